using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System;
using System.ComponentModel;
using System.Drawing;
using OwnDrawControl.Zenvovel.Control.MyListBox;

namespace OwnDrawControl.Zenvovel.Control.MyComboBox
{
    /// <summary>
    /// 自绘下拉框。下拉按钮底色BaseColor、箭头ArrowColor（Style为Win7时按钮画成渐变）；
    /// IsShowBorderColor时边框为BorderColor，鼠标经过时边框为MouseOverBorderColor。
    /// 自绘项（DrawMode为OwnerDraw）时选中项底色ItemBackColor，IsDefineItemForeColor时文字为
    /// ItemForeColor；列表项文字左边距PaddingLeft，框内文字左边距TextPadValue，项高为字高加PadValue。
    /// 可输入的下拉框在输入时于下方弹出筛选列表（MyListBoxEx），按项文字或拼音首字母匹配。
    /// </summary>
    public class ComboBoxEx : ComboBox
    {
        private const int WM_PAINT = 0x000F;

        private Color arrowColor = Color.FromArgb(0, 0, 0);
        private Color mouseOverBorderColor = Color.FromArgb(51, 153, 255);
        private Color itemBackColor = SystemColors.Highlight;
        private Color itemForeColor = SystemColors.HighlightText;
        private Color baseColor = Color.FromArgb(240, 240, 240);
        private Color borderColor = Color.FromArgb(160, 160, 160);
        private bool isDefineItemForeColor = false;
        private bool isShowBorderColor = false;
        private int paddingLeft = 0;
        private int padValue = 0;
        private int textPadValue = 0;
        private ControlStyleEnum style = ControlStyleEnum.Win8;
        private bool mouseOver = false;
        /// <summary>
        /// 输入时弹出的筛选列表，第一次需要时创建
        /// </summary>
        private MyListBoxEx filterList;

        /// <summary>
        /// 为true时，下一次文本改变来自代码或筛选列表的选择而不是键盘输入，不弹出筛选列表；
        /// 这次改变之后自动复位。
        /// </summary>
        public bool firstTextChange = false;

        [Browsable(true), Description("下拉箭头的颜色")]
        public Color ArrowColor
        {
            get { return arrowColor; }
            set { arrowColor = value; Invalidate(); }
        }

        [Browsable(true), Description("鼠标经过时的边框颜色")]
        public Color MouseOverBorderColor
        {
            get { return mouseOverBorderColor; }
            set { mouseOverBorderColor = value; Invalidate(); }
        }

        [Browsable(true), Description("选中项的背景颜色")]
        public Color ItemBackColor
        {
            get { return itemBackColor; }
            set { itemBackColor = value; Invalidate(); }
        }

        [Browsable(true), Description("选中项的文字颜色，IsDefineItemForeColor为true时使用")]
        public Color ItemForeColor
        {
            get { return itemForeColor; }
            set { itemForeColor = value; Invalidate(); }
        }

        [Browsable(true), Description("下拉按钮的底色")]
        public Color BaseColor
        {
            get { return baseColor; }
            set { baseColor = value; Invalidate(); }
        }

        [Browsable(true), Description("边框颜色，IsShowBorderColor为true时使用")]
        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; Invalidate(); }
        }

        [Browsable(true), Description("选中项的文字是否使用ItemForeColor")]
        public bool IsDefineItemForeColor
        {
            get { return isDefineItemForeColor; }
            set { isDefineItemForeColor = value; Invalidate(); }
        }

        [Browsable(true), Description("是否画出BorderColor边框")]
        public bool IsShowBorderColor
        {
            get { return isShowBorderColor; }
            set { isShowBorderColor = value; Invalidate(); }
        }

        [Browsable(true), Description("列表项文字的左边距")]
        public int PaddingLeft
        {
            get { return paddingLeft; }
            set { paddingLeft = value; Invalidate(); }
        }

        [Browsable(true), Description("列表项在字高之外增加的高度")]
        public int PadValue
        {
            get { return padValue; }
            set
            {
                padValue = value;
                SetItemHeight();
            }
        }

        [Browsable(true), Description("框内文字的左边距")]
        public int TextPadValue
        {
            get { return textPadValue; }
            set { textPadValue = value; Invalidate(); }
        }

        [Browsable(true), Description("绘制风格")]
        public ControlStyleEnum Style
        {
            get { return style; }
            set { style = value; Invalidate(); }
        }

        /// <summary>
        /// 筛选列表是否正在显示
        /// </summary>
        public bool FilterVisible()
        {
            return filterList != null && filterList.Visible;
        }

        /// <summary>
        /// 引发TextChanged事件，用于筛选列表选定一项之后
        /// </summary>
        public void OnTextChangeEvent()
        {
            base.OnTextChanged(EventArgs.Empty);
        }

        private void SetItemHeight()
        {
            // The height of a line of text, not Font.Height: Mono's list also lays out the items
            // it draws itself (DrawMode.Normal) at this height, and draws no text in an item lower
            // than a line.
            this.ItemHeight = TextRenderer.MeasureText("字", this.Font).Height + padValue;
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            SetItemHeight();
        }

        /// <summary>
        /// A change made by code (firstTextChange set) is passed on as it is. A change typed by
        /// the user in an editable box with items opens the filter list under the box.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            if (firstTextChange)
            {
                firstTextChange = false;
                base.OnTextChanged(e);
                return;
            }
            base.OnTextChanged(e);
            if (DropDownStyle == ComboBoxStyle.DropDown && Items.Count > 0 && (Focused || ContainsFocus))
            {
                ShowFilter();
            }
        }

        /// <summary>
        /// The list is placed on the top-level control, so it can lie over the controls below the
        /// box; MyListBoxEx positions itself under the box when it becomes visible.
        /// </summary>
        private void ShowFilter()
        {
            System.Windows.Forms.Control top = this.TopLevelControl;
            if (top == null)
            {
                return;
            }
            if (filterList == null)
            {
                filterList = new MyListBoxEx();
                filterList.Visible = false;
                filterList.BindingCob = this;
            }
            if (filterList.Parent != top)
            {
                top.Controls.Add(filterList);
            }
            filterList.Width = this.Width;
            filterList.listBox.Font = this.Font;
            filterList.listBox.ItemHeight = this.Font.Height;
            filterList.listBox.BackColor = this.BackColor;
            filterList.listBox.ForeColor = this.ForeColor;
            filterList.Filter();
        }

        /// <summary>
        /// While the filter list shows, the arrow, page and Enter keys go to it.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (FilterVisible())
            {
                switch (keyData)
                {
                    case Keys.Up:
                    case Keys.Down:
                    case Keys.Prior:
                    case Keys.Next:
                    case Keys.Return:
                        filterList.GetFocus(ref msg, keyData);
                        return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            mouseOver = true;
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            mouseOver = false;
            Invalidate();
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            if (e.Index < 0 || e.Index >= Items.Count)
            {
                return;
            }
            bool edit = (e.State & DrawItemState.ComboBoxEdit) == DrawItemState.ComboBoxEdit;
            bool selected = !edit && (e.State & DrawItemState.Selected) == DrawItemState.Selected;
            Color back = selected ? itemBackColor : BackColor;
            Color fore = selected ? (isDefineItemForeColor ? itemForeColor : SystemColors.HighlightText) : ForeColor;
            using (SolidBrush brush = new SolidBrush(back))
            {
                e.Graphics.FillRectangle(brush, e.Bounds);
            }
            Rectangle textRect = new Rectangle(e.Bounds.X + (edit ? textPadValue : paddingLeft), e.Bounds.Y, e.Bounds.Width, e.Bounds.Height);
            TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font ?? Font, textRect, fore,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix);
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WM_PAINT)
            {
                using (Graphics g = this.CreateGraphics())
                {
                    DrawFrame(g);
                }
            }
        }

        /// <summary>
        /// Paints the drop-down button and the border over the box after the system has drawn it.
        /// </summary>
        private void DrawFrame(Graphics g)
        {
            if (DropDownStyle == ComboBoxStyle.Simple)
            {
                DrawBorder(g, new Rectangle(0, 0, Width, Height));
                return;
            }
            int buttonWidth = SystemInformation.VerticalScrollBarWidth;
            Rectangle buttonRect = new Rectangle(Width - buttonWidth - 1, 1, buttonWidth, Height - 2);
            Color back = baseColor;
            if (DroppedDown)
            {
                back = ControlPaint.Dark(baseColor, 0.1f);
            }
            else if (mouseOver)
            {
                back = ControlPaint.Light(baseColor);
            }
            Brush brush;
            if (style == ControlStyleEnum.Win7)
            {
                brush = new LinearGradientBrush(buttonRect, ControlPaint.LightLight(back), back, LinearGradientMode.Vertical);
            }
            else
            {
                brush = new SolidBrush(back);
            }
            using (brush)
            {
                g.FillRectangle(brush, buttonRect);
            }
            // A down-pointing triangle in the middle of the button, 7 px wide.
            int cx = buttonRect.X + buttonRect.Width / 2;
            int cy = buttonRect.Y + buttonRect.Height / 2;
            Point[] arrow = new Point[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 2) };
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (SolidBrush arrowBrush = new SolidBrush(Enabled ? arrowColor : SystemColors.GrayText))
            {
                g.FillPolygon(arrowBrush, arrow);
            }
            g.SmoothingMode = SmoothingMode.Default;
            DrawBorder(g, new Rectangle(0, 0, Width, Height));
        }

        private void DrawBorder(Graphics g, Rectangle rect)
        {
            Color color;
            if (mouseOver || DroppedDown)
            {
                color = mouseOverBorderColor;
            }
            else if (isShowBorderColor)
            {
                color = borderColor;
            }
            else
            {
                return;
            }
            using (Pen pen = new Pen(color))
            {
                g.DrawRectangle(pen, rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
            }
        }
    }
}
