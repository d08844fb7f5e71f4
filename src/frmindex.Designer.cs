namespace zenneRa
{
    partial class frmindex
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnOnlineInstallation;
        private System.Windows.Forms.Button btnDatenbankOptionen;
        private System.Windows.Forms.Button btnScanner;
        private System.Windows.Forms.LinkLabel llblTeamviewer;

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
            this.btnOnlineInstallation = new System.Windows.Forms.Button();
            this.btnDatenbankOptionen = new System.Windows.Forms.Button();
            this.btnScanner = new System.Windows.Forms.Button();
            this.llblTeamviewer = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // btnOnlineInstallation
            // 
            this.btnOnlineInstallation.Location = new System.Drawing.Point(12, 12);
            this.btnOnlineInstallation.Name = "btnOnlineInstallation";
            this.btnOnlineInstallation.Size = new System.Drawing.Size(300, 30);
            this.btnOnlineInstallation.TabIndex = 0;
            this.btnOnlineInstallation.Text = "Online-Installation";
            this.btnOnlineInstallation.UseVisualStyleBackColor = true;
            this.btnOnlineInstallation.Click += new System.EventHandler(this.btnOnlineInstallation_Click);
            // 
            // btnDatenbankOptionen
            // 
            this.btnDatenbankOptionen.Location = new System.Drawing.Point(12, 48);
            this.btnDatenbankOptionen.Name = "btnDatenbankOptionen";
            this.btnDatenbankOptionen.Size = new System.Drawing.Size(300, 30);
            this.btnDatenbankOptionen.TabIndex = 1;
            this.btnDatenbankOptionen.Text = "Datenbankmanager-Optionen";
            this.btnDatenbankOptionen.UseVisualStyleBackColor = true;
            this.btnDatenbankOptionen.Click += new System.EventHandler(this.btnDatenbankOptionen_Click);
            // 
            // btnScanner
            // 
            this.btnScanner.Location = new System.Drawing.Point(12, 84);
            this.btnScanner.Name = "btnScanner";
            this.btnScanner.Size = new System.Drawing.Size(300, 30);
            this.btnScanner.TabIndex = 2;
            this.btnScanner.Text = "Download der Scannersoftware";
            this.btnScanner.UseVisualStyleBackColor = true;
            this.btnScanner.Click += new System.EventHandler(this.btnScanner_Click);
            // 
            // llblTeamviewer
            // 
            this.llblTeamviewer.AutoSize = true;
            this.llblTeamviewer.Location = new System.Drawing.Point(12, 124);
            this.llblTeamviewer.Name = "llblTeamviewer";
            this.llblTeamviewer.Size = new System.Drawing.Size(160, 13);
            this.llblTeamviewer.TabIndex = 3;
            this.llblTeamviewer.TabStop = true;
            this.llblTeamviewer.Text = "TeamViewer QuickSupport laden";
            this.llblTeamviewer.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblTeamviewer_LinkClicked);
            // 
            // frmindex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 150);
            this.Controls.Add(this.llblTeamviewer);
            this.Controls.Add(this.btnScanner);
            this.Controls.Add(this.btnDatenbankOptionen);
            this.Controls.Add(this.btnOnlineInstallation);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmindex";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "zenneRa";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
