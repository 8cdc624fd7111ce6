namespace SolroRex
{
    partial class HyperlinksList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HyperlinksList));
            this.lblinks = new System.Windows.Forms.ListBox();
            this.sc = new System.Windows.Forms.SplitContainer();
            this.wbscreenshot = new System.Windows.Forms.PictureBox();
            this.wb = new System.Windows.Forms.WebBrowser();
            this.sc.Panel1.SuspendLayout();
            this.sc.Panel2.SuspendLayout();
            this.sc.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblinks
            // 
            this.lblinks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblinks.FormattingEnabled = true;
            this.lblinks.Location = new System.Drawing.Point(0, 0);
            this.lblinks.Name = "lblinks";
            this.lblinks.Size = new System.Drawing.Size(371, 511);
            this.lblinks.TabIndex = 0;
            this.lblinks.Click += new System.EventHandler(this.lblinks_Click);
            this.lblinks.DoubleClick += new System.EventHandler(this.lblinks_DoubleClick);
            // 
            // sc
            // 
            this.sc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sc.Location = new System.Drawing.Point(0, 0);
            this.sc.Name = "sc";
            // 
            // sc.Panel1
            // 
            this.sc.Panel1.Controls.Add(this.lblinks);
            // 
            // sc.Panel2
            // 
            this.sc.Panel2.Controls.Add(this.wbscreenshot);
            this.sc.Panel2.Controls.Add(this.wb);
            this.sc.Size = new System.Drawing.Size(757, 511);
            this.sc.SplitterDistance = 371;
            this.sc.SplitterWidth = 1;
            this.sc.TabIndex = 1;
            // 
            // wbscreenshot
            // 
            this.wbscreenshot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbscreenshot.Location = new System.Drawing.Point(0, 0);
            this.wbscreenshot.Name = "wbscreenshot";
            this.wbscreenshot.Size = new System.Drawing.Size(385, 511);
            this.wbscreenshot.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.wbscreenshot.TabIndex = 1;
            this.wbscreenshot.TabStop = false;
            // 
            // wb
            // 
            this.wb.IsWebBrowserContextMenuEnabled = false;
            this.wb.Location = new System.Drawing.Point(280, 447);
            this.wb.MinimumSize = new System.Drawing.Size(20, 20);
            this.wb.Name = "wb";
            this.wb.ScriptErrorsSuppressed = true;
            this.wb.ScrollBarsEnabled = false;
            this.wb.Size = new System.Drawing.Size(105, 64);
            this.wb.TabIndex = 0;
            this.wb.Visible = false;
            this.wb.WebBrowserShortcutsEnabled = false;
            this.wb.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wb_DocumentCompleted);
            // 
            // HyperlinksList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(757, 511);
            this.Controls.Add(this.sc);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "HyperlinksList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SolroRex - Hyperlinks of Current Page";
            this.Shown += new System.EventHandler(this.HyperlinksList_Shown);
            this.sc.Panel1.ResumeLayout(false);
            this.sc.Panel2.ResumeLayout(false);
            this.sc.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ListBox lblinks;
        private System.Windows.Forms.SplitContainer sc;
        private System.Windows.Forms.WebBrowser wb;
        private System.Windows.Forms.PictureBox wbscreenshot;
    }
}
