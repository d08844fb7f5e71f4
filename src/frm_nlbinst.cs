/*
 * Runs one installation step in a modal progress dialog and closes with OK on success or Abort on
 * failure. The step is picked by the caption once the form is shown. Every step reads paths,
 * licence values and the admin check from the shared frmindex in the static frm1, which callers
 * must assign first. Failures go through Meldung. The two public registry helpers are called on an
 * instance directly and change nothing without administrator rights.
 */
using Microsoft.Win32;
using NLog;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace zenneRa
{
    /// <summary>
    /// Progress dialog: when shown, it runs the step its caption names and closes.
    /// </summary>
    public partial class frm_nlbinst : Form
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Shared by all instances and null until frm1 is assigned.
        /// </summary>
        private static frmindex _frm1;

        private readonly bool silent;
        private readonly Version version;

        public static frmindex frm1
        {
            set => _frm1 = value;
        }

        /// <param name="silent">true only logs a failure; false shows it in a message box too.</param>
        /// <param name="version">The version whose installation files are fetched.</param>
        public frm_nlbinst(string caption, bool silent, Version version)
        {
            InitializeComponent();
            Text = caption;
            this.silent = silent;
            this.version = version;
        }

        private void frm_nlbinst_Shown(object sender, EventArgs e)
        {
            // Paints the form before the chosen step runs on the UI thread and blocks it until the
            // step returns.
            Refresh();
            // The caption is the selector, so callers must pass these exact strings; any other
            // caption runs nothing and just closes.
            switch (Text)
            {
                case "Download der Installationsdateien":
                    // True from the download gives OK, false gives Abort.
                    DialogResult = clsDownload.StartDownloadFolder(version, string.Empty, _frm1.ApplicationStartupPath, this, progBarFiles, lblFiles, progBarFile, lblFile, 0, true, false) ? DialogResult.OK : DialogResult.Abort;
                    break;
                case "PVSWINST":
                    DialogResult = RunPVSWINST();
                    break;
                case "Programmeinstellungen werden bearbeitet":
                    CreateProductLinks();
                    DialogResult = DialogResult.OK;
                    break;
            }
            Close();
        }

        private void Meldung(string text)
        {
            Logger.Warn(text);
            if (!silent)
            {
                MessageBox.Show(text);
            }
        }

        /// <summary>
        /// Runs the database installer and waits for it.
        /// </summary>
        private DialogResult RunPVSWINST()
        {
            var installer = _frm1.Path2PVSWINST;
            if (!File.Exists(installer))
            {
                Meldung("Das Installationsprogramm '" + installer + "' wurde nicht gefunden.");
                return DialogResult.Abort;
            }

            Logger.Info("*** Start PVSWINST ***");
            // The installer starts directly with its own folder as working directory, so relative
            // paths it opens resolve there; e.g. C:\App\PVSWINST\PVSWINST.EXE runs in
            // C:\App\PVSWINST.
            using (var process = Process.Start(new ProcessStartInfo(installer) { UseShellExecute = false, WorkingDirectory = Path.GetDirectoryName(installer) }))
            {
                process.WaitForExit();
                // Any non-zero exit code counts as failure and skips the End log line.
                if (process.ExitCode != 0)
                {
                    Meldung("Die Installation von '" + installer + "' ist mit dem Fehler " + process.ExitCode + " beendet worden.");
                    return DialogResult.Abort;
                }
            }
            Logger.Info("*** End PVSWINST ***");
            return DialogResult.OK;
        }

        /// <summary>
        /// Creates a start-menu link for each product whose program is in the program folder.
        /// </summary>
        private void CreateProductLinks()
        {
            Logger.Info("*** Start Anpassen des nlbw\\Programm-Ordners ***");
            // For a startup path C:\App\Tools the program folder, and target of every link, is
            // C:\App.
            var programFolder = Directory.GetParent(_frm1.ApplicationStartupPath).FullName;
            var startmenu = clsShell32.GetCommonStartmenuPath();
            var created = new HashSet<string>();
            foreach (var produkt in new nlbHauptprodukte().lstAlleNlbHauptprodukte)
            {
                var exe = Path.Combine(programFolder, produkt.ExeFile);
                // Gives one link per LinkName, from the first product whose program exists; since
                // Add runs last, a product with an empty ExeFile or a missing program does not
                // claim the name.
                if (produkt.ExeFile != string.Empty && File.Exists(exe) && created.Add(produkt.LinkName))
                {
                    shortcut.Create(exe, startmenu, produkt.CmdArgs, programFolder + produkt.WorkDir, produkt.Icon, produkt.LinkName, "", produkt.LinkName + ".lnk");
                    Logger.Info("Verknüpfung '" + produkt.LinkName + "' angelegt.");
                }
            }
            Logger.Info("*** End Anpassen des nlbw\\Programm-Ordners ***");
        }

        /// <summary>
        /// Records the database version and the D29A licence string and count under HKLM
        /// SOFTWARE\PelleNix\Setup. Requires admin rights; without D29A.TXT nothing changes.
        /// </summary>
        public void ActivateDataBaseFromD29A(string dbVersion)
        {
            Logger.Info("*** Start Aktivieren der Datenbank " + dbVersion + " ***");
            // Rereads D29A.TXT first so the check below sees the current file, not values from an
            // earlier read.
            _frm1.D29aTXTInfo();
            // Admin rights are checked before the licence, so without them nothing is written even
            // when a licence exists; either case only logs.
            if (!_frm1.IsRunAsAdmin())
            {
                Logger.Warn("Für eine erfolgreiche Installation muss zenneRa als Admin ausgeführt werden!");
            }
            else if (_frm1.PSQLStringD29A == string.Empty)
            {
                Logger.Warn("Keine Lizenz aus 'D29A.TXT' vorhanden: Die Datenbank wurde nicht aktiviert.");
            }
            else
            {
                // CreateSubKey creates the key when absent, so a first activation works too.
                using (var key = OpenLocalMachine().CreateSubKey("SOFTWARE\\PelleNix\\Setup"))
                {
                    key.SetValue("DBVersion", dbVersion);
                    key.SetValue("PSQLStringD29A", _frm1.PSQLStringD29A);
                    key.SetValue("PSQLAnzahl", _frm1.PSQLAnzahl);
                }
                Logger.Info("Datenbank " + dbVersion + " wurde aktiviert.");
            }
            Logger.Info("*** End Aktivieren der Datenbank " + dbVersion + " ***");
        }

        /// <summary>
        /// Sets the existing value "Local" (use local engine) to yesno in the Pervasive and Actian
        /// MicroKernel Router keys. Requires admin rights; absent values are not created.
        /// </summary>
        public void SetMicrokernelLocal(string yesno)
        {
            Logger.Info("*** Start Setting Microkernel Router/Local=" + yesno + " ***");
            if (!_frm1.IsRunAsAdmin())
            {
                Logger.Warn("Für eine erfolgreiche Installation muss zenneRa als Admin ausgeführt werden!");
                Logger.Info("*** End Setting Microkernel Router/Local=" + yesno + " ***");
                return;
            }

            // One try spans the loop, so an exception on one path skips the rest; it is only
            // logged and the End line still follows.
            try
            {
                // Range(7, 7) yields 7 to 13, so seven versioned Settings keys plus one more path
                // are tried, eight in all.
                var paths = Enumerable.Range(7, 7).Select(v => "SOFTWARE\\Pervasive Software\\MicroKernel Router\\Version " + v + "\\Settings").ToList();
                paths.Add("SOFTWARE\\Actian\\Zen\\MicroKernel Router");
                foreach (var path in paths)
                {
                    using (RegistryKey key = OpenLocalMachine().OpenSubKey(path, true))
                    {
                        // A missing key gives null through key?, and a missing value is never
                        // created; an existing value is compared as text and written only when it
                        // differs.
                        var value = key?.GetValue("Local");
                        if (value != null && value.ToString() != yesno)
                        {
                            key.SetValue("Local", yesno);
                            Logger.Info("Local = " + yesno + " was changed in '" + path + "'");
                        }
                        else if (value != null)
                        {
                            Logger.Info("Local = " + yesno + " was already set in '" + path + "'");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error("SetMicrokernelLocal-Exception: " + ex.Message);
            }
            Logger.Info("*** End Setting Microkernel Router/Local=" + yesno + " ***");
        }

        /// <summary>
        /// Uses the X64 view on a 64-bit OS and X86 otherwise, the same choice frmindex makes when
        /// reading the engine's values.
        /// </summary>
        private static RegistryKey OpenLocalMachine()
        {
            return RegistryExtensions.OpenBaseKey(RegistryHive.LocalMachine, OSInfo.Is64Bit() ? RegistryExtensions.RegistryHiveType.X64 : RegistryExtensions.RegistryHiveType.X86);
        }
    }
}
