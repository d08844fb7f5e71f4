/*
 * Drives the login dialog that btnOnlineInstallation opens on the main window, with one handler
 * for the login form and one for each further dialog opened from it, in order. The returned
 * strings are compared with the dialog's messages. Tests that point frmLogin.longurl elsewhere
 * save and restore it, since the field is static and would reach every later test. Licence files,
 * a proxy and a folder choice are prepared on disk or in the dialogs so that each outcome can be
 * checked afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace zenneRa.Tests
{
    /// <summary>
    /// The login dialog as the main window opens it, against the licence-server stand-in
    /// (stubs/licenseserver), which refuses every log-on.
    /// </summary>
    public class LoginTests
    {
        /// <summary>
        /// Shown whenever a log-on in either mode has a required field empty.
        /// </summary>
        private const string FehlendeFelder = "Bitte füllen Sie alle benötigten Felder für die Anmeldung aus.";

        /// <summary>
        /// The first handler receives the login form and the rest receive the dialogs it opens, as
        /// the proxy test relies on.
        /// </summary>
        private static List<string> Login(frmindex main, params Action<Form>[] handlers) => Ui.Run(() => main.Press("btnOnlineInstallation"), handlers);

        private static void LogOnWithSenderId(Form login, string password = "geheim")
        {
            // Selects the sender-ID mode so that its fields and its connect button apply.
            login.Find<RadioButton>("rbtnAbsenderIDPasswort").Checked = true;
            login.Find<TextBox>("txtAbsenderIDAbsenderID").Text = "12345678";
            login.Find<TextBox>("txtPasswortAbsenderID").Text = password;
            login.Press("btnConnectAbsenderID");
        }

        [Fact]
        public void BothLogOnModesAskForEmptyFields()
        {
            using (var main = Ui.MainWindow())
            {
                var messages = Login(main, login =>
                {
                    // An empty password leaves a required field missing.
                    LogOnWithSenderId(login, password: "");
                    login.Find<RadioButton>("rbtnOrganisation").Checked = true;
                    login.Find<TextBox>("txtMailOrga").Text = "buero@kunde.example";
                    login.Find<TextBox>("txtKundennummerOrga").Text = "4711";
                    // Mail and customer number alone are not enough for the organisation log-on
                    // either.
                    login.Press("btnConnectOrga");
                    login.Close();
                });
                Assert.Equal(new[] { FehlendeFelder, FehlendeFelder }, messages);
            }
        }

        [Fact]
        public void LogOnRefusedByTheLicenceServerLeavesNoLicenceFiles()
        {
            var saved = frmLogin.longurl;
            using (var main = Ui.MainWindow())
            {
                // Stale licence files are written first; all of them must be gone after the
                // refusal.
                var files = new[] { "D29A.DAT", "D29A.TXT", "BHARDLOG.DLL" }.Select(f => Path.Combine(main.ApplicationStartupPath, f)).ToList();
                files.ForEach(f => File.WriteAllText(f, "alt"));
                var messages = Login(main, login =>
                {
                    LogOnWithSenderId(login);
                    login.Close();
                });
                // Put back before any assertion can throw.
                frmLogin.longurl = saved;
                Assert.StartsWith("Die Anmeldedaten sind nicht korrekt.", Assert.Single(messages));
                // The message includes the server's refusal text.
                Assert.Contains("Nicht autorisiert", messages[0]);
                Assert.DoesNotContain(files, File.Exists);
            }
        }

        [Fact]
        public void UnreachableLicenceHostIsReported()
        {
            var saved = frmLogin.longurl;
            // Port 1 on the local host refuses the connection; finally restores the URL.
            frmLogin.longurl = "https://127.0.0.1:1/api/common/licensefiles?";
            try
            {
                using (var main = Ui.MainWindow())
                {
                    var messages = Login(main, login =>
                    {
                        LogOnWithSenderId(login);
                        login.Close();
                    });
                    // The message names shorturl, not the full URL.
                    Assert.StartsWith("Es konnte keine Verbindung zu '" + frmLogin.shorturl + "' aufgebaut werden.", Assert.Single(messages));
                }
            }
            finally
            {
                frmLogin.longurl = saved;
            }
        }

        [Fact]
        public void ProxyConfirmedWithOkIsUsedAndACancelledOneIsNot()
        {
            var saved = frmLogin.longurl;
            void TypeUnreachableProxy(Form proxy, string button)
            {
                // Each opening starts unchecked, so a cancelled entry is not kept.
                Assert.False(proxy.Find<CheckBox>("chkProxy").Checked);
                proxy.Find<CheckBox>("chkProxy").Checked = true;
                proxy.Find<TextBox>("txtProxyServer").Text = "127.0.0.1";
                proxy.Find<TextBox>("txtProxyPort").Text = "1";
                proxy.Press(button);
            }

            using (var main = Ui.MainWindow())
            {
                var kept = false;
                var messages = Login(main, login =>
                {
                    // First proxy dialog: filled and cancelled, so the log-on after it goes
                    // direct.
                    login.Press("btnProxy");
                    LogOnWithSenderId(login);
                    // Second: filled and confirmed, so the next log-on goes through the proxy.
                    login.Press("btnProxy");
                    LogOnWithSenderId(login);
                    // Third: opened only to read back the saved proxy.
                    login.Press("btnProxy");
                    login.Close();
                }, proxy => TypeUnreachableProxy(proxy, "btnAbbrechen"), proxy => TypeUnreachableProxy(proxy, "btnOK"), proxy =>
                {
                    // The confirmed server, port and checkbox are shown again.
                    kept = proxy.Find<CheckBox>("chkProxy").Checked && proxy.Find<TextBox>("txtProxyServer").Text == "127.0.0.1" && proxy.Find<TextBox>("txtProxyPort").Text == "1";
                    proxy.Press("btnAbbrechen");
                });
                frmLogin.longurl = saved;
                Assert.True(kept);
                // The proxy dialogs add no messages; only the two log-ons do.
                Assert.Equal(2, messages.Count);
                // Without the cancelled proxy the request reaches the licence server itself.
                Assert.StartsWith("Die Anmeldedaten sind nicht korrekt.", messages[0]);
                // Through the confirmed proxy: Mono's text for the refused connection and a space.
                Assert.Equal("Error: ConnectFailure (Connection refused) ", messages[1]);
            }
        }

        [Fact]
        public void LadenAusOrdnerCopiesTheThreeFilesOrNamesEachMissingOne()
        {
            var folder = Ui.NewFolder();
            File.WriteAllText(Path.Combine(folder, "D29A.TXT"), "txt");
            // The click handler is private, so it is invoked directly through reflection.
            var laden = typeof(frmLogin).GetMethod("btnLadenOrdner_Click", BindingFlags.NonPublic | BindingFlags.Instance);
            void ChooseFolder(Form dialog)
            {
                // The form handed in holds its FolderBrowserDialog in a private owner field;
                // setting SelectedPath there picks the folder before the form is closed through
                // DialogResult.
                var browser = (FolderBrowserDialog)dialog.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
                browser.SelectedPath = folder;
                dialog.DialogResult = DialogResult.Cancel;
            }

            using (var main = Ui.MainWindow())
            {
                var messages = Login(main, login =>
                {
                    // Only D29A.TXT is in the folder, so one message appears for each of the two
                    // missing files.
                    laden.Invoke(login, new object[] { null, EventArgs.Empty });
                    File.WriteAllText(Path.Combine(folder, "D29A.DAT"), "dat");
                    File.WriteAllText(Path.Combine(folder, "BHARDLOG.DLL"), "dll");
                    // With all three files present the copy succeeds.
                    laden.Invoke(login, new object[] { null, EventArgs.Empty });
                    login.Close();
                }, ChooseFolder, ChooseFolder);

                Assert.Equal(3, messages.Count);
                Assert.Equal("Der ausgewählte Ordner enthält keine D29A.DAT.", messages[0]);
                Assert.Equal("Der ausgewählte Ordner enthält keine BHARDLOG.DLL.", messages[1]);
                Assert.StartsWith("Die erforderlichen Lizenzdateien für die Installation wurden erfolgreich kopiert.", messages[2]);
                // The licence files end up in the temp folder.
                Assert.Equal("dat", File.ReadAllText(Path.Combine(Path.GetTempPath(), "D29A.DAT")));
                Assert.Equal("dll", File.ReadAllText(Path.Combine(Path.GetTempPath(), "BHARDLOG.DLL")));
            }
        }

        [Fact]
        public void WeiterClosesWithOkAndAbbrechenWithCancel()
        {
            using (var main = Ui.MainWindow())
            {
                // The static frm1 must be set before the form is built directly.
                frmLogin.frm1 = main;
                foreach (var (button, result) in new[] { ("btnOK", DialogResult.OK), ("btnAbbrechen", DialogResult.Cancel) })
                {
                    using (var login = new frmLogin(new Version(1, 0)))
                    {
                        var shown = DialogResult.None;
                        // The value ShowDialog returns shows which result each button sets.
                        Ui.Run(() => shown = login.ShowDialog(), f => f.Press(button));
                        Assert.Equal(result, shown);
                    }
                }
            }
        }
    }
}
