/*
 * Main window: its buttons open the online installation, database-manager options and scanner
 * dialogs modally, each after handing itself over through that dialog's static frm1. It also holds
 * the state those dialogs and frm_nlbinst read back: the startup path and the paths derived from
 * it, the install mode from the command line, the licence values from D29A.TXT, the engine's
 * registry values and the admin check. PSQLStringD29A and PSQLAnzahl stay empty until D29aTXTInfo
 * runs.
 */
using Microsoft.Win32;
using NLog;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Principal;
using System.Windows.Forms;

namespace zenneRa
{
    public partial class frmindex : Form
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        private const string PervasiveRegistryKey = "SOFTWARE\\Pervasive Software\\Database Manager";
        private const string D29ASection = "Pervasive";
        private const string D29AKeyLizenz = "Lizenz";
        private const string D29AKeyAnzahl = "Anzahl";

        /// <summary>
        /// Member names double as command-line switches for setinstallmode, so renaming a member
        /// changes its switch.
        /// </summary>
        public enum Installmode
        {
            Standard,
            EasyUpdate,
            AutoUpdate,
            ForceDownloadAllFiles,
            InstallSilent2
        }

        public Installmode InstallmodeValue { get; set; }

        /// <summary>
        /// Derived locations hang off this path: the installer below it, D29A.TXT in it and, in
        /// frm_nlbinst, the program folder as its parent; e.g. C:\App gives
        /// C:\App\PVSWINST\PVSWINST.EXE.
        /// </summary>
        public string ApplicationStartupPath { get; set; } = Application.StartupPath;

        /// <summary>
        /// The database installer, which the download of the installation files puts below the
        /// program's own folder.
        /// </summary>
        public string Path2PVSWINST => Path.Combine(ApplicationStartupPath, "PVSWINST", "PVSWINST.EXE");

        /// <summary>
        /// Licence string and user count of the database engine from D29A.TXT.
        /// </summary>
        public string PSQLStringD29A { get; set; } = string.Empty;
        public string PSQLAnzahl { get; set; } = string.Empty;

        public bool OnlineInstallation { get; set; } = true;

        public frmindex()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Takes the mode that a command-line switch names (e.g. /AutoUpdate, case-insensitive),
        /// else Standard.
        /// </summary>
        public void setinstallmode()
        {
            InstallmodeValue = Installmode.Standard;
            // Skip(1) drops the program path. Each matching argument overwrites the mode, so the
            // last one wins: "/autoupdate -EasyUpdate" ends as EasyUpdate. Unknown arguments are
            // ignored, and since only names match, a number such as "/2" never selects a mode.
            foreach (var arg in Environment.GetCommandLineArgs().Skip(1))
            {
                var name = Enum.GetNames(typeof(Installmode)).FirstOrDefault(n => string.Equals(n, arg.TrimStart('/', '-'), StringComparison.OrdinalIgnoreCase));
                if (name != null)
                {
                    InstallmodeValue = (Installmode)Enum.Parse(typeof(Installmode), name);
                }
            }
            Logger.Info("Installationsmodus: " + InstallmodeValue);
        }

        public Version GetProgrammVersion()
        {
            return Assembly.GetExecutingAssembly().GetName().Version;
        }

        /// <summary>
        /// The installed database engine's values; a missing value reads as string.Empty.
        /// </summary>
        public PVSWInfo pVSWInfo
        {
            get
            {
                // The key is reopened on every get, so each read reflects the machine now; without
                // the key every value reads empty.
                var hive = OSInfo.Is64Bit() ? RegistryExtensions.RegistryHiveType.X64 : RegistryExtensions.RegistryHiveType.X86;
                using (RegistryKey key = RegistryExtensions.OpenBaseKey(RegistryHive.LocalMachine, hive).OpenSubKey(PervasiveRegistryKey))
                {
                    string Read(string name) => key?.GetValue(name)?.ToString() ?? string.Empty;
                    return new PVSWInfo(Read("InstallData"), Read("InstallDir"), Read("InstallDir64"), Read("IsBtrieve"), Read("ProductVersion").ToVersion(), Read("VersionLevel"));
                }
            }
        }

        public bool IsRunAsAdmin()
        {
            return new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator);
        }

        /// <summary>
        /// Reads the database licence string and its user count from D29A.TXT in the program's
        /// folder; without the file both are empty.
        /// </summary>
        public void D29aTXTInfo()
        {
            // Both values are cleared first, so a removed file leaves no licence from an earlier
            // read.
            PSQLStringD29A = string.Empty;
            PSQLAnzahl = string.Empty;
            var d29a = Path.Combine(ApplicationStartupPath, "D29A.TXT");
            if (!File.Exists(d29a))
            {
                Logger.Info("'" + d29a + "' wurde nicht gefunden.");
                return;
            }

            var ini = new IniReadWrite();
            ini.IniFile(d29a);
            PSQLStringD29A = ini.IniReadValue(D29ASection, D29AKeyLizenz);
            PSQLAnzahl = ini.IniReadValue(D29ASection, D29AKeyAnzahl);
        }

        /// <summary>
        /// The check before the installation files are fetched.
        /// </summary>
        public void zendaniaPreInst()
        {
            Logger.Info("*** Start zendania-PreInst ***");
            // Only logs; the caller continues without admin rights.
            if (!IsRunAsAdmin())
            {
                Logger.Warn("Für eine erfolgreiche Installation muss zenneRa als Admin ausgeführt werden!");
            }
        }

        public void llblTeamviewer_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Any failure to open the page is swallowed so the main form stays usable.
            try
            {
                Process.Start("https://www.teamviewer.com/de/download/windows/");
            }
            catch { }
        }

        private void btnOnlineInstallation_Click(object sender, EventArgs e)
        {
            // Each dialog reaches this form through its static frm1, which must be set before the
            // dialog is created; using disposes the dialog once ShowDialog returns.
            frmLogin.frm1 = this;
            using (var frm = new frmLogin(GetProgrammVersion()))
            {
                frm.ShowDialog();
            }
        }

        private void btnDatenbankOptionen_Click(object sender, EventArgs e)
        {
            frmOptionsPervasive.frm1 = this;
            using (var frm = new frmOptionsPervasive())
            {
                frm.ShowDialog();
            }
        }

        private void btnScanner_Click(object sender, EventArgs e)
        {
            frmOptions_Scanner.frm1 = this;
            using (var frm = new frmOptions_Scanner())
            {
                frm.ShowDialog();
            }
        }
    }
}
