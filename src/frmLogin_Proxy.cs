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

        public frmLogin_Proxy()
        {
            InitializeComponent();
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
