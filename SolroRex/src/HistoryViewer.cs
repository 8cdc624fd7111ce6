/*
 * Shows browsing traces in one tree and lets the user open, edit or delete them: visited addresses
 * from the URLHistory setting, files under the user's Cookies folder and files under the
 * InternetCache folder. Loading is a chain: the form's Load starts BGHistWorker, whose progress
 * handler lists addresses and starts BGCookieWorker, whose handler scans cookies and starts
 * BGTempWorker. Each DoWork only calls ReportProgress, so the scanning itself runs in the
 * ProgressChanged handlers on the UI thread, with DoEvents keeping the window responsive. Every
 * node sits in one category list and in AllFilesList, and the filter box rebuilds the tree from
 * those lists, so each removal has to update both the lists and the tree.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing;
using System.IO;
using SolroRex.Browser;
using SolroRex.Tabs;

namespace SolroRex
{
    public partial class HistoryViewer : Form
    {
        /// <summary>
        /// Nodes for visited addresses; emptied by the Clear All History button and put back into
        /// the tree when the filter is URLS.
        /// </summary>
        ArrayList UrlList = new ArrayList();
        /// <summary>
        /// Nodes for cookie files found by ProcessCookie; whether it is empty decides if Clear All
        /// Cookies and the Cookies filter are offered.
        /// </summary>
        ArrayList CookieList = new ArrayList();
        /// <summary>
        /// Nodes for files found under the InternetCache folder, used the same way for the
        /// TempFiles filter and the Clear All Temp. Files button.
        /// </summary>
        ArrayList TempFilesList = new ArrayList();
        /// <summary>
        /// Every node of the three category lists, in the order added; the None filter refills the
        /// tree from it.
        /// </summary>
        ArrayList AllFilesList = new ArrayList();
        /// <summary>
        /// Main browser window; its cburl list, lbstatus label and tc tab control are read and
        /// changed from this form.
        /// </summary>
        private Ibrowser _main = null;

        /// <summary>
        /// The window passed here must not be null, since the handlers dereference _main without a
        /// check.
        /// </summary>
        public HistoryViewer(Ibrowser FrmMain)
        {
            InitializeComponent();
            _main = FrmMain;
        }

        /// <summary>
        /// Accepts either a single file or a folder; a path that exists as neither adds nothing and
        /// raises no error.
        /// </summary>
        public void GetCookies(string path)
        {
            if (File.Exists(path))
            {
                ProcessCookie(path);
            }
            else if (Directory.Exists(path))
            {
                ProcessCookieDirectory(path);
            }
        }

        /// <summary>
        /// Walks depth-first: the files of this folder first, then each subfolder recursively.
        /// Directory.GetFiles and GetDirectories throw on a folder that cannot be read, and the
        /// exception rises to the catch in BGCookieWorker_ProgressChanged, ending the cookie scan
        /// there.
        /// </summary>
        public void ProcessCookieDirectory(string targetDirectory)
        {
            // Process the list of files found in the directory.
            string[] fileEntries = Directory.GetFiles(targetDirectory);
            foreach (string fileName in fileEntries)
                ProcessCookie(fileName);

            // Recurse into subdirectories of this directory.
            string[] subdirectoryEntries = Directory.GetDirectories(targetDirectory);
            foreach (string subdirectory in subdirectoryEntries)
                ProcessCookieDirectory(subdirectory);
        }

        /// <summary>
        /// Builds one tree node per cookie file; the full path is stored as Tag and used as the
        /// image key, so delete and open act on the path while the shown text is only the short
        /// name.
        /// </summary>
        public void ProcessCookie(string file)
        {
            TreeNode tnode = new TreeNode();
            string cookiename = null;
            // Lets pending window messages run between files so the form repaints during a long
            // scan on the UI thread.
            System.Windows.Forms.Application.DoEvents();
            System.Drawing.Icon ico = System.Drawing.Icon.ExtractAssociatedIcon(file);
            // One icon per path: a repeated scan of the same file reuses the stored image instead
            // of adding another under that key.
            if (!imageList.Images.ContainsKey(file))
            {
                imageList.Images.Add(file, ico.ToBitmap());
            }
            // ToBitmap produced a separate image, so the icon handle can be released right away.
            ico.Dispose();

            //Extract cookie name
            cookiename = Path.GetFileNameWithoutExtension(file.Substring(file.LastIndexOf("/") + 1));
            // For C:\Cookies\site.txt, LastIndexOf("/") gives -1, so Substring(0) keeps the whole
            // path and GetFileNameWithoutExtension yields site.
            tnode.Text = cookiename;
            tnode.Tag = file;
            tnode.ImageKey = file;
            tnode.SelectedImageKey = file;

            if (!tvlist.Nodes.Contains(tnode))
            {
                tvlist.BeginUpdate();
                tvlist.Nodes.Add(tnode);
                tvlist.EndUpdate();
                // The count is of nodes in the tree at this moment, so under a filter it covers
                // only the shown category.
                lbtotal.Text = "Total Count: " + tvlist.Nodes.Count.ToString();
                // Registered in both lists so the Cookies and None filters can restore it after
                // the tree is cleared.
                CookieList.Add(tnode);
                AllFilesList.Add(tnode);
            }
        }

        /// <summary>
        /// Same dispatch as GetCookies, for the temporary-files folder.
        /// </summary>
        public void GetTempFiles(string path)
        {
            if (File.Exists(path))
            {
                ProcessTempFile(path);
            }
            else if (Directory.Exists(path))
            {
                ProcessTempFileDirectory(path);
            }
        }

        /// <summary>
        /// Same depth-first walk as ProcessCookieDirectory; an unreadable folder throws out to
        /// BGTempWorker_ProgressChanged, whose catch ends the temp scan without a message.
        /// </summary>
        public void ProcessTempFileDirectory(string targetDirectory)
        {
            // Process the list of files found in the directory.
            string[] fileEntries = Directory.GetFiles(targetDirectory);
            foreach (string fileName in fileEntries)
                ProcessTempFile(fileName);

            // Recurse into subdirectories of this directory.
            string[] subdirectoryEntries = Directory.GetDirectories(targetDirectory);
            foreach (string subdirectory in subdirectoryEntries)
                ProcessTempFileDirectory(subdirectory);
        }

        /// <summary>
        /// Mirrors ProcessCookie but files the node under TempFilesList, so which list a file lands
        /// in depends only on which scan found it.
        /// </summary>
        public void ProcessTempFile(string file)
        {
            TreeNode tnode = new TreeNode();
            string tempfilesname = null;
            System.Windows.Forms.Application.DoEvents();
            System.Drawing.Icon ico = System.Drawing.Icon.ExtractAssociatedIcon(file);
            if (!imageList.Images.ContainsKey(file))
            {
                imageList.Images.Add(file, ico.ToBitmap());
            }
            ico.Dispose();

            //Extract temp file name
            tempfilesname = Path.GetFileNameWithoutExtension(file.Substring(file.LastIndexOf("/") + 1));
            tnode.Text = tempfilesname;
            tnode.Tag = file;
            tnode.ImageKey = file;
            tnode.SelectedImageKey = file;

            if (!tvlist.Nodes.Contains(tnode))
            {
                tvlist.BeginUpdate();
                tvlist.Nodes.Add(tnode);
                tvlist.EndUpdate();
                lbtotal.Text = "Total Count: " + tvlist.Nodes.Count.ToString();
                TempFilesList.Add(tnode);
                AllFilesList.Add(tnode);
            }
        }

        /// <summary>
        /// Sets the opened flag, which HistoryViewer_FormClosing clears again, then starts the load
        /// chain with the address history.
        /// </summary>
        private void HistoryViewer_Load(object sender, EventArgs e)
        {
            Properties.Settings.Default.ZalsaTroHistoryOpened = true;
            BGHistWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Removes only address nodes; AllFilesList keeps the cookie and temp nodes so the None
        /// filter still shows them.
        /// </summary>
        private void btnclearhist_Click(object sender, EventArgs e)
        {
            foreach (TreeNode node in UrlList)
            {
                AllFilesList.Remove(node);
                tvlist.Nodes.Remove(node);
                lbtotal.Text = "Total Count: " + tvlist.Nodes.Count.ToString();
                System.Windows.Forms.Application.DoEvents();
            }
            UrlList.Clear();
            // Clears the stored history and every item of the main window's cburl list, so the
            // address box no longer offers the old addresses.
            SolroRex.Properties.Settings.Default.URLHistory.Clear();
            _main.cburl.Items.Clear();
            // With UrlList empty the button and the URLS filter have nothing left to act on.
            btnclearhist.Enabled = false;
            if (cbfilterlist.Items.Contains("URLS"))
            {
                cbfilterlist.Items.Remove("URLS");
            }
            MessageBox.Show("History Cleaned And Deleted!");
        }

        /// <summary>
        /// Deletes each cookie file from disk; a file that cannot be deleted is passed over without
        /// a message, and its node still leaves the tree and AllFilesList.
        /// </summary>
        private void btnclearcookies_Click(object sender, EventArgs e)
        {
            //Remove the nodes from treeview
            string file;
            foreach (TreeNode node in CookieList)
            {
                file = node.Tag.ToString();
                AllFilesList.Remove(node);
                if (File.Exists(file))
                {
                    try
                    {
                        File.Delete(file);
                    }
                    catch (Exception){}
                }
                tvlist.Nodes.Remove(node);
                lbtotal.Text = "Total Count: " + tvlist.Nodes.Count.ToString();
                System.Windows.Forms.Application.DoEvents();
            }
            CookieList.Clear();
            btnclearcookies.Enabled = false;
            if (cbfilterlist.Items.Contains("Cookies"))
            {
                cbfilterlist.Items.Remove("Cookies");
            }
            MessageBox.Show("Cookies Cleaned And Deleted!");
        }

        private void btnhistitem_Click(object sender, EventArgs e)
        {
            if (tvlist.SelectedNode == null)
            {
                return;
            }
            if (IsAddress(tvlist.SelectedNode.Text))
            {
                if (UrlList.Contains(tvlist.SelectedNode))
                {
                    UrlList.Remove(tvlist.SelectedNode);
                }
                if (AllFilesList.Contains(tvlist.SelectedNode))
                {
                    AllFilesList.Remove(tvlist.SelectedNode);
                }
                SolroRex.Properties.Settings.Default.URLHistory.Remove(tvlist.SelectedNode.Text);
                _main.cburl.Items.Remove(tvlist.SelectedNode.Text);
                tvlist.Nodes.Remove(tvlist.SelectedNode);
                System.Windows.Forms.Application.DoEvents();
                lbtotal.Text = "Total Count: " + tvlist.Nodes.Count.ToString();
            }
            else
            {
                // A file no longer on disk leaves the node and the lists unchanged.
                if (File.Exists(tvlist.SelectedNode.Tag.ToString()))
                {
                    // The node is taken out of every list in turn, because which category it came
                    // from is not recorded on the node.
                    if (AllFilesList.Contains(tvlist.SelectedNode))
                    {
                        AllFilesList.Remove(tvlist.SelectedNode);
                    }
                    if (CookieList.Contains(tvlist.SelectedNode))
                    {
                        CookieList.Remove(tvlist.SelectedNode);
                    }
                    if (UrlList.Contains(tvlist.SelectedNode))
                    {
                        UrlList.Remove(tvlist.SelectedNode);
                    }
                    if (TempFilesList.Contains(tvlist.SelectedNode))
                    {
                        TempFilesList.Remove(tvlist.SelectedNode);
                    }
                    // The node leaves the tree only when the delete succeeds; a file that cannot
                    // be deleted keeps its node visible and shows an error.
                    try
                    {
                        File.Delete(tvlist.SelectedNode.Tag.ToString());
                        tvlist.Nodes.Remove(tvlist.SelectedNode);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Error trying to delete the selected file!");
                    }
                    
                    lbtotal.Text = "Total Count: " + tvlist.Nodes.Count.ToString();
                }
            }
        }

        /// <summary>
        /// Same sequence as btnclearcookies_Click, applied to TempFilesList; failed deletes pass
        /// without a message.
        /// </summary>
        private void btncleartempfiles_Click(object sender, EventArgs e)
        {
            //Remove the nodes from treeview
            string file;
            foreach (TreeNode node in TempFilesList)
            {
                file = node.Tag.ToString();
                AllFilesList.Remove(node);
                if (File.Exists(file))
                {
                    try
                    {
                        File.Delete(file);
                    }
                    catch (Exception){}
                }
                tvlist.Nodes.Remove(node);
                lbtotal.Text = "Total Count: " + tvlist.Nodes.Count.ToString();
                System.Windows.Forms.Application.DoEvents();
            }
            TempFilesList.Clear();
            btncleartempfiles.Enabled = false;
            if (cbfilterlist.Items.Contains("TempFiles"))
            {
                cbfilterlist.Items.Remove("TempFiles");
            }
            MessageBox.Show("Temporary Files Cleaned!");
        }

        //Cookie worker methods
        private void BGCookieWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // No scanning happens off the UI thread: ReportProgress hands control to
            // BGCookieWorker_ProgressChanged, which BackgroundWorker raises on the thread that
            // started it, here the UI thread, so the scan can touch controls.
            BGCookieWorker.ReportProgress(0);
        }

        /// <summary>
        /// Scans the Cookies folder, matches the Clear All Cookies button and the Cookies filter
        /// entry to the result, then starts the temp scan.
        /// </summary>
        private void BGCookieWorker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            string path = Environment.GetFolderPath(Environment.SpecialFolder.Cookies);

            try
            {
                GetCookies(path);

                if(CookieList.Count>0)
                {
                    btnclearcookies.Enabled = true;
                    if (!cbfilterlist.Items.Contains("Cookies"))
                    {
                        cbfilterlist.Items.Add("Cookies");
                    }
                }
                else
                {
                    btnclearcookies.Enabled = false;
                    if (cbfilterlist.Items.Contains("Cookies"))
                    {
                        cbfilterlist.Items.Remove("Cookies");
                    }
                }
                tvlist.Focus();
                BGTempWorker.RunWorkerAsync();
            }
            catch (Exception)
            {
                // The temp scan is started on both paths, so a failed cookie scan does not stop
                // the chain.
                BGTempWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Selects the node on right click as well, since TreeView selects only on left click by
        /// itself; the context menu handlers read SelectedNode and rely on this.
        /// </summary>
        private void tvlist_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Right:
                    tvlist.SelectedNode = e.Node;
                    break;
                case MouseButtons.Left:
                    tvlist.SelectedNode = e.Node;
                    break;
            }
            
            // A node with empty text is not offered for deletion from the button.
            if (e.Node.Text != "")
            {
                btndelselected.Enabled = true;
            }
            else
            {
                btndelselected.Enabled = false;
            }
            // Shows the node's Tag, the full path or the address, in the main window's status
            // label.
            _main.lbstatus.Text = e.Node.Tag.ToString();
        }

        private void BGTempWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Like BGCookieWorker_DoWork, hands the scan to the ProgressChanged handler on the UI
            // thread.
            BGTempWorker.ReportProgress(0);
        }

        /// <summary>
        /// Last link of the chain: scans InternetCache, matches its button and filter entry to the
        /// result, and adds None so the full list can be restored. An exception skips the rest,
        /// adding None included; BGTempWorker_RunWorkerCompleted adds it afterwards.
        /// </summary>
        private void BGTempWorker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            string path = Environment.GetFolderPath(Environment.SpecialFolder.InternetCache);
            try
            {
                GetTempFiles(path);
                
                if(TempFilesList.Count>0)
                {
                    btncleartempfiles.Enabled = true;
                    if (!cbfilterlist.Items.Contains("TempFiles"))
                    {
                        cbfilterlist.Items.Add("TempFiles");
                    }
                }
                else
                {
                    btncleartempfiles.Enabled = false;
                    if (cbfilterlist.Items.Contains("TempFiles"))
                    {
                        cbfilterlist.Items.Remove("TempFiles");
                    }
                }

                if (!cbfilterlist.Items.Contains("None"))
                {
                    cbfilterlist.Items.Add("None");
                }
                tvlist.Focus();
            }
            catch (Exception){}
        }

        /// <summary>
        /// Address nodes open in a new browser tab through IbrowserManager.AddTab; file nodes open
        /// with their associated program through the shell, and any failure shows one message.
        /// </summary>
        private void tvlist_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                if (e.Node.Text != "")
                {
                    if (IsAddress(e.Node.Text))
                    {
                        frminvbrowser frmibrowser = new frminvbrowser(_main, null, null, null, null);
                        IbrowserManager.AddTab(_main.tc, frmibrowser, e.Node.Text);
                    }
                    else
                    {
                        System.Diagnostics.Process.Start(e.Node.Tag.ToString());
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Error trying to open the selected file!"); 
            }
        }

        // A history node whose text is a web address, as opposed to a file.
        private static bool IsAddress(string text)
        {
            return text.StartsWith("http://") || text.StartsWith("https://");
        }

        public static string ExtractDomainNameFromURL(string Url)
        {
            Uri MyUri = new Uri(Url);
            string Domain = MyUri.Host;
            return Domain;
        }

        //URL history worker methods

        private void BGHistWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Like the other workers, only hands over to the ProgressChanged handler.
            BGHistWorker.ReportProgress(0);
        }

        /// <summary>
        /// First link of the chain: adds one node per stored address, then starts BGCookieWorker.
        /// The node's Name is the address, so Nodes.ContainsKey skips an address already in the
        /// tree and UrlList gets no duplicate.
        /// </summary>
        private void BGHistWorker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            //List all the URLs already visited
            TreeNode tnode;
            foreach (string url in Properties.Settings.Default.URLHistory)
            {
                tnode = new TreeNode();

                tnode.Text = url;
                tnode.Name = url;
                tnode.Tag = url;
                tnode.ImageKey = "0";
                tnode.SelectedImageKey = "0";

                if (!tvlist.Nodes.ContainsKey(url))
                {
                    tvlist.BeginUpdate();
                    tvlist.Nodes.Add(tnode);
                    tvlist.EndUpdate();
                    lbtotal.Text = "Total Count: " + tvlist.Nodes.Count.ToString();
                    UrlList.Add(tnode);
                    AllFilesList.Add(tnode);
                }
                // Keeps the form responsive while a long history is listed.
                System.Windows.Forms.Application.DoEvents();
            }

            if (UrlList.Count > 0)
            {
                btnclearhist.Enabled = true;
                if (!cbfilterlist.Items.Contains("URLS"))
                {
                    cbfilterlist.Items.Add("URLS");
                }
            }
            else
            {
                btnclearhist.Enabled = false;
                if (cbfilterlist.Items.Contains("URLS"))
                {
                    cbfilterlist.Items.Remove("URLS");
                }
            }
            tvlist.Focus();
            // Starting the cookie scan here rather than in Load keeps the three scans running one
            // after another.
            BGCookieWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Returns focus to the tree after a choice so the keyboard acts on the list again.
        /// </summary>
        private void cbfilterlist_SelectionChangeCommitted(object sender, EventArgs e)
        {
            tvlist.Focus();
        }

        /// <summary>
        /// Rebuilds the tree from one stored list. Clearing the tree loses no nodes because the
        /// lists still hold them, and a node removed only from the tree would come back here, which
        /// is why every removal also updates the lists.
        /// </summary>
        private void cbfilterlist_SelectedIndexChanged(object sender, EventArgs e)
        {
            TreeNode node;
            // With nothing selected the tree is left as it is.
            if (cbfilterlist.SelectedItem == null)
            {
                return;
            }
            if (cbfilterlist.SelectedItem.ToString() == "Cookies")
            {
                tvlist.Nodes.Clear();
                foreach (object o in CookieList)
                {
                    node = (TreeNode)o;
                    tvlist.BeginUpdate();
                    tvlist.Nodes.Add(node);
                    System.Windows.Forms.Application.DoEvents();
                    tvlist.EndUpdate();
                }
            }
            else if (cbfilterlist.SelectedItem.ToString() == "URLS")
            {
                tvlist.Nodes.Clear();
                foreach (object o in UrlList)
                {
                    node = (TreeNode)o;
                    tvlist.BeginUpdate();
                    tvlist.Nodes.Add(node);
                    System.Windows.Forms.Application.DoEvents();
                    tvlist.EndUpdate();
                }
            }
            else if (cbfilterlist.SelectedItem.ToString() == "TempFiles")
            {
                tvlist.Nodes.Clear();
                foreach (object o in TempFilesList)
                {
                    node = (TreeNode)o;
                    tvlist.BeginUpdate();
                    tvlist.Nodes.Add(node);
                    System.Windows.Forms.Application.DoEvents();
                    tvlist.EndUpdate();
                }
            }
            else if (cbfilterlist.SelectedItem.ToString() == "None")
            {
                tvlist.Nodes.Clear();
                foreach (object o in AllFilesList)
                {
                    node = (TreeNode)o;
                    tvlist.BeginUpdate();
                    tvlist.Nodes.Add(node);
                    System.Windows.Forms.Application.DoEvents();
                    tvlist.EndUpdate();
                }
            }
        }

        /// <summary>
        /// Same logic as btnhistitem_Click without its null check: this menu item is enabled only
        /// when HistoryViewerCM_Opening finds a selected node with text.
        /// </summary>
        private void deleteSelectedItemTool_Click(object sender, EventArgs e)
        {
            if (IsAddress(tvlist.SelectedNode.Text))
            {
                if (UrlList.Contains(tvlist.SelectedNode))
                {
                    UrlList.Remove(tvlist.SelectedNode);
                }
                if (AllFilesList.Contains(tvlist.SelectedNode))
                {
                    AllFilesList.Remove(tvlist.SelectedNode);
                }
                SolroRex.Properties.Settings.Default.URLHistory.Remove(tvlist.SelectedNode.Text);
                _main.cburl.Items.Remove(tvlist.SelectedNode.Text);
                tvlist.Nodes.Remove(tvlist.SelectedNode);
                lbtotal.Text = "Total Count: " + tvlist.Nodes.Count.ToString();
            }
            else
            {
                if (File.Exists(tvlist.SelectedNode.Tag.ToString()))
                {
                    if (AllFilesList.Contains(tvlist.SelectedNode))
                    {
                        AllFilesList.Remove(tvlist.SelectedNode);
                    }
                    if (CookieList.Contains(tvlist.SelectedNode))
                    {
                        CookieList.Remove(tvlist.SelectedNode);
                    }
                    if (UrlList.Contains(tvlist.SelectedNode))
                    {
                        UrlList.Remove(tvlist.SelectedNode);
                    }
                    if (TempFilesList.Contains(tvlist.SelectedNode))
                    {
                        TempFilesList.Remove(tvlist.SelectedNode);
                    }
                    try
                    {
                        File.Delete(tvlist.SelectedNode.Tag.ToString());
                        tvlist.Nodes.Remove(tvlist.SelectedNode);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Error trying to delete the selected file!");
                    }
                    lbtotal.Text = "Total Count: " + tvlist.Nodes.Count.ToString();
                }
            }
        }

        /// <summary>
        /// Runs before the menu shows, so the check sees the selection that tvlist_NodeMouseClick
        /// set for the right-clicked node.
        /// </summary>
        private void HistoryViewerCM_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tvlist.SelectedNode != null && tvlist.SelectedNode.Text != "")
            {
                deleteSelectedItemTool.Enabled = true;
            }
            else
            {
                deleteSelectedItemTool.Enabled = false;
            }
        }

        /// <summary>
        /// Requests cancellation of any worker still running, clears the image list including each
        /// file icon added by the scans, and resets the opened flag set in Load. Exceptions are
        /// caught so an error here does not stop the form from closing.
        /// </summary>
        private void HistoryViewer_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (BGTempWorker.IsBusy)
                {
                    BGTempWorker.CancelAsync();
                }
                if (BGCookieWorker.IsBusy)
                {
                    BGCookieWorker.CancelAsync();
                }
                if (BGHistWorker.IsBusy)
                {
                    BGHistWorker.CancelAsync();
                }
                imageList.Images.Clear();
                Properties.Settings.Default.ZalsaTroHistoryOpened = false;
            }
            catch (Exception){}
        }

        /// <summary>
        /// Runs after BGCookieWorker_ProgressChanged and repeats its check, so the button and
        /// filter entry match CookieList even when the scan threw before reaching that check.
        /// </summary>
        private void BGCookieWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if(CookieList.Count>0)
                {
                    btnclearcookies.Enabled = true;
                    if (!cbfilterlist.Items.Contains("Cookies"))
                    {
                        cbfilterlist.Items.Add("Cookies");
                    }
                }
                else
                {
                    btnclearcookies.Enabled = false;
                    if (cbfilterlist.Items.Contains("Cookies"))
                    {
                        cbfilterlist.Items.Remove("Cookies");
                    }
                }
                tvlist.Focus();
        }

        /// <summary>
        /// Same check for temp files; it also makes sure None is offered when the progress handler
        /// stopped on an exception.
        /// </summary>
        private void BGTempWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (TempFilesList.Count > 0)
            {
                btncleartempfiles.Enabled = true;
                if (!cbfilterlist.Items.Contains("TempFiles"))
                {
                    cbfilterlist.Items.Add("TempFiles");
                }
            }
            else
            {
                btncleartempfiles.Enabled = false;
                if (cbfilterlist.Items.Contains("TempFiles"))
                {
                    cbfilterlist.Items.Remove("TempFiles");
                }
            }

            if (!cbfilterlist.Items.Contains("None"))
            {
                cbfilterlist.Items.Add("None");
            }
            tvlist.Focus();
        }

        /// <summary>
        /// Same check for addresses, run once the history pass has finished.
        /// </summary>
        private void BGHistWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (UrlList.Count > 0)
            {
                btnclearhist.Enabled = true;
                if (!cbfilterlist.Items.Contains("URLS"))
                {
                    cbfilterlist.Items.Add("URLS");
                }
            }
            else
            {
                btnclearhist.Enabled = false;
                if (cbfilterlist.Items.Contains("URLS"))
                {
                    cbfilterlist.Items.Remove("URLS");
                }
            }
            tvlist.Focus();
        }

        /// <summary>
        /// Menu form of the double-click: the same address-or-file choice, applied to the selected
        /// node.
        /// </summary>
        private void openSelectedItemTool_Click(object sender, EventArgs e)
        {
            try
            {
                if (tvlist.SelectedNode.Text != "")
                {
                    if (IsAddress(tvlist.SelectedNode.Text))
                    {
                        frminvbrowser frmibrowser = new frminvbrowser(_main, null, null, null, null);
                        IbrowserManager.AddTab(_main.tc, frmibrowser, tvlist.SelectedNode.Text);
                    }
                    else
                    {
                        System.Diagnostics.Process.Start(tvlist.SelectedNode.Tag.ToString());
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Error trying to open the selected file!");
            }
        }

        /// <summary>
        /// Opens a file node's path as notepad's argument; for an address node the item does
        /// nothing.
        /// </summary>
        private void editSelectedItemTool_Click(object sender, EventArgs e)
        {
            try
            {
                if (tvlist.SelectedNode.Text != "")
                {
                    if (IsAddress(tvlist.SelectedNode.Text))
                    {
                        
                    }
                    else
                    {
                        System.Diagnostics.Process.Start("notepad.exe", tvlist.SelectedNode.Tag.ToString());
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Error trying to open the selected file!");
            }
        }
    }
}
