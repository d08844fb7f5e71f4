/*
 * Writes one protocol entry through Caller.Insert from the Zendania.A05.Service.NWAA library. The
 * install mode picks the entry's ItemType, the message goes into DataPath and the program
 * version's text into FileName. Failures while building or inserting the entry are printed to the
 * console together with the current directory and are not passed on. The working-directory change
 * described below happens before the try block and is not undone.
 */
using Zendania.A05.Service.NWAA;
using System;
using System.IO;
using static zenneRa.frmindex;

namespace zenneRa
{
    public class clsLogNWAA
    {
        public static void LogNWAA(string message, StateType stateType, Installmode installmode, Version ProgVersion)
        {

            DirectoryInfo wd = new DirectoryInfo(Directory.GetCurrentDirectory());

            // Moves the working directory up one level, into the folder named PROGRAMM, when running
            // from a folder directly below it, and this change stays in effect after the method
            // returns. A drive root has no Parent and stays.
            if (wd.Parent != null && wd.Parent.Name.ToUpper() == "PROGRAMM")
            {
                Directory.SetCurrentDirectory(wd.Parent.FullName);
            }
            try
            {
                Zendania.A05.Service.NWAA.ItemType itemType;

                // EasyUpdate maps to LocalUpdate and AutoUpdate to ServerUpdate; every other mode,
                // the two named cases included, ends as UpdateCheck.
                switch (installmode)
                {
                    case Installmode.EasyUpdate:
                        itemType = Zendania.A05.Service.NWAA.ItemType.LocalUpdate;
                        break;
                    case Installmode.AutoUpdate:
                        itemType = Zendania.A05.Service.NWAA.ItemType.ServerUpdate;
                        break;
                    case Installmode.ForceDownloadAllFiles:
                        itemType = Zendania.A05.Service.NWAA.ItemType.UpdateCheck;
                        break;
                    case Installmode.InstallSilent2:
                        itemType = Zendania.A05.Service.NWAA.ItemType.UpdateCheck;
                        break;
                    default:
                        itemType = Zendania.A05.Service.NWAA.ItemType.UpdateCheck;
                        break;
                }

                ProtocolItem proto = new ProtocolItem();
                proto.DataPath = message;
                proto.FileName = ProgVersion.ToString();
                proto.State = stateType;
                proto.Type = itemType;
                Caller.Insert(proto);
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine(Directory.GetCurrentDirectory());
                System.Console.WriteLine(ex.Message);
            }
        }
    }
}
