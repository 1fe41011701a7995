/*
 * An owner-drawn tooltip whose window is given a fixed Size in the Popup handler and then painted
 * by the Draw handler as a BackColor fill, a red outline from GetPath, and the tip text. When
 * TipAlignment is TopCenter the outline is a rounded box with an arrow on its top edge. For every
 * other alignment GetPath returns an empty path, so only the fill and text show. The Show overload
 * also copies the screen pixels under the tip area into a bitmap before showing the tip.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.ComponentModel;
namespace OwnDrawControl.Zenvovel.Control.MyToolStrip
{
    public class MyToolTip : ToolTip
    {
        Image tipImage = null;
        /// <summary>
        /// Corner radius in pixels of the rounded outline; GetPath uses twice this as the arc
        /// diameter.
        /// </summary>
        private int filletRadius = 2;
        Bitmap image;
        Point startPoint;
        Graphics graphic;
        ContentAlignment tipAlignment = ContentAlignment.TopCenter;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 提示箭头的长度.
        /// </summary>
        [Browsable(true), Description("提示箭头的长度")]
        public Size Size
        {
            // Size that MyToolTip_Popup forces onto the tooltip window, and the size of the bitmap
            // captured in Show.
            get
            {
                return size;
            }
            set
            {
                size = value;
            }
        }
        /// <summary>
        ///提示箭头的长度.
        /// </summary>
        [Browsable(true), Description("提示箭头的长度")]
        public int TipLength
        {
            // Height of the arrow, and also the width of its base, in GetPath.
            get
            {
                return tipLength;
            }
            set
            {
                tipLength = value;
            }
        }
        /// <summary>
        /// 提示箭头的对齐方式.
        /// </summary>
        [Browsable(true), Description("提示箭头的对齐方式")]
        public ContentAlignment TipAlignment
        {
            get
            {
                return tipAlignment;
            }
            set
            {
                tipAlignment = value;
            }
        }
        /// <summary>
        /// 提示图片.
        /// </summary>
        [Browsable(true), Description("提示图片")]
        public Image TipImage
        {
            get
            {
                return tipImage;
            }
            set
            {
                tipImage = value;
            }
        }
        int tipLength = 10;
        Size size = new Size(100, 50);
        public MyToolTip()
        {
            InitializeComponent();
        }
        public void Show(System.Windows.Forms.Control window, string text, Point point)
        {
            startPoint = point;
            // The point is in the window's client coordinates: it is converted to screen
            // coordinates for the screen copy but passed unchanged to the base Show, which takes
            // it relative to the window.
            Point retPoint = window.PointToScreen(point);
            image = new Bitmap(size.Width, size.Height);
            Graphics g = Graphics.FromImage(image);
            g.CopyFromScreen(retPoint, new Point(0, 0), new Size(size.Width, size.Height));
            base.Show(text, window, point);
        }
        private void MyToolTip_Draw(object sender, DrawToolTipEventArgs e)
        {
            Console.WriteLine(DateTime.Now.ToShortTimeString());
            graphic = e.Graphics;
            graphic.Clear(BackColor);
            Rectangle aa = e.Bounds;
            // Built from the full bounds; GetPath shrinks the box itself to leave room for the
            // arrow.
            GraphicsPath path = GetPath(aa);
            graphic.SmoothingMode = SmoothingMode.HighQuality;
            graphic.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // The outline is drawn after the fill so it stays on top, and the text last.
            e.Graphics.FillRectangle(new SolidBrush(BackColor), e.Bounds);
            graphic.DrawPath(new Pen(new SolidBrush(Color.Red)), path);
            e.DrawText();
        }
        private GraphicsPath GetPath(Rectangle rect)
        {
            GraphicsPath path = new GraphicsPath();
            switch (tipAlignment)
            {
                case ContentAlignment.TopLeft:
                    break;
                case ContentAlignment.TopCenter:
                    int nDiameter = 2 * filletRadius;
                    // The body drops by tipLength so the arrow apex lands on the original top
                    // edge; e.g. bounds 100x50 at 0,0 with tipLength 10 give a body from y 10 to
                    // 50, an arrow base from x 45 to 55 and an apex at (50, 0).
                    rect = new Rectangle(rect.X, rect.Y + tipLength, rect.Width, rect.Height - tipLength);//留出提示箭头位置
                    path.AddLine(new Point(rect.X + filletRadius, rect.Y), new Point(rect.X + rect.Width / 2 - tipLength / 2, rect.Y));
                    path.AddLine(new Point(rect.X + rect.Width / 2 - tipLength / 2, rect.Y), new Point(rect.X + rect.Width / 2, rect.Y - tipLength));
                    path.AddLine(new Point(rect.X + rect.Width / 2, rect.Y - tipLength), new Point(rect.X + rect.Width / 2 + tipLength / 2, rect.Y));
                    path.AddLine(new Point(rect.X + rect.Width / 2 + tipLength / 2, rect.Y), new Point(rect.Right - filletRadius - 1, rect.Y));
                    // The edges run clockwise from the top-left corner; right and bottom edges sit
                    // one pixel in, at Right-1 and Bottom-1, so a one-pixel pen stays inside the
                    // bounds.
                    path.AddArc(new Rectangle(rect.Right - nDiameter - 1, rect.Y, nDiameter, nDiameter), 270, 90);
                    path.AddLine(new Point(rect.Right - 1, rect.Y + filletRadius), new Point(rect.Right - 1, rect.Bottom - filletRadius - 1));
                    path.AddArc(new Rectangle(rect.Right - nDiameter - 1, rect.Bottom - nDiameter - 1, nDiameter, nDiameter), 0, 90);
                    path.AddLine(new Point(rect.Right - filletRadius - 1, rect.Bottom - 1), new Point(rect.X + filletRadius, rect.Bottom - 1));
                    path.AddArc(new Rectangle(rect.X, rect.Bottom - nDiameter - 1, nDiameter, nDiameter), 90, 90);
                    path.AddLine(new Point(rect.X, rect.Bottom - filletRadius - 1), new Point(rect.X, rect.Y + filletRadius));
                    path.AddArc(new Rectangle(rect.X, rect.Y, nDiameter, nDiameter), 180, 90);
                    break;
                default:
                    break;
            }
            return path;
        }
        private void MyToolTip_Popup(object sender, PopupEventArgs e)
        {
            // Sets the window size before it appears, so the Draw handler paints into a window of
            // this Size.
            e.ToolTipSize = size;
            Console.WriteLine(DateTime.Now.ToShortTimeString());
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
            this.BackColor = System.Drawing.Color.Transparent;
            this.OwnerDraw = true;
            this.Draw += new System.Windows.Forms.DrawToolTipEventHandler(this.MyToolTip_Draw);
            this.Popup += new System.Windows.Forms.PopupEventHandler(this.MyToolTip_Popup);
        }
        #endregion
    }
}
