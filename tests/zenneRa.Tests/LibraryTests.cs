/*
 * Calls the library code directly, without the database-options dialog: the update-script reader,
 * the clean-up of an ELSTER folder, protocol logging, path, UNC and version conversions, Base64,
 * and controls of two forms. Scripts and folder trees are written into fresh folders from
 * Ui.NewFolder. Tests that depend on the working directory change it and restore it in finally,
 * because the process has one current directory shared by all tests.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Zendania.A05.Service.NWAA;
using zenneRa.Utils;
using static zenneRa.frmindex;

namespace zenneRa.Tests
{
    public class LibraryTests
    {
        /// <summary>
        /// readude takes the folder rather than the file and finds _Update.ude in it.
        /// </summary>
        private static string WriteUde(params string[] lines)
        {
            var folder = Ui.NewFolder();
            File.WriteAllLines(Path.Combine(folder, "_Update.ude"), lines);
            return folder;
        }

        [Fact]
        public void ReadudePlansEachComponentFromItsFolder()
        {
            // A line starting with < picks a component folder under KOMP, and + lines list files
            // in it. The regular string with a tab after the plus still yields plain brief.dot as
            // the source name.
            var ude = WriteUde("[Werte]", "Caption1=Servicepack 2", "<KOMP", "+C109000.exe", @"+BWK\BWK.DLL", @"<KOMP\DATEN\VORLAGEN", "+\tbrief.dot", "<KOMPWINPLAU", "+WINPLAU.EXE", @"<KOMP\NETSETUP", @"+NETSETUP\isdnping.bat");
            var plan = clsRead_Ude.readude(ude, new List<clsnlbDriveList>(), new List<clsnlbDriveList>(), new Version(2, 0));

            // Each planned copy becomes a tuple of source, destination, component and whether the
            // destination is taken from the root.
            var rows = plan.Select(f => (f.SourceFile, f.DestFile, f.ZendaniaKomponente, f.DestnlbwRoot)).ToList();
            // Under plain KOMP the destination keeps the script's text, BWK\BWK.DLL with its
            // backslash. DATEN\VORLAGEN maps to NLBWDaten keeping only VORLAGEN, KOMPWINPLAU maps
            // to NLBWRoot, and NETSETUP stays in the program component; these three build the
            // destination with the platform separator.
            Assert.Equal(new[]
            {
                (Path.Combine(ude, "C109000.exe"), "C109000.exe", DestKomp.NLBWProgramm, false),
                (Path.Combine(ude, "BWK", "BWK.DLL"), "BWK\\BWK.DLL", DestKomp.NLBWProgramm, false),
                (Path.Combine(ude, "DATEN\\VORLAGEN", "brief.dot"), Path.Combine("VORLAGEN", "brief.dot"), DestKomp.NLBWDaten, true),
                (Path.Combine(ude, "WINPLAU", "WINPLAU.EXE"), Path.Combine("WINPLAU", "WINPLAU.EXE"), DestKomp.NLBWRoot, true),
                (Path.Combine(ude, "NETSETUP", "isdnping.bat"), Path.Combine("NETSETUP", "isdnping.bat"), DestKomp.NLBWProgramm, false),
            }, rows);

            // The next script starts without this one's component.
            Assert.Empty(clsRead_Ude.readude(WriteUde("[Werte]", "Caption1=Update", "+x.dat"), new List<clsnlbDriveList>(), new List<clsnlbDriveList>(), new Version(2, 0)));
        }

        [Fact]
        public void ReadudeStopsAtAnUnknownComponent()
        {
            // C109000.exe is listed before the unknown folder and is still not planned: the whole
            // result is empty, with a single message naming the folder.
            var ude = WriteUde("[Werte]", "Caption1=Update", "<KOMP", "+C109000.exe", @"<KOMP\UNBEKANNT", "+x.dat");
            List<clsFilecopy> plan = null;
            var messages = Ui.Run(() => plan = clsRead_Ude.readude(ude, new List<clsnlbDriveList>(), new List<clsnlbDriveList>(), new Version(2, 0)));
            Assert.Empty(plan);
            Assert.StartsWith("Unbekannter Komp-Ordner: UNBEKANNT", Assert.Single(messages));
        }

        [Fact]
        public void BereinigeElsterDeletesWhatTheListLacksOneLevelDeep()
        {
            // BereinigeElster is given PROG, a path relative to the working directory, so the test
            // works inside a fresh folder.
            var cwd = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(Ui.NewFolder());
            try
            {
                var elster = Path.Combine("PROG", "ELSTER");
                Directory.CreateDirectory(Path.Combine(elster, "SUB", "TIEF"));
                foreach (var file in new[] { "keep.dll", "alt.dll", Path.Combine("SUB", "keep2.dll"), Path.Combine("SUB", "alt2.dll"), Path.Combine("SUB", "TIEF", "alt3.dll") })
                {
                    File.WriteAllText(Path.Combine(elster, file), "");
                }

                // Without ElsterVerz.txt it returns false and all five files stay.
                Assert.False(clsElsterBereinigung.BereinigeElster("PROG"));
                Assert.Equal(5, Directory.GetFiles(elster, "*", SearchOption.AllDirectories).Length);

                // The list holds a comment line starting with an asterisk, its own name, KEEP.DLL
                // in other case, a path into SUB and a quoted name.
                File.WriteAllText(Path.Combine(elster, "ElsterVerz.txt"), "* Kommentar\nElsterVerz.txt\nKEEP.DLL\n" + Path.Combine("SUB", "keep2.dll") + "\n\"alt.dll\"\n");
                Assert.True(clsElsterBereinigung.BereinigeElster("PROG"));
                var left = Directory.GetFiles(elster, "*", SearchOption.AllDirectories).Select(f => f.Substring(elster.Length + 1)).OrderBy(f => f, StringComparer.Ordinal);
                // keep.dll survives through KEEP.DLL, so names compare case-insensitively. The
                // quoted alt.dll is still deleted, as is alt2.dll in SUB, while alt3.dll two
                // levels down stays. Ordinal order puts upper-case E and S before lower-case k.
                Assert.Equal(new[] { "ElsterVerz.txt", "SUB/TIEF/alt3.dll", "SUB/keep2.dll", "keep.dll" }, left);
            }
            finally
            {
                Directory.SetCurrentDirectory(cwd);
            }
        }

        [Fact]
        public void LogNWAAWritesTheModesItemTypeBesideTheProgrammFolder()
        {
            var cwd = Directory.GetCurrentDirectory();
            var programm = Ui.NewFolder("PROGRAMM");
            // Logging from a drive root writes the protocol there, so finally removes that file
            // unless it existed before.
            var rootProtocol = Path.Combine(Path.GetPathRoot(programm), Caller.ProtocolFile);
            var rootProtocolExisted = File.Exists(rootProtocol);
            try
            {
                // A drive root has no parent folder to test.
                Directory.SetCurrentDirectory(Path.GetPathRoot(programm));
                clsLogNWAA.LogNWAA("Installation", StateType.Info, Installmode.EasyUpdate, new Version(2, 1));

                Directory.SetCurrentDirectory(Directory.CreateDirectory(Path.Combine(programm, "NETSETUP")).FullName);
                clsLogNWAA.LogNWAA("EasyUpdate gestartet", StateType.Info, Installmode.EasyUpdate, new Version(2, 1));
                // Logging from NETSETUP moves the working directory up to PROGRAMM, where the
                // later calls write.
                Assert.Equal(programm, Directory.GetCurrentDirectory());
                clsLogNWAA.LogNWAA("AutoUpdate gestartet", StateType.Success, Installmode.AutoUpdate, new Version(2, 1));
                clsLogNWAA.LogNWAA("Installation", StateType.Error, Installmode.InstallSilent2, new Version(2, 1));

                // Everything up to and including the first semicolon is cut off before comparing.
                var lines = File.ReadAllLines(Path.Combine(programm, Caller.ProtocolFile)).Select(l => l.Substring(l.IndexOf(';') + 1));
                // Each line holds the mode's item type, the state, the version as major.minor and
                // the text. EasyUpdate becomes LocalUpdate, AutoUpdate becomes ServerUpdate and
                // InstallSilent2 becomes UpdateCheck; the call from the root adds no line here.
                Assert.Equal(new[] { "LocalUpdate;Info;2.1;EasyUpdate gestartet", "ServerUpdate;Success;2.1;AutoUpdate gestartet", "UpdateCheck;Error;2.1;Installation" }, lines);
            }
            finally
            {
                Directory.SetCurrentDirectory(cwd);
                if (!rootProtocolExisted)
                {
                    File.Delete(rootProtocol);
                }
            }
        }

        [Fact]
        public void RemoveDuplicatePathsKeepTheFirstOfEach()
        {
            clsnlbDriveList Drive(string path, bool available) => new clsnlbDriveList { DriveAndPathAusINI_UNC = path, IsAvaiable = available };
            // x.ini is unavailable, y.ini and z.ini share /srv/a, and /srv/A differs from it only
            // in case.
            var drives = new List<clsnlbDriveList> { Drive("/srv/a/x.ini", false), Drive("/srv/a/y.ini", true), Drive("/srv/a/z.ini", true), Drive("/srv/A/x.ini", true) };
            // The unavailable entry is dropped, and so is z.ini, which comes after y.ini in the
            // same folder; /srv/A stays because folders compare case-sensitively here.
            Assert.Equal(new[] { drives[1], drives[3] }, clsUtil.RemoveDuplicatePaths(drives));

            var dokus = new List<clsDokuInstall> { new clsDokuInstall("DOKU/a.pdf"), new clsDokuInstall("doku/A.PDF"), new clsDokuInstall("DOKU/b.pdf") };
            // Doc paths compare case-insensitively over the whole path, so doku/A.PDF duplicates
            // DOKU/a.pdf; an empty list gives an empty result.
            Assert.Equal(new[] { dokus[0], dokus[2] }, frmLogin.RemoveDuplicatePaths(dokus));
            Assert.Empty(frmLogin.RemoveDuplicatePaths(new List<clsDokuInstall>()));
        }

        [Fact]
        public void UncHelpersLeaveLocalPathsAndUpperCase()
        {
            // A path not starting with // comes back unchanged, a UNC path comes back upper-cased,
            // and null stays null.
            Assert.Equal("/tmp/datei.ini", clsUtil.UNC2LocalPath("/tmp/datei.ini"));
            Assert.Equal("//SRV/SHARE/X.INI", clsUtil.UNC2LocalPath("//srv/share/x.ini"));
            Assert.Null(clsUtil.UNC2LocalPath(null));
            // GetUNCPath returns a UNC path as given and shortens Z:\ to Z:, while Local2UNC
            // upper-cases either kind of path.
            Assert.Equal(@"\\srv\share", clsUtil.GetUNCPath(@"\\srv\share"));
            Assert.Equal("Z:", clsUtil.GetUNCPath(@"Z:\"));
            Assert.Equal("//SRV/SHARE", clsUtil.Local2UNC("//srv/share"));
            Assert.Equal("/TMP/DATEI.INI", clsUtil.Local2UNC("/tmp/datei.ini"));
        }

        [Fact]
        public void VersionConversionsHandleEdgeValues()
        {
            // Null, empty and 0.0.0 all give null rather than a zero version.
            Assert.Null(((string)null).ToVersion());
            Assert.Null("".ToVersion());
            Assert.Null("0.0.0".ToVersion());
            // The leading zero of 035 is dropped and the missing revision becomes 0; a part that
            // is not a number, such as x, counts as 0.
            Assert.Equal(new Version(13, 30, 35, 0), "13.30.035".ToVersion());
            Assert.Equal(new Version(0, 5, 0, 0), "x.5".ToVersion());

            Assert.Equal(new Version(0, 0, 0, 0), 0.VersionInLicenseToVersion());
            Assert.Equal(new Version(), 5.VersionInLicenseToVersion());
            Assert.Equal(new Version(9, 50, 0, 0), 95.VersionInLicenseToVersion());
            Assert.Equal(new Version(13, 0, 0, 0), 130.VersionInLicenseToVersion());
        }

        [Fact]
        public void Base64RoundTripsAndRejectsInvalidInput()
        {
            // Hallo comes out as standard Base64.
            Assert.Equal("SGFsbG8=", frmLogin.Base64Encode("Hallo"));
            // Umlauts and ß survive the round trip.
            Assert.Equal("Grüße", frmLogin.Base64Decode(frmLogin.Base64Encode("Grüße")));
            // Invalid input throws FormatException instead of returning a value.
            Assert.Throws<FormatException>(() => frmLogin.Base64Decode("kein base64!"));
        }

        [Fact]
        public void ProgressBarFillsInProportionToItsValue()
        {
            using (var bar = new CustomizableProgressBar { Size = new Size(200, 20), ForeColor = Color.Blue, BackColor = Color.Blue })
            using (var bitmap = new Bitmap(200, 20))
            {
                // OnPaint is protected, so it is reached through reflection and paints into the
                // bitmap.
                var paint = typeof(CustomizableProgressBar).GetMethod("OnPaint", BindingFlags.NonPublic | BindingFlags.Instance);
                // Fore and back colour are both blue, so only the light grey 251,251,251 marks an
                // unfilled pixel in row 10.
                bool Filled(int x) => bitmap.GetPixel(x, 10).ToArgb() != Color.FromArgb(251, 251, 251).ToArgb();
                // Each case gives a value, a column that must be filled and a column that must
                // stay clear, with -1 meaning no check. At value 50 column 50 is filled and column
                // 150 is not; at 100 column 197, near the right end, is filled.
                foreach (var (value, filled, clean) in new[] { (0, -1, 100), (50, 50, 150), (100, 197, -1) })
                {
                    bar.Value = value;
                    using (var g = Graphics.FromImage(bitmap))
                    {
                        // The clip rectangle covers the whole 200 by 20 bar.
                        paint.Invoke(bar, new object[] { new PaintEventArgs(g, new Rectangle(0, 0, 200, 20)) });
                    }
                    if (filled >= 0) Assert.True(Filled(filled));
                    if (clean >= 0) Assert.False(Filled(clean));
                }
            }
        }

        [Fact]
        public void TaskDialogButtonsAnswerAsTheirLabelsSay()
        {
            using (var task = new frmOptions_Task("zendania-Autoupdate"))
            {
                Ui.Run(() => task.ShowDialog(), f => f.Close());
                // The task name given to the constructor appears in quotes in textBox1.
                Assert.Contains("'zendania-Autoupdate'", task.Find<TextBox>("textBox1").Text);
            }
            // btnAbbrechen closes with Cancel and shows no message; btnÜberschreiben shows one
            // message and, answered with Yes, closes with OK.
            foreach (var (button, answer, result) in new[] { ("btnAbbrechen", DialogResult.OK, DialogResult.Cancel), ("btnÜberschreiben", DialogResult.Yes, DialogResult.OK) })
            {
                using (var task = new frmOptions_Task("zendania-Autoupdate"))
                {
                    var messages = Ui.Run(answer, () => Assert.Equal(result, task.ShowDialog()), f => f.Press(button));
                    Assert.Equal(button == "btnÜberschreiben" ? 1 : 0, messages.Count);
                }
            }
            using (var task = new frmOptions_Task("zendania-Autoupdate"))
            {
                // btnNeu opens an input form; its first text box gets the new name and its accept
                // button confirms, so the task dialog returns Yes with TaskName set.
                Ui.Run(() => Assert.Equal(DialogResult.Yes, task.ShowDialog()), f => f.Press("btnNeu"), input =>
                {
                    Descendants(input).OfType<TextBox>().First().Text = "Neue Aufgabe";
                    input.AcceptButton.PerformClick();
                });
                Assert.Equal("Neue Aufgabe", task.TaskName);
            }
        }

        /// <summary>
        /// Depth-first with each control before its children, so First finds the earliest text box
        /// in Controls order.
        /// </summary>
        private static IEnumerable<Control> Descendants(Control parent) => parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
    }
}
