using System.Drawing;
using System.Windows.Forms;

namespace SolroRex
{
    /// <summary>
    /// The bar shown over a tab's page when a pop-up was blocked.
    /// </summary>
    public class Infobar : UserControl
    {
        internal Label label1;

        public Infobar()
        {
            label1 = new Label();
            label1.Dock = DockStyle.Fill;
            label1.Image = Properties.Resources.popBlocked;
            label1.ImageAlign = ContentAlignment.MiddleLeft;
            label1.Padding = new Padding(18, 0, 0, 0);
            label1.TextAlign = ContentAlignment.MiddleLeft;
            Controls.Add(label1);
        }
    }
}
