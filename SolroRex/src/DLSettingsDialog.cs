/*
 * Lets the user turn on shutting the computer down after downloads finish and choose between
 * shutdown and restart. The checkbox enables the choice list. The form's closing handler writes
 * the result into Settings.Default.
 */
using System;
using System.Windows.Forms;

namespace SolroRex
{
    public partial class DLSettingsDialog : Form
    {
        public DLSettingsDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting Checked to true raises CheckedChanged, which enables the list and selects its
        /// first item; the stored choice is then selected. The false branch causes no change from
        /// the default, so the list stays disabled as the designer set it.
        /// </summary>
        private void DLSettingsDialog_Load(object sender, EventArgs e)
        {
            if (SolroRex.Properties.Settings.Default.AutoShutdownFeature == true)
            {
                chkautoshutdown.Checked = true;
                cbshutdowntype.SelectedIndex = SolroRex.Properties.Settings.Default.RestartWindows ? 1 : 0;
            }
            else
            {
                chkautoshutdown.Checked = false;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs on every close, not only on OK, so the current state is always written.
        /// </summary>
        private void DLSettingsDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (chkautoshutdown.Checked == true)
            {
                SolroRex.Properties.Settings.Default.AutoShutdownFeature = true;

                // Checking the box always selects index 0, so an item is selected whenever this
                // branch runs.
                if (cbshutdowntype.SelectedItem.ToString() == "Shutdown Windows")
                {
                    SolroRex.Properties.Settings.Default.ShutdownWindows = true;
                    SolroRex.Properties.Settings.Default.RestartWindows = false;
                }
                else if (cbshutdowntype.SelectedItem.ToString() == "Restart Windows")
                {
                    SolroRex.Properties.Settings.Default.ShutdownWindows = false;
                    SolroRex.Properties.Settings.Default.RestartWindows = true;
                }
                else
                {
                    SolroRex.Properties.Settings.Default.ShutdownWindows = false;
                    SolroRex.Properties.Settings.Default.RestartWindows = false;
                }
            }
            else
            {
                // ShutdownWindows and RestartWindows keep whatever values they held before.
                SolroRex.Properties.Settings.Default.AutoShutdownFeature = false;
            }
        }

        private void chkautoshutdown_CheckedChanged(object sender, EventArgs e)
        {
            if (chkautoshutdown.Checked == true)
            {
                cbshutdowntype.Enabled = true;
                // Resets to "Shutdown Windows" on every check; Load then selects the stored choice.
                cbshutdowntype.SelectedIndex = 0; 
            }
            else
            {
                cbshutdowntype.Enabled = false;
                cbshutdowntype.SelectedIndex = -1;
            }
        }
    }
}
