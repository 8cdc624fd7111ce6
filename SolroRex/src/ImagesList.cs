/*
 * Shows thumbnails of every img element on the current browser page and lets the user act on one.
 * When the form is shown, each image gets an autosized PictureBox in the flow panel. Hovering an
 * image writes its src into the status label, and the label's change handler points the hidden
 * WebBrowser at that address. Save As saves whatever that browser last loaded, and Set As
 * Background reads the label.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Imaging;
using SolroRex.Browser;

namespace SolroRex
{
    public partial class ImagesList : Form
    {
        public ImagesList()
        {
            InitializeComponent();
        }

        private void setAsBackgroundTool_Click(object sender, EventArgs e)
        {
            // Acts only when the label holds an address ending in a configured image type; the
            // break sets the wallpaper once.
            foreach (string imageType in Properties.Settings.Default.ImageTypes)
            {
                if (statuslabel.Text != "")
                {
                    if (statuslabel.Text.EndsWith(imageType))
                    {
                        Uri img = new Uri(statuslabel.Text);
                        WallPaper.Set(img, WallPaper.Style.Stretched);
                        break;
                    }
                }
            }
        }

        private void saveAsTool_Click(object sender, EventArgs e)
        {
            wb.ShowSaveAsDialog();
        }

        private void statuslabel_TextChanged(object sender, EventArgs e)
        {
            if (statuslabel.Text != "")
            {
                Uri x;
                // Text that is not an absolute address, such as "Unknown Location", leaves the
                // browser on its last image.
                if (Uri.TryCreate(statuslabel.Text, UriKind.Absolute, out x))
                    wb.Url = x;
            }
        }

        private void flp_MouseMove(object sender, MouseEventArgs e)
        {
            // Empty panel space clears the address, so Set As Background does nothing until an
            // image is hovered again.
            statuslabel.Text = "";
        }

        private void ImagesList_Shown(object sender, EventArgs e)
        {
            HtmlElementCollection imgs = IbrowserManager.CurrentBrowser.Document.GetElementsByTagName("img");
            foreach (HtmlElement x in imgs)
            {
                string imgURL = x.GetAttribute("src").ToString();

                PictureBox picBox = new PictureBox();
                picBox.SizeMode = PictureBoxSizeMode.AutoSize;
                picBox.ContextMenuStrip = ImageCM;
                picBox.MouseMove += delegate(object state, MouseEventArgs args) 
                {if (imgURL!="") statuslabel.Text = imgURL; else statuslabel.Text="Unknown Location";};
                
                IbrowserManager.LoadWebImageToPictureBox(picBox, imgURL);
                flp.Controls.Add(picBox);
                // Lets each thumbnail appear as it is added, not after the whole loop.
                Application.DoEvents();
            }
        }

    }
}
