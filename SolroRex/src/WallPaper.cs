/*
 * Sets the desktop background from an image address. Set downloads the image and re-saves it as a
 * BMP in the temp folder. It then writes the style values under the current user's desktop
 * registry key and asks Windows to apply the file.
 */
using System;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.IO;
using System.Drawing;

namespace SolroRex
{
    /// <summary>
    /// Sealed with a private constructor, so it is used only through the static Set.
    /// </summary>
    public sealed class WallPaper
    {
        // const SPI_SETDESKWALLPAPER
        private const int SPI_SETDESKWALLPAPER = 20;

        // const UpdateIniFile
        private const int SPIF_UPDATEINIFILE = 0x01;

        // const SendWinIniChange
        private const int SPIF_SENDWININICHANGE = 0x02;

        // The SystemParametersInfo function queries or sets system- wide parameters.
        // This function can also update the user profile while setting a parameter.
        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        private static extern int SystemParametersInfo(int uAction, int uParam, string lpvParam, int fuWinIni);

        // hidden constructor
        private WallPaper() { }

        // Style Enum
        public enum Style : int { Tiled, Centered, Stretched }

        /// <summary>
        /// Set's the Destop Background 
        /// </summary>
        /// <param name="uri">
        /// URI location of the image
        /// Examples 
        /// file://c:/wallpaper.bmp
        /// http://www.site.com/wallpaper.bmp
        /// </param>
        /// <param name="style">The style can have the following values: tiled, centered, or stretched.</param>

        public static void Set(Uri uri, Style style)
        {
            using System.Net.WebClient client = new System.Net.WebClient();
            using System.IO.Stream s = client.OpenRead(uri.ToString());
            using System.Drawing.Image img = System.Drawing.Image.FromStream(s);
            // The fixed file name means each call overwrites the previous wallpaper file.
            String tempPath = Path.Combine(Path.GetTempPath(), "ZalsaTroWallpaper.bmp");
            img.Save(tempPath, System.Drawing.Imaging.ImageFormat.Bmp);

            // The registry values must be written before the SystemParametersInfo call so that
            // Windows applies the new style together with the new image.
            using RegistryKey key = Registry.CurrentUser.CreateSubKey("Control Panel\\Desktop");

            if (style == Style.Stretched)
            {
                // ToString makes SetValue store a string value rather than a number.
                key.SetValue(@"WallpaperStyle", 2.ToString());
                key.SetValue(@"TileWallpaper", 0.ToString());
            }

            if (style == Style.Centered)
            {
                key.SetValue(@"WallpaperStyle", 0.ToString());
                key.SetValue(@"TileWallpaper", 0.ToString());
            }

            if (style == Style.Tiled)
            {
                key.SetValue(@"WallpaperStyle", 1.ToString());
                key.SetValue(@"TileWallpaper", 1.ToString());
            }

            // The flags make Windows save the setting to the user profile and notify running
            // programs of the change.
            SystemParametersInfo(SPI_SETDESKWALLPAPER, 0, tempPath, SPIF_UPDATEINIFILE | SPIF_SENDWININICHANGE);
        }
    }
      
}
