namespace SolroRex
{
    partial class DownloadHistory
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DownloadHistory));
            this.DH = new System.Windows.Forms.ListBox();
            this.lbsavelocation = new System.Windows.Forms.Label();
            this.tbsavelocation = new System.Windows.Forms.TextBox();
            this.btnbrowse = new System.Windows.Forms.Button();
            this.btndownload = new System.Windows.Forms.Button();
            this.lvdownloads = new System.Windows.Forms.ListView();
            this.CH1 = new System.Windows.Forms.ColumnHeader();
            this.CH2 = new System.Windows.Forms.ColumnHeader();
            this.CH4 = new System.Windows.Forms.ColumnHeader();
            this.CH3 = new System.Windows.Forms.ColumnHeader();
            this.FBD = new System.Windows.Forms.FolderBrowserDialog();
            this.btnopendlfolder = new System.Windows.Forms.Button();
            this.btncanceldls = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtmanurl = new System.Windows.Forms.TextBox();
            this.btndlsettings = new System.Windows.Forms.Button();
            this.DLCM = new System.Windows.Forms.ContextMenuStrip();
            this.copyURLTool = new System.Windows.Forms.ToolStripMenuItem();
            this.EmptyCM = new System.Windows.Forms.ContextMenuStrip();
            this.DLCM.SuspendLayout();
            this.SuspendLayout();
            // 
            // DH
            // 
            this.DH.Enabled = false;
            this.DH.FormattingEnabled = true;
            this.DH.Location = new System.Drawing.Point(12, 50);
            this.DH.Name = "DH";
            this.DH.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.DH.Size = new System.Drawing.Size(704, 160);
            this.DH.TabIndex = 0;
            this.DH.SelectedIndexChanged += new System.EventHandler(this.DH_SelectedIndexChanged);
            // 
            // lbsavelocation
            // 
            this.lbsavelocation.AutoSize = true;
            this.lbsavelocation.Location = new System.Drawing.Point(9, 227);
            this.lbsavelocation.Name = "lbsavelocation";
            this.lbsavelocation.Size = new System.Drawing.Size(79, 13);
            this.lbsavelocation.TabIndex = 1;
            this.lbsavelocation.Text = "Save Location:";
            // 
            // tbsavelocation
            // 
            this.tbsavelocation.Location = new System.Drawing.Point(94, 224);
            this.tbsavelocation.Name = "tbsavelocation";
            this.tbsavelocation.Size = new System.Drawing.Size(572, 20);
            this.tbsavelocation.TabIndex = 2;
            // 
            // btnbrowse
            // 
            this.btnbrowse.Location = new System.Drawing.Point(672, 222);
            this.btnbrowse.Name = "btnbrowse";
            this.btnbrowse.Size = new System.Drawing.Size(44, 23);
            this.btnbrowse.TabIndex = 3;
            this.btnbrowse.Text = "...";
            this.btnbrowse.UseVisualStyleBackColor = true;
            this.btnbrowse.Click += new System.EventHandler(this.btnbrowse_Click);
            // 
            // btndownload
            // 
            this.btndownload.Enabled = false;
            this.btndownload.Location = new System.Drawing.Point(560, 541);
            this.btndownload.Name = "btndownload";
            this.btndownload.Size = new System.Drawing.Size(156, 23);
            this.btndownload.TabIndex = 5;
            this.btndownload.Text = "Start Download(s)";
            this.btndownload.UseVisualStyleBackColor = true;
            this.btndownload.Click += new System.EventHandler(this.btndownload_Click);
            // 
            // lvdownloads
            // 
            this.lvdownloads.AllowColumnReorder = true;
            this.lvdownloads.BackColor = System.Drawing.SystemColors.Window;
            this.lvdownloads.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.CH1,
            this.CH2,
            this.CH4,
            this.CH3});
            this.lvdownloads.ForeColor = System.Drawing.Color.Black;
            this.lvdownloads.Location = new System.Drawing.Point(12, 262);
            this.lvdownloads.Name = "lvdownloads";
            this.lvdownloads.Size = new System.Drawing.Size(704, 269);
            this.lvdownloads.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvdownloads.TabIndex = 18;
            this.lvdownloads.UseCompatibleStateImageBehavior = false;
            this.lvdownloads.View = System.Windows.Forms.View.Details;
            this.lvdownloads.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvdownloads_ColumnClick);
            this.lvdownloads.Click += new System.EventHandler(this.lvdownloads_Click);
            this.lvdownloads.DoubleClick += new System.EventHandler(this.lvdownloads_DoubleClick);
            // 
            // CH1
            // 
            this.CH1.Text = "Download Name:";
            this.CH1.Width = 374;
            // 
            // CH2
            // 
            this.CH2.Text = "Download Progress:";
            this.CH2.Width = 115;
            // 
            // CH4
            // 
            this.CH4.Text = "Download Size:";
            this.CH4.Width = 96;
            // 
            // CH3
            // 
            this.CH3.Text = "Download Complete:";
            this.CH3.Width = 113;
            // 
            // FBD
            // 
            this.FBD.Description = "Select where to save your download(s)";
            // 
            // btnopendlfolder
            // 
            this.btnopendlfolder.Location = new System.Drawing.Point(12, 541);
            this.btnopendlfolder.Name = "btnopendlfolder";
            this.btnopendlfolder.Size = new System.Drawing.Size(156, 23);
            this.btnopendlfolder.TabIndex = 19;
            this.btnopendlfolder.Text = "Open Download Folder";
            this.btnopendlfolder.UseVisualStyleBackColor = true;
            this.btnopendlfolder.Click += new System.EventHandler(this.btnopendlfolder_Click);
            // 
            // btncanceldls
            // 
            this.btncanceldls.Enabled = false;
            this.btncanceldls.Location = new System.Drawing.Point(369, 541);
            this.btncanceldls.Name = "btncanceldls";
            this.btncanceldls.Size = new System.Drawing.Size(165, 23);
            this.btncanceldls.TabIndex = 20;
            this.btncanceldls.Text = "Cancel Selected Download(s)";
            this.btncanceldls.UseVisualStyleBackColor = true;
            this.btncanceldls.Click += new System.EventHandler(this.btncanceldls_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 21;
            this.label1.Text = "Manual URL:";
            // 
            // txtmanurl
            // 
            this.txtmanurl.Location = new System.Drawing.Point(88, 12);
            this.txtmanurl.Name = "txtmanurl";
            this.txtmanurl.Size = new System.Drawing.Size(628, 20);
            this.txtmanurl.TabIndex = 22;
            this.txtmanurl.TextChanged += new System.EventHandler(this.txtmanurl_TextChanged);
            // 
            // btndlsettings
            // 
            this.btndlsettings.Location = new System.Drawing.Point(186, 541);
            this.btndlsettings.Name = "btndlsettings";
            this.btndlsettings.Size = new System.Drawing.Size(165, 23);
            this.btndlsettings.TabIndex = 23;
            this.btndlsettings.Text = "Download Settings...";
            this.btndlsettings.UseVisualStyleBackColor = true;
            this.btndlsettings.Click += new System.EventHandler(this.btndlsettings_Click);
            // 
            // DLCM
            // 
            this.DLCM.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyURLTool});
            this.DLCM.Name = "DLCM";
            this.DLCM.Size = new System.Drawing.Size(127, 26);
            this.DLCM.Opening += new System.ComponentModel.CancelEventHandler(this.DLCM_Opening);
            // 
            // copyURLTool
            // 
            this.copyURLTool.Name = "copyURLTool";
            this.copyURLTool.Size = new System.Drawing.Size(126, 22);
            this.copyURLTool.Text = "Copy URL";
            this.copyURLTool.Click += new System.EventHandler(this.copyURLTool_Click);
            // 
            // EmptyCM
            // 
            this.EmptyCM.Name = "DLCM";
            this.EmptyCM.Size = new System.Drawing.Size(61, 4);
            // 
            // DownloadHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(729, 574);
            this.Controls.Add(this.btndlsettings);
            this.Controls.Add(this.txtmanurl);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btncanceldls);
            this.Controls.Add(this.btnopendlfolder);
            this.Controls.Add(this.lvdownloads);
            this.Controls.Add(this.btndownload);
            this.Controls.Add(this.btnbrowse);
            this.Controls.Add(this.tbsavelocation);
            this.Controls.Add(this.lbsavelocation);
            this.Controls.Add(this.DH);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "DownloadHistory";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SolroRex - Download Manager";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DownloadHistory_FormClosing);
            this.Load += new System.EventHandler(this.DownloadHistory_Load);
            this.DLCM.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbsavelocation;
        private System.Windows.Forms.TextBox tbsavelocation;
        private System.Windows.Forms.Button btnbrowse;
        internal System.Windows.Forms.ListBox DH;
        private System.Windows.Forms.Button btndownload;
        private System.Windows.Forms.ListView lvdownloads;
        private System.Windows.Forms.ColumnHeader CH1;
        private System.Windows.Forms.ColumnHeader CH2;
        private System.Windows.Forms.ColumnHeader CH4;
        private System.Windows.Forms.ColumnHeader CH3;
        private System.Windows.Forms.FolderBrowserDialog FBD;
        private System.Windows.Forms.Button btnopendlfolder;
        private System.Windows.Forms.Button btncanceldls;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtmanurl;
        private System.Windows.Forms.Button btndlsettings;
        private System.Windows.Forms.ContextMenuStrip DLCM;
        private System.Windows.Forms.ContextMenuStrip EmptyCM;
        private System.Windows.Forms.ToolStripMenuItem copyURLTool;
    }
}
