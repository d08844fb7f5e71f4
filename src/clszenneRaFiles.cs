/*
 * Pairs a file path on the SFTP server with its SSH.NET SftpFileAttributes. getzenneRaFiles builds
 * a fixed set of fifteen paths in one server directory, each with attributes set to null. It
 * returns a new list on every call, so callers can modify the returned list and its items without
 * affecting later calls.
 */
using Renci.SshNet.Sftp;
using System.Collections.Generic;

namespace zenneRa
{

    public class clszenneRaFiles
    {
        /// <summary>
        /// Stores both values as given; null attributes are accepted.
        /// </summary>
        public clszenneRaFiles(string serverpathandfile, SftpFileAttributes fileattributes)
        {
            this.ServerPathAndFile = serverpathandfile;
            this.FileAttributes = fileattributes;
        }

        public string ServerPathAndFile { get; set; }
        /// <summary>
        /// Null for every entry from getzenneRaFiles; nothing in this class fills it in.
        /// </summary>
        public Renci.SshNet.Sftp.SftpFileAttributes FileAttributes { get; set; }

        public static List<clszenneRaFiles> getzenneRaFiles()
        {
            return new System.Collections.Generic.List<clszenneRaFiles>() {
                new clszenneRaFiles(@"/home/nlbinstall/zenneRa/Zendania.A03.Framework.4a.dll", null),
                new clszenneRaFiles(@"/home/nlbinstall/zenneRa/Zendania.A03.ManagedWrapper.dll", null),
                new clszenneRaFiles(@"/home/nlbinstall/zenneRa/Zendania.A05.Service.dll", null),
                new clszenneRaFiles(@"/home/nlbinstall/zenneRa/Zendania.A58.WebApplication.Entities.dll", null),
                new clszenneRaFiles(@"/home/nlbinstall/zenneRa/Zendania.A58.WebService.Client.dll", null),
                new clszenneRaFiles(@"/home/nlbinstall/zenneRa/Zendania.A58.WebService.Client.dll.config", null),
                new clszenneRaFiles(@"/home/nlbinstall/zenneRa/zenneRa.exe", null),
                new clszenneRaFiles(@"/home/nlbinstall/zenneRa/zenneRa.exe.config", null),
                new clszenneRaFiles(@"/home/nlbinstall/zenneRa/zenneRa.exe.manifest", null),
                new clszenneRaFiles(@"/home/nlbinstall/zenneRa/NLog.dll", null),
                new clszenneRaFiles(@"/home/nlbinstall/zenneRa/PervasiveEntities.dll", null),
                new clszenneRaFiles(@"/home/nlbinstall/zenneRa/Renci.SshNet.dll", null),
                new clszenneRaFiles(@"/home/nlbinstall/zenneRa/Xceed.Compression.dll", null),
                new clszenneRaFiles(@"/home/nlbinstall/zenneRa/Xceed.FileSystem.dll", null),
                new clszenneRaFiles(@"/home/nlbinstall/zenneRa/Xceed.Zip.dll", null)
                };

        }
    }
}
