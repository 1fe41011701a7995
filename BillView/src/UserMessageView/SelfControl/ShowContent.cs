/*
 * A control that draws its Text wrapped into the top-left of its client area, with a light-gray
 * placeholder when Text is empty. OnPaint measures the text, stores the drawing rectangle in
 * _RectContext and resizes the control to fit; OnPaintBody does the drawing and is also called on
 * resize through a Graphics taken from the window handle. Setting Text or BorderColor repaints
 * only when the value changes.
 */
namespace UserMessageView.SelfControl
{
    using SYSCommon.Enum;
    using SYSCommon.Library;
    using System;
    using System.Drawing;
    using System.Drawing.Text;
    using System.Windows.Forms;

    public class ShowContent : System.Windows.Forms.Control
    {
        private System.Drawing.Color _BorderColor = SystemColors.GradientInactiveCaption;
        private System.Drawing.Rectangle _RectContext;
        private System.Drawing.StringFormat format = new System.Drawing.StringFormat();

        public ShowContent()
        {
            this.format.Alignment = System.Drawing.StringAlignment.Near;
            this.format.LineAlignment = System.Drawing.StringAlignment.Near;
        }

        protected System.Drawing.Rectangle RectContext
        {
            get
            {
                return this._RectContext;
            }
        }

        public System.Drawing.Color BorderColor
        {
            get
            {
                return this._BorderColor;
            }
            set
            {
                if (this._BorderColor != value)
                {
                    this._BorderColor = value;
                    base.Invalidate();
                }
            }
        }

        protected System.Drawing.Rectangle BodyBounds
        {
            get
            {
                return base.ClientRectangle;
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
                if (base.Text != value)
                {
                    base.Text = value;
                    base.Invalidate();
                }
            }
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
        {
            base.OnPaint(pe);
            // Font is reset to the sixteen-size system font on every paint, so a Font set from
            // outside does not persist past the next paint.
            this.Font = SysFont.GetFont(EFontSize.seize, base.CreateGraphics());
            System.Drawing.SizeF sizeF = pe.Graphics.MeasureString(base.Text, this.Font, this.BodyBounds.Width - 10);
            // Text wraps at the client width minus 10; for a 200-pixel-wide control it wraps at
            // 190, and the rectangle starts at (3, 5) with the measured width plus 10.
            this._RectContext = new System.Drawing.Rectangle(this.BodyBounds.X + 3, this.BodyBounds.Y + 5, (int)sizeF.Width + 10, (int)sizeF.Height);
            // Height follows the text: a measured height of 36 gives a control height of 56.
            // Changing Height raises a resize, which redraws through OnResize.
            base.Height = this._RectContext.Height + 20;
            try
            {
                this.OnPaintBody(pe.Graphics);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Draws at once with the rectangle from the most recent OnPaint; before the first paint
        /// that rectangle is empty.
        /// </summary>
        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);
            System.Drawing.Graphics g = System.Drawing.Graphics.FromHwnd(base.Handle);
            this.CustomPaint(g);
        }

        private void CustomPaint(System.Drawing.Graphics g)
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

        protected void OnPaintBody(System.Drawing.Graphics g)
        {
            this.Font = SysFont.GetFont(EFontSize.seize, base.CreateGraphics());
            g.FillRectangle(new System.Drawing.SolidBrush(base.BackColor), this.BodyBounds);
            if (this.Text.Length < 1)
            {
                g.DrawString("请输入要显示文本", this.Font, new System.Drawing.SolidBrush(System.Drawing.Color.LightGray), this._RectContext, this.format);
            }
            else
            {
                g.DrawString(this.Text, this.Font, new System.Drawing.SolidBrush(base.ForeColor), this._RectContext, this.format);
            }
        }
    }
}
