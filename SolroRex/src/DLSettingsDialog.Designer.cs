namespace SolroRex
{
    partial class DLSettingsDialog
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DLSettingsDialog));
            this.chkautoshutdown = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.cbshutdowntype = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // chkautoshutdown
            // 
            this.chkautoshutdown.AutoSize = true;
            this.chkautoshutdown.Location = new System.Drawing.Point(12, 21);
            this.chkautoshutdown.Name = "chkautoshutdown";
            this.chkautoshutdown.Size = new System.Drawing.Size(138, 17);
            this.chkautoshutdown.TabIndex = 0;
            this.chkautoshutdown.Text = "Auto Shutdown Feature";
            this.chkautoshutdown.UseVisualStyleBackColor = true;
            this.chkautoshutdown.CheckedChanged += new System.EventHandler(this.chkautoshutdown_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(151, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(246, 26);
            this.label1.TabIndex = 1;
            this.label1.Text = "- This feature allows ZalsaTro to shutdown your\r\ncomputer once all your files are done downloading.";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(304, 61);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(93, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // cbshutdowntype
            // 
            this.cbshutdowntype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbshutdowntype.Enabled = false;
            this.cbshutdowntype.FormattingEnabled = true;
            this.cbshutdowntype.Items.AddRange(new object[] {
            "Shutdown Windows",
            "Restart Windows"});
            this.cbshutdowntype.Location = new System.Drawing.Point(12, 63);
            this.cbshutdowntype.Name = "cbshutdowntype";
            this.cbshutdowntype.Size = new System.Drawing.Size(196, 21);
            this.cbshutdowntype.TabIndex = 3;
            // 
            // DLSettingsDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(409, 93);
            this.Controls.Add(this.cbshutdowntype);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chkautoshutdown);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "DLSettingsDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Download Manager Settings";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DLSettingsDialog_FormClosing);
            this.Load += new System.EventHandler(this.DLSettingsDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.CheckBox chkautoshutdown;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.ComboBox cbshutdowntype;
    }
}
