/*
 * Shows a rounded bubble with a notch pointing left, placed beside a target control. ShowTip
 * measures the text wrapped at ContentWidth, sizes the control and swaps in a shortened text when
 * the bubble would be too tall. It then puts the bubble right of the target, clips the control to
 * the bubble shape and makes it a child of the target's top-level ancestor. OnPaint fills and
 * outlines the same CreateRound shape and draws the full or shortened text, as chosen by the
 * isShowComplete flag that ShowTip sets.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace OwnDrawControl.Zenvovel.Control.MyRoundTip
{
    public class MyRoundTip : System.Windows.Forms.Control
    {
        //------圆弧半径---------
        private const int angleWidth = 10;
        private const int angleHeight = 10;
        //-----------------------
        private const int contentTopMargin = 15;
        private const int contentLeftMargin = 15;
        private const int contentHeight = 20;
        /// <summary>
        /// ShowTip shortens the text when the computed control height exceeds this, and
        /// ComputeStrByHeight keeps the shortened text within it less one line.
        /// </summary>
        private const int maxContentHeight = 100;
        /// <summary>
        /// Top-left alignment is used both for drawing and for measuring the wrapped height.
        /// </summary>
        private StringFormat format = new StringFormat();
        private Rectangle parentArea;

        /// <summary>
        /// Passed to CreateRound as the width and height of each corner arc's bounding box.
        /// </summary>
        private int mMatrixRound = 8;
        private Color mBack = Color.FromArgb(131, 160, 196);
        private Color mBorderColor = Color.FromArgb(131, 160, 196);
        private string tipContent;
        private string showContent;
        private Font tipFont = new Font("宋体", 12, GraphicsUnit.Pixel);
        private System.Windows.Forms.Control parentControl;
        private bool isShowComplete = true;
        private Color tipContentColor = System.Drawing.Color.Black;
        private int contentWidth = 80;

        public MyRoundTip()
        {
            parentArea = Rectangle.Empty;
            format.Alignment = StringAlignment.Near;
            format.LineAlignment = StringAlignment.Near;
        }

        /// <summary>
        /// These setters repaint at once through Refresh, while TipFont and TipContentColor apply
        /// only on the next paint. None of them resizes the bubble; only ShowTip does.
        /// </summary>
        public Color TipBack
        {
            get
            {
                return mBack;
            }
            set
            {
                mBack = value;
                this.Refresh();
            }
        }

        public Color TipBorderColor
        {
            get
            {
                return mBorderColor;
            }
            set
            {
                mBorderColor = value;
                this.Refresh();
            }
        }

        public int MatrixRound
        {
            get
            {
                return mMatrixRound;
            }
            set
            {
                mMatrixRound = value;
                this.Refresh();
            }
        }

        public string TipContent
        {
            get
            {
                return tipContent;
            }
            set
            {
                tipContent = value;
                this.Refresh();
            }
        }

        public Font TipFont
        {
            get
            {
                if (tipFont == null)
                    tipFont = new Font("宋体", 12, GraphicsUnit.Pixel);
                return tipFont;
            }
            set
            {
                tipFont = value;
            }
        }
        public Color TipContentColor
        {
            get
            {
                return tipContentColor;
            }
            set
            {
                tipContentColor = value;
            }
        }

        public int ContentWidth
        {
            get { return contentWidth; }
            set { contentWidth = value; }

        }


        /************************************************
        * 使用GraphicsPath 绘画 带圆弧的 矩形，用于窗口外观
        * 
        * ***********************************************/
        private GraphicsPath CreateRound(Rectangle rect, int radius)
        {
            GraphicsPath path = new GraphicsPath();
            //左上
            path.AddLine(rect.Left + radius - 1, rect.Top - 1, rect.Right - radius, rect.Top - 1);
            //右上
            path.AddArc(rect.Right - radius, rect.Top - 1, radius, radius, 270, 90);
            //右边
            path.AddLine(rect.Right, rect.Top + radius, rect.Right, rect.Bottom - radius);
            //右下
            path.AddArc(rect.Right - radius, rect.Bottom - radius, radius, radius, 0, 90);
            //底边
            path.AddLine(rect.Right - radius, rect.Bottom, rect.Left + radius, rect.Bottom);
            //左下角
            path.AddArc(rect.Left - 1, rect.Bottom - radius, radius, radius, 90, 90);
            //左边上方
            path.AddLine(rect.Left - 1, rect.Bottom - radius, rect.Left - 1, rect.Bottom - rect.Height / 2 + 5);
            //上方剪角
            path.AddLine(rect.Left - 1, rect.Bottom - rect.Height / 2 + 5, rect.Left - 10, rect.Bottom - rect.Height / 2);
            //左下方剪角
            path.AddLine(rect.Left - 10, rect.Bottom - rect.Height / 2, rect.Left - 1, rect.Top + rect.Height / 2 - 5);
            //左边下方
            path.AddLine(rect.Left - 1, rect.Top + rect.Height / 2 - 5, rect.Left - 1, rect.Top + radius);
            //左上角
            path.AddArc(rect.Left - 1, rect.Top - 1, radius, radius, 180, 90);
            return path;
        }

        private void DrawTipContent(Graphics g, Rectangle rect)
        {
            g.DrawString(tipContent, tipFont, new SolidBrush(TipContentColor), rect, format);
        }

        private void DrawTipContentUnComplete(Graphics g, Rectangle rect)
        {
            g.DrawString(showContent, tipFont, new SolidBrush(TipContentColor), rect, format);
        }


        //绘画  矩形，带圆弧
        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {
                
                int pathWidth = this.Width - Margin.Left - Margin.Right;
                int pathHeight = this.Height - this.Margin.Top - this.Margin.Bottom;
                // Starting 10 pixels right of the left margin puts the notch tip, at rect.Left -
                // 10, on the margin inside the control.
                Rectangle rect = new Rectangle(this.Margin.Left + 10, this.Margin.Top + 1, pathWidth - 10, pathHeight - 2);
                GraphicsPath path = CreateRound(rect, mMatrixRound);
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                e.Graphics.FillPath(new SolidBrush(mBack), path);
                e.Graphics.DrawPath(new Pen(new SolidBrush(mBorderColor), 1), path);

                Rectangle contentRect = new Rectangle(rect.Left + contentLeftMargin, rect.Top + contentTopMargin, rect.Width - 2 * contentLeftMargin, rect.Height - 2 * contentTopMargin);
                if (isShowComplete)
                    DrawTipContent(e.Graphics, contentRect);
                else
                    DrawTipContentUnComplete(e.Graphics, contentRect);
            }
            catch
            {
                throw;
            }
        }


        //得到最大高度
        private int ComputeContentHeight(Graphics g)
        {
            return (int)g.MeasureString(tipContent, tipFont, contentWidth, format).Height + 1;
        }

        /// <summary>
        /// Tries ever longer prefixes, each followed by an ellipsis and spaces. It keeps the last
        /// one whose wrapped height stays within maxContentHeight less one sample line, or returns
        /// an empty string if the first character already fails.
        /// </summary>
        private string ComputeStrByHeight(Graphics g)
        {
            string result = string.Empty;

            for (int index = 0; index < tipContent.Length; index++)
            {
                string str = tipContent.Substring(0, index + 1) + "……    ";
                SizeF ff = g.MeasureString(str, tipFont, contentWidth);
                SizeF h = g.MeasureString("你好", tipFont, contentWidth);
                if (ff.Height > maxContentHeight - h.Height)
                {
                    break;
                }
                result = str;
            }

            return result;
        }

        public void HideTip()
        {
            this.Hide();
        }


        //重新计算pos坐标位置
        public void ShowTip(System.Windows.Forms.Control parentControl, string tipContent)
        {
            // Matches the coordinates of the top-level ancestor the tip joins below.
            Point pos=LocationOnClient(parentControl);

            this.tipContent = tipContent;
            System.Windows.Forms.Control parent = parentControl;
            while (parent.Parent != null)
                parent = parent.Parent;

            Rectangle parentRect = new Rectangle(pos.X, pos.Y, parentControl.Width, parentControl.Height);

            this.parentArea = parentRect;

            this.parentControl = parentControl;

            Graphics g = CreateGraphics();
            int height = ComputeContentHeight(g);
            int width;
            // A measured height up to 20 counts as one line. With ContentWidth 80 and a Margin of
            // 3 on each side, the bubble is 126 wide and 56 high, or 45 + 30 + 6 = 81 high for
            // text measuring 45.
            if (height <= 20)
            {
                width = contentWidth + 30 + 10 + 2 * this.Margin.Left;
                height = 50 + 2 * this.Margin.Top;
            }
            else
            {
                width = contentWidth + 30 + 10 + 2 * this.Margin.Left;
                height = height + 30 + 2 * this.Margin.Top;
            }
            isShowComplete = true;
            // The bubble's height is capped and the shortened text is used; with Margin 3, text
            // measuring 65 already gives 101.
            if (height > maxContentHeight)
            {
                height = 134;
                showContent = this.ComputeStrByHeight(g);
                isShowComplete = false;
            }

            this.Width = width;
            this.Height = height;

            if (this.parentArea != Rectangle.Empty)
            {
                // A target at (200, 50) sized 100 x 24 and a tip 56 high give Left 300 and Top 50
                // + 12 - 28 = 34.
                int left = this.parentArea.X + this.parentArea.Width;
                int top = this.parentArea.Y + this.parentArea.Height / 2 - this.Height / 2;
                this.Left = left;
                this.Top = top;
            }
            // The clip repeats OnPaint's rectangle, so the clipped shape matches the painted one;
            // outside the bubble, including around the notch, the parent shows.
            int pathWidth = this.Width - this.Margin.Left - this.Margin.Right;
            int pathHeight = this.Height - this.Margin.Top - this.Margin.Bottom;
            Rectangle rect = new Rectangle(this.Margin.Left + 10, this.Margin.Top + 1, pathWidth - 10, pathHeight - 2);
            GraphicsPath path = CreateRound(rect, mMatrixRound);
            this.Region = new Region(path);
            // The position above is in this ancestor's coordinates, so the tip becomes its child
            // rather than the target's.
            this.Parent = parent;
            this.BringToFront();
            this.Refresh();
            this.Show();
        }


        /// <summary>
        /// Sums the Location of c and each ancestor except the top-level one. A control at (5, 5)
        /// in a panel at (20, 30) on a form yields (25, 35).
        /// </summary>
        private Point LocationOnClient(System.Windows.Forms.Control c)
        {
            Point retVal = new Point(0, 0);
            while (c.Parent != null)
            {
                retVal.Offset(c.Location);
                c = c.Parent;
            }
            return retVal;
        }

        protected override void OnResize(EventArgs eventargs)
        {
            this.Refresh();
        }
    }
}
