/*
 * Builds a fixed options dialog whose buttons change the local database engine setup: several hand
 * the work to a frm_nlbinst instance, others edit HKLM registry values or the autostart shortcut
 * directly, and one opens the temp log file. A frmindex reference must be stored through the
 * static frm1 setter before the buttons are used, because the admin check and the install
 * directory are read from it and the load handler passes it on to frm_nlbinst. Both registry
 * routines open each key read-only, compare the current value and reopen the key writable only
 * when they change something. Progress and failures go to the NLog logger instead of message
 * boxes.
 */
using Microsoft.Win32;
using NLog;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace zenneRa
{
    public partial class frmOptionsPervasive : Form
    {
        /// <summary>
        /// One NLog logger shared by all instances of this form; every handler writes its start,
        /// end and failure lines here.
        /// </summary>
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Static, so every instance of the form sees the reference last assigned through frm1; the
        /// admin check and the autostart handler dereference it and throw if it was never set.
        /// </summary>
        private static frmindex _frm1;

        /// <summary>
        /// Write-only by design of the setter: callers inject the main window here, and nothing
        /// outside this class can read it back.
        /// </summary>
        public static frmindex frm1
        {
            set => _frm1 = value;
        }

        public frmOptionsPervasive()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Passes the stored main-window reference on to frm_nlbinst when the dialog loads, so
        /// frm_nlbinst calls made from the handlers below can reach it.
        /// </summary>
        private void frmOptionsPervasive_Load(object sender, EventArgs e)
        {
            frm_nlbinst.frm1 = _frm1;
        }

        private void btnDBGrund_Click(object sender, EventArgs e)
        {
            // Opened modally, and the dialog is disposed right after it closes; the only
            // difference from the client handler below is the first constructor argument.
            var frm_nlbinst = new frm_nlbinst("PVSWINST", false, new Version());
            frm_nlbinst.frm1 = _frm1;
            frm_nlbinst.ShowDialog();
            frm_nlbinst.Dispose();
        }

        private void btnActivateClient_Click(object sender, EventArgs e)
        {
            // Same modal show-then-dispose sequence as the basic installation button, with a
            // different first argument.
            var frm_nlbinst = new frm_nlbinst("Programmeinstellungen werden bearbeitet", false, new Version());
            frm_nlbinst.frm1 = _frm1;
            frm_nlbinst.ShowDialog();
            frm_nlbinst.Dispose();
        }

        private void btnBtrieve6_Click(object sender, EventArgs e)
        {
            // The frm_nlbinst instance is never shown here; it only serves as the owner of
            // ActivateDataBaseFromD29A, which receives the string "6.15" from the button label.
            var frm_nlbinst = new frm_nlbinst("Programmeinstellungen werden bearbeitet", false, new Version());
            frm_nlbinst.frm1 = _frm1;
            frm_nlbinst.ActivateDataBaseFromD29A("6.15");
            frm_nlbinst.Dispose();
        }

        private void btnUseLocalOff_Click(object sender, EventArgs e)
        {
            // The helper form is created but not shown, only to call SetMicrokernelLocal with
            // "no"; the "on" handler below differs only in passing "yes".
            var frm = new frm_nlbinst("SetLocalOff", false, new Version());
            frm.SetMicrokernelLocal("no");
            frm.Dispose();
        }

        private void btnUseLocalOn_Click(object sender, EventArgs e)
        {
            var frm = new frm_nlbinst("SetLocalOff", false, new Version());
            frm.SetMicrokernelLocal("yes");
            frm.Dispose();
        }

        private void btnAutostartDeactivate_Click(object sender, EventArgs e)
        {
            Logger.Info("*** Start Disable WGE-Autostart ***");
            try
            {
                // The link name must match the one the activate handler creates, otherwise the
                // shortcut it added would not be found and removed.
                var DeleteFileName = Path.Combine(clsShell32.GetCommonStartPath(), "Pervasive.SQL Workstation Engine.lnk");
                // When no shortcut exists nothing is deleted and no "Done" line is logged, so the
                // log then shows only the start and end markers.
                if (File.Exists(DeleteFileName))
                {
                    File.Delete(DeleteFileName);
                    Logger.Info("Done");
                }
            }
            catch (Exception ex)
            {
                Logger.Warn("DisableWGE-Exeption: '" + ex.Message);
            }
            Logger.Info("*** End Disable WGE-Autostart ***");
        }

        private void btnAutostartActivate_Click(object sender, EventArgs e)
        {
            Logger.Info("*** Start Enable WGE-Autostart ***");
            try
            {
                // An empty install directory, or one that does not exist, skips the whole block
                // without a warning; only a missing executable is logged.
                if (_frm1.pVSWInfo.InstallDir != string.Empty)
                {
                    if (Directory.Exists(_frm1.pVSWInfo.InstallDir))
                    {
                        // The executable is looked up under the bin subfolder of the install
                        // directory reported by the main window.
                        var WGEEXE = Path.Combine(_frm1.pVSWInfo.InstallDir, @"bin\W3dbsmgr.exe");
                        if (File.Exists(WGEEXE))
                        {
                            var commonstart = clsShell32.GetCommonStartPath();
                            // Writes the link into the folder from clsShell32.GetCommonStartPath,
                            // passing the executable, that folder, the executable's own directory
                            // as the other path and the link file name the deactivate handler
                            // deletes.
                            shortcut.Create(WGEEXE, commonstart, "", Path.GetDirectoryName(WGEEXE), "", "", "", "Pervasive.SQL Workstation Engine.lnk");
                            Logger.Info("Done");
                        }
                        else
                        {
                            Logger.Warn("'" + WGEEXE + "' not found.");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error("Enable WGE-Autostart-Exception: " + ex.Message);
            }
            Logger.Info("*** End Enable WGE-Autostart ***");
        }

        private void btnUseRemoteOff_Click(object sender, EventArgs e)
        {
            this.SetRemoteYesNo("no");
        }

        private void btnUseRemoteOn_Click(object sender, EventArgs e)
        {
            this.SetRemoteYesNo("yes");
        }

        /// <summary>
        /// Two passes share one try block: the first rewrites a "File Version" value under the
        /// versioned router keys, the second sets "Requester" to yesno. An exception in either pass
        /// is logged and stops every key after it.
        /// </summary>
        private void SetRemoteYesNo(string yesno)
        {
            Logger.Info("*** Start Setting Microkernel Router/Requester=" + yesno + " ***");

            // Without admin rights the HKLM writes below would fail, so the dialog closes and no
            // registry key is touched.
            if (!_frm1.IsRunAsAdmin())
            {
                Logger.Warn("Für eine erfolgreiche Installation muss zenneRa als Admin ausgeführt werden!");
                Logger.Info("*** End Setting Microkernel Router/Requester=" + yesno + " ***");
                this.Close();
                return;
            }

            try
            {
                // Versions 7 to 13 are tried one by one; a key that does not exist on this machine
                // yields null and is skipped.
                var PathsPervasive = new List<string>
                {
                    "SOFTWARE\\Pervasive Software\\MicroKernel Router\\Version 7\\Settings",
                    "SOFTWARE\\Pervasive Software\\MicroKernel Router\\Version 8\\Settings",
                    "SOFTWARE\\Pervasive Software\\MicroKernel Router\\Version 9\\Settings",
                    "SOFTWARE\\Pervasive Software\\MicroKernel Router\\Version 10\\Settings",
                    "SOFTWARE\\Pervasive Software\\MicroKernel Router\\Version 11\\Settings",
                    "SOFTWARE\\Pervasive Software\\MicroKernel Router\\Version 12\\Settings",
                    "SOFTWARE\\Pervasive Software\\MicroKernel Router\\Version 13\\Settings"
                };

                var PathsActian = new List<string>
                {
                    "SOFTWARE\\Actian\\Zen\\MicroKernel Router"
                };

                // Selects the 64-bit registry view on a 64-bit OS, so the keys are read there and
                // not in a 32-bit redirected view.
                var hive = RegistryExtensions.RegistryHiveType.X86;
                if (OSInfo.Is64Bit())
                {
                    hive = RegistryExtensions.RegistryHiveType.X64;
                }
                else
                {
                    hive = RegistryExtensions.RegistryHiveType.X86;
                }

                Logger.Info("Searching for Pervasive...");
                foreach (var Path in PathsPervasive)
                {
                    Console.WriteLine(Path);

                    // Opens each key read-only first; a writable handle is requested only when a
                    // value is about to change.
                    using (RegistryKey mykey = RegistryExtensions.OpenBaseKey(RegistryHive.LocalMachine, hive).OpenSubKey(Path))
                    {
                        if (mykey != null)
                        {
                            var SubKeyNames = mykey.GetSubKeyNames();
                            foreach (var SubKeyName in SubKeyNames)
                            {
                                Console.WriteLine(SubKeyName);
                                // The match is a case-sensitive substring test, so any subkey
                                // whose name contains "Version" is followed one level deeper.
                                if (SubKeyName.Contains("Version"))
                                {
                                    // Builds nested paths: for example a subkey "Version 9" under
                                    // the "Version 9\Settings" root, containing a subkey
                                    // "Settings", gives the path "...\Version 9\Settings\Version
                                    // 9\Settings".
                                    var PathVersion = Path + "\\" + SubKeyName;
                                    using (RegistryKey mykeyVersion = RegistryExtensions.OpenBaseKey(RegistryHive.LocalMachine, hive).OpenSubKey(PathVersion))
                                    {
                                        if (mykeyVersion != null)
                                        {
                                            var SubKeyNames2 = mykeyVersion.GetSubKeyNames();
                                            foreach (var SubKeyName2 in SubKeyNames2)
                                            {
                                                Console.WriteLine(SubKeyName2);
                                                if (SubKeyName2.Contains("Settings"))
                                                {
                                                    var PathVersion2 = PathVersion + "\\" + SubKeyName2;

                                                    using (RegistryKey mykeyVersion2 = RegistryExtensions.OpenBaseKey(RegistryHive.LocalMachine, hive).OpenSubKey(PathVersion2))
                                                    {
                                                        if (mykeyVersion2 != null)
                                                        {

                                                            var valueupd = mykeyVersion2.GetValue("File Version");
                                                            // A missing "File Version" value is left alone; only
                                                            // an existing value is compared and possibly
                                                            // replaced, and in this pass yesno is not consulted.
                                                            if (valueupd != null)
                                                            {
                                                                if (valueupd.ToString() != "0600")
                                                                {
                                                                    // The comparison and the write use the string
                                                                    // "0600"; a value already equal to it is only logged
                                                                    // as already set.
                                                                    using (RegistryKey mykeyWrite = RegistryExtensions.OpenBaseKey(RegistryHive.LocalMachine, hive).OpenSubKey(PathVersion2, true))
                                                                    {
                                                                        mykeyWrite.SetValue("File Version", "0600");
                                                                    }
                                                                    Logger.Info("CreateFileversion = 6 changed in '" + PathVersion2 + "'");
                                                                }
                                                                else
                                                                {
                                                                    Logger.Info("CreateFileversion = 6 was already set in '" + PathVersion2 + "'");
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                Logger.Info("Searching for Actian");

                // The second pass targets one fixed router key and updates its "Requester" value
                // with the text passed in as yesno.
                foreach (var Path in PathsActian)
                {
                    Console.WriteLine(Path);
                    using (RegistryKey mykeyVersion2 = RegistryExtensions.OpenBaseKey(RegistryHive.LocalMachine, hive).OpenSubKey(Path))
                    {
                        if (mykeyVersion2 != null)
                        {
                            var valueupd = mykeyVersion2.GetValue("Requester");
                            // As in the first pass, the value is never created: if "Requester" is
                            // missing nothing is written or logged for this key.
                            if (valueupd != null)
                            {
                                if (valueupd.ToString() != yesno)
                                {
                                    using (RegistryKey mykeyWrite = RegistryExtensions.OpenBaseKey(RegistryHive.LocalMachine, hive).OpenSubKey(Path, true))
                                    {
                                        mykeyWrite.SetValue("Requester", yesno);
                                    }
                                    Logger.Info("Requester = " + yesno + " was changed into '" + yesno + "' in " + Path);
                                }
                                else
                                {
                                    Logger.Info("Requester = " + yesno + " was already set in '" + Path + "'");
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The message is logged at error level and the method still falls through to the
                // end marker, so the caller never sees the failure.
                Logger.Error("SetCreateFiles-Exception: " + ex.Message);
            }
            Logger.Info("*** End Setting Microkernel Router/Requester=" + yesno + " ***");
        }

        private void BtnSetIgnoreFilersion1_Click(object sender, EventArgs e)
        {
            this.SetIgnoreFileVersion(1);
        }

        private void BtnSetIgnoreFilersion0_Click(object sender, EventArgs e)
        {
            this.SetIgnoreFileVersion(0);
        }

        /// <summary>
        /// NullEins is 0 or 1. Per the button labels, 1 leaves an existing CreateFile version alone
        /// and 0 always sets version 6. Passing an int stores a DWORD under HKLM
        /// SOFTWARE\PelleNix\Setup.
        /// </summary>
        private void SetIgnoreFileVersion(int NullEins)
        {
            Logger.Info("*** Start Setting IgnoreFileVersion=" + NullEins.ToString() + " ***");

            // Same admin gate as the router method: without elevation the dialog closes before any
            // key is opened.
            if (!_frm1.IsRunAsAdmin())
            {
                Logger.Warn("Für eine erfolgreiche Installation muss zenneRa als Admin ausgeführt werden!");
                Logger.Info("*** End Setting IgnoreFileVersion=" + NullEins.ToString() + " ***");
                this.Close();
                return;
            }

            try
            {
                var Paths = new List<string>
                {
                    "SOFTWARE\\PelleNix\\Setup"
                };

                var hive = RegistryExtensions.RegistryHiveType.X86;
                if (OSInfo.Is64Bit())
                {
                    hive = RegistryExtensions.RegistryHiveType.X64;
                }
                else
                {
                    hive = RegistryExtensions.RegistryHiveType.X86;
                }

                foreach (var Path in Paths)
                {
                    Console.WriteLine(Path);

                    using (RegistryKey mykey = RegistryExtensions.OpenBaseKey(RegistryHive.LocalMachine, hive).OpenSubKey(Path))
                    {
                        // A missing setup key is created first, so the read below can rely on a
                        // non-null key; if creation fails, the exception goes to the catch block.
                        if (mykey == null)
                        {
                            RegistryExtensions.OpenBaseKey(RegistryHive.LocalMachine, hive).CreateSubKey(Path).Dispose();
                        }

                        object valueupd;
                        // The key is reopened read-only after the possible creation, because the
                        // first handle stays null when the key did not exist.
                        using (RegistryKey mykeyRead = RegistryExtensions.OpenBaseKey(RegistryHive.LocalMachine, hive).OpenSubKey(Path))
                        {
                            valueupd = mykeyRead.GetValue("IgnoreFileVersion");
                        }
                        // A missing value is written outright. Values are compared as text, so a
                        // stored DWORD 1 and an argument of 1 both give "1" and nothing is
                        // written.
                        if (valueupd == null)
                        {
                            using (RegistryKey mykeyWrite = RegistryExtensions.OpenBaseKey(RegistryHive.LocalMachine, hive).OpenSubKey(Path, true))
                            {
                                mykeyWrite.SetValue("IgnoreFileVersion", NullEins);
                            }
                            Logger.Info("IgnoreFileVersion = " + NullEins.ToString() + " wurde gesetzt in '" + Path + "'");
                        }
                        else if (valueupd.ToString() == NullEins.ToString())
                        {
                            Logger.Info("IgnoreFileVersion = " + NullEins.ToString() + " war bereits gesetzt in '" + Path + "'");
                        }
                        else
                        {
                            // Example: a stored 0 with NullEins = 1 compares "0" with "1", so the
                            // value is overwritten and logged as changed.
                            using (RegistryKey mykeyWrite = RegistryExtensions.OpenBaseKey(RegistryHive.LocalMachine, hive).OpenSubKey(Path, true))
                            {
                                mykeyWrite.SetValue("IgnoreFileVersion", NullEins);
                            }
                            Logger.Info("IgnoreFileVersion = " + NullEins.ToString() + " wurde geändert in '" + Path + "'");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error("IgnoreFileVersion-Exception: " + ex.Message);
            }
            Logger.Info("***End Setting IgnoreFileVersion = " + NullEins.ToString() + "***");
        }

        private void btnLogFile_Click(object sender, EventArgs e)
        {
            // The log is expected as zenneRaLog.txt in the current user's temp folder, and the
            // path is handed to Process.Start to be opened.
            var path = Path.Combine(Path.GetTempPath(), "zenneRaLog.txt");
            Process.Start(path);
        }

    }
}
