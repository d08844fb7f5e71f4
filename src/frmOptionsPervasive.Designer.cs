namespace zenneRa
{
    partial class frmOptionsPervasive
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOptionsPervasive));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnLogFile = new System.Windows.Forms.Button();
            this.BtnSetIgnoreFilersion0 = new System.Windows.Forms.Button();
            this.BtnSetIgnoreFilersion1 = new System.Windows.Forms.Button();
            this.btnUseRemoteOn = new System.Windows.Forms.Button();
            this.btnUseRemoteOff = new System.Windows.Forms.Button();
            this.btnAutostartActivate = new System.Windows.Forms.Button();
            this.btnAutostartDeactivate = new System.Windows.Forms.Button();
            this.btnUseLocalOn = new System.Windows.Forms.Button();
            this.btnUseLocalOff = new System.Windows.Forms.Button();
            this.btnBtrieve6 = new System.Windows.Forms.Button();
            this.btnActivateClient = new System.Windows.Forms.Button();
            this.btnDBGrund = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnLizensierung = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnLogFile);
            this.groupBox1.Controls.Add(this.BtnSetIgnoreFilersion0);
            this.groupBox1.Controls.Add(this.BtnSetIgnoreFilersion1);
            this.groupBox1.Controls.Add(this.btnUseRemoteOn);
            this.groupBox1.Controls.Add(this.btnUseRemoteOff);
            this.groupBox1.Controls.Add(this.btnAutostartActivate);
            this.groupBox1.Controls.Add(this.btnAutostartDeactivate);
            this.groupBox1.Controls.Add(this.btnUseLocalOn);
            this.groupBox1.Controls.Add(this.btnUseLocalOff);
            this.groupBox1.Controls.Add(this.btnBtrieve6);
            this.groupBox1.Controls.Add(this.btnActivateClient);
            this.groupBox1.Controls.Add(this.btnDBGrund);
            this.groupBox1.Location = new System.Drawing.Point(12, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(317, 401);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datenbank-Manager";
            // 
            // btnLogFile
            // 
            this.btnLogFile.Location = new System.Drawing.Point(144, 370);
            this.btnLogFile.Name = "btnLogFile";
            this.btnLogFile.Size = new System.Drawing.Size(29, 21);
            this.btnLogFile.TabIndex = 22;
            this.btnLogFile.Text = "...";
            this.btnLogFile.UseVisualStyleBackColor = true;
            this.btnLogFile.Click += new System.EventHandler(this.btnLogFile_Click);
            // 
            // BtnSetIgnoreFilersion0
            // 
            this.BtnSetIgnoreFilersion0.Location = new System.Drawing.Point(6, 299);
            this.BtnSetIgnoreFilersion0.Name = "BtnSetIgnoreFilersion0";
            this.BtnSetIgnoreFilersion0.Size = new System.Drawing.Size(299, 22);
            this.BtnSetIgnoreFilersion0.TabIndex = 21;
            this.BtnSetIgnoreFilersion0.Text = "Pervasive.SQL vorh. CreateFile-Version=6 immer setzen";
            this.BtnSetIgnoreFilersion0.UseVisualStyleBackColor = true;
            this.BtnSetIgnoreFilersion0.Click += new System.EventHandler(this.BtnSetIgnoreFilersion0_Click);
            // 
            // BtnSetIgnoreFilersion1
            // 
            this.BtnSetIgnoreFilersion1.Location = new System.Drawing.Point(6, 271);
            this.BtnSetIgnoreFilersion1.Name = "BtnSetIgnoreFilersion1";
            this.BtnSetIgnoreFilersion1.Size = new System.Drawing.Size(299, 22);
            this.BtnSetIgnoreFilersion1.TabIndex = 20;
            this.BtnSetIgnoreFilersion1.Text = "Pervasive.SQL vorh. CreateFile-Version NICHT ändern";
            this.BtnSetIgnoreFilersion1.UseVisualStyleBackColor = true;
            this.BtnSetIgnoreFilersion1.Click += new System.EventHandler(this.BtnSetIgnoreFilersion1_Click);
            // 
            // btnUseRemoteOn
            // 
            this.btnUseRemoteOn.Location = new System.Drawing.Point(6, 243);
            this.btnUseRemoteOn.Name = "btnUseRemoteOn";
            this.btnUseRemoteOn.Size = new System.Drawing.Size(299, 22);
            this.btnUseRemoteOn.TabIndex = 19;
            this.btnUseRemoteOn.Text = "Pervasive.SQL Nutzung der Remote-Engine aktivieren";
            this.btnUseRemoteOn.UseVisualStyleBackColor = true;
            this.btnUseRemoteOn.Click += new System.EventHandler(this.btnUseRemoteOn_Click);
            // 
            // btnUseRemoteOff
            // 
            this.btnUseRemoteOff.Location = new System.Drawing.Point(6, 215);
            this.btnUseRemoteOff.Name = "btnUseRemoteOff";
            this.btnUseRemoteOff.Size = new System.Drawing.Size(299, 22);
            this.btnUseRemoteOff.TabIndex = 18;
            this.btnUseRemoteOff.Text = "Pervasive.SQL Nutzung der Remote-Engine deaktivieren";
            this.btnUseRemoteOff.UseVisualStyleBackColor = true;
            this.btnUseRemoteOff.Click += new System.EventHandler(this.btnUseRemoteOff_Click);
            // 
            // btnAutostartActivate
            // 
            this.btnAutostartActivate.Location = new System.Drawing.Point(6, 187);
            this.btnAutostartActivate.Name = "btnAutostartActivate";
            this.btnAutostartActivate.Size = new System.Drawing.Size(299, 22);
            this.btnAutostartActivate.TabIndex = 17;
            this.btnAutostartActivate.Text = "Pervasive.SQL bei Systemstart aktivieren";
            this.btnAutostartActivate.UseVisualStyleBackColor = true;
            this.btnAutostartActivate.Click += new System.EventHandler(this.btnAutostartActivate_Click);
            // 
            // btnAutostartDeactivate
            // 
            this.btnAutostartDeactivate.Location = new System.Drawing.Point(6, 159);
            this.btnAutostartDeactivate.Name = "btnAutostartDeactivate";
            this.btnAutostartDeactivate.Size = new System.Drawing.Size(299, 22);
            this.btnAutostartDeactivate.TabIndex = 16;
            this.btnAutostartDeactivate.Text = "Pervasive.SQL bei Systemstart deaktivieren";
            this.btnAutostartDeactivate.UseVisualStyleBackColor = true;
            this.btnAutostartDeactivate.Click += new System.EventHandler(this.btnAutostartDeactivate_Click);
            // 
            // btnUseLocalOn
            // 
            this.btnUseLocalOn.Location = new System.Drawing.Point(6, 131);
            this.btnUseLocalOn.Name = "btnUseLocalOn";
            this.btnUseLocalOn.Size = new System.Drawing.Size(299, 22);
            this.btnUseLocalOn.TabIndex = 15;
            this.btnUseLocalOn.Text = "Pervasive.SQL lokale Engine aktivieren";
            this.btnUseLocalOn.UseVisualStyleBackColor = true;
            this.btnUseLocalOn.Click += new System.EventHandler(this.btnUseLocalOn_Click);
            // 
            // btnUseLocalOff
            // 
            this.btnUseLocalOff.Location = new System.Drawing.Point(6, 103);
            this.btnUseLocalOff.Name = "btnUseLocalOff";
            this.btnUseLocalOff.Size = new System.Drawing.Size(299, 22);
            this.btnUseLocalOff.TabIndex = 14;
            this.btnUseLocalOff.Text = "Pervasive.SQL lokale Engine deaktivieren";
            this.btnUseLocalOff.UseVisualStyleBackColor = true;
            this.btnUseLocalOff.Click += new System.EventHandler(this.btnUseLocalOff_Click);
            // 
            // btnBtrieve6
            // 
            this.btnBtrieve6.Location = new System.Drawing.Point(6, 75);
            this.btnBtrieve6.Name = "btnBtrieve6";
            this.btnBtrieve6.Size = new System.Drawing.Size(299, 22);
            this.btnBtrieve6.TabIndex = 13;
            this.btnBtrieve6.Text = "Btrieve 6.15 aktivieren";
            this.btnBtrieve6.UseVisualStyleBackColor = true;
            this.btnBtrieve6.Click += new System.EventHandler(this.btnBtrieve6_Click);
            // 
            // btnActivateClient
            // 
            this.btnActivateClient.Location = new System.Drawing.Point(6, 47);
            this.btnActivateClient.Name = "btnActivateClient";
            this.btnActivateClient.Size = new System.Drawing.Size(299, 22);
            this.btnActivateClient.TabIndex = 12;
            this.btnActivateClient.Text = "Anpassen des nlbw\\Programm-Ordners  (Client aktivieren)";
            this.btnActivateClient.UseVisualStyleBackColor = true;
            this.btnActivateClient.Click += new System.EventHandler(this.btnActivateClient_Click);
            // 
            // btnDBGrund
            // 
            this.btnDBGrund.Location = new System.Drawing.Point(6, 19);
            this.btnDBGrund.Name = "btnDBGrund";
            this.btnDBGrund.Size = new System.Drawing.Size(299, 22);
            this.btnDBGrund.TabIndex = 11;
            this.btnDBGrund.Text = "Grundinstallation durchführen";
            this.btnDBGrund.UseVisualStyleBackColor = true;
            this.btnDBGrund.Click += new System.EventHandler(this.btnDBGrund_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnLizensierung);
            this.groupBox2.Location = new System.Drawing.Point(12, 434);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(325, 63);
            this.groupBox2.TabIndex = 18;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Actian/Pervasive-Lizensierung";
            // 
            // btnLizensierung
            // 
            this.btnLizensierung.Location = new System.Drawing.Point(6, 26);
            this.btnLizensierung.Name = "btnLizensierung";
            this.btnLizensierung.Size = new System.Drawing.Size(299, 22);
            this.btnLizensierung.TabIndex = 0;
            this.btnLizensierung.Text = "Actian/Pervasive-Keys verwalten";
            this.btnLizensierung.UseVisualStyleBackColor = true;
            // 
            // frmOptionsPervasive
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(342, 409);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOptionsPervasive";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Datenbankmanager-Optionen";
            this.Load += new System.EventHandler(this.frmOptionsPervasive_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button BtnSetIgnoreFilersion0;
        private System.Windows.Forms.Button BtnSetIgnoreFilersion1;
        private System.Windows.Forms.Button btnUseRemoteOn;
        private System.Windows.Forms.Button btnUseRemoteOff;
        private System.Windows.Forms.Button btnAutostartActivate;
        private System.Windows.Forms.Button btnAutostartDeactivate;
        private System.Windows.Forms.Button btnUseLocalOn;
        private System.Windows.Forms.Button btnUseLocalOff;
        private System.Windows.Forms.Button btnBtrieve6;
        private System.Windows.Forms.Button btnActivateClient;
        private System.Windows.Forms.Button btnDBGrund;
        private System.Windows.Forms.Button btnLogFile;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnLizensierung;
    }
}
