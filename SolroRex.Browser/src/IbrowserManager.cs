using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using SolroRex.Tabs;

namespace SolroRex.Browser
{
    public class IbrowserManager
    {
        /// <summary>
        /// Null until assigned; while null, AddTab and Navigate throw a NullReferenceException.
        /// </summary>
        static invbrowser _CurrentBrowser;
        public static string StartURL = "";

        [System.Diagnostics.DebuggerNonUserCode]
        public IbrowserManager()
        {
        }

        public static invbrowser CurrentBrowser
        {
            get { return _CurrentBrowser; }
            set 
            {
                _CurrentBrowser = value;
            }
            
        }

        /// <summary>
        /// The form is added as a tab page first, and the address then goes to whatever
        /// CurrentBrowser holds at that moment. An empty or null URL sends that browser to its home
        /// page instead.
        /// </summary>
        public static void AddTab(SolroRex.Tabs.TabControl tc, Form ofrm, String URL="")
        {
            tc.TabPages.Add(ofrm);
            if (string.IsNullOrEmpty(URL))
            {
                _CurrentBrowser.GoHome();
            }
            else
            {
                Navigate(URL);
            }
        }

        public static void Navigate(String URL)
        {
            _CurrentBrowser.Navigate(URL);
        }

        public static Image GetWebImage(String ImageURL)
        {
            String strURL = Strings.Trim(ImageURL);

            try
            {
                if (!strURL.ToLower().StartsWith("http://") && !strURL.ToLower().StartsWith("https://"))
                {
                    strURL = "http://" + strURL;
                }
                WebClient wc = new WebClient();
                MemoryStream ms = new MemoryStream(wc.DownloadData(strURL));
                Image img = Image.FromStream(ms);
                return img;
            }
            catch (Exception ex)
            {
                // Any download or decode failure gives null, so callers must check the result
                // before using it.
                return null;
            }
        }

        public static Icon MakeIcon(Image img, int size, bool keepAspRatio)
        {
            Bitmap bmp = new Bitmap(size, size);
            Graphics g = Graphics.FromImage(bmp);

            int NewWidth;
            int NewHeight;
            int x;
            int y;

            // The non-short-circuit OR means that a square image, or keepAspRatio set to false,
            // fills the whole square and stretches if needed.
            if (img.Height == img.Width | keepAspRatio == false)
            {
                x = 0;
                y = 0;
                NewHeight = size;
                NewWidth = NewHeight;
            }
            else
            {
                // With size 16, a 32x16 image gives a ratio of 2, so NewHeight is 8 and y is 4,
                // centring it vertically. A 16x32 image gives 0.5, so NewWidth is 8 and x is 4.
                float AspRatio = (float)img.Width / img.Height;
                if (AspRatio > 1)
                {
                    NewWidth = size;
                    NewHeight = checked((int)Math.Round(Conversion.Fix(size / AspRatio)));

                    x = 0;
                    y = (int)Math.Round((double)(size - NewHeight) / 2);
                }
                else
                {
                    NewWidth = checked((int)Math.Round(Conversion.Fix(size * AspRatio)));
                    NewHeight = size;
                    y = 0;
                    x = (int)Math.Round((double)(size - NewWidth) / 2);
                }
            }

            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            g.DrawImage(img, x, y, NewWidth, NewHeight);
            g.Flush();

            // The new bitmap starts transparent, so the margins left by aspect-preserving scaling
            // stay clear in the icon.
            return Icon.FromHandle(bmp.GetHicon());
        }

        public static Icon GetFavIcon(String IconURL)
        {
            String strURL = Strings.Trim(IconURL);

            try
            {
                if (!strURL.ToLower().StartsWith("http://") && !strURL.ToLower().StartsWith("https://"))
                {
                    strURL = "http://" + strURL;
                }
                WebRequest wr = WebRequest.Create(strURL);
                using HttpWebResponse wp = (HttpWebResponse) wr.GetResponse();
                using Stream stream = wp.GetResponseStream();

                Image img = Image.FromStream(stream);

                Icon oIcon = MakeIcon(img, 16, true);
                if (oIcon == null)
                {
                    return Properties.Resources.ZalsaTroicon;
                }
                else
                {
                    return oIcon;
                }
            }
            catch (Exception ex)
            {
                // A failed request, a non-HTTP response or an image that cannot be decoded falls
                // back to the bundled ZalsaTroicon.
                return Properties.Resources.ZalsaTroicon;
            }
        }

        public static bool LoadWebImageToPictureBox(PictureBox pb, String ImageURL)
        {
            String strURL = Strings.Trim(ImageURL);

            try
            {
                if (!strURL.ToLower().StartsWith("http://") && !strURL.ToLower().StartsWith("https://"))
                {
                    strURL = "http://" + strURL;
                }
                WebClient wc = new WebClient();
                MemoryStream ms = new MemoryStream(wc.DownloadData(strURL));
                // The picture box is changed only on success; on failure it keeps its old image
                // and false is returned.
                pb.Image = Image.FromStream(ms);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

    }
}
