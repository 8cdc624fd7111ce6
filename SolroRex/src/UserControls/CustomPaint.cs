/*
 * User control that enables double buffering before its designer layout, to reduce paint flicker.
 */
using System.ComponentModel.Design;
using System.Windows.Forms.Design;
using System.Windows.Forms;

namespace SolroRex.UserControls
{
    public partial class CustomPaint : UserControl
    {
        public CustomPaint()
        {
            this.DoubleBuffered = true;
            InitializeComponent();
        }
    }
}
