/*
 * Lets the user fill one speed-dial tile by loading an address in a hidden WebBrowser, copying the
 * page title into the title box and putting a rendered bitmap on the tile. The target tile is
 * chosen each time by testing the SD1Check to SD9Check settings in order, so the first true flag
 * wins and the rest are ignored. Typing or picking an address starts navigation. Navigated then
 * fills the title, and DocumentCompleted enables OK and draws the preview. OK sets the save flag
 * before closing so that FormClosing stores the title and address and wires the tile's click;
 * Cancel clears the tile, its click and its stored values instead.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SolroRex.Browser;
using SolroRex.Properties;
using System.Drawing.Imaging;

namespace SolroRex
{
    public partial class SpeedDialDialog : Form
    {
        #region Variables and Declarations

        /// <summary>
        /// Owner of the nine tiles. Every handler reaches speedDialfrm1 to speedDialfrm9 through
        /// this reference, so it must not be null.
        /// </summary>
        SpeedDial frmSpeedDial;
        /// <summary>
        /// The browser the dialog was opened for; the tile's click, wired in FormClosing, opens
        /// its tabs through frmSpeedDial.
        /// </summary>
        Ibrowser _Ibrowser;
        /// <summary>
        /// Set to true only by OK and read only by FormClosing. It tells a save apart from Cancel
        /// and from closing by the title bar, both of which leave it false.
        /// </summary>
        private bool save = false;

        /// <summary>
        /// Resizes the hidden browser and draws its client area into a new bitmap that the caller
        /// then holds. For a current browser of 1024 by 768, wb grows from its designed 28 by 28 to
        /// 1024 by 768, and the bitmap is 1024 by 768.
        /// </summary>
        public Bitmap GenerateScreenshot(int width, int height)
        {
            // The new size stays after the call, so later loads in this dialog render at the last
            // requested size.
            wb.Width = width;
            wb.Height = height;

            Bitmap bitmap = new Bitmap(wb.Width, wb.Height);
            // ClientRectangle starts at 0,0 and has the size just set, so the whole view fills the
            // bitmap exactly.
            wb.DrawToBitmap(bitmap, wb.ClientRectangle);
            return bitmap;
        }

        #endregion

        #region Application Startup

        /// <summary>
        /// Both references are only stored here; the address list is filled later, in Load.
        /// </summary>
        public SpeedDialDialog(SpeedDial frmSD, Ibrowser frmbrowser)
        {
            InitializeComponent();
            frmSpeedDial = frmSD;
            _Ibrowser = frmbrowser;
        }

        #endregion

        #region Events

        /// <summary>
        /// Offers every address in the URLHistory setting as a choice, in stored order. Duplicate
        /// entries in the setting appear as duplicate items.
        /// </summary>
        private void SpeedDialDialog_Load(object sender, EventArgs e)
        {
            foreach (string cboloc in Settings.Default.URLHistory)
            {
                cblocation.Items.Add(cboloc);
            }
        }

        /// <summary>
        /// Navigated fires before DocumentCompleted, so the title box is already filled when the
        /// completion handler reads it.
        /// </summary>
        private void wb_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            // Setting the text raises tbtitle_TextChanged, which re-checks OK. A page whose title
            // is blank leaves the box empty, which disables OK.
            tbtitle.Text = wb.DocumentTitle.Trim();
        }

        private void cblocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The scheme may appear anywhere in the text, not only at the start. An entry without
            // one is shown but never loaded.
            if (cblocation.Text.Contains("http://") || cblocation.Text.Contains("https://"))
            {
                wb.Navigate(cblocation.Text);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Must come before Close, because Close raises FormClosing at once and that handler
            // saves only when this flag is true.
            save = true;
            Close();
        }

        #endregion

        #region Handlers

        /// <summary>
        /// Runs after each completed load and may run several times for one address, retaking the
        /// preview each time. OK is toggled here from the title alone, without the address-prefix
        /// test that tbtitle_TextChanged applies. The preview is written to the tile straight away:
        /// Cancel clears it again, but closing by the title bar leaves it on the tile with no
        /// settings stored.
        /// </summary>
        private void wb_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (tbtitle.Text != "")
            {
                btnOK.Enabled = true;
            }
            else
            {
                btnOK.Enabled = false;
            }
            // The nine branches differ only in the flag tested and the tile written. With no flag
            // set, OK is still toggled but no preview is made.
            if (Settings.Default.SD1Check)
            {
                Bitmap bitmappic;
                // Sized from IbrowserManager.CurrentBrowser rather than from this dialog, so the
                // render has that browser's width and height and not the 28 by 28 of the hidden
                // control.
                bitmappic = GenerateScreenshot(IbrowserManager.CurrentBrowser.Width, IbrowserManager.CurrentBrowser.Height);
                frmSpeedDial.speedDialfrm1.lbtitle.Text = tbtitle.Text;
                frmSpeedDial.speedDialfrm1.pb.Image?.Dispose();
                frmSpeedDial.speedDialfrm1.pb.Image = bitmappic;
                frmSpeedDial.speedDialfrm1.pb.Cursor = Cursors.Hand;
            }
            else if (Settings.Default.SD2Check)
            {
                Bitmap bitmappic;
                bitmappic = GenerateScreenshot(IbrowserManager.CurrentBrowser.Width, IbrowserManager.CurrentBrowser.Height);
                frmSpeedDial.speedDialfrm2.lbtitle.Text = tbtitle.Text;
                frmSpeedDial.speedDialfrm2.pb.Image?.Dispose();
                frmSpeedDial.speedDialfrm2.pb.Image = bitmappic;
                frmSpeedDial.speedDialfrm2.pb.Cursor = Cursors.Hand;
            }
            else if (Settings.Default.SD3Check)
            {
                Bitmap bitmappic;
                bitmappic = GenerateScreenshot(IbrowserManager.CurrentBrowser.Width, IbrowserManager.CurrentBrowser.Height);
                frmSpeedDial.speedDialfrm3.lbtitle.Text = tbtitle.Text;
                frmSpeedDial.speedDialfrm3.pb.Image?.Dispose();
                frmSpeedDial.speedDialfrm3.pb.Image = bitmappic;
                frmSpeedDial.speedDialfrm3.pb.Cursor = Cursors.Hand;
            }
            else if (Settings.Default.SD4Check)
            {
                Bitmap bitmappic;
                bitmappic = GenerateScreenshot(IbrowserManager.CurrentBrowser.Width, IbrowserManager.CurrentBrowser.Height);
                frmSpeedDial.speedDialfrm4.lbtitle.Text = tbtitle.Text;
                frmSpeedDial.speedDialfrm4.pb.Image?.Dispose();
                frmSpeedDial.speedDialfrm4.pb.Image = bitmappic;
                frmSpeedDial.speedDialfrm4.pb.Cursor = Cursors.Hand;
            }
            else if (Settings.Default.SD5Check)
            {
                Bitmap bitmappic;
                bitmappic = GenerateScreenshot(IbrowserManager.CurrentBrowser.Width, IbrowserManager.CurrentBrowser.Height);
                frmSpeedDial.speedDialfrm5.lbtitle.Text = tbtitle.Text;
                frmSpeedDial.speedDialfrm5.pb.Image?.Dispose();
                frmSpeedDial.speedDialfrm5.pb.Image = bitmappic;
                frmSpeedDial.speedDialfrm5.pb.Cursor = Cursors.Hand;
            }
            else if (Settings.Default.SD6Check)
            {
                Bitmap bitmappic;
                bitmappic = GenerateScreenshot(IbrowserManager.CurrentBrowser.Width, IbrowserManager.CurrentBrowser.Height);
                frmSpeedDial.speedDialfrm6.lbtitle.Text = tbtitle.Text;
                frmSpeedDial.speedDialfrm6.pb.Image?.Dispose();
                frmSpeedDial.speedDialfrm6.pb.Image = bitmappic;
                frmSpeedDial.speedDialfrm6.pb.Cursor = Cursors.Hand;
            }
            else if (Settings.Default.SD7Check)
            {
                Bitmap bitmappic;
                bitmappic = GenerateScreenshot(IbrowserManager.CurrentBrowser.Width, IbrowserManager.CurrentBrowser.Height);
                frmSpeedDial.speedDialfrm7.lbtitle.Text = tbtitle.Text;
                frmSpeedDial.speedDialfrm7.pb.Image?.Dispose();
                frmSpeedDial.speedDialfrm7.pb.Image = bitmappic;
                frmSpeedDial.speedDialfrm7.pb.Cursor = Cursors.Hand;
            }
            else if (Settings.Default.SD8Check)
            {
                Bitmap bitmappic;
                bitmappic = GenerateScreenshot(IbrowserManager.CurrentBrowser.Width, IbrowserManager.CurrentBrowser.Height);
                frmSpeedDial.speedDialfrm8.lbtitle.Text = tbtitle.Text;
                frmSpeedDial.speedDialfrm8.pb.Image?.Dispose();
                frmSpeedDial.speedDialfrm8.pb.Image = bitmappic;
                frmSpeedDial.speedDialfrm8.pb.Cursor = Cursors.Hand;
            }
            else if (Settings.Default.SD9Check)
            {
                Bitmap bitmappic;
                bitmappic = GenerateScreenshot(IbrowserManager.CurrentBrowser.Width, IbrowserManager.CurrentBrowser.Height);
                frmSpeedDial.speedDialfrm9.lbtitle.Text = tbtitle.Text;
                frmSpeedDial.speedDialfrm9.pb.Image?.Dispose();
                frmSpeedDial.speedDialfrm9.pb.Image = bitmappic;
                frmSpeedDial.speedDialfrm9.pb.Cursor = Cursors.Hand;
            }
        }

        private void SpeedDialDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Anything other than OK leaves the settings untouched here; Cancel has already done
            // its own clearing before it called Close.
            if (save)
            {
                // Uses the same first-true order as DocumentCompleted, so the slot saved is the
                // slot previewed, provided the flags did not change while the dialog was open.
                if (Settings.Default.SD1Check)
                {
                    // The user may have edited the title after the page loaded, so the label is
                    // rewritten from the box rather than from the page.
                    frmSpeedDial.speedDialfrm1.lbtitle.Text = tbtitle.Text;
                    Settings.Default.SD1Title = tbtitle.Text;
                    // Stored exactly as the combo text stands at close; no scheme or format check
                    // is made at this point.
                    Settings.Default.SD1URL = cblocation.Text;
                    // The handler reads SD1URL when the tile is clicked, not when it is attached,
                    // so a click opens whatever address is stored for slot 1 at that moment. It is
                    // taken off first, as the tile may carry it already: one click opens one tab.
                    frmSpeedDial.speedDialfrm1.pb.MouseClick -= frmSpeedDial.pb1_MouseClick;
                    frmSpeedDial.speedDialfrm1.pb.MouseClick += frmSpeedDial.pb1_MouseClick;
                    // Clearing the flag means a later dialog will not choose this slot again
                    // unless something sets the flag anew.
                    Settings.Default.SD1Check = false;
                }
                else if (Settings.Default.SD2Check)
                {
                    frmSpeedDial.speedDialfrm2.lbtitle.Text = tbtitle.Text;
                    Settings.Default.SD2Title = tbtitle.Text;
                    Settings.Default.SD2URL = cblocation.Text;
                    frmSpeedDial.speedDialfrm2.pb.MouseClick -= frmSpeedDial.pb2_MouseClick;
                    frmSpeedDial.speedDialfrm2.pb.MouseClick += frmSpeedDial.pb2_MouseClick;
                    Settings.Default.SD2Check = false;
                }
                else if (Settings.Default.SD3Check)
                {
                    frmSpeedDial.speedDialfrm3.lbtitle.Text = tbtitle.Text;
                    Settings.Default.SD3Title = tbtitle.Text;
                    Settings.Default.SD3URL = cblocation.Text;
                    frmSpeedDial.speedDialfrm3.pb.MouseClick -= frmSpeedDial.pb3_MouseClick;
                    frmSpeedDial.speedDialfrm3.pb.MouseClick += frmSpeedDial.pb3_MouseClick;
                    Settings.Default.SD3Check = false;
                }
                else if (Settings.Default.SD4Check)
                {
                    frmSpeedDial.speedDialfrm4.lbtitle.Text = tbtitle.Text;
                    Settings.Default.SD4Title = tbtitle.Text;
                    Settings.Default.SD4URL = cblocation.Text;
                    frmSpeedDial.speedDialfrm4.pb.MouseClick -= frmSpeedDial.pb4_MouseClick;
                    frmSpeedDial.speedDialfrm4.pb.MouseClick += frmSpeedDial.pb4_MouseClick;
                    Settings.Default.SD4Check = false;
                }
                else if (Settings.Default.SD5Check)
                {
                    frmSpeedDial.speedDialfrm5.lbtitle.Text = tbtitle.Text;
                    Settings.Default.SD5Title = tbtitle.Text;
                    Settings.Default.SD5URL = cblocation.Text;
                    frmSpeedDial.speedDialfrm5.pb.MouseClick -= frmSpeedDial.pb5_MouseClick;
                    frmSpeedDial.speedDialfrm5.pb.MouseClick += frmSpeedDial.pb5_MouseClick;
                    Settings.Default.SD5Check = false;
                }
                else if (Settings.Default.SD6Check)
                {
                    frmSpeedDial.speedDialfrm6.lbtitle.Text = tbtitle.Text;
                    Settings.Default.SD6Title = tbtitle.Text;
                    Settings.Default.SD6URL = cblocation.Text;
                    frmSpeedDial.speedDialfrm6.pb.MouseClick -= frmSpeedDial.pb6_MouseClick;
                    frmSpeedDial.speedDialfrm6.pb.MouseClick += frmSpeedDial.pb6_MouseClick;
                    Settings.Default.SD6Check = false;
                }
                else if (Settings.Default.SD7Check)
                {
                    frmSpeedDial.speedDialfrm7.lbtitle.Text = tbtitle.Text;
                    Settings.Default.SD7Title = tbtitle.Text;
                    Settings.Default.SD7URL = cblocation.Text;
                    frmSpeedDial.speedDialfrm7.pb.MouseClick -= frmSpeedDial.pb7_MouseClick;
                    frmSpeedDial.speedDialfrm7.pb.MouseClick += frmSpeedDial.pb7_MouseClick;
                    Settings.Default.SD7Check = false;
                }
                else if (Settings.Default.SD8Check)
                {
                    frmSpeedDial.speedDialfrm8.lbtitle.Text = tbtitle.Text;
                    Settings.Default.SD8Title = tbtitle.Text;
                    Settings.Default.SD8URL = cblocation.Text;
                    frmSpeedDial.speedDialfrm8.pb.MouseClick -= frmSpeedDial.pb8_MouseClick;
                    frmSpeedDial.speedDialfrm8.pb.MouseClick += frmSpeedDial.pb8_MouseClick;
                    Settings.Default.SD8Check = false;
                }
                else if (Settings.Default.SD9Check)
                {
                    frmSpeedDial.speedDialfrm9.lbtitle.Text = tbtitle.Text;
                    Settings.Default.SD9Title = tbtitle.Text;
                    Settings.Default.SD9URL = cblocation.Text;
                    frmSpeedDial.speedDialfrm9.pb.MouseClick -= frmSpeedDial.pb9_MouseClick;
                    frmSpeedDial.speedDialfrm9.pb.MouseClick += frmSpeedDial.pb9_MouseClick;
                    Settings.Default.SD9Check = false;
                }
            }
        }

        private void tbtitle_TextChanged(object sender, EventArgs e)
        {
            if (cblocation.Text.StartsWith("http://") || cblocation.Text.StartsWith("https://"))
            {
                if (tbtitle.Text != "")
                {
                    btnOK.Enabled = true;
                }
                else
                {
                    btnOK.Enabled = false;
                }
            }
            else
            {
                btnOK.Enabled = false;
            }
        }

        private void cblocation_TextUpdate(object sender, EventArgs e)
        {
            if (cblocation.Text.Contains("http://") || cblocation.Text.Contains("https://"))
            {
                wb.Navigate(cblocation.Text);
            }
        }

        /// <summary>
        /// Returns the chosen tile to the placeholder label text that the title box starts with,
        /// and removes its image, hand cursor and click. It also blanks the stored title and
        /// address for that slot.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Close below raises FormClosing, and this keeps that handler from saving.
            save = false;
            if (Settings.Default.SD1Check)
            {
                frmSpeedDial.speedDialfrm1.lbtitle.Text = "Website Title";
                frmSpeedDial.speedDialfrm1.pb.Image = null;
                frmSpeedDial.speedDialfrm1.pb.Cursor = Cursors.Default;
                frmSpeedDial.speedDialfrm1.pb.MouseClick -= frmSpeedDial.pb1_MouseClick;
                Settings.Default.SD1Title = "";
                Settings.Default.SD1URL = "";
            }
            else if (Settings.Default.SD2Check)
            {
                frmSpeedDial.speedDialfrm2.lbtitle.Text = "Website Title";
                frmSpeedDial.speedDialfrm2.pb.Image = null;
                frmSpeedDial.speedDialfrm2.pb.Cursor = Cursors.Default;
                frmSpeedDial.speedDialfrm2.pb.MouseClick -= frmSpeedDial.pb2_MouseClick;
                Settings.Default.SD2Title = "";
                Settings.Default.SD2URL = "";
            }
            else if (Settings.Default.SD3Check)
            {
                frmSpeedDial.speedDialfrm3.lbtitle.Text = "Website Title";
                frmSpeedDial.speedDialfrm3.pb.Image = null;
                frmSpeedDial.speedDialfrm3.pb.Cursor = Cursors.Default;
                frmSpeedDial.speedDialfrm3.pb.MouseClick -= frmSpeedDial.pb3_MouseClick;
                Settings.Default.SD3Title = "";
                Settings.Default.SD3URL = "";
            }
            else if (Settings.Default.SD4Check)
            {
                frmSpeedDial.speedDialfrm4.lbtitle.Text = "Website Title";
                frmSpeedDial.speedDialfrm4.pb.Image = null;
                frmSpeedDial.speedDialfrm4.pb.Cursor = Cursors.Default;
                frmSpeedDial.speedDialfrm4.pb.MouseClick -= frmSpeedDial.pb4_MouseClick;
                Settings.Default.SD4Title = "";
                Settings.Default.SD4URL = "";
            }
            else if (Settings.Default.SD5Check)
            {
                frmSpeedDial.speedDialfrm5.lbtitle.Text = "Website Title";
                frmSpeedDial.speedDialfrm5.pb.Image = null;
                frmSpeedDial.speedDialfrm5.pb.Cursor = Cursors.Default;
                frmSpeedDial.speedDialfrm5.pb.MouseClick -= frmSpeedDial.pb5_MouseClick;
                Settings.Default.SD5Title = "";
                Settings.Default.SD5URL = "";
            }
            else if (Settings.Default.SD6Check)
            {
                frmSpeedDial.speedDialfrm6.lbtitle.Text = "Website Title";
                frmSpeedDial.speedDialfrm6.pb.Image = null;
                frmSpeedDial.speedDialfrm6.pb.Cursor = Cursors.Default;
                frmSpeedDial.speedDialfrm6.pb.MouseClick -= frmSpeedDial.pb6_MouseClick;
                Settings.Default.SD6Title = "";
                Settings.Default.SD6URL = "";
            }
            else if (Settings.Default.SD7Check)
            {
                frmSpeedDial.speedDialfrm7.lbtitle.Text = "Website Title";
                frmSpeedDial.speedDialfrm7.pb.Image = null;
                frmSpeedDial.speedDialfrm7.pb.Cursor = Cursors.Default;
                frmSpeedDial.speedDialfrm7.pb.MouseClick -= frmSpeedDial.pb7_MouseClick;
                Settings.Default.SD7Title = "";
                Settings.Default.SD7URL = "";
            }
            else if (Settings.Default.SD8Check)
            {
                frmSpeedDial.speedDialfrm8.lbtitle.Text = "Website Title";
                frmSpeedDial.speedDialfrm8.pb.Image = null;
                frmSpeedDial.speedDialfrm8.pb.Cursor = Cursors.Default;
                frmSpeedDial.speedDialfrm8.pb.MouseClick -= frmSpeedDial.pb8_MouseClick;
                Settings.Default.SD8Title = "";
                Settings.Default.SD8URL = "";
            }
            else if (Settings.Default.SD9Check)
            {
                frmSpeedDial.speedDialfrm9.lbtitle.Text = "Website Title";
                frmSpeedDial.speedDialfrm9.pb.Image = null;
                frmSpeedDial.speedDialfrm9.pb.Cursor = Cursors.Default;
                frmSpeedDial.speedDialfrm9.pb.MouseClick -= frmSpeedDial.pb9_MouseClick;
                Settings.Default.SD9Title = "";
                Settings.Default.SD9URL = "";
            }
            // Runs after the clearing, so FormClosing sees save as false and leaves the blanked
            // settings as they are.
            Close();
        }

        #endregion Handlers
    }
}
