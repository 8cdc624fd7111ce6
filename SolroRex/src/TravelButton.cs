/*
 * Hosts a three-button control in a ToolStrip so the toolbar can show Back, Forward and a
 * recent-pages button side by side. TravelButton wraps a TravelButtonControl and hands it out
 * through ButtonControl; the control places the buttons at fixed pixel positions and exposes the
 * enabled state of Back and Forward.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolroRex
{
    /// <summary>
    /// The Back and Forward buttons of the main window's toolbar, with a button that lists the
    /// recent pages.
    /// </summary>
    public class TravelButton : ToolStripControlHost
    {
        public TravelButton() : base(new TravelButtonControl())
        {
        }

        public TravelButtonControl ButtonControl
        {
            get { return (TravelButtonControl)Control; }
        }
    }

    public class TravelButtonControl : UserControl
    {
        internal Button btnback;
        internal Button btnforward;
        internal Button btnrecent;

        public TravelButtonControl()
        {
            btnback = new Button();
            btnforward = new Button();
            btnrecent = new Button();
            btnback.Text = "<";
            btnforward.Text = ">";
            btnrecent.Text = "v";
            btnback.Bounds = new Rectangle(0, 0, 30, 23);
            btnforward.Bounds = new Rectangle(30, 0, 30, 23);
            btnrecent.Bounds = new Rectangle(60, 0, 16, 23);
            // Back and Forward start disabled and stay so until set through BackEnabled or
            // ForwardEnabled; the recent button is left enabled.
            btnback.Enabled = false;
            btnforward.Enabled = false;
            // 76 is the sum of the widths 30 + 30 + 16, so the control just fits its three
            // buttons.
            Size = new Size(76, 23);
            Controls.AddRange(new Control[] { btnback, btnforward, btnrecent });
        }

        public bool BackEnabled
        {
            get { return btnback.Enabled; }
            set { btnback.Enabled = value; }
        }

        public bool ForwardEnabled
        {
            get { return btnforward.Enabled; }
            set { btnforward.Enabled = value; }
        }
    }
}
