/*
 * Spell-checks the rich text box: the button handler splits its text on whitespace, asks a
 * Word.SpellCheck instance about each piece, counts failures and fills the list with distinct
 * suggestions. Double-clicking a suggestion then writes it over the current selection in the text
 * box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SolroRex
{
    public class SpellCheck : Form
    {
        private Button btncheckspell;
        private Label lbwords;
        private SplitContainer sc;
        private ListBox lbsuggestions;
        private RichTextBox txtwords;

        private IContainer components = null;

        public SpellCheck()
        {
            InitializeComponent();
        }

        private void SpellCheck_Load(object sender, EventArgs e)
        {
            lbwords.Text = string.Empty;
            txtwords.BackColor = Color.FromArgb(130, 170, 206);
        }

        private void btncheckspell_Click(object sender, EventArgs e)
        {
            int badWord = 0;
            lbsuggestions.Items.Clear();
            lbwords.Text = "Please Wait...";

            // Only whitespace separates words, so punctuation stays attached and "word," is
            // checked exactly as typed.
            string[] words = txtwords.Text.Split(new char[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            Word.SpellCheck words_chk = new Word.SpellCheck();
            foreach (string wrd in words)
            {
                if (words_chk.CheckSpelling(wrd) == false)
                {
                    // Each failing occurrence counts separately, so a word misspelled three times
                    // adds 3 to the total.
                    badWord++;
                    foreach (string wrd2 in words_chk.GetSpellingSuggestions(wrd))
                    {
                        // Suggestions shared by several bad words are listed only once.
                        if (!lbsuggestions.Items.Contains(wrd2))
                        {
                            lbsuggestions.BeginUpdate();
                            lbsuggestions.Items.Add(wrd2);
                            lbsuggestions.EndUpdate();
                        }
                    }
                }
            }
            lbwords.Text = "Spell checking completed! There was a total of " + badWord.ToString() + " errors.";
        }

        private void lbsuggestions_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (lbsuggestions.SelectedItem != null && lbsuggestions.SelectedItem.ToString() != string.Empty)
            {
                // Nothing is replaced unless text is selected; HideSelection is false on the box,
                // so the selection stays visible while the list has focus.
                if (txtwords.SelectedText != string.Empty)
                {
                    txtwords.SelectedText = lbsuggestions.SelectedItem.ToString();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components may still be null here, so only a created container is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SpellCheck));
            this.btncheckspell = new System.Windows.Forms.Button();
            this.lbwords = new System.Windows.Forms.Label();
            this.sc = new System.Windows.Forms.SplitContainer();
            this.txtwords = new System.Windows.Forms.RichTextBox();
            this.lbsuggestions = new System.Windows.Forms.ListBox();
            this.sc.Panel1.SuspendLayout();
            this.sc.Panel2.SuspendLayout();
            this.sc.SuspendLayout();
            this.SuspendLayout();
            // 
            // btncheckspell
            // 
            this.btncheckspell.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btncheckspell.Location = new System.Drawing.Point(546, 431);
            this.btncheckspell.Name = "btncheckspell";
            this.btncheckspell.Size = new System.Drawing.Size(104, 23);
            this.btncheckspell.TabIndex = 1;
            this.btncheckspell.Text = "Check Spelling";
            this.btncheckspell.UseVisualStyleBackColor = true;
            this.btncheckspell.Click += new System.EventHandler(this.btncheckspell_Click);
            // 
            // lbwords
            // 
            this.lbwords.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbwords.Location = new System.Drawing.Point(12, 436);
            this.lbwords.Name = "lbwords";
            this.lbwords.Size = new System.Drawing.Size(518, 16);
            this.lbwords.TabIndex = 3;
            this.lbwords.Text = "Status";
            // 
            // sc
            // 
            this.sc.Location = new System.Drawing.Point(0, 1);
            this.sc.Name = "sc";
            // 
            // sc.Panel1
            // 
            this.sc.Panel1.Controls.Add(this.txtwords);
            // 
            // sc.Panel2
            // 
            this.sc.Panel2.Controls.Add(this.lbsuggestions);
            this.sc.Size = new System.Drawing.Size(663, 421);
            this.sc.SplitterDistance = 483;
            this.sc.TabIndex = 4;
            // 
            // txtwords
            // 
            this.txtwords.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtwords.HideSelection = false;
            this.txtwords.Location = new System.Drawing.Point(0, 0);
            this.txtwords.Name = "txtwords";
            this.txtwords.Size = new System.Drawing.Size(483, 421);
            this.txtwords.TabIndex = 0;
            this.txtwords.Text = "";
            // 
            // lbsuggestions
            // 
            this.lbsuggestions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbsuggestions.FormattingEnabled = true;
            this.lbsuggestions.Location = new System.Drawing.Point(0, 0);
            this.lbsuggestions.Name = "lbsuggestions";
            this.lbsuggestions.Size = new System.Drawing.Size(176, 420);
            this.lbsuggestions.TabIndex = 0;
            this.lbsuggestions.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lbsuggestions_MouseDoubleClick);
            // 
            // SpellCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(662, 461);
            this.Controls.Add(this.sc);
            this.Controls.Add(this.lbwords);
            this.Controls.Add(this.btncheckspell);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "SpellCheck";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SolroRex - Spell Check";
            this.Load += new System.EventHandler(this.SpellCheck_Load);
            this.sc.Panel1.ResumeLayout(false);
            this.sc.Panel2.ResumeLayout(false);
            this.sc.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
