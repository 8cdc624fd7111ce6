namespace SolroRex
{
    partial class ImagesList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImagesList));
            this.flp = new System.Windows.Forms.FlowLayoutPanel();
            this.wb = new System.Windows.Forms.WebBrowser();
            this.Status = new System.Windows.Forms.StatusStrip();
            this.statuslabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.ImageCM = new System.Windows.Forms.ContextMenuStrip();
            this.saveAsTool = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.setAsBackgroundTool = new System.Windows.Forms.ToolStripMenuItem();
            this.flp.SuspendLayout();
            this.Status.SuspendLayout();
            this.ImageCM.SuspendLayout();
            this.SuspendLayout();
            // 
            // flp
            // 
            this.flp.AutoScroll = true;
            this.flp.Controls.Add(this.wb);
            this.flp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flp.Location = new System.Drawing.Point(0, 0);
            this.flp.Name = "flp";
            this.flp.Size = new System.Drawing.Size(448, 342);
            this.flp.TabIndex = 0;
            this.flp.MouseMove += new System.Windows.Forms.MouseEventHandler(this.flp_MouseMove);
            // 
            // wb
            // 
            this.wb.IsWebBrowserContextMenuEnabled = false;
            this.wb.Location = new System.Drawing.Point(3, 3);
            this.wb.MinimumSize = new System.Drawing.Size(20, 20);
            this.wb.Name = "wb";
            this.wb.ScriptErrorsSuppressed = true;
            this.wb.ScrollBarsEnabled = false;
            this.wb.Size = new System.Drawing.Size(20, 20);
            this.wb.TabIndex = 2;
            this.wb.Visible = false;
            // 
            // Status
            // 
            this.Status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statuslabel});
            this.Status.Location = new System.Drawing.Point(0, 320);
            this.Status.Name = "Status";
            this.Status.Size = new System.Drawing.Size(448, 22);
            this.Status.TabIndex = 1;
            this.Status.Text = "status";
            // 
            // statuslabel
            // 
            this.statuslabel.Name = "statuslabel";
            this.statuslabel.Size = new System.Drawing.Size(0, 17);
            this.statuslabel.TextChanged += new System.EventHandler(this.statuslabel_TextChanged);
            // 
            // ImageCM
            // 
            this.ImageCM.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveAsTool,
            this.toolStripSeparator1,
            this.setAsBackgroundTool});
            this.ImageCM.Name = "ImageCM";
            this.ImageCM.Size = new System.Drawing.Size(174, 54);
            // 
            // saveAsTool
            // 
            this.saveAsTool.Name = "saveAsTool";
            this.saveAsTool.Size = new System.Drawing.Size(173, 22);
            this.saveAsTool.Text = "Save As...";
            this.saveAsTool.Click += new System.EventHandler(this.saveAsTool_Click);
            //
            //toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(170, 6);
            //
            //setAsBackgroundTool
            //
            this.setAsBackgroundTool.Name = "setAsBackgroundTool";
            this.setAsBackgroundTool.Size = new System.Drawing.Size(173, 22);
            this.setAsBackgroundTool.Text = "Set As Background";
            this.setAsBackgroundTool.Click += new System.EventHandler(this.setAsBackgroundTool_Click);
            //
            // ImagesList
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 342);
            this.Controls.Add(this.Status);
            this.Controls.Add(this.flp);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ImagesList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SolroRex - Images of Current Page";
            this.Shown += new System.EventHandler(this.ImagesList_Shown);
            this.flp.ResumeLayout(false);
            this.Status.ResumeLayout(false);
            this.Status.PerformLayout();
            this.ImageCM.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        # endregion

        private System.Windows.Forms.FlowLayoutPanel flp;
        private System.Windows.Forms.StatusStrip Status;
        private System.Windows.Forms.ToolStripStatusLabel statuslabel;
        private System.Windows.Forms.ContextMenuStrip ImageCM;
        private System.Windows.Forms.ToolStripMenuItem saveAsTool;
        private System.Windows.Forms.ToolStripMenuItem setAsBackgroundTool;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.WebBrowser wb;
    }
}
