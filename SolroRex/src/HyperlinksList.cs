/*
 * Lists the address of every anchor on the current tab's page, previews a clicked address as a
 * picture and opens a double-clicked one. With the UseDLM setting on, an address ending in a
 * DLTypes suffix is treated as a file: it is added once to the shared DownloadHistory list, whose
 * window is shown, focused and set to that entry. Other addresses are either navigated in the
 * current tab or, for previews, loaded into the hidden browser wb, whose DocumentCompleted handler
 * draws the preview.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace SolroRex
{
    public partial class HyperlinksList : Form
    {
        /// <summary>
        /// Download window supplied by the caller; this form adds to its DH list and shows it.
        /// </summary>
        private DownloadHistory _DLHistory;

        public HyperlinksList(DownloadHistory DLHistory)
        {
            InitializeComponent();

            _DLHistory = DLHistory;
        }

        #region " Private Events "

        private void lblinks_DoubleClick(object sender, EventArgs e)
        {
            
            try
            {
                // SelectedItem is null when nothing is selected, so ToString throws; the catch
                // below only prints the error.
                string url = lblinks.SelectedItem.ToString();

                if (SolroRex.Properties.Settings.Default.UseDLM)
                {
                    bool isFile = false;
                    //Check if url is File
                    foreach (string type in SolroRex.Properties.Settings.Default.DLTypes)
                    {
                        if (url.EndsWith(type))
                        {
                            isFile = true;
                            ////Is not on DLHistory?
                            if (!_DLHistory.DH.Items.Contains(url))
                            {
                                // Adding before selecting lets the SelectedItem assignment below
                                // find the entry; Contains keeps the same address from being
                                // listed twice.
                                _DLHistory.DH.Items.Add(url);
                                _DLHistory.Show();
                                _DLHistory.Focus();

                                _DLHistory.DH.SelectedItem = url;
                            }
                            else
                            {
                                _DLHistory.Show();
                                _DLHistory.Focus();

                                _DLHistory.DH.SelectedItem = url;
                            }
                            // Stops at the first suffix that matches, so one address never opens
                            // the download window more than once.
                            break;
                        }
                    }
                    if (!isFile)
                    {
                        SolroRex.Browser.IbrowserManager.CurrentBrowser.Navigate(lblinks.SelectedItem.ToString());
                        SolroRex.Browser.IbrowserManager.CurrentBrowser.Document.Window.Focus();
                    }
                }
                else
                {
                    SolroRex.Browser.IbrowserManager.CurrentBrowser.Navigate(lblinks.SelectedItem.ToString());
                    SolroRex.Browser.IbrowserManager.CurrentBrowser.Document.Window.Focus();
                }
            }
            catch (Exception ex)
            {
                Debug.Print("[GINE] Error @ Hyperlink_List.lblinks_DoubleClick(): " + ex.Message);
            }
        }

        /// <summary>
        /// A single click previews rather than opens: a non-file address loads into the hidden
        /// browser wb, and the image appears later in wb_DocumentCompleted.
        /// </summary>
        private void lblinks_Click(object sender, EventArgs e)
        {
            try
            {
                string url = lblinks.SelectedItem.ToString();

                if (SolroRex.Properties.Settings.Default.UseDLM)
                {
                    bool isFile = false;
                    //Check if url is File
                    foreach (string type in SolroRex.Properties.Settings.Default.DLTypes)
                    {
                        if (url.EndsWith(type))
                        {
                            isFile = true;
                            ////Is not on DLHistory?
                            if (!_DLHistory.DH.Items.Contains(url))
                            {
                                _DLHistory.DH.Items.Add(url);
                                _DLHistory.Show();
                                _DLHistory.Focus();

                                _DLHistory.DH.SelectedItem = url;
                            }
                            else
                            {
                                _DLHistory.Show();
                                _DLHistory.Focus();

                                _DLHistory.DH.SelectedItem = url;
                            }
                            break;
                        }
                    }
                    if (!isFile)
                    {
                        wb.Navigate(lblinks.SelectedItem.ToString());
                    }
                }
                else
                {
                    wb.Navigate(lblinks.SelectedItem.ToString());
                }
                
            }
            catch (Exception ex)
            {
                Debug.Print("[GINE] Error @ Hyperlink_List.lblinks_Click(): " + ex.Message);
            }
        }

        private void wb_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // The hidden browser takes the current tab's size first, so the preview keeps the
            // page's proportions; the PictureBox stretches it to fit the pane.
            System.Drawing.Bitmap b = GenerateScreenshot(SolroRex.Browser.IbrowserManager.CurrentBrowser.Width, SolroRex.Browser.IbrowserManager.CurrentBrowser.Height);
            wbscreenshot.Image?.Dispose();
            wbscreenshot.Image = b;
        }

        private void HyperlinksList_Shown(object sender, EventArgs e)
        {
            // Read once, when the form is first shown; later navigation in the tab does not
            // refresh this list.
            HtmlElementCollection links = SolroRex.Browser.IbrowserManager.CurrentBrowser.Document.GetElementsByTagName("a");

            foreach (HtmlElement link in links)
            {
                string url = link.GetAttribute("href").ToString();

                // An anchor without an href yields an empty string and is left out.
                if (url != "")
                {
                    lblinks.Items.Add(url);
                }
                // Pumps the message loop after each anchor so the window stays responsive while a
                // long page is listed.
                Application.DoEvents();
            }
        }

        #endregion

        #region " Methods "

        /// <summary>
        /// Resizes wb, then renders its client area into a new bitmap of that size; each call
        /// allocates a fresh Bitmap.
        /// </summary>
        public System.Drawing.Bitmap GenerateScreenshot(int width, int height)
        {
            wb.Width = width;
            wb.Height = height;

            System.Drawing.Bitmap sshot = new System.Drawing.Bitmap(wb.Width, wb.Height);
            wb.DrawToBitmap(sshot, wb.ClientRectangle);
            return sshot;
        }

        #endregion

    }
}
