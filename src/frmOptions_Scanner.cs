/*
 * Lets the user pick one supported scanner model and fetches its software. Choosing a model
 * enables the download button. On click, four models only open their support page in the default
 * browser, while the other two download files from network folders through clsDownload, with
 * progress shown in the form's two label and bar pairs. The static frm1 reference, set by the
 * caller, supplies the install path and the program version. Driver files go to the user's
 * Downloads folder, which is opened afterwards if any download reported success.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace zenneRa
{
    public partial class frmOptions_Scanner : Form
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Static, so one assignment is shared by every instance; btnDownload_Click dereferences
        /// it, so it must be set before a download click.
        /// </summary>
        private static frmindex _frm1;
        /// <summary>
        /// Null until CheckedChanged first runs; the download button starts disabled and is only
        /// enabled there, so a click always finds a selection.
        /// </summary>
        private RadioButton selectedbutton;
        public static frmindex frm1
        {
            set { _frm1 = value; }
        }
        public frmOptions_Scanner()
        {
            InitializeComponent();
        }

        private void frmOptions_Scanner_Load(object sender, EventArgs e)
        {

        }

        private void CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both for the button losing the check and for the one gaining
            // it, so the checked button is looked up instead of taking sender.
            selectedbutton = grpBoxScanner.Controls.OfType<RadioButton>().FirstOrDefault(n => n.Checked);
            btnDownload.Enabled = true;
        }

        private void frmOptions_Scanner_Shown(object sender, EventArgs e)
        {
            // The designer starts every button with AutoCheck off, so none can become checked
            // before the form is shown; this turns it on. Each child of the group box is cast to
            // RadioButton, so any other control placed there would throw here.
            foreach(var item in grpBoxScanner.Controls)
            {
                var rdbtn = (RadioButton)item;
                rdbtn.AutoCheck = true;
            }
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            string netzwerkpfad=string.Empty;
            string pvswinstpfad = _frm1.Path2PVSWINST;
            // Goes one level up, e.g. C:\Apps\PVSWINST gives C:\Apps; the FI7030 configuration
            // folders are stored there.
            pvswinstpfad = Directory.GetParent(pvswinstpfad).FullName;
            string downloadfolderpath = string.Empty;

            try { 
            downloadfolderpath = clsShell32.GetUserDownloadFolder();
            }
            catch (Exception ex)
            {
                // Only the message is shown; downloadfolderpath stays empty, so the check below
                // ends the click.
                MessageBox.Show(ex.Message);
            }

            // An unresolved Downloads folder ends the click.
            if (downloadfolderpath == string.Empty) { return; }

            // Gets one entry per download attempt; it stays empty for the browser-only models,
            // which skips the whole download block below.
            var Erfolgsliste = new List<bool>();

            switch (selectedbutton.Name)
            {
                
                // Browser-only models: Process.Start hands the address to the shell, and any
                // failure is swallowed without a message.
                case "rdbtnADS2700":
                    try
                    {
                        Process.Start("https://www.brother.de/support/ads-2700w/downloads");
                    }
                    catch { }
                    break;
                case "rdbtn2800":
                    try
                    {
                        Process.Start("https://www.brother.de/support/ads-2800w/downloads");
                    }
                    catch { }
                    break;
                case "rdbtnADS4500":
                    try
                    {
                        Process.Start("https://www.brother.de/support/ads-4500w/downloads");
                    }
                    catch { }
                    break;
                case "rdbtnADS4700":
                    try
                    {
                        Process.Start("https://www.brother.de/support/ads-4700w/downloads");
                    }
                    catch { }
                    break;
                case "rdbtnFI7030":
                    netzwerkpfad = "PVSWINST/SCANSNAP/SCANSNAP_CONFIG";
                    // Two configuration folders are fetched into the parent of the install path;
                    // netzwerkpfad is then pointed at the driver folder for the common download
                    // below.
                    Erfolgsliste.Add(clsDownload.StartDownloadFolder(_frm1.GetProgrammVersion(), netzwerkpfad, pvswinstpfad, this, progBarDownloadFiles, lblFiles, progBarDownloadFile, lblFile, 0, true, false));
                    netzwerkpfad = "PVSWINST/SCANSNAP/SCANSNAP_CONFIG_FI";
                    Erfolgsliste.Add(clsDownload.StartDownloadFolder(_frm1.GetProgrammVersion(), netzwerkpfad, pvswinstpfad, this, progBarDownloadFiles, lblFiles, progBarDownloadFile, lblFile, 0, true, false));
                    netzwerkpfad = "Scannertreiber/Fujitsu FI7030";

                    break;
                case "rdbtnIX500":
                    netzwerkpfad = "Scannertreiber/Fujitsu IX500";
                    // Makes the list non-empty so the driver download below runs; only that
                    // download's result can show the success message.
                    Erfolgsliste.Add(false);
                    break;
            }

            if (Erfolgsliste.Count>0)
            {
                lblFile.Visible = true;
                lblFiles.Visible = true;
                // Every model reaching this point downloads the files of netzwerkpfad into the
                // Downloads folder; new Version() passes version 0.0.
                Erfolgsliste.Add(clsDownload.GetSingleFilesFromFolderAndDownload2Dest(new Version(),netzwerkpfad, downloadfolderpath, this, progBarDownloadFiles, lblFiles, progBarDownloadFile, lblFile, false));
                // Clears the progress display before the result message, so the next click starts
                // from empty bars and labels.
                lblFile.Text = string.Empty;
                lblFiles.Text = string.Empty;
                progBarDownloadFile.Value = 0;
                progBarDownloadFiles.Value = 0;
                // A single true counts as success, so for FI7030 one of its three downloads
                // succeeding is enough.
                if (Erfolgsliste.Contains(true))
                {
                    MessageBox.Show("Die Dateien wurden heruntergeladen und liegen im Ordner '" + downloadfolderpath + "'.");
                    // Starting a directory path opens it in the shell's file browser.
                    Process.Start(downloadfolderpath);
                }
                   
                else
                    MessageBox.Show("Die Dateien wurden NICHT heruntergeladen.");

                lblFile.Visible = false;
                lblFiles.Visible = false;
            }
        }
    }
}
