/*
 * Presents the start-page choice as a three-item list and two address boxes, and writes the choice
 * straight into the BlankPage, CustomPage and LastVisitedPage flags of Settings.Default. Load
 * reads those flags to set the starting state. Each user pick then rewrites all three flags so
 * that exactly one is true. It also locks or unlocks the boxes and swaps their text. The two
 * private string fields keep the custom addresses while another mode fills the boxes, so switching
 * back to Custom brings them back. Closing stores the custom addresses in HomePage1 and HomePage2.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolroRex
{
    public partial class HomePageSettings : Form
    {
        public HomePageSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The flags are already written to Settings.Default as each choice is made, so OK only
        /// closes the form.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Checks the flags in the order Blank, LastVisited, Custom and uses the first that is
        /// true; if none is true, the list keeps no selection and the boxes keep their designer
        /// state.
        /// </summary>
        private void HomePageSettings_Load(object sender, EventArgs e)
        {
            if (SolroRex.Properties.Settings.Default.BlankPage)
            {
                showingCustomPages = false;
                cbsettings.SelectedIndex = 0;
                txturl1.ReadOnly = true;
                txturl2.ReadOnly = true;
                txturl1.Text = "about:blank";
                txturl2.Text = "";
            }
            else if (SolroRex.Properties.Settings.Default.LastVisitedPage)
            {
                showingCustomPages = false;
                cbsettings.SelectedIndex = 2;
                txturl1.ReadOnly = true;
                txturl2.ReadOnly = true;
                txturl1.Text = SolroRex.Properties.Settings.Default.LastVisited;
                txturl2.Text = "";
            }
            else if (SolroRex.Properties.Settings.Default.CustomPage)
            {
                showingCustomPages = true;
                cbsettings.SelectedIndex = 1;
                txturl1.ReadOnly = false;
                txturl2.ReadOnly = false;
                txturl1.Text = SolroRex.Properties.Settings.Default.HomePage1;
                txturl2.Text = SolroRex.Properties.Settings.Default.HomePage2;
            }
        }

        private void HomePageSettings_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (showingCustomPages)
            {
                SolroRex.Properties.Settings.Default.HomePage1 = txturl1.Text;
                SolroRex.Properties.Settings.Default.HomePage2 = txturl2.Text;
            }
        }

        /// <summary>
        /// Starts with the stored custom addresses, so choosing Custom before any custom text has
        /// been cached shows them.
        /// </summary>
        private string homepage1 = SolroRex.Properties.Settings.Default.HomePage1;
        private string homepage2 = SolroRex.Properties.Settings.Default.HomePage2;
        /// <summary>
        /// True only while the boxes show custom addresses, so that "about:blank" or a last-visited
        /// address is never cached as a custom page.
        /// </summary>
        private bool showingCustomPages = false;
        
        /// <summary>
        /// SelectionChangeCommitted is raised for user picks only, so the SelectedIndex assignments
        /// in Load do not run this handler or rewrite the flags.
        /// </summary>
        private void cbsettings_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The indices follow the sorted item order: "Blank Page" 0, "Custom Page" 1, "Last
            // Visited Page" 2.
            if (cbsettings.SelectedIndex == 1) //homepage
            {
                SolroRex.Properties.Settings.Default.CustomPage = true;
                SolroRex.Properties.Settings.Default.BlankPage = false;
                SolroRex.Properties.Settings.Default.LastVisitedPage = false;

                txturl1.ReadOnly = false;
                txturl2.ReadOnly = false;
                txturl1.Text = homepage1;
                txturl2.Text = homepage2;
                showingCustomPages = true;
            }
            else if (cbsettings.SelectedIndex == 0) //Blank
            {
                // For example, if the user types two addresses under Custom and then picks Blank,
                // both are saved here, and picking Custom again puts them back.
                if (showingCustomPages)
                {
                    homepage1 = txturl1.Text;
                    homepage2 = txturl2.Text;
                }

                SolroRex.Properties.Settings.Default.CustomPage = false;
                SolroRex.Properties.Settings.Default.BlankPage = true;
                SolroRex.Properties.Settings.Default.LastVisitedPage = false;

                txturl1.Text = "about:blank";
                txturl2.Text = "";
                txturl1.ReadOnly = true;
                txturl2.ReadOnly = true;
                showingCustomPages = false;
            }

            else if (cbsettings.SelectedIndex == 2) //Last Visited
            {
                if (showingCustomPages)
                {
                    homepage1 = txturl1.Text;
                    homepage2 = txturl2.Text;
                }

                // If no page has been visited, the boxes keep their previous text and HomePage1 is
                // left as it was.
                if (SolroRex.Properties.Settings.Default.LastVisited != "")
                {
                    // Overwrites the stored first custom address with the last visited page.
                    SolroRex.Properties.Settings.Default.HomePage1 = SolroRex.Properties.Settings.Default.LastVisited;
                    txturl1.Text = SolroRex.Properties.Settings.Default.LastVisited;
                    txturl2.Text = "";
                }

                SolroRex.Properties.Settings.Default.CustomPage = false;
                SolroRex.Properties.Settings.Default.BlankPage = false;
                SolroRex.Properties.Settings.Default.LastVisitedPage = true;

                txturl1.ReadOnly = true;
                txturl2.ReadOnly = true;
                showingCustomPages = false;
            }
        }
    }
}
