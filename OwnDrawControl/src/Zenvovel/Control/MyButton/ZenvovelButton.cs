using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace OwnDrawControl.Zenvovel.Control.MyButton
{
    /// <summary>
    /// Owner-drawn button. OnPaint draws a Win7 gradient look or a Win8 flat look, chosen by
    /// ControlStyle.ButtonStyle, with corners rounded by filletRadius.
    /// </summary>
    public class ZenvovelButton : Button
    {
        public int filletRadius = 1;

        [Browsable(true)]
        [Description("圆角的背景颜色是否需要特殊颜色，主要是指按钮的背景颜色和父控件的背景颜色不一样")]
        public bool IsSpecialBackColor { get { return isSpecialBackColor; } set { isSpecialBackColor = value; } }
        bool isSpecialBackColor = false;

        /// <summary>
        /// This field is static, so every ZenvovelButton shares one fillet colour. Setting it on one
        /// button changes the colour used by all of them.
        /// </summary>
        private static Color filletBackColor = Color.Transparent;
        private Color paintFilletColor = Color.Transparent;
        [Browsable(true)]
        [Description("圆角的背景颜色")]
        public Color FilletBackColor { get { return filletBackColor; } set { filletBackColor = value; OnPaint(null); } }

        /// <summary>
        /// Style reads and writes ControlStyle.ButtonStyle, so this setting is also shared by every
        /// button rather than held per instance.
        /// </summary>
        public ControlStyleEnum Style { get { return ControlStyle.ButtonStyle; } set { ControlStyle.ButtonStyle = value; } }

        [Browsable(true)]
        [Description("渐变颜色的起始颜色")]
        [DefaultValue(typeof(Int32), "1")]
        public int FilletRadius { get { return filletRadius; } set { filletRadius = value; OnPaint(null); } }

        [Browsable(true)]
        [Description("渐变颜色的起始颜色")]
        public Color BrushColorTop { get { return brushColorTop; } set { brushColorTop = value; } }
        private Color brushColorTop = Color.Blue;
        [Browsable(true)]
        [Description("渐变颜色的终止颜色")]
        public Color BrushColorBottom { get { return brushColorBottom; } set { brushColorBottom = value; } }
        private Color brushColorBottom;

        /// <summary>
        /// Angle always reads back in the range 0 to 359. For example, a stored 370 or -5 both read
        /// as 0.
        /// </summary>
        [Browsable(true)]
        [Description("渐变角度，范围是0,359")]
        public int Angle
        {
            get
            {
                if (angle <= 0) { return 0; }
                if (angle >= 360) { return 0; }
                return angle;
            }
            set { angle = value; OnPaint(null); }
        }
        private int angle;

        private Color mouseEnterColor;
        /// <summary>
        /// backColorTemp is the fill colour used for the next paint. The mouse and focus handlers
        /// swap it between BackColor, MouseOverBackColor and MouseDownBackColor.
        /// </summary>
        private Color backColorTemp = SystemColors.Control;
        private Color clickColor;
        public override Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                // Setting BackColor also sets MouseDownBackColor, so the colour applied on MouseUp
                // matches the resting colour until that property is set again.
                backColorTemp = value;
                base.BackColor = value;
                FlatAppearance.MouseDownBackColor = value;
                OnPaint(null);
            }
        }

        public ZenvovelButton()
        {
            //先设置为双缓冲
            DoubleBuffered = true;
            //重绘消息   
            SetStyle(ControlStyles.UserPaint |
                //调整大小前清除控件的内部缓冲区   
                 ControlStyles.ResizeRedraw |
//按钮被单击的时候未必会刷新自己  
ControlStyles.AllPaintingInWmPaint |
//启用窗口的内置双缓冲   
ControlStyles.OptimizedDoubleBuffer,
             true);
            UpdateStyles();
            //绑定事件处理器
            this.MouseEnter += new EventHandler(ZenvovelButton_MouseEnter);
            this.MouseLeave += new EventHandler(ZenvovelButton_MouseLeave);
            this.MouseDown += new MouseEventHandler(ZenvovelButton_MouseDown);
            this.MouseUp += new MouseEventHandler(ZenvovelButton_MouseUp);
        }

        /// <summary>
        /// With a null argument OnPaint draws nothing. The setters call OnPaint(null), so a new
        /// value only shows up on the next real paint.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (e == null) { return; }

            // Unless a special colour is chosen, the corners outside the rounded shape take the
            // parent's colour so they blend in. This reads Parent, so the button needs a parent
            // before it is painted.
            paintFilletColor = filletBackColor;
            if (isSpecialBackColor == false)
            {
                paintFilletColor = Parent.BackColor;
            }

            var g = e.Graphics;

            g.CompositingQuality = CompositingQuality.HighQuality;
            g.SmoothingMode = SmoothingMode.HighQuality;
            switch (ControlStyle.ButtonStyle)
            {
                case ControlStyleEnum.Win7:
                    Win7Paint(g);
                    break;
                case ControlStyleEnum.Win8:
                    Win8Paint(g);
                    break;
            }
        }

        /// <summary>
        /// Flat look: clear to the fillet colour, fill a rounded or square shape, draw a border
        /// only in Flat style with BorderSize above 0, then draw the text.
        /// </summary>
        private void Win8Paint(Graphics graphics)
        {
            graphics.Clear(paintFilletColor);

            var backBrush = new SolidBrush(backColorTemp);

            GraphicsPath path = new GraphicsPath();
            int stringWidth = (int)graphics.MeasureString(Text, Font).Width;
            int stringHeight = (int)graphics.MeasureString(Text, Font).Height;
            var textLocation = CalculateTextLocation(Font, stringWidth, stringHeight);

            // A radius of 0 or below falls back to a plain rectangle over DisplayRectangle.
            if (filletRadius > 0)
            {
                path = Zenvovel.Control.MyButton.Button_GDI.GetRoundRectangle(DisplayRectangle, filletRadius);
            }
            else
            {
                RectangleF rect = DisplayRectangle;
                path.AddRectangle(rect);
            }

            //填充背景色
            graphics.FillPath(backBrush, path);

            //绘制按钮边框
            if ((FlatStyle == System.Windows.Forms.FlatStyle.Flat) && (FlatAppearance.BorderSize > 0))
            {
                backBrush = new SolidBrush(this.FlatAppearance.BorderColor);
                var borderPen = new Pen(backBrush, FlatAppearance.BorderSize);
                graphics.DrawPath(borderPen, path);
            }
            graphics.DrawString(Text, Font, new SolidBrush(ForeColor), textLocation);
        }

        /// <summary>
        /// The control height is bumped by 1 when its parity differs from the text height, so the
        /// text centres on a whole pixel. For example, text height 15 and control height 30 gives a
        /// height of 31 and y = (31-15)/2+2 = 10.
        /// </summary>
        private Point CalculateTextLocation(Font font, int width, int height)
        {
            //Design模式下作的高度比例调整
            int templateHeight = height;
            if ((templateHeight % 2 == 1) && (this.Height % 2 == 0))
            {
                this.Height += 1;
            }
            else if ((templateHeight % 2 == 0) && (this.Height % 2 == 1))
            {
                this.Height += 1;
            }

            return new Point((this.Width - width) / 2, (this.Height - templateHeight) / 2 + 2);
        }

        /// <summary>
        /// Gradient look: the base fill and border are drawn first, then the top-to-bottom
        /// gradient, then a translucent white highlight on top.
        /// </summary>
        private void Win7Paint(Graphics graphics)
        {
            #region 绘制背景颜色
            // The clear here always uses the parent's colour and ignores FilletBackColor.
            graphics.Clear(Parent.BackColor);

            var backBrush = new SolidBrush(backColorTemp);
            GraphicsPath path = Zenvovel.Control.MyButton.Button_GDI.GetRoundRectangle(DisplayRectangle, filletRadius);
            graphics.FillPath(backBrush, path);

            if ((FlatStyle == System.Windows.Forms.FlatStyle.Flat) && (FlatAppearance.BorderSize > 0))
            {
                backBrush = new SolidBrush(FlatAppearance.BorderColor);
                var pen = new Pen(backBrush, FlatAppearance.BorderSize);
                graphics.DrawPath(pen, path);
            }
            #endregion

            #region 渐变色
            Color color1 = brushColorTop;
            Color color2 = brushColorBottom;
            Brush gradientBrush = new LinearGradientBrush(DisplayRectangle, color1, color2, LinearGradientMode.ForwardDiagonal);
            graphics.FillPath(gradientBrush, path);

            // The highlight runs up the left edge, round the top-left arc, along the top and round
            // the top-right arc. It then closes with a curve back across the face, covering the
            // upper-left part.
            GraphicsPath path2 = new GraphicsPath();
            path2.AddLine(new Point(DisplayRectangle.X, this.DisplayRectangle.Bottom - filletRadius - 1), new Point(this.DisplayRectangle.X, DisplayRectangle.Y + filletRadius));
            path2.AddArc(new Rectangle(this.DisplayRectangle.X, DisplayRectangle.Y, filletRadius * 2, filletRadius * 2), 180, 90);
            path2.AddLine(new Point(DisplayRectangle.X + filletRadius, DisplayRectangle.Y), new Point(DisplayRectangle.Right - filletRadius - 1, DisplayRectangle.Y));
            path2.AddArc(new Rectangle(DisplayRectangle.Right - filletRadius * 2 - 1, this.DisplayRectangle.Y, filletRadius * 2, filletRadius * 2), 270, 90);
            path2.AddCurve(new Point[] { new Point(this.DisplayRectangle.X, this.DisplayRectangle.Bottom - filletRadius - 1), new Point(this.DisplayRectangle.Right - 1, this.DisplayRectangle.Y + filletRadius + 1) }, 0.5F);
            gradientBrush = new LinearGradientBrush(DisplayRectangle, Color.FromArgb(10, Color.White), Color.FromArgb(60, Color.White), LinearGradientMode.ForwardDiagonal);
            graphics.FillPath(gradientBrush, path2);
            #endregion
            #region 计算Text居中
            // Unlike the Win8 path, text is measured with TextRenderer and centred on the full
            // Width and Height.
            int stringWidth = TextRenderer.MeasureText(Text, Font).Width;
            int stringHeight = TextRenderer.MeasureText(Text, Font).Height;
            graphics.DrawString(Text, Font, new SolidBrush(ForeColor), new Point(this.Width / 2 - stringWidth / 2, this.Height / 2 - stringHeight / 2));
            #endregion
        }

        private void ZenvovelButton_MouseEnter(object sender, EventArgs e)
        {
            backColorTemp = FlatAppearance.MouseOverBackColor;
        }

        private void ZenvovelButton_MouseLeave(object sender, EventArgs e)
        {
            backColorTemp = BackColor;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.FlatAppearance.BorderSize = 0;
            this.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ResumeLayout(false);
        }

        private void ZenvovelButton_MouseDown(object sender, MouseEventArgs e)
        {
            backColorTemp = FlatAppearance.MouseOverBackColor;
        }

        private void ZenvovelButton_MouseUp(object sender, MouseEventArgs e)
        {
            backColorTemp = FlatAppearance.MouseDownBackColor;
            this.Invalidate();
        }

        /// <summary>
        /// 去掉控件的在MouseEnter后会调用WM_SETFOCUS的事件处理,导致闪烁
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // 0x0007 is WM_SETFOCUS. Dropping it stops the flicker that follows MouseEnter, and
            // base handling of that message is skipped as well.
            if (m.Msg == 0x0007)
            {
                return;
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// Keyboard focus shows the hover colour, and losing focus restores BackColor.
        /// </summary>
        protected override void OnEnter(EventArgs e)
        {
            backColorTemp = FlatAppearance.MouseOverBackColor;
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            backColorTemp = BackColor;
            base.OnLeave(e);
        }
    }
}
