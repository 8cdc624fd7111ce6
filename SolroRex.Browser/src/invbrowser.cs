/*
 * Extends WebBrowser so that each navigation and each new window is first offered to subscribers
 * as a cancellable event carrying an address. The subscribers' Cancel is copied back before the
 * base class raises its own event. The class also chooses the home address from settings, saves
 * favorites as shortcut files in a folder that the main window's LoadFavorites reads back, and
 * opens a window that shows the page source.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SolroRex.Properties;

namespace SolroRex.Browser
{
    /// <summary>
    /// The browser of a tab. Before a navigation and before a new window it raises
    /// NavigatingExtended and NewWindowExtended with the address, so a handler can cancel it; the
    /// address of a new window is the one the engine last showed in the status text. GoHome goes
    /// where HomePageSettings chose, favorites are Internet shortcuts in the Favorites folder.
    /// </summary>
    public class invbrowser : WebBrowser
    {
        public delegate void WebBrowserNavigatingExtendedEventHandler(object sender, WebBrowserNavigatingExtendedEventArgs e);
        public delegate void WebBrowserNewWindowExtendedEventHandler(object sender, WebBrowserNewWindowExtendedEventArgs e);

        public event WebBrowserNavigatingExtendedEventHandler NavigatingExtended;
        public event WebBrowserNewWindowExtendedEventHandler NewWindowExtended;

        public class WebBrowserNavigatingExtendedEventArgs : CancelEventArgs
        {
            public readonly string Url;

            public WebBrowserNavigatingExtendedEventArgs(string url)
            {
                Url = url;
            }
        }

        public class WebBrowserNewWindowExtendedEventArgs : CancelEventArgs
        {
            public readonly string Url;

            public WebBrowserNewWindowExtendedEventArgs(string url)
            {
                Url = url;
            }
        }

        internal static string FavoritesFolder
        {
            get
            {
                string folder = Environment.GetFolderPath(Environment.SpecialFolder.Favorites);
                // An empty path means the platform has no Favorites folder. In that case a
                // Favorites folder under local application data is used, so saving and loading use
                // the same place.
                if (folder == "")
                {
                    folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Favorites");
                }
                return folder;
            }
        }

        protected override void OnNavigating(WebBrowserNavigatingEventArgs e)
        {
            // The Uri is passed on as its string form.
            WebBrowserNavigatingExtendedEventArgs args = new WebBrowserNavigatingExtendedEventArgs(e.Url.ToString());
            if (NavigatingExtended != null)
            {
                NavigatingExtended(this, args);
            }
            // e.Cancel takes the subscribers' result before the base Navigating event runs. With
            // no subscriber, args.Cancel stays false and navigation goes ahead.
            e.Cancel = args.Cancel;
            base.OnNavigating(e);
        }

        protected override void OnNewWindow(CancelEventArgs e)
        {
            // The address is whatever the status text holds at the moment the new window is
            // requested.
            WebBrowserNewWindowExtendedEventArgs args = new WebBrowserNewWindowExtendedEventArgs(StatusText);
            if (NewWindowExtended != null)
            {
                NewWindowExtended(this, args);
            }
            e.Cancel = args.Cancel;
            base.OnNewWindow(e);
        }

        /// <summary>
        /// The new keyword hides WebBrowser.GoHome, so only calls made through an invbrowser
        /// reference use these settings. BlankPage takes priority over LastVisitedPage, which takes
        /// priority over HomePage1.
        /// </summary>
        public new void GoHome()
        {
            if (Settings.Default.BlankPage)
            {
                Navigate("about:blank");
            }
            else if (Settings.Default.LastVisitedPage)
            {
                Navigate(Settings.Default.LastVisited);
            }
            else
            {
                Navigate(Settings.Default.HomePage1);
            }
        }

        public void AddToFavorites(string url, string title)
        {
            // An empty title falls back to the address as the file name.
            string name = title != "" ? title : url;
            // Each character that is not allowed in a file name becomes an underscore, so a title
            // such as "a/b" is saved as "a_b.url".
            foreach (char c in Path.GetInvalidFileNameChars())
            {
                name = name.Replace(c, '_');
            }
            // CreateDirectory leaves an existing folder alone. A second favorite with the same
            // name overwrites the first.
            Directory.CreateDirectory(FavoritesFolder);
            // Only the section header and a URL= line are written, which is the prefix
            // LoadFavorites looks for.
            File.WriteAllText(Path.Combine(FavoritesFolder, name + ".url"), "[InternetShortcut]\r\nURL=" + url + "\r\n");
        }

        public void ShowSource()
        {
            Form source = new Form();
            TextBox html = new TextBox();
            html.Multiline = true;
            html.ReadOnly = true;
            html.ScrollBars = ScrollBars.Both;
            html.Dock = DockStyle.Fill;
            html.Text = DocumentText;
            source.Text = "Source - " + Url;
            source.Icon = Resources.ZalsaTroicon;
            source.Size = new Size(700, 500);
            source.Controls.Add(html);
            // The source window is shown without an owner, and each call opens a new one.
            source.Show();
        }
    }
}
