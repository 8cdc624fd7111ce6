/*
 * Keeps a library of MP3, WAV and WMA files, one node per file in tvsongs, and a playlist in
 * tvplaylist, and plays either through the media player owned by the window passed to the
 * constructor. On Load, the saved skin name picks a toolbar and split-container background, and
 * the saved or newly browsed folder is scanned recursively. Each file becomes a node whose text is
 * the name without its extension and whose Tag is the full path. The playlist holds clones of
 * those nodes, so the menu handlers and startPlaylistTool_Click can read paths back from Tag.
 * Closing only hides the form until MusicLibraryDispose is set; then it writes the library
 * location and playlist flags to Settings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using SolroRex.Properties;
using WMPLib;

namespace SolroRex
{
    public partial class MusicLibrary : Form
    {
        /// <summary>
        /// Owner window that supplies mediaplayer and the next and previous song menu items used by
        /// the play handlers.
        /// </summary>
        private readonly Ibrowser _ibrowser;

        public MusicLibrary(Ibrowser frmMain)
        {
            InitializeComponent();
            _ibrowser = frmMain;
        }

        /// <summary>
        /// Paints a vertical gradient into a bitmap the size of the toolbar at call time and makes
        /// it the background image. The Graphics and brush are disposed, but the bitmap stays alive
        /// as the toolbar's background.
        /// </summary>
        private void GradientToolbarBlue(ToolStrip Toolbar)
        {
            var imgBar = new Bitmap(Toolbar.Width, Toolbar.Height);

            var gbrush = new LinearGradientBrush(new Point(0, 0), new Point(0, imgBar.Height),
                                                 Color.FromArgb(86, 98, 123), Color.FromArgb(18, 29, 54)); //Blue

            Graphics graphics = Graphics.FromImage(imgBar);

            graphics.FillRectangle(gbrush, new Rectangle(0, 0, imgBar.Width, imgBar.Height));
            graphics.Dispose();

            Toolbar.BackgroundImage = imgBar;
            gbrush.Dispose();
        }

        /// <summary>
        /// Same gradient as GradientToolbarBlue, applied to the split container; it is drawn once
        /// at the container's current size.
        /// </summary>
        private void GradientSCBlue(SplitContainer SC)
        {
            var imgSc = new Bitmap(SC.Width, SC.Height);

            var gbrush = new LinearGradientBrush(new Point(0, 0), new Point(0, imgSc.Height),
                                                 Color.FromArgb(86, 98, 123), Color.FromArgb(18, 29, 54)); //Blue

            Graphics graphics = Graphics.FromImage(imgSc);

            graphics.FillRectangle(gbrush, new Rectangle(0, 0, imgSc.Width, imgSc.Height));
            graphics.Dispose();

            SC.BackgroundImage = imgSc;
            gbrush.Dispose();
        }

        /// <summary>
        /// Start and end colors are equal, so the gradient brush produces a flat dark fill.
        /// </summary>
        private void GradientToolbarBlack(ToolStrip Toolbar)
        {
            var imgBar = new Bitmap(Toolbar.Width, Toolbar.Height);

            var gbrush = new LinearGradientBrush(new Point(0, 0), new Point(0, imgBar.Height),
                                                 Color.FromArgb(29, 29, 29), Color.FromArgb(29, 29, 29)); // Black

            Graphics graphics = Graphics.FromImage(imgBar);

            graphics.FillRectangle(gbrush, new Rectangle(0, 0, imgBar.Width, imgBar.Height));
            graphics.Dispose();
            Toolbar.BackgroundImage = imgBar;
            gbrush.Dispose();
        }

        /// <summary>
        /// Flat dark fill for the split container, matching GradientToolbarBlack.
        /// </summary>
        private void GradientSCBlack(SplitContainer SC)
        {
            var imgSc = new Bitmap(SC.Width, SC.Height);

            var gbrush = new LinearGradientBrush(new Point(0, 0), new Point(0, imgSc.Height),
                                                 Color.FromArgb(29, 29, 29), Color.FromArgb(29, 29, 29)); // Black

            Graphics graphics = Graphics.FromImage(imgSc);

            graphics.FillRectangle(gbrush, new Rectangle(0, 0, imgSc.Width, imgSc.Height));
            graphics.Dispose();

            SC.BackgroundImage = imgSc;
            gbrush.Dispose();
        }

        /// <summary>
        /// Start and end colors are equal, so this paints a flat light grey despite the Black2
        /// name.
        /// </summary>
        private void GradientToolbarBlack2(ToolStrip Toolbar)
        {
            var imgBar = new Bitmap(Toolbar.Width, Toolbar.Height);

            var gbrush = new LinearGradientBrush(new Point(0, 0), new Point(0, imgBar.Height),
                                                 Color.FromArgb(206, 208, 215), Color.FromArgb(206, 208, 215)); // WHITE

            Graphics graphics = Graphics.FromImage(imgBar);

            graphics.FillRectangle(gbrush, new Rectangle(0, 0, imgBar.Width, imgBar.Height));
            graphics.Dispose();
            Toolbar.BackgroundImage = imgBar;
            gbrush.Dispose();
        }

        /// <summary>
        /// Flat light grey fill for the split container, matching GradientToolbarBlack2.
        /// </summary>
        private void GradientSCBlack2(SplitContainer SC)
        {
            var imgSc = new Bitmap(SC.Width, SC.Height);

            var gbrush = new LinearGradientBrush(new Point(0, 0), new Point(0, imgSc.Height),
                                                 Color.FromArgb(206, 208, 215), Color.FromArgb(206, 208, 215)); // White

            Graphics graphics = Graphics.FromImage(imgSc);

            graphics.FillRectangle(gbrush, new Rectangle(0, 0, imgSc.Width, imgSc.Height));
            graphics.Dispose();

            SC.BackgroundImage = imgSc;
            gbrush.Dispose();
        }

        /// <summary>
        /// Accepts either a single file or a folder; a path that is neither adds nothing and raises
        /// no error.
        /// </summary>
        public void GetFiles(string path)
        {
            if (File.Exists(path))
            {
                ProcessSong(path);
            }
            else if (Directory.Exists(path))
            {
                ProcessDirectory(path);
            }
        }

        /// <summary>
        /// Adds the files of a folder first, then walks each subfolder depth-first. Each level has
        /// its own try, so an exception in one subfolder shows its message and abandons only that
        /// subtree, while the parent loop goes on.
        /// </summary>
        public void ProcessDirectory(string targetDirectory)
        {
            try
            {
                foreach (string fileName in Directory.GetFiles(targetDirectory))
                {
                    ProcessSong(fileName);
                }

                foreach (string subDirectory in Directory.GetDirectories(targetDirectory))
                {
                    ProcessDirectory(subDirectory);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Turns one path into a tree node and adds it only for the three known extensions; any
        /// other file is built and then dropped.
        /// </summary>
        public void ProcessSong(string song)
        {
            var tn = new TreeNode();

            // Keeps the text after the last backslash or slash, so "C:\Music\Song.MP3" gives
            // "Song.MP3"; with no separator, LastIndexOfAny returns -1 and the whole string is
            // kept.
            tn.Text = song.Substring(song.LastIndexOfAny(new char[] { '\\', '/' }) + 1);

            string Songname = tn.Text;
            string truesongname = "";

            // Extensions match case-insensitively, and each is four characters with its dot, so
            // "Song.MP3" loses four characters and becomes "Song".
            if (Songname.ToLower().EndsWith(".mp3"))
            {
                truesongname = Songname.Remove(Songname.Length - 4);
                tn.Text = truesongname;
                tn.Tag = song;
            }
            else if(Songname.ToLower().EndsWith(".wav"))
            {
                truesongname = Songname.Remove(Songname.Length - 4);
                tn.Text = truesongname;
                tn.Tag = song;
            }
            else if(Songname.ToLower().EndsWith(".wma"))
            {
                truesongname = Songname.Remove(Songname.Length - 4);
                tn.Text = truesongname;
                tn.Tag = song;
            }
            

            try
            {
                // Tests the full path rather than the file name, which ends with the same suffix,
                // to choose the icon: 0 for MP3, 1 for WAV and 2 for WMA, matching the key order
                // of MusicIcons.
                if (song.ToLower().EndsWith(".mp3"))
                {
                    // Contains looks for this exact node instance, which was just created, so the
                    // check passes for every file and a file scanned twice gets a second node.
                    if (!tvsongs.Nodes.Contains(tn))
                    {
                        tn.ImageIndex = 0;
                        tn.SelectedImageIndex = 0;
                        tvsongs.Nodes.Add(tn);
                    }
                }
                else if (song.ToLower().EndsWith(".wma"))
                {
                    if (!tvsongs.Nodes.Contains(tn))
                    {
                        tn.ImageIndex = 2;
                        tn.SelectedImageIndex = 2;
                        tvsongs.Nodes.Add(tn);
                    }
                }
                else if (song.ToLower().EndsWith(".wav"))
                {
                    if (!tvsongs.Nodes.Contains(tn))
                    {
                        tn.ImageIndex = 1;
                        tn.SelectedImageIndex = 1;
                        tvsongs.Nodes.Add(tn);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs once, before the form is first shown. Later reopenings only un-hide the form, so
        /// the trees keep their contents.
        /// </summary>
        private void MusicLibrary_Load(object sender, EventArgs e)
        {
            // Skin names are compared with their leading backslash; an unrecognised skin leaves
            // the designer colors unchanged.
            if (Settings.Default.CurrentSkin == "\\strait.skf")
            {
                GradientToolbarBlue(MusicToolbar);
                GradientSCBlue(sc);
            }
            else if (Settings.Default.CurrentSkin == "\\glow.skf")
            {
                GradientToolbarBlack(MusicToolbar);
                GradientSCBlack(sc);
            }
            else if (Settings.Default.CurrentSkin == "\\carbon.skf")
            {
                GradientToolbarBlack2(MusicToolbar);
                GradientSCBlack2(sc);
            }


            Settings.Default.MusicLibraryDispose = false;
            Settings.Default.MusicLibraryOpened = true;

            // An empty saved location means no folder has been chosen yet. If the dialog is
            // cancelled, the library stays empty and ImportableSongs is left unchanged.
            if (Settings.Default.MusicLibraryLocation == "")
            {
                MessageBox.Show("Please select the folder that contains your music!");
                if (FBD.ShowDialog() == DialogResult.OK)
                {
                    // The trailing backslash matches the format saved in MusicLibraryLocation;
                    // Directory.Exists still accepts the path with it.
                    txtmusiclocation.Text = FBD.SelectedPath + "\\";
                    GetFiles(txtmusiclocation.Text);
                    Settings.Default.ImportableSongs = true;
                }
            }
            else
            {
                txtmusiclocation.Text = Settings.Default.MusicLibraryLocation;
                GetFiles(txtmusiclocation.Text);
                Settings.Default.ImportableSongs = true;
            }

            // Both bulk menu items follow the current node counts, so they start disabled when the
            // tree they act on is empty.
            if (tvsongs.Nodes.Count > 0)
            {
                addAllSongsToPlaylistTool.Enabled = true;
            }
            else
            {
                addAllSongsToPlaylistTool.Enabled = false;
            }

            if (tvplaylist.Nodes.Count > 0)
            {
                removeAllSongsFromPlaylistTool.Enabled = true;
            }
            else
            {
                removeAllSongsFromPlaylistTool.Enabled = false;
            }
        }

        /// <summary>
        /// Only changes the text box; no scan happens here. The new path is saved on a real close
        /// and scanned on the next Load.
        /// </summary>
        private void btnbrowse_Click(object sender, EventArgs e)
        {
            if (FBD.ShowDialog() == DialogResult.OK)
            {
                txtmusiclocation.Text = FBD.SelectedPath + "\\";
            }
        }

        /// <summary>
        /// Both buttons select the clicked node, so a right click makes the node the context menu
        /// acts on the one under the cursor.
        /// </summary>
        private void tvsongs_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    tvsongs.SelectedNode = e.Node;
                    break;

                case MouseButtons.Right:
                    tvsongs.SelectedNode = e.Node;
                    break;
            }
        }

        /// <summary>
        /// Tag holds the full path set in ProcessSong, so assigning it to URL loads that file
        /// before play starts.
        /// </summary>
        private void tvsongs_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Text != "")
            {
                _ibrowser.mediaplayer.URL = e.Node.Tag.ToString();
                _ibrowser.mediaplayer.Ctlcontrols.play();
            }
        }

        /// <summary>
        /// With no selected node, SelectedNode is null and the Text access throws; the catch treats
        /// that as nothing to act on and disables both items.
        /// </summary>
        private void MusicCM_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                if (tvsongs.SelectedNode.Text != "")
                {
                    mnuPlaySongTool.Enabled = true;
                    addSelectedSongToPlaylistTool.Enabled = true;
                }
                else
                {
                    mnuPlaySongTool.Enabled = false;
                    addSelectedSongToPlaylistTool.Enabled = false;
                }
            }
            catch (Exception)
            {
                mnuPlaySongTool.Enabled = false;
                addSelectedSongToPlaylistTool.Enabled = false;
            }
        }

        /// <summary>
        /// Runs only from the context menu, which MusicCM_Opening enables only when a node is
        /// selected.
        /// </summary>
        private void mnuPlaySongTool_Click(object sender, EventArgs e)
        {
            _ibrowser.mediaplayer.URL = tvsongs.SelectedNode.Tag.ToString();
            _ibrowser.mediaplayer.Ctlcontrols.play();
        }

        /// <summary>
        /// Each node is cloned because a TreeNode can belong to only one TreeView. Entries are
        /// appended, so clicking twice lists every song twice.
        /// </summary>
        private void addAllSongsToPlaylistTool_Click(object sender, EventArgs e)
        {
            foreach (TreeNode n in tvsongs.Nodes)
            {
                tvplaylist.Nodes.Add((TreeNode) n.Clone());
            }

            if (tvplaylist.Nodes.Count > 0)
            {
                removeAllSongsFromPlaylistTool.Enabled = true;
            }
            else
            {
                removeAllSongsFromPlaylistTool.Enabled = false;
            }
        }

        /// <summary>
        /// After Clear the count is always zero, so this always disables the item.
        /// </summary>
        private void removeAllSongsFromPlaylistTool_Click(object sender, EventArgs e)
        {
            tvplaylist.Nodes.Clear();
            if (tvplaylist.Nodes.Count > 0)
            {
                removeAllSongsFromPlaylistTool.Enabled = true;
            }
            else
            {
                removeAllSongsFromPlaylistTool.Enabled = false;
            }
        }

        /// <summary>
        /// Moves nodes at random from a copy back into the cleared tree, so each node is placed
        /// exactly once. For A, B, C: Next(0,3)=1 puts B first, leaving [A, C]; Next(0,2)=0 puts A
        /// next; C comes last. BeginUpdate holds repainting until every node is back.
        /// </summary>
        private void shufflePlaylistTool_Click(object sender, EventArgs e)
        {
            var random = new Random();
            tvplaylist.BeginUpdate();
            var list = new ArrayList(tvplaylist.Nodes);
            tvplaylist.Nodes.Clear();
            while (list.Count > 0)
            {
                int i = random.Next(0, list.Count);
                tvplaylist.Nodes.Add((TreeNode) list[i]);
                list.RemoveAt(i);
            }
            tvplaylist.EndUpdate();
        }

        /// <summary>
        /// Builds a new player playlist from the node Tags in their current display order, makes it
        /// current and starts playback.
        /// </summary>
        private void startPlaylistTool_Click(object sender, EventArgs e)
        {
            IWMPPlaylist playlist = _ibrowser.mediaplayer.newPlaylist("ZalsaTro Playlist", "");

            foreach (TreeNode n in tvplaylist.Nodes)
            {
                string playlistitem = n.Tag.ToString();
                playlist.appendItem(_ibrowser.mediaplayer.newMedia(playlistitem));
            }

            _ibrowser.mediaplayer.currentPlaylist = playlist;
            _ibrowser.mediaplayer.Ctlcontrols.play();

            // Next and previous only make sense with at least two items; an empty or one-song
            // playlist disables both.
            if (playlist.count >= 2)
            {
                _ibrowser.nextSongTool.Enabled = true;
                _ibrowser.previousSongTool.Enabled = true;
            }
            else
            {
                _ibrowser.nextSongTool.Enabled = false;
                _ibrowser.previousSongTool.Enabled = false;
            }
        }

        /// <summary>
        /// Another part of the program sets MusicLibraryDispose when the form should really close.
        /// Only then are the location and playlist state written; SavedPlaylist records whether any
        /// playlist entries remained.
        /// </summary>
        private void MusicLibrary_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Settings.Default.MusicLibraryDispose)
            {
                Settings.Default.MusicLibraryDispose = false;
                Settings.Default.MusicLibraryOpened = false;
                Settings.Default.MusicLibraryLocation = txtmusiclocation.Text;
                Settings.Default.ImportableSongs = false;

                if (tvplaylist.Nodes.Count > 0)
                {
                    Settings.Default.SavedPlaylist = true;
                }
                else
                {
                    Settings.Default.SavedPlaylist = false;
                }
            }
            else
            {
                // Without the flag, the close is cancelled and the form is hidden, keeping this
                // instance and both trees for the next time it is shown.
                e.Cancel = true;
                Settings.Default.MusicLibraryOpened = false;
                Hide();
            }
        }

        /// <summary>
        /// A double click in the playlist removes the entry instead of playing it.
        /// </summary>
        private void tvplaylist_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Text != "")
            {
                tvplaylist.Nodes.Remove(e.Node);
            }
        }

        private void tvplaylist_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    tvplaylist.SelectedNode = e.Node;
                    break;

                case MouseButtons.Right:
                    tvplaylist.SelectedNode = e.Node;
                    break;
            }
        }

        /// <summary>
        /// Reached only after tvplaylistCM_Opening has enabled the item, which needs a non-null
        /// selected node.
        /// </summary>
        private void removeSelectedSongTool_Click(object sender, EventArgs e)
        {
            if (tvplaylist.SelectedNode.Text != "")
            {
                tvplaylist.Nodes.Remove(tvplaylist.SelectedNode);
            }
        }

        /// <summary>
        /// Same null guard as MusicCM_Opening: a missing selection throws on Text, and the catch
        /// disables the remove item.
        /// </summary>
        private void tvplaylistCM_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                if (tvplaylist.SelectedNode.Text != "")
                {
                    removeSelectedSongTool.Enabled = true;
                }
                else
                {
                    removeSelectedSongTool.Enabled = false;
                }
            }
            catch (Exception)
            {
                removeSelectedSongTool.Enabled = false;
            }
        }

        /// <summary>
        /// Clones the selected library node so it can join the playlist while the library keeps the
        /// original.
        /// </summary>
        private void addSelectedSongToPlaylistTool_Click(object sender, EventArgs e)
        {
            tvplaylist.Nodes.Add((TreeNode) tvsongs.SelectedNode.Clone());
            if (tvplaylist.Nodes.Count > 0)
            {
                removeAllSongsFromPlaylistTool.Enabled = true;
            }
            else
            {
                removeAllSongsFromPlaylistTool.Enabled = false;
            }
        }
    }
}
