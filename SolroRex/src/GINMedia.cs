/*
 * A small tool window that copies the music library's playlist and drives the main window's media
 * player through four buttons. Each time it becomes visible, it replaces its tree with clones of
 * the library's nodes. The GINMediaDispose setting is the handshake with the main window: closing
 * is cancelled and the window hidden unless the flag is set, and the flag is reset both after that
 * close and on load.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SolroRex.Properties;

namespace SolroRex
{
    /// <summary>
    /// The mini player: the music library's playlist, the song playing and buttons acting on the
    /// main window's media player. Like DownloadHistory, closing only hides it until the main
    /// window sets GINMediaDispose.
    /// </summary>
    public class GINMedia : Form
    {
        Ibrowser _main;
        MusicLibrary _MusicLib;
        internal TreeView tvplaylist;
        internal TextBox tbsong;
        internal Button btnresume;
        internal Button btnpause;
        internal Button btnstop;
        internal Button btnfastforward;

        public GINMedia(Ibrowser frmMain, MusicLibrary frmMusicLib)
        {
            InitializeComponent();
            _main = frmMain;
            _MusicLib = frmMusicLib;
        }

        private void GINMedia_Load(object sender, EventArgs e)
        {
            // Resetting the flag on load means a leftover true value cannot let the user's first
            // close really dispose the window.
            Settings.Default.GINMediaDispose = false;
        }

        private void GINMedia_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                // The tree is cleared first so that repeated showing does not duplicate entries.
                // Nodes are cloned because a TreeNode can belong to only one tree at a time.
                tvplaylist.Nodes.Clear();
                foreach (TreeNode node in _MusicLib.tvplaylist.Nodes)
                {
                    tvplaylist.Nodes.Add((TreeNode)node.Clone());
                }
            }
        }

        private void GINMedia_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Settings.Default.GINMediaDispose)
            {
                // The flag is used up here, so only the close that the main window asked for gets
                // through.
                Settings.Default.GINMediaDispose = false;
            }
            else
            {
                e.Cancel = true;
                Hide();
            }
        }

        private Button PlayerButton(string text, int x, EventHandler click)
        {
            Button button = new Button();
            button.Text = text;
            // Every button sits at y 236 and is 70 pixels wide. The callers place them 72 pixels
            // apart, starting at x 6.
            button.Bounds = new Rectangle(x, 236, 70, 23);
            button.Click += click;
            Controls.Add(button);
            return button;
        }

        private void InitializeComponent()
        {
            this.tvplaylist = new TreeView();
            this.tbsong = new TextBox();
            this.tvplaylist.Bounds = new Rectangle(6, 6, 288, 196);
            this.tbsong.Bounds = new Rectangle(6, 208, 288, 20);
            this.tbsong.ReadOnly = true;
            this.tbsong.Text = "No Song Currently Playing";
            this.Controls.Add(this.tvplaylist);
            this.Controls.Add(this.tbsong);
            this.btnresume = PlayerButton("Play", 6, delegate { _main.mediaplayer.Ctlcontrols.play(); });
            this.btnpause = PlayerButton("Pause", 78, delegate { _main.mediaplayer.Ctlcontrols.pause(); });
            this.btnstop = PlayerButton("Stop", 150, delegate { _main.mediaplayer.Ctlcontrols.stop(); });
            this.btnfastforward = PlayerButton("Forward", 222, delegate { _main.mediaplayer.Ctlcontrols.fastForward(); });
            this.btnpause.Enabled = false;
            this.btnstop.Enabled = false;
            this.btnfastforward.Enabled = false;
            this.ClientSize = new Size(300, 265);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Icon = Resources.ZalsaTroicon;
            this.Name = "GINMedia";
            this.Text = "SolroRex - Mini Player";
            this.FormClosing += new FormClosingEventHandler(this.GINMedia_FormClosing);
            this.Load += new EventHandler(this.GINMedia_Load);
            this.VisibleChanged += new EventHandler(this.GINMedia_VisibleChanged);
        }
    }
}
