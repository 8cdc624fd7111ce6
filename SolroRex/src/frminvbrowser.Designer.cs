using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using SolroRex.Properties;
using System.Security.Policy;

namespace SolroRex
{
    public partial class frminvbrowser : Form
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ContextMenuStrip MainCM;
        private System.Windows.Forms.ToolStripMenuItem pageToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem musicToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem backTool;
        private System.Windows.Forms.ToolStripMenuItem forwardTool;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem refreshTool;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem mnuCopyTool;
        private System.Windows.Forms.ToolStripMenuItem mnuCutTool;
        private System.Windows.Forms.ToolStripMenuItem mnuPasteTool;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem pagePropertiesTool;
        private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem currentURLToFavoritesTool;
        private System.Windows.Forms.ToolStripMenuItem currentURLToUnblockedSitesTool;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem popupBlockerToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem selectAllTool;
        private System.Windows.Forms.ToolStripMenuItem showSourceTool;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem findTool;
        private System.Windows.Forms.ToolStripMenuItem temporarilyAllowPopupsTool;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem popupBlockerSettingsTool;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem saveAsTool;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ContextMenuStrip LinkCM;
        private System.Windows.Forms.ToolStripMenuItem openTool;
        private System.Windows.Forms.ToolStripMenuItem mnuopenNewTabTool;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem copyLinkLocationTool;
        private System.Windows.Forms.ContextMenuStrip ImageCM;
        private System.Windows.Forms.ToolStripMenuItem saveAsTool2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem setAsBackgroundTool;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripMenuItem showImagesListTool;
        private System.Windows.Forms.ContextMenuStrip InfobarCM;
        private System.Windows.Forms.ToolStripMenuItem temporarilyAllowPopupsToolCM;
        private System.Windows.Forms.ToolStripMenuItem alwaysAllowPopupsFromThisSiteTool;
        internal SolroRex.Browser.invbrowser wb;
        internal Infobar infobar;
        private System.Windows.Forms.PictureBox pbX;
        internal System.Windows.Forms.CheckBox cbcase;
        internal System.Windows.Forms.CheckBox cbwhole;
        internal System.Windows.Forms.Button btnNext;
        internal System.Windows.Forms.Button btnprevious;
        internal System.Windows.Forms.TextBox txtfind;
        private System.Windows.Forms.Label lbdoc;
        private System.Windows.Forms.Panel wbpanel;
        private System.Windows.Forms.ToolStripMenuItem spellCheckTool;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripMenuItem CopyImageTool;
        private System.Windows.Forms.ToolStripMenuItem openImageLinkInNewTabTool;
        private System.Windows.Forms.ToolStripMenuItem musicLibraryTool;
        private System.Windows.Forms.ToolStripMenuItem musicTunerTool;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripMenuItem nextSongTool;
        private System.Windows.Forms.ToolStripMenuItem previousSongTool;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripMenuItem fastForwardSongTool;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripMenuItem resumeSongTool;
        private System.Windows.Forms.ToolStripMenuItem pauseSongTool;
        private System.Windows.Forms.ToolStripMenuItem stopSongTool;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripMenuItem openInNewTabTool;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator20;
        private System.Windows.Forms.ToolStripMenuItem printTool;
        internal System.Windows.Forms.Panel fpanel;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frminvbrowser));
            this.MainCM = new System.Windows.Forms.ContextMenuStrip();
            this.pageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.currentURLToFavoritesTool = new System.Windows.Forms.ToolStripMenuItem();
            this.currentURLToUnblockedSitesTool = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.popupBlockerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.temporarilyAllowPopupsTool = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.popupBlockerSettingsTool = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.selectAllTool = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.printTool = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.saveAsTool = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.showSourceTool = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.findTool = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.musicToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.musicLibraryTool = new System.Windows.Forms.ToolStripMenuItem();
            this.musicTunerTool = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.nextSongTool = new System.Windows.Forms.ToolStripMenuItem();
            this.previousSongTool = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.fastForwardSongTool = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.resumeSongTool = new System.Windows.Forms.ToolStripMenuItem();
            this.pauseSongTool = new System.Windows.Forms.ToolStripMenuItem();
            this.stopSongTool = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.spellCheckTool = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.backTool = new System.Windows.Forms.ToolStripMenuItem();
            this.forwardTool = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshTool = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuCopyTool = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCutTool = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPasteTool = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.pagePropertiesTool = new System.Windows.Forms.ToolStripMenuItem();
            this.LinkCM = new System.Windows.Forms.ContextMenuStrip();
            this.openTool = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuopenNewTabTool = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.copyLinkLocationTool = new System.Windows.Forms.ToolStripMenuItem();
            this.ImageCM = new System.Windows.Forms.ContextMenuStrip();
            this.openInNewTabTool = new System.Windows.Forms.ToolStripMenuItem();
            this.openImageLinkInNewTabTool = new System.Windows.Forms.ToolStripMenuItem();
            this.CopyImageTool = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.saveAsTool2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.setAsBackgroundTool = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.showImagesListTool = new System.Windows.Forms.ToolStripMenuItem();
            this.InfobarCM = new System.Windows.Forms.ContextMenuStrip();
            this.temporarilyAllowPopupsToolCM = new System.Windows.Forms.ToolStripMenuItem();
            this.alwaysAllowPopupsFromThisSiteTool = new System.Windows.Forms.ToolStripMenuItem();
            this.wb = new SolroRex.Browser.invbrowser();
            this.fpanel = new System.Windows.Forms.Panel();
            this.pbX = new System.Windows.Forms.PictureBox();
            this.cbcase = new System.Windows.Forms.CheckBox();
            this.cbwhole = new System.Windows.Forms.CheckBox();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnprevious = new System.Windows.Forms.Button();
            this.txtfind = new System.Windows.Forms.TextBox();
            this.lbdoc = new System.Windows.Forms.Label();
            this.wbpanel = new System.Windows.Forms.Panel();
            this.infobar = new Infobar();
            this.MainCM.SuspendLayout();
            this.LinkCM.SuspendLayout();
            this.ImageCM.SuspendLayout();
            this.InfobarCM.SuspendLayout();
            this.fpanel.SuspendLayout();
            this.wbpanel.SuspendLayout();
            this.SuspendLayout();

            this.MainCM.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pageToolStripMenuItem,
            this.toolStripSeparator1,
            this.musicToolStripMenuItem,
            this.toolStripSeparator2,
            this.spellCheckTool,
            this.toolStripSeparator14,
            this.backTool,
            this.forwardTool,
            this.toolStripSeparator3,
            this.refreshTool,
            this.toolStripSeparator4,
            this.mnuCopyTool,
            this.mnuCutTool,
            this.mnuPasteTool,
            this.toolStripSeparator5,
            this.pagePropertiesTool});
            this.MainCM.Name = "MainCM";
            this.MainCM.Size = new System.Drawing.Size(157, 260);
            this.MainCM.Opening += new System.ComponentModel.CancelEventHandler(this.MainCM_Opening);

            this.pageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToolStripMenuItem,
            this.toolStripSeparator6,
            this.popupBlockerToolStripMenuItem,
            this.toolStripSeparator7,
            this.selectAllTool,
            this.toolStripSeparator20,
            this.printTool,
            this.toolStripSeparator12,
            this.saveAsTool,
            this.toolStripSeparator8,
            this.showSourceTool,
            this.toolStripSeparator10,
            this.findTool});
            this.pageToolStripMenuItem.Image = Properties.Resources.page16;
            this.pageToolStripMenuItem.Name = "pageToolStripMenuItem";
            this.pageToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.pageToolStripMenuItem.Text = "Page";

            this.addToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.currentURLToFavoritesTool,
            this.currentURLToUnblockedSitesTool});
            this.addToolStripMenuItem.Name = "addToolStripMenuItem";
            this.addToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.addToolStripMenuItem.Text = "Add";

            this.currentURLToFavoritesTool.Image = Properties.Resources.addfav;
            this.currentURLToFavoritesTool.Name = "currentURLToFavoritesTool";
            this.currentURLToFavoritesTool.Size = new System.Drawing.Size(242, 22);
            this.currentURLToFavoritesTool.Text = "Current URL To Favorites";
            this.currentURLToFavoritesTool.Click += new System.EventHandler(this.currentURLToFavoritesTool_Click);

            this.currentURLToUnblockedSitesTool.Name = "currentURLToUnblockedSitesTool";
            this.currentURLToUnblockedSitesTool.Size = new System.Drawing.Size(242, 22);
            this.currentURLToUnblockedSitesTool.Text = "Current URL To Unblocked Sites";
            this.currentURLToUnblockedSitesTool.Click += new System.EventHandler(this.currentURLToUnblockedSitesTool_Click);

            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(179, 6);

            this.popupBlockerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.temporarilyAllowPopupsTool,
            this.toolStripSeparator11,
            this.popupBlockerSettingsTool});
            this.popupBlockerToolStripMenuItem.Name = "popupBlockerToolStripMenuItem";
            this.popupBlockerToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.popupBlockerToolStripMenuItem.Text = "Popup Blocker";

            this.temporarilyAllowPopupsTool.Image = Properties.Resources.popallowed;
            this.temporarilyAllowPopupsTool.Name = "temporarilyAllowPopupsTool";
            this.temporarilyAllowPopupsTool.Size = new System.Drawing.Size(214, 22);
            this.temporarilyAllowPopupsTool.Text = "Temporarily Allow Popups";
            this.temporarilyAllowPopupsTool.Click += new System.EventHandler(this.temporarilyAllowPopupsTool_Click);

            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(211, 6);

            this.popupBlockerSettingsTool.Name = "popupBlockerSettingsTool";
            this.popupBlockerSettingsTool.Size = new System.Drawing.Size(214, 22);
            this.popupBlockerSettingsTool.Text = "Popup Blocker Settings";
            this.popupBlockerSettingsTool.Click += new System.EventHandler(this.popupBlockerSettingsTool_Click);

            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(179, 6);

            this.selectAllTool.Name = "selectAllTool";
            this.selectAllTool.Size = new System.Drawing.Size(182, 22);
            this.selectAllTool.Text = "Select All";
            this.selectAllTool.Click += new System.EventHandler(this.selectAllTool_Click);

            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(179, 6);

            this.printTool.Image = Properties.Resources.i_print;
            this.printTool.Name = "printTool";
            this.printTool.Size = new System.Drawing.Size(182, 22);
            this.printTool.Text = "Print...";
            this.printTool.Click += new System.EventHandler(this.printTool_Click);

            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(179, 6);

            this.saveAsTool.Name = "saveAsTool";
            this.saveAsTool.Size = new System.Drawing.Size(182, 22);
            this.saveAsTool.Text = "Save As...";
            this.saveAsTool.Click += new System.EventHandler(this.saveAsTool_Click);

            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(179, 6);

            this.showSourceTool.Image = Properties.Resources.showsource;
            this.showSourceTool.Name = "showSourceTool";
            this.showSourceTool.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.showSourceTool.Size = new System.Drawing.Size(182, 22);
            this.showSourceTool.Text = "Show Source";
            this.showSourceTool.Click += new System.EventHandler(this.showSourceTool_Click);

            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(179, 6);

            this.findTool.Image = Properties.Resources.it_search0;
            this.findTool.Name = "findTool";
            this.findTool.Size = new System.Drawing.Size(182, 22);
            this.findTool.Text = "Find";
            this.findTool.Click += new System.EventHandler(this.findTool_Click);

            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(153, 6);

            this.musicToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.musicLibraryTool,
            this.musicTunerTool,
            this.toolStripSeparator16,
            this.nextSongTool,
            this.previousSongTool,
            this.toolStripSeparator17,
            this.fastForwardSongTool,
            this.toolStripSeparator18,
            this.resumeSongTool,
            this.pauseSongTool,
            this.stopSongTool});
            this.musicToolStripMenuItem.Image = Properties.Resources.music_icon;
            this.musicToolStripMenuItem.Name = "musicToolStripMenuItem";
            this.musicToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.musicToolStripMenuItem.Text = "Music";

            this.musicLibraryTool.Name = "musicLibraryTool";
            this.musicLibraryTool.Size = new System.Drawing.Size(171, 22);
            this.musicLibraryTool.Text = "Music Library";
            this.musicLibraryTool.Click += new System.EventHandler(this.musicLibraryTool_Click);

            this.musicTunerTool.Image = Properties.Resources.ipod;
            this.musicTunerTool.Name = "musicTunerTool";
            this.musicTunerTool.Size = new System.Drawing.Size(171, 22);
            this.musicTunerTool.Text = "MusicTuner";
            this.musicTunerTool.Click += new System.EventHandler(this.musicTunerTool_Click);

            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(168, 6);

            this.nextSongTool.Enabled = false;
            this.nextSongTool.Name = "nextSongTool";
            this.nextSongTool.Size = new System.Drawing.Size(171, 22);
            this.nextSongTool.Text = "Next Song";
            this.nextSongTool.Click += new System.EventHandler(this.nextSongTool_Click);

            this.previousSongTool.Enabled = false;
            this.previousSongTool.Name = "previousSongTool";
            this.previousSongTool.Size = new System.Drawing.Size(171, 22);
            this.previousSongTool.Text = "Previous Song";
            this.previousSongTool.Click += new System.EventHandler(this.previousSongTool_Click);

            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(168, 6);

            this.fastForwardSongTool.Enabled = false;
            this.fastForwardSongTool.Name = "fastForwardSongTool";
            this.fastForwardSongTool.Size = new System.Drawing.Size(171, 22);
            this.fastForwardSongTool.Text = "Fast Forward Song";
            this.fastForwardSongTool.Click += new System.EventHandler(this.fastForwardSongTool_Click);

            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(168, 6);

            this.resumeSongTool.Enabled = false;
            this.resumeSongTool.Name = "resumeSongTool";
            this.resumeSongTool.Size = new System.Drawing.Size(171, 22);
            this.resumeSongTool.Text = "Resume Song";
            this.resumeSongTool.Click += new System.EventHandler(this.resumeSongTool_Click);

            this.pauseSongTool.Enabled = false;
            this.pauseSongTool.Name = "pauseSongTool";
            this.pauseSongTool.Size = new System.Drawing.Size(171, 22);
            this.pauseSongTool.Text = "Pause Song";
            this.pauseSongTool.Click += new System.EventHandler(this.pauseSongTool_Click);

            this.stopSongTool.Enabled = false;
            this.stopSongTool.Name = "stopSongTool";
            this.stopSongTool.Size = new System.Drawing.Size(171, 22);
            this.stopSongTool.Text = "Stop Song";
            this.stopSongTool.Click += new System.EventHandler(this.stopSongTool_Click);

            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(153, 6);

            this.spellCheckTool.Name = "spellCheckTool";
            this.spellCheckTool.Size = new System.Drawing.Size(156, 22);
            this.spellCheckTool.Text = "Spell Check";
            this.spellCheckTool.Click += new System.EventHandler(this.spellCheckTool_Click);

            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(153, 6);

            this.backTool.Name = "backTool";
            this.backTool.Size = new System.Drawing.Size(156, 22);
            this.backTool.Text = "Back";
            this.backTool.Click += new System.EventHandler(this.backTool_Click);

            this.forwardTool.Name = "forwardTool";
            this.forwardTool.Size = new System.Drawing.Size(156, 22);
            this.forwardTool.Text = "Forward";
            this.forwardTool.Click += new System.EventHandler(this.forwardTool_Click);

            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(153, 6);

            this.refreshTool.Image = Properties.Resources.refresh16;
            this.refreshTool.Name = "refreshTool";
            this.refreshTool.Size = new System.Drawing.Size(156, 22);
            this.refreshTool.Text = "Refresh";
            this.refreshTool.Click += new System.EventHandler(this.refreshTool_Click);

            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(153, 6);

            this.mnuCopyTool.Image = ((System.Drawing.Image)(resources.GetObject("mnuCopyTool.Image")));
            this.mnuCopyTool.Name = "mnuCopyTool";
            this.mnuCopyTool.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.mnuCopyTool.Size = new System.Drawing.Size(156, 22);
            this.mnuCopyTool.Text = "Copy";
            this.mnuCopyTool.Click += new System.EventHandler(this.mnuCopyTool_Click);

            this.mnuCutTool.Image = ((System.Drawing.Image)(resources.GetObject("mnuCutTool.Image")));
            this.mnuCutTool.Name = "mnuCutTool";
            this.mnuCutTool.Size = new System.Drawing.Size(156, 22);
            this.mnuCutTool.Text = "Cut";
            this.mnuCutTool.Click += new System.EventHandler(this.mnuCutTool_Click);

            this.mnuPasteTool.Image = ((System.Drawing.Image)(resources.GetObject("mnuPasteTool.Image")));
            this.mnuPasteTool.Name = "mnuPasteTool";
            this.mnuPasteTool.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.mnuPasteTool.Size = new System.Drawing.Size(156, 22);
            this.mnuPasteTool.Text = "Paste";
            this.mnuPasteTool.Click += new System.EventHandler(this.mnuPasteTool_Click);

            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(153, 6);

            this.pagePropertiesTool.Image = Properties.Resources.Properties;
            this.pagePropertiesTool.Name = "pagePropertiesTool";
            this.pagePropertiesTool.Size = new System.Drawing.Size(156, 22);
            this.pagePropertiesTool.Text = "Page Properties";
            this.pagePropertiesTool.Click += new System.EventHandler(this.pagePropertiesTool_Click);

            this.LinkCM.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openTool,
            this.mnuopenNewTabTool,
            this.toolStripSeparator13,
            this.copyLinkLocationTool});
            this.LinkCM.Name = "LinkCM";
            this.LinkCM.Size = new System.Drawing.Size(177, 76);
            this.LinkCM.Opening += new System.ComponentModel.CancelEventHandler(this.LinkCM_Opening);

            this.openTool.Name = "openTool";
            this.openTool.Size = new System.Drawing.Size(176, 22);
            this.openTool.Text = "Open";
            this.openTool.Click += new System.EventHandler(this.openTool_Click);

            this.mnuopenNewTabTool.Name = "mnuopenNewTabTool";
            this.mnuopenNewTabTool.Size = new System.Drawing.Size(176, 22);
            this.mnuopenNewTabTool.Text = "Open in New Tab";
            this.mnuopenNewTabTool.Click += new System.EventHandler(this.mnuopenNewTabTool_Click);

            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(173, 6);

            this.copyLinkLocationTool.Name = "copyLinkLocationTool";
            this.copyLinkLocationTool.Size = new System.Drawing.Size(176, 22);
            this.copyLinkLocationTool.Text = "Copy Link Location";
            this.copyLinkLocationTool.Click += new System.EventHandler(this.copyLinkLocationTool_Click);

            this.ImageCM.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openInNewTabTool,
            this.openImageLinkInNewTabTool,
            this.CopyImageTool,
            this.toolStripSeparator9,
            this.saveAsTool2,
            this.toolStripSeparator19,
            this.setAsBackgroundTool,
            this.toolStripSeparator15,
            this.showImagesListTool});
            this.ImageCM.Name = "ImageCM";
            this.ImageCM.Size = new System.Drawing.Size(228, 154);
            this.ImageCM.Opening += new System.ComponentModel.CancelEventHandler(this.ImageCM_Opening);

            this.openInNewTabTool.Name = "openInNewTabTool";
            this.openInNewTabTool.Size = new System.Drawing.Size(227, 22);
            this.openInNewTabTool.Text = "Open in New Tab";
            this.openInNewTabTool.Click += new System.EventHandler(this.openInNewTabTool_Click);

            this.openImageLinkInNewTabTool.Name = "openImageLinkInNewTabTool";
            this.openImageLinkInNewTabTool.Size = new System.Drawing.Size(227, 22);
            this.openImageLinkInNewTabTool.Text = "Open Image Link in New Tab";
            this.openImageLinkInNewTabTool.Click += new System.EventHandler(this.openImageLinkInNewTabTool_Click);

            this.CopyImageTool.Name = "CopyImageTool";
            this.CopyImageTool.Size = new System.Drawing.Size(227, 22);
            this.CopyImageTool.Text = "Copy Image Location";
            this.CopyImageTool.Click += new System.EventHandler(this.CopyImageTool_Click);

            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(224, 6);

            this.saveAsTool2.Name = "saveAsTool2";
            this.saveAsTool2.Size = new System.Drawing.Size(227, 22);
            this.saveAsTool2.Text = "Save As...";
            this.saveAsTool2.Click += new System.EventHandler(this.saveAsTool2_Click);

            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(224, 6);

            this.setAsBackgroundTool.Name = "setAsBackgroundTool";
            this.setAsBackgroundTool.Size = new System.Drawing.Size(227, 22);
            this.setAsBackgroundTool.Text = "Set As Background";
            this.setAsBackgroundTool.Click += new System.EventHandler(this.setAsBackgroundTool_Click);

            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(224, 6);

            this.showImagesListTool.Name = "showImagesListTool";
            this.showImagesListTool.Size = new System.Drawing.Size(227, 22);
            this.showImagesListTool.Text = "Show Images List";
            this.showImagesListTool.Click += new System.EventHandler(this.showImagesListTool_Click);

            this.InfobarCM.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.temporarilyAllowPopupsToolCM,
            this.alwaysAllowPopupsFromThisSiteTool});
            this.InfobarCM.Name = "InfobarCM";
            this.InfobarCM.Size = new System.Drawing.Size(266, 48);

            this.temporarilyAllowPopupsToolCM.Image = Properties.Resources.popallowed;
            this.temporarilyAllowPopupsToolCM.Name = "temporarilyAllowPopupsToolCM";
            this.temporarilyAllowPopupsToolCM.Size = new System.Drawing.Size(265, 22);
            this.temporarilyAllowPopupsToolCM.Text = "Temporarily Allow Popups";
            this.temporarilyAllowPopupsToolCM.Click += new System.EventHandler(this.temporarilyAllowPopupsToolCM_Click);

            this.alwaysAllowPopupsFromThisSiteTool.Name = "alwaysAllowPopupsFromThisSiteTool";
            this.alwaysAllowPopupsFromThisSiteTool.Size = new System.Drawing.Size(265, 22);
            this.alwaysAllowPopupsFromThisSiteTool.Text = "Always Allow Popups From This Site";
            this.alwaysAllowPopupsFromThisSiteTool.Click += new System.EventHandler(this.alwaysAllowPopupsFromThisSiteTool_Click);

            this.wb.ContextMenuStrip = this.MainCM;
            this.wb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wb.IsWebBrowserContextMenuEnabled = false;
            this.wb.Location = new System.Drawing.Point(0, 0);
            this.wb.MinimumSize = new System.Drawing.Size(20, 20);
            this.wb.Name = "wb";
            this.wb.ScriptErrorsSuppressed = true;
            this.wb.Size = new System.Drawing.Size(767, 440);
            this.wb.TabIndex = 0;
            this.wb.NavigatingExtended += new SolroRex.Browser.invbrowser.WebBrowserNavigatingExtendedEventHandler(this.wb_NavigatingExtended);
            this.wb.NewWindowExtended += new SolroRex.Browser.invbrowser.WebBrowserNewWindowExtendedEventHandler(this.wb_NewWindowExtended);
            this.wb.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.Wb_DocumentCompleted);
            this.wb.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.Wb_Navigated);
            this.wb.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.wb_Navigating);
            this.wb.NewWindow += new System.ComponentModel.CancelEventHandler(this.Wb_NewWindow);
            this.wb.ProgressChanged += new System.Windows.Forms.WebBrowserProgressChangedEventHandler(this.wb_ProgressChanged);
            this.wb.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.wb_PreviewKeyDown);

            this.fpanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpanel.Controls.Add(this.pbX);
            this.fpanel.Controls.Add(this.cbcase);
            this.fpanel.Controls.Add(this.cbwhole);
            this.fpanel.Controls.Add(this.btnNext);
            this.fpanel.Controls.Add(this.btnprevious);
            this.fpanel.Controls.Add(this.txtfind);
            this.fpanel.Controls.Add(this.lbdoc);
            this.fpanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.fpanel.Location = new System.Drawing.Point(0, 17);
            this.fpanel.Name = "fpanel";
            this.fpanel.Size = new System.Drawing.Size(771, 29);
            this.fpanel.TabIndex = 4;
            this.fpanel.Visible = false;

            this.pbX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbX.Image = Properties.Resources.Delete16;
            this.pbX.Location = new System.Drawing.Point(749, 5);
            this.pbX.Name = "pbX";
            this.pbX.Size = new System.Drawing.Size(16, 16);
            this.pbX.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbX.TabIndex = 1;
            this.pbX.TabStop = false;
            this.pbX.Click += new System.EventHandler(this.pbX_Click);

            this.cbcase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbcase.AutoSize = true;
            this.cbcase.Location = new System.Drawing.Point(664, 6);
            this.cbcase.Name = "cbcase";
            this.cbcase.Size = new System.Drawing.Size(83, 17);
            this.cbcase.TabIndex = 6;
            this.cbcase.Text = "Match Case";
            this.cbcase.UseVisualStyleBackColor = true;

            this.cbwhole.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbwhole.AutoSize = true;
            this.cbwhole.Location = new System.Drawing.Point(534, 6);
            this.cbwhole.Name = "cbwhole";
            this.cbwhole.Size = new System.Drawing.Size(124, 17);
            this.cbwhole.TabIndex = 5;
            this.cbwhole.Text = "Match Whole Words";
            this.cbwhole.UseVisualStyleBackColor = true;

            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNext.Enabled = false;
            this.btnNext.Location = new System.Drawing.Point(453, 2);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 4;
            this.btnNext.Text = "Next";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);

            this.btnprevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnprevious.Enabled = false;
            this.btnprevious.Location = new System.Drawing.Point(372, 2);
            this.btnprevious.Name = "btnprevious";
            this.btnprevious.Size = new System.Drawing.Size(75, 23);
            this.btnprevious.TabIndex = 3;
            this.btnprevious.Text = "Previous";
            this.btnprevious.UseVisualStyleBackColor = true;
            this.btnprevious.Click += new System.EventHandler(this.btnprevious_Click);

            this.txtfind.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtfind.Location = new System.Drawing.Point(106, 3);
            this.txtfind.Name = "txtfind";
            this.txtfind.Size = new System.Drawing.Size(260, 20);
            this.txtfind.TabIndex = 2;
            this.txtfind.TextChanged += new System.EventHandler(this.txtfind_TextChanged);
            this.txtfind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtfind_KeyDown);

            this.lbdoc.AutoSize = true;
            this.lbdoc.Location = new System.Drawing.Point(4, 7);
            this.lbdoc.Name = "lbdoc";
            this.lbdoc.Size = new System.Drawing.Size(96, 13);
            this.lbdoc.TabIndex = 1;
            this.lbdoc.Text = "Search Document:";

            this.wbpanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.wbpanel.Controls.Add(this.wb);
            this.wbpanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbpanel.Location = new System.Drawing.Point(0, 46);
            this.wbpanel.Name = "wbpanel";
            this.wbpanel.Size = new System.Drawing.Size(771, 444);
            this.wbpanel.TabIndex = 5;

            this.infobar.BackColor = System.Drawing.SystemColors.Info;
            this.infobar.ContextMenuStrip = this.InfobarCM;
            this.infobar.Dock = System.Windows.Forms.DockStyle.Top;
            this.infobar.Location = new System.Drawing.Point(0, 0);
            this.infobar.Name = "infobar";
            this.infobar.Size = new System.Drawing.Size(771, 17);
            this.infobar.TabIndex = 1;
            this.infobar.Visible = false;
            this.infobar.MouseClick += new System.Windows.Forms.MouseEventHandler(this.infobar_MouseClick);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(771, 490);
            this.Controls.Add(this.wbpanel);
            this.Controls.Add(this.fpanel);
            this.Controls.Add(this.infobar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frminvbrowser";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frminvbrowser_FormClosing);
            this.Load += new System.EventHandler(this.Frminvbrowser_Load);
            this.MainCM.ResumeLayout(false);
            this.LinkCM.ResumeLayout(false);
            this.ImageCM.ResumeLayout(false);
            this.InfobarCM.ResumeLayout(false);
            this.fpanel.ResumeLayout(false);
            this.fpanel.PerformLayout();
            this.wbpanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
