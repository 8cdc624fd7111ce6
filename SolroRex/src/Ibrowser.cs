/*
 * Builds the main window in code and creates one of each tool window, and NewBrowserTab hands
 * these to every browser tab. Load prepares the settings collections, applies the weekday history
 * clearing, fills the address box and the favorites menu, and opens the first tab through
 * IbrowserManager. IbrowserManager also handles navigation from the address box, favorites and the
 * navigation bar. Closing closes every tab, then closes each tool window after setting its dispose
 * flag, and finally saves the settings.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SolroRex.Browser;
using SolroRex.Properties;

namespace SolroRex
{
    /// <summary>
    /// The main window: menus, the navigation bar with the address box, the tabs, the media
    /// player and the status bar. It creates the tool windows that every tab is handed and the
    /// first tab.
    /// </summary>
    public class Ibrowser : Form
    {
        /// <summary>
        /// These tool windows are created once per main window and shared by every tab.
        /// </summary>
        internal DownloadHistory _DLHistory;
        internal AdditionalSettings _AdditionalSettings;
        internal MusicLibrary _MusicLib;
        internal GINMedia _GINMedia;

        internal SolroRex.Tabs.TabControl tc;
        internal ToolStripComboBox cburl;
        internal ToolStripStatusLabel lbstatus;
        internal ToolStripStatusLabel lbelement;
        internal ToolStripStatusLabel lbcurrentsongplaying;
        internal ToolStripProgressBar sbprogbar;
        internal AxWMPLib.AxWindowsMediaPlayer mediaplayer;
        internal TravelButton TravelButton;
        internal ContextMenuStrip TravelbuttonCM;
        internal ToolStripMenuItem MusicMenu;
        internal ToolStripMenuItem musicresumesongtool;
        internal ToolStripMenuItem musicpausesongtool;
        internal ToolStripMenuItem musicstopsongtool;
        internal ToolStripButton resumeSongTool;
        internal ToolStripButton pauseSongTool;
        internal ToolStripButton stopSongTool;
        internal ToolStripButton fastForwardSongTool;
        internal ToolStripButton nextSongTool;
        internal ToolStripButton previousSongTool;
        internal ToolStripMenuItem privateBrowsingTool;
        private ToolStripMenuItem showTagsTool;
        private ToolStripMenuItem FavoritesMenu;
        private ToolStripMenuItem ToolsMenu;
        private ToolStripMenuItem historyViewerTool;
        private ToolStripMenuItem historySettingsTool;
        private MenuStrip menu;
        private ToolStrip navbar;
        private ToolStrip songbar;
        private StatusStrip status;

        public Ibrowser()
        {
            InitializeComponent();
            // They are created after InitializeComponent. GINMedia receives the same MusicLibrary,
            // whose playlist it copies.
            _DLHistory = new DownloadHistory(this);
            _AdditionalSettings = new AdditionalSettings(this);
            _MusicLib = new MusicLibrary(this);
            _GINMedia = new GINMedia(this, _MusicLib);
        }

        private void Ibrowser_Load(object sender, EventArgs e)
        {
            // These collections can be null in fresh settings, so they are created before anything
            // adds to them.
            if (Settings.Default.URLHistory == null)
            {
                Settings.Default.URLHistory = new StringCollection();
            }
            if (Settings.Default.UnblockedSites == null)
            {
                Settings.Default.UnblockedSites = new StringCollection();
            }
            if (Settings.Default.DLHistory == null)
            {
                Settings.Default.DLHistory = new StringCollection();
            }
            // The setting names a weekday. If it holds "Monday" and the browser starts on a
            // Monday, the address history is emptied before it is loaded into the box.
            if (Settings.Default.ZalsaTroHistoryDayClearing == DateTime.Today.DayOfWeek.ToString())
            {
                Settings.Default.URLHistory.Clear();
            }
            foreach (string url in Settings.Default.URLHistory)
            {
                cburl.Items.Add(url);
            }
            // The first tab wires the media player's PlayStateChange once per run.
            Settings.Default.IsAppFirstRun = true;
            // The song buttons are children of the player, so turning UseMusic off hides them as
            // well.
            mediaplayer.Visible = Settings.Default.UseMusic;
            MusicMenu.Visible = Settings.Default.UseMusic;
            showTagsTool.Checked = Settings.Default.ShowTags;
            LoadFavorites();

            // StartURL is passed even when it is empty. A second tab for HomePage2 opens only when
            // no start address was given, CustomPage is on and HomePage2 is not empty.
            IbrowserManager.AddTab(tc, NewBrowserTab(), IbrowserManager.StartURL);
            if (IbrowserManager.StartURL == "" && Settings.Default.CustomPage && Settings.Default.HomePage2 != "")
            {
                IbrowserManager.AddTab(tc, NewBrowserTab(), Settings.Default.HomePage2);
            }
        }

        private void Ibrowser_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The pages are copied into a new list first, because each Close raises FormClosed and
            // removes that page from the collection. Enumerating a List while it changes throws.
            foreach (SolroRex.Tabs.TabPage page in new List<SolroRex.Tabs.TabPage>(tc.TabPages))
            {
                page.Form.Close();
            }
            // Each flag is set just before its window's Close. As GINMedia's FormClosing shows,
            // the flag lets the window actually close instead of hiding.
            Settings.Default.DLMDispose = true;
            _DLHistory.Close();
            Settings.Default.SettingsDispose = true;
            _AdditionalSettings.Close();
            Settings.Default.MusicLibraryDispose = true;
            _MusicLib.Close();
            Settings.Default.GINMediaDispose = true;
            _GINMedia.Close();
            // Mono writes a setting still at its default as an empty value: each is given its own value.
            foreach (SettingsProperty property in Settings.Default.Properties)
            {
                Settings.Default[property.Name] = Settings.Default[property.Name];
            }
            // GINMediaDispose has already been reset to false by the mini player's FormClosing, so
            // it is saved as false.
            Settings.Default.Save();
        }

        private frminvbrowser NewBrowserTab()
        {
            return new frminvbrowser(this, _DLHistory, _AdditionalSettings, _MusicLib, _GINMedia);
        }

        internal void LoadFavorites()
        {
            FavoritesMenu.DropDownItems.Clear();
            // A missing folder leaves the Favorites menu empty.
            if (!Directory.Exists(invbrowser.FavoritesFolder))
            {
                return;
            }
            foreach (string file in Directory.GetFiles(invbrowser.FavoritesFolder, "*.url"))
            {
                foreach (string line in File.ReadAllLines(file))
                {
                    // Each URL= line adds one item named after its file. Tag keeps the text after
                    // the four-character prefix.
                    if (line.StartsWith("URL="))
                    {
                        ToolStripMenuItem favorite = new ToolStripMenuItem(Path.GetFileNameWithoutExtension(file), Resources.Star2);
                        favorite.Tag = line.Substring(4);
                        favorite.Click += new EventHandler(favorite_Click);
                        FavoritesMenu.DropDownItems.Add(favorite);
                    }
                }
            }
        }

        private void favorite_Click(object sender, EventArgs e)
        {
            IbrowserManager.Navigate(((ToolStripMenuItem)sender).Tag.ToString());
        }

        private void cburl_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter with an empty box does nothing. SuppressKeyPress stops the key from going on
            // to the box.
            if (e.KeyCode == Keys.Enter && cburl.Text != "")
            {
                e.SuppressKeyPress = true;
                IbrowserManager.Navigate(cburl.Text);
            }
        }

        private void cburl_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The selected item is one of the history addresses added during Load.
            IbrowserManager.Navigate(cburl.SelectedItem.ToString());
        }

        private void newTabTool_Click(object sender, EventArgs e)
        {
            IbrowserManager.AddTab(tc, NewBrowserTab());
        }

        private void ToolsMenu_DropDownOpening(object sender, EventArgs e)
        {
            // Visibility is recomputed each time the menu opens, so a change to the history
            // setting shows the next time.
            historyViewerTool.Visible = Settings.Default.ZalsaTroHistory;
            historySettingsTool.Visible = Settings.Default.ZalsaTroHistory;
        }

        private void showTagsTool_Click(object sender, EventArgs e)
        {
            Settings.Default.ShowTags = showTagsTool.Checked;
        }

        private void musicTunerTool_Click(object sender, EventArgs e)
        {
            if (!Settings.Default.MusicTunerOpen)
            {
                Settings.Default.MTFocus = true;
                Settings.Default.MusicKeyDownSearch = false;
                // The tuner opens as a tab through the same TabPages.Add path that other hosted
                // forms use.
                tc.TabPages.Add(new MusicTuner(this, _MusicLib));
            }
        }

        private void musicLibraryTool_Click(object sender, EventArgs e)
        {
            if (!Settings.Default.MusicLibraryOpened)
            {
                _MusicLib.Show();
            }
        }

        private void aboutTool_Click(object sender, EventArgs e)
        {
            Form about = new Form();
            ctlScrollAbout scroller = new ctlScrollAbout();
            about.Text = "About SolroRex";
            about.Icon = Resources.ZalsaTroicon;
            about.FormBorderStyle = FormBorderStyle.FixedDialog;
            about.MaximizeBox = false;
            about.ClientSize = new Size(360, 240);
            scroller.Dock = DockStyle.Fill;
            about.Controls.Add(scroller);
            scroller.AddDisplayBitmap(Resources.ZalsaTroLogo3, HorizontalAlignment.Center);
            scroller.AddDisplayText("SolroRex", "Tahoma", 16, FontStyle.Bold, Brushes.White, HorizontalAlignment.Center);
            scroller.AddDisplayText("Tabbed Web Browser", "Tahoma", 10, FontStyle.Regular, Brushes.White, HorizontalAlignment.Center);
            about.Show(this);
        }

        /// <summary>
        /// The shortcut defaults to none. The item is returned so a caller can keep it in a field.
        /// </summary>
        private ToolStripMenuItem MenuItem(ToolStripMenuItem parent, string text, Image image, EventHandler click, Keys shortcut = Keys.None)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(text, image, click);
            item.ShortcutKeys = shortcut;
            parent.DropDownItems.Add(item);
            return item;
        }

        private ToolStripButton SongButton(string text, EventHandler click)
        {
            ToolStripButton button = new ToolStripButton(text, null, click);
            // Every song button starts disabled. Play Song is enabled right after it is created.
            button.Enabled = false;
            songbar.Items.Add(button);
            return button;
        }

        /// <summary>
        /// Builds every control in code. The tab control is added first, so under reverse-order
        /// docking the status strip, menu, navigation bar and player take their edges before the
        /// tabs fill the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.menu = new MenuStrip();
            this.navbar = new ToolStrip();
            this.songbar = new ToolStrip();
            this.status = new StatusStrip();
            this.tc = new SolroRex.Tabs.TabControl();
            this.mediaplayer = new AxWMPLib.AxWindowsMediaPlayer();
            this.TravelButton = new TravelButton();
            this.TravelbuttonCM = new ContextMenuStrip();
            this.cburl = new ToolStripComboBox();
            this.lbstatus = new ToolStripStatusLabel();
            this.lbelement = new ToolStripStatusLabel();
            this.lbcurrentsongplaying = new ToolStripStatusLabel("No Song Currently Playing");
            this.sbprogbar = new ToolStripProgressBar();
            ToolStripMenuItem fileMenu = new ToolStripMenuItem("File");
            this.FavoritesMenu = new ToolStripMenuItem("Favorites");
            this.ToolsMenu = new ToolStripMenuItem("Tools");
            this.MusicMenu = new ToolStripMenuItem("Music");
            ToolStripMenuItem helpMenu = new ToolStripMenuItem("Help");
            this.SuspendLayout();

            MenuItem(fileMenu, "New Tab", Resources.tab_icon, newTabTool_Click, Keys.Control | Keys.T);
            MenuItem(fileMenu, "Exit", null, delegate { Close(); });

            MenuItem(ToolsMenu, "Download Manager", null, delegate { _DLHistory.Show(); _DLHistory.Focus(); });
            MenuItem(ToolsMenu, "Popup Blocker And Additional Settings", Resources.Gear, delegate { _AdditionalSettings.Show(); });
            MenuItem(ToolsMenu, "Home Page Settings", Resources.Home16, delegate { new HomePageSettings().Show(); });
            this.historyViewerTool = MenuItem(ToolsMenu, "History Viewer", Resources.history, delegate { new HistoryViewer(this).Show(); });
            this.historySettingsTool = MenuItem(ToolsMenu, "History Settings", null, delegate { new HistorySettings(this).Show(); });
            MenuItem(ToolsMenu, "Speed Dial", null, delegate { tc.TabPages.Add(new SpeedDial(this)); });
            MenuItem(ToolsMenu, "Hyperlinks Of Current Page", null, delegate { new HyperlinksList(_DLHistory).Show(); });
            MenuItem(ToolsMenu, "Images Of Current Page", null, delegate { new ImagesList().Show(); });
            MenuItem(ToolsMenu, "Common Addons", null, delegate { new CommonAddons(this).Show(); });
            this.privateBrowsingTool = MenuItem(ToolsMenu, "Private Browsing", null, null);
            this.privateBrowsingTool.CheckOnClick = true;
            this.showTagsTool = MenuItem(ToolsMenu, "Show Tags", null, showTagsTool_Click);
            this.showTagsTool.CheckOnClick = true;
            this.ToolsMenu.DropDownOpening += new EventHandler(ToolsMenu_DropDownOpening);

            MenuItem(MusicMenu, "Music Library", Resources.music_icon, musicLibraryTool_Click);
            MenuItem(MusicMenu, "MusicTuner", Resources.ipod, musicTunerTool_Click);
            MenuItem(MusicMenu, "Mini Player", null, delegate { _GINMedia.Show(); });
            this.MusicMenu.DropDownItems.Add(new ToolStripSeparator());
            this.musicresumesongtool = MenuItem(MusicMenu, "Play Song", null, delegate { mediaplayer.Ctlcontrols.play(); });
            this.musicpausesongtool = MenuItem(MusicMenu, "Pause Song", null, delegate { mediaplayer.Ctlcontrols.pause(); });
            this.musicstopsongtool = MenuItem(MusicMenu, "Stop Song", null, delegate { mediaplayer.Ctlcontrols.stop(); });
            this.musicpausesongtool.Enabled = false;
            this.musicstopsongtool.Enabled = false;

            MenuItem(helpMenu, "About SolroRex", null, aboutTool_Click);
            this.menu.Items.AddRange(new ToolStripItem[] { fileMenu, FavoritesMenu, ToolsMenu, MusicMenu, helpMenu });

            this.TravelButton.ButtonControl.btnback.Click += delegate { IbrowserManager.CurrentBrowser.GoBack(); };
            this.TravelButton.ButtonControl.btnforward.Click += delegate { IbrowserManager.CurrentBrowser.GoForward(); };
            this.TravelButton.ButtonControl.btnrecent.Click += delegate { TravelbuttonCM.Show(TravelButton.ButtonControl, 0, TravelButton.Height); };
            this.cburl.AutoSize = false;
            this.cburl.Width = 460;
            this.cburl.KeyDown += new KeyEventHandler(cburl_KeyDown);
            this.cburl.ComboBox.SelectionChangeCommitted += new EventHandler(cburl_SelectionChangeCommitted);
            this.navbar.GripStyle = ToolStripGripStyle.Hidden;
            this.navbar.Items.AddRange(new ToolStripItem[] {
                TravelButton,
                new ToolStripButton("Home", Resources.Home16, delegate { IbrowserManager.CurrentBrowser.GoHome(); }),
                new ToolStripButton("Refresh", Resources.refresh16, delegate { IbrowserManager.CurrentBrowser.Refresh(); }),
                new ToolStripButton("Stop", Resources.Stop16, delegate { IbrowserManager.CurrentBrowser.Stop(); }),
                cburl});
            // The song buttons sit on the media player, as the player's own controls do.
            this.songbar.GripStyle = ToolStripGripStyle.Hidden;
            this.songbar.Dock = DockStyle.Fill;
            this.previousSongTool = SongButton("Previous Song", delegate { mediaplayer.Ctlcontrols.previous(); });
            this.nextSongTool = SongButton("Next Song", delegate { mediaplayer.Ctlcontrols.next(); });
            this.fastForwardSongTool = SongButton("Fast Forward Song", delegate { mediaplayer.Ctlcontrols.fastForward(); });
            this.resumeSongTool = SongButton("Play Song", delegate { mediaplayer.Ctlcontrols.play(); });
            this.resumeSongTool.Enabled = true;
            this.pauseSongTool = SongButton("Pause Song", delegate { mediaplayer.Ctlcontrols.pause(); });
            this.stopSongTool = SongButton("Stop Song", delegate { mediaplayer.Ctlcontrols.stop(); });

            this.lbstatus.Spring = true;
            this.lbstatus.TextAlign = ContentAlignment.MiddleLeft;
            this.sbprogbar.Visible = false;
            this.status.Items.AddRange(new ToolStripItem[] { lbstatus, lbelement, lbcurrentsongplaying, sbprogbar });

            this.mediaplayer.Dock = DockStyle.Bottom;
            this.mediaplayer.Height = 25;
            this.mediaplayer.Controls.Add(this.songbar);
            this.tc.Dock = DockStyle.Fill;

            this.ClientSize = new Size(1000, 700);
            this.Controls.Add(this.tc);
            this.Controls.Add(this.mediaplayer);
            this.Controls.Add(this.navbar);
            this.Controls.Add(this.menu);
            this.Controls.Add(this.status);
            this.Icon = Resources.ZalsaTroicon;
            this.MainMenuStrip = this.menu;
            this.Name = "Ibrowser";
            this.Text = "SolroRex";
            this.FormClosing += new FormClosingEventHandler(this.Ibrowser_FormClosing);
            this.Load += new EventHandler(this.Ibrowser_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
