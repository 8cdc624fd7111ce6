/*
 * Runs a download manager window. The user either types a URL or selects past URLs in the history
 * list, picks a save folder, and each download gets its own WebClient plus a row in the list view
 * that progress events keep updated. Two parallel lists pair each row's progress cell with its
 * client, which is how cancelling finds the right download. When a download ends, the handler
 * checks every client to refresh the shared DLActive setting and may shut down or restart Windows.
 * The history and save folder go into application settings on load and on a real close; otherwise
 * closing only hides the form. A plain data class with string properties follows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Collections.Specialized;

namespace SolroRex
{
    public partial class DownloadHistory : Form
    {
        /// <summary>
        /// One client per started download, in start order. Entries are never removed, so an index
        /// here always matches the same index in LVSs.
        /// </summary>
        List<WebClient> WCs = new List<WebClient>();
        /// <summary>
        /// Progress sub item of each started download, added in step with WCs. btncanceldls_Click
        /// uses a sub item's index here to find its client in WCs.
        /// </summary>
        List<ListViewItem.ListViewSubItem> LVSs = new List<ListViewItem.ListViewSubItem>();
        /// <summary>
        /// Set by completion handlers while scanning WCs; true means at least one client was still
        /// busy at the last scan.
        /// </summary>
        private bool wbclientbusy = false;

        /// <summary>
        /// Main browser window; FormClosing reads its Visible flag to decide whether closing should
        /// exit the application.
        /// </summary>
        Ibrowser _main;

        public DownloadHistory(Ibrowser frmIbrowser)
        {
            InitializeComponent();

            _main = frmIbrowser;
        }

        /// <summary>
        /// Scales a byte count to the largest unit it strictly exceeds, trying GB (1024^3), MB, KB,
        /// then Bytes. For example, 1536 is not above 1073741824 or 1048576 but is above 1024, so
        /// it returns 1536/1024 = 1.5 as "1.5 KB". Exactly 1024 is not above 1024, so it falls to
        /// Bytes and returns "1024 Bytes". Zero, one and negative values pass no test and return "0
        /// Bytes".
        /// </summary>
        public string FormatBytes(long bytes)
        {
            string[] Suffix = { "GB", "MB", "KB", "Bytes" };
            long unitSize = (long)Math.Pow(1024, Suffix.Length - 1);
            foreach (string unit in Suffix)
            {
                if (bytes > unitSize)
                    return string.Format("{0:##.##} {1}", decimal.Divide(bytes, unitSize), unit);
                unitSize /= 1024;
            }
            return "0 Bytes";
        }

        private void btnbrowse_Click(object sender, EventArgs e)
        {
            if (FBD.ShowDialog() == DialogResult.OK)
            {
                // The trailing backslash lets later code build a file path by appending a file
                // name straight to this text.
                tbsavelocation.Text = FBD.SelectedPath + @"\";
            }
        }

        /// <summary>
        /// Merges the saved URL history into the list box and restores the saved folder. Duplicates
        /// are skipped, so loading again after a hide adds nothing twice.
        /// </summary>
        private void DownloadHistory_Load(object sender, EventArgs e)
        {
            // Cleared on every load, so closing this window only hides it unless other code sets
            // the flag again before the close.
            Properties.Settings.Default.DLMDispose = false;

            if (!(DH.Items.Count > 0))
            {
                DH.Enabled = false;
            }
            else
            {
                DH.Enabled = true;
            }

            if (Properties.Settings.Default.DLHistory == null)
            {
                // Stays null when nothing has been stored yet; creating an empty collection here
                // lets the loop below and the close handler use it without a null check.
                Properties.Settings.Default.DLHistory = new StringCollection();
            }

            if (Properties.Settings.Default.DLSaveLocation != "")
            {
                tbsavelocation.Text = Properties.Settings.Default.DLSaveLocation;
            }

            foreach (string items in Properties.Settings.Default.DLHistory)
            {
                if (!DH.Items.Contains(items))
                {
                    DH.Items.Add(items);
                }
            }

            // The list box is enabled only when it has entries to select.
            if (DH.Items.Count == 0)
            {
                DH.Enabled = false;
            }
            else
            {
                DH.Enabled = true;
            }

        }

        /// <summary>
        /// Decides between exiting, truly closing and hiding. While downloads run and the main
        /// window is hidden, the user must confirm, and confirming saves state and exits the
        /// application. In every other case the form closes only when DLMDispose is true, after
        /// saving state; otherwise the close is cancelled and the form is hidden, so its clients
        /// and rows stay alive.
        /// </summary>
        private void DownloadHistory_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Properties.Settings.Default.DLActive)
            {
                if (!_main.Visible)
                {
                    if (MessageBox.Show("Are you sure you want to exit SolroRex while still downloading files?", "ZalsaTro Downloading Files", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        Properties.Settings.Default.DLMDispose = false;
                        if (tbsavelocation.Text != "")
                        {
                            Properties.Settings.Default.DLSaveLocation = tbsavelocation.Text;
                        }

                        // History is rebuilt from the list box rather than appended to, so URLs
                        // the list box no longer holds are dropped from settings.
                        Properties.Settings.Default.DLHistory.Clear();
                        foreach (string items in DH.Items)
                        {
                            if (!(Properties.Settings.Default.DLHistory.Contains(items)))
                            {
                                Properties.Settings.Default.DLHistory.Add(items);
                            }
                        }
                        Application.Exit();
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
                else
                {
                    if (Properties.Settings.Default.DLMDispose == true)
                    {
                        Properties.Settings.Default.DLMDispose = false;
                        if (tbsavelocation.Text != "")
                        {
                            Properties.Settings.Default.DLSaveLocation = tbsavelocation.Text;
                        }
                        Properties.Settings.Default.DLHistory.Clear();
                        foreach (string items in DH.Items)
                        {
                            if (!(Properties.Settings.Default.DLHistory.Contains(items)))
                            {
                                Properties.Settings.Default.DLHistory.Add(items);
                            }
                        }

                    }
                    else
                    {
                        // Cancelling and hiding keeps the form and its running WebClients alive;
                        // reopening just shows the same instance.
                        e.Cancel = true;
                        this.Hide();
                    }
                }
            }
            else
            {
                if (Properties.Settings.Default.DLMDispose == true)
                {
                    Properties.Settings.Default.DLMDispose = false;
                    if (tbsavelocation.Text != "")
                    {
                        Properties.Settings.Default.DLSaveLocation = tbsavelocation.Text;
                    }

                    Properties.Settings.Default.DLHistory.Clear();
                    foreach (string items in DH.Items)
                    {
                        if (!(Properties.Settings.Default.DLHistory.Contains(items)))
                        {
                            Properties.Settings.Default.DLHistory.Add(items);
                        }
                    }

                }
                else
                {
                    e.Cancel = true;
                    this.Hide();
                }
            }
        }

        /// <summary>
        /// Starts downloads into the folder in tbsavelocation. A non-empty manual URL starts one
        /// download and is added to the history; otherwise each URL selected in the history list is
        /// started again. Every download adds a row, a progress cell to LVSs and a client to WCs in
        /// that order. Any exception, such as a URL that Uri cannot parse, is shown in a message
        /// box.
        /// </summary>
        private void btndownload_Click(object sender, EventArgs e)
        {
            if (tbsavelocation.Text != "")
            {
                if (txtmanurl.Text != "")
                {
                    try
                    {
                        if (txtmanurl.Text.StartsWith("www."))
                        {
                            txtmanurl.Text = "http://" + txtmanurl.Text;
                        }
                        string filename = txtmanurl.Text.Substring(txtmanurl.Text.LastIndexOf("/") + 1);
                        string result = filename.Replace("%20", " ");

                        ListViewItem clientitem = new ListViewItem();
                        ListViewItem.ListViewSubItem clientitemprogress = new ListViewItem.ListViewSubItem();
                        ListViewItem.ListViewSubItem clientitemdlcomplete = new ListViewItem.ListViewSubItem();
                        ListViewItem.ListViewSubItem clientitemdlsize = new ListViewItem.ListViewSubItem();
                        clientitem.Text = result;
                        // The full target path is kept in Tag for opening the file on double-click
                        // and deleting it on cancel.
                        clientitem.Tag = tbsavelocation.Text + result;
                        clientitemdlcomplete.Text = "No";
                        // Sub item order must match the columns: index 1 progress, 2 size, 3 done.
                        // btncanceldls_Click and lvdownloads_Click read index 1 as the progress
                        // cell.
                        clientitem.SubItems.Add(clientitemprogress);
                        clientitem.SubItems.Add(clientitemdlsize);
                        clientitem.SubItems.Add(clientitemdlcomplete);
                        LVSs.Add(clientitemprogress);
                        lvdownloads.Items.Add(clientitem);

                        WebClient client = new WebClient();
                        WCs.Add(client);
                        Uri link = new Uri(txtmanurl.Text);
                        Properties.Settings.Default.DLActive = true;
                        DH.Items.Add(txtmanurl.Text);
                        // Clearing the box raises TextChanged, which disables the download button
                        // until a new URL is typed.
                        txtmanurl.Text = "";

                        // WebClient raises these events on the context that started the download,
                        // here the UI thread, so the handlers can set list view text directly.
                        client.DownloadProgressChanged += delegate(object state, DownloadProgressChangedEventArgs dlpargs)
                        {
                            clientitemprogress.Text = dlpargs.ProgressPercentage + "%";
                            clientitemdlsize.Text = FormatBytes(dlpargs.TotalBytesToReceive);
                        };

                        client.DownloadFileCompleted += delegate(object state, System.ComponentModel.AsyncCompletedEventArgs dlcargs)
                        {
                            // A cancelled or failed download keeps its last percentage and stays
                            // marked "No".
                            if (!dlcargs.Cancelled && dlcargs.Error == null)
                            {
                                clientitemprogress.Text = "100%";
                                clientitemdlcomplete.Text = "Yes";
                            }
                            if (clientitem.Selected)
                            {
                                if (clientitemprogress.Text == "100%")
                                {
                                    btncanceldls.Text = "Clear Selected Download(s)";
                                }
                            }
                            // Stops at the first client still busy, leaving DLActive true; if none
                            // is busy, the loop ends with DLActive false and wbclientbusy false.
                            foreach (WebClient wcs in this.WCs)
                            {
                                if (!wcs.IsBusy)
                                {
                                    wbclientbusy = false;
                                    Properties.Settings.Default.DLActive = false;
                                }
                                else
                                {
                                    wbclientbusy = true;
                                    Properties.Settings.Default.DLActive = true;
                                    break;
                                }
                            }
                            // Shutdown or restart runs only when no client is busy and this
                            // download was not cancelled. Shutdown wins when both options are on.
                            if (wbclientbusy != true && !dlcargs.Cancelled)
                            {
                                if (Properties.Settings.Default.AutoShutdownFeature)
                                {
                                    if (Properties.Settings.Default.ShutdownWindows)
                                    {
                                        Process process = new Process(); // Declairing Process
                                        process.StartInfo.CreateNoWindow = true; // Program does not show in taskbar!
                                        process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                                        process.StartInfo.FileName = "shutdown.exe";
                                        process.StartInfo.WorkingDirectory = Environment.GetFolderPath(Environment.SpecialFolder.System);
                                        // "/s" shuts down, "/t 1" waits one second and "/f" forces
                                        // open applications to close.
                                        process.StartInfo.Arguments = "/s /t 1 /f";
                                        process.Start();
                                    }
                                    else if (Properties.Settings.Default.RestartWindows)
                                    {
                                        Process process = new Process(); // Declairing Process
                                        process.StartInfo.CreateNoWindow = true; // Program does not show in taskbar!
                                        process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                                        process.StartInfo.FileName = "shutdown.exe";
                                        process.StartInfo.WorkingDirectory = Environment.GetFolderPath(Environment.SpecialFolder.System);
                                        // Same as the shutdown call, but "/r" restarts instead.
                                        process.StartInfo.Arguments = "/r /t 1 /f";
                                        process.Start();
                                    }
                                }
                            }
                        };
                        client.DownloadFileAsync(link, tbsavelocation.Text + result);

                    }
                    catch (Exception er)
                    {
                        MessageBox.Show(er.Message);
                    }
                }
                else
                {
                    try
                    {
                        // Each selected history URL goes through the same row, client and handler
                        // setup as a manual URL, but is not added to the history again.
                        foreach (string selecteddownload in DH.SelectedItems)
                        {
                            string filename = selecteddownload.Substring(selecteddownload.LastIndexOf("/") + 1);
                            string result = filename.Replace("%20", " ");

                            ListViewItem clientitem = new ListViewItem();
                            ListViewItem.ListViewSubItem clientitemprogress = new ListViewItem.ListViewSubItem();
                            ListViewItem.ListViewSubItem clientitemdlcomplete = new ListViewItem.ListViewSubItem();
                            ListViewItem.ListViewSubItem clientitemdlsize = new ListViewItem.ListViewSubItem();
                            clientitem.Text = result;
                            clientitem.Tag = tbsavelocation.Text + result;
                            clientitemdlcomplete.Text = "No";
                            clientitem.SubItems.Add(clientitemprogress);
                            clientitem.SubItems.Add(clientitemdlsize);
                            clientitem.SubItems.Add(clientitemdlcomplete);
                            LVSs.Add(clientitemprogress);
                            lvdownloads.Items.Add(clientitem);

                            WebClient client = new WebClient();
                            WCs.Add(client);
                            Uri link = new Uri(selecteddownload);
                            Properties.Settings.Default.DLActive = true;

                            client.DownloadProgressChanged += delegate(object state, DownloadProgressChangedEventArgs dlpargs)
                            {
                                clientitemprogress.Text = dlpargs.ProgressPercentage + "%";
                                clientitemdlsize.Text = FormatBytes(dlpargs.TotalBytesToReceive);
                            };

                            client.DownloadFileCompleted += delegate(object state, System.ComponentModel.AsyncCompletedEventArgs dlcargs)
                            {
                                if (!dlcargs.Cancelled && dlcargs.Error == null)
                                {
                                    clientitemprogress.Text = "100%";
                                    clientitemdlcomplete.Text = "Yes";
                                }
                                if (clientitem.Selected)
                                {
                                    if (clientitemprogress.Text == "100%")
                                    {
                                        btncanceldls.Text = "Clear Selected Download(s)";
                                    }
                                }
                                foreach (WebClient wcs in this.WCs)
                                {
                                    if (!wcs.IsBusy)
                                    {
                                        wbclientbusy = false;
                                        Properties.Settings.Default.DLActive = false;
                                    }
                                    else
                                    {
                                        wbclientbusy = true;
                                        Properties.Settings.Default.DLActive = true;
                                        break;
                                    }
                                }
                                if (wbclientbusy != true && !dlcargs.Cancelled)
                                {
                                    if (Properties.Settings.Default.AutoShutdownFeature)
                                    {
                                        if (Properties.Settings.Default.ShutdownWindows)
                                        {
                                            Process process = new Process(); // Declairing Process
                                            process.StartInfo.CreateNoWindow = true; // Program does not show in taskbar!
                                            process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                                            process.StartInfo.FileName = "shutdown.exe";
                                            process.StartInfo.WorkingDirectory = Environment.GetFolderPath(Environment.SpecialFolder.System);
                                            process.StartInfo.Arguments = "/s /t 1 /f";
                                            process.Start();
                                        }
                                        else if (Properties.Settings.Default.RestartWindows)
                                        {
                                            Process process = new Process(); // Declairing Process
                                            process.StartInfo.CreateNoWindow = true; // Program does not show in taskbar!
                                            process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                                            process.StartInfo.FileName = "shutdown.exe";
                                            process.StartInfo.WorkingDirectory = Environment.GetFolderPath(Environment.SpecialFolder.System);
                                            process.StartInfo.Arguments = "/r /t 1 /f";
                                            process.Start();
                                        }
                                    }
                                }
                            };
                            client.DownloadFileAsync(link, tbsavelocation.Text + result);

                        }

                    }
                    catch (Exception er)
                    {
                        MessageBox.Show(er.Message);
                    }
                }
            }
            else
            {
                MessageBox.Show("Make sure you first select where to save your download(s)!");
            }
        }

        /// <summary>
        /// Process.Start on a folder path opens it in the shell. If that throws, for example with
        /// an empty path, the user picks a folder, which is then stored and opened.
        /// </summary>
        private void btnopendlfolder_Click(object sender, EventArgs e)
        {
            try
            {

                Process.Start(tbsavelocation.Text);
            }
            catch (Exception er)
            {
                MessageBox.Show("Make sure you first select where to save your download(s)!");
                if (FBD.ShowDialog() == DialogResult.OK)
                {
                    tbsavelocation.Text = FBD.SelectedPath + @"\";
                    Process.Start(tbsavelocation.Text);
                }
            }

        }

        /// <summary>
        /// Opens the downloaded file of the first selected row through the path kept in its Tag; a
        /// missing or unfinished file shows the exception message.
        /// </summary>
        private void lvdownloads_DoubleClick(object sender, EventArgs e)
        {
            if (lvdownloads.SelectedItems[0].Text != "")
            {
                try
                {
                    Process.Start(lvdownloads.SelectedItems[0].Tag.ToString());
                }
                catch (Exception er)
                {
                    MessageBox.Show(er.Message);
                }
            }
        }

        /// <summary>
        /// The button caption picks the action. "Clear" removes selected rows from the view only.
        /// "Cancel" stops each selected row's client, deletes its partial file if one exists and
        /// removes the row. WCs and LVSs entries stay, so the index pairing for other rows holds.
        /// </summary>
        private void btncanceldls_Click(object sender, EventArgs e)
        {
            if (btncanceldls.Text == "Clear Selected Download(s)")
            {
                try
                {
                    foreach (ListViewItem itemremove in lvdownloads.SelectedItems)
                    {
                        lvdownloads.Items.Remove(itemremove);
                    }
                    btncanceldls.Text = "Cancel Selected Download(s)";
                    btncanceldls.Enabled = false;
                }
                catch (Exception er)
                {
                    MessageBox.Show(er.Message);
                }
            }
            else if (btncanceldls.Text == "Cancel Selected Download(s)")
            {
                try
                {
                    foreach (ListViewItem dlitem in lvdownloads.SelectedItems)
                    {
                        // The progress sub item object is the key: its position in LVSs is the
                        // position of its client in WCs.
                        int dlindex = LVSs.IndexOf(dlitem.SubItems[1]);
                        WCs[dlindex].CancelAsync();
                        if (File.Exists(dlitem.Tag.ToString()))
                        {
                            File.Delete(dlitem.Tag.ToString());
                        }
                        dlitem.Remove();

                    }
                    btncanceldls.Enabled = false;
                }
                catch (Exception er)
                {
                    MessageBox.Show(er.Message);
                }
            }
        }

        /// <summary>
        /// Enables the cancel button and sets its caption from the first selected row: "100%"
        /// progress means clearing, anything else means cancelling.
        /// </summary>
        private void lvdownloads_Click(object sender, EventArgs e)
        {
            if (lvdownloads.SelectedItems[0].Text != "")
            {
                btncanceldls.Enabled = true;
                try
                {
                    if (lvdownloads.SelectedItems[0].SubItems[1].Text == "100%")
                    {
                        btncanceldls.Text = "Clear Selected Download(s)";
                    }
                    else
                    {
                        btncanceldls.Text = "Cancel Selected Download(s)";
                    }
                }
                catch (Exception er)
                {

                }
            }
            else
            {
                btncanceldls.Enabled = false;
                btncanceldls.Text = "Cancel Selected Download(s)";
            }
        }

        private void txtmanurl_TextChanged(object sender, EventArgs e)
        {
            if (txtmanurl.Text.StartsWith("http://") || txtmanurl.Text.StartsWith("www.") || txtmanurl.Text.StartsWith("https://"))
            {
                btndownload.Enabled = true;
            }
            else
            {
                btndownload.Enabled = false;
            }
        }

        /// <summary>
        /// Hands the clicked column to a Sorter and flips the list's sort order. The assignment
        /// inside the condition sets bAscending to whether the order was ascending before the
        /// click; the order then switches, so Ascending becomes Descending and the reverse.
        /// </summary>
        private void lvdownloads_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            Sorter lvs = new Sorter();
            lvs.column = e.Column;

            if (lvs.bAscending = lvdownloads.Sorting == SortOrder.Ascending)
                lvdownloads.Sorting = SortOrder.Descending;
            else
                lvdownloads.Sorting = SortOrder.Ascending;

            lvdownloads.ListViewItemSorter = lvs;
        }

        private void btndlsettings_Click(object sender, EventArgs e)
        {
            DLSettingsDialog dlsettings = new DLSettingsDialog();
            dlsettings.ShowDialog();
        }

        /// <summary>
        /// Two or more selections give the list box the empty menu, so the single-URL copy item is
        /// not offered. One selection gives it DLCM. With none selected, only the download button
        /// is disabled and the last menu stays.
        /// </summary>
        private void DH_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (DH.SelectedItems.Count > 1)
            {
                btndownload.Enabled = true;
                DH.ContextMenuStrip = EmptyCM;
            }
            else if (DH.SelectedItems.Count == 1)
            {
                btndownload.Enabled = true;
                DH.ContextMenuStrip = DLCM;
            }
            else
            {
                btndownload.Enabled = false;
            }
        }

        /// <summary>
        /// Copy is enabled only when a selected URL exists and is not empty.
        /// </summary>
        private void DLCM_Opening(object sender, CancelEventArgs e)
        {
            if (DH.SelectedItem != null && DH.SelectedItem.ToString() != "")
            {
                copyURLTool.Enabled = true;
            }
            else
            {
                copyURLTool.Enabled = false;
            }
        }

        private void copyURLTool_Click(object sender, EventArgs e)
        {
            // Copies the first selected URL as text to the clipboard.
            Clipboard.SetText(DH.SelectedItem.ToString());
        }

    }

    /// <summary>
    /// Holds eleven string fields behind plain get/set properties; each starts as an empty string
    /// rather than null, so reading it before setting gives "".
    /// </summary>
    class Skreemr
    {
        #region Properties
        private string link = "";
        public string Link
        {
            get { return this.link; }
            set { this.link = value; }
        }

        private string title = "";
        public string Title
        {
            get { return this.title; }
            set { this.title = value; }
        }

        private string title2 = "";
        public string Title2
        {
            get { return this.title2; }
            set { this.title2 = value; }
        }

        private string artist = "";
        public string Artist
        {
            get { return this.artist; }
            set { this.artist = value; }
        }

        private string album = "";
        public string Album
        {
            get { return this.album; }
            set { this.album = value; }
        }

        private string duration = "";
        public string Duration
        {
            get { return this.duration; }
            set { this.duration = value; }
        }

        private string year = "";
        public string Year
        {
            get { return this.year; }
            set { this.year = value; }
        }

        private string genre = "";
        public string Genre
        {
            get { return this.genre; }
            set { this.genre = value; }
        }

        private string bitrate = "";
        public string Bitrate
        {
            get { return this.bitrate; }
            set { this.bitrate = value; }
        }

        private string frequency = "";
        public string Frequency
        {
            get { return this.frequency; }
            set { this.frequency = value; }
        }

        private string crawled_date = "";
        public string Crawled_date
        {
            get { return this.crawled_date; }
            set { this.crawled_date = value; }
        }
        #endregion
    }
}
