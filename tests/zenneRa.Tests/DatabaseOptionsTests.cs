/*
 * Drives the database-options dialog from the main window and checks what each button writes to
 * HKEY_LOCAL_MACHINE. xUnit builds a new instance for every test, so the constructor snapshots the
 * four keys before each test and Dispose puts them back afterwards. Recorded values return with
 * their original kinds, and values a test added are deleted. For a key that did not exist, the
 * topmost missing ancestor is removed with everything below it. Every test reaches the dialog
 * through Options, naming the buttons to press, and then reads the registry, files or returned
 * strings.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace zenneRa.Tests
{
    /// <summary>
    /// The buttons of frmOptionsPervasive as the main window opens it, on Mono's registry.
    /// </summary>
    public class DatabaseOptionsTests : IDisposable
    {
        /// <summary>
        /// Every key that a button or a test writes under must be listed in the constructor's loop,
        /// or its changes outlive the test.
        /// </summary>
        private const string Router13 = "SOFTWARE\\Pervasive Software\\MicroKernel Router\\Version 13\\Settings";
        private const string Actian = "SOFTWARE\\Actian\\Zen\\MicroKernel Router";
        private const string Setup = "SOFTWARE\\PelleNix\\Setup";
        private const string DatabaseManager = "SOFTWARE\\Pervasive Software\\Database Manager";

        /// <summary>
        /// Of the keys that the tests and the buttons write to: the first missing key on each
        /// one's path, and the values of each one that exists, so that Dispose leaves the registry
        /// as the test found it.
        /// </summary>
        private readonly List<string> created = new List<string>();
        /// <summary>
        /// Maps a key path to its value names, each with its data and RegistryValueKind, so Dispose
        /// can write a DWORD back as a DWORD instead of letting SetValue infer the kind.
        /// </summary>
        private readonly Dictionary<string, Dictionary<string, (object, RegistryValueKind)>> found = new Dictionary<string, Dictionary<string, (object, RegistryValueKind)>>();

        public DatabaseOptionsTests()
        {
            foreach (var key in new[] { Router13, Actian, Setup, DatabaseManager })
            {
                // Opened read-only; OpenSubKey yields null for a missing key, which sends that key
                // to the created branch below.
                using (var open = Registry.LocalMachine.OpenSubKey(key))
                {
                    if (open != null)
                    {
                        // ToDictionary runs at once, so every value is read while the key is still
                        // open; continue then skips the missing-key branch.
                        found[key] = open.GetValueNames().ToDictionary(n => n, n => (open.GetValue(n), open.GetValueKind(n)));
                        continue;
                    }
                }
                var parts = key.Split('\\');
                // Tries each ancestor from the shortest: for a three-part key the candidates are
                // SOFTWARE, SOFTWARE plus the second part, then the full path. The full path has
                // just failed to open, so First always finds one, and deleting that ancestor in
                // Dispose removes all that the test created beneath it.
                created.Add(Enumerable.Range(1, parts.Length).Select(n => string.Join("\\", parts.Take(n))).First(path => !Exists(path)));
            }
        }

        public void Dispose()
        {
            foreach (var key in found)
            {
                // Opened writable; the key existed when the snapshot was taken.
                using (var open = Registry.LocalMachine.OpenSubKey(key.Key, true))
                {
                    // Values that appeared during the test, such as a Requester under a key that
                    // lacked it, are removed first.
                    foreach (var name in open.GetValueNames().Except(key.Value.Keys))
                    {
                        open.DeleteValue(name);
                    }
                    // Rewriting every recorded value undoes changed data, including a changed
                    // kind.
                    foreach (var value in key.Value)
                    {
                        open.SetValue(value.Key, value.Value.Item1, value.Value.Item2);
                    }
                }
            }
            // The false argument keeps DeleteSubKeyTree from throwing when no button created the
            // key.
            created.ForEach(key => Registry.LocalMachine.DeleteSubKeyTree(key, false));
        }

        private static bool Exists(string key)
        {
            using (var open = Registry.LocalMachine.OpenSubKey(key))
            {
                return open != null;
            }
        }

        private static object Value(string key, string name)
        {
            using (var open = Registry.LocalMachine.OpenSubKey(key))
            {
                // Null both for a missing key and for a missing value, which lets the tests assert
                // absence with Assert.Null.
                return open?.GetValue(name);
            }
        }

        /// <summary>
        /// Looks for part as a contiguous run at every start offset from 0 to bytes.Length minus
        /// part.Length; with 10 bytes and a 3-byte part that is offsets 0 to 7.
        /// </summary>
        private static bool Holds(byte[] bytes, byte[] part) => Enumerable.Range(0, bytes.Length - part.Length + 1).Any(i => bytes.Skip(i).Take(part.Length).SequenceEqual(part));

        private static void SetValue(string key, string name, object value)
        {
            using (var create = Registry.LocalMachine.CreateSubKey(key))
            {
                // SetValue infers the kind from the object, so the string presets in the tests
                // become string values.
                create.SetValue(name, value);
            }
        }

        /// <summary>
        /// Opens the dialog with btnDatenbankOptionen, presses the given buttons in order on the
        /// form the handler receives, then closes it; the returned strings are what the tests
        /// compare with message texts.
        /// </summary>
        private static List<string> Options(frmindex main, params string[] buttons) => Ui.Run(() => main.Press("btnDatenbankOptionen"), options =>
        {
            foreach (var button in buttons)
            {
                options.Press(button);
            }
            options.Close();
        });

        [Fact]
        public void RemoteEngineSetsRequesterOnlyWhereItExists()
        {
            // The "File Version" walk matches sub-key names case-sensitively, and Mono's registry
            // lists them in lower case, so that part cannot be reached here.
            SetValue(Actian, "Requester", "no");
            // Requester exists only under the Actian key, so the remote button has a value to
            // change there and none under Router13.
            SetValue(Actian, "Local", "yes");
            using (var main = Ui.MainWindow())
            {
                Options(main, "btnUseRemoteOn");
                // Both values end as yes, while Router13 gains no Requester value.
                Assert.Equal(("yes", "yes"), (Value(Actian, "Requester"), Value(Actian, "Local")));
                Assert.Null(Value(Router13, "Requester"));

                Options(main, "btnUseRemoteOff");
                Assert.Equal("no", Value(Actian, "Requester"));
                // Switching back is also written to zenneRaLog.txt in the temp folder, in exactly
                // this wording.
                Assert.Contains("Requester = no was changed into 'no'", File.ReadAllText(Path.Combine(Path.GetTempPath(), "zenneRaLog.txt")));
            }
        }

        [Fact]
        public void IgnoreFileVersionButtonsStoreOneOrZero()
        {
            using (var main = Ui.MainWindow())
            {
                Options(main, "BtnSetIgnoreFilersion1");
                // Assert.Equal with an int matches only a boxed int, so the button must store a
                // DWORD and not the text 1.
                Assert.Equal(1, Value(Setup, "IgnoreFileVersion"));
                Options(main, "BtnSetIgnoreFilersion0");
                Assert.Equal(0, Value(Setup, "IgnoreFileVersion"));
            }
        }

        [Fact]
        public void LocalEngineButtonsSetLocal()
        {
            SetValue(Router13, "Local", "no");
            SetValue(Actian, "Local", "no");
            using (var main = Ui.MainWindow())
            {
                Options(main, "btnUseLocalOn");
                // The local buttons write Local under both keys.
                Assert.Equal(("yes", "yes"), (Value(Router13, "Local"), Value(Actian, "Local")));
                Options(main, "btnUseLocalOff");
                Assert.Equal(("no", "no"), (Value(Router13, "Local"), Value(Actian, "Local")));
                // Requester stays absent: the local buttons do not create it.
                Assert.Null(Value(Actian, "Requester"));
            }
        }

        [Fact]
        public void Btrieve615RecordsTheD29ALicenceOnlyWithD29ATXT()
        {
            using (var main = Ui.MainWindow())
            {
                Options(main, "btnBtrieve6");
                // Without D29A.TXT beside the program the button records nothing, not even the
                // version.
                Assert.Null(Value(Setup, "DBVersion"));

                // An INI-style file whose one section holds the licence string and the count.
                File.WriteAllText(Path.Combine(main.ApplicationStartupPath, "D29A.TXT"), "[Pervasive]\nLizenz=ABC-123\nAnzahl=5\n");
                Options(main, "btnBtrieve6");
                // With the file present, version 6.15 is stored together with the Lizenz and
                // Anzahl entries, all three as strings.
                Assert.Equal(("6.15", "ABC-123", "5"), (Value(Setup, "DBVersion"), Value(Setup, "PSQLStringD29A"), Value(Setup, "PSQLAnzahl")));
            }
        }

        [Fact]
        public void AutostartCreatesAndDeletesTheEngineLink()
        {
            var installDir = Ui.NewFolder("PSQL");
            var engine = Path.Combine(installDir, @"bin\W3dbsmgr.exe");
            File.WriteAllText(engine, "");
            SetValue(DatabaseManager, "InstallDir", installDir);
            // The shortcut belongs in the common startup folder.
            var link = Path.Combine(clsShell32.GetCommonStartPath(), "Pervasive.SQL Workstation Engine.lnk");
            using (var main = Ui.MainWindow())
            {
                Options(main, "btnAutostartActivate");
                var bytes = File.ReadAllBytes(link);
                // The first four bytes hold the header size and the next sixteen the class
                // identifier, both as the shell link format fixes them.
                Assert.Equal(0x4C, BitConverter.ToInt32(bytes, 0));
                Assert.Equal(new Guid("00021401-0000-0000-C000-000000000046"), new Guid(new ArraySegment<byte>(bytes, 4, 16).ToArray()));
                // The target path appears in the system ANSI code page with its terminating NUL,
                // and the engine's folder appears as UTF-16.
                Assert.True(Holds(bytes, Encoding.Default.GetBytes(engine + "\0")));
                Assert.True(Holds(bytes, Encoding.Unicode.GetBytes(Path.GetDirectoryName(engine))));

                Options(main, "btnAutostartDeactivate");
                // Deactivating deletes the shortcut file again.
                Assert.False(File.Exists(link));
            }
        }

        [Fact]
        public void GrundinstallationRunsTheInstallerOrReportsItMissing()
        {
            using (var main = Ui.MainWindow())
            {
                // Before the installer exists, the button reports exactly one message naming the
                // expected path and leaves InstallDir empty.
                Assert.Equal("Das Installationsprogramm '" + main.Path2PVSWINST + "' wurde nicht gefunden.", Assert.Single(Options(main, "btnDBGrund")));
                Assert.Equal(string.Empty, main.pVSWInfo.InstallDir);

                Directory.CreateDirectory(Path.GetDirectoryName(main.Path2PVSWINST));
                // PVSWINST.exe is copied from the test output folder to the path the main window
                // expects.
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PVSWINST.exe"), main.Path2PVSWINST);
                Assert.Empty(Options(main, "btnDBGrund"));
                // After a run with no messages, InstallDir is the PSQL folder beside the installer
                // and the product version reads 13.30.35.0.
                Assert.Equal(Path.Combine(Path.GetDirectoryName(main.Path2PVSWINST), "PSQL"), main.pVSWInfo.InstallDir);
                Assert.Equal(new Version(13, 30, 35, 0), main.pVSWInfo.Productversion);
            }
        }

        [Fact]
        public void ClientActivationLinksTheProductsFoundInTheProgramFolder()
        {
            var programm = Ui.NewFolder("PROGRAMM");
            File.WriteAllText(Path.Combine(programm, "C109000.exe"), "");
            File.WriteAllText(Path.Combine(programm, "SrScanA.exe"), "");
            var startmenu = clsShell32.GetCommonStartmenuPath();
            // Old links are removed first, so their presence afterwards proves the button made
            // them.
            foreach (var name in new[] { "AssBWK.lnk", "Scan-Ergebnis.lnk", "AssNPK 2.lnk" })
            {
                File.Delete(Path.Combine(startmenu, name));
            }
            // The main window is given the NETSETUP folder inside PROGRAMM, so the program folder
            // is its parent.
            using (var main = Ui.MainWindow(Directory.CreateDirectory(Path.Combine(programm, "NETSETUP")).FullName))
            {
                Options(main, "btnActivateClient");
            }
            Assert.True(File.Exists(Path.Combine(startmenu, "AssBWK.lnk")));
            // Scan-Ergebnis.lnk points at SrScanA.exe in PROGRAMM, stored as an ANSI path with a
            // NUL.
            Assert.True(Holds(File.ReadAllBytes(Path.Combine(startmenu, "Scan-Ergebnis.lnk")), Encoding.Default.GetBytes(Path.Combine(programm, "SrScanA.exe") + "\0")));
            // AssNPK 2.lnk is not created.
            Assert.False(File.Exists(Path.Combine(startmenu, "AssNPK 2.lnk")));
        }
    }
}
