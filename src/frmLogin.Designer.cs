namespace zenneRa
{
    partial class frmLogin
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogin));
            this.txtHinweis = new System.Windows.Forms.TextBox();
            this.lblServer = new System.Windows.Forms.Label();
            this.lblPasswortAbsenderID = new System.Windows.Forms.Label();
            this.lblAbsenderIDAbsenderID = new System.Windows.Forms.Label();
            this.txtServer = new System.Windows.Forms.TextBox();
            this.txtAbsenderIDAbsenderID = new System.Windows.Forms.TextBox();
            this.txtPasswortAbsenderID = new System.Windows.Forms.TextBox();
            this.btnConnectAbsenderID = new System.Windows.Forms.Button();
            this.chkPasswortAbsenderIDKlartext = new System.Windows.Forms.CheckBox();
            this.grpBoxLoginAbsenderID = new System.Windows.Forms.GroupBox();
            this.btnLadenOrdner = new System.Windows.Forms.Button();
            this.btnProxy = new System.Windows.Forms.Button();
            this.grpBoxProxy = new System.Windows.Forms.GroupBox();
            this.grpBoxAnmeldeverfahren = new System.Windows.Forms.GroupBox();
            this.rbtnOrganisation = new System.Windows.Forms.RadioButton();
            this.rbtnAbsenderIDPasswort = new System.Windows.Forms.RadioButton();
            this.grpBoxLoginOrga = new System.Windows.Forms.GroupBox();
            this.btnConnectOrga = new System.Windows.Forms.Button();
            this.txtMailOrga = new System.Windows.Forms.TextBox();
            this.lblMailadresseOrga = new System.Windows.Forms.Label();
            this.lblKundenNummerOrga = new System.Windows.Forms.Label();
            this.chkPasswortAnzeigenOrga = new System.Windows.Forms.CheckBox();
            this.txtKundennummerOrga = new System.Windows.Forms.TextBox();
            this.lblPasswortOrga = new System.Windows.Forms.Label();
            this.txtPassowortOrga = new System.Windows.Forms.TextBox();
            this.grpBoxEmpty = new System.Windows.Forms.GroupBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnAbbrechen = new System.Windows.Forms.Button();
            this.llblTeamviewer = new System.Windows.Forms.LinkLabel();
            this.grpBoxLoginAbsenderID.SuspendLayout();
            this.grpBoxProxy.SuspendLayout();
            this.grpBoxAnmeldeverfahren.SuspendLayout();
            this.grpBoxLoginOrga.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtHinweis
            // 
            this.txtHinweis.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHinweis.Location = new System.Drawing.Point(12, 12);
            this.txtHinweis.Multiline = true;
            this.txtHinweis.Name = "txtHinweis";
            this.txtHinweis.ReadOnly = true;
            this.txtHinweis.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtHinweis.Size = new System.Drawing.Size(465, 29);
            this.txtHinweis.TabIndex = 0;
            this.txtHinweis.TabStop = false;
            this.txtHinweis.Text = "zendania-Installations-Assistent - Anmeldung und Download";
            this.txtHinweis.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtHinweis.Enter += new System.EventHandler(this.txtHinweis_Enter);
            // 
            // lblServer
            // 
            this.lblServer.AutoSize = true;
            this.lblServer.Location = new System.Drawing.Point(211, 492);
            this.lblServer.Name = "lblServer";
            this.lblServer.Size = new System.Drawing.Size(58, 13);
            this.lblServer.TabIndex = 4;
            this.lblServer.Text = "zendania-Server:";
            this.lblServer.Visible = false;
            // 
            // lblPasswortAbsenderID
            // 
            this.lblPasswortAbsenderID.AutoSize = true;
            this.lblPasswortAbsenderID.Location = new System.Drawing.Point(6, 72);
            this.lblPasswortAbsenderID.Name = "lblPasswortAbsenderID";
            this.lblPasswortAbsenderID.Size = new System.Drawing.Size(53, 13);
            this.lblPasswortAbsenderID.TabIndex = 5;
            this.lblPasswortAbsenderID.Text = "Passwort:";
            // 
            // lblAbsenderIDAbsenderID
            // 
            this.lblAbsenderIDAbsenderID.AutoSize = true;
            this.lblAbsenderIDAbsenderID.Location = new System.Drawing.Point(6, 45);
            this.lblAbsenderIDAbsenderID.Name = "lblAbsenderIDAbsenderID";
            this.lblAbsenderIDAbsenderID.Size = new System.Drawing.Size(66, 13);
            this.lblAbsenderIDAbsenderID.TabIndex = 6;
            this.lblAbsenderIDAbsenderID.Text = "AbsenderID:";
            // 
            // txtServer
            // 
            this.txtServer.Enabled = false;
            this.txtServer.Location = new System.Drawing.Point(270, 485);
            this.txtServer.Name = "txtServer";
            this.txtServer.Size = new System.Drawing.Size(195, 20);
            this.txtServer.TabIndex = 0;
            this.txtServer.Visible = false;
            // 
            // txtAbsenderIDAbsenderID
            // 
            this.txtAbsenderIDAbsenderID.Location = new System.Drawing.Point(138, 42);
            this.txtAbsenderIDAbsenderID.Name = "txtAbsenderIDAbsenderID";
            this.txtAbsenderIDAbsenderID.Size = new System.Drawing.Size(195, 20);
            this.txtAbsenderIDAbsenderID.TabIndex = 2;
            // 
            // txtPasswortAbsenderID
            // 
            this.txtPasswortAbsenderID.AcceptsReturn = true;
            this.txtPasswortAbsenderID.Location = new System.Drawing.Point(138, 69);
            this.txtPasswortAbsenderID.Name = "txtPasswortAbsenderID";
            this.txtPasswortAbsenderID.Size = new System.Drawing.Size(195, 20);
            this.txtPasswortAbsenderID.TabIndex = 3;
            this.txtPasswortAbsenderID.UseSystemPasswordChar = true;
            // 
            // btnConnectAbsenderID
            // 
            this.btnConnectAbsenderID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConnectAbsenderID.Location = new System.Drawing.Point(138, 118);
            this.btnConnectAbsenderID.Name = "btnConnectAbsenderID";
            this.btnConnectAbsenderID.Size = new System.Drawing.Size(195, 46);
            this.btnConnectAbsenderID.TabIndex = 4;
            this.btnConnectAbsenderID.Text = "Download starten";
            this.btnConnectAbsenderID.UseVisualStyleBackColor = true;
            this.btnConnectAbsenderID.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // chkPasswortAbsenderIDKlartext
            // 
            this.chkPasswortAbsenderIDKlartext.AutoSize = true;
            this.chkPasswortAbsenderIDKlartext.Location = new System.Drawing.Point(339, 71);
            this.chkPasswortAbsenderIDKlartext.Name = "chkPasswortAbsenderIDKlartext";
            this.chkPasswortAbsenderIDKlartext.Size = new System.Drawing.Size(115, 17);
            this.chkPasswortAbsenderIDKlartext.TabIndex = 99;
            this.chkPasswortAbsenderIDKlartext.TabStop = false;
            this.chkPasswortAbsenderIDKlartext.Text = "Passwort anzeigen";
            this.chkPasswortAbsenderIDKlartext.UseVisualStyleBackColor = true;
            this.chkPasswortAbsenderIDKlartext.CheckedChanged += new System.EventHandler(this.chkPasswortKlartext_CheckedChanged);
            // 
            // grpBoxLoginAbsenderID
            // 
            this.grpBoxLoginAbsenderID.Controls.Add(this.btnConnectAbsenderID);
            this.grpBoxLoginAbsenderID.Controls.Add(this.lblPasswortAbsenderID);
            this.grpBoxLoginAbsenderID.Controls.Add(this.chkPasswortAbsenderIDKlartext);
            this.grpBoxLoginAbsenderID.Controls.Add(this.txtPasswortAbsenderID);
            this.grpBoxLoginAbsenderID.Controls.Add(this.lblAbsenderIDAbsenderID);
            this.grpBoxLoginAbsenderID.Controls.Add(this.txtAbsenderIDAbsenderID);
            this.grpBoxLoginAbsenderID.Enabled = false;
            this.grpBoxLoginAbsenderID.Location = new System.Drawing.Point(12, 131);
            this.grpBoxLoginAbsenderID.Name = "grpBoxLoginAbsenderID";
            this.grpBoxLoginAbsenderID.Size = new System.Drawing.Size(466, 196);
            this.grpBoxLoginAbsenderID.TabIndex = 13;
            this.grpBoxLoginAbsenderID.TabStop = false;
            this.grpBoxLoginAbsenderID.Visible = false;
            // 
            // btnLadenOrdner
            // 
            this.btnLadenOrdner.Location = new System.Drawing.Point(67, 483);
            this.btnLadenOrdner.Name = "btnLadenOrdner";
            this.btnLadenOrdner.Size = new System.Drawing.Size(138, 30);
            this.btnLadenOrdner.TabIndex = 8;
            this.btnLadenOrdner.Text = "Laden aus Ordner";
            this.btnLadenOrdner.UseVisualStyleBackColor = true;
            this.btnLadenOrdner.Visible = false;
            this.btnLadenOrdner.Click += new System.EventHandler(this.btnLadenOrdner_Click);
            // 
            // btnProxy
            // 
            this.btnProxy.BackColor = System.Drawing.Color.Transparent;
            this.btnProxy.BackgroundImage = global::zenneRa.Properties.Resources.gear;
            this.btnProxy.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnProxy.Location = new System.Drawing.Point(204, 19);
            this.btnProxy.Name = "btnProxy";
            this.btnProxy.Size = new System.Drawing.Size(52, 45);
            this.btnProxy.TabIndex = 100;
            this.btnProxy.TabStop = false;
            this.btnProxy.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnProxy.UseVisualStyleBackColor = false;
            this.btnProxy.Click += new System.EventHandler(this.btnProxy_Click);
            // 
            // grpBoxProxy
            // 
            this.grpBoxProxy.Controls.Add(this.btnProxy);
            this.grpBoxProxy.Location = new System.Drawing.Point(13, 333);
            this.grpBoxProxy.Name = "grpBoxProxy";
            this.grpBoxProxy.Size = new System.Drawing.Size(465, 77);
            this.grpBoxProxy.TabIndex = 14;
            this.grpBoxProxy.TabStop = false;
            this.grpBoxProxy.Text = "Erweiterte Interneteinstellungen";
            // 
            // grpBoxAnmeldeverfahren
            // 
            this.grpBoxAnmeldeverfahren.Controls.Add(this.rbtnOrganisation);
            this.grpBoxAnmeldeverfahren.Controls.Add(this.rbtnAbsenderIDPasswort);
            this.grpBoxAnmeldeverfahren.Location = new System.Drawing.Point(12, 47);
            this.grpBoxAnmeldeverfahren.Name = "grpBoxAnmeldeverfahren";
            this.grpBoxAnmeldeverfahren.Size = new System.Drawing.Size(465, 78);
            this.grpBoxAnmeldeverfahren.TabIndex = 15;
            this.grpBoxAnmeldeverfahren.TabStop = false;
            this.grpBoxAnmeldeverfahren.Text = "Anmeldeverfahren";
            // 
            // rbtnOrganisation
            // 
            this.rbtnOrganisation.AutoSize = true;
            this.rbtnOrganisation.Location = new System.Drawing.Point(8, 42);
            this.rbtnOrganisation.Name = "rbtnOrganisation";
            this.rbtnOrganisation.Size = new System.Drawing.Size(394, 17);
            this.rbtnOrganisation.TabIndex = 1;
            this.rbtnOrganisation.Text = "Ich habe Zugangsdaten in Form von Mailadresse, Kundennummer u. Passwort";
            this.rbtnOrganisation.UseVisualStyleBackColor = true;
            this.rbtnOrganisation.CheckedChanged += new System.EventHandler(this.rbtnOrganisation_CheckedChanged);
            // 
            // rbtnAbsenderIDPasswort
            // 
            this.rbtnAbsenderIDPasswort.AutoSize = true;
            this.rbtnAbsenderIDPasswort.Location = new System.Drawing.Point(8, 19);
            this.rbtnAbsenderIDPasswort.Name = "rbtnAbsenderIDPasswort";
            this.rbtnAbsenderIDPasswort.Size = new System.Drawing.Size(323, 17);
            this.rbtnAbsenderIDPasswort.TabIndex = 0;
            this.rbtnAbsenderIDPasswort.Text = "Ich habe Zugangsdaten in Form von AbsenderID und Passwort";
            this.rbtnAbsenderIDPasswort.UseVisualStyleBackColor = true;
            this.rbtnAbsenderIDPasswort.CheckedChanged += new System.EventHandler(this.rbtnAbsenderIDPasswort_CheckedChanged);
            // 
            // grpBoxLoginOrga
            // 
            this.grpBoxLoginOrga.Controls.Add(this.btnConnectOrga);
            this.grpBoxLoginOrga.Controls.Add(this.txtMailOrga);
            this.grpBoxLoginOrga.Controls.Add(this.lblMailadresseOrga);
            this.grpBoxLoginOrga.Controls.Add(this.lblKundenNummerOrga);
            this.grpBoxLoginOrga.Controls.Add(this.chkPasswortAnzeigenOrga);
            this.grpBoxLoginOrga.Controls.Add(this.txtKundennummerOrga);
            this.grpBoxLoginOrga.Controls.Add(this.lblPasswortOrga);
            this.grpBoxLoginOrga.Controls.Add(this.txtPassowortOrga);
            this.grpBoxLoginOrga.Enabled = false;
            this.grpBoxLoginOrga.Location = new System.Drawing.Point(12, 131);
            this.grpBoxLoginOrga.Name = "grpBoxLoginOrga";
            this.grpBoxLoginOrga.Size = new System.Drawing.Size(466, 196);
            this.grpBoxLoginOrga.TabIndex = 101;
            this.grpBoxLoginOrga.TabStop = false;
            this.grpBoxLoginOrga.Visible = false;
            // 
            // btnConnectOrga
            // 
            this.btnConnectOrga.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConnectOrga.Location = new System.Drawing.Point(138, 118);
            this.btnConnectOrga.Name = "btnConnectOrga";
            this.btnConnectOrga.Size = new System.Drawing.Size(194, 46);
            this.btnConnectOrga.TabIndex = 4;
            this.btnConnectOrga.Text = "Download starten";
            this.btnConnectOrga.UseVisualStyleBackColor = true;
            this.btnConnectOrga.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // txtMailOrga
            // 
            this.txtMailOrga.Location = new System.Drawing.Point(138, 16);
            this.txtMailOrga.Name = "txtMailOrga";
            this.txtMailOrga.Size = new System.Drawing.Size(195, 20);
            this.txtMailOrga.TabIndex = 1;
            // 
            // lblMailadresseOrga
            // 
            this.lblMailadresseOrga.AutoSize = true;
            this.lblMailadresseOrga.Location = new System.Drawing.Point(6, 19);
            this.lblMailadresseOrga.Name = "lblMailadresseOrga";
            this.lblMailadresseOrga.Size = new System.Drawing.Size(80, 13);
            this.lblMailadresseOrga.TabIndex = 100;
            this.lblMailadresseOrga.Text = "E-Mail-Adresse:";
            // 
            // lblKundenNummerOrga
            // 
            this.lblKundenNummerOrga.AutoSize = true;
            this.lblKundenNummerOrga.Location = new System.Drawing.Point(6, 72);
            this.lblKundenNummerOrga.Name = "lblKundenNummerOrga";
            this.lblKundenNummerOrga.Size = new System.Drawing.Size(84, 13);
            this.lblKundenNummerOrga.TabIndex = 5;
            this.lblKundenNummerOrga.Text = "Kundennummer:";
            // 
            // chkPasswortAnzeigenOrga
            // 
            this.chkPasswortAnzeigenOrga.AutoSize = true;
            this.chkPasswortAnzeigenOrga.Location = new System.Drawing.Point(339, 45);
            this.chkPasswortAnzeigenOrga.Name = "chkPasswortAnzeigenOrga";
            this.chkPasswortAnzeigenOrga.Size = new System.Drawing.Size(115, 17);
            this.chkPasswortAnzeigenOrga.TabIndex = 99;
            this.chkPasswortAnzeigenOrga.TabStop = false;
            this.chkPasswortAnzeigenOrga.Text = "Passwort anzeigen";
            this.chkPasswortAnzeigenOrga.UseVisualStyleBackColor = true;
            this.chkPasswortAnzeigenOrga.CheckStateChanged += new System.EventHandler(this.chkPasswortKlartext_CheckedChanged);
            // 
            // txtKundennummerOrga
            // 
            this.txtKundennummerOrga.AcceptsReturn = true;
            this.txtKundennummerOrga.Location = new System.Drawing.Point(138, 69);
            this.txtKundennummerOrga.Name = "txtKundennummerOrga";
            this.txtKundennummerOrga.Size = new System.Drawing.Size(195, 20);
            this.txtKundennummerOrga.TabIndex = 3;
            // 
            // lblPasswortOrga
            // 
            this.lblPasswortOrga.AutoSize = true;
            this.lblPasswortOrga.Location = new System.Drawing.Point(6, 45);
            this.lblPasswortOrga.Name = "lblPasswortOrga";
            this.lblPasswortOrga.Size = new System.Drawing.Size(55, 13);
            this.lblPasswortOrga.TabIndex = 6;
            this.lblPasswortOrga.Text = "Kennwort:";
            // 
            // txtPassowortOrga
            // 
            this.txtPassowortOrga.Location = new System.Drawing.Point(138, 42);
            this.txtPassowortOrga.Name = "txtPassowortOrga";
            this.txtPassowortOrga.Size = new System.Drawing.Size(195, 20);
            this.txtPassowortOrga.TabIndex = 2;
            this.txtPassowortOrga.UseSystemPasswordChar = true;
            // 
            // grpBoxEmpty
            // 
            this.grpBoxEmpty.Location = new System.Drawing.Point(12, 131);
            this.grpBoxEmpty.Name = "grpBoxEmpty";
            this.grpBoxEmpty.Size = new System.Drawing.Size(466, 196);
            this.grpBoxEmpty.TabIndex = 101;
            this.grpBoxEmpty.TabStop = false;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(322, 422);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 28);
            this.btnOK.TabIndex = 102;
            this.btnOK.Text = "Weiter";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.Location = new System.Drawing.Point(403, 422);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(75, 28);
            this.btnAbbrechen.TabIndex = 103;
            this.btnAbbrechen.Text = "Abbrechen";
            this.btnAbbrechen.UseVisualStyleBackColor = true;
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // llblTeamviewer
            // 
            this.llblTeamviewer.AutoSize = true;
            this.llblTeamviewer.Location = new System.Drawing.Point(12, 430);
            this.llblTeamviewer.Name = "llblTeamviewer";
            this.llblTeamviewer.Size = new System.Drawing.Size(160, 13);
            this.llblTeamviewer.TabIndex = 104;
            this.llblTeamviewer.TabStop = true;
            this.llblTeamviewer.Text = "TeamViewer QuickSupport laden";
            this.llblTeamviewer.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblTeamviewer_LinkClicked);
            // 
            // frmLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(488, 460);
            this.Controls.Add(this.llblTeamviewer);
            this.Controls.Add(this.btnAbbrechen);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpBoxAnmeldeverfahren);
            this.Controls.Add(this.btnLadenOrdner);
            this.Controls.Add(this.grpBoxProxy);
            this.Controls.Add(this.txtServer);
            this.Controls.Add(this.txtHinweis);
            this.Controls.Add(this.lblServer);
            this.Controls.Add(this.grpBoxLoginOrga);
            this.Controls.Add(this.grpBoxEmpty);
            this.Controls.Add(this.grpBoxLoginAbsenderID);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "zendania Login: Lizenzierung des Downloads";
            this.Load += new System.EventHandler(this.frmLogin_Load);
            this.Shown += new System.EventHandler(this.frmLogin_Shown);
            this.grpBoxLoginAbsenderID.ResumeLayout(false);
            this.grpBoxLoginAbsenderID.PerformLayout();
            this.grpBoxProxy.ResumeLayout(false);
            this.grpBoxAnmeldeverfahren.ResumeLayout(false);
            this.grpBoxAnmeldeverfahren.PerformLayout();
            this.grpBoxLoginOrga.ResumeLayout(false);
            this.grpBoxLoginOrga.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtHinweis;
        private System.Windows.Forms.Label lblServer;
        private System.Windows.Forms.Label lblPasswortAbsenderID;
        private System.Windows.Forms.Label lblAbsenderIDAbsenderID;
        private System.Windows.Forms.TextBox txtServer;
        private System.Windows.Forms.TextBox txtPasswortAbsenderID;
        private System.Windows.Forms.Button btnConnectAbsenderID;
        private System.Windows.Forms.CheckBox chkPasswortAbsenderIDKlartext;
        private System.Windows.Forms.GroupBox grpBoxLoginAbsenderID;
        private System.Windows.Forms.Button btnLadenOrdner;
        private System.Windows.Forms.Button btnProxy;
        private System.Windows.Forms.GroupBox grpBoxProxy;
        private System.Windows.Forms.GroupBox grpBoxAnmeldeverfahren;
        private System.Windows.Forms.GroupBox grpBoxLoginOrga;
        private System.Windows.Forms.Label lblMailadresseOrga;
        private System.Windows.Forms.Label lblKundenNummerOrga;
        private System.Windows.Forms.CheckBox chkPasswortAnzeigenOrga;
        private System.Windows.Forms.TextBox txtKundennummerOrga;
        private System.Windows.Forms.Label lblPasswortOrga;
        private System.Windows.Forms.TextBox txtPassowortOrga;
        private System.Windows.Forms.Button btnConnectOrga;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnAbbrechen;
        private System.Windows.Forms.LinkLabel llblTeamviewer;
        private System.Windows.Forms.GroupBox grpBoxEmpty;
        public System.Windows.Forms.RadioButton rbtnOrganisation;
        public System.Windows.Forms.RadioButton rbtnAbsenderIDPasswort;
        public System.Windows.Forms.TextBox txtAbsenderIDAbsenderID;
        public System.Windows.Forms.TextBox txtMailOrga;
    }
}
