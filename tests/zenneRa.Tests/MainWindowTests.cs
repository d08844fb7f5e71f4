using Microsoft.Win32;
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static zenneRa.frmindex;

namespace zenneRa.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void MainWindowButtonsOpenTheirDialogs()
        {
            using (var main = Ui.MainWindow())
            {
                Assert.Equal("zenneRa", main.Text);
                foreach (var (button, dialog) in new[] { ("btnOnlineInstallation", typeof(frmLogin)), ("btnDatenbankOptionen", typeof(frmOptionsPervasive)), ("btnScanner", typeof(frmOptions_Scanner)) })
                {
                    Form opened = null;
                    Ui.Run(() => main.Press(button), f => { opened = f; f.Close(); });
                    Assert.IsType(dialog, opened);
                }
            }
        }

        [Fact]
        public void SetinstallmodeTakesTheModeTheCommandLineNames()
        {
            using (var main = new frmindex())
            {
                main.setinstallmode(new[] { "/autoupdate" });
                Assert.Equal(Installmode.AutoUpdate, main.InstallmodeValue);
                main.setinstallmode(new[] { "/Unbekannt", "1" });
                Assert.Equal(Installmode.Standard, main.InstallmodeValue);
                main.setinstallmode();
                Assert.Equal(Installmode.Standard, main.InstallmodeValue);
            }
        }

        [Fact]
        public void D29aTXTInfoReadsLicenceAndCountOrLeavesThemEmpty()
        {
            using (var main = new frmindex { ApplicationStartupPath = Ui.NewFolder() })
            {
                main.D29aTXTInfo();
                Assert.Equal((string.Empty, string.Empty), (main.PSQLStringD29A, main.PSQLAnzahl));

                File.WriteAllText(Path.Combine(main.ApplicationStartupPath, "D29A.TXT"), "[Kunde]\nLizenz=falsch\n[pervasive]\n LIZENZ = ABC-123 \nAnzahl=5\n");
                main.D29aTXTInfo();
                Assert.Equal(("ABC-123", "5"), (main.PSQLStringD29A, main.PSQLAnzahl));
            }
        }

        [Fact]
        public void PVSWInfoReadsTheEngineValuesFromTheRegistry()
        {
            const string key = "SOFTWARE\\Pervasive Software\\Database Manager";
            try
            {
                using (var engine = Registry.LocalMachine.CreateSubKey(key))
                {
                    engine.SetValue("InstallDir", "/opt/psql");
                    engine.SetValue("ProductVersion", "13.30.035");
                }
                var info = new frmindex().pVSWInfo;
                Assert.Equal("/opt/psql", info.InstallDir);
                Assert.Equal(new Version(13, 30, 35, 0), info.Productversion);
                Assert.Equal(string.Empty, info.VersionLevel);
            }
            finally
            {
                Registry.LocalMachine.DeleteSubKeyTree(key, false);
            }
        }

        [Fact]
        public void IniReadValueIgnoresCaseAndAnswersEmptyForWhatIsMissing()
        {
            var ini = new IniReadWrite();
            ini.IniFile(Path.Combine(Ui.NewFolder(), "fehlt.ini"));
            Assert.Equal(string.Empty, ini.IniReadValue("Werte", "Caption1"));

            var file = Path.Combine(Ui.NewFolder(), "_Update.ude");
            File.WriteAllText(file, "[WERTE]\ncaption1 =  Servicepack 1 \n");
            ini.IniFile(file);
            Assert.Equal("Servicepack 1", ini.IniReadValue("Werte", "Caption1"));
            Assert.Equal(string.Empty, ini.IniReadValue("Werte", "Caption2"));
            Assert.Equal(string.Empty, ini.IniReadValue("Andere", "Caption1"));
        }
    }
}
