namespace SolroRex
{
    partial class HomePageSettings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HomePageSettings));
            this.cbsettings = new System.Windows.Forms.ComboBox();
            this.txturl1 = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.txturl2 = new System.Windows.Forms.TextBox();
            this.lbhomepage1 = new System.Windows.Forms.Label();
            this.lbhomepage2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cbsettings
            // 
            this.cbsettings.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbsettings.FormattingEnabled = true;
            this.cbsettings.Items.AddRange(new object[] {
            "Blank Page",
            "Custom Page",
            "Last Visited Page"});
            this.cbsettings.Location = new System.Drawing.Point(76, 12);
            this.cbsettings.Name = "cbsettings";
            this.cbsettings.Size = new System.Drawing.Size(297, 21);
            this.cbsettings.Sorted = true;
            this.cbsettings.TabIndex = 0;
            this.cbsettings.SelectionChangeCommitted += new System.EventHandler(this.cbsettings_SelectionChangeCommitted);
            // 
            // txturl1
            // 
            this.txturl1.Location = new System.Drawing.Point(76, 50);
            this.txturl1.Name = "txturl1";
            this.txturl1.Size = new System.Drawing.Size(297, 20);
            this.txturl1.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(276, 116);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(97, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txturl2
            // 
            this.txturl2.Location = new System.Drawing.Point(76, 90);
            this.txturl2.Name = "txturl2";
            this.txturl2.Size = new System.Drawing.Size(297, 20);
            this.txturl2.TabIndex = 3;
            // 
            // lbhomepage1
            // 
            this.lbhomepage1.AutoSize = true;
            this.lbhomepage1.Location = new System.Drawing.Point(1, 53);
            this.lbhomepage1.Name = "lbhomepage1";
            this.lbhomepage1.Size = new System.Drawing.Size(69, 13);
            this.lbhomepage1.TabIndex = 4;
            this.lbhomepage1.Text = "HomePage1:";
            // 
            // lbhomepage2
            // 
            this.lbhomepage2.AutoSize = true;
            this.lbhomepage2.Location = new System.Drawing.Point(1, 93);
            this.lbhomepage2.Name = "lbhomepage2";
            this.lbhomepage2.Size = new System.Drawing.Size(69, 13);
            this.lbhomepage2.TabIndex = 5;
            this.lbhomepage2.Text = "HomePage2:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(1, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Settings:";
            // 
            // HomePageSettings
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(385, 146);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbhomepage2);
            this.Controls.Add(this.lbhomepage1);
            this.Controls.Add(this.txturl2);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txturl1);
            this.Controls.Add(this.cbsettings);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "HomePageSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "HomePage Settings";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HomePageSettings_FormClosing);
            this.Load += new System.EventHandler(this.HomePageSettings_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ComboBox cbsettings;
        private System.Windows.Forms.TextBox txturl1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.TextBox txturl2;
        private System.Windows.Forms.Label lbhomepage1;
        private System.Windows.Forms.Label lbhomepage2;
        private System.Windows.Forms.Label label1;
    }
}
