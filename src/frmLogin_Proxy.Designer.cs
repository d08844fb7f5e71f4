namespace zenneRa
{
    partial class frmLogin_Proxy
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckBox chkProxy;
        private System.Windows.Forms.Label lblProxyServer;
        private System.Windows.Forms.TextBox txtProxyServer;
        private System.Windows.Forms.Label lblProxyPort;
        private System.Windows.Forms.TextBox txtProxyPort;
        private System.Windows.Forms.CheckBox chkProxyAnmeldung;
        private System.Windows.Forms.Label lblProxyBenutzer;
        private System.Windows.Forms.TextBox txtProxyBenutzer;
        private System.Windows.Forms.Label lblProxyPasswort;
        private System.Windows.Forms.TextBox txtProxyPasswort;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnAbbrechen;
        private System.Windows.Forms.GroupBox grpBoxProxy;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkProxy = new System.Windows.Forms.CheckBox();
            this.lblProxyServer = new System.Windows.Forms.Label();
            this.txtProxyServer = new System.Windows.Forms.TextBox();
            this.lblProxyPort = new System.Windows.Forms.Label();
            this.txtProxyPort = new System.Windows.Forms.TextBox();
            this.chkProxyAnmeldung = new System.Windows.Forms.CheckBox();
            this.lblProxyBenutzer = new System.Windows.Forms.Label();
            this.txtProxyBenutzer = new System.Windows.Forms.TextBox();
            this.lblProxyPasswort = new System.Windows.Forms.Label();
            this.txtProxyPasswort = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnAbbrechen = new System.Windows.Forms.Button();
            this.grpBoxProxy = new System.Windows.Forms.GroupBox();
            this.grpBoxProxy.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkProxy
            // 
            this.chkProxy.AutoSize = true;
            this.chkProxy.Location = new System.Drawing.Point(12, 12);
            this.chkProxy.Name = "chkProxy";
            this.chkProxy.Size = new System.Drawing.Size(200, 17);
            this.chkProxy.TabIndex = 0;
            this.chkProxy.Text = "Proxy verwenden";
            this.chkProxy.UseVisualStyleBackColor = true;
            this.chkProxy.CheckedChanged += new System.EventHandler(this.chkProxy_CheckedChanged);
            // 
            // lblProxyServer
            // 
            this.lblProxyServer.Location = new System.Drawing.Point(6, 22);
            this.lblProxyServer.Name = "lblProxyServer";
            this.lblProxyServer.Size = new System.Drawing.Size(50, 13);
            this.lblProxyServer.TabIndex = 1;
            this.lblProxyServer.AutoSize = true;
            this.lblProxyServer.Text = "Server:";
            // 
            // txtProxyServer
            // 
            this.txtProxyServer.Location = new System.Drawing.Point(100, 19);
            this.txtProxyServer.Name = "txtProxyServer";
            this.txtProxyServer.Size = new System.Drawing.Size(180, 20);
            this.txtProxyServer.TabIndex = 2;
            // 
            // lblProxyPort
            // 
            this.lblProxyPort.Location = new System.Drawing.Point(6, 48);
            this.lblProxyPort.Name = "lblProxyPort";
            this.lblProxyPort.Size = new System.Drawing.Size(50, 13);
            this.lblProxyPort.TabIndex = 3;
            this.lblProxyPort.AutoSize = true;
            this.lblProxyPort.Text = "Port:";
            // 
            // txtProxyPort
            // 
            this.txtProxyPort.Location = new System.Drawing.Point(100, 45);
            this.txtProxyPort.Name = "txtProxyPort";
            this.txtProxyPort.Size = new System.Drawing.Size(60, 20);
            this.txtProxyPort.TabIndex = 4;
            // 
            // chkProxyAnmeldung
            // 
            this.chkProxyAnmeldung.AutoSize = true;
            this.chkProxyAnmeldung.Location = new System.Drawing.Point(9, 74);
            this.chkProxyAnmeldung.Name = "chkProxyAnmeldung";
            this.chkProxyAnmeldung.Size = new System.Drawing.Size(250, 17);
            this.chkProxyAnmeldung.TabIndex = 5;
            this.chkProxyAnmeldung.Text = "Proxy erfordert eine Anmeldung";
            this.chkProxyAnmeldung.UseVisualStyleBackColor = true;
            this.chkProxyAnmeldung.CheckedChanged += new System.EventHandler(this.chkProxyAnmeldung_CheckedChanged);
            // 
            // lblProxyBenutzer
            // 
            this.lblProxyBenutzer.Location = new System.Drawing.Point(6, 100);
            this.lblProxyBenutzer.Name = "lblProxyBenutzer";
            this.lblProxyBenutzer.Size = new System.Drawing.Size(60, 13);
            this.lblProxyBenutzer.TabIndex = 6;
            this.lblProxyBenutzer.AutoSize = true;
            this.lblProxyBenutzer.Text = "Benutzer:";
            // 
            // txtProxyBenutzer
            // 
            this.txtProxyBenutzer.Location = new System.Drawing.Point(100, 97);
            this.txtProxyBenutzer.Name = "txtProxyBenutzer";
            this.txtProxyBenutzer.Size = new System.Drawing.Size(180, 20);
            this.txtProxyBenutzer.TabIndex = 7;
            this.txtProxyBenutzer.Enabled = false;
            // 
            // lblProxyPasswort
            // 
            this.lblProxyPasswort.Location = new System.Drawing.Point(6, 126);
            this.lblProxyPasswort.Name = "lblProxyPasswort";
            this.lblProxyPasswort.Size = new System.Drawing.Size(60, 13);
            this.lblProxyPasswort.TabIndex = 8;
            this.lblProxyPasswort.AutoSize = true;
            this.lblProxyPasswort.Text = "Passwort:";
            // 
            // txtProxyPasswort
            // 
            this.txtProxyPasswort.Location = new System.Drawing.Point(100, 123);
            this.txtProxyPasswort.Name = "txtProxyPasswort";
            this.txtProxyPasswort.Size = new System.Drawing.Size(180, 20);
            this.txtProxyPasswort.TabIndex = 9;
            this.txtProxyPasswort.Enabled = false;
            this.txtProxyPasswort.UseSystemPasswordChar = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(132, 198);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 10;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.Location = new System.Drawing.Point(213, 198);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(84, 25);
            this.btnAbbrechen.TabIndex = 11;
            this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbbrechen.Text = "Abbrechen";
            this.btnAbbrechen.UseVisualStyleBackColor = true;
            // 
            // grpBoxProxy
            // 
            this.grpBoxProxy.Controls.Add(this.lblProxyServer);
            this.grpBoxProxy.Controls.Add(this.txtProxyServer);
            this.grpBoxProxy.Controls.Add(this.lblProxyPort);
            this.grpBoxProxy.Controls.Add(this.txtProxyPort);
            this.grpBoxProxy.Controls.Add(this.chkProxyAnmeldung);
            this.grpBoxProxy.Controls.Add(this.lblProxyBenutzer);
            this.grpBoxProxy.Controls.Add(this.txtProxyBenutzer);
            this.grpBoxProxy.Controls.Add(this.lblProxyPasswort);
            this.grpBoxProxy.Controls.Add(this.txtProxyPasswort);
            this.grpBoxProxy.Enabled = false;
            this.grpBoxProxy.Location = new System.Drawing.Point(12, 38);
            this.grpBoxProxy.Name = "grpBoxProxy";
            this.grpBoxProxy.Size = new System.Drawing.Size(290, 152);
            this.grpBoxProxy.TabIndex = 20;
            this.grpBoxProxy.TabStop = false;
            this.grpBoxProxy.Text = "Proxy-Server";
            // 
            // frmLogin_Proxy
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnAbbrechen;
            this.ClientSize = new System.Drawing.Size(314, 235);
            this.Controls.Add(this.btnAbbrechen);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpBoxProxy);
            this.Controls.Add(this.chkProxy);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLogin_Proxy";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Proxy-Einstellungen";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLogin_Proxy_FormClosing);
            this.grpBoxProxy.ResumeLayout(false);
            this.grpBoxProxy.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
