/*
 * Runs one browser tab: an embedded web browser whose events keep the shell window's title,
 * address box, status text, progress bar and back/forward buttons in step with the page. Each
 * navigation sets docnull, so the next DocumentCompleted reattaches the document's mouse and
 * context-menu handlers. A mouse-down stores the element under the pointer, which the context-menu
 * handler then reads to choose the link, image or page menu. New windows and download links are
 * cancelled and sent on to new tabs, the popup infobar or the download history. State is shared
 * through application settings and IbrowserManager.CurrentBrowser.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using SolroRex.Browser;
using SolroRex.Tabs;
using mshtml;


namespace SolroRex
{
    public partial class frminvbrowser : Form
    {
        /// <summary>
        /// BlockAds is called at the start of every navigation, and BlockMovieAds on a plain left
        /// click over an EMBED element.
        /// </summary>
        AdBlock adblocker = new AdBlock();
        /// <summary>
        /// Shell window that owns the tab control, address combo, status labels, progress bar,
        /// travel buttons and media player that this tab updates.
        /// </summary>
        Ibrowser _Ibrowser;
        /// <summary>
        /// These shared forms come from the constructor, or from the shell's own fields when the
        /// constructor is passed a null.
        /// </summary>
        DownloadHistory _DLHistory;
        AdditionalSettings _AdditionalSettings;
        MusicLibrary _MusicLib;
        GINMedia _GINMedia;
        /// <summary>
        /// Element under the pointer at the last document mouse-down. Document_ContextMenuShowing
        /// reads it to pick a menu, so it must be set before the menu opens. It is null when
        /// nothing was found under the pointer.
        /// </summary>
        HtmlElement oElement;
        /// <summary>
        /// Per-tab list of recently completed pages, each an object[] of {title, Url}. It holds at
        /// most six entries and is rebuilt into the shell's travel-button menu after every
        /// completed page.
        /// </summary>
        Queue hist = new Queue();
        /// <summary>
        /// Plays the popup sound when the infobar first appears for a blocked popup; its stream is
        /// assigned in Frminvbrowser_Load.
        /// </summary>
        System.Media.SoundPlayer sp = new System.Media.SoundPlayer();
        /// <summary>
        /// True while the current document has no handlers attached yet: Wb_Navigated sets it and
        /// Wb_DocumentCompleted clears it after attaching.
        /// </summary>
        bool docnull = true;
        /// <summary>
        /// Last non-empty src attribute seen at a mouse-down. It is kept across clicks on elements
        /// that have no src, and it feeds the image menu items.
        /// </summary>
        string imagelocation = "";
        /// <summary>
        /// Domain of the last completed page, used to write LastVisited only when the domain
        /// changes.
        /// </summary>
        string LastDomain;
        /// <summary>
        /// Address of the most recently blocked popup, which the infobar menu items open.
        /// </summary>
        string popURL;
        /// <summary>
        /// Last non-empty status text, used by the new-tab actions so they still have an address
        /// after the status has gone back to empty.
        /// </summary>
        string LastStatus;

        /// <summary>
        /// Builds a tab bound to the shell. A null form argument falls back to the shell's instance
        /// of that form, so callers can pass null for the shared forms. Once the controls are
        /// built, this tab's browser becomes the current browser, which refresh, print and the
        /// focus code use.
        /// </summary>
        public frminvbrowser(Ibrowser frmIbrowser, DownloadHistory frmdlhistory, AdditionalSettings frmadditionalsettings, MusicLibrary frmMusicLib, GINMedia frmGINMedia)
        {
            _Ibrowser = frmIbrowser;
            _DLHistory = frmdlhistory ?? frmIbrowser._DLHistory;
            _MusicLib = frmMusicLib ?? frmIbrowser._MusicLib;
            _AdditionalSettings = frmadditionalsettings ?? frmIbrowser._AdditionalSettings;
            _GINMedia = frmGINMedia ?? frmIbrowser._GINMedia;
            InitializeComponent();
            SolroRex.Browser.IbrowserManager.CurrentBrowser = wb;
            
        }

        /// <summary>
        /// Finishes the wiring that needs the shell: status and title handlers, the infobar label
        /// click, and a subscription to the shell's tab-change event. Every tab subscribes, so
        /// every open tab runs tc_SelectedTabChanged on each tab switch.
        /// </summary>
        void Frminvbrowser_Load(object sender, EventArgs e)
        {
            DoubleBuffered = true;
            // Exposes this form to page script through window.external.
            wb.ObjectForScripting = this;
            sp.Stream = Properties.Resources.popupsound;
            infobar.label1.Text="Pop-up blocked. Click here for additional options...";
            wb.StatusTextChanged += new EventHandler(Wb_StatusTextChanged);
            wb.DocumentTitleChanged += new EventHandler(Wb_DocumentTitleChanged);
            infobar.label1.MouseClick += new MouseEventHandler(infobarlabel1_MouseClick);
            _Ibrowser.tc.SelectedTabChanged += new EventHandler(tc_SelectedTabChanged);

            // The flag is cleared as soon as it is read. Only a tab loaded while it is true
            // subscribes to the player's state changes, so later tabs don't add another
            // subscription.
            if (Properties.Settings.Default.IsAppFirstRun)
            {
                Properties.Settings.Default.IsAppFirstRun = false;
                _Ibrowser.mediaplayer.PlayStateChange += new AxWMPLib._WMPOCXEvents_PlayStateChangeEventHandler(mediaplayer_PlayStateChange);
            }
            // With a single tab, the first tab's close button is hidden; with two or more it is
            // shown. The drop-down tab list appears only above four tabs: five tabs show it, four
            // hide it.
            if (_Ibrowser.tc.TabPages.Count == 1)
            {
                _Ibrowser.tc.TabPages[0].CloseButtonVisible = false;
            }
            else
            {
                _Ibrowser.tc.TabPages[0].CloseButtonVisible = true;
            }
            if (_Ibrowser.tc.TabPages.Count > 4)
            {
                _Ibrowser.tc.DropButtonVisible = true;
            }
            else
            {
                _Ibrowser.tc.DropButtonVisible = false;
            }
            // Keyboard focus goes to the page only if this form itself has focus.
            if (this.Focused)
            {
                wb.Document.Window.Focus();
            }
        }

        /// <summary>
        /// The plain NewWindow event is always cancelled; new windows are handled in
        /// wb_NewWindowExtended instead.
        /// </summary>
        void Wb_NewWindow(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Runs after a page finishes loading. It sets the titles and attaches the document
        /// handlers once per document. It also refreshes the travel buttons, hides the progress
        /// bar, records the domain and adds the page to the recent-pages menu.
        /// </summary>
        void Wb_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            this.Text = wb.DocumentTitle;
            // An empty page title gives "SolroRex" for both the tab and the shell; otherwise the
            // shell shows the title followed by " - SolroRex".
            if (wb.DocumentTitle != "")
            {
                _Ibrowser.Text = wb.DocumentTitle + " - SolroRex";
            }
            else
            {
                _Ibrowser.Text ="SolroRex";
                this.Text = "SolroRex";
            }

            // When either title contains the Internet Explorer error text, both titles are
            // replaced with this application's own error wording.
            if (this.Text.Contains("Internet Explorer cannot display the webpage"))
            {
                this.Text = "SolroRex cannot display the webpage";
                _Ibrowser.Text = "SolroRex cannot display the webpage";
            }
            else if (_Ibrowser.Text.Contains("Internet Explorer cannot display the webpage"))
            {
                this.Text = "SolroRex cannot display the webpage";
                _Ibrowser.Text = "SolroRex cannot display the webpage";
            }
            // Wb_Navigated sets docnull, so this block runs once per navigation and then clears
            // the flag.
            if (docnull)
            {
                // A page may complete more than once on the same document: its handlers are taken
                // off before they are put on.
                wb.Document.MouseDown -= new HtmlElementEventHandler(Document_MouseDown);
                wb.Document.ContextMenuShowing -= new HtmlElementEventHandler(Document_ContextMenuShowing);
                wb.Document.MouseDown += new HtmlElementEventHandler(Document_MouseDown);
                wb.Document.ContextMenuShowing += new HtmlElementEventHandler(Document_ContextMenuShowing);
                docnull = false;
            }
            // The travel buttons follow this browser's history after each load.
            _Ibrowser.TravelButton.ButtonControl.BackEnabled = wb.CanGoBack;
            _Ibrowser.TravelButton.ButtonControl.ForwardEnabled = wb.CanGoForward;
            if (_Ibrowser.sbprogbar.Visible)
            {
                _Ibrowser.sbprogbar.Visible = false;
            }

            // LastVisited is written only when the domain differs from the previous completed
            // page; repeated loads on one domain leave it alone.
            if (LastDomain == wb.Document.Domain)
            {
            }
            else
            {
                LastDomain = wb.Document.Domain;
                Properties.Settings.Default.LastVisited = LastDomain;
            }

            // Only a completion whose URL equals the browser's current URL is recorded.
            // Completions for other URLs, such as frames within the page, are skipped.
            if (e.Url == wb.Url)
            {
                bool isUnique;
                isUnique = true;
                // Duplicates are found by comparing URL strings without regard to case. A URL
                // already in the queue keeps its original title and position.
                foreach (Object obj in hist)
                {
                    // Chk if obj is queue of 2 item string[]
                    Object[] pair = obj as Object[]; 

                    if (wb.Url.ToString().ToLower() == pair[1].ToString().ToLower())
                    {
                        isUnique = false;
                    }
                }
                if (isUnique)
                {
                    // The queue holds at most six pages. With six present, the oldest is dropped
                    // before the new one is added, so the count stays at six.
                    if (hist.Count == 6)
                    {
                        hist.Dequeue();
                    }
                    hist.Enqueue(new Object[] { wb.DocumentTitle, e.Url});
                }
            }

            // The travel menu is rebuilt from scratch each time, oldest entry first. Each item's
            // Tag carries the URL that MenuItem_Click navigates to.
            _Ibrowser.TravelbuttonCM.Items.Clear();
            foreach (Object obj in hist)
            {
                Object[] pair = obj as Object[]; 
                ToolStripMenuItem subItem = new ToolStripMenuItem((string)pair[0]);
                subItem.Tag = pair[1];
                subItem.Click += new System.EventHandler(this.MenuItem_Click);
                _Ibrowser.TravelbuttonCM.Items.Add(subItem);
            }

            // Lets pending window messages run before the handler returns.
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Navigates this tab to the URL stored in the Tag of the clicked travel-menu item.
        /// </summary>
        private void MenuItem_Click(object sender, EventArgs e)
        {
            wb.Navigate(((ToolStripMenuItem)sender).Tag.ToString());
        }
        /// <summary>
        /// Runs after each navigation: it re-arms the handler attachment and records the URL in the
        /// address history.
        /// </summary>
        void Wb_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            // Each navigation brings a new document, which needs the document handlers again.
            docnull = true;
            // In private browsing, the address drop-down is emptied and nothing is stored.
            // Otherwise, a URL not yet in the drop-down is added both to it and to the persisted
            // URLHistory setting; an exact string comparison decides what counts as a duplicate.
            if (_Ibrowser.privateBrowsingTool.Checked)
            {
                _Ibrowser.cburl.Items.Clear();
            }
            else
            {
                if (!_Ibrowser.cburl.Items.Contains(wb.Url.ToString()))
                {
                    _Ibrowser.cburl.Items.Add(wb.Url.ToString());
                    Properties.Settings.Default.URLHistory.Add(wb.Url.ToString());
                }
                else
                {
                }
            }

            // The page takes focus only when the shell window has focus.
            if (_Ibrowser.Focused)
            {
                wb.Document.Window.Focus();
            }
        }

        /// <summary>
        /// The shell's status label mirrors the page status. LastStatus keeps the last non-empty
        /// value, so it still holds a link address after the status goes back to empty.
        /// </summary>
        void Wb_StatusTextChanged(object sender, EventArgs e)
        {
            _Ibrowser.lbstatus.Text = wb.StatusText;
            if (_Ibrowser.lbstatus.Text != "")
            {
                LastStatus = _Ibrowser.lbstatus.Text;
            }
        }

        /// <summary>
        /// Keeps the titles current while a page loads. The address box is overwritten with the
        /// current URL only when it doesn't have focus, so text the user is typing is kept.
        /// </summary>
        void Wb_DocumentTitleChanged(object sender, EventArgs e)
        {
            this.Text = wb.DocumentTitle;
            if (_Ibrowser.cburl.Focused == false)
            {
                _Ibrowser.cburl.Text = wb.Url.ToString();
            }
            if (wb.DocumentTitle != "")
            {
                _Ibrowser.Text = wb.DocumentTitle + " - SolroRex";
            }
            else
            {
                _Ibrowser.Text ="SolroRex";
                this.Text = "SolroRex";
            }
        }

        /// <summary>
        /// Records the element under the pointer for the context menu, and shows its tag name when
        /// ShowTags is on. It also opens a link in a new tab on Alt+left or middle click. When no
        /// element is found, the tag label is cleared and the handler stops, so the click actions
        /// always have an element.
        /// </summary>
        void Document_MouseDown(object sender, HtmlElementEventArgs e)
        {
            oElement = wb.Document.GetElementFromPoint(e.MousePosition);
            if (oElement != null)
            {
                // Any element with a src attribute, not only images, updates imagelocation.
                // Elements without one leave the previous value in place.
                if (oElement.GetAttribute("src") != "")
                {
                    imagelocation = oElement.GetAttribute("src");
                }
            }
            else
            {
                _Ibrowser.lbelement.Text = string.Empty;
                return;
            }

            if (Properties.Settings.Default.ShowTags)
            {
                _Ibrowser.lbelement.Text = "<" + oElement.TagName + ">";
            }
            else
            {
                _Ibrowser.lbelement.Text = string.Empty;
            }
            if (e.AltKeyPressed && e.MouseButtonsPressed == MouseButtons.Left)
            {
                if (_Ibrowser.lbstatus.Text != "")
                {
                    if (oElement.TagName == "HTML")
                    {
                        if (_Ibrowser.lbstatus.Text.StartsWith("http://"))
                        {
                            // Each new tab gets the same shared forms and is loaded with
                            // LastStatus, the last non-empty status text.
                            frminvbrowser _frmNewTab = new frminvbrowser(_Ibrowser, _DLHistory, _AdditionalSettings, _MusicLib,_GINMedia);
                            SolroRex.Browser.IbrowserManager.AddTab(_Ibrowser.tc, _frmNewTab, LastStatus);
                        }
                    }
                    else if (oElement.TagName == "DIV")
                    {
                        if (_Ibrowser.lbstatus.Text.StartsWith("http://"))
                        {
                            frminvbrowser _frmNewTab = new frminvbrowser(_Ibrowser, _DLHistory, _AdditionalSettings, _MusicLib,_GINMedia);
                            SolroRex.Browser.IbrowserManager.AddTab(_Ibrowser.tc, _frmNewTab, LastStatus);
                        }
                    }
                    else if (oElement.TagName == "A")
                    {
                        frminvbrowser _frmNewTab = new frminvbrowser(_Ibrowser, _DLHistory, _AdditionalSettings, _MusicLib,_GINMedia);
                        SolroRex.Browser.IbrowserManager.AddTab(_Ibrowser.tc, _frmNewTab, LastStatus);
                    }
                    else
                    {
                        if (_Ibrowser.lbstatus.Text.StartsWith("http://"))
                        {
                            frminvbrowser _frmNewTab = new frminvbrowser(_Ibrowser, _DLHistory, _AdditionalSettings, _MusicLib,_GINMedia);
                            SolroRex.Browser.IbrowserManager.AddTab(_Ibrowser.tc, _frmNewTab, LastStatus);
                        }
                    }
                }
            }
            else if (e.MouseButtonsPressed == MouseButtons.Middle)
            {
                if (_Ibrowser.lbstatus.Text != "")
                {
                    if (oElement.TagName == "HTML")
                    {
                        if (_Ibrowser.lbstatus.Text.StartsWith("http://"))
                        {
                            frminvbrowser _frmNewTab = new frminvbrowser(_Ibrowser, _DLHistory, _AdditionalSettings, _MusicLib,_GINMedia);
                            SolroRex.Browser.IbrowserManager.AddTab(_Ibrowser.tc, _frmNewTab, LastStatus);
                        }
                    }
                    else if (oElement.TagName == "DIV")
                    {
                        if (_Ibrowser.lbstatus.Text.StartsWith("http://"))
                        {
                            frminvbrowser _frmNewTab = new frminvbrowser(_Ibrowser, _DLHistory, _AdditionalSettings, _MusicLib,_GINMedia);
                            SolroRex.Browser.IbrowserManager.AddTab(_Ibrowser.tc, _frmNewTab, LastStatus);
                        }
                    }
                    else if (oElement.TagName == "A")
                    {
                        frminvbrowser _frmNewTab = new frminvbrowser(_Ibrowser, _DLHistory, _AdditionalSettings, _MusicLib,_GINMedia);
                        SolroRex.Browser.IbrowserManager.AddTab(_Ibrowser.tc, _frmNewTab, LastStatus);
                    }
                    else
                    {
                        if (_Ibrowser.lbstatus.Text.StartsWith("http://"))
                        {
                            frminvbrowser _frmNewTab = new frminvbrowser(_Ibrowser, _DLHistory, _AdditionalSettings, _MusicLib,_GINMedia);
                            SolroRex.Browser.IbrowserManager.AddTab(_Ibrowser.tc, _frmNewTab, LastStatus);
                        }
                    }
                }
            }
            else if (e.MouseButtonsPressed == MouseButtons.Left)
            {
                // A plain left click on an EMBED element calls the ad blocker's movie-ad routine.
                if (oElement.TagName == "EMBED")
                {
                    adblocker.BlockMovieAds();
                }
            }
        }

        void Document_ContextMenuShowing(object sender, HtmlElementEventArgs e)
        {
            if (oElement == null)
            {
                wb.ContextMenuStrip = MainCM;
            }
            else if (oElement.TagName == "IMG")
            {
                wb.ContextMenuStrip = ImageCM;
            }
            else if (oElement.TagName == "HTML")
            {
                if (_Ibrowser.lbstatus.Text.StartsWith("http://"))
                {
                    wb.ContextMenuStrip = LinkCM;
                }
                else
                {
                    wb.ContextMenuStrip = MainCM;
                }
            }
            else if (oElement.TagName == "DIV")
            {
                if (_Ibrowser.lbstatus.Text.StartsWith("http://"))
                {
                    wb.ContextMenuStrip = LinkCM;
                }
                else
                {
                    wb.ContextMenuStrip = MainCM;
                }
            }
            else if (oElement.TagName == "A")
            {
                wb.ContextMenuStrip = LinkCM;
            }
            else
            {
                wb.ContextMenuStrip = MainCM;
            }
        }

        /// <summary>
        /// Disposes of the browser control as the form closes.
        /// </summary>
        private void frminvbrowser_FormClosing(object sender, FormClosingEventArgs e)
        {
            wb.Dispose();
        }

        /// <summary>
        /// Runs before each navigation with the target URL. It hides the popup infobar, sends
        /// download links to the download history, and sets the temporary popup allowance from the
        /// unblocked-sites list.
        /// </summary>
        private void wb_NavigatingExtended(object sender, Browser.invbrowser.WebBrowserNavigatingExtendedEventArgs e)
        {
            if (infobar.Visible)
            {
                infobar.Visible = false;
            }
            // With the download manager on, the first DLTypes entry that the URL ends with cancels
            // the navigation. The URL is added to the history list only once; the history window
            // is then shown and focused, and the URL is selected. Matching is a plain suffix test
            // on the raw string.
            if (Properties.Settings.Default.UseDLM)
            {
                foreach (string s in Properties.Settings.Default.DLTypes)
                {  
                    if (e.Url.EndsWith(s))
                    {
                        e.Cancel = true;
                        if (!_DLHistory.DH.Items.Contains(e.Url))
                        {
                            _DLHistory.DH.Items.Add(e.Url);
                            _DLHistory.Show();
                            _DLHistory.Focus();
                            if (_DLHistory.DH.Items.Count == 0)
                            {
                                _DLHistory.DH.Enabled = false;
                            }
                            else
                            {
                                _DLHistory.DH.Enabled = true;
                            }
                            _DLHistory.DH.SelectedItem = e.Url;
                        }
                        else
                        {
                            _DLHistory.Show();
                            _DLHistory.Focus();
                            if (_DLHistory.DH.Items.Count == 0)
                            {
                                _DLHistory.DH.Enabled = false;
                            }
                            else
                            {
                                _DLHistory.DH.Enabled = true;
                            }
                            _DLHistory.DH.SelectedItem = e.Url;
                        }
                        break;
                    }
                }
            }
            // TAP ends up true when any unblocked entry is a substring of the URL, and false when
            // none is. With an empty list, TAP and the menu check keep their values. For example,
            // with entries {A, B} and a URL that contains B, the first pass sets false, and the
            // second sets true and stops.
            foreach (string dom in Properties.Settings.Default.UnblockedSites)
            {
                if (e.Url.Contains(dom))
                {
                    Properties.Settings.Default.TAP = true;
                    temporarilyAllowPopupsTool.Checked = true;
                    break;
                }
                else
                {
                    Properties.Settings.Default.TAP = false;
                    temporarilyAllowPopupsTool.Checked = false;
                }
            }

            
        }

        /// <summary>
        /// Runs for each new-window request. Every path sets Cancel, so no separate window opens;
        /// the address goes instead to the download history, a new tab or the popup infobar.
        /// </summary>
        private void wb_NewWindowExtended(object sender, Browser.invbrowser.WebBrowserNewWindowExtendedEventArgs e)
        {
            // Same download rerouting as in wb_NavigatingExtended. A matching URL still goes
            // through the popup handling below.
            if (Properties.Settings.Default.UseDLM)
            {
                foreach (string s in Properties.Settings.Default.DLTypes)
                {
                    if (e.Url.EndsWith(s))
                    {
                        e.Cancel = true;
                        if (!_DLHistory.DH.Items.Contains(e.Url))
                        {
                            _DLHistory.DH.Items.Add(e.Url);
                            _DLHistory.Show();
                            _DLHistory.Focus();
                            if (_DLHistory.DH.Items.Count == 0)
                            {
                                _DLHistory.DH.Enabled = false;
                            }
                            else
                            {
                                _DLHistory.DH.Enabled = true;
                            }
                            _DLHistory.DH.SelectedItem = e.Url;
                        }
                        else
                        {
                            _DLHistory.Show();
                            _DLHistory.Focus();
                            if (_DLHistory.DH.Items.Count == 0)
                            {
                                _DLHistory.DH.Enabled = false;
                            }
                            else
                            {
                                _DLHistory.DH.Enabled = true;
                            }
                            _DLHistory.DH.SelectedItem = e.Url;
                        }
                        break;
                    }
                }
            }
            // With the blocker on, the request opens as a new tab only while temporary popups are
            // allowed. Otherwise the infobar appears, and the sound plays only if the bar wasn't
            // already showing. The address is kept in popURL for the infobar menu. With the
            // blocker off, every request becomes a new tab.
            if (Properties.Settings.Default.PopupBlocker)
            {
                if (temporarilyAllowPopupsTool.Checked)
                {
                    e.Cancel = true;
                    frminvbrowser _frmNewTab = new frminvbrowser(_Ibrowser, _DLHistory, _AdditionalSettings, _MusicLib, _GINMedia);
                    SolroRex.Browser.IbrowserManager.AddTab(_Ibrowser.tc, _frmNewTab, e.Url.ToString());
                }
                else
                {
                    e.Cancel = true;
                    if (!infobar.Visible)
                    {
                        infobar.Visible = true;
                        sp.Play();
                    }
                    popURL = e.Url.ToString();
                }
            }
            else
            {
                e.Cancel = true;
                frminvbrowser _frmNewTab = new frminvbrowser(_Ibrowser, _DLHistory, _AdditionalSettings, _MusicLib,_GINMedia);
                SolroRex.Browser.IbrowserManager.AddTab(_Ibrowser.tc, _frmNewTab, e.Url.ToString());
            }
        }

        /// <summary>
        /// Turns load progress into a percentage for the shell's progress bar; results out of range
        /// are ignored.
        /// </summary>
        private void wb_ProgressChanged(object sender, WebBrowserProgressChangedEventArgs e)
        {
            int iN;
            int iMax;
            int iPct = 0;
            iN = (int)e.CurrentProgress;
            iMax = (int)e.MaximumProgress;
            // A maximum below 1 is raised to 1, so the division never divides by zero. For
            // example, current 5 with maximum 0 gives 500, which the range check then skips.
            if (iMax < 1) iMax=1;
            // The 100L makes the multiplication long, so a large current value can't overflow int
            // before the division. Example: 250 of 1000 gives 25.
            iPct = (int)(iN * 100L / iMax);
            
            // A result outside 0–100 returns without touching the bar; for example, a current
            // value of -1 gives a negative percentage.
            if (iPct > 100 | iPct < 0) return ;
            _Ibrowser.sbprogbar.Value = iPct;
   
         }

        /// <summary>
        /// Shows the progress bar at the start of each navigation (DocumentCompleted hides it
        /// again) and calls the ad blocker.
        /// </summary>
        private void wb_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            if (!_Ibrowser.sbprogbar.Visible)
            {
                _Ibrowser.sbprogbar.Visible = true;
            }
            adblocker.BlockAds();
        }

        /// <summary>
        /// Runs in every open tab on each tab switch. When the MusicTuner, Draw or Speed Dial focus
        /// setting is on, it disables the address box and travel buttons and shows a fixed title.
        /// Otherwise it treats the selected form as a browser tab and loads the shell's address,
        /// title and buttons from it.
        /// </summary>
        void tc_SelectedTabChanged(object sender, EventArgs e)
        {
            try
            {
                Form selectedForm = _Ibrowser.tc.SelectedForm;
                // The focus settings are checked in the order MusicTuner, Draw, Speed Dial, and
                // only the first one set applies.
                if (Properties.Settings.Default.MTFocus)
                {
                    _Ibrowser.Text = "MusicTuner  - SolroRex";
                    _Ibrowser.cburl.Text = "Currently Disabled...";
                    _Ibrowser.cburl.Enabled = false;
                    _Ibrowser.lbstatus.Text = "";
                    _Ibrowser.TravelButton.ButtonControl.BackEnabled = false;
                    _Ibrowser.TravelButton.ButtonControl.ForwardEnabled = false;


                    // Same close-button and drop-button rules as in Frminvbrowser_Load.
                    if (_Ibrowser.tc.TabPages.Count == 1)
                    {
                        _Ibrowser.tc.TabPages[0].CloseButtonVisible = false;
                    }
                    else
                    {
                        _Ibrowser.tc.TabPages[0].CloseButtonVisible = true;
                    }
                    if (_Ibrowser.tc.TabPages.Count > 4)
                    {
                        _Ibrowser.tc.DropButtonVisible = true;
                    }
                    else
                    {
                        _Ibrowser.tc.DropButtonVisible = false;
                    }
                }
                else if (Properties.Settings.Default.DrawFocus)
                {
                    _Ibrowser.Text = "Draw Mode  - SolroRex";
                    _Ibrowser.cburl.Text = "Currently Disabled...";
                    _Ibrowser.cburl.Enabled = false;
                    _Ibrowser.lbstatus.Text = "";
                    _Ibrowser.TravelButton.ButtonControl.BackEnabled = false;
                    _Ibrowser.TravelButton.ButtonControl.ForwardEnabled = false;

                    if (_Ibrowser.tc.TabPages.Count == 1)
                    {
                        _Ibrowser.tc.TabPages[0].CloseButtonVisible = false;
                    }
                    else
                    {
                        _Ibrowser.tc.TabPages[0].CloseButtonVisible = true;
                    }
                    if (_Ibrowser.tc.TabPages.Count > 4)
                    {
                        _Ibrowser.tc.DropButtonVisible = true;
                    }
                    else
                    {
                        _Ibrowser.tc.DropButtonVisible = false;
                    }
                }
                else if (Properties.Settings.Default.SpeedFocus)
                {
                    _Ibrowser.Text = "Speed Dial  - SolroRex";
                    _Ibrowser.cburl.Text = "Currently Disabled...";
                    _Ibrowser.cburl.Enabled = false;
                    _Ibrowser.lbstatus.Text = "";
                    _Ibrowser.TravelButton.ButtonControl.BackEnabled = false;
                    _Ibrowser.TravelButton.ButtonControl.ForwardEnabled = false;

                    if (_Ibrowser.tc.TabPages.Count == 1)
                    {
                        _Ibrowser.tc.TabPages[0].CloseButtonVisible = false;
                    }
                    else
                    {
                        _Ibrowser.tc.TabPages[0].CloseButtonVisible = true;
                    }
                    if (_Ibrowser.tc.TabPages.Count > 4)
                    {
                        _Ibrowser.tc.DropButtonVisible = true;
                    }
                    else
                    {
                        _Ibrowser.tc.DropButtonVisible = false;
                    }
                }
                else
                {
                    // The cast throws if the selected form isn't a browser tab. The empty catch
                    // below then ends the handler with nothing more changed. Any other failure
                    // here, such as a missing document, ends up there too.
                    frminvbrowser selectedTab = (frminvbrowser)selectedForm;
                    // The selected tab's browser becomes the current one, so refresh, print and
                    // closing the find bar act on it.
                    SolroRex.Browser.IbrowserManager.CurrentBrowser = selectedTab.wb;
                    selectedTab.Text = selectedTab.wb.DocumentTitle;
                    _Ibrowser.Text = selectedTab.Text + " - SolroRex";
                    _Ibrowser.cburl.Enabled = true;
                    _Ibrowser.cburl.Text = selectedTab.wb.Url.ToString();
                    _Ibrowser.TravelButton.ButtonControl.BackEnabled = selectedTab.wb.CanGoBack;
                    _Ibrowser.TravelButton.ButtonControl.ForwardEnabled = selectedTab.wb.CanGoForward;
                    if (_Ibrowser.tc.TabPages.Count == 1)
                    {
                        _Ibrowser.tc.TabPages[this].CloseButtonVisible = false;
                    }
                    else
                    {
                        _Ibrowser.tc.TabPages[this].CloseButtonVisible = true;
                    }
                    if (_Ibrowser.tc.TabPages.Count > 4)
                    {
                        _Ibrowser.tc.DropButtonVisible = true;
                    }
                    else
                    {
                        _Ibrowser.tc.DropButtonVisible = false;
                    }

                    // Focus moves to the page of the newly current browser.
                    IbrowserManager.CurrentBrowser.Document.Window.Focus();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sets the states of the menu items just before the page menu opens. The try block reads
        /// the document selection to enable Cut and Copy, and enables Paste only when the active
        /// element is editable and the clipboard holds text. If any document access throws, the
        /// catch sets only the travel, popup, MusicTuner and song items, and Cut, Copy and Paste
        /// keep their previous states.
        /// </summary>
        private void MainCM_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                IHTMLDocument2 doc = (IHTMLDocument2)wb.Document.DomDocument;
                IHTMLTxtRange currentRange = (IHTMLTxtRange)doc.selection.createRange();
                // HTML text of the selection range; Cut and Copy are enabled whenever it is
                // non-null.
                string selection = currentRange.htmlText;
                backTool.Enabled = _Ibrowser.TravelButton.ButtonControl.BackEnabled;
                forwardTool.Enabled = _Ibrowser.TravelButton.ButtonControl.ForwardEnabled;
                // The check mark is synced again from TAP, which other tabs and
                // wb_NavigatingExtended can change.
                if (Properties.Settings.Default.TAP)
                {
                    temporarilyAllowPopupsTool.Checked = true;
                }
                else
                {
                    temporarilyAllowPopupsTool.Checked = false;
                }
                // MusicTuner can't be chosen again while one is open.
                if (Properties.Settings.Default.MusicTunerOpen)
                {
                    musicTunerTool.Enabled = false;
                }
                else
                {
                    musicTunerTool.Enabled = true;
                }
                if (selection != null)
                {
                    mnuCutTool.Enabled = true;
                    mnuCopyTool.Enabled = true;
                }
                else
                {
                    mnuCutTool.Enabled = false;
                    mnuCopyTool.Enabled = false;
                }
                if (doc.activeElement.isTextEdit)
                {
                    if (Clipboard.ContainsText())
                    {
                        mnuPasteTool.Enabled = true;
                    }
                    else
                    {
                        mnuPasteTool.Enabled = false;
                    }
                }
                else
                {
                    mnuPasteTool.Enabled = false;
                }

                // Next and previous song need at least two playlist entries.
                if (_MusicLib.tvplaylist.Nodes.Count >= 2)
                {
                    nextSongTool.Enabled = true;
                    previousSongTool.Enabled = true;
                }
                else
                {
                    nextSongTool.Enabled = false;
                    previousSongTool.Enabled = false;
                }
            }
            catch (Exception)
            {
                backTool.Enabled = _Ibrowser.TravelButton.ButtonControl.BackEnabled;
                forwardTool.Enabled = _Ibrowser.TravelButton.ButtonControl.ForwardEnabled;
                if (Properties.Settings.Default.TAP)
                {
                    temporarilyAllowPopupsTool.Checked = true;
                }
                else
                {
                    temporarilyAllowPopupsTool.Checked = false;
                }
                if (Properties.Settings.Default.MusicTunerOpen)
                {
                    musicTunerTool.Enabled = false;
                }
                else
                {
                    musicTunerTool.Enabled = true;
                }
                if (_MusicLib.tvplaylist.Nodes.Count >= 2)
                {
                    nextSongTool.Enabled = true;
                    previousSongTool.Enabled = true;
                }
                else
                {
                    nextSongTool.Enabled = false;
                    previousSongTool.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Acts on IbrowserManager.CurrentBrowser, which is set on tab switches, rather than
        /// directly on this tab's wb.
        /// </summary>
        private void refreshTool_Click(object sender, EventArgs e)
        {
            IbrowserManager.CurrentBrowser.Refresh();
        }

        /// <summary>
        /// Toggles the setting and the check mark together, so MainCM_Opening shows the same state.
        /// </summary>
        private void temporarilyAllowPopupsTool_Click(object sender, EventArgs e)
        {
            if (!temporarilyAllowPopupsTool.Checked)
            {
                Properties.Settings.Default.TAP = true;
                temporarilyAllowPopupsTool.Checked = true;
            }
            else
            {
                Properties.Settings.Default.TAP = false;
                temporarilyAllowPopupsTool.Checked = false;
            }
        }

        private void saveAsTool_Click(object sender, EventArgs e)
        {
            wb.ShowSaveAsDialog();
        }

        private void selectAllTool_Click(object sender, EventArgs e)
        {
            wb.Document.ExecCommand("SelectAll", false, null);
        }

        /// <summary>
        /// The editing commands run through the document's ExecCommand. Whether Cut, Copy and Paste
        /// can be clicked depends on the states set in MainCM_Opening.
        /// </summary>
        private void mnuCopyTool_Click(object sender, EventArgs e)
        {
            wb.Document.ExecCommand("Copy", false, null);
        }

        private void mnuCutTool_Click(object sender, EventArgs e)
        {
            wb.Document.ExecCommand("Cut", false, null);
        }

        private void mnuPasteTool_Click(object sender, EventArgs e)
        {
            wb.Document.ExecCommand("Paste", false, null);
        }

        private void pagePropertiesTool_Click(object sender, EventArgs e)
        {
            wb.ShowPropertiesDialog();
        }

        private void backTool_Click(object sender, EventArgs e)
        {
            wb.GoBack();
        }

        private void forwardTool_Click(object sender, EventArgs e)
        {
            wb.GoForward();
        }

        private void showSourceTool_Click(object sender, EventArgs e)
        {
            wb.ShowSource();
        }

        /// <summary>
        /// Shows the find bar and puts the cursor in its text box.
        /// </summary>
        private void findTool_Click(object sender, EventArgs e)
        {
            fpanel.Show();
            txtfind.Focus();
        }

        private void popupBlockerSettingsTool_Click(object sender, EventArgs e)
        {
            _AdditionalSettings.Show();
        }

        /// <summary>
        /// Adds a favorite from the address box text and the page title, both trimmed, then reloads
        /// the shell's favorites list.
        /// </summary>
        private void currentURLToFavoritesTool_Click(object sender, EventArgs e)
        {
            wb.AddToFavorites(_Ibrowser.cburl.Text.Trim(), wb.DocumentTitle.Trim());
            _Ibrowser.LoadFavorites();
        }

        /// <summary>
        /// Adds the full current URL to UnblockedSites, then copies any entries missing from the
        /// settings list box into it. The page is refreshed once for each entry added, so the new
        /// entry takes effect through wb_NavigatingExtended.
        /// </summary>
        private void currentURLToUnblockedSitesTool_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.UnblockedSites.Add(wb.Url.ToString());
            foreach (string dom in Properties.Settings.Default.UnblockedSites)
            {
                if (!_AdditionalSettings.lbsites.Items.Contains(dom))
                {
                    _AdditionalSettings.lbsites.Items.Add(dom);
                    wb.Refresh();
                }
            }
            // The list box is enabled only when it has entries.
            if (_AdditionalSettings.lbsites.Items.Count <= 0)
            {
                _AdditionalSettings.lbsites.Enabled = false;
            }
            else
            {
                _AdditionalSettings.lbsites.Enabled = true;
            }
        }

        private void spellCheckTool_Click(object sender, EventArgs e)
        {
            SpellCheck frmspellcheck = new SpellCheck();
            frmspellcheck.Show();
        }

        /// <summary>
        /// Copy Link Location is enabled only while the browser has status text, which is what it
        /// copies.
        /// </summary>
        private void LinkCM_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (wb.StatusText == "")
            {
                copyLinkLocationTool.Enabled = false;
            }
            else
            {
                copyLinkLocationTool.Enabled = true;
            }
        }

        /// <summary>
        /// Navigates this tab to the current status text.
        /// </summary>
        private void openTool_Click(object sender, EventArgs e)
        {
            wb.Navigate(wb.StatusText);
        }

        /// <summary>
        /// Opens LastStatus in a new tab, whereas Open reads the live status text.
        /// </summary>
        private void mnuopenNewTabTool_Click(object sender, EventArgs e)
        {
            frminvbrowser _frmNewTab = new frminvbrowser(_Ibrowser, _DLHistory, _AdditionalSettings, _MusicLib,_GINMedia);
            SolroRex.Browser.IbrowserManager.AddTab(_Ibrowser.tc, _frmNewTab, LastStatus);
        }

        private void copyLinkLocationTool_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(wb.StatusText);
        }

        /// <summary>
        /// Enables the image items before the image menu opens; Show Images List needs at least one
        /// image in the document. The ImageTypes loop stops at the first type found anywhere in the
        /// lower-cased imagelocation. A match enables opening and copying the image address, and
        /// enables Set As Background and Save As only when the address box ends with the same type.
        /// With no match, all five items end up disabled; with an empty ImageTypes list they keep
        /// their previous states.
        /// </summary>
        private void ImageCM_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (wb.Document.Images.Count > 0)
            {
                showImagesListTool.Enabled = true;
            }
            else
            {
                showImagesListTool.Enabled = false;
            }
            foreach (string s in Properties.Settings.Default.ImageTypes)
            {
                // Example: an imagelocation ending in PIC.PNG becomes pic.png after lower-casing,
                // which contains an entry "png".
                if (imagelocation.ToLower().Contains(s))
                {
                    openImageLinkInNewTabTool.Enabled = true;
                    CopyImageTool.Enabled = true;
                    if (wb.StatusText != null)
                    {
                        openInNewTabTool.Enabled = true;
                    }
                    else if (_Ibrowser.lbstatus.Text != null)
                    {
                        openInNewTabTool.Enabled = true;
                    }
                    else
                    {
                        openInNewTabTool.Enabled = false;
                    }
                    if (_Ibrowser.cburl.Text.ToLower().EndsWith(s))
                    {
                        setAsBackgroundTool.Enabled = true;
                        saveAsTool2.Enabled = true;
                    }
                    else
                    {
                        setAsBackgroundTool.Enabled = false;
                        saveAsTool2.Enabled = false;
                    }
                    break;
                }
                else
                {
                    openImageLinkInNewTabTool.Enabled = false;
                    CopyImageTool.Enabled = false;
                    setAsBackgroundTool.Enabled = false;
                    saveAsTool2.Enabled = false;
                    openInNewTabTool.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Opens the remembered src address in a new tab.
        /// </summary>
        private void openImageLinkInNewTabTool_Click(object sender, EventArgs e)
        {
            frminvbrowser _frmNewTab = new frminvbrowser(_Ibrowser, _DLHistory, _AdditionalSettings, _MusicLib, _GINMedia);
            SolroRex.Browser.IbrowserManager.AddTab(_Ibrowser.tc, _frmNewTab, imagelocation);
        }

        /// <summary>
        /// Copies the remembered src address to the clipboard.
        /// </summary>
        private void CopyImageTool_Click(object sender, EventArgs e)
        {
            if (imagelocation != null)
            {
                Clipboard.SetText(imagelocation);
            }
        }
        
        /// <summary>
        /// Sets the desktop wallpaper, stretched, from imagelocation when it ends with an image
        /// type, or from the address box when imagelocation is null; the first matching type wins.
        /// The string is parsed as a Uri, which throws for a relative address.
        /// </summary>
        private void setAsBackgroundTool_Click(object sender, EventArgs e)
        {
            foreach (string s in Properties.Settings.Default.ImageTypes)
            {
                if (imagelocation != null)
                {
                    if (imagelocation.ToLower().EndsWith(s))
                    {
                        Uri uri = new Uri(imagelocation);
                        WallPaper.Set(uri, WallPaper.Style.Stretched);
                        break;
                    }
                }
                else
                {
                    if (_Ibrowser.cburl.Text.EndsWith(s))
                    {
                        Uri uri = new Uri(_Ibrowser.cburl.Text);
                        WallPaper.Set(uri, WallPaper.Style.Stretched);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same browser Save As dialog as the page menu. It is enabled only when the
        /// address box itself ends with an image type.
        /// </summary>
        private void saveAsTool2_Click(object sender, EventArgs e)
        {
            wb.ShowSaveAsDialog();
        }

        /// <summary>
        /// Opens a new image list window each time.
        /// </summary>
        private void showImagesListTool_Click(object sender, EventArgs e)
        {
            SolroRex.ImagesList imagesList = new SolroRex.ImagesList();
            imagesList.Show();
        }

        /// <summary>
        /// Opens the live status text in a new tab.
        /// </summary>
        private void openInNewTabTool_Click(object sender, EventArgs e)
        {
            frminvbrowser _frmNewTab = new frminvbrowser(_Ibrowser, _DLHistory, _AdditionalSettings, _MusicLib, _GINMedia);
            SolroRex.Browser.IbrowserManager.AddTab(_Ibrowser.tc, _frmNewTab, wb.StatusText);
        }

        /// <summary>
        /// Clicking the infobar label or the bar itself opens the infobar menu at the cursor.
        /// </summary>
        private void infobarlabel1_MouseClick(object sender, MouseEventArgs e)
        {
            InfobarCM.Show(Cursor.Position.X, Cursor.Position.Y);
        }

        private void infobar_MouseClick(object sender, MouseEventArgs e)
        {
            InfobarCM.Show(Cursor.Position.X, Cursor.Position.Y);
        }

        /// <summary>
        /// Turns on temporary popups, closes the menu, and opens the last blocked popup address in
        /// a new tab.
        /// </summary>
        private void temporarilyAllowPopupsToolCM_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.TAP = true;
            temporarilyAllowPopupsTool.Checked = true;
            InfobarCM.Close();
            frminvbrowser _frmNewTab = new frminvbrowser(_Ibrowser, _DLHistory, _AdditionalSettings, _MusicLib, _GINMedia);
            SolroRex.Browser.IbrowserManager.AddTab(_Ibrowser.tc, _frmNewTab, popURL);
        }

        /// <summary>
        /// Turns on temporary popups and opens the blocked popup, then stores this page's scheme
        /// and authority (host and port, without path) as an unblocked site and shows it in the
        /// settings list. wb_NavigatingExtended matches by substring, so later URLs containing that
        /// string set TAP.
        /// </summary>
        private void alwaysAllowPopupsFromThisSiteTool_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.TAP = true;
            temporarilyAllowPopupsTool.Checked = true;
            InfobarCM.Close();
            frminvbrowser _frmNewTab = new frminvbrowser(_Ibrowser, _DLHistory, _AdditionalSettings, _MusicLib, _GINMedia);
            string site = wb.Url.GetLeftPart(UriPartial.Authority);
            SolroRex.Browser.IbrowserManager.AddTab(_Ibrowser.tc, _frmNewTab, popURL);
            Properties.Settings.Default.UnblockedSites.Add(site);
            _AdditionalSettings.lbsites.Items.Add(site);
            _AdditionalSettings.lbsites.Enabled = true;
        }

        /// <summary>
        /// Maps the two check boxes to FindNext's arguments; note that the whole-words flag comes
        /// first, then case.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (cbcase.Checked && cbwhole.Checked)
            {
                FindNext(txtfind.Text, true, true);
            }
            else if (cbwhole.Checked)
            {
                FindNext(txtfind.Text, true, false);
            }
            else if (cbcase.Checked)
            {
                FindNext(txtfind.Text, false, true);
            }
            else
            {
                FindNext(txtfind.Text, false, false);
            }
        }

        private void btnprevious_Click(object sender, EventArgs e)
        {
            if (cbcase.Checked && cbwhole.Checked)
            {
                FindPrevious(txtfind.Text, true, true);
            }
            else if (cbwhole.Checked)
            {
                FindPrevious(txtfind.Text, true, false);
            }
            else if (cbcase.Checked)
            {
                FindPrevious(txtfind.Text, false, true);
            }
            else
            {
                FindPrevious(txtfind.Text, false, false);
            }
        }

        /// <summary>
        /// Each change to a non-empty search text starts a new search with FindFirst and enables
        /// the buttons. Clearing the text disables them without searching.
        /// </summary>
        private void txtfind_TextChanged(object sender, EventArgs e)
        {
            if (txtfind.Text != "")
            {
                if (cbcase.Checked && cbwhole.Checked)
                {
                    FindFirst(txtfind.Text, true, true);
                }
                else if (cbwhole.Checked)
                {
                    FindFirst(txtfind.Text, true, false);
                }
                else if (cbcase.Checked)
                {
                    FindFirst(txtfind.Text, false, true);
                }
                else
                {
                    FindFirst(txtfind.Text, false, false);
                }
                btnNext.Enabled = true;
                btnprevious.Enabled = true;
            }
            else
            {
                btnNext.Enabled = false;
                btnprevious.Enabled = false;
            }

        }

        /// <summary>
        /// Enter searches forward like Next. The key press is suppressed in both branches, so the
        /// text box doesn't handle Enter itself.
        /// </summary>
        private void txtfind_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtfind.Text != "")
                {
                    if (cbcase.Checked && cbwhole.Checked)
                    {
                        FindNext(txtfind.Text, true, true);
                    }
                    else if (cbwhole.Checked)
                    {
                        FindNext(txtfind.Text, true, false);
                    }
                    else if (cbcase.Checked)
                    {
                        FindNext(txtfind.Text, false, true);
                    }
                    else
                    {
                        FindNext(txtfind.Text, false, false);
                    }
                    btnNext.Enabled = true;
                    btnprevious.Enabled = true;
                    e.SuppressKeyPress = true;
                }
                else
                {
                    btnNext.Enabled = false;
                    btnprevious.Enabled = false;
                    e.SuppressKeyPress = true;
                }
            }
        }

        /// <summary>
        /// Selects the first match after emptying the current selection, and returns whether one
        /// was found. The flag follows the check boxes: 2 for whole words, 4 for case, 6 for both
        /// (their sum), 0 for neither. 1000000000 is how far, in characters, the range may move; a
        /// positive count searches forward.
        /// </summary>
        private bool FindFirst(string text, bool matchwholewords, bool matchcase)
        {
            //Define our document
            IHTMLDocument2 doc = (IHTMLDocument2)wb.Document.DomDocument;
            IHTMLSelectionObject currentSelection = doc.selection;
         
            //Collapse our selection
            currentSelection.empty();

            //Create our first range per our selection
            //(This is actually why we delete our old selection, 
            //so we have a new uncontaminated one to search with) 
            IHTMLTxtRange currentRange =
                (IHTMLTxtRange)currentSelection.createRange();

            //Use an 'if' statement to determine which method we should use to pass to the client computer (match case? full words?)
            if (matchcase == true && matchwholewords == true)
            {
                //Use the find text method of the range
                if (currentRange.findText(text, 1000000000, 6))
                {
                    //select 
                    currentRange.select();
                    return true;
                }
            }
            else if (matchwholewords == true)
            {
                //Use the find text method of the range
                if (currentRange.findText(text, 1000000000, 2))
                {
                    //select 
                    currentRange.select();
                    return true;
                }
            }
            else if (matchcase == true)
            {
                //Use the find text method of the range
                if (currentRange.findText(text, 1000000000, 4))
                {
                    //select 
                    currentRange.select();
                    return true;
                }
            }
            else
            {
                //Use the find text method of the range
                if (currentRange.findText(text, 1000000000, 0))
                {
                    //select 
                    currentRange.select();
                    return true;
                }
            }
            //Oops, no luck...
            return false;
        }

        /// <summary>
        /// Selects the next match after the current one, with the same flag values as FindFirst.
        /// When nothing is found it returns false and leaves the selection as it was.
        /// </summary>
        private bool FindNext(string text, bool matchwholewords, bool matchcase)
        {
            //Define our document again
            IHTMLDocument2 doc = (IHTMLDocument2)wb.Document.DomDocument;

            //Define our selection again
            IHTMLSelectionObject currentSelection = doc.selection;

            //Define our range, like we did in the FindFirst method
            IHTMLTxtRange currentRange =
                (IHTMLTxtRange)currentSelection.createRange();

            //Collapse the range to its end, so the search starts after the current selection
            currentRange.collapse(false);

            //Use an 'if' statement to determine which method we should use to pass to the client computer (match case? full words?)
            if (matchcase == true && matchwholewords == true)
            {
                //Use the find text method of the range
                if (currentRange.findText(text, 1000000000, 6))
                {
                    //select it
                    currentRange.select();
                    return true;
                }
            }
            else if (matchwholewords == true)
            {
                //Use the find text method of the range
                if (currentRange.findText(text, 1000000000, 2))
                {
                    //select 
                    currentRange.select();
                    return true;
                }
            }
            else if (matchcase == true)
            {
                //Use the find text method of the range
                if (currentRange.findText(text, 1000000000, 4))
                {
                    //select 
                    currentRange.select();
                    return true;
                }
            }
            else
            {
                //Use the find text method of the range
                if (currentRange.findText(text, 1000000000, 0))
                {
                    //select 
                    currentRange.select();
                    return true;
                }
            }

            //Return false to tell the program that the text could not be found
            return false;
        }

        /// <summary>
        /// Works like FindNext in reverse: the negative count makes findText search backwards from
        /// the start of the current selection, so the match just before it is selected.
        /// </summary>
        private bool FindPrevious(string text, bool matchwholewords, bool matchcase)
        {
            //Define our document again
            IHTMLDocument2 doc = (IHTMLDocument2)wb.Document.DomDocument;

            //Define our selection again
            IHTMLSelectionObject currentSelection = doc.selection;

            //Define our range, like we did in the FindFirst and Find Next Methods
            IHTMLTxtRange currentRange =
                (IHTMLTxtRange)currentSelection.createRange();

            //Collapse the range to its start, so the search runs backwards
            //from the current selection
            currentRange.collapse(true);

            //Use an 'if' statement to determine which method we should use to pass to the client computer (match case? full words?)
            if (matchcase == true && matchwholewords == true)
            {
                //Use the find text method of the range
                if (currentRange.findText(text, -1000000000, 6))
                {
                    //select 
                    currentRange.select();
                    return true;
                }
            }
            else if (matchwholewords == true)
            {
                //Use the find text method of the range
                if (currentRange.findText(text, -1000000000, 2))
                {
                    //select 
                    currentRange.select();
                    return true;
                }
            }
            else if (matchcase == true)
            {
                //Use the find text method of the range
                if (currentRange.findText(text, -1000000000, 4))
                {
                    //select 
                    currentRange.select();
                    return true;
                }
            }
            else
            {
                //Use the find text method of the range
                if (currentRange.findText(text, -1000000000, 0))
                {
                    //select 
                    currentRange.select();
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns the plain text of the current selection, without the markup that MainCM_Opening
        /// reads through htmlText.
        /// </summary>
        private string GetSelection()
        {
            //This is just like any previous method, except we don't select it
            //with the range, we return the selection's text, that's all!
            IHTMLDocument2 doc = (IHTMLDocument2)wb.Document.DomDocument;
            IHTMLSelectionObject currentSelection = doc.selection;
            IHTMLTxtRange currentRange =
                (IHTMLTxtRange)currentSelection.createRange();
            return currentRange.text;
        }

        /// <summary>
        /// Closing the find bar clears the text, which runs txtfind_TextChanged and disables Next
        /// and Previous. Focus then returns to the current browser's page.
        /// </summary>
        private void pbX_Click(object sender, EventArgs e)
        {
            fpanel.Visible = false;
            txtfind.Text = "";
            IbrowserManager.CurrentBrowser.Document.Window.Focus();
        }

        /// <summary>
        /// Shows the music library only when the setting says it isn't already open.
        /// </summary>
        private void musicLibraryTool_Click(object sender, EventArgs e)
        {
            if (!Properties.Settings.Default.MusicLibraryOpened)
            {
                _MusicLib.Show();
            }
        }

        /// <summary>
        /// Adds a MusicTuner tab unless one is open. MTFocus is set first; tc_SelectedTabChanged
        /// reads it to show the MusicTuner title and disable the address box.
        /// </summary>
        private void musicTunerTool_Click(object sender, EventArgs e)
        {
            if (!Properties.Settings.Default.MusicTunerOpen)
            {
                Properties.Settings.Default.MTFocus = true;
                Properties.Settings.Default.MusicKeyDownSearch = false;
                MusicTuner newMT = new MusicTuner(_Ibrowser, _MusicLib);
                _Ibrowser.tc.TabPages.Add(newMT);
            }
        }

        /// <summary>
        /// Prints from the current browser through its print dialog.
        /// </summary>
        private void printTool_Click(object sender, EventArgs e)
        {
            IbrowserManager.CurrentBrowser.ShowPrintDialog();
        }

        /// <summary>
        /// Copies the shared player's state onto three sets of controls: this tab's song menu, the
        /// shell's music menus and the media form's buttons. Playing enables pause, stop and fast
        /// forward. Paused enables resume and stop. Stopped enables only resume, relabelled "Play
        /// Song". Any other state changes nothing.
        /// </summary>
        private void mediaplayer_PlayStateChange(object sender, AxWMPLib._WMPOCXEvents_PlayStateChangeEvent e)
        {
            if (_Ibrowser.mediaplayer.playState == WMPLib.WMPPlayState.wmppsPlaying)
            {
                Properties.Settings.Default.MusicPlaying = true;
                // Reads the song's name through a separate player object. It then selects, in both
                // playlists, the first playlist node whose text contains that name, ignoring case.
                // An exception ends the try and leaves the song labels as they were, while the
                // control states below are still set.
                try
                {
                    WMPLib.WindowsMediaPlayerClass player = new WMPLib.WindowsMediaPlayerClass();
                    WMPLib.IWMPMedia media = player.newMedia(_Ibrowser.mediaplayer.currentMedia.sourceURL);
                    Properties.Settings.Default.CurrentSong = media.name;
                    foreach (TreeNode node in _MusicLib.tvplaylist.Nodes)
                    {
                        string strnode = node.Text.ToLower();
                        string strmedia = media.name.ToLower();
                        if (strnode.Contains(strmedia))
                        {
                            _MusicLib.tvplaylist.SelectedNode = node;
                            _GINMedia.tvplaylist.SelectedNode = node;
                            Properties.Settings.Default.CurrentSong = node.Text;
                            break;
                        }
                        // Lets window messages run between nodes during the playlist search.
                        System.Windows.Forms.Application.DoEvents();
                    }
                    // The label reads the song followed by " - " and its duration. The song is the
                    // node text when a node matched, and the media name otherwise.
                    _Ibrowser.lbcurrentsongplaying.Text = Properties.Settings.Default.CurrentSong + " - " + media.durationString;
                    _GINMedia.tbsong.Text = Properties.Settings.Default.CurrentSong + " - " + media.durationString;
                }
                catch (Exception)
                {
                }
                resumeSongTool.Text = "Resume Song";
                fastForwardSongTool.Enabled = true;
                resumeSongTool.Enabled = false;
                pauseSongTool.Enabled = true;
                stopSongTool.Enabled = true;

                _Ibrowser.musicresumesongtool.Text = "Resume Song";
                _Ibrowser.resumeSongTool.Text = "Resume Song";
                _Ibrowser.fastForwardSongTool.Enabled = true;
                _Ibrowser.resumeSongTool.Enabled = false;
                _Ibrowser.pauseSongTool.Enabled = true;
                _Ibrowser.stopSongTool.Enabled = true;
                _Ibrowser.musicpausesongtool.Enabled = true;
                _Ibrowser.musicstopsongtool.Enabled = true;
                _Ibrowser.musicresumesongtool.Enabled = false;

                _GINMedia.btnfastforward.Enabled = true;
                _GINMedia.btnresume.Enabled = false;
                _GINMedia.btnpause.Enabled = true;
                _GINMedia.btnstop.Enabled = true;
            }
            else if (_Ibrowser.mediaplayer.playState == WMPLib.WMPPlayState.wmppsPaused)
            {
                Properties.Settings.Default.MusicPlaying = false;
                _Ibrowser.lbcurrentsongplaying.Text = "No Song Currently Playing";
                _GINMedia.tbsong.Text = "No Song Currently Playing";
                resumeSongTool.Text = "Resume Song";
                fastForwardSongTool.Enabled = false;
                resumeSongTool.Enabled = true;
                pauseSongTool.Enabled = false;
                stopSongTool.Enabled = true;

                _Ibrowser.musicresumesongtool.Text = "Resume Song";
                _Ibrowser.resumeSongTool.Text = "Resume Song";
                _Ibrowser.fastForwardSongTool.Enabled = false;
                _Ibrowser.resumeSongTool.Enabled = true;
                _Ibrowser.pauseSongTool.Enabled = false;
                _Ibrowser.stopSongTool.Enabled = true;
                _Ibrowser.musicpausesongtool.Enabled = false;
                _Ibrowser.musicstopsongtool.Enabled = true;
                _Ibrowser.musicresumesongtool.Enabled = true;

                _GINMedia.btnfastforward.Enabled = false;
                _GINMedia.btnresume.Enabled = true;
                _GINMedia.btnpause.Enabled = false;
                _GINMedia.btnstop.Enabled = true;
            }
            else if (_Ibrowser.mediaplayer.playState == WMPLib.WMPPlayState.wmppsStopped)
            {
                Properties.Settings.Default.MusicPlaying = false;
                _Ibrowser.lbcurrentsongplaying.Text = "No Song Currently Playing";
                _GINMedia.tbsong.Text = "No Song Currently Playing";
                resumeSongTool.Text = "Play Song";
                fastForwardSongTool.Enabled = false;
                resumeSongTool.Enabled = true;
                pauseSongTool.Enabled = false;
                stopSongTool.Enabled = false;

                _Ibrowser.musicresumesongtool.Text = "Play Song";
                _Ibrowser.resumeSongTool.Text = "Play Song";
                _Ibrowser.fastForwardSongTool.Enabled = false;
                _Ibrowser.resumeSongTool.Enabled = true;
                _Ibrowser.pauseSongTool.Enabled = false;
                _Ibrowser.stopSongTool.Enabled = false;
                _Ibrowser.musicpausesongtool.Enabled = false;
                _Ibrowser.musicstopsongtool.Enabled = false;
                _Ibrowser.musicresumesongtool.Enabled = true;

                _GINMedia.btnfastforward.Enabled = false;
                _GINMedia.btnresume.Enabled = true;
                _GINMedia.btnpause.Enabled = false;
                _GINMedia.btnstop.Enabled = false;
            }
        }
        /// <summary>
        /// The player controls act on the shell's shared player; the resulting state change is
        /// handled by mediaplayer_PlayStateChange where it is subscribed.
        /// </summary>
        private void resumeSongTool_Click(object sender, EventArgs e)
        {
            _Ibrowser.mediaplayer.Ctlcontrols.play();
        }

        /// <summary>
        /// MusicPlaying is cleared here right away, as well as in the state handler.
        /// </summary>
        private void pauseSongTool_Click(object sender, EventArgs e)
        {
            _Ibrowser.mediaplayer.Ctlcontrols.pause();
            Properties.Settings.Default.MusicPlaying = false;
        }

        private void stopSongTool_Click(object sender, EventArgs e)
        {
            _Ibrowser.mediaplayer.Ctlcontrols.stop();
            Properties.Settings.Default.MusicPlaying = false;
        }

        private void fastForwardSongTool_Click(object sender, EventArgs e)
        {
            _Ibrowser.mediaplayer.Ctlcontrols.fastForward();
        }

        private void nextSongTool_Click(object sender, EventArgs e)
        {
            _Ibrowser.mediaplayer.Ctlcontrols.next();
        }

        private void previousSongTool_Click(object sender, EventArgs e)
        {
            _Ibrowser.mediaplayer.Ctlcontrols.previous();
        }

        /// <summary>
        /// Ctrl+F in the page opens the find bar. Pending keys are flushed and a BREAK is sent
        /// first. Then, only if the bar is hidden, the page gets focus and the bar is shown; the
        /// text box takes focus last, so typing goes into the search box.
        /// </summary>
        private void wb_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.F)
                {
                    System.Windows.Forms.SendKeys.Flush();
                    System.Windows.Forms.SendKeys.Send("{BREAK}");    
                    if (!fpanel.Visible)
                    {
                        IbrowserManager.CurrentBrowser.Document.Window.Focus();
                        fpanel.Visible = true;
                        txtfind.Focus();
                    }
                }
            }
        }
    }
}
