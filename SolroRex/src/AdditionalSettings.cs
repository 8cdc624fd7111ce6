/*
 * A settings dialog that edits values stored in Properties.Settings.Default: the popup blocker
 * mode, a list of sites allowed past the blocker, and toggles for the download manager, music and
 * history. Load copies the stored values into the controls. FormClosing copies them back and shows
 * or hides the main window's media player and music menu through the Ibrowser reference. The
 * SettingsDispose flag decides what closing does: when it is false, the close is cancelled and the
 * form is only hidden, so the same instance can be shown again. When it is true at close time, the
 * form really closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SolroRex
{
    public class AdditionalSettings : Form
    {
        /// <summary>
        /// The main browser window given to the constructor; it is only used on close, to set the
        /// visibility of its mediaplayer and MusicMenu.
        /// </summary>
        Ibrowser _main;
        private System.Windows.Forms.CheckBox chkzalsatrohist;
        private System.Windows.Forms.CheckBox chkmusic;
        private System.Windows.Forms.CheckBox chkdlmanager;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtsite;
        private System.Windows.Forms.GroupBox gb;
        private System.Windows.Forms.RadioButton radiodisabled;
        private System.Windows.Forms.RadioButton radioenabled;
        private System.Windows.Forms.Button btnaddurl;
        /// <summary>
        /// Its items are what gets written back into UnblockedSites on close, so any entry added or
        /// removed here becomes the stored list.
        /// </summary>
        internal System.Windows.Forms.ListBox lbsites;
        private System.Windows.Forms.Button btnclose;
        private System.ComponentModel.IContainer components = null;

        public AdditionalSettings(Ibrowser frmMain)
        {
            InitializeComponent();
            _main = frmMain;         
        }

        private void AdditionalSettings_Load(object sender, EventArgs e)
        {
            // Clearing the flag makes a later close hide the form instead of ending it, unless the
            // flag is set true again before closing.
            Properties.Settings.Default.SettingsDispose = false;

            // Guards against a missing collection so that the loop below and the Clear calls in
            // FormClosing have a list to work on.
            if (Properties.Settings.Default.UnblockedSites == null)
            {
                Properties.Settings.Default.UnblockedSites = new System.Collections.Specialized.StringCollection();
            }

            if (Properties.Settings.Default.PopupBlocker == true)
            {
                radioenabled.Checked = true;
            }
            else
            {
                radiodisabled.Checked = true;
            }

            if (Properties.Settings.Default.UseDLM)
            {
                chkdlmanager.Checked = true;
            }
            else
            {
                chkdlmanager.Checked = false;
            }

            if (Properties.Settings.Default.ZalsaTroHistory)
            {
                chkzalsatrohist.Checked = true;
            }
            else
            {
                chkzalsatrohist.Checked = false;
            }

            if (Properties.Settings.Default.UseMusic)
            {
                chkmusic.Checked = true;
            }
            else
            {
                chkmusic.Checked = false;
            }

            // The Contains check drops repeated entries, so a stored list of "a.com", "a.com"
            // shows a single row.
            foreach (string site in Properties.Settings.Default.UnblockedSites)
            {
                if (!lbsites.Items.Contains(site))
                {
                    lbsites.Items.Add(site);
                }
            }

            // The list stays disabled while it is empty; btnaddurl_Click enables it again once a
            // site is added.
            if (lbsites.Items.Count > 0)
            {
                this.lbsites.Enabled = true;
            }
            else
            {
                this.lbsites.Enabled = false;
            }
        }
        private void AdditionalSettings_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Properties.Settings.Default.SettingsDispose == true)
            {
                Properties.Settings.Default.SettingsDispose = false;

                // Clearing and then re-adding makes the stored list match the ListBox exactly, in
                // the same order, with removed entries gone and duplicates skipped.
                Properties.Settings.Default.UnblockedSites.Clear();

                foreach (object item in this.lbsites.Items)
                {
                    string storedstring = (string)item;

                    if (!Properties.Settings.Default.UnblockedSites.Contains(storedstring))
                    {
                        Properties.Settings.Default.UnblockedSites.Add(storedstring);
                    }
                }

                if (chkdlmanager.Checked)
                {
                    Properties.Settings.Default.UseDLM = true;
                }
                else
                {
                    Properties.Settings.Default.UseDLM = false;
                }

                if (chkzalsatrohist.Checked)
                {
                    Properties.Settings.Default.ZalsaTroHistory = true;
                }
                else
                {
                    Properties.Settings.Default.ZalsaTroHistory = false;
                }

                if (chkmusic.Checked)
                {
                    Properties.Settings.Default.UseMusic = true;
                    _main.mediaplayer.Visible = true;
                    _main.MusicMenu.Visible = true;
                }
                else
                {
                    Properties.Settings.Default.UseMusic = false;
                    _main.mediaplayer.Visible = false;
                    _main.MusicMenu.Visible = false;
                }

                // If neither radio button is checked, PopupBlocker keeps its previous value; Load
                // always checks one of them.
                if (radiodisabled.Checked)
                {
                    Properties.Settings.Default.PopupBlocker = false;
                }
                else if (radioenabled.Checked)
                {
                    Properties.Settings.Default.PopupBlocker = true;
                }
            }

            else
            { 
                // This branch writes the same values as the one above, and then cancels the close.
                Properties.Settings.Default.UnblockedSites.Clear();

                foreach (object item in this.lbsites.Items)
                {
                    string storedstring = (string)item;

                    if (!Properties.Settings.Default.UnblockedSites.Contains(storedstring))
                    {
                        Properties.Settings.Default.UnblockedSites.Add(storedstring);
                    }
                }

                if (chkdlmanager.Checked)
                {
                    Properties.Settings.Default.UseDLM = true;
                }
                else
                {
                    Properties.Settings.Default.UseDLM = false;
                }

                if (chkzalsatrohist.Checked)
                {
                    Properties.Settings.Default.ZalsaTroHistory = true;
                }
                else
                {
                    Properties.Settings.Default.ZalsaTroHistory = false;
                }

                if (chkmusic.Checked)
                {
                    Properties.Settings.Default.UseMusic = true;
                    _main.mediaplayer.Visible = true;
                    _main.MusicMenu.Visible = true;
                }
                else
                {
                    Properties.Settings.Default.UseMusic = false;
                    _main.mediaplayer.Visible = false;
                    _main.MusicMenu.Visible = false;
                }

                if (radiodisabled.Checked)
                {
                    Properties.Settings.Default.PopupBlocker = false;
                }
                else if (radioenabled.Checked)
                {
                    Properties.Settings.Default.PopupBlocker = true;
                }

                // Cancelling and hiding keeps the instance and its controls alive. The Load event
                // fires only before the first showing, so when the form is shown again the
                // controls keep their current state and are not reloaded from settings.
                e.Cancel = true;
                this.Hide();
            }
        }

        private void txtsite_Click(object sender, EventArgs e)
        {
            // Only the exact placeholder set in InitializeComponent is cleared; any text the user
            // typed is left alone. Clearing it fires TextChanged, which disables the add button.
            if (txtsite.Text == "Enter a site allowed to bypass popup blocker...")
            {
                txtsite.Text = "";
            }
        }

        private void btnaddurl_Click(object sender, EventArgs e)
        {
            if (txtsite.Text != "")
            {
                // ListBox.Items.Contains compares the strings exactly, so "A.com" and "a.com" are
                // both added as separate entries.
                if (!lbsites.Items.Contains(txtsite.Text))
                {
                    lbsites.Items.Add(txtsite.Text);
                }
                txtsite.Text = "";
                if (lbsites.Items.Count > 0)
                {
                    this.lbsites.Enabled = true;
                }
                else
                {
                    this.lbsites.Enabled = false;
                }
            }
            else
            {
                MessageBox.Show("Make sure you type a URL first before clicking this button!");
            }
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The add button is enabled for any non-empty text, including text that is only spaces;
        /// for example "  " enables it and can be added as a site.
        /// </summary>
        private void txtsite_TextChanged(object sender, EventArgs e)
        {
            if (txtsite.Text != "")
            {
                this.btnaddurl.Enabled = true;
            }
            else
            {
                this.btnaddurl.Enabled = false;
            }
        }

        private void lbsites_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking an empty area leaves SelectedItem null, and ToString then throws;
            // the empty catch turns that into no action.
            try
            {
                if (this.lbsites.SelectedItem.ToString() != "")
                {
                    this.lbsites.Items.Remove(this.lbsites.SelectedItem);
                }
            }
            catch (Exception) { }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the event handlers. txtsite starts with the placeholder
        /// string that txtsite_Click checks for, and btnaddurl starts disabled until the text
        /// changes.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdditionalSettings));
            this.chkzalsatrohist = new System.Windows.Forms.CheckBox();
            this.chkmusic = new System.Windows.Forms.CheckBox();
            this.chkdlmanager = new System.Windows.Forms.CheckBox();
            this.lbsites = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtsite = new System.Windows.Forms.TextBox();
            this.gb = new System.Windows.Forms.GroupBox();
            this.radiodisabled = new System.Windows.Forms.RadioButton();
            this.radioenabled = new System.Windows.Forms.RadioButton();
            this.btnaddurl = new System.Windows.Forms.Button();
            this.btnclose = new System.Windows.Forms.Button();
            this.gb.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkzalsatrohist
            // 
            this.chkzalsatrohist.AutoSize = true;
            this.chkzalsatrohist.Location = new System.Drawing.Point(248, 26);
            this.chkzalsatrohist.Name = "chkzalsatrohist";
            this.chkzalsatrohist.Size = new System.Drawing.Size(107, 17);
            this.chkzalsatrohist.TabIndex = 5;
            this.chkzalsatrohist.Text = "ZalsaTro History";
            this.chkzalsatrohist.UseVisualStyleBackColor = true;
            // 
            // chkmusic
            // 
            this.chkmusic.AutoSize = true;
            this.chkmusic.Location = new System.Drawing.Point(158, 26);
            this.chkmusic.Name = "chkmusic";
            this.chkmusic.Size = new System.Drawing.Size(54, 17);
            this.chkmusic.TabIndex = 4;
            this.chkmusic.Text = "Music";
            this.chkmusic.UseVisualStyleBackColor = true;
            // 
            // chkdlmanager
            // 
            this.chkdlmanager.AutoSize = true;
            this.chkdlmanager.Location = new System.Drawing.Point(12, 26);
            this.chkdlmanager.Name = "chkdlmanager";
            this.chkdlmanager.Size = new System.Drawing.Size(119, 17);
            this.chkdlmanager.TabIndex = 3;
            this.chkdlmanager.Text = "Download Manager";
            this.chkdlmanager.UseVisualStyleBackColor = true;
            // 
            // lbsites
            // 
            this.lbsites.FormattingEnabled = true;
            this.lbsites.Location = new System.Drawing.Point(12, 78);
            this.lbsites.Name = "lbsites";
            this.lbsites.Size = new System.Drawing.Size(343, 186);
            this.lbsites.TabIndex = 6;
            this.lbsites.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lbsites_MouseDoubleClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(9, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(148, 16);
            this.label1.TabIndex = 7;
            this.label1.Text = "Popup Blocker Settings";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 282);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Add URL:";
            // 
            // txtsite
            // 
            this.txtsite.Location = new System.Drawing.Point(69, 280);
            this.txtsite.Name = "txtsite";
            this.txtsite.Size = new System.Drawing.Size(286, 20);
            this.txtsite.TabIndex = 0;
            this.txtsite.Text = "Enter a site allowed to bypass popup blocker...";
            this.txtsite.Click += new System.EventHandler(this.txtsite_Click);
            this.txtsite.TextChanged += new System.EventHandler(this.txtsite_TextChanged);
            // 
            // gb
            // 
            this.gb.Controls.Add(this.radiodisabled);
            this.gb.Controls.Add(this.radioenabled);
            this.gb.Location = new System.Drawing.Point(12, 309);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(177, 56);
            this.gb.TabIndex = 10;
            this.gb.TabStop = false;
            this.gb.Text = "Popup Blocker Mode";
            // 
            // radiodisabled
            // 
            this.radiodisabled.AutoSize = true;
            this.radiodisabled.Location = new System.Drawing.Point(103, 24);
            this.radiodisabled.Name = "radiodisabled";
            this.radiodisabled.Size = new System.Drawing.Size(66, 17);
            this.radiodisabled.TabIndex = 1;
            this.radiodisabled.Text = "Disabled";
            this.radiodisabled.UseVisualStyleBackColor = true;
            // 
            // radioenabled
            // 
            this.radioenabled.AutoSize = true;
            this.radioenabled.Location = new System.Drawing.Point(11, 24);
            this.radioenabled.Name = "radioenabled";
            this.radioenabled.Size = new System.Drawing.Size(64, 17);
            this.radioenabled.TabIndex = 0;
            this.radioenabled.Text = "Enabled";
            this.radioenabled.UseVisualStyleBackColor = true;
            // 
            // btnaddurl
            // 
            this.btnaddurl.Enabled = false;
            this.btnaddurl.Location = new System.Drawing.Point(248, 309);
            this.btnaddurl.Name = "btnaddurl";
            this.btnaddurl.Size = new System.Drawing.Size(107, 23);
            this.btnaddurl.TabIndex = 11;
            this.btnaddurl.Text = "Add URL";
            this.btnaddurl.UseVisualStyleBackColor = true;
            this.btnaddurl.Click += new System.EventHandler(this.btnaddurl_Click);
            // 
            // btnclose
            // 
            this.btnclose.Location = new System.Drawing.Point(248, 342);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(107, 23);
            this.btnclose.TabIndex = 12;
            this.btnclose.Text = "Close";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // AdditionalSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(367, 375);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.btnaddurl);
            this.Controls.Add(this.gb);
            this.Controls.Add(this.txtsite);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbsites);
            this.Controls.Add(this.chkzalsatrohist);
            this.Controls.Add(this.chkmusic);
            this.Controls.Add(this.chkdlmanager);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "AdditionalSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SolroRex - Additional Settings";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AdditionalSettings_FormClosing);
            this.Load += new System.EventHandler(this.AdditionalSettings_Load);
            this.gb.ResumeLayout(false);
            this.gb.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
