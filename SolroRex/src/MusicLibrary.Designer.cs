namespace SolroRex
{
    partial class MusicLibrary
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MusicLibrary));
            this.sc = new System.Windows.Forms.SplitContainer();
            this.tvsongs = new System.Windows.Forms.TreeView();
            this.tvsongsCM = new System.Windows.Forms.ContextMenuStrip();
            this.mnuPlaySongTool = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.addSelectedSongToPlaylistTool = new System.Windows.Forms.ToolStripMenuItem();
            this.MusicIcons = new System.Windows.Forms.ImageList();
            this.tvplaylist = new System.Windows.Forms.TreeView();
            this.MusicToolbar = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.startPlaylistTool = new System.Windows.Forms.ToolStripMenuItem();
            this.shufflePlaylistTool = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.addAllSongsToPlaylistTool = new System.Windows.Forms.ToolStripMenuItem();
            this.removeAllSongsFromPlaylistTool = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.txtmusiclocation = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnbrowse = new System.Windows.Forms.ToolStripButton();
            this.FBD = new System.Windows.Forms.FolderBrowserDialog();
            this.FBDM = new System.Windows.Forms.FolderBrowserDialog();
            this.tvplaylistCM = new System.Windows.Forms.ContextMenuStrip();
            this.removeSelectedSongTool = new System.Windows.Forms.ToolStripMenuItem();
            this.sc.Panel1.SuspendLayout();
            this.sc.Panel2.SuspendLayout();
            this.sc.SuspendLayout();
            this.tvsongsCM.SuspendLayout();
            this.MusicToolbar.SuspendLayout();
            this.tvplaylistCM.SuspendLayout();
            this.SuspendLayout();
            // 
            // sc
            // 
            this.sc.BackColor = System.Drawing.SystemColors.Control;
            this.sc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sc.Location = new System.Drawing.Point(0, 25);
            this.sc.Name = "sc";
            this.sc.Panel1.Controls.Add(this.tvsongs);
            this.sc.Panel2.Controls.Add(this.tvplaylist);
            this.sc.Size = new System.Drawing.Size(674, 533);
            this.sc.SplitterDistance = 312;
            this.sc.TabIndex = 0;
            // 
            // tvsongs
            // 
            this.tvsongs.ContextMenuStrip = this.tvsongsCM;
            this.tvsongs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvsongs.ImageIndex = 0;
            this.tvsongs.ImageList = this.MusicIcons;
            this.tvsongs.Location = new System.Drawing.Point(0, 0);
            this.tvsongs.Name = "tvsongs";
            this.tvsongs.SelectedImageIndex = 0;
            this.tvsongs.ShowLines = false;
            this.tvsongs.ShowNodeToolTips = true;
            this.tvsongs.ShowPlusMinus = false;
            this.tvsongs.ShowRootLines = false;
            this.tvsongs.Size = new System.Drawing.Size(312, 533);
            this.tvsongs.TabIndex = 0;
            this.tvsongs.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvsongs_NodeMouseClick);
            this.tvsongs.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvsongs_NodeMouseDoubleClick);
            // 
            // tvsongsCM
            // 
            this.tvsongsCM.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuPlaySongTool,
            this.toolStripSeparator4,
            this.addSelectedSongToPlaylistTool});
            this.tvsongsCM.Name = "MusicCM";
            this.tvsongsCM.Size = new System.Drawing.Size(228, 54);
            this.tvsongsCM.Opening += new System.ComponentModel.CancelEventHandler(this.MusicCM_Opening);
            // 
            // mnuPlaySongTool
            // 
            this.mnuPlaySongTool.Name = "mnuPlaySongTool";
            this.mnuPlaySongTool.Size = new System.Drawing.Size(227, 22);
            this.mnuPlaySongTool.Text = "Play Selected Song";
            this.mnuPlaySongTool.Click += new System.EventHandler(this.mnuPlaySongTool_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(224, 6);
            // 
            // addSelectedSongToPlaylistTool
            // 
            this.addSelectedSongToPlaylistTool.Name = "addSelectedSongToPlaylistTool";
            this.addSelectedSongToPlaylistTool.Size = new System.Drawing.Size(227, 22);
            this.addSelectedSongToPlaylistTool.Text = "Add Selected Song to Playlist";
            this.addSelectedSongToPlaylistTool.Click += new System.EventHandler(this.addSelectedSongToPlaylistTool_Click);
            // 
            // MusicIcons
            // 
            this.MusicIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("MusicIcons.ImageStream")));
            this.MusicIcons.TransparentColor = System.Drawing.Color.Transparent;
            // Blank placeholders stand for the MP3, WAV and WMA icons of the image stream.
            this.MusicIcons.Images.AddRange(new System.Drawing.Image[] { Properties.Resources.music_icon, Properties.Resources.music_icon, Properties.Resources.music_icon });
            this.MusicIcons.Images.SetKeyName(0, "MP3.ico");
            this.MusicIcons.Images.SetKeyName(1, "WAV.ico");
            this.MusicIcons.Images.SetKeyName(2, "WMA.ico");
            // 
            // tvplaylist
            // 
            this.tvplaylist.ContextMenuStrip = this.tvplaylistCM;
            this.tvplaylist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvplaylist.ImageIndex = 0;
            this.tvplaylist.ImageList = this.MusicIcons;
            this.tvplaylist.Location = new System.Drawing.Point(0, 0);
            this.tvplaylist.Name = "tvplaylist";
            this.tvplaylist.SelectedImageIndex = 0;
            this.tvplaylist.ShowLines = false;
            this.tvplaylist.ShowNodeToolTips = true;
            this.tvplaylist.ShowPlusMinus = false;
            this.tvplaylist.ShowRootLines = false;
            this.tvplaylist.Size = new System.Drawing.Size(358, 533);
            this.tvplaylist.TabIndex = 1;
            this.tvplaylist.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvplaylist_NodeMouseClick);
            this.tvplaylist.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvplaylist_NodeMouseDoubleClick);
            // 
            // MusicToolbar
            // 
            this.MusicToolbar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.MusicToolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.txtmusiclocation,
            this.toolStripSeparator2,
            this.btnbrowse});
            this.MusicToolbar.Location = new System.Drawing.Point(0, 0);
            this.MusicToolbar.Name = "MusicToolbar";
            this.MusicToolbar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.MusicToolbar.Size = new System.Drawing.Size(674, 25);
            this.MusicToolbar.TabIndex = 1;
            this.MusicToolbar.Text = "MusicToolbar";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.startPlaylistTool,
            this.shufflePlaylistTool,
            this.toolStripSeparator3,
            this.addAllSongsToPlaylistTool,
            this.removeAllSongsFromPlaylistTool});
            this.toolStripButton1.ForeColor = System.Drawing.Color.White;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(86, 22);
            this.toolStripButton1.Text = "Music Menu";
            // 
            // startPlaylistTool
            // 
            this.startPlaylistTool.Name = "startPlaylistTool";
            this.startPlaylistTool.Size = new System.Drawing.Size(240, 22);
            this.startPlaylistTool.Text = "Start Playlist";
            this.startPlaylistTool.Click += new System.EventHandler(this.startPlaylistTool_Click);
            // 
            // shufflePlaylistTool
            // 
            this.shufflePlaylistTool.Name = "shufflePlaylistTool";
            this.shufflePlaylistTool.Size = new System.Drawing.Size(240, 22);
            this.shufflePlaylistTool.Text = "Shuffle Playlist";
            this.shufflePlaylistTool.Click += new System.EventHandler(this.shufflePlaylistTool_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(237, 6);
            // 
            // addAllSongsToPlaylistTool
            // 
            this.addAllSongsToPlaylistTool.Name = "addAllSongsToPlaylistTool";
            this.addAllSongsToPlaylistTool.Size = new System.Drawing.Size(240, 22);
            this.addAllSongsToPlaylistTool.Text = "Add All Songs To Playlist";
            this.addAllSongsToPlaylistTool.Click += new System.EventHandler(this.addAllSongsToPlaylistTool_Click);
            // 
            // removeAllSongsFromPlaylistTool
            // 
            this.removeAllSongsFromPlaylistTool.Name = "removeAllSongsFromPlaylistTool";
            this.removeAllSongsFromPlaylistTool.Size = new System.Drawing.Size(240, 22);
            this.removeAllSongsFromPlaylistTool.Text = "Remove All Songs From Playlist";
            this.removeAllSongsFromPlaylistTool.Click += new System.EventHandler(this.removeAllSongsFromPlaylistTool_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // txtmusiclocation
            // 
            this.txtmusiclocation.Name = "txtmusiclocation";
            this.txtmusiclocation.Size = new System.Drawing.Size(480, 25);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnbrowse
            // 
            this.btnbrowse.BackColor = System.Drawing.SystemColors.Control;
            this.btnbrowse.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnbrowse.ForeColor = System.Drawing.Color.White;
            this.btnbrowse.Image = ((System.Drawing.Image)(resources.GetObject("btnbrowse.Image")));
            this.btnbrowse.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnbrowse.Name = "btnbrowse";
            this.btnbrowse.Size = new System.Drawing.Size(61, 22);
            this.btnbrowse.Text = "Browse....";
            this.btnbrowse.Click += new System.EventHandler(this.btnbrowse_Click);
            // 
            // FBD
            // 
            this.FBD.Description = "Select Music Location";
            // 
            // FBDM
            // 
            this.FBDM.Description = "Select Music Location";
            // 
            // tvplaylistCM
            // 
            this.tvplaylistCM.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.removeSelectedSongTool});
            this.tvplaylistCM.Name = "MusicCM";
            this.tvplaylistCM.Size = new System.Drawing.Size(195, 48);
            this.tvplaylistCM.Opening += new System.ComponentModel.CancelEventHandler(this.tvplaylistCM_Opening);
            // 
            // removeSelectedSongTool
            // 
            this.removeSelectedSongTool.Name = "removeSelectedSongTool";
            this.removeSelectedSongTool.Size = new System.Drawing.Size(194, 22);
            this.removeSelectedSongTool.Text = "Remove Selected Song";
            this.removeSelectedSongTool.Click += new System.EventHandler(this.removeSelectedSongTool_Click);
            // 
            // MusicLibrary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(674, 558);
            this.Controls.Add(this.sc);
            this.Controls.Add(this.MusicToolbar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MusicLibrary";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SolroRex - Music Library";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MusicLibrary_FormClosing);
            this.Load += new System.EventHandler(this.MusicLibrary_Load);
            this.sc.Panel1.ResumeLayout(false);
            this.sc.Panel2.ResumeLayout(false);
            this.sc.ResumeLayout(false);
            this.tvsongsCM.ResumeLayout(false);
            this.MusicToolbar.ResumeLayout(false);
            this.MusicToolbar.PerformLayout();
            this.tvplaylistCM.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.SplitContainer sc;
        private System.Windows.Forms.ToolStrip MusicToolbar;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ImageList MusicIcons;
        private System.Windows.Forms.ToolStripTextBox txtmusiclocation;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnbrowse;
        private System.Windows.Forms.FolderBrowserDialog FBD;
        private System.Windows.Forms.FolderBrowserDialog FBDM;
        private System.Windows.Forms.ToolStripMenuItem startPlaylistTool;
        private System.Windows.Forms.ToolStripMenuItem shufflePlaylistTool;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem addAllSongsToPlaylistTool;
        private System.Windows.Forms.ContextMenuStrip tvsongsCM;
        internal System.Windows.Forms.TreeView tvplaylist;
        internal System.Windows.Forms.TreeView tvsongs;
        internal System.Windows.Forms.ToolStripMenuItem removeAllSongsFromPlaylistTool;
        internal System.Windows.Forms.ToolStripMenuItem mnuPlaySongTool;
        private System.Windows.Forms.ContextMenuStrip tvplaylistCM;
        private System.Windows.Forms.ToolStripMenuItem removeSelectedSongTool;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem addSelectedSongToPlaylistTool;
    }
}
