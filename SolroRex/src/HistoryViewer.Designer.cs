namespace SolroRex
{
    partial class HistoryViewer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HistoryViewer));
            this.btnclearhist = new System.Windows.Forms.Button();
            this.btnclearcookies = new System.Windows.Forms.Button();
            this.btndelselected = new System.Windows.Forms.Button();
            this.tvlist = new System.Windows.Forms.TreeView();
            this.HistoryViewerCM = new System.Windows.Forms.ContextMenuStrip();
            this.openSelectedItemTool = new System.Windows.Forms.ToolStripMenuItem();
            this.editSelectedItemTool = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteSelectedItemTool = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList = new System.Windows.Forms.ImageList();
            this.lbfilter = new System.Windows.Forms.Label();
            this.cbfilterlist = new System.Windows.Forms.ComboBox();
            this.btncleartempfiles = new System.Windows.Forms.Button();
            this.BGCookieWorker = new System.ComponentModel.BackgroundWorker();
            this.lbtotal = new System.Windows.Forms.Label();
            this.BGTempWorker = new System.ComponentModel.BackgroundWorker();
            this.BGHistWorker = new System.ComponentModel.BackgroundWorker();
            this.HistoryViewerCM.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnclearhist
            // 
            this.btnclearhist.Enabled = false;
            this.btnclearhist.Location = new System.Drawing.Point(12, 12);
            this.btnclearhist.Name = "btnclearhist";
            this.btnclearhist.Size = new System.Drawing.Size(134, 23);
            this.btnclearhist.TabIndex = 2;
            this.btnclearhist.Text = "Clear All History";
            this.btnclearhist.UseVisualStyleBackColor = true;
            this.btnclearhist.Click += new System.EventHandler(this.btnclearhist_Click);
            // 
            // btnclearcookies
            // 
            this.btnclearcookies.Enabled = false;
            this.btnclearcookies.Location = new System.Drawing.Point(169, 12);
            this.btnclearcookies.Name = "btnclearcookies";
            this.btnclearcookies.Size = new System.Drawing.Size(134, 23);
            this.btnclearcookies.TabIndex = 3;
            this.btnclearcookies.Text = "Clear All Cookies";
            this.btnclearcookies.UseVisualStyleBackColor = true;
            this.btnclearcookies.Click += new System.EventHandler(this.btnclearcookies_Click);
            // 
            // btndelselected
            // 
            this.btndelselected.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btndelselected.Enabled = false;
            this.btndelselected.Location = new System.Drawing.Point(783, 12);
            this.btndelselected.Name = "btndelselected";
            this.btndelselected.Size = new System.Drawing.Size(192, 23);
            this.btndelselected.TabIndex = 4;
            this.btndelselected.Text = "Delete Selected Item";
            this.btndelselected.UseVisualStyleBackColor = true;
            this.btndelselected.Click += new System.EventHandler(this.btnhistitem_Click);
            // 
            // tvlist
            // 
            this.tvlist.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tvlist.ContextMenuStrip = this.HistoryViewerCM;
            this.tvlist.HotTracking = true;
            this.tvlist.ImageIndex = 0;
            this.tvlist.ImageList = this.imageList;
            this.tvlist.Location = new System.Drawing.Point(-1, 41);
            this.tvlist.Name = "tvlist";
            this.tvlist.SelectedImageIndex = 0;
            this.tvlist.ShowLines = false;
            this.tvlist.ShowNodeToolTips = true;
            this.tvlist.ShowPlusMinus = false;
            this.tvlist.ShowRootLines = false;
            this.tvlist.Size = new System.Drawing.Size(989, 516);
            this.tvlist.TabIndex = 5;
            this.tvlist.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvlist_NodeMouseClick);
            this.tvlist.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvlist_NodeMouseDoubleClick);
            // 
            // HistoryViewerCM
            // 
            this.HistoryViewerCM.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openSelectedItemTool,
            this.editSelectedItemTool,
            this.toolStripSeparator1,
            this.deleteSelectedItemTool});
            this.HistoryViewerCM.Name = "HistoryViewerCM";
            this.HistoryViewerCM.Size = new System.Drawing.Size(182, 98);
            this.HistoryViewerCM.Opening += new System.ComponentModel.CancelEventHandler(this.HistoryViewerCM_Opening);
            // 
            // openSelectedItemTool
            // 
            this.openSelectedItemTool.Name = "openSelectedItemTool";
            this.openSelectedItemTool.Size = new System.Drawing.Size(181, 22);
            this.openSelectedItemTool.Text = "Open Selected Item";
            this.openSelectedItemTool.Click += new System.EventHandler(this.openSelectedItemTool_Click);
            // 
            // editSelectedItemTool
            // 
            this.editSelectedItemTool.Name = "editSelectedItemTool";
            this.editSelectedItemTool.Size = new System.Drawing.Size(181, 22);
            this.editSelectedItemTool.Text = "Edit Selected Item";
            this.editSelectedItemTool.Click += new System.EventHandler(this.editSelectedItemTool_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(178, 6);
            // 
            // deleteSelectedItemTool
            // 
            this.deleteSelectedItemTool.Name = "deleteSelectedItemTool";
            this.deleteSelectedItemTool.Size = new System.Drawing.Size(181, 22);
            this.deleteSelectedItemTool.Text = "Delete Selected Item";
            this.deleteSelectedItemTool.Click += new System.EventHandler(this.deleteSelectedItemTool_Click);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.Add(Properties.Resources.ZalsaTroicon);
            this.imageList.Images.SetKeyName(0, "ZalsaTroicon.ico");
            // 
            // lbfilter
            // 
            this.lbfilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbfilter.AutoSize = true;
            this.lbfilter.Location = new System.Drawing.Point(604, 19);
            this.lbfilter.Name = "lbfilter";
            this.lbfilter.Size = new System.Drawing.Size(32, 13);
            this.lbfilter.TabIndex = 6;
            this.lbfilter.Text = "Filter:";
            // 
            // cbfilterlist
            // 
            this.cbfilterlist.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbfilterlist.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbfilterlist.FormattingEnabled = true;
            this.cbfilterlist.Location = new System.Drawing.Point(642, 14);
            this.cbfilterlist.Name = "cbfilterlist";
            this.cbfilterlist.Size = new System.Drawing.Size(121, 21);
            this.cbfilterlist.Sorted = true;
            this.cbfilterlist.TabIndex = 7;
            this.cbfilterlist.SelectedIndexChanged += new System.EventHandler(this.cbfilterlist_SelectedIndexChanged);
            this.cbfilterlist.SelectionChangeCommitted += new System.EventHandler(this.cbfilterlist_SelectionChangeCommitted);
            // 
            // btncleartempfiles
            // 
            this.btncleartempfiles.Enabled = false;
            this.btncleartempfiles.Location = new System.Drawing.Point(322, 12);
            this.btncleartempfiles.Name = "btncleartempfiles";
            this.btncleartempfiles.Size = new System.Drawing.Size(134, 23);
            this.btncleartempfiles.TabIndex = 8;
            this.btncleartempfiles.Text = "Clear All Temp. Files";
            this.btncleartempfiles.UseVisualStyleBackColor = true;
            this.btncleartempfiles.Click += new System.EventHandler(this.btncleartempfiles_Click);
            // 
            // BGCookieWorker
            // 
            this.BGCookieWorker.WorkerReportsProgress = true;
            this.BGCookieWorker.WorkerSupportsCancellation = true;
            this.BGCookieWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BGCookieWorker_DoWork);
            this.BGCookieWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BGCookieWorker_ProgressChanged);
            this.BGCookieWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BGCookieWorker_RunWorkerCompleted);
            // 
            // lbtotal
            // 
            this.lbtotal.AutoSize = true;
            this.lbtotal.Location = new System.Drawing.Point(472, 19);
            this.lbtotal.Name = "lbtotal";
            this.lbtotal.Size = new System.Drawing.Size(65, 13);
            this.lbtotal.TabIndex = 9;
            this.lbtotal.Text = "Total Count:";
            // 
            // BGTempWorker
            // 
            this.BGTempWorker.WorkerReportsProgress = true;
            this.BGTempWorker.WorkerSupportsCancellation = true;
            this.BGTempWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BGTempWorker_DoWork);
            this.BGTempWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BGTempWorker_ProgressChanged);
            this.BGTempWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BGTempWorker_RunWorkerCompleted);
            // 
            // BGHistWorker
            // 
            this.BGHistWorker.WorkerReportsProgress = true;
            this.BGHistWorker.WorkerSupportsCancellation = true;
            this.BGHistWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BGHistWorker_DoWork);
            this.BGHistWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BGHistWorker_ProgressChanged);
            this.BGHistWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BGHistWorker_RunWorkerCompleted);
            // 
            // HistoryViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(987, 557);
            this.Controls.Add(this.lbtotal);
            this.Controls.Add(this.btncleartempfiles);
            this.Controls.Add(this.cbfilterlist);
            this.Controls.Add(this.lbfilter);
            this.Controls.Add(this.tvlist);
            this.Controls.Add(this.btndelselected);
            this.Controls.Add(this.btnclearcookies);
            this.Controls.Add(this.btnclearhist);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "HistoryViewer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "History Viewer";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HistoryViewer_FormClosing);
            this.Load += new System.EventHandler(this.HistoryViewer_Load);
            this.HistoryViewerCM.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnclearhist;
        private System.Windows.Forms.Button btnclearcookies;
        private System.Windows.Forms.Button btndelselected;
        private System.Windows.Forms.TreeView tvlist;
        private System.Windows.Forms.Label lbfilter;
        private System.Windows.Forms.ComboBox cbfilterlist;
        private System.Windows.Forms.Button btncleartempfiles;
        private System.Windows.Forms.ImageList imageList;
        private System.ComponentModel.BackgroundWorker BGCookieWorker;
        private System.Windows.Forms.Label lbtotal;
        private System.ComponentModel.BackgroundWorker BGTempWorker;
        private System.ComponentModel.BackgroundWorker BGHistWorker;
        private System.Windows.Forms.ContextMenuStrip HistoryViewerCM;
        private System.Windows.Forms.ToolStripMenuItem deleteSelectedItemTool;
        private System.Windows.Forms.ToolStripMenuItem openSelectedItemTool;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem editSelectedItemTool;
    }
}
