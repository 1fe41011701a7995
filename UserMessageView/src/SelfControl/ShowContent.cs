/*
 * Draws wrapped text, or a grey hint when the text is empty, and sets its own Height to fit.
 * OnPaint measures the text at the client width minus 10, stores the text box in _RectContext,
 * sets Height to the text height plus 20, then draws through OnPaintBody. OnResize draws right
 * away on a Graphics from the handle, reusing the _RectContext left by the last OnPaint. The Text
 * and BorderColor setters invalidate only when the value changes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using SYSCommon.Library;

namespace UserMessageView.SelfControl
{
    public class ShowContent : System.Windows.Forms.Control
    {
        /// <summary>
        /// Set only in OnPaint. It stays Rectangle.Empty until the first paint.
        /// </summary>
        private Rectangle _RectContext; 
        
        private StringFormat format = new StringFormat();
        private Color _BorderColor = SystemColors.GradientInactiveCaption;  
        
        public ShowContent()
		{
            format.Alignment = StringAlignment.Near;
            format.LineAlignment = StringAlignment.Near;
		}

        protected Rectangle RectContext
        {
            get { return _RectContext; }
        }

        public Color BorderColor
        {
            get { return _BorderColor; }
            set
            {
                if (_BorderColor != value)
                {
                    _BorderColor = value;
                    this.Invalidate();
                }
            }
        }
       
        protected Rectangle BodyBounds
        {
            get
            {
                return ClientRectangle; 
            }
        }

        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                // The value is compared first, so setting the same text does not repaint.
                if (base.Text != value)
                {
                    base.Text = value;
                    this.Invalidate();
                }

            }
        }


        /// <summary>
        /// Mono's Font setter repaints for every new Font object, even an equal one, so the font is
        /// set only when it differs; otherwise each paint would ask for another.
        /// </summary>
        private void SetFont18()
        {
            Font font = SysFont.GetFont(SYSCommon.Enum.EFontSize.Font18, this.CreateGraphics());
            if (!font.Equals(this.Font))
            {
                this.Font = font;
            }
        }

        /// <summary>
        /// Example: at width 463 the text wraps at 453. If it measures 400x50, the box is (3, 5,
        /// 410, 50) and Height becomes 70.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
             SetFont18();
            //测算出文字实际显示所需的大小
            SizeF rect = pe.Graphics.MeasureString(this.Text,this.Font, BodyBounds.Width-10);
            //创建文字显示区域
            _RectContext = new Rectangle(BodyBounds.X + 3, BodyBounds.Y+5,
                                   (int)rect.Width + 10, (int)rect.Height);
            // A changed Height raises OnResize, which draws again through CustomPaint.
            Height = _RectContext.Height + 20;
            // Errors while drawing are swallowed, so a failed paint leaves the area as it was.
            try
            {
                this.OnPaintBody(pe.Graphics);
            }
            catch
            {
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // CustomPaint disposes this Graphics when it is done.
            Graphics g = Graphics.FromHwnd(this.Handle);
            this.CustomPaint(g);
        }

        private void CustomPaint(Graphics g)
        {
            try
            {

                this.OnPaintBody(g);
            }
            catch
            {
            }
            finally
            {
                g.Dispose();
            }
        }

        protected void OnPaintBody(Graphics g)
        {
            SetFont18();
            // Fills the whole client area first so the old text is cleared before the new text is
            // drawn.
            g.FillRectangle(new SolidBrush(this.BackColor), BodyBounds);
            //此处设置提示信息的颜色，将提示信息颜色设置为白色，容易混淆，设置为灰色
            if (this.Text.Length < 1)
            {
                g.DrawString("请输入要显示文本", Font,
                    new SolidBrush(Color.LightGray), _RectContext, format);

            }
            else
            {
                g.DrawString(this.Text, Font, new SolidBrush(this.ForeColor),
                    _RectContext, format);
            }
        }
    }
}
