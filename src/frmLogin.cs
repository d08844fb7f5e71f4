/*
 * Runs the login dialog that fetches license files for one requested program version and writes
 * them next to the running program. The user picks one of two login methods with the radio
 * buttons, and each method shows its own group box over the empty placeholder box.
 * btnConnect_Click then checks the fields, deletes the old D29A.DAT, D29A.TXT and BHARDLOG.DLL,
 * posts the credentials (through the shared proxy dialog's settings if set), and decodes the JSON
 * reply into those three files. It then downloads the documentation files and opens the installer
 * download dialog. The static frm1 must be set before the form is constructed or loaded, because
 * the constructor and Load hand it on and Load reads it.
 */
#pragma warning disable

using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.Serialization.Json;
using System.Runtime.Serialization;
using Convert = System.Convert;
using System.Runtime.InteropServices;
using System.Collections.Specialized;
using System.Web;
using NLog;

namespace zenneRa
{
    public partial class frmLogin : Form
    {
        /// <summary>
        /// Shared main form, set only through the write-only frm1 property and passed on to
        /// frm_nlbinst, frmLogin_Proxy and clsDownload before they are used.
        /// </summary>
        private static frmindex _frm1;

        private readonly Version requestedversion;

        /// <summary>
        /// Written to ServicePointManager.SecurityProtocol before each request, which replaces the
        /// protocol set for the whole process with TLS 1.2 only.
        /// </summary>
        private const SecurityProtocolType Tls12 = SecurityProtocolType.Tls12;

        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// WinINet reachability probe; the int flags and reserved arguments are passed straight to
        /// the native function.
        /// </summary>
        [DllImport("wininet.dll", SetLastError = true)]
        private static extern bool InternetCheckConnection(string lpszUrl, int flags, int reserved);

        /// <summary>
        /// Static and rewritten on every connect click with the login query appended, so a later
        /// click parses the previous query and overwrites its keys. InternetCheckConnectionTest
        /// also probes this value.
        /// </summary>
        public static string longurl = "https://online.licenseserver.example/api/common/licensefiles?";


        /// <summary>
        /// Target of the POST; it is never rewritten, so the credentials reach the server only as
        /// the form body.
        /// </summary>
        public static string longurlNeu = "https://online.licenseserver.example/api/common/licensefiles?";
        public static readonly string shorturl = "https://online.licenseserver.example";

        public static frmindex frm1 { set => _frm1 = value; }

        /// <summary>
        ///  Alte Lizenzdatei in der die Dateien nach Base64 als String serialisiert waren
        /// </summary>
        [DataContract]
        public class LicenseFilesResponseOld
        {
            /// <summary>
            /// Each *String property holds the raw JSON value, and the matching [IgnoreDataMember]
            /// property converts it anew on every read.
            /// </summary>
            [DataMember()]
            public int AddressId { get; set; }

            [DataMember(Name = "Version")]
            public string VersionString { get; set; }

            /// <summary>
            /// Converted through the ToVersion extension each time it is read.
            /// </summary>
            [IgnoreDataMember]
            public Version Version => VersionString.ToVersion();

            [DataMember(Name = "LastWriteTime")]
            public string LastWriteTimeString { get; set; }
            [IgnoreDataMember]
            public DateTime LastWriteTime => DateTime.Parse(LastWriteTimeString);

            [DataMember(Name = "DatFile")]
            public string DatFileString { get; set; }
            /// <summary>
            /// Convert.FromBase64String throws ArgumentNullException when the JSON lacks DatFile.
            /// btnConnect_Click relies on this to detect a missing file.
            /// </summary>
            [IgnoreDataMember]
            public byte[] DatFile => Convert.FromBase64String(DatFileString);

            [DataMember(Name = "TxtFile")]
            public string TxtFileString { get; set; }
            [IgnoreDataMember]
            public byte[] TxtFile => Convert.FromBase64String(TxtFileString);

            [DataMember(Name = "HardlogFile")]
            public string HardlogFileString { get; set; }
            [IgnoreDataMember]
            public byte[] HardlogFile => Convert.FromBase64String(HardlogFileString);
        }

        /// <summary>
        /// With [DataContract] and no [DataMember] on any property, the data contract serializers
        /// read and write none of these properties.
        /// </summary>
        [DataContract]
        public class LicenseFilesResponse
        {
            public int AddressId { get; set; }

            public Version Version { get; set; }

            public DateTime LastWriteTime { get; set; }

            public byte[] DatFile { get; set; }

            public byte[] TxtFile { get; set; }

            public byte[] HardlogFile { get; set; }
        }

        /// <summary>
        /// One proxy dialog is kept for the form's lifetime, so settings entered once stay in
        /// effect for every later connect attempt.
        /// </summary>
        private frmLogin_Proxy frmLogin_Proxy = new frmLogin_Proxy();

        public frmLogin(Version RequestedVersion)
        {
            // Controls must exist before any field or handler touches them.
            InitializeComponent();

            // Passes the shared main form on to the download dialog's static field.
            frm_nlbinst.frm1 = _frm1;

            requestedversion = RequestedVersion;
        }

        private void frmLogin_Load(object sender, EventArgs e)
        {
            // Clears any selection in the read-only heading box.
            txtHinweis.Select(0, 0);
            // Throws if frm1 was not set before the form loaded.
            Console.WriteLine(_frm1.InstallmodeValue);

            // The proxy dialog needs the main form before it is first shown through btnProxy.
            frmLogin_Proxy.frm1 = _frm1;
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            // Setting DialogResult before Close lets the caller of ShowDialog see Cancel.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A fresh frmindex, not the shared _frm1, runs the install-mode and D29A.TXT steps and
            // is disposed right after.
            frmindex frm = new frmindex();
            frm.setinstallmode();
            frm.D29aTXTInfo();
            frm.Dispose();
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Returns true if any field of the selected login method is empty. Every field is checked,
        /// so focus ends on the last empty one in check order. For example, with both AbsenderID
        /// fields empty, focus lands on the password box. Text made only of spaces counts as
        /// filled.
        /// </summary>
        private bool checkIfEmpty()
        {
            bool isEmpty = false;
            if (rbtnAbsenderIDPasswort.Checked)
            {
                if (txtAbsenderIDAbsenderID.Text == String.Empty)
                {
                    txtAbsenderIDAbsenderID.Focus();
                    isEmpty = true;
                }
                if (txtPasswortAbsenderID.Text == String.Empty)
                {
                    txtPasswortAbsenderID.Focus();
                    isEmpty = true;
                }
            }
            else
            {
                // Any state other than the AbsenderID radio button is treated as the organisation
                // login, including neither button being checked.
                if (txtMailOrga.Text == String.Empty)
                {
                    txtMailOrga.Focus();
                    isEmpty = true;
                }
                if (txtPassowortOrga.Text == String.Empty)
                {
                    txtPassowortOrga.Focus();
                    isEmpty = true;
                }
                if (txtKundennummerOrga.Text == String.Empty)
                {
                    txtKundennummerOrga.Focus();
                    isEmpty = true;
                }
            }

            return isEmpty;
        }

        /// <summary>
        /// Anhang: Post-Request-Aufruf
        /// JSON-Serialisierung-Hilfe: https://stackoverflow.com/a/1261647
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConnect_Click(object sender, EventArgs e)
        {
            // clsDownload needs the main form before DownloadDoku calls GetSingleFile.
            clsDownload.frm1 = _frm1;

            if (checkIfEmpty())
            {
                MessageBox.Show("Bitte füllen Sie alle benötigten Felder für die Anmeldung aus.");
                return;
            }
            try
            {
                // Old license files are removed first so a failed download cannot leave stale ones
                // in place. File.Delete does not throw for a missing file, so only locked files or
                // access errors stop the process here.
                File.Delete(Path.Combine(_frm1.ApplicationStartupPath, "D29A.DAT"));
            }
            catch (Exception ex3)
            {
                MessageBox.Show(ex3.Message);
                return;
            }
            try
            {
                File.Delete(Path.Combine(_frm1.ApplicationStartupPath, "D29A.TXT"));
            }
            catch (Exception ex4)
            {
                MessageBox.Show(ex4.Message);
                return;
            }
            try
            {
                File.Delete(Path.Combine(_frm1.ApplicationStartupPath, "BHARDLOG.DLL"));
            }
            catch (Exception ex2)
            {
                MessageBox.Show(ex2.Message);
                return;
            }

            try
            {
                // Probes reachability before building the request. If the probe fails, only a hint
                // about connection, firewall and proxy is shown.
                if (!InternetCheckConnectionTest())
                {
                    MessageBox.Show("Es konnte keine Verbindung zu '" + shorturl + "' aufgebaut werden.\nBitte überprüfen Sie Ihre Internetverbindung.\n\nSollte das Problem bestehen bleiben, überprüfen Sie die Einstellungen der Firewall/Antivirenprogramme.\n\nFalls Sie in einem Netzwerk arbeiten müssen ggf. Proxy-Einstellungen vorgenommen werden.\nDie Angaben dafür erhalten Sie von Ihrem Administrator.");
                }
                else
                {
                    WebProxy proxyObject;
                    {
                        var values = new NameValueCollection();

                        if (rbtnAbsenderIDPasswort.Checked)
                        {
                            // UriBuilder keeps the rest of longurl and only the query is replaced.
                            // Port -1 drops an explicit port from the text, and ParseQueryString
                            // URL-encodes the values when turned back into a string.
                            var ub = new UriBuilder(longurl);
                            var queryAbsenderIDPasswort = HttpUtility.ParseQueryString(ub.Query);
                            queryAbsenderIDPasswort["senderID"] = txtAbsenderIDAbsenderID.Text.Trim();
                            queryAbsenderIDPasswort["password"] = txtPasswortAbsenderID.Text;
                            queryAbsenderIDPasswort["version"] = requestedversion.ToString(2);
                            ub.Scheme = "https:";
                            ub.Port = -1;
                            ub.Query = queryAbsenderIDPasswort.ToString();
                            longurl = ub.ToString();

                            // These name/value pairs form the URL-encoded POST body that
                            // UploadValues sends. Here the password is sent untrimmed, while the
                            // ID is trimmed.
                            values.Add("senderId", txtAbsenderIDAbsenderID.Text.Trim());
                            values.Add("password", txtPasswortAbsenderID.Text.Trim());
                            values.Add("version", requestedversion.ToString(2));
                        }
                        else
                        {
                            var ub = new UriBuilder(longurl);
                            var queryOrga = HttpUtility.ParseQueryString(ub.Query);
                            queryOrga["username"] = txtMailOrga.Text.Trim();
                            queryOrga["password"] = txtPassowortOrga.Text.Trim();
                            queryOrga["customerid"] = txtKundennummerOrga.Text.Trim();
                            queryOrga["version"] = requestedversion.ToString(2);
                            ub.Scheme = "https:";
                            ub.Port = -1;
                            ub.Query = queryOrga.ToString();
                            longurl = ub.ToString();

                            // In organisation mode every value, the password included, is trimmed
                            // before sending.
                            values.Add("username", txtMailOrga.Text.Trim());
                            values.Add("password", txtPassowortOrga.Text.Trim());
                            values.Add("customerid", txtKundennummerOrga.Text.Trim());
                            values.Add("version", requestedversion.ToString(2));
                        }

                        try
                        {
                            using (var client = new WebClient())
                            {
                                // Set before UploadValues so the TLS choice applies to this
                                // request.
                                ServicePointManager.SecurityProtocol = Tls12;
                                //################ PROXY ################
                                //Proxy-Einstellungen

                                if (frmLogin_Proxy.chkProxyIsChecked == true)
                                {
                                    //Proxy an/checked
                                    proxyObject = new WebProxy(frmLogin_Proxy.ProxyIP, Convert.ToInt32(frmLogin_Proxy.ProxyPort));
                                    //##################################
                                    //Benutzer und Kennwort für den Proxyserver
                                    if (frmLogin_Proxy.chkProxyAnmeldungIsChecked == true)
                                    {
                                        //Proxyanmeldung an/checked
                                        proxyObject.Credentials = new NetworkCredential(frmLogin_Proxy.ProxyUser, frmLogin_Proxy.ProxyPassword);
                                    }
                                    // Without the proxy checkbox, WebClient keeps its default
                                    // proxy.
                                    client.Proxy = proxyObject;
                                }
                                //################ PROXY ################

                                var result = client.UploadValues(longurlNeu, "POST", values);

                                // The reply is always decoded with the old format, where each file
                                // arrives as a Base64 string.
                                LicenseFilesResponseOld licenseFilesResponse = new LicenseFilesResponseOld();
                                using (MemoryStream memoryStream = new MemoryStream(result))
                                {
                                    licenseFilesResponse = (LicenseFilesResponseOld)new DataContractJsonSerializer(licenseFilesResponse.GetType()).ReadObject(memoryStream);
                                }

                                try
                                {
                                    // A missing DatFile makes FromBase64String throw
                                    // ArgumentNullException, which this ArgumentException handler
                                    // catches because it derives from it. The download stops at
                                    // that point, and the later files are not written.
                                    File.WriteAllBytes(Path.Combine(_frm1.ApplicationStartupPath, "D29A.DAT"), licenseFilesResponse.DatFile);
                                }
                                catch (ArgumentException) //if the is no D29A.DAT on Server
                                {
                                    MessageBox.Show("Keine Lizenzdatei 'D29A.DAT' für Version " + requestedversion.ToString(2) + " verfügbar." + "\n\nBitte melden Sie das Problem dem zendania-Support.");
                                    return;
                                }

                                try
                                {
                                    File.WriteAllBytes(Path.Combine(_frm1.ApplicationStartupPath, "D29A.TXT"), licenseFilesResponse.TxtFile);
                                }
                                catch (ArgumentException) //if the is no D29A.TXT on Server
                                {
                                    MessageBox.Show("Keine LizenzDatei 'D29A.TXT' für Version " + requestedversion.ToString(2) + " verfügbar." + "\n\nBitte melden Sie das Problem dem zendania-Support.");
                                    return;
                                }

                                try
                                {
                                    // Same null case as above, caught here by its exact type.
                                    File.WriteAllBytes(Path.Combine(_frm1.ApplicationStartupPath, "BHARDLOG.DLL"), licenseFilesResponse.HardlogFile);
                                }
                                catch (ArgumentNullException) //if the are no BHARDLOG.DLL on Server
                                {
                                    MessageBox.Show("Keine LizenzDatei 'BHardlog.dll' für Version " + requestedversion.ToString(2) + " verfügbar." + "\n\nBitte melden Sie das Problem dem zendania-Support.");
                                    return;
                                }

                                // Runs only after all three files were written, so the main form
                                // reads the new D29A.TXT.
                                _frm1.setinstallmode();
                                _frm1.D29aTXTInfo();
                                Console.WriteLine(_frm1.PSQLStringD29A);
                                Console.WriteLine(_frm1.PSQLAnzahl);

                                // Documentation download errors are only logged inside
                                // DownloadDoku and do not stop the install steps that follow.
                                DownloadDoku();

                                _frm1.zendaniaPreInst();

                                try
                                {
                                    DirectoryInfo dinfo = new DirectoryInfo(_frm1.ApplicationStartupPath);
                                    // Throws if the startup folder has fewer than two parent
                                    // levels; that exception is caught below like any
                                    // download-dialog failure.
                                    Console.WriteLine(dinfo.Parent.Parent.FullName);

                                    frm_nlbinst frmx = new frm_nlbinst("Download der Installationsdateien", false, requestedversion);
                                    frm_nlbinst.frm1 = _frm1;
                                    // Abort from the download dialog leaves this form open without
                                    // a success message.
                                    if (frmx.ShowDialog() == DialogResult.Abort)
                                    {
                                        return;
                                    }
                                }
                                catch (Exception ex2)
                                {
                                    Logger.Warn("Problem beim Verbinden mit dem Download-Server: " + ex2.Message);
                                    MessageBox.Show("Problem beim Verbinden mit dem Download-Server: " + ex2.Message);
                                    return;
                                }

                                // Reached only when every step above finished; then the dialog
                                // closes with OK.
                                MessageBox.Show("Die erforderlichen Dateien für die Installation wurden erfolgreich heruntergeladen." + "\n\nSie können nun die Installation starten.");

                                _frm1.OnlineInstallation = false;
                                DialogResult = DialogResult.OK;
                                Close();
                            }
                        }
                        catch (WebException ex)
                        {
                            // Starts from the exception message, and any server response body is
                            // appended to it.
                            string errorResponse = ex.Message + " ";

                            if (ex.Response != null)
                            {
                                using (WebResponse response = ex.Response)
                                {
                                    var httpResponse = (HttpWebResponse)response;
                                    using (var data = new StreamReader(response.GetResponseStream()))
                                    {
                                        errorResponse = errorResponse + data.ReadToEnd();
                                    }

                                    // Every branch of this switch returns, so the logging below
                                    // runs only when the WebException carried no response.
                                    switch ((int)httpResponse.StatusCode)
                                    {
                                        case 404:
                                            MessageBox.Show("Die Lizenz ist (noch) nicht für die Verwendung der Version " + requestedversion.ToString(2) + " freigeschaltet.\n\nBitte versuchen Sie es später noch einmal.");
                                            return;
                                        // 449 is the server's code for a password that must be
                                        // changed before the first login.
                                        case 449:
                                            MessageBox.Show("Das Passwort muss vor der ersten Anmeldung geändert werden." + "\nBitte beachten Sie die Schritte, die Sie in der 1. Mail von der zendania zum Anlegen der Organisation bekommen haben.");
                                            return;
                                        default:
                                            // Bad credentials are recognised by text in the body,
                                            // in German or English, compared in upper case.
                                            if (errorResponse.ToUpper().Contains("NICHT AUTORISIERT") || errorResponse.ToUpper().Contains("NOT AUTHORIZED"))
                                            {
                                                MessageBox.Show("Die Anmeldedaten sind nicht korrekt." + "\n\nBitte überprüfen Sie Ihre Eingaben." + "\n\nServerantwort: " + errorResponse);
                                            }
                                            else
                                            {
                                                MessageBox.Show("Beim Abholen der Lizenz ist ein Fehler aufgetreten:" + "\n\n " + errorResponse);
                                            }
                                            return;
                                    }
                                }
                            }
                            Logger.Error("Login: " + errorResponse);
                            MessageBox.Show(errorResponse);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches everything the inner handlers do not, such as JSON decoding or proxy
                // port conversion failures, and only shows the message.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Keeps the first item for each path, compared without case, and keeps the input order.
        /// For example, "a\x.pdf", "A\X.PDF", "b.pdf" gives "a\x.pdf", "b.pdf". Each item is
        /// compared with all kept ones, so the work grows with the square of the list length.
        /// </summary>
        public static List<clsDokuInstall> RemoveDuplicatePaths(List<clsDokuInstall> list2Sort)
        {
            List<clsDokuInstall> listNew = new List<clsDokuInstall>();

            foreach (clsDokuInstall item in list2Sort)
            {
                Console.WriteLine(item.PathAndFile);
                Boolean isDuplicate = false;
                foreach (var item2 in listNew)
                {
                    if (item.PathAndFile.ToUpper() == item2.PathAndFile.ToUpper())
                    {
                        isDuplicate = true;
                        break;
                    }
                }
                if (isDuplicate == false)
                {
                    listNew.Add(item);
                }
            }

            return listNew;
        }

        /// <summary>
        /// Downloads each unique documentation file for the requested version to the same relative
        /// path under the startup folder. The first exception ends the loop and is only logged, so
        /// the remaining files are skipped without any message to the user.
        /// </summary>
        public void DownloadDoku()
        {
            try
            {
                List<clsDokuInstall> list = clsDokuInstall.clsDokus();

                foreach (var item in RemoveDuplicatePaths(list))
                {
                    clsDownload.GetSingleFile(requestedversion, item.PathAndFile, Path.Combine(_frm1.ApplicationStartupPath, item.PathAndFile));
                }

            }
            catch (Exception ex)
            {
                Logger.Error("Download-Exception: " + ex.Message);
            }
        }

        /// <summary>
        ///  Prüft ob ein Internetzugang vorhanden ist
        /// </summary>
        /// <returns>false if no connection true if there is</returns>
        private static bool InternetCheckConnectionTest()
        {
            // Flag 1 is the WinINet force-connection flag. The second host is tried only when the
            // license server check fails, so either host answering counts as online.
            return (InternetCheckConnection(longurl, 1, 0) || InternetCheckConnection("http://www.t-online.de/", 1, 0));
        }

        /// <summary>
        /// UTF-8 then Base64; for example "Hi" gives "SGk=".
        /// </summary>
        public static string Base64Encode(string plainText)
        {
            var plainTextBytes = Encoding.UTF8.GetBytes(plainText);
            return Convert.ToBase64String(plainTextBytes);
        }

        /// <summary>
        /// Throws FormatException for text that is not valid Base64.
        /// </summary>
        public static string Base64Decode(string base64EncodedData)
        {
            var base64EncodedBytes = Convert.FromBase64String(base64EncodedData);
            return Encoding.UTF8.GetString(base64EncodedBytes);
        }

        /// <summary>
        /// Shared by both show-password checkboxes, one on CheckedChanged and one on
        /// CheckStateChanged. The selected radio button, not the sender, decides which password box
        /// it changes.
        /// </summary>
        private void chkPasswortKlartext_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnAbsenderIDPasswort.Checked)
            {
                if (chkPasswortAbsenderIDKlartext.Checked)
                    txtPasswortAbsenderID.UseSystemPasswordChar = false;
                else
                    txtPasswortAbsenderID.UseSystemPasswordChar = true;
            }
            else
            {
                if (chkPasswortAnzeigenOrga.Checked)
                    txtPassowortOrga.UseSystemPasswordChar = false;
                else
                    txtPassowortOrga.UseSystemPasswordChar = true;
            }
        }

        /// <summary>
        /// Offline path: copies the three license files from a chosen folder into the temp folder,
        /// not the startup folder used by the online download.
        /// </summary>
        private void btnLadenOrdner_Click(object sender, EventArgs e)
        {
            try
            {
                // Deleting first is needed because File.Copy below does not overwrite existing
                // files.
                File.Delete(Path.Combine(Path.GetTempPath(), "D29A.DAT"));
            }
            catch (Exception ex3)
            {
                MessageBox.Show(ex3.Message);
                return;
            }
            try
            {
                File.Delete(Path.Combine(Path.GetTempPath(), "D29A.TXT"));
            }
            catch (Exception ex4)
            {
                MessageBox.Show(ex4.Message);
                return;
            }
            try
            {
                File.Delete(Path.Combine(Path.GetTempPath(), "BHARDLOG.DLL"));
            }
            catch (Exception ex2)
            {
                MessageBox.Show(ex2.Message);
                return;
            }

            FolderBrowserDialog FBD = new FolderBrowserDialog()
            {
                ShowNewFolderButton = false,
                Description = "Bitte das Laufwerk oder den Ordner angeben, der die heruntergeladenen Lizenzdateien enthält"
            };
            // The dialog result is not used to decide; the three existence checks on SelectedPath
            // gate the copy.
            FBD.ShowDialog();
            // One message is shown for each missing file, and no file is copied unless all three
            // are found.
            var allFilesFound = true;
            if (!File.Exists(Path.Combine(FBD.SelectedPath, "D29A.TXT")))
            {
                allFilesFound = false;
                MessageBox.Show("Der ausgewählte Ordner enthält keine D29A.TXT.");
            }
            if (!File.Exists(Path.Combine(FBD.SelectedPath, "D29A.DAT")))
            {
                allFilesFound = false;
                MessageBox.Show("Der ausgewählte Ordner enthält keine D29A.DAT.");
            }
            if (!File.Exists(Path.Combine(FBD.SelectedPath, "BHARDLOG.DLL")))
            {
                allFilesFound = false;
                MessageBox.Show("Der ausgewählte Ordner enthält keine BHARDLOG.DLL.");
            }
            if (allFilesFound)
            {
                try
                {
                    // If a copy fails midway, the files copied before it stay in the temp folder.
                    File.Copy(Path.Combine(FBD.SelectedPath, "D29A.DAT"), Path.Combine(Path.GetTempPath(), "D29A.DAT"));
                    File.Copy(Path.Combine(FBD.SelectedPath, "D29A.TXT"), Path.Combine(Path.GetTempPath(), "D29A.TXT"));
                    File.Copy(Path.Combine(FBD.SelectedPath, "BHARDLOG.DLL"), Path.Combine(Path.GetTempPath(), "BHARDLOG.DLL"));
                    MessageBox.Show("Die erforderlichen Lizenzdateien für die Installation wurden erfolgreich kopiert." + "\n\nBitte schliessen Sie dieses Meldungsfenster mit 'OK' und klicken danach auf 'Weiter', um die Installation fortzusetzen.");
                }
                catch (Exception ex2)
                {
                    MessageBox.Show(ex2.Message, "Fehler beim Kopieren der Lizenzdateien");
                }
            }
        }

        private void txtHinweis_Enter(object sender, EventArgs e)
        {
            // Disabling the focused read-only box pushes focus on to another control, so the
            // heading cannot hold the cursor.
            txtHinweis.Enabled = false;
            txtHinweis.Enabled = true;
        }

        private void frmLogin_Shown(object sender, EventArgs e)
        {
        }

        private void llblTeamviewer_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Uses the link handler of a new, separate frmindex instance rather than the shared
            // one.
            frmindex frm = new frmindex();
            frm.llblTeamviewer_LinkClicked(sender, e);
        }

        private void btnProxy_Click(object sender, EventArgs e)
        {
            // Shows the kept proxy dialog; its settings are read on the next connect click.
            frmLogin_Proxy.ShowDialog();
        }

        /// <summary>
        /// The handler does not test Checked, so it also runs when this button is being unchecked.
        /// </summary>
        private void rbtnAbsenderIDPasswort_CheckedChanged(object sender, EventArgs e)
        {
            // All three group boxes share one position, and only the one for the chosen method is
            // shown.
            grpBoxEmpty.Visible = false;
            grpBoxLoginOrga.Visible = false;
            grpBoxLoginAbsenderID.Enabled = true;
            grpBoxLoginAbsenderID.Visible = true;

            // With a debugger attached, the fields are pre-filled with placeholder values.
            if (Debugger.IsAttached)
            {
                txtAbsenderIDAbsenderID.Text = "12345678";
                txtPasswortAbsenderID.Text = "<your-password>";
            }

            txtAbsenderIDAbsenderID.Focus();
        }

        /// <summary>
        /// Mirror of the AbsenderID handler for the organisation login box.
        /// </summary>
        private void rbtnOrganisation_CheckedChanged(object sender, EventArgs e)
        {
            grpBoxEmpty.Visible = false;
            grpBoxLoginAbsenderID.Visible = false;
            grpBoxLoginOrga.Enabled = true;
            grpBoxLoginOrga.Visible = true;

            if (Debugger.IsAttached)
            {
                txtMailOrga.Text = "<your-email@mail.example>";
                txtPassowortOrga.Text = "<your-password>";
                txtKundennummerOrga.Text = "12345678";
            }
            // Puts the cursor in the first field of the organisation form.
            txtMailOrga.Focus();
        }
    }
}
