/*
 * Draws a speech-bubble tip that sizes itself to its wrapped text and sits to the right of a
 * parent rectangle. It has a rounded body with a small triangle on its left side, and its Region
 * is clipped to that shape. Every paint redoes the whole job: measure the text at ContentWidth,
 * work out the size, shorten over-tall text with an ellipsis, move next to parentArea, build the
 * path, then fill and draw. The TipBack, MatrixRound and TipContent setters call Refresh, and
 * OnResize refreshes too. TipFont, TipContentColor and ContentWidth only take effect on the next
 * paint.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
namespace UserMessageView.SelfControl
{
    class RoundTipPanel : Panel
    {
        #region 字段变量
        /// <summary>
        /// Rectangle.Empty means the panel is never moved. Any other value places it on every
        /// paint.
        /// </summary>
        private Rectangle parentArea;
        private Color mBack;
        
        /// <summary>
        /// This is passed as an arc's bounding width and height, so the drawn corner radius is half
        /// this value: 8 gives 4 px corners.
        /// </summary>
        private int mMatrixRound =8;

        /// <summary>
        /// Room on the left of the body for the triangle. The path's tip reaches rect.Left - 10.
        /// </summary>
        private const int angleWidth = 10;
        private const int angleHeight = 10;
        /// <summary>
        /// Padding between body edge and text. The left value is also used for the top, right and
        /// bottom insets.
        /// </summary>
        private const int contentTopMargin = 15;
        private const int contentLeftMargin = 15;
        /// <summary>
        /// contentHeight is the smallest text height reserved. maxContentHeight is the height above
        /// which the text gets shortened.
        /// </summary>
        private const int contentHeight = 20;
        private const int maxContentHeight = 100;

        private string tipContent;
        private Font tipFont;

        /// <summary>
        /// Shortened text drawn instead of tipContent when isShowComplete is false.
        /// </summary>
        private string showContent;
      
        private StringFormat format = new StringFormat();
        private bool isShowComplete = true;
        #endregion 
        #region 属性
        public Color TipBack
        {
            get { return mBack; }
            set
            {
                mBack = value;
                this.Refresh();
            }
        }

        /// <summary>
        /// Wrap width for measuring and shortening the text. The constructor sets it to 200.
        /// </summary>
        public int ContentWidth { get; set; }

        public int MatrixRound
        {
            get { return mMatrixRound; }
            set
            {
                mMatrixRound = value;
                this.Refresh();
            }
        }

        public string TipContent
        {
            get { return tipContent; }
            set
            {
                tipContent = value;
                this.Refresh();
            }
        }

        /// <summary>
        /// Creates a 12 px 宋体 font the first time it is read, if none was set.
        /// </summary>
        public Font TipFont
        {
            get
            {
                if (tipFont == null)
                {
                    tipFont = new Font("宋体", 12, GraphicsUnit.Pixel);
                }
                return tipFont;
            }
            set
            {
                tipFont = value;
            }
        }

        public Color TipContentColor { get; set; }
        #endregion

        public RoundTipPanel()
        {
            ContentWidth = 200;
            parentArea = Rectangle.Empty;
            format.Alignment = StringAlignment.Near;
            format.LineAlignment = StringAlignment.Near;
        }

        /// <summary>
        /// Traces the outline clockwise from the top left: top edge, top-right arc, right edge,
        /// bottom-right arc, bottom edge and bottom-left arc. It then goes up the left edge with a
        /// detour out to Left - 10 at mid-height, which forms the triangle. The top and left lines
        /// sit one pixel outside rect.
        /// </summary>
        private GraphicsPath CreateRound(Rectangle rect, int radius)
        {
            GraphicsPath gp = new GraphicsPath();
            //左上角的横线
            gp.AddLine(rect.Left + radius - 1, rect.Top - 1, rect.Right - radius, rect.Top - 1);

            //右上角这点弧线
            gp.AddArc(rect.Right - radius, rect.Top - 1, radius, radius, 270, 90);

            gp.AddLine(rect.Right, rect.Top + radius, rect.Right, rect.Bottom - radius);
            //右下角这点弧线
            gp.AddArc(rect.Right - radius, rect.Bottom - radius, radius, radius, 0, 90);

            gp.AddLine(rect.Right - radius, rect.Bottom, rect.Left + radius, rect.Bottom);

            //左下角部分弧线
            gp.AddArc(rect.Left - 1, rect.Bottom - radius, radius, radius, 90, 90);

            //以下是小三角构成部分
            gp.AddLine(rect.Left - 1, rect.Bottom - radius, rect.Left - 1, rect.Bottom - rect.Height / 2 + 5);
            // These three lines make the triangle. Its base spans 5 px above and below rect's
            // vertical middle, and its tip is 9 px left of the left edge.
            gp.AddLine(rect.Left - 1, rect.Bottom - rect.Height / 2 + 5, rect.Left - 10, rect.Bottom - rect.Height / 2);
            gp.AddLine(rect.Left - 10, rect.Bottom - rect.Height / 2, rect.Left - 1, rect.Top + rect.Height / 2 - 5);
            gp.AddLine(rect.Left - 1, rect.Top + rect.Height / 2 - 5, rect.Left - 1, rect.Top + radius);
            // The top-left arc closes the path back at the first line's start.
            gp.AddArc(rect.Left - 1, rect.Top - 1, radius, radius, 180, 90);

            return gp;
        }
        private void DrawTipContent(Graphics g,Rectangle rect)
        {
            g.DrawString(tipContent, TipFont, new SolidBrush(TipContentColor), rect, format);
        }

        private void DrawTipContentUnComplete(Graphics g, Rectangle rect)
        {
            g.DrawString(showContent, TipFont, new SolidBrush(TipContentColor), rect, format);
        }
        /// <summary>
        /// Example with ContentWidth 200 and the default 3 px margins: width = 200 + 30 + 10 + 6 =
        /// 246. For one line measuring 17 px, height = max(17, 20) + 30 + 6 = 56.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {
                int contentMaxHeight = ComputeContentHeight(this.CreateGraphics());
                int width;
                int height;
                if (contentMaxHeight <= contentHeight)
                {
                    width = ContentWidth + contentLeftMargin * 2 + angleWidth + this.Margin.Left * 2;
                    height = contentHeight + contentTopMargin * 2 + this.Margin.Top * 2;
                }
                else
                {
                    width = ContentWidth + contentLeftMargin * 2 + angleWidth + this.Margin.Left * 2;
                    height = contentMaxHeight + contentTopMargin * 2 + this.Margin.Top * 2;
                }
                isShowComplete = true;
                // Over-tall text caps the height at 100 + 30 + 4 = 134, without the margins, and
                // draws the shortened string.
                if (contentMaxHeight > maxContentHeight)
                {
                    height = maxContentHeight + contentTopMargin * 2 + 4;
                    showContent = ComputeStrByHeight(e.Graphics);
                    isShowComplete = false;
                }
                // A changed size raises OnResize, which calls Refresh and paints again. That next
                // pass computes the same size, so no further resize follows.
                this.Width = width;
                this.Height = height;
                #region 计算area
                if (parentArea != Rectangle.Empty)
                {
                    // Left edge touches the parent's right edge, and the panel is centred
                    // vertically. For a parent at (50,100) sized 80x40 and Height 56: top = 100 +
                    // 20 - 28 = 92.
                    int left = parentArea.X + parentArea.Width;
                    int top = parentArea.Y + parentArea.Height / 2 - this.Height / 2;

                    this.Left = left;
                    this.Top = top;
                }
               
                #endregion
                int renWidth = this.Width - Margin.Left - Margin.Right;
                int renHeight = this.Height - Margin.Top - Margin.Bottom;
                // Continuing the 246x56 example: renWidth 240, renHeight 50, rect = (13, 4, 230,
                // 48). The 10 px to its left hold the triangle.
                Rectangle rect = new Rectangle(this.Margin.Left + angleWidth, this.Margin.Top + 1, renWidth - angleWidth, renHeight - 2);
                GraphicsPath gp = CreateRound(rect, mMatrixRound);

                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                e.Graphics.FillPath(new SolidBrush(mBack), gp);
                // Insets 15 px on every side. The example gives (28, 19, 200, 18), enough for a 17
                // px line.
                Rectangle contentRect = new Rectangle(rect.Left + contentLeftMargin, rect.Top + contentLeftMargin, rect.Width - contentLeftMargin * 2, rect.Height - contentLeftMargin * 2);
                if (isShowComplete)
                {
                    DrawTipContent(e.Graphics,contentRect);
                }
                else
                {
                    DrawTipContentUnComplete(e.Graphics, contentRect);
                }
                // Clipping to the path makes everything outside the bubble and triangle both
                // invisible and not clickable.
                this.Region = new Region(gp);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 为指定宽度的提示内容信息计算高度
        /// </summary>
        /// <param name="g"></param>
        /// <returns></returns>
        private int ComputeContentHeight(Graphics g)
        {
            // Adding 1 after the cast makes up for the fraction the int cast drops.
            return (int)g.MeasureString(tipContent,TipFont,ContentWidth,format).Height + 1;
        }
        /// <summary>
        /// 截取指定高度的字符串，缓解用户体验不友好情况
        /// </summary>
        /// <param name="g"></param>
        /// <returns></returns>
        private string ComputeStrByHeight(Graphics g)
        {
            // Grows the prefix one character at a time, each with "……    " added. It keeps the
            // longest one whose wrapped height leaves room for one more line under
            // maxContentHeight, and stops at the first that is too tall. If even one character is
            // too tall, the result is empty.
            string str = string.Empty;
            #region 由于字符串数据情况较多 目前没找到一个合适的算法根据指定区域截取字符串 目前采用如下算法
            for (int i = 0; i < tipContent.Length; i++)
            {
                string q = tipContent.Substring(0,i+1)+"……    ";
                SizeF size = g.MeasureString(q, TipFont, this.ContentWidth);
                // Height of one line in TipFont, used as the spare room.
                SizeF size2 = g.MeasureString("你好", TipFont, this.ContentWidth);
                if (size.Height <= maxContentHeight - size2.Height)
                {
                    str = q;
                }
                else
                {
                    break;
                }
            }
            #endregion
            return str;
        }
        public void SetParentArea(Rectangle rectParent)
        {
            this.parentArea = rectParent;
        }
        /// <summary>
        /// Bounds are in the control's parent's coordinates, so the tip lines up only if it shares
        /// that parent.
        /// </summary>
        public void SetParentControl(Control control)
        {
            this.parentArea = control.Bounds;
        }

        /// <summary>
        /// Any size change repaints at once through Refresh.
        /// </summary>
        protected override void OnResize(EventArgs eventargs)
        {
            this.Refresh();
        }
    }
}
