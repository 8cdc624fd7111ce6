/*
 * Lets the user view and prune the stored URL history and choose a weekday on which it is cleared,
 * or "Never". Load copies the saved day into cbday and the saved URLs into tvurls. Each removal
 * then deletes a URL from three places together: the settings list, the main browser's cburl items
 * and the tree. Closing writes the chosen day back to the settings, and
 * ZalsaTroHistorySettingsOpened is set true on load and false on closing, so it marks while the
 * dialog is open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolroRex
{
    public partial class HistorySettings : Form
    {
        /// <summary>
        /// Main browser window whose cburl drop-down mirrors the history, so removals here keep it
        /// in step.
        /// </summary>
        Ibrowser _main;
        public HistorySettings(Ibrowser frmMain)
        {
            _main = frmMain;
            InitializeComponent();
        }

        private void HistorySettings_Load(object sender, EventArgs e)
        {
            Properties.Settings.Default.ZalsaTroHistorySettingsOpened = true;
            // Only the seven day names and "Never" select an item; any other stored value leaves
            // cbday with no selection.
            if (Properties.Settings.Default.ZalsaTroHistoryDayClearing == "Never")
            {
                cbday.SelectedItem = "Never";
            }
            else if (Properties.Settings.Default.ZalsaTroHistoryDayClearing == "Monday")
            {
                cbday.SelectedItem = "Monday";
            }
            else if (Properties.Settings.Default.ZalsaTroHistoryDayClearing == "Tuesday")
            {
                cbday.SelectedItem = "Tuesday";
            }
            else if (Properties.Settings.Default.ZalsaTroHistoryDayClearing == "Wednesday")
            {
                cbday.SelectedItem = "Wednesday";
            }
            else if (Properties.Settings.Default.ZalsaTroHistoryDayClearing == "Thursday")
            {
                cbday.SelectedItem = "Thursday";
            }
            else if (Properties.Settings.Default.ZalsaTroHistoryDayClearing == "Friday")
            {
                cbday.SelectedItem = "Friday";
            }
            else if (Properties.Settings.Default.ZalsaTroHistoryDayClearing == "Saturday")
            {
                cbday.SelectedItem = "Saturday";
            }
            else if (Properties.Settings.Default.ZalsaTroHistoryDayClearing == "Sunday")
            {
                cbday.SelectedItem = "Sunday";
            }
            
            // A TreeView node's Name is its lookup key, so setting Name to the URL lets
            // ContainsKey drop repeated history entries; e.g. two stored copies of the same URL
            // give one node.
            foreach (string x in Properties.Settings.Default.URLHistory)
            {   
                TreeNode tn = new TreeNode();
                tn.Text = x;
                tn.Name = x;
                tn.Tag = x;
                tn.ImageKey = "0";
                tn.SelectedImageKey = "0";
                if (!tvurls.Nodes.ContainsKey(x))
                {
                    tvurls.BeginUpdate();
                    tvurls.Nodes.Add(tn);
                    tvurls.EndUpdate();
                }
                // Lets the window process pending messages between entries while a long history is
                // being added.
                Application.DoEvents();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tvurls_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    tvurls.SelectedNode = e.Node;
                    break;

                // Selecting on right click too makes the context menu's Remove Selected URL act on
                // the node under the pointer rather than on an earlier selection.
                case MouseButtons.Right:
                    tvurls.SelectedNode = e.Node;
                    break;
            }
        }

        private void tvurls_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                // Nodes with empty text are ignored; any failure while removing from the three
                // stores is reported in a message box instead of propagating.
                if (e.Node.Text != "")
                {
                    Properties.Settings.Default.URLHistory.Remove(e.Node.Text);
                    _main.cburl.Items.Remove(e.Node.Text);
                    tvurls.Nodes.Remove(e.Node);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("There was an error trying to remove the current URL!");
            }
        }

        private void HistorySettings_FormClosing(object sender, FormClosingEventArgs e)
        {
            Properties.Settings.Default.ZalsaTroHistorySettingsOpened = false;
            // Each branch stores the same string the combo shows, so the value round-trips with
            // the checks in HistorySettings_Load.
            if (cbday.SelectedItem.ToString() == "Never")
            {
                Properties.Settings.Default.ZalsaTroHistoryDayClearing = "Never";
            }
            else if (cbday.SelectedItem.ToString() == "Monday")
            {
                Properties.Settings.Default.ZalsaTroHistoryDayClearing = "Monday";
            }
            else if (cbday.SelectedItem.ToString() == "Tuesday")
            {
                Properties.Settings.Default.ZalsaTroHistoryDayClearing = "Tuesday";
            }
            else if (cbday.SelectedItem.ToString() == "Wednesday")
            {
                Properties.Settings.Default.ZalsaTroHistoryDayClearing = "Wednesday";
            }
            else if (cbday.SelectedItem.ToString() == "Thursday")
            {
                Properties.Settings.Default.ZalsaTroHistoryDayClearing = "Thursday";
            }
            else if (cbday.SelectedItem.ToString() == "Friday")
            {
                Properties.Settings.Default.ZalsaTroHistoryDayClearing = "Friday";
            }
            else if (cbday.SelectedItem.ToString() == "Saturday")
            {
                Properties.Settings.Default.ZalsaTroHistoryDayClearing = "Saturday";
            }
            else if (cbday.SelectedItem.ToString() == "Sunday")
            {
                Properties.Settings.Default.ZalsaTroHistoryDayClearing = "Sunday";
            }
        }

        private void removeSelectedURLTool_Click(object sender, EventArgs e)
        {
            // Removes by the node's text, the same string that was loaded from URLHistory, so all
            // three stores drop the same entry; HistoryCM_Opening enables this item only when a
            // node with text is selected.
            Properties.Settings.Default.URLHistory.Remove(tvurls.SelectedNode.Text);
            _main.cburl.Items.Remove(tvurls.SelectedNode.Text);
            tvurls.Nodes.Remove(tvurls.SelectedNode);
        }

        private void removeAllTool_Click(object sender, EventArgs e)
        {
            // Empties the stored history, the main window's URL list and the tree together.
            Properties.Settings.Default.URLHistory.Clear();
            _main.cburl.Items.Clear();
            tvurls.Nodes.Clear();
        }

        private void HistoryCM_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                // With no node selected, SelectedNode is null, this access throws, and the catch
                // below disables Remove Selected URL.
                if (tvurls.SelectedNode.Text != "")
                {
                    removeSelectedURLTool.Enabled = true;
                }
                else
                {
                    removeSelectedURLTool.Enabled = false;
                }
                // Remove All is offered only when the tree has at least one node.
                if (tvurls.Nodes.Count > 0)
                {
                    removeAllTool.Enabled = true;
                }
                else
                {
                    removeAllTool.Enabled = false;
                }

            }
            catch (Exception)
            {
                removeSelectedURLTool.Enabled = false;
            }
        }


    }
}
