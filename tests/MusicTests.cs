/*
 * Drives the browser's music library, playlist, pause and stop tools and music tuner against a
 * folder of generated WAV files. The constructor rebuilds that folder with two silent songs, one
 * and two seconds long, plus a text file. It then starts the browser with MusicLibraryLocation
 * pointed at the folder and opens the library, so each test begins with the library form showing.
 * StartPlaylist queues every song and starts playback, and the tests read song names and lengths
 * back from labels, menu tools and the mini player. Dispose closes the browser unless a test
 * already closed it.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SolroRex.Properties;
using Xunit;

namespace SolroRex.Tests
{
    public class MusicTests : IDisposable
    {
        Ibrowser main;
        MusicLibrary library;
        /// <summary>
        /// Ends in a slash because file names are appended to it by plain concatenation.
        /// </summary>
        string folder = Path.Combine(Ui.Folder, "music") + "/";

        public MusicTests()
        {
            // Deleting first keeps songs from an earlier run out, so the library holds exactly the
            // files created below.
            if (Directory.Exists(folder))
            {
                Directory.Delete(folder, true);
            }
            Directory.CreateDirectory(folder);
            Wav("First Song.wav", 1);
            Wav("Second Song.wav", 2);
            // Not a WAV file; the library test expects it to be left out of the song list.
            File.WriteAllText(folder + "notes.txt", "not a song");
            main = Ui.StartBrowser(settings => settings.MusicLibraryLocation = folder);
            library = Ui.Get<MusicLibrary>(main, "_MusicLib");
            Ui.Call(main, "musicLibraryTool_Click", null, EventArgs.Empty);
        }

        public void Dispose()
        {
            // A test may close main itself, so it is closed here only while still open.
            if (!main.IsDisposed)
            {
                main.Close();
            }
        }

        /// <summary>
        /// Writes a minimal RIFF/WAVE file of 8-bit mono PCM at 8000 samples per second, so the
        /// data holds 8000 bytes per second: seconds = 2 gives 16000 zero bytes, two seconds of
        /// silence.
        /// </summary>
        void Wav(string name, int seconds)
        {
            using (BinaryWriter w = new BinaryWriter(File.Create(folder + name)))
            {
                w.Write("RIFF".ToCharArray());
                // RIFF chunk size: the 36 header bytes that follow this field plus the data bytes.
                w.Write(36 + 8000 * seconds);
                w.Write("WAVEfmt ".ToCharArray());
                // A 16-byte format chunk: PCM (1), one channel, 8000 Hz, 8000 bytes per second,
                // one byte per sample frame, 8 bits per sample.
                w.Write(16);
                w.Write((short)1);
                w.Write((short)1);
                w.Write(8000);
                w.Write(8000);
                w.Write((short)1);
                w.Write((short)8);
                w.Write("data".ToCharArray());
                w.Write(8000 * seconds);
                w.Write(new byte[8000 * seconds]);
            }
        }

        void StartPlaylist()
        {
            // Songs are added before the playlist starts, so it has both tracks to play.
            Ui.Call(library, "addAllSongsToPlaylistTool_Click", null, EventArgs.Empty);
            Ui.Call(library, "startPlaylistTool_Click", null, EventArgs.Empty);
        }

        [Fact]
        public void LibraryListsTheSongsOfItsFolderAndKeepsTheFolder()
        {
            Assert.True(library.Visible);
            // Sorted so the check does not depend on the tree's order; the .txt file must not
            // appear.
            Assert.Equal(new[] { "First Song", "Second Song" }, library.tvsongs.Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(t => t));
            main.Close();
            // The location survives closing the browser unchanged.
            Assert.Equal(folder, Settings.Default.MusicLibraryLocation);
        }

        [Fact]
        public void PlaylistShowsTheSongPlayingAndNextMovesToTheSecond()
        {
            StartPlaylist();
            GINMedia mini = Ui.Get<GINMedia>(main, "_GINMedia");
            // The label is the name, a dash and the mm:ss length; the one-second file reads 00:01.
            Assert.Equal("First Song - 00:01", main.lbcurrentsongplaying.Text);
            Assert.Equal("First Song - 00:01", mini.tbsong.Text);
            Assert.True(main.nextSongTool.Enabled);
            Assert.True(main.previousSongTool.Enabled);

            main.nextSongTool.PerformClick();
            // Next moves on to the two-second file.
            Assert.Equal("Second Song - 00:02", main.lbcurrentsongplaying.Text);
        }

        [Fact]
        public void PauseAndStopSetTheSongTools()
        {
            StartPlaylist();
            // Clicks the third item of the Music menu; afterwards the mini player lists both
            // queued songs.
            Ui.Get<ToolStripMenuItem>(main, "MusicMenu").DropDownItems[2].PerformClick();
            GINMedia mini = Ui.Get<GINMedia>(main, "_GINMedia");
            Assert.Equal(2, mini.tvplaylist.Nodes.Count);

            // Pausing swaps which of pause and resume is enabled and clears the now-playing label.
            mini.btnpause.PerformClick();
            Assert.True(main.resumeSongTool.Enabled);
            Assert.False(main.pauseSongTool.Enabled);
            Assert.Equal("Resume Song", main.musicresumesongtool.Text);
            Assert.Equal("No Song Currently Playing", main.lbcurrentsongplaying.Text);

            // After stop, stop is disabled in the main window and the mini player, and
            // resumeSongTool reads Play Song rather than Resume Song.
            main.stopSongTool.PerformClick();
            Assert.False(main.stopSongTool.Enabled);
            Assert.False(mini.btnstop.Enabled);
            Assert.Equal("Play Song", main.resumeSongTool.Text);

            // musicresumesongtool starts playback again from the stopped state.
            main.musicresumesongtool.PerformClick();
            Assert.Equal(WMPLib.WMPPlayState.wmppsPlaying, main.mediaplayer.playState);
            Assert.True(main.pauseSongTool.Enabled);
        }

        [Fact]
        public void MusicTunerFindsSongsByAWordOfTheirNameAndPlaysThem()
        {
            Ui.Call(main, "musicTunerTool_Click", null, EventArgs.Empty);
            MusicTuner tuner = (MusicTuner)main.tc.SelectedForm;
            // Opening the tuner records that it is open; its title has two spaces before the dash.
            Assert.True(Settings.Default.MusicTunerOpen);
            Assert.Equal("MusicTuner  - SolroRex", main.Text);
            TextBox search = Ui.Get<TextBox>(tuner, "txtsearch");
            ListView results = Ui.Get<ListView>(tuner, "lvresults");

            // The search runs on Enter and ignores case: lower-case second finds Second Song,
            // while third finds nothing.
            search.Text = "second";
            Ui.Call(tuner, "txtsearch_KeyDown", search, new KeyEventArgs(Keys.Enter));
            Assert.Equal("Second Song", results.Items.Cast<ListViewItem>().Single().Text);
            search.Text = "third";
            Ui.Call(tuner, "txtsearch_KeyDown", search, new KeyEventArgs(Keys.Enter));
            Assert.Empty(results.Items);

            // With key-down search on, changing the text alone fills the results, with no Enter
            // event.
            Settings.Default.MusicKeyDownSearch = true;
            search.Text = "song";
            Assert.Equal(2, results.Items.Count);
            results.Items[1].Selected = true;
            Ui.Call(tuner, "lvresults_DoubleClick", results, EventArgs.Empty);
            Assert.Equal(WMPLib.WMPPlayState.wmppsPlaying, main.mediaplayer.playState);
            // Player and label follow the double-clicked item; StartsWith accepts either length,
            // 00:01 or 00:02.
            Assert.Equal(results.Items[1].Text, main.mediaplayer.currentMedia.name);
            Assert.StartsWith(results.Items[1].Text + " - 00:0", main.lbcurrentsongplaying.Text);

            // Leaving the tuner's tab clears MTFocus and enables the address box; returning sets
            // MTFocus again.
            main.tc.SelectedTab = main.tc.TabPages[0];
            Assert.False(Settings.Default.MTFocus);
            Assert.True(main.cburl.Enabled);
            main.tc.SelectedTab = main.tc.TabPages[1];
            Assert.True(Settings.Default.MTFocus);
            tuner.Close();
            // Closing the tuner clears the open flag.
            Assert.False(Settings.Default.MusicTunerOpen);
        }
    }
}
