using Renci.SshNet.Sftp;
using System.Collections.Generic;

namespace zenneRa
{

    public class clszenneRaFiles
    {
        public clszenneRaFiles(string serverpathandfile, SftpFileAttributes fileattributes)
        {
            this.ServerPathAndFile = serverpathandfile;
            this.FileAttributes = fileattributes;
        }

        public string ServerPathAndFile { get; set; }
        public Renci.SshNet.Sftp.SftpFileAttributes FileAttributes { get; set; }

        /// <summary>
        /// Fixed list of the server paths of the installer's own files. The attributes start as
        /// null and are meant to be filled in when the server is listed.
        /// </summary>
        public static List<clszenneRaFiles> getzenneRaFiles()
        {
            Renci.SshNet.Sftp.SftpFileAttributes tmp = null;
            return new System.Collections.Generic.List<clszenneRaFiles>() {
                new clszenneRaFiles(@"/home/nlbinstall/zenneRa/Zendania.A03.Framework.4a.dll", tmp),
                new clszenneRaFiles(@"/home/nlbinstall/zenneRa/Zendania.A03.ManagedWrapper.dll", tmp),
                new clszenneRaFiles(@"/home/nlbinstall/zenneRa/Zendania.A05.Service.dll", tmp),
                new clszenneRaFiles(@"/home/nlbinstall/zenneRa/Zendania.A58.WebApplication.Entities.dll", tmp),
                new clszenneRaFiles(@"/home/nlbinstall/zenneRa/Zendania.A58.WebService.Client.dll", tmp),
                new clszenneRaFiles(@"/home/nlbinstall/zenneRa/Zendania.A58.WebService.Client.dll.config", tmp),
                new clszenneRaFiles(@"/home/nlbinstall/zenneRa/zenneRa.exe", tmp),
                new clszenneRaFiles(@"/home/nlbinstall/zenneRa/zenneRa.exe.config", tmp),
                new clszenneRaFiles(@"/home/nlbinstall/zenneRa/zenneRa.exe.manifest", tmp),
                new clszenneRaFiles(@"/home/nlbinstall/zenneRa/NLog.dll", tmp),
                new clszenneRaFiles(@"/home/nlbinstall/zenneRa/PervasiveEntities.dll", tmp),
                new clszenneRaFiles(@"/home/nlbinstall/zenneRa/Renci.SshNet.dll", tmp),
                new clszenneRaFiles(@"/home/nlbinstall/zenneRa/Xceed.Compression.dll", tmp),
                new clszenneRaFiles(@"/home/nlbinstall/zenneRa/Xceed.FileSystem.dll", tmp),
                new clszenneRaFiles(@"/home/nlbinstall/zenneRa/Xceed.Zip.dll", tmp)
                };

        }
    }
}
