namespace SolroRex
{
    partial class HistorySettings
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HistorySettings));
            this.tvurls = new System.Windows.Forms.TreeView();
            this.HistoryCM = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.removeSelectedURLTool = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.removeAllTool = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.cbday = new System.Windows.Forms.ComboBox();
            this.HistoryCM.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvurls
            // 
            this.tvurls.ContextMenuStrip = this.HistoryCM;
            this.tvurls.ImageIndex = 0;
            this.tvurls.ImageList = this.imageList;
            this.tvurls.Location = new System.Drawing.Point(12, 12);
            this.tvurls.Name = "tvurls";
            this.tvurls.SelectedImageIndex = 0;
            this.tvurls.ShowLines = false;
            this.tvurls.ShowNodeToolTips = true;
            this.tvurls.ShowPlusMinus = false;
            this.tvurls.ShowRootLines = false;
            this.tvurls.Size = new System.Drawing.Size(373, 233);
            this.tvurls.TabIndex = 0;
            this.tvurls.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvurls_NodeMouseClick);
            this.tvurls.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvurls_NodeMouseDoubleClick);
            // 
            // HistoryCM
            // 
            this.HistoryCM.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.removeSelectedURLTool,
            this.toolStripSeparator1,
            this.removeAllTool});
            this.HistoryCM.Name = "HistoryCM";
            this.HistoryCM.Size = new System.Drawing.Size(189, 76);
            this.HistoryCM.Opening += new System.ComponentModel.CancelEventHandler(this.HistoryCM_Opening);
            // 
            // removeSelectedURLTool
            // 
            this.removeSelectedURLTool.Name = "removeSelectedURLTool";
            this.removeSelectedURLTool.Size = new System.Drawing.Size(188, 22);
            this.removeSelectedURLTool.Text = "Remove Selected URL";
            this.removeSelectedURLTool.Click += new System.EventHandler(this.removeSelectedURLTool_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(185, 6);
            // 
            // removeAllTool
            // 
            this.removeAllTool.Name = "removeAllTool";
            this.removeAllTool.Size = new System.Drawing.Size(188, 22);
            this.removeAllTool.Text = "Remove All";
            this.removeAllTool.Click += new System.EventHandler(this.removeAllTool_Click);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.Add(Properties.Resources.ZalsaTroicon);
            this.imageList.Images.SetKeyName(0, "ZalsaTroicon.ico");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(38, 258);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(321, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "NOTE: Double click a url to remove it from your history.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(38, 288);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Clear history every:";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(299, 293);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(86, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // cbday
            // 
            this.cbday.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbday.FormattingEnabled = true;
            this.cbday.Items.AddRange(new object[] {
            "Monday",
            "Tuesday",
            "Wednesday",
            "Thursday",
            "Friday",
            "Saturday",
            "Sunday",
            "Never"});
            this.cbday.Location = new System.Drawing.Point(137, 285);
            this.cbday.Name = "cbday";
            this.cbday.Size = new System.Drawing.Size(143, 21);
            this.cbday.TabIndex = 5;
            // 
            // HistorySettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(397, 322);
            this.Controls.Add(this.cbday);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tvurls);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "HistorySettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "History Settings";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HistorySettings_FormClosing);
            this.Load += new System.EventHandler(this.HistorySettings_Load);
            this.HistoryCM.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TreeView tvurls;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.ComboBox cbday;
        private System.Windows.Forms.ContextMenuStrip HistoryCM;
        private System.Windows.Forms.ToolStripMenuItem removeSelectedURLTool;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem removeAllTool;
    }
}
