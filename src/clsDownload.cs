using NLog;
using Renci.SshNet;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace zenneRa
{
    /// <summary>
    /// Fetches files from the download server over SFTP. Server, port, user, password and base
    /// folder are application settings. A version other than new Version() selects the sub-folder
    /// version.ToString(2) below the base folder; new Version() means the base folder itself.
    /// </summary>
    public class clsDownload
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        private static frmindex _frm1;

        public static frmindex frm1
        {
            set => _frm1 = value;
        }

        private static SftpClient Connect()
        {
            var settings = Properties.Settings.Default;
            var client = new SftpClient(settings.DownloadServer, settings.DownloadPort, settings.DownloadUser, settings.DownloadPassword);
            client.Connect();
            return client;
        }

        private static string ServerPath(Version version, string serverPath)
        {
            var path = Properties.Settings.Default.DownloadBaseFolder.TrimEnd('/');
            if (version != new Version())
            {
                path = path + "/" + version.ToString(2);
            }
            return string.IsNullOrEmpty(serverPath) ? path : path + "/" + serverPath.Trim('/');
        }

        /// <summary>
        /// Fetches a server folder with its sub-folders into destFolder, under the folder's own
        /// name; an empty serverFolder puts the version folder's content straight into destFolder.
        /// </summary>
        /// <param name="retries">How often a failed download is tried again; 0 tries once.</param>
        /// <param name="overwrite">true replaces files that exist locally; false keeps them.</param>
        /// <param name="showErrorMessage">true shows a failure in a message box too; false only logs it.</param>
        /// <returns>false on any failure.</returns>
        public static bool StartDownloadFolder(Version version, string serverFolder, string destFolder, Form owner, ProgressBar progBarFiles, Label lblFiles, ProgressBar progBarFile, Label lblFile, int retries, bool overwrite, bool showErrorMessage)
        {
            var root = ServerPath(version, serverFolder);
            var dest = string.IsNullOrEmpty(serverFolder) ? destFolder : Path.Combine(destFolder, root.Substring(root.LastIndexOf('/') + 1));
            return Download(root, dest, true, owner, progBarFiles, lblFiles, progBarFile, lblFile, retries, overwrite, showErrorMessage);
        }

        /// <summary>
        /// Fetches only the files directly in the server folder, flat into destFolder.
        /// </summary>
        /// <param name="showErrorMessage">true shows a failure in a message box too; false only logs it.</param>
        /// <returns>false on any failure.</returns>
        public static bool GetSingleFilesFromFolderAndDownload2Dest(Version version, string serverFolder, string destFolder, Form owner, ProgressBar progBarFiles, Label lblFiles, ProgressBar progBarFile, Label lblFile, bool showErrorMessage)
        {
            return Download(ServerPath(version, serverFolder), destFolder, false, owner, progBarFiles, lblFiles, progBarFile, lblFile, 0, true, showErrorMessage);
        }

        /// <summary>
        /// Fetches one file, creating the local folder. The server file is opened first, so a
        /// missing one leaves nothing locally. Failures are thrown to the caller.
        /// </summary>
        public static void GetSingleFile(Version version, string serverRelativePath, string localPath)
        {
            using (var client = Connect())
            using (var remote = client.OpenRead(ServerPath(version, serverRelativePath)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(localPath));
                using (var local = File.Create(localPath))
                {
                    remote.CopyTo(local);
                }
            }
        }

        private static bool Download(string root, string dest, bool recursive, Form owner, ProgressBar progBarFiles, Label lblFiles, ProgressBar progBarFile, Label lblFile, int retries, bool overwrite, bool showErrorMessage)
        {
            for (int attempt = 0; ; attempt++)
            {
                try
                {
                    using (var client = Connect())
                    {
                        var files = new List<KeyValuePair<string, string>>();
                        ListFiles(client, root, dest, recursive, files);
                        progBarFiles.Maximum = Math.Max(files.Count, 1);
                        for (int i = 0; i < files.Count; i++)
                        {
                            lblFiles.Text = "Datei " + (i + 1) + " von " + files.Count;
                            progBarFiles.Value = i + 1;
                            if (overwrite || !File.Exists(files[i].Value))
                            {
                                DownloadFile(client, files[i].Key, files[i].Value, owner, progBarFile, lblFile);
                            }
                        }
                    }
                    Logger.Info("Download von '" + root + "' nach '" + dest + "' abgeschlossen.");
                    return true;
                }
                catch (Exception ex)
                {
                    Logger.Error("Download von '" + root + "' fehlgeschlagen: " + ex.Message);
                    if (attempt >= retries)
                    {
                        if (showErrorMessage)
                        {
                            MessageBox.Show("Download von '" + root + "' fehlgeschlagen: " + ex.Message);
                        }
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// Collects (server path, local path) pairs and creates the local folders.
        /// </summary>
        private static void ListFiles(SftpClient client, string serverFolder, string localFolder, bool recursive, List<KeyValuePair<string, string>> files)
        {
            Directory.CreateDirectory(localFolder);
            foreach (var entry in client.ListDirectory(serverFolder).Where(f => f.Name != "." && f.Name != "..").OrderBy(f => f.Name))
            {
                if (entry.IsDirectory && recursive)
                {
                    ListFiles(client, entry.FullName, Path.Combine(localFolder, entry.Name), true, files);
                }
                else if (entry.IsRegularFile)
                {
                    files.Add(new KeyValuePair<string, string>(entry.FullName, Path.Combine(localFolder, entry.Name)));
                }
            }
        }

        private static void DownloadFile(SftpClient client, string serverFile, string localFile, Form owner, ProgressBar progBarFile, Label lblFile)
        {
            using (var remote = client.OpenRead(serverFile))
            using (var local = File.Create(localFile))
            {
                var length = remote.Length;
                var buffer = new byte[81920];
                long done = 0;
                int read;
                progBarFile.Maximum = 100;
                do
                {
                    read = remote.Read(buffer, 0, buffer.Length);
                    local.Write(buffer, 0, read);
                    done += read;
                    progBarFile.Value = length == 0 ? 100 : (int)(done * 100 / length);
                    lblFile.Text = "Download: " + Path.GetFileName(localFile) + " (" + done + " von " + length + " Bytes)";
                    owner.Refresh();
                }
                while (read > 0);
            }
        }
    }
}
