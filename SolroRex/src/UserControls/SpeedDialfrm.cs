/*
 * Builds a speed-dial tile: a stretched picture filling the tile above a centred title docked at
 * the bottom, with one context menu, holding the Add Dial item, shared by the tile and its
 * picture.
 */
using System.Windows.Forms;

namespace SolroRex.UserControls
{
    /// <summary>
    /// One speed dial tile: the page's picture, its title and a menu to set the dial.
    /// </summary>
    public class SpeedDialfrm : CustomPaint
    {
        internal PictureBox pb;
        internal Label lbtitle;
        internal ToolStripMenuItem addDialTool;
        private ContextMenuStrip DialCM;

        public SpeedDialfrm()
        {
            pb = new PictureBox();
            lbtitle = new Label();
            addDialTool = new ToolStripMenuItem("Add Dial");
            DialCM = new ContextMenuStrip();
            DialCM.Items.Add(addDialTool);
            pb.Dock = DockStyle.Fill;
            pb.SizeMode = PictureBoxSizeMode.StretchImage;
            lbtitle.Dock = DockStyle.Bottom;
            lbtitle.Text = "Website Title";
            lbtitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            ContextMenuStrip = DialCM;
            // The picture box covers the tile and takes its own mouse clicks, so it needs the menu
            // too for a right-click on the picture to open it.
            pb.ContextMenuStrip = DialCM;
            Controls.Add(pb);
            Controls.Add(lbtitle);
        }
    }
}
