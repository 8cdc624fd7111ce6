/*
 * Describes one displayable item, either a bitmap or a line of text with a font, brush and
 * horizontal alignment. DisplayHeight and DisplayYOffset give the vertical space the item needs
 * and where it sits. The constructors come in pairs: each overload that takes an alignment chains
 * to the one without it and then sets the alignment.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolroRex
{
    public class clsDisplayObject
    {
        string _displayText = "";
        Font _objFont = null;
        Brush _textColor = System.Drawing.Brushes.White ;
        bool _isBitMap = false;
        /// <summary>
        /// Holds the bitmap height in the bitmap constructors and the truncated font line spacing
        /// in the text ones. For example, a line spacing of 18.4 pixels gives 18.
        /// </summary>
        int _displayHeight = 0;
        int _displayYOffset = 0;
        /// <summary>
        /// Stays at its default, Left, unless an alignment overload or the setter assigns it.
        /// </summary>
        HorizontalAlignment _horizAlign;
        Bitmap _bitmap;

        /// <summary>
        /// The setter needs a non-null font because it reads the font's height right away to
        /// recompute DisplayHeight.
        /// </summary>
        public Font DisplayFont
        {
            get { return _objFont; }
            set 
            {
                _objFont = value;
                _displayHeight = (int)_objFont.GetHeight();
            }
        }

        public Bitmap Bitmap
        {
            get { return _bitmap; }
        }
        public string Text
        {
            get { return _displayText; }
            set { _displayText = value; }
        }
        public int DisplayHeight
        {
            get { return _displayHeight; }
        }

     
        public int DisplayYOffset
        {
            get { return _displayYOffset; }
            set { _displayYOffset = value; }
        }

        public Brush TextColor
        {
            get { return _textColor; }
            set { _textColor = value; }
        }
        /// <summary>
        /// Gibt an ob es sich um ein Grafikobjekt handelt
        /// </summary>
        public bool IsBitmap
        {
            get { return _isBitMap; }
        }
        /// <summary>
        /// Gibt die horizontale Ausrichtung des Elementes an
        /// </summary>
        public HorizontalAlignment HorizontalAlignment
        {
            get { return _horizAlign; }
            set { _horizAlign = value; }
        }

   
        /// <summary>
        /// Loads the image from the file, but the height comes from the bmpHeight argument rather
        /// than from the loaded image.
        /// </summary>
        public clsDisplayObject(string fileName, int bmpWidth, int bmpHeight)
        {
            _bitmap = new Bitmap(fileName);
            _displayHeight = bmpHeight;
            _isBitMap = true;
        }

        public clsDisplayObject(Bitmap bmp)
        {
            _bitmap = bmp;
            // Uses the bitmap's own pixel height.
            _displayHeight = bmp.Height;
            _isBitMap = true;
        }

        public clsDisplayObject(Bitmap bmp, HorizontalAlignment hAlign)
            : this(bmp)
        {
            _horizAlign = hAlign;
        }

        /// <summary>
        /// IsBitmap stays false here, so this is treated as a text item.
        /// </summary>
        public clsDisplayObject(string text, Font font, Brush textColor)
        {
            _displayText = text;
            _textColor = textColor;
            if (_objFont != null) _objFont.Dispose();
            _objFont = font;
            _displayHeight = (int)_objFont.GetHeight();
        }

        public clsDisplayObject(string text, Font objFont, Brush textColor, HorizontalAlignment hAlign)
            : this(text, objFont, textColor)
        {
             _horizAlign = hAlign;
        }

 
        /// <summary>
        /// The integer size becomes the font's em size, measured in points, the Font constructor's
        /// default unit.
        /// </summary>
        public clsDisplayObject(string text, string fontName, int fontSize, FontStyle fontStyle, Brush textColor)
            : this(text, new Font(fontName, fontSize, fontStyle), textColor)
        {
        }


        public clsDisplayObject(string text, string fontName, int fontSize, FontStyle fontStyle, Brush textColor, HorizontalAlignment hAlign)
            : this (text, fontName , fontSize, fontStyle, textColor )
        {
            _horizAlign = hAlign;
        }

    }
}
