/*
 * Exercises the browser's tool windows end to end: the download manager, popup and additional
 * settings, history viewer and history settings, speed dial, spell check, the hyperlink and image
 * lists, About and common add-ons, and the scrolling About control on its own. Most tests start
 * the browser through Ui.StartBrowser, often with seeded settings, and open a tool from its menu
 * or handler. They then drive named controls and check Settings.Default and the main window. Pages
 * and files are written under Ui.Folder and requested through Ui.Server. The scroller test never
 * sets main, hence the null check in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using SolroRex.Browser;
using SolroRex.Properties;
using Xunit;

namespace SolroRex.Tests
{
    public class ToolsTests : IDisposable
    {
        Ibrowser main;

        public void Dispose()
        {
            if (main != null && !main.IsDisposed)
            {
                main.Close();
            }
        }

        [Fact]
        public void DownloadManagerSavesAFileFromAServerAndKeepsItsHistory()
        {
            // Fifty thousand bytes from a seeded generator give the same content on every run and
            // are large enough to show in KB.
            byte[] payload = new byte[50000];
            new Random(1).NextBytes(payload);
            File.WriteAllBytes(Path.Combine(Ui.Folder, "payload.bin"), payload);
            // Emptied first so no earlier copy of the file can be there.
            string target = Path.Combine(Ui.Folder, "downloads") + "/";
            if (Directory.Exists(target))
            {
                Directory.Delete(target, true);
            }
            Directory.CreateDirectory(target);
            string url = Ui.Server + "payload.bin";
            main = Ui.StartBrowser();
            Ui.Menu(main, "Tools", "Download Manager");
            DownloadHistory downloads = Ui.Get<DownloadHistory>(main, "_DLHistory");
            Ui.Get<TextBox>(downloads, "tbsavelocation").Text = target;
            Ui.Get<TextBox>(downloads, "txtmanurl").Text = url;
            Ui.Get<Button>(downloads, "btndownload").PerformClick();
            ListView list = Ui.Get<ListView>(downloads, "lvdownloads");
            // Waits until the single row's fourth column, the completion flag, reads Yes.
            Ui.Until(() => list.Items.Count == 1 && list.Items[0].SubItems[3].Text == "Yes");
            // 50000 bytes / 1024 = 48.828..., shown rounded to two places as 48.83 KB.
            Assert.Equal(new[] { "payload.bin", "100%", "48.83 KB" }, list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Take(3).Select(i => i.Text));
            Assert.Equal(payload, File.ReadAllBytes(target + "payload.bin"));

            // A download that fails, from the address box or again from the history, is not complete.
            string missing = Ui.Server + "missing.bin";
            int failed = 0;
            Ui.Get<TextBox>(downloads, "txtmanurl").Text = missing;
            Ui.Get<Button>(downloads, "btndownload").PerformClick();
            // Hooks the client the click just added, the last in WCs; each download's completion
            // adds one to the count.
            Ui.Get<List<WebClient>>(downloads, "WCs").Last().DownloadFileCompleted += delegate { failed++; };
            // Clearing first leaves the missing address as the only selection, so the next click
            // restarts that history entry.
            downloads.DH.ClearSelected();
            downloads.DH.SelectedItem = missing;
            Ui.Get<Button>(downloads, "btndownload").PerformClick();
            Ui.Get<List<WebClient>>(downloads, "WCs").Last().DownloadFileCompleted += delegate { failed++; };
            Ui.Until(() => failed == 2);
            // Both failed rows, one from the box and one from the history, keep No in the
            // completion column.
            Assert.Equal(new[] { "No", "No" }, list.Items.Cast<ListViewItem>().Where(i => i.Text == "missing.bin").Select(i => i.SubItems[3].Text));

            // The history's menu opens with nothing selected, its Copy URL disabled.
            downloads.DH.ClearSelected();
            ContextMenuStrip historyMenu = downloads.DH.ContextMenuStrip;
            historyMenu.Show(downloads.DH, new Point(5, 5));
            // The menu is really shown, and the item's state is read only once it is visible.
            Ui.Until(() => historyMenu.Visible);
            Assert.False(Ui.Get<ToolStripMenuItem>(downloads, "copyURLTool").Enabled);
            historyMenu.Close();

            // The size column sorts by the size its text stands for, one not yet known as none; a
            // second click reverses it.
            File.WriteAllBytes(Path.Combine(Ui.Folder, "small.bin"), new byte[1000]);
            Ui.Get<TextBox>(downloads, "txtmanurl").Text = Ui.Server + "small.bin";
            Ui.Get<Button>(downloads, "btndownload").PerformClick();
            // There are four rows now: payload, the two missing ones and the new small file.
            Ui.Until(() => list.Items.Count == 4 && list.Items[3].SubItems[3].Text == "Yes");
            Ui.Call(downloads, "lvdownloads_ColumnClick", list, new ColumnClickEventArgs(2));
            // Ascending by size puts the rows with no size first, then 1000 bytes, then 50000
            // bytes.
            Assert.Equal(new[] { "missing.bin", "missing.bin", "small.bin", "payload.bin" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
            Ui.Call(downloads, "lvdownloads_ColumnClick", list, new ColumnClickEventArgs(2));
            Assert.Equal(new[] { "payload.bin", "small.bin", "missing.bin", "missing.bin" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));

            // The settings button opens its dialog modally, so the closer is registered before the
            // click; it returns true once it has found and closed a DLSettingsDialog.
            Ui.WhileModal(delegate
            {
                DLSettingsDialog dialog = Ui.Open<DLSettingsDialog>();
                dialog?.Close();
                return dialog != null;
            });
            Ui.Get<Button>(downloads, "btndlsettings").PerformClick();

            // Row 0 is finished, so the button offers to clear rather than cancel; clearing drops
            // the row count from four to three.
            list.Items[0].Selected = true;
            Ui.Call(downloads, "lvdownloads_Click", list, EventArgs.Empty);
            Button clear = Ui.Get<Button>(downloads, "btncanceldls");
            Assert.Equal("Clear Selected Download(s)", clear.Text);
            clear.PerformClick();
            Assert.Equal(3, list.Items.Count);

            // Cancelling a download deletes its own file, though the save folder has changed since.
            TcpListener silent = new TcpListener(IPAddress.Loopback, 0);
            // Port 0 lets the system pick a free port, and this listener never answers, so the
            // download stays in progress and can be cancelled.
            silent.Start();
            string other = Path.Combine(Ui.Folder, "other") + "/";
            Directory.CreateDirectory(other);
            // A file with the same name already in the other folder must not be the one deleted.
            File.WriteAllText(other + "slow.bin", "kept");
            Ui.Get<TextBox>(downloads, "txtmanurl").Text = "http://127.0.0.1:" + ((IPEndPoint)silent.LocalEndpoint).Port + "/slow.bin";
            Ui.Get<Button>(downloads, "btndownload").PerformClick();
            // The save folder changes after the download into target has started.
            Ui.Get<TextBox>(downloads, "tbsavelocation").Text = other;
            foreach (ListViewItem item in list.Items)
            {
                // Selects only the pending row, so the button switches to cancel.
                item.Selected = item.Text == "slow.bin";
            }
            Ui.Call(downloads, "lvdownloads_Click", list, EventArgs.Empty);
            Assert.Equal("Cancel Selected Download(s)", clear.Text);
            clear.PerformClick();
            Assert.Equal("kept", File.ReadAllText(other + "slow.bin"));
            silent.Stop();

            main.Close();
            // fresh: false keeps the saved settings, so the history written before closing is
            // loaded again.
            main = Ui.StartBrowser(fresh: false);
            Ui.Menu(main, "Tools", "Download Manager");
            Assert.Contains(url, Ui.Get<DownloadHistory>(main, "_DLHistory").DH.Items.Cast<string>());
        }

        [Fact]
        public void AdditionalSettingsStoreSitesModeAndSwitchesWhenClosed()
        {
            main = Ui.StartBrowser();
            Ui.Menu(main, "Tools", "Popup Blocker And Additional Settings");
            AdditionalSettings settings = Ui.Get<AdditionalSettings>(main, "_AdditionalSettings");
            // A click in the box clears the hint, not a typed site.
            TextBox site = Ui.Get<TextBox>(settings, "txtsite");
            // While the hint is showing, a click empties the box; on the second click a typed site
            // is left alone.
            Ui.Call(settings, "txtsite_Click", site, EventArgs.Empty);
            Assert.Equal("", site.Text);
            site.Text = "sites.example";
            Ui.Call(settings, "txtsite_Click", site, EventArgs.Empty);
            Assert.Equal("sites.example", site.Text);
            Ui.Get<Button>(settings, "btnaddurl").PerformClick();
            Ui.Get<RadioButton>(settings, "radiodisabled").Checked = true;
            Ui.Get<CheckBox>(settings, "chkmusic").Checked = false;
            Ui.Get<CheckBox>(settings, "chkzalsatrohist").Checked = false;
            // Closing hides the form and applies every choice: the site lands in UnblockedSites,
            // the blocker is off, and unchecking music hides the player and the Music menu.
            Ui.Get<Button>(settings, "btnclose").PerformClick();

            Assert.False(settings.Visible);
            Assert.True(Settings.Default.UnblockedSites.Contains("sites.example"));
            Assert.False(Settings.Default.PopupBlocker);
            Assert.False(main.mediaplayer.Visible);
            Assert.False(main.MusicMenu.Available);
            // The history viewer item's availability is set when the Tools menu opens, so the
            // opening handler runs before the item is read.
            Ui.Call(main, "ToolsMenu_DropDownOpening", null, EventArgs.Empty);
            Assert.False(Ui.Get<ToolStripMenuItem>(main, "historyViewerTool").Available);
        }

        [Fact]
        public void HistoryViewerListsFiltersOpensAndClearsTheHistory()
        {
            string visited = Ui.Server + "visited.html";
            Ui.Titled("visited.html", "Visited");
            string other = Ui.Server + "other.html";
            string secure = "https://secure.example/";
            // Seeds three addresses, one of them https, to check that secure addresses are handled
            // like the others.
            main = Ui.StartBrowser(settings => settings.URLHistory = new StringCollection { visited, other, secure });
            Ui.Menu(main, "Tools", "History Viewer");
            HistoryViewer viewer = Ui.Open<HistoryViewer>();
            TreeView list = Ui.Get<TreeView>(viewer, "tvlist");
            ComboBox filter = Ui.Get<ComboBox>(viewer, "cbfilterlist");
            // The filter gains None once the viewer has filled itself, so the lists are read only
            // after that.
            Ui.Until(() => filter.Items.Contains("None"));
            // The three seeded addresses come first, followed by about:blank.
            Assert.Equal(new[] { visited, other, secure, "about:blank" }, list.Nodes.Cast<TreeNode>().Select(n => n.Text));
            filter.SelectedItem = "URLS";
            Assert.Equal(4, list.Nodes.Count);
            filter.SelectedItem = "None";

            list.SelectedNode = list.Nodes[1];
            // Removing index 1 takes other.html out of both the stored history and the address
            // box.
            Ui.Call(viewer, "btnhistitem_Click", null, EventArgs.Empty);
            Assert.False(Settings.Default.URLHistory.Contains(other));
            Assert.DoesNotContain(other, main.cburl.Items.Cast<string>());
            // A secure address goes the same way; with nothing selected, the button does nothing.
            list.SelectedNode = list.Nodes[1];
            // Removal shifted the secure address up to index 1.
            Ui.Call(viewer, "btnhistitem_Click", null, EventArgs.Empty);
            Assert.False(Settings.Default.URLHistory.Contains(secure));
            list.SelectedNode = null;
            // With no node selected, the call must neither throw nor remove anything.
            Ui.Call(viewer, "btnhistitem_Click", null, EventArgs.Empty);

            Ui.Call(viewer, "tvlist_NodeMouseDoubleClick", list, new TreeNodeMouseClickEventArgs(list.Nodes[0], MouseButtons.Left, 2, 0, 0));
            Ui.Loaded(visited);
            // Double-clicking opens the address in a second tab.
            Assert.Equal(2, main.tc.TabPages.Count);

            // Clearing takes the URLS filter away while the list shows it.
            filter.SelectedItem = "URLS";
            // Arranged before the click, because the box it closes appears while the click runs.
            Ui.DismissMessageBox();
            Ui.Get<Button>(viewer, "btnclearhist").PerformClick();
            Assert.Empty(list.Nodes);
            Assert.Equal(0, Settings.Default.URLHistory.Count);
            Assert.Empty(main.cburl.Items);
        }

        [Fact]
        public void HistorySettingsRemoveAnAddressAndKeepTheClearingDay()
        {
            main = Ui.StartBrowser(settings => settings.URLHistory = new StringCollection { "http://one.example/", "http://two.example/" });
            Ui.Menu(main, "Tools", "History Settings");
            HistorySettings history = Ui.Open<HistorySettings>();
            TreeView list = Ui.Get<TreeView>(history, "tvurls");
            // Two seeded addresses show as three nodes.
            Assert.Equal(3, list.Nodes.Count);
            list.SelectedNode = list.Nodes[0];
            // Removal updates the stored history, the address box and the tree, which drops to two
            // nodes.
            Ui.Call(history, "removeSelectedURLTool_Click", null, EventArgs.Empty);
            Assert.False(Settings.Default.URLHistory.Contains("http://one.example/"));
            Assert.DoesNotContain("http://one.example/", main.cburl.Items.Cast<string>());
            Assert.Equal(2, list.Nodes.Count);

            Ui.Get<ComboBox>(history, "cbday").SelectedItem = "Friday";
            history.Close();
            // The chosen day is written when the dialog closes.
            Assert.Equal("Friday", Settings.Default.ZalsaTroHistoryDayClearing);
        }

        [Fact]
        public void SpeedDialSetThroughItsDialogIsBackOnANewSpeedDial()
        {
            string page = Ui.Server + "dial.html";
            Ui.Titled("dial.html", "Dial Page");
            // The only seeded address becomes the first location offered by the speed dial dialog.
            main = Ui.StartBrowser(settings => settings.URLHistory = new StringCollection { page });
            Ui.Menu(main, "Tools", "Speed Dial");
            SpeedDial dial = (SpeedDial)main.tc.SelectedForm;
            // Tool pages put two spaces before the dash; the web page title checked below has one.
            Assert.Equal("Speed Dial  - SolroRex", main.Text);

            // Until the dialog exists it returns false; after that it chooses the first location
            // if none is chosen and presses OK when that is enabled.
            Func<bool> setDial = delegate
            {
                SpeedDialDialog dialog = Ui.Open<SpeedDialDialog>();
                if (dialog == null)
                {
                    return false;
                }
                ComboBox location = Ui.Get<ComboBox>(dialog, "cblocation");
                if (location.SelectedIndex < 0)
                {
                    location.SelectedIndex = 0;
                }
                Button ok = Ui.Get<Button>(dialog, "btnOK");
                if (ok.Enabled)
                {
                    ok.PerformClick();
                }
                return ok.Enabled;
            };
            // Registered before the click because addDialTool shows the dialog modally.
            Ui.WhileModal(setDial);
            dial.speedDialfrm1.addDialTool.PerformClick();
            // The title comes from the title written into the page by Ui.Titled.
            Assert.Equal("Dial Page", Settings.Default.SD1Title);
            Assert.Equal(page, Settings.Default.SD1URL);
            Assert.Equal("Dial Page", dial.speedDialfrm1.lbtitle.Text);
            dial.Close();

            Ui.Menu(main, "Tools", "Speed Dial");
            SpeedDial again = (SpeedDial)main.tc.SelectedForm;
            // A new speed dial reloads slot 1 from settings; slot 2 was never set and keeps its
            // placeholder.
            Ui.Until(() => again.speedDialfrm1.lbtitle.Text == "Dial Page");
            Assert.Equal("Website Title", again.speedDialfrm2.lbtitle.Text);
            // Set once more, the dial opens one tab a click.
            Ui.WhileModal(setDial);
            again.speedDialfrm1.addDialTool.PerformClick();
            int tabs = main.tc.TabPages.Count;
            // OnMouseClick is protected on Control, so it is invoked through reflection to raise
            // MouseClick on the dial's picture box.
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(again.speedDialfrm1.pb, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
            Ui.Loaded(page);
            // One click adds exactly one tab.
            Assert.Equal(tabs + 1, main.tc.TabPages.Count);
            Assert.Equal("Dial Page - SolroRex", main.Text);

            // The dial's tab has the main window's tools.
            string zip = Ui.Server + "dialed.zip";
            // A zip address entered in the dialed tab reaches the download history.
            Ui.Enter(main, zip);
            Ui.Until(() => main._DLHistory.DH.Items.Contains(zip));
            Ui.PageMenu((frminvbrowser)main.tc.SelectedForm);
        }

        [Fact]
        public void SpellCheckCountsMisspeltWordsAndSuggests()
        {
            main = Ui.StartBrowser();
            Ui.Call(main.tc.SelectedForm, "spellCheckTool_Click", null, EventArgs.Empty);
            SpellCheck check = Ui.Open<SpellCheck>();
            // Thiss and tset are the two errors, and This is among the suggestions.
            Ui.Get<RichTextBox>(check, "txtwords").Text = "Thiss is a tset";
            Ui.Get<Button>(check, "btncheckspell").PerformClick();
            Assert.Equal("Spell checking completed! There was a total of 2 errors.", Ui.Get<Label>(check, "lbwords").Text);
            Assert.Contains("This", Ui.Get<ListBox>(check, "lbsuggestions").Items.Cast<string>());

            // Punctuation around a word, a line break and an empty piece between two spaces are no errors.
            Ui.Get<RichTextBox>(check, "txtwords").Text = "This is,\na  test.";
            Ui.Get<Button>(check, "btncheckspell").PerformClick();
            Assert.Equal("Spell checking completed! There was a total of 0 errors.", Ui.Get<Label>(check, "lbwords").Text);
            check.Close();
        }

        [Fact]
        public void HyperlinksListOpensLinksAndSendsFilesToTheDownloadManager()
        {
            // Ui.Titled returns the page's address, which is the expected link below.
            string linked = Ui.Titled("linked.html", "Linked");
            // There are three anchors, but the last has no href, so only two links are listed.
            string page = Ui.Titled("links.html", "Links", "<a href='linked.html'>page</a><a href='files/setup.zip'>file</a><a name='top'>no link</a>");
            main = Ui.StartBrowser();
            Ui.Go(main, page);
            Ui.Menu(main, "Tools", "Hyperlinks Of Current Page");
            HyperlinksList links = Ui.Open<HyperlinksList>();
            ListBox list = Ui.Get<ListBox>(links, "lblinks");
            // The relative href resolved against the page, as the list shows it.
            string zip = new Uri(new Uri(page), "files/setup.zip").AbsoluteUri;
            Assert.Equal(new[] { linked, zip }, list.Items.Cast<string>());

            // A click previews a page in the hidden browser, but a file address it does not load.
            List<string> previewed = new List<string>();
            // Records every address the hidden browser starts to load.
            Ui.Get<WebBrowser>(links, "wb").Navigating += (sender, e) => previewed.Add(e.Url.AbsoluteUri);
            list.SelectedIndex = 1;
            Ui.Call(links, "lblinks_Click", list, EventArgs.Empty);
            Stopwatch pause = Stopwatch.StartNew();
            // Waits 300 ms so that a preview started by mistake would have time to be recorded.
            Ui.Until(() => pause.ElapsedMilliseconds > 300);
            Assert.Empty(previewed);
            list.SelectedIndex = 0;
            Ui.Call(links, "lblinks_Click", list, EventArgs.Empty);
            Ui.Until(() => previewed.Contains(linked));

            list.SelectedIndex = 1;
            Ui.Call(links, "lblinks_DoubleClick", list, EventArgs.Empty);
            // Double-clicking a file link hands it to the download manager; double-clicking a page
            // link loads it in the browser.
            Assert.Contains(zip, Ui.Get<DownloadHistory>(main, "_DLHistory").DH.Items.Cast<string>());
            list.SelectedIndex = 0;
            Ui.Call(links, "lblinks_DoubleClick", list, EventArgs.Empty);
            Ui.Loaded(linked);
            links.Close();
        }

        [Fact]
        public void ImagesListLoadsThePageImagesAndSetsOneAsBackground()
        {
            using (Bitmap picture = new Bitmap(8, 6))
            {
                // An 8 by 6 picture, so the loaded image can be matched by size.
                picture.Save(Path.Combine(Ui.Folder, "picture.png"));
            }
            string page = Ui.Server + "images.html";
            Ui.Titled("images.html", "Images", "<img src='picture.png'>");
            // Removing the desktop key, if present, ensures the WallpaperStyle read at the end is
            // the one this tool wrote.
            Registry.CurrentUser.DeleteSubKeyTree(@"Control Panel\Desktop", false);
            main = Ui.StartBrowser();
            Ui.Go(main, page);
            Ui.Menu(main, "Tools", "Images Of Current Page");
            ImagesList images = Ui.Open<ImagesList>();
            FlowLayoutPanel panel = Ui.Get<FlowLayoutPanel>(images, "flp");
            Assert.Equal(new Size(8, 6), panel.Controls.OfType<PictureBox>().Single().Image.Size);

            // Points the status label at the picture's address before setting it as the
            // background.
            Ui.Get<ToolStripStatusLabel>(images, "statuslabel").Text = Ui.Server + "picture.png";
            Ui.Call(images, "setAsBackgroundTool_Click", null, EventArgs.Empty);
            string wallpaper = Path.Combine(Path.GetTempPath(), "ZalsaTroWallpaper.bmp");
            string recorded = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "User32", "Wallpaper");
            // The recorded file holds the path of the bitmap written to the temp folder.
            Assert.Equal(wallpaper, File.ReadAllText(recorded));
            // BM is the signature at the start of a BMP file.
            Assert.Equal("BM", new string(File.ReadAllText(wallpaper).Take(2).ToArray()));
            Assert.Equal("2", Registry.CurrentUser.OpenSubKey(@"Control Panel\Desktop").GetValue("WallpaperStyle"));
            images.Close();
        }

        [Fact]
        public void AboutScrollsTheProgramNameAndCommonAddonsOpens()
        {
            main = Ui.StartBrowser();
            Ui.Menu(main, "Help", "About SolroRex");
            ctlScrollAbout about = null;
            // The About window is found by its title, and its first control is the scroller.
            foreach (Form form in Application.OpenForms)
            {
                if (form.Text == "About SolroRex")
                {
                    about = (ctlScrollAbout)form.Controls[0];
                }
            }
            Assert.Equal("SolroRex", about.DisplayItems[1].Text);
            Assert.True(about.IsScrolling);
            about.FindForm().Close();

            Ui.Menu(main, "Tools", "Common Addons");
            Assert.True(Settings.Default.CommonDialogOpened);
            // An installer that cannot be fetched is not started: the error is shown.
            CommonAddons addons = Ui.Open<CommonAddons>();
            // Counts the boxes closed so far, so the wait below detects the new one.
            int shown = Ui.MessageBoxesClosed;
            Ui.DismissMessageBox();
            // The installer cannot be fetched here, so an error box appears and is dismissed.
            Ui.Get<Button>(addons, "btnadobeflashdownload").PerformClick();
            Ui.Until(() => Ui.MessageBoxesClosed > shown);
            Settings.Default.FirstRun = false;
            addons.Close();
            // Closing clears the flag that was set on opening.
            Assert.False(Settings.Default.CommonDialogOpened);
        }

        [Fact]
        public void ScrollerDrawsRightAlignedItemsInsideItsMarginsAndTakesAnyMargin()
        {
            ctlScrollAbout scroller = new ctlScrollAbout();
            // 200 by 100 pixels; the drawing area is narrower by the margins, 140 pixels wide.
            scroller.Size = new Size(200, 100);
            Bitmap red = new Bitmap(10, 10);
            using (Graphics graphics = Graphics.FromImage(red))
            {
                graphics.Clear(Color.Red);
            }
            scroller.AddDisplayBitmap(red, HorizontalAlignment.Right);
            scroller.AddDisplayText("W", "Tahoma", 10, FontStyle.Bold, Brushes.White, HorizontalAlignment.Right);
            // Right-aligned items share the drawing's right edge: the bitmap fills the last
            // column, 139, with red, and the text lies in columns 120 to 139.
            Bitmap drawn = Ui.Get<Bitmap>(scroller, "m_TempDrawing");
            Assert.Equal(140, drawn.Width);
            Assert.Equal(Color.Red.ToArgb(), drawn.GetPixel(139, 4).ToArgb());
            // A blue value above 128 rules out the red bitmap, whose blue is zero, so only the
            // white text can match.
            Assert.Contains(Enumerable.Range(120, 20), x => Enumerable.Range(20, 40).Any(y => drawn.GetPixel(x, y).B > 128));

            // A margin wider than the control still leaves a one-pixel drawing rather than a zero
            // or negative width.
            scroller.XMargin = 500;
            Assert.Equal(1, Ui.Get<Bitmap>(scroller, "m_TempDrawing").Width);
        }
    }
}
