/*
 * Draws a titled block of text entirely by hand. OnPaint calls TitlePaint and then ContentPaint,
 * and the two share CursorLocation: TitlePaint leaves it at the start of the first content row, so
 * that order must stay. The content is laid out on a fixed grid rather than by measured glyph
 * widths. Every character code of 255 or more takes a square cell of Font.Size, lower codes take a
 * half cell, and lines wrap when the next cell would cross the right padding. None of the property
 * setters repaint, so changes appear at the next paint.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
namespace OwnDrawControl.Zenvovel.Control.MyTextBox
{
    public class EditTextBox : UserControl
    {
        private HorizontalAlignment titleAlign = HorizontalAlignment.Center;
        private string titleText = "title";
        private Font titleFont = new Font("宋体", 15.15f);
        private int titleBottomPad = 20;
        private string contentText = "EditTextBox1";
        private int textIndent = 2;
        /// <summary>
        /// Extra spacing between rows as a fraction of Font.Size: the row step is (int)(Font.Size *
        /// (RowDistance + 1)), so 0 puts rows exactly one font size apart.
        /// </summary>
        private float rowDistance;
        private int charDistance;
        /// <summary>
        /// Pen position shared by TitlePaint and ContentPaint; TitlePaint overwrites it on every
        /// paint, so it carries nothing from one paint to the next.
        /// </summary>
        Point CursorLocation;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 字符间距,单位是像素
        /// </summary>
        [Description("字符间距,单位是像素"), Browsable(true)]
        public int CharDistance
        {
            get { return charDistance; }
            set { charDistance = value; }
        }
        /// <summary>
        /// 文本内容
        /// </summary>
        [Description("文本内容"), Browsable(true)]
        public string ContentText
        {
            get { return contentText; }
            set { contentText = value;}
        }
        /// <summary>
        /// 标题距离第一行的距离
        /// </summary>
        [Description("标题距离第一行的距离"), Browsable(true)]
        public int TitleBottomPad
        {
            get { return titleBottomPad; }
            set { titleBottomPad = value; }
        }
     
        /// <summary>
        /// 首行缩进字符数(中文字符)
        /// </summary>
        [Description("首行缩进字符数(中文字符)"), Browsable(true)]
        public int TextIndent
        {
            get { return textIndent; }
            set { textIndent = value; }
        }
        /// <summary>
        /// 文本行距
        /// </summary>
        [Description("文本行距"), Browsable(true)]
        public float RowDistance
        {
            get { return rowDistance; }
            set { rowDistance = value; }
        }
        /// <summary>
        /// 标题的字体
        /// </summary>
        [Description("标题的字体"), Browsable(true)]
        public Font TitleFont
        {
            get { return titleFont; }
            set { titleFont = value; }
        }
        /// <summary>
        /// 标题文本
        /// </summary>
        [Description("标题文本"), Browsable(true)]
        public string TitleText
        {
            get { return titleText; }
            set { titleText = value; }
        }
        /// <summary>
        /// 标题的对齐方式
        /// </summary>
        [Description("标题的对齐方式"), Browsable(true)]
        public HorizontalAlignment TitleAlign
        {
            get { return titleAlign; }
            set { titleAlign = value; }
        }

        public EditTextBox()
        {
            InitializeComponent();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics graphics = e.Graphics;
            TitlePaint(graphics);
            ContentPaint(graphics);
        }
        private void TitlePaint(Graphics graphic)
        {
            SizeF titleSize = graphic.MeasureString(this.titleText, titleFont);
            Point titlePoint;
            switch (this.titleAlign)
            {
                case HorizontalAlignment.Left:
                    titlePoint = new Point(this.Padding.Left, this.Padding.Top);
                    break;
                case HorizontalAlignment.Center:
                    // Centering ignores Padding; e.g. Width 617 and a title 117 wide put the title
                    // at x = 250.
                    titlePoint = new Point((this.Width - (int)titleSize.Width) / 2, this.Padding.Top);
                    break;
                case HorizontalAlignment.Right:
                    titlePoint = new Point(this.Width - (int)titleSize.Width - this.Padding.Right, this.Padding.Top);
                    break;
                default:
                    titlePoint = new Point((this.Width - (int)titleSize.Width) / 2, this.Padding.Top);
                    break;
            }
            graphic.DrawString(titleText, titleFont, new SolidBrush(this.ForeColor), titlePoint);
            // Content starts at the left padding, below the title by its measured height plus
            // TitleBottomPad.
            CursorLocation = new Point(this.Padding.Left, this.Padding.Top + (int)titleSize.Height + this.TitleBottomPad);
        }
        private void ContentPaint(Graphics graphic)
        {
            // Wide characters get a Font.Size square cell and narrow ones half of that rounded up,
            // with Font.Size used directly as pixels; e.g. size 9 gives cells 9 and 5 wide.
            SizeF contentSizeC=new SizeF(this.Font.Size,this.Font.Size);
            SizeF contentSizeEn=new SizeF((this.Font.Size+1)/2,this.Font.Size);
            // Each CR LF separated piece is a paragraph that starts on a new row with the
            // first-line indent; a lone LF is not treated as a break here.
            string[] contentTexts = contentText.Split(new string[]{"\r\n"}, StringSplitOptions.None);
            Brush brush=new SolidBrush(this.ForeColor);
            if (contentTexts.Length == 0)
            {
                return;
            }
            // Steps back one row so the increment at the top of the loop puts the first paragraph
            // exactly at the position TitlePaint left.
            CursorLocation.Y -= (int)(contentSizeC.Height * (RowDistance + 1));
            foreach (string s in contentTexts)
            {
                // Indent is textIndent wide cells plus their spacing; e.g. Font.Size 9,
                // CharDistance 1 and TextIndent 2 start at Padding.Left + 20. Wrapped rows start
                // at Padding.Left with no indent.
                CursorLocation.X = this.Padding.Left + ((int)contentSizeC.Width + charDistance) * textIndent;
                CursorLocation.Y += (int)(contentSizeC.Height * (RowDistance + 1));
                char[] cc = s.ToCharArray();
                foreach (char ccc in cc)
                {
                    // Codes below 255 are treated as half-width characters, everything else as
                    // full-width.
                    if (ccc < 255)
                    {
                        // Wraps before drawing when the cell would pass Width - Padding.Right; a
                        // cell wider than the whole line still draws, at the left padding.
                        if (CursorLocation.X + (int)contentSizeEn.Width>this.Width-Padding.Right)
                        {                           
                            CursorLocation.X = this.Padding.Left;
                            CursorLocation.Y += (int)(contentSizeEn.Height * (RowDistance + 1));
                        }
                        graphic.DrawString(ccc.ToString(),this.Font,brush,CursorLocation);
                        CursorLocation.X += (int)contentSizeEn.Width + charDistance;
                    }
                    else
                    {
                        if (CursorLocation.X + (int)contentSizeC.Width > this.Width - Padding.Right)
                        {
                            CursorLocation.X = this.Padding.Left;
                            CursorLocation.Y += (int)(contentSizeC.Height * (RowDistance + 1));
                        }
                        graphic.DrawString(ccc.ToString(), this.Font, brush, CursorLocation);
                        CursorLocation.X += (int)contentSizeC.Width + charDistance;
                    }
                }                
            }
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // EditTextBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "EditTextBox";
            this.Size = new System.Drawing.Size(617, 377);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
