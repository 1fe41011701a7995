/*
 * Draws a block of text wrapped to the control's width, and on each paint sets the control's own
 * Height to fit that text. OnPaint measures the text, stores the text area in _RectContext and
 * resizes the control. It then draws through CustomPaint and OnPaintBody. OnResize redraws at
 * once, using the area kept from the last paint. Empty text shows a gray placeholder instead.
 */
using System;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using SYSCommon.Enum;
using SYSCommon.Library;

namespace UserMessageView.SelfControl
{
    /// <summary>
    /// 会话内容装载控件    
    /// </summary>
    public class ShowContent : Control
    {
        /// <summary>
        /// Text area that OnPaint computes and OnPaintBody draws into. It stays empty until the
        /// first paint.
        /// </summary>
        Rectangle _RectContext;
        StringFormat format = new StringFormat();
        public ShowContent()
        {
            format.Alignment = StringAlignment.Near;
            format.LineAlignment = StringAlignment.Near;
        }

        #region Attribute
        protected Rectangle RectContext
        {
            get { return _RectContext; }
        }

        /// <summary>
        /// 边框色
        /// </summary>
        private Color _BorderColor = SystemColors.GradientInactiveCaption;
        public Color BorderColor
        {
            get { return _BorderColor; }
            set
            {
                // Only a changed colour triggers a repaint.
                if (_BorderColor != value)
                {
                    _BorderColor = value;
                    Invalidate();
                }
            }
        }

        protected Rectangle BodyBounds
        {
            get
            {
                Rectangle rect = this.ClientRectangle;
                return rect;
            }
        }

        /// <summary>
        /// 文本
        /// </summary>
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                if (base.Text != value)
                {
                    base.Text = value;
                    Invalidate();
                }
            }
        }
        #endregion

        #region override 
        protected override void OnPaint(PaintEventArgs pe)
        {
            try
            {
                base.OnPaint(pe);
                // The font is reset on every paint, so a Font set from outside does not persist.
                Font = SysFont.GetFont(EFontSize.P3, CreateGraphics());
                //文本框高度
                SizeF size = new SizeF((BodyBounds.Width - 10), pe.Graphics.MeasureString(Text, Font, BodyBounds.Width - 10, format).Height);
                // Example: for a client width of 200 the text wraps at 190. A measured height of
                // 46 gives the area (3, 5, 200, 46).
                _RectContext = new Rectangle(BodyBounds.X + 3, BodyBounds.Y + 5, (int)size.Width + 10, (int)size.Height);
                // With that height of 46 the control becomes 66 high, leaving 5 px above the text
                // and 15 below. Changing Height also raises OnResize.
                Height = _RectContext.Height + 20;
                CustomPaint(pe.Graphics);
            }
            catch (Exception)
            {

            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // The Graphics comes from the window handle, so drawing happens now instead of waiting
            // for the next paint message.
            Graphics g = System.Drawing.Graphics.FromHwnd(this.Handle);
            this.CustomPaint(g);
        }

        /// <summary>
        /// 自己绘图
        /// </summary>
        /// <param name="g"></param>
        private void CustomPaint(Graphics g)
        {
            try
            {
                try
                {
                    //主体
                    this.OnPaintBody(g);
                }
                catch
                {
                }
            }
            finally
            {
                // g is disposed even when drawing throws.
                g.Dispose();
            }
        }

        protected void OnPaintBody(Graphics g)
        {
            Font = SysFont.GetFont(EFontSize.P3, CreateGraphics());
            // Clears the whole client area first, so the previous text does not show through.
            g.FillRectangle(new SolidBrush(BackColor), BodyBounds);

            if (Text.Length < 1)
            {
                g.DrawString("请输入要显示文本", Font, new SolidBrush(Color.LightGray), _RectContext,format);
                return;
            }

            g.DrawString(Text, Font, new SolidBrush(ForeColor), _RectContext, format);
           
        }
        #endregion

    }
}
