using System;
using System.Windows.Forms;

namespace zenneRa
{
    /// <summary>
    /// Proxy settings for the licence log-on; the values live as long as the login dialog's
    /// instance of this form.
    /// </summary>
    public partial class frmLogin_Proxy : Form
    {
        private static frmindex _frm1;

        public static frmindex frm1
        {
            set => _frm1 = value;
        }

        public bool chkProxyIsChecked => chkProxy.Checked;
        public string ProxyIP => txtProxyServer.Text.Trim();
        public string ProxyPort => txtProxyPort.Text.Trim();
        public bool chkProxyAnmeldungIsChecked => chkProxyAnmeldung.Checked;
        public string ProxyUser => txtProxyBenutzer.Text;
        public string ProxyPassword => txtProxyPasswort.Text;

        /// <summary>
        /// The values last confirmed with OK (at first those of the designer).
        /// </summary>
        private (bool, string, string, bool, string, string) bestaetigt;

        private (bool, string, string, bool, string, string) Werte
        {
            get => (chkProxy.Checked, txtProxyServer.Text, txtProxyPort.Text, chkProxyAnmeldung.Checked, txtProxyBenutzer.Text, txtProxyPasswort.Text);
            set => (chkProxy.Checked, txtProxyServer.Text, txtProxyPort.Text, chkProxyAnmeldung.Checked, txtProxyBenutzer.Text, txtProxyPasswort.Text) = value;
        }

        public frmLogin_Proxy()
        {
            InitializeComponent();
            bestaetigt = Werte;
        }

        /// <summary>
        /// OK keeps what was entered; Abbrechen (or closing) puts back the values the dialog was
        /// opened with.
        /// </summary>
        private void frmLogin_Proxy_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                bestaetigt = Werte;
            }
            else
            {
                Werte = bestaetigt;
            }
        }

        private void chkProxy_CheckedChanged(object sender, EventArgs e)
        {
            grpBoxProxy.Enabled = chkProxy.Checked;
        }

        private void chkProxyAnmeldung_CheckedChanged(object sender, EventArgs e)
        {
            txtProxyBenutzer.Enabled = chkProxyAnmeldung.Checked;
            txtProxyPasswort.Enabled = chkProxyAnmeldung.Checked;
        }
    }
}
