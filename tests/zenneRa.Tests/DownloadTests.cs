/*
 * Checks the downloads the program makes from an SFTP server, whose base folder the tests fill
 * through ServerFile under paths that mirror the server's layout. Scanner tests go through the
 * scanner dialog on the main window. The installation-file and documentation tests build
 * frm_nlbinst and frmLogin directly, after setting their static frm1 field to the main window.
 * Each test then looks where the files should have landed: beside the installer, in the user's
 * Downloads folder or under the startup path.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace zenneRa.Tests
{
    /// <summary>
    /// Against the SFTP stand-in (stubs/sftp), whose base folder the test fills.
    /// </summary>
    public class DownloadTests
    {
        private static void ServerFile(string path, string content = "inhalt")
        {
            // The path is relative to DownloadBaseFolder; parent folders are created so that
            // nested server paths work.
            var file = Path.Combine(Properties.Settings.Default.DownloadBaseFolder, path);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, content);
        }

        /// <summary>
        /// The strings are joined with a bar so that a test compares a single value; an empty
        /// string means nothing was returned.
        /// </summary>
        private static string ScannerDownload(frmindex main, string model) => string.Join("|", Ui.Run(() => main.Press("btnScanner"), scanner =>
        {
            scanner.Find<RadioButton>(model).Checked = true;
            try
            {
                scanner.Press("btnDownload");
            }
            catch (Win32Exception)
            {
                // Mono finds no program here to show the Downloads folder with.
            }
            scanner.Close();
        }));

        [Fact]
        public void FujitsuFI7030FetchesConfigurationBesideTheInstallerAndDriversIntoDownloads()
        {
            ServerFile("1.0/PVSWINST/SCANSNAP/SCANSNAP_CONFIG/scan.cfg");
            ServerFile("1.0/PVSWINST/SCANSNAP/SCANSNAP_CONFIG_FI/Profile/fi.cfg");
            ServerFile("Scannertreiber/Fujitsu FI7030/fi7030-treiber.exe", "treiber");
            ServerFile("Scannertreiber/Fujitsu FI7030/Alt/alt-treiber.exe");
            var downloads = clsShell32.GetUserDownloadFolder();
            // A leftover copy is removed so that the content check proves a fresh download.
            File.Delete(Path.Combine(downloads, "fi7030-treiber.exe"));
            using (var main = Ui.MainWindow())
            {
                var message = ScannerDownload(main, "rdbtnFI7030");

                var pvswinst = Path.GetDirectoryName(main.Path2PVSWINST);
                // Both configuration folders arrive beside the installer, keeping their
                // subfolders.
                Assert.True(File.Exists(Path.Combine(pvswinst, "SCANSNAP_CONFIG", "scan.cfg")));
                Assert.True(File.Exists(Path.Combine(pvswinst, "SCANSNAP_CONFIG_FI", "Profile", "fi.cfg")));
                Assert.Equal("treiber", File.ReadAllText(Path.Combine(downloads, "fi7030-treiber.exe")));
                // Only files directly in the model's driver folder are fetched; the Alt subfolder
                // stays on the server.
                Assert.False(File.Exists(Path.Combine(downloads, "alt-treiber.exe")));
                Assert.Equal("Die Dateien wurden heruntergeladen und liegen im Ordner '" + downloads + "'.", message);
            }
        }

        [Fact]
        public void BrotherModelDownloadsNothing()
        {
            using (var main = Ui.MainWindow())
            {
                Assert.Equal("", ScannerDownload(main, "rdbtnADS2700"));
                // The startup folder stays empty, so this model does not even create a folder.
                Assert.Empty(Directory.GetFileSystemEntries(main.ApplicationStartupPath));
            }
        }

        [Fact]
        public void UnreachableServerDownloadsNothing()
        {
            var settings = Properties.Settings.Default;
            var port = settings.DownloadPort;
            // The indexer changes only the in-memory setting; port 1 refuses connections, and
            // finally puts the old port back for later tests.
            settings["DownloadPort"] = 1;
            try
            {
                using (var main = Ui.MainWindow())
                {
                    // Both scanner models report the same failure text.
                    Assert.Equal("Die Dateien wurden NICHT heruntergeladen.", ScannerDownload(main, "rdbtnFI7030"));
                    Assert.Equal("Die Dateien wurden NICHT heruntergeladen.", ScannerDownload(main, "rdbtnIX500"));
                }
            }
            finally
            {
                settings["DownloadPort"] = port;
            }
        }

        [Fact]
        public void InstallationFilesOfTheVersionArriveThroughTheProgressDialog()
        {
            ServerFile("1.0/PVSWINST/PVSWINST.EXE", "installer");
            ServerFile("1.0/NETSETUP/NETSETUP.EXE");
            using (var main = Ui.MainWindow())
            {
                // The static frm1 must point at the main window before the form is built.
                frm_nlbinst.frm1 = main;
                using (var frm = new frm_nlbinst("Download der Installationsdateien", false, new Version(1, 0)))
                {
                    // Version 1.0 selects the 1.0 folder on the server, and both installers land
                    // under the startup path.
                    Assert.Equal(DialogResult.OK, frm.ShowDialog());
                }
                Assert.Equal("installer", File.ReadAllText(main.Path2PVSWINST));
                Assert.True(File.Exists(Path.Combine(main.ApplicationStartupPath, "NETSETUP", "NETSETUP.EXE")));

                using (var frm = new frm_nlbinst("Download der Installationsdateien", false, new Version(9, 9)))
                {
                    // No 9.9 folder exists on the server, so the dialog ends with Abort.
                    Assert.Equal(DialogResult.Abort, frm.ShowDialog());
                }
            }
        }

        [Fact]
        public void DownloadDokuFetchesTheDocumentationFilesUpToAMissingOne()
        {
            var dokus = clsDokuInstall.clsDokus();
            foreach (var doku in dokus)
            {
                // Each file's content is its own path, so reading a file back shows which one
                // arrived where.
                ServerFile("1.0/" + doku.PathAndFile, doku.PathAndFile);
            }
            // The second file is removed from the server.
            File.Delete(Path.Combine(Properties.Settings.Default.DownloadBaseFolder, "1.0", dokus[1].PathAndFile));
            using (var main = Ui.MainWindow())
            {
                frmLogin.frm1 = main;
                using (var login = new frmLogin(new Version(1, 0)))
                {
                    login.DownloadDoku();
                }
                // The first file arrives with its content.
                Assert.Equal(dokus[0].PathAndFile, File.ReadAllText(Path.Combine(main.ApplicationStartupPath, dokus[0].PathAndFile)));
                // The missing file leaves no empty file behind, and the download stops there.
                Assert.False(File.Exists(Path.Combine(main.ApplicationStartupPath, dokus[1].PathAndFile)));
                Assert.False(File.Exists(Path.Combine(main.ApplicationStartupPath, dokus[2].PathAndFile)));
            }
        }
    }
}
