/*
 * A searchable list of the music library's songs that plays the chosen one in the browser's media
 * player. Search splits the box's text into lower-case words and keeps each node of
 * _MusicLib.tvsongs whose text holds all of them, stopping once NumOfResults rows are listed. It
 * runs on Enter, and on each text change while the MusicKeyDownSearch setting is on, which the
 * check box writes and the Load handler reads back. Each row carries a Skreemr with the title and
 * the node's Tag as link, which a double-click hands to _ibrowser.mediaplayer. The form keeps
 * Settings.Default.MusicTunerOpen and MTFocus current as it opens, closes, gains and loses focus.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SolroRex.Properties;

namespace SolroRex
{
    /// <summary>
    /// A tab that looks up the songs of the music library by the words typed, on Enter or as you
    /// type, lists at most NumOfResults of them and plays the one double-clicked.
    /// </summary>
    public class MusicTuner : Form
    {
        Ibrowser _ibrowser;
        MusicLibrary _MusicLib;
        private TextBox txtsearch;
        private CheckBox chksearchastype;
        private ListView lvresults;

        public MusicTuner(Ibrowser frmibrowser, MusicLibrary frmMusicLib)
        {
            InitializeComponent();
            _ibrowser = frmibrowser;
            _MusicLib = frmMusicLib;
        }

        private void MusicTuner_Load(object sender, EventArgs e)
        {
            Settings.Default.MusicTunerOpen = true;
            chksearchastype.Checked = Settings.Default.MusicKeyDownSearch;
        }

        private void MusicTuner_FormClosing(object sender, FormClosingEventArgs e)
        {
            Settings.Default.MusicTunerOpen = false;
            Settings.Default.MTFocus = false;
        }

        private void MusicTuner_Enter(object sender, EventArgs e)
        {
            Settings.Default.MTFocus = true;
        }

        private void MusicTuner_Leave(object sender, EventArgs e)
        {
            Settings.Default.MTFocus = false;
        }

        private void Search()
        {
            // RemoveEmptyEntries drops doubled spaces, so "  rock  band" gives the two words rock
            // and band, and text of only spaces gives none, which clears the list and returns
            // before any node is checked.
            string[] words = txtsearch.Text.ToLower().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            lvresults.Items.Clear();
            if (words.Length == 0)
            {
                return;
            }
            // Only the top-level nodes of tvsongs are searched; their child nodes are not visited.
            foreach (TreeNode node in _MusicLib.tvsongs.Nodes)
            {
                // Checked before each node, so the scan stops at the limit instead of running
                // through the whole tree, and a NumOfResults of 0 lists nothing.
                if (lvresults.Items.Count >= Settings.Default.NumOfResults)
                {
                    break;
                }
                bool found = true;
                foreach (string word in words)
                {
                    found = found && node.Text.ToLower().Contains(word);
                }
                if (found)
                {
                    Skreemr song = new Skreemr();
                    song.Title = node.Text;
                    song.Link = node.Tag.ToString();
                    // Items.Add returns the new row, whose Tag keeps the Skreemr for
                    // lvresults_DoubleClick to read back.
                    lvresults.Items.Add(song.Title).Tag = song;
                }
            }
        }

        private void txtsearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                Search();
            }
        }

        private void txtsearch_TextChanged(object sender, EventArgs e)
        {
            if (Settings.Default.MusicKeyDownSearch)
            {
                Search();
            }
        }

        private void lvresults_DoubleClick(object sender, EventArgs e)
        {
            if (lvresults.SelectedItems.Count > 0)
            {
                _ibrowser.mediaplayer.URL = ((Skreemr)lvresults.SelectedItems[0].Tag).Link;
                _ibrowser.mediaplayer.Ctlcontrols.play();
            }
        }

        private void InitializeComponent()
        {
            this.txtsearch = new TextBox();
            this.chksearchastype = new CheckBox();
            this.lvresults = new ListView();
            Panel searchpanel = new Panel();
            this.SuspendLayout();
            this.txtsearch.Bounds = new Rectangle(6, 6, 400, 20);
            this.txtsearch.KeyDown += new KeyEventHandler(this.txtsearch_KeyDown);
            this.txtsearch.TextChanged += new EventHandler(this.txtsearch_TextChanged);
            this.chksearchastype.Bounds = new Rectangle(416, 6, 160, 20);
            this.chksearchastype.Text = "Search As You Type";
            this.chksearchastype.CheckedChanged += delegate { Settings.Default.MusicKeyDownSearch = chksearchastype.Checked; };
            searchpanel.Dock = DockStyle.Top;
            searchpanel.Height = 32;
            searchpanel.Controls.Add(this.txtsearch);
            searchpanel.Controls.Add(this.chksearchastype);
            this.lvresults.Dock = DockStyle.Fill;
            this.lvresults.View = View.Details;
            this.lvresults.FullRowSelect = true;
            this.lvresults.Columns.Add("Song", 500);
            this.lvresults.DoubleClick += new EventHandler(this.lvresults_DoubleClick);
            this.ClientSize = new Size(784, 562);
            this.Controls.Add(this.lvresults);
            this.Controls.Add(searchpanel);
            this.Icon = Resources.ZalsaTroicon;
            this.Name = "MusicTuner";
            this.Text = "MusicTuner";
            this.Enter += new EventHandler(this.MusicTuner_Enter);
            this.Leave += new EventHandler(this.MusicTuner_Leave);
            this.FormClosing += new FormClosingEventHandler(this.MusicTuner_FormClosing);
            this.Load += new EventHandler(this.MusicTuner_Load);
            this.ResumeLayout(false);
        }
    }
}
