/*
 * Design-time designer for a scrollable control that hides a fixed set of layout, scrolling, font,
 * validation and tab-order properties from the Properties window, so they cannot be edited there.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.Drawing;

namespace SolroRex
{
    //########################
    //### AboutPage Designer
    //########################
    class ctlScrollAboutDesigner : ScrollableControlDesigner
    {
        protected override void PreFilterProperties(System.Collections.IDictionary properties)
        {
            // The base filter runs first so the dictionary already holds the inherited properties
            // to strip; removing a name that is not present leaves the dictionary unchanged.
            base.PreFilterProperties(properties);

            properties.Remove("AllowDrop");
            properties.Remove("AutoScroll");
            properties.Remove("AutoScrollMargin");
            properties.Remove("AutoScrollMinSize");
            properties.Remove("AutoSize");
            properties.Remove("AutoSizeMode");
            properties.Remove("AutoValidate");
            properties.Remove("BackgroundImageLayout");
            properties.Remove("CausesValidation");

            properties.Remove("Font");
            properties.Remove("FontColor");
            properties.Remove("ForeColor");
            properties.Remove("IsScrolling");
            properties.Remove("Margin");
            properties.Remove("MaximumSize");
            properties.Remove("MinimumSize");
            properties.Remove("Padding");
            properties.Remove("TabIndex");
            properties.Remove("TabStop");
        }
    }
}
