namespace zenneRa
{
    partial class frm_nlbinst
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblFiles;
        private zenneRa.CustomizableProgressBar progBarFiles;
        private System.Windows.Forms.Label lblFile;
        private zenneRa.CustomizableProgressBar progBarFile;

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
            this.lblFiles = new System.Windows.Forms.Label();
            this.progBarFiles = new zenneRa.CustomizableProgressBar();
            this.lblFile = new System.Windows.Forms.Label();
            this.progBarFile = new zenneRa.CustomizableProgressBar();
            this.SuspendLayout();
            // 
            // lblFiles
            // 
            this.lblFiles.Location = new System.Drawing.Point(10, 9);
            this.lblFiles.Name = "lblFiles";
            this.lblFiles.Size = new System.Drawing.Size(352, 19);
            this.lblFiles.TabIndex = 0;
            this.lblFiles.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // progBarFiles
            // 
            this.progBarFiles.ForeColor = System.Drawing.Color.SteelBlue;
            this.progBarFiles.Location = new System.Drawing.Point(10, 28);
            this.progBarFiles.Name = "progBarFiles";
            this.progBarFiles.Size = new System.Drawing.Size(352, 14);
            this.progBarFiles.TabIndex = 1;
            // 
            // lblFile
            // 
            this.lblFile.Location = new System.Drawing.Point(10, 50);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new System.Drawing.Size(352, 19);
            this.lblFile.TabIndex = 2;
            this.lblFile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // progBarFile
            // 
            this.progBarFile.ForeColor = System.Drawing.Color.SteelBlue;
            this.progBarFile.Location = new System.Drawing.Point(10, 69);
            this.progBarFile.Name = "progBarFile";
            this.progBarFile.Size = new System.Drawing.Size(352, 14);
            this.progBarFile.TabIndex = 3;
            // 
            // frm_nlbinst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(372, 96);
            this.ControlBox = false;
            this.Controls.Add(this.progBarFile);
            this.Controls.Add(this.lblFile);
            this.Controls.Add(this.progBarFiles);
            this.Controls.Add(this.lblFiles);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frm_nlbinst";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Shown += new System.EventHandler(this.frm_nlbinst_Shown);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
