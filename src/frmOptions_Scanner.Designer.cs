namespace zenneRa
{
    partial class frmOptions_Scanner
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpBoxScanner;
        private System.Windows.Forms.RadioButton rdbtnADS4500;
        private System.Windows.Forms.RadioButton rdbtn2800;
        private System.Windows.Forms.RadioButton rdbtnADS2700;
        private System.Windows.Forms.RadioButton rdbtnFI7030;
        private System.Windows.Forms.Button btnDownload;
        private System.Windows.Forms.Label lblFile;
        private System.Windows.Forms.ProgressBar progBarDownloadFile;
        private System.Windows.Forms.Label lblFiles;
        private System.Windows.Forms.ProgressBar progBarDownloadFiles;
        private System.Windows.Forms.RadioButton rdbtnIX500;
        private System.Windows.Forms.RadioButton rdbtnADS4700;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOptions_Scanner));
            this.grpBoxScanner = new System.Windows.Forms.GroupBox();
            this.rdbtnIX500 = new System.Windows.Forms.RadioButton();
            this.rdbtnFI7030 = new System.Windows.Forms.RadioButton();
            this.rdbtnADS4500 = new System.Windows.Forms.RadioButton();
            this.rdbtn2800 = new System.Windows.Forms.RadioButton();
            this.rdbtnADS2700 = new System.Windows.Forms.RadioButton();
            this.btnDownload = new System.Windows.Forms.Button();
            this.lblFile = new System.Windows.Forms.Label();
            this.progBarDownloadFile = new System.Windows.Forms.ProgressBar();
            this.lblFiles = new System.Windows.Forms.Label();
            this.progBarDownloadFiles = new System.Windows.Forms.ProgressBar();
            this.rdbtnADS4700 = new System.Windows.Forms.RadioButton();
            this.grpBoxScanner.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpBoxScanner
            // 
            this.grpBoxScanner.Controls.Add(this.rdbtnADS4700);
            this.grpBoxScanner.Controls.Add(this.rdbtnIX500);
            this.grpBoxScanner.Controls.Add(this.rdbtnFI7030);
            this.grpBoxScanner.Controls.Add(this.rdbtnADS4500);
            this.grpBoxScanner.Controls.Add(this.rdbtn2800);
            this.grpBoxScanner.Controls.Add(this.rdbtnADS2700);
            this.grpBoxScanner.Location = new System.Drawing.Point(74, 12);
            this.grpBoxScanner.Name = "grpBoxScanner";
            this.grpBoxScanner.Size = new System.Drawing.Size(227, 180);
            this.grpBoxScanner.TabIndex = 0;
            this.grpBoxScanner.TabStop = false;
            this.grpBoxScanner.Text = "Ünterstützte Scannermodelle";
            // 
            // rdbtnIX500
            // 
            this.rdbtnIX500.AutoCheck = false;
            this.rdbtnIX500.AutoSize = true;
            this.rdbtnIX500.Location = new System.Drawing.Point(54, 142);
            this.rdbtnIX500.Name = "rdbtnIX500";
            this.rdbtnIX500.Size = new System.Drawing.Size(86, 17);
            this.rdbtnIX500.TabIndex = 4;
            this.rdbtnIX500.TabStop = true;
            this.rdbtnIX500.Text = "Fujitsu IX500";
            this.rdbtnIX500.UseVisualStyleBackColor = true;
            this.rdbtnIX500.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // rdbtnFI7030
            // 
            this.rdbtnFI7030.AutoCheck = false;
            this.rdbtnFI7030.AutoSize = true;
            this.rdbtnFI7030.Location = new System.Drawing.Point(54, 119);
            this.rdbtnFI7030.Name = "rdbtnFI7030";
            this.rdbtnFI7030.Size = new System.Drawing.Size(94, 17);
            this.rdbtnFI7030.TabIndex = 3;
            this.rdbtnFI7030.TabStop = true;
            this.rdbtnFI7030.Text = "Fujitsu FI 7030";
            this.rdbtnFI7030.UseVisualStyleBackColor = true;
            this.rdbtnFI7030.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // rdbtnADS4500
            // 
            this.rdbtnADS4500.AutoCheck = false;
            this.rdbtnADS4500.AutoSize = true;
            this.rdbtnADS4500.Location = new System.Drawing.Point(54, 73);
            this.rdbtnADS4500.Name = "rdbtnADS4500";
            this.rdbtnADS4500.Size = new System.Drawing.Size(122, 17);
            this.rdbtnADS4500.TabIndex = 2;
            this.rdbtnADS4500.TabStop = true;
            this.rdbtnADS4500.Text = "Brother ADS 4500W";
            this.rdbtnADS4500.UseVisualStyleBackColor = true;
            this.rdbtnADS4500.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // rdbtn2800
            // 
            this.rdbtn2800.AutoCheck = false;
            this.rdbtn2800.AutoSize = true;
            this.rdbtn2800.Location = new System.Drawing.Point(54, 50);
            this.rdbtn2800.Name = "rdbtn2800";
            this.rdbtn2800.Size = new System.Drawing.Size(122, 17);
            this.rdbtn2800.TabIndex = 1;
            this.rdbtn2800.TabStop = true;
            this.rdbtn2800.Text = "Brother ADS 2800W";
            this.rdbtn2800.UseVisualStyleBackColor = true;
            this.rdbtn2800.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // rdbtnADS2700
            // 
            this.rdbtnADS2700.AutoCheck = false;
            this.rdbtnADS2700.AutoSize = true;
            this.rdbtnADS2700.Location = new System.Drawing.Point(54, 27);
            this.rdbtnADS2700.Name = "rdbtnADS2700";
            this.rdbtnADS2700.Size = new System.Drawing.Size(122, 17);
            this.rdbtnADS2700.TabIndex = 0;
            this.rdbtnADS2700.TabStop = true;
            this.rdbtnADS2700.Text = "Brother ADS 2700W";
            this.rdbtnADS2700.UseVisualStyleBackColor = true;
            this.rdbtnADS2700.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // btnDownload
            // 
            this.btnDownload.Enabled = false;
            this.btnDownload.Location = new System.Drawing.Point(74, 198);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(227, 25);
            this.btnDownload.TabIndex = 1;
            this.btnDownload.Text = "Download";
            this.btnDownload.UseVisualStyleBackColor = true;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // lblFile
            // 
            this.lblFile.BackColor = System.Drawing.Color.Transparent;
            this.lblFile.Location = new System.Drawing.Point(8, 258);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new System.Drawing.Size(359, 19);
            this.lblFile.TabIndex = 9;
            this.lblFile.Text = "Download:";
            this.lblFile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblFile.Visible = false;
            // 
            // progBarDownloadFile
            // 
            this.progBarDownloadFile.Location = new System.Drawing.Point(10, 277);
            this.progBarDownloadFile.Name = "progBarDownloadFile";
            this.progBarDownloadFile.Size = new System.Drawing.Size(352, 10);
            this.progBarDownloadFile.TabIndex = 8;
            // 
            // lblFiles
            // 
            this.lblFiles.BackColor = System.Drawing.Color.Transparent;
            this.lblFiles.Location = new System.Drawing.Point(9, 226);
            this.lblFiles.Name = "lblFiles";
            this.lblFiles.Size = new System.Drawing.Size(359, 19);
            this.lblFiles.TabIndex = 7;
            this.lblFiles.Text = "Datei 1 von X";
            this.lblFiles.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblFiles.Visible = false;
            // 
            // progBarDownloadFiles
            // 
            this.progBarDownloadFiles.Location = new System.Drawing.Point(11, 245);
            this.progBarDownloadFiles.Name = "progBarDownloadFiles";
            this.progBarDownloadFiles.Size = new System.Drawing.Size(351, 10);
            this.progBarDownloadFiles.TabIndex = 6;
            // 
            // rdbtnADS4700
            // 
            this.rdbtnADS4700.AutoCheck = false;
            this.rdbtnADS4700.AutoSize = true;
            this.rdbtnADS4700.Location = new System.Drawing.Point(54, 96);
            this.rdbtnADS4700.Name = "rdbtnADS4700";
            this.rdbtnADS4700.Size = new System.Drawing.Size(122, 17);
            this.rdbtnADS4700.TabIndex = 5;
            this.rdbtnADS4700.TabStop = true;
            this.rdbtnADS4700.Text = "Brother ADS 4700W";
            this.rdbtnADS4700.UseVisualStyleBackColor = true;
            this.rdbtnADS4700.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // frmOptions_Scanner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(371, 304);
            this.Controls.Add(this.lblFile);
            this.Controls.Add(this.progBarDownloadFile);
            this.Controls.Add(this.lblFiles);
            this.Controls.Add(this.progBarDownloadFiles);
            this.Controls.Add(this.btnDownload);
            this.Controls.Add(this.grpBoxScanner);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOptions_Scanner";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Download der Scannersoftware";
            this.Load += new System.EventHandler(this.frmOptions_Scanner_Load);
            this.Shown += new System.EventHandler(this.frmOptions_Scanner_Shown);
            this.grpBoxScanner.ResumeLayout(false);
            this.grpBoxScanner.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
