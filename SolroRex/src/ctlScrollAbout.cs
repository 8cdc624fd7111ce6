using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;

namespace SolroRex
{
    [System.ComponentModel.Designer(typeof(ctlScrollAboutDesigner)), ToolboxBitmap(typeof(ctlScrollAbout)), ToolboxItem(true)]
    public class ctlScrollAbout : System.Windows.Forms.UserControl
    {
        //UserControl overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if ((components != null))
                {
                    components.Dispose();
                }
                if ((m_TempDrawing != null))
                {
                    m_TempDrawing.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer tmeScrolling;

        private bool _IsScrolling = false;
        private int _ScrollingTime = 100;
        private int _LineSpacing = 20;
        private int _ScrollingStep = 1;
        private int m_XMargin = 30;
        private int m_YMargin = 20;
        private int _Yoffset = 0;
        private int _totalHeight = 0;
        private Bitmap _backgroundImage = null;

        clsDisplayList m_DisplayObject = new clsDisplayList();
        Bitmap m_TempDrawing = new Bitmap(15,15);

        public ctlScrollAbout()
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);	// Makes draw more smoothly and quickly

            this.UpdateStyles();

            this.TabStop = false;

        }

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            tmeScrolling = new System.Windows.Forms.Timer(components);
            this.SuspendLayout();

            tmeScrolling.Tick += new System.EventHandler(tmeScrolling_Tick);

            this.BackColor = System.Drawing.SystemColors.ControlText;
            this.Font = new System.Drawing.Font("Tahoma", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ctlScrollAbout";
            this.VisibleChanged += new System.EventHandler(ctlScrollAbout_VisibleChanged);
            this.Load += new System.EventHandler(ctlScrollAbout_Load);
            this.Click += new System.EventHandler(ctlScrollAbout_Click);
            this.Paint += new System.Windows.Forms.PaintEventHandler(ctlScrollAbout_Paint);
            this.SizeChanged += new System.EventHandler(ctlScrollAbout_SizeChanged);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Indicates scrolling activity
        /// </summary>
        public bool IsScrolling
        {
            get
            {
                return _IsScrolling;
            }
        }

        /// <summary>
        /// Specifies the scrolling speed of the control
        /// </summary>
        [DefaultValue(100), Description("Specifies the scrolling speed of the control"), Bindable(true), Category("Scrolling")]
        public int ScrollingTime
        {
            get
            {
                return _ScrollingTime;
            }
            set
            {
                _ScrollingTime = value;
                if (_ScrollingTime > 2000 | _ScrollingTime < 10)
                {
                    _ScrollingTime = 100;
                }
                bool ResumeTimer;
                ResumeTimer = tmeScrolling.Enabled;
                tmeScrolling.Enabled = false;
                tmeScrolling.Interval = _ScrollingTime;
                tmeScrolling.Enabled = ResumeTimer;
            }
        }

        /// <summary>
        /// Specifies how many pixels to scroll each step
        /// </summary>
        [Bindable(true), Category("Scrolling"),DefaultValue(1), Description("Specifies how many pixels to scroll each step")]
        public int ScrollingStep
        {
            get
            {
                return _ScrollingStep;
            }
            set
            {
                _ScrollingStep = value;
                if (_ScrollingStep > 100 | _ScrollingStep < 0)
                {
                    _ScrollingStep = 1;
                }
            }
        }

        /// <summary>
        /// Specifies the X Margin of the displayed text and images
        /// </summary>
        [DefaultValue(0), Bindable(true), Description("Specifies the X Margin of the displayed text and images"), Category("Margin")]
        public int XMargin
        {
            get
            {
                return m_XMargin;
            }
            set
            {
                m_XMargin = value;
                if (m_XMargin > this.Width / 2)
                {
                    m_XMargin = this.Width / 2;
                }
                else if (m_XMargin < 2)
                {
                    m_XMargin = 2;
                }
                DimensionCaculate();
            }
        }

        /// <summary>
        /// Specifies the Y Margin of the displayed text and images
        /// </summary>
        [Bindable(true),DefaultValue(0), Description("Specifies the Y Margin of the displayed text and images"), Category("Margin")]
        public int YMargin
        {
            get
            {
                return m_YMargin;
            }
            set
            {
                m_YMargin = value;
                if ((m_YMargin > this.Height / 2))
                {
                    m_YMargin = this.Height / 2;
                }
                else if ((m_YMargin < 2))
                {
                    m_YMargin = 2;
                }
                DimensionCaculate();
            }
        }

        /// <summary>
        /// Specifies the spacing between each line
        /// </summary>
        [DefaultValue(20), Bindable(true), Description("Specifies the spacing between each line"), Category("Misc")]
        public int LineSpacing
        {
            get
            {
                return _LineSpacing;
            }
            set
            {
                _LineSpacing = value;
                if (_LineSpacing < 0)
                    _LineSpacing = 0;

                if (_LineSpacing > this.Height / 2)
                    _LineSpacing = this.Height / 2;
            }
        }

        /// <summary>
        /// Specifies how many pixels from the top the first item is initially displayed at
        /// </summary>
        [DefaultValue(100), Bindable(true), Description("Specifies how many pixels from the top the first item is initially displayed at"), Category("Misc")]
        public int YOffset
        {
            get
            {
                return _Yoffset;
            }
            set
            {
                _Yoffset = value;

                if (_Yoffset < 0)
                    _Yoffset = 0;
                else if (_Yoffset > m_TempDrawing.Height)
                    _Yoffset = m_TempDrawing.Height;

                int Y = _Yoffset;
                for (int i = 0; i < m_DisplayObject.Count;i++)
                {
                    m_DisplayObject[i].DisplayYOffset = Y;
                    Y = Y + m_DisplayObject[i].DisplayHeight + _LineSpacing;
                }

                _totalHeight = Y;
            }
        }

        /// <summary>
        /// Items to be displayed on the control
        /// </summary>
        public clsDisplayList DisplayItems
        {
            get
            {
                return m_DisplayObject;
            }
            set
            {
                m_DisplayObject = value;
            }
        }

        /// <summary>
        /// Imaeg to display behind the control
        /// </summary>
        [DefaultValue((string)null), Bindable(true), Description("Specifies the image to be displayed behind the scrolling text and images"), Category("Misc")]
        public Bitmap BackgroundImage
        {
            get
            {
                return _backgroundImage;
            }
            set
            {
                _backgroundImage = value;
            }
        }

        /// <summary>
        /// Calculates the initial margins
        /// </summary>
        public void InitScrollingView()
        {
            DimensionCaculate();
        }

        /// <summary>
        /// Starts the scrolling
        /// </summary>
        public void StartScrolling()
        {
            tmeScrolling.Enabled = true;
            _IsScrolling = true;
        }

        /// <summary>
        /// Stops the scrolling
        /// </summary>
        public void StopScrolling()
        {
            tmeScrolling.Enabled = false;
            _IsScrolling = false;
        }

        /// <summary>
        /// Clears items to dsiplay on the control
        /// </summary>
        public void ResetDisplayList()
        {
            m_DisplayObject.Clear();
            BuildScrollingBitMap();
        }

        /// <summary>
        /// Add text to display using the default horizontal alignment
        /// </summary>
        /// <param name="text">Text to display</param>
        /// <param name="font">Font to use</param>
        /// <param name="textColor">Text color.</param>
        public void AddDisplayText(string text, Font font, Brush textColor)
        {
            m_DisplayObject.Add(new clsDisplayObject(text, font, textColor), _LineSpacing);
            BuildScrollingBitMap();
        }

        /// <summary>
        /// Add text to display with horizontal alignment
        /// </summary>
        /// <param name="text">Text to display</param>
        /// <param name="font">Font to use</param>
        /// <param name="textColor">Text color.</param>
        /// <param name="hAlign">Horizontal alignment of the text</param>
        public void AddDisplayText(string text, Font font, Brush textColor, HorizontalAlignment hAlign)
        {
            m_DisplayObject.Add(new clsDisplayObject(text, font, textColor, hAlign), _LineSpacing);
            BuildScrollingBitMap();
        }

        /// <summary>
        /// Add text to display
        /// </summary>
        /// <param name="text">Text to display</param>
        /// <param name="fontName">The font name of the text to be displayed</param>
        /// <param name="fontSize">The size of the font</param>
        /// <param name="fontStyle">The style of the font such as underlined, bold or italic</param>
        /// <param name="textColor">The color of the text</param>
        public void AddDisplayText(string text, string fontName, int fontSize, FontStyle fontStyle, Brush textColor)
        {
            m_DisplayObject.Add(new clsDisplayObject(text, fontName, fontSize, fontStyle, textColor), _LineSpacing);
            BuildScrollingBitMap();
        }

        /// <summary>
        /// Add text to display with horizontal alignment
        /// </summary>
        /// <param name="text">Text to display</param>
        /// <param name="fontName">The font name of the text to be displayed</param>
        /// <param name="fontSize">The size of the font</param>
        /// <param name="fontStyle">The style of the font such as underlined, bold or italic</param>
        /// <param name="textColor">The color of the text</param>
        /// <param name="hAlign">Horizontal alignment of the text</param>
        public void AddDisplayText(string text, string fontName, int fontSize, FontStyle fontStyle, Brush textColor, HorizontalAlignment hAlign)
        {
            m_DisplayObject.Add(new clsDisplayObject(text, fontName, fontSize, fontStyle, textColor, hAlign), _LineSpacing);
            BuildScrollingBitMap();
        }

        /// <summary>
        /// Add bitmap for display
        /// </summary>
        /// <param name="fileName">Filename of bitmap to display</param>
        /// <param name="bmpHeight">Height of bitmap after scaling</param>
        /// <param name="bmpWidth">Width of bitmap after scaling</param>
        public void AddDisplayBitmap(string fileName, int bmpHeight, int bmpWidth)
        {
            m_DisplayObject.Add(new clsDisplayObject(fileName, bmpHeight, bmpWidth), _LineSpacing);
            BuildScrollingBitMap();
        }

        /// <summary>
        /// Add bitmap for Display
        /// </summary>
        /// <param name="bmp">Bitmap to be displayed as is</param>
        public void AddDisplayBitmap(Bitmap bmp)
        {
            m_DisplayObject.Add(new clsDisplayObject(bmp), _LineSpacing);
            BuildScrollingBitMap();
        }

        /// <summary>
        /// Add bitmap for display with horizontal alignment
        /// </summary>
        public void AddDisplayBitmap(Bitmap bmp, HorizontalAlignment hAlign)
        {
            m_DisplayObject.Add(new clsDisplayObject(bmp, hAlign), _LineSpacing);
            BuildScrollingBitMap();
        }

        private void DimensionCaculate()
        {
            bool ResumeTimer;
            ResumeTimer = tmeScrolling.Enabled; // Stop any active scrolling.
            tmeScrolling.Enabled = false;

            _Yoffset = 0;  // Reset the initial display position of the drawing field.

            if (m_TempDrawing != null)
                m_TempDrawing.Dispose();  // Free previous bitmap if allocated

            //  Allocate a bitmap with a width = width of control - 2 * side margins
            //  and a height = height of control - 2 * top/bottom margins, at least one pixel each.
            m_TempDrawing = new Bitmap(Math.Max(1, this.Width - 2 * m_XMargin), Math.Max(1, this.Height - 2 * m_YMargin), System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            tmeScrolling.Enabled = ResumeTimer;
        }

        private void ctlScrollAbout_Load(object sender, System.EventArgs e)
        {
            DimensionCaculate();
        }

        private void BuildScrollingBitMap()
        {
            Graphics G = Graphics.FromImage(m_TempDrawing);  // Get a graphics object from the bitmap in memory

            G.Clear(Color.Black);   //  Clear the bitmap

            int vOffset; // Variable to store vertical position of drawing field on the screen.
            float hOffset = 0f;
            RectangleF rstr = new RectangleF();

            if (_backgroundImage != null)
            {
                float pY = m_TempDrawing.Height / 2 - _backgroundImage.Height / 2;
                hOffset = m_TempDrawing.Width / 2 - _backgroundImage.Width / 2;
                G.DrawImage(_backgroundImage, hOffset, pY, _backgroundImage.Width, _backgroundImage.Height);
            }
            for (int i = 0; i < m_DisplayObject.Count; i++)
            {
                vOffset = (m_DisplayObject[i].DisplayYOffset - _ScrollingStep);  // Get the vertical position of the item in the drawing field
                if ((vOffset > -m_DisplayObject[i].DisplayHeight))
                {
                    if (vOffset < m_TempDrawing.Height)
                    {
                        if ((m_DisplayObject[i].IsBitmap))
                        {
                            switch (m_DisplayObject[i].HorizontalAlignment)
                            {
                                case HorizontalAlignment.Left:
                                    hOffset = 0f;
                                    break;
                                case HorizontalAlignment.Center:
                                    hOffset = m_TempDrawing.Width / 2 - m_DisplayObject[i].Bitmap.Width / 2;
                                    break;
                                case HorizontalAlignment.Right:
                                    hOffset = m_TempDrawing.Width - m_DisplayObject[i].Bitmap.Width;
                                    break;
                            }
                            G.DrawImage(m_DisplayObject[i].Bitmap, hOffset, vOffset, m_DisplayObject[i].Bitmap.Width, m_DisplayObject[i].Bitmap.Height);
                        }
                        else
                        {
                            StringFormat stringFormatting = new StringFormat();
                            switch (m_DisplayObject[i].HorizontalAlignment)
                            {
                                case HorizontalAlignment.Left:
                                    stringFormatting.Alignment = StringAlignment.Near;
                                    break;
                                case HorizontalAlignment.Center:
                                    stringFormatting.Alignment = StringAlignment.Center;
                                    break;
                                case HorizontalAlignment.Right:
                                    stringFormatting.Alignment = StringAlignment.Far;
                                    break;
                            }
                            rstr.Location = new Point(0, vOffset);
                            rstr.Size = new Size(m_TempDrawing.Width, m_DisplayObject[i].DisplayHeight);
                            G.DrawString(m_DisplayObject[i].Text, m_DisplayObject[i].DisplayFont, m_DisplayObject[i].TextColor, rstr, stringFormatting);
                            stringFormatting.Dispose();
                        }
                    }
                    m_DisplayObject[i].DisplayYOffset = vOffset;
                }
                else
                {
                    if (i == 0)
                        m_DisplayObject[i].DisplayYOffset = m_DisplayObject[m_DisplayObject.Count - 1].DisplayYOffset + m_TempDrawing.Height + _LineSpacing;
                    else
                        m_DisplayObject[i].DisplayYOffset = m_DisplayObject[i - 1].DisplayYOffset + m_DisplayObject[i - 1].DisplayHeight + _LineSpacing;
                }
            }

            G.Dispose();  // Free the resources used to build the bitmap
        }

        private void tmeScrolling_Tick(object sender, System.EventArgs e)
        {
            BuildScrollingBitMap();
            Draw_ScrollingBitMap();
        }

        private void Draw_ScrollingBitMap()
        {
            using (Graphics graphics = CreateGraphics())
            {
                graphics.DrawImage(m_TempDrawing, m_XMargin, m_YMargin, m_TempDrawing.Width, m_TempDrawing.Height);
            }
        }

        private void ctlScrollAbout_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            e.Graphics.DrawImage(m_TempDrawing, m_XMargin, m_YMargin, m_TempDrawing.Width, m_TempDrawing.Height);
        }

        private void ctlScrollAbout_SizeChanged(object sender, System.EventArgs e)
        {
            DimensionCaculate();
        }

        private void ctlScrollAbout_VisibleChanged(object sender, System.EventArgs e)
        {
            if (this.Visible)
                StartScrolling();
            else
                StopScrolling();
        }

        private void ctlScrollAbout_Click(object sender, System.EventArgs e)
        {
            if (_IsScrolling)
                StopScrolling();
            else
                StartScrolling();
        }


    }
}
