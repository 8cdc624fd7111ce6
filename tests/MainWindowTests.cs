/*
 * Tests drive the SolroRex main window end to end through the Ui helpers, each starting a browser
 * and loading pages whose addresses the helpers supply. The pages are rendered by the mono-webkit
 * engine, which raises the load events in Internet Explorer's order and fetches each page without
 * drawing it. Assertions read the window's controls and Settings.Default, the store that history,
 * home pages, unblocked sites and favorites options go through, and tests that pass fresh: false
 * start again on what an earlier window left there.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SolroRex.Browser;
using SolroRex.Properties;
using Xunit;

namespace SolroRex.Tests
{
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// The window under test; each test assigns it and Dispose closes it.
        /// </summary>
        Ibrowser main;

        /// <summary>
        /// xUnit makes a new instance for every test and disposes it afterwards, so a window left
        /// open by a failing assertion is closed before the next test starts.
        /// </summary>
        public void Dispose()
        {
            if (main != null && !main.IsDisposed)
            {
                main.Close();
            }
        }

        /// <summary>
        /// The browser form of the selected tab; the cast throws if the selected form is of another
        /// type.
        /// </summary>
        frminvbrowser Tab
        {
            get { return (frminvbrowser)main.tc.SelectedForm; }
        }

        [Fact]
        public void StartsAndNavigatesFromTheAddressBox()
        {
            string url = Ui.Titled("hello.html", "Hello Page");
            main = Ui.StartBrowser();
            Ui.Go(main, url);
            // The window title is the page title followed by the program's name, while the tab
            // shows the page title alone.
            Assert.Equal("Hello Page - SolroRex", main.Text);
            Assert.Equal("Hello Page", Tab.Text);
            Assert.Equal(url, main.cburl.Text);
            Assert.Contains(url, main.cburl.Items.Cast<string>());
            Assert.True(Settings.Default.URLHistory.Contains(url));
            Assert.Equal("Done", main.lbstatus.Text);
            Assert.False(main.sbprogbar.Visible);
        }

        [Fact]
        public void StartsOnBothCustomHomePagesAndNewTabsGoHome()
        {
            string first = Ui.Titled("home1.html", "Home One");
            string second = Ui.Titled("home2.html", "Home Two");
            main = Ui.StartBrowser(settings =>
            {
                settings.BlankPage = false;
                settings.CustomPage = true;
                settings.HomePage1 = first;
                settings.HomePage2 = second;
            });
            // The second home page is waited for because it loads last; the first tab is then
            // checked for the first address.
            Ui.Loaded(second);
            Assert.Equal(2, main.tc.TabPages.Count);
            Assert.Equal(first, ((frminvbrowser)main.tc.TabPages[0].Form).wb.Url.AbsoluteUri);

            // Changed after start, so only tabs opened from here on use the blank page.
            Settings.Default.CustomPage = false;
            Settings.Default.BlankPage = true;
            Ui.Shortcut(main, Keys.Control | Keys.T);
            Ui.Loaded("about:blank");
            Assert.Equal(3, main.tc.TabPages.Count);
        }

        [Fact]
        public void SwitchingTabsBringsBackTheirPageAndClosingTheLastButOneHidesCloseButtons()
        {
            string first = Ui.Titled("first.html", "First Page");
            string second = Ui.Titled("second.html", "Second Page");
            main = Ui.StartBrowser();
            Ui.Go(main, first);
            // The handler is called by name, as the new tab button would call it.
            Ui.Call(main, "newTabTool_Click", null, EventArgs.Empty);
            Ui.Loaded("about:blank");
            Ui.Go(main, second);
            Assert.True(main.tc.TabPages[0].CloseButtonVisible);
            // Back is enabled because the engine raises CanGoBackChanged on the control once the
            // second page commits.
            Assert.True(main.TravelButton.ButtonControl.BackEnabled);

            // A modal dialog disables the window and enables it again.
            main.Enabled = false;
            // Mono answers re-enabling with Refresh, which reaches the engine's Reload; the engine
            // recognises the call from OnEnabledChanged and shows its document again instead of
            // loading, so the titles checked next are unchanged.
            main.Enabled = true;
            main.tc.SelectedTab = main.tc.TabPages[0];
            Assert.Equal("First Page - SolroRex", main.Text);
            main.tc.SelectedTab = main.tc.TabPages[1];
            Assert.Equal("Second Page", Tab.Text);
            main.tc.SelectedTab = main.tc.TabPages[0];
            Assert.Equal(first, main.cburl.Text);
            Assert.Equal(first, IbrowserManager.CurrentBrowser.Url.AbsoluteUri);

            // Closing leaves one tab, whose close button then disappears.
            main.tc.TabPages[1].closeButton.PerformClick();
            Ui.Until(() => main.tc.TabPages.Count == 1);
            Assert.False(main.tc.TabPages[0].CloseButtonVisible);

            // Four more tabs give five in all, enough for the drop-down button to sit on the main
            // strip.
            for (int i = 0; i < 4; i++)
            {
                Ui.Call(main, "newTabTool_Click", null, EventArgs.Empty);
                Ui.Loaded("about:blank");
            }
            Assert.Equal(ToolStripItemPlacement.Main, Ui.Get<ToolStripDropDownButton>(main.tc, "dropButton").Placement);
        }

        [Fact]
        public void BackForwardAndRecentPages()
        {
            string first = Ui.Titled("back1.html", "Back One");
            string second = Ui.Titled("back2.html", "Back Two");
            main = Ui.StartBrowser();
            Ui.Go(main, first);
            Ui.Go(main, second);
            // Going to a new address cuts off forward history in the engine, so forward is
            // disabled.
            Assert.False(main.TravelButton.ButtonControl.ForwardEnabled);

            main.TravelButton.ButtonControl.btnback.PerformClick();
            Ui.Loaded(first);
            // Going back raises CanGoForwardChanged, which enables forward.
            Assert.True(main.TravelButton.ButtonControl.ForwardEnabled);
            main.TravelButton.ButtonControl.btnforward.PerformClick();
            Ui.Loaded(second);

            ToolStripItem recent = null;
            // The recent pages menu lists entries by page title.
            foreach (ToolStripItem item in main.TravelbuttonCM.Items)
            {
                if (item.Text == "Back One")
                {
                    recent = item;
                }
            }
            recent.PerformClick();
            Ui.Loaded(first);
        }

        [Fact]
        public void PageThatCannotLoadSaysSo()
        {
            main = Ui.StartBrowser();
            Ui.Go(main, Ui.Server + "missing.html");
            // The engine titles its error page with Internet Explorer's wording, while the
            // assertion expects the program's name in its place.
            Assert.Equal("SolroRex cannot display the webpage", main.Text);
            Assert.Equal("SolroRex cannot display the webpage", Tab.Text);
        }

        [Fact]
        public void BlockedPopupShowsTheInfobarWhoseMenuAllowsTheSite()
        {
            Ui.Titled("popup.html", "Popup");
            // When the page finishes loading, the engine sets the status text to the popup's
            // address and raises CreateNewWindow, so the program reads the address from the status
            // text in its NewWindow handler.
            Ui.Page("opener.html", "<html><head><title>Opener</title><script>window.open('popup.html')</script></head></html>");
            string popup = Ui.Server + "popup.html";
            string opener = Ui.Server + "opener.html";
            string site = Ui.Server.TrimEnd('/');
            main = Ui.StartBrowser();
            Ui.Go(main, opener);
            Ui.Until(() => Tab.infobar.Visible);
            // Still one tab, so the popup was blocked and the infobar shown.
            Assert.Equal(1, main.tc.TabPages.Count);

            Ui.Get<ToolStripMenuItem>(Tab, "alwaysAllowPopupsFromThisSiteTool").PerformClick();
            // Allowing the site opens the blocked popup in a new tab.
            Ui.Loaded(popup);
            Assert.Equal(2, main.tc.TabPages.Count);
            Assert.Contains(site, main._AdditionalSettings.lbsites.Items.Cast<string>());

            // The first site that matches counts, not the last one listed.
            Settings.Default.UnblockedSites.Add("other.example");
            Ui.Enter(main, opener);
            Ui.Until(() => main.tc.TabPages.Count == 3);
            Ui.Loaded(popup);
            main.Close();

            // fresh: false starts on the saved settings, so the allowed site must still be listed.
            main = Ui.StartBrowser(fresh: false);
            Ui.Menu(main, "Tools", "Popup Blocker And Additional Settings");
            Assert.Contains(site, main._AdditionalSettings.lbsites.Items.Cast<string>());

            Settings.Default.UnblockedSites.Clear();
            // With neither an allowed site nor the blocker, the popup still opens, giving two tabs
            // after the restart.
            Settings.Default.PopupBlocker = false;
            Ui.Enter(main, opener);
            Ui.Until(() => main.tc.TabPages.Count == 2);
            Ui.Loaded(popup);
        }

        [Fact]
        public void DownloadAddressLandsInTheDownloadManager()
        {
            string page = Ui.Titled("before.html", "Before");
            string zip = Ui.Server + "archive.zip";
            main = Ui.StartBrowser();
            Ui.Go(main, page);
            Ui.Enter(main, zip);
            DownloadHistory downloads = Ui.Get<DownloadHistory>(main, "_DLHistory");
            Ui.Until(() => downloads.DH.Items.Contains(zip));
            Assert.True(downloads.Visible);
            // The zip address goes to the download manager and the tab keeps the page it had.
            Assert.Equal(page, IbrowserManager.CurrentBrowser.Url.AbsoluteUri);
        }

        [Fact]
        public void FavoritesAreKeptAndOpen()
        {
            // Removed first so no favorite from an earlier run is left in the menu.
            if (Directory.Exists(invbrowser.FavoritesFolder))
            {
                Directory.Delete(invbrowser.FavoritesFolder, true);
            }
            string url = Ui.Titled("favorite.html", "Favorite Page");
            main = Ui.StartBrowser();
            Ui.Go(main, url);
            Ui.PageMenu(Tab);
            Ui.Get<ToolStripMenuItem>(Tab, "currentURLToFavoritesTool").PerformClick();
            main.Close();

            main = Ui.StartBrowser();
            ToolStripMenuItem favorites = Ui.Get<ToolStripMenuItem>(main, "FavoritesMenu");
            Assert.Equal("Favorite Page", favorites.DropDownItems[0].Text);
            favorites.DropDownItems[0].PerformClick();
            Ui.Loaded(url);
        }

        [Fact]
        public void ClosingKeepsHistoryUntilTheClearingWeekday()
        {
            string url = Ui.Titled("kept.html", "Kept");
            main = Ui.StartBrowser();
            Ui.Go(main, url);
            main.Close();
            // Reload reads the settings back from storage, so the checks see what closing saved
            // and the defaults still in place.
            Settings.Default.Reload();
            Assert.True(Settings.Default.URLHistory.Contains(url));
            Assert.Equal("Never", Settings.Default.ZalsaTroHistoryDayClearing);
            Assert.Equal("http://www.google.com/", Settings.Default.HomePage1);

            main = Ui.StartBrowser(fresh: false);
            Assert.Contains(url, main.cburl.Items.Cast<string>());
            main.Close();

            // Setting the clearing day to today makes the next start clear the history.
            Settings.Default.ZalsaTroHistoryDayClearing = DateTime.Today.DayOfWeek.ToString();
            main = Ui.StartBrowser(fresh: false);
            Assert.False(Settings.Default.URLHistory.Contains(url));
        }

        [Fact]
        public void PrivateBrowsingLeavesNoHistoryAndShowTagsIsStored()
        {
            string url = Ui.Titled("private.html", "Private");
            main = Ui.StartBrowser();
            // In private browsing neither the saved history nor the address box list gains the
            // address.
            main.privateBrowsingTool.PerformClick();
            Ui.Go(main, url);
            Assert.False(Settings.Default.URLHistory.Contains(url));
            Assert.Equal(0, main.cburl.Items.Count);

            Ui.Get<ToolStripMenuItem>(main, "showTagsTool").PerformClick();
            Assert.True(Settings.Default.ShowTags);
        }

        [Fact]
        public void TabMenuShowsSourceAddsUnblockedSitesAndOpensPopupSettings()
        {
            string url = Ui.Titled("source.html", "Source Page", "<p>body text</p>");
            main = Ui.StartBrowser();
            Ui.Go(main, url);
            Ui.Call(Tab, "showSourceTool_Click", null, EventArgs.Empty);
            Form source = null;
            // The source window is found by its title; if several match, the last one counts.
            foreach (Form form in Application.OpenForms)
            {
                if (form.Text.StartsWith("Source"))
                {
                    source = form;
                }
            }
            Assert.Contains("<p>body text</p>", source.Controls[0].Text);
            source.Close();

            // Adding the current address to the unblocked sites makes the tab load the page again,
            // which is waited for before checking the list.
            Ui.Call(Tab, "currentURLToUnblockedSitesTool_Click", null, EventArgs.Empty);
            Ui.Loaded(url);
            Assert.True(Settings.Default.UnblockedSites.Contains(url));

            Ui.Call(Tab, "popupBlockerSettingsTool_Click", null, EventArgs.Empty);
            AdditionalSettings settings = Ui.Get<AdditionalSettings>(main, "_AdditionalSettings");
            Assert.True(settings.Visible);
            Assert.Contains(url, settings.lbsites.Items.Cast<string>());
        }
    }
}
