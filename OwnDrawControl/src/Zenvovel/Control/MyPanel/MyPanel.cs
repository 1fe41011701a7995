/*
 * A Panel that draws a solid border in BorderColor after its regular painting and hosts a custom
 * horizontal and vertical scroll bar. On a parent change both bars bind to the panel and
 * ContentWidth is copied from the horizontal bar. Resizes always refresh both bars, while layout
 * passes refresh them only when scrolling is enabled. Wheel input goes to the vertical bar. Style
 * objects are copied onto the bars field by field and applied through InitWinForm, and a click
 * focuses the panel so wheel messages reach it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using OwnDrawControl.Zenvovel.Control.MyScrollH;
using OwnDrawControl.Zenvovel.Control.MyScrollV;

namespace OwnDrawControl.Zenvovel.Control.MyPanel
{
    public partial class MyPanel : Panel
    {
        /// <summary>
        /// Color.Empty until assigned; DrawPanelBorder draws nothing while it equals BackColor.
        /// </summary>
        private Color borderColor;
        private Color mouseMoveColor;
        private int alpha = 255;
        /// <summary>
        /// Thickness for each side of the border; changes take effect on the next repaint because
        /// the setter does not invalidate.
        /// </summary>
        private int borderWidth = 1;
        /// <summary>
        /// 水平滚动条
        /// </summary>
        public MyScrollH.MyScrollH scrollH = new MyScrollH.MyScrollH();
        /// <summary>
        /// 垂直滚动条
        /// </summary>
        public MyScrollV.MyScrollV scrollV = new MyScrollV.MyScrollV();

        /// <summary>
        /// Overwritten from scrollH whenever the parent changes, so 300 is only the value before
        /// binding.
        /// </summary>
        public int ContentWidth = 300; //内容宽度
        /// <summary>
        /// 边框的大小
        /// </summary>
        [Browsable(true), Description("边框的大小")]
        public int BorderWidth
        {
            get { return borderWidth; }
            set { borderWidth = value; }
        }
        /// <summary>
        ///与panel透明度的值 
        /// </summary>
        [Browsable(true), Description("panel透明度的值")]
        public int Alpha
        {
            get { return alpha; }
            set { alpha = value; }
        }
        /// <summary>
        ///panel的边框颜色颜色
        /// </summary>
        [Browsable(true), Description("panel的边框颜色颜色")]
        public Color BorderColor
        {
            get { return borderColor; }
            set
            {
                // Setting an unchanged color causes no repaint.
                if (borderColor != value)
                {
                    borderColor = value;
                    this.Invalidate();
                }
            }
        }
        /// <summary>
        ///鼠标移入表格时的边框颜色
        /// </summary>
        [Browsable(true), Description("鼠标移入控件时的边框颜色")]
        public Color MouseMoveColor
        {
            get { return mouseMoveColor; }
            set
            {
                if (mouseMoveColor != value)
                {
                    mouseMoveColor = value;
                    this.Invalidate();
                }
            }
        }


        /// <summary>
        ///与panel的背景色颜色
        /// </summary>
        /// 
        public override Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
                // Repainting also rechecks the border, since DrawPanelBorder skips a border whose
                // color matches the background.
                this.Invalidate();
            }
        }


        public MyScrollVStyle ScrollVStyle
        {
            // Write-only pass-through that applies the vertical style at once.
            set { SetScrollVStyle(value); }
        }
        public MyScrollHStyle ScrollHStyle
        {
            set { SetScrollHStyle(value); }
        }

        /// <summary>
        /// 水平滚动条样式
        /// </summary>
        /// <param name="hStyle"></param>
        public void SetScrollHStyle(MyScrollHStyle hStyle)
        {
            // InitWinForm is called only after all fields are copied, so it sees the full style.
            scrollH.isLeftRightBtnShow = hStyle.IsLeftRightBtnShow;
            scrollH.ScrollBarBackImage = hStyle.ScrollBarBackImage;
            scrollH.ScrollBarBackImageOver = hStyle.ScrollBarBackImageOver;
            scrollH.ScrollBackImage = hStyle.ScrollBackImage;
            scrollH.ScrollBackColor = hStyle.ScrollBackColor;
            scrollH.ScrollBarBackColor = hStyle.ScrollBarBackColor;
            scrollH.ScrollBarBackColorOver = hStyle.ScrollBarBackColorOver;
            scrollH.InitWinForm();
        }
        /// <summary>
        /// 垂直滚动条样式
        /// </summary>
        /// <param name="vStyle"></param>
        public void SetScrollVStyle(MyScrollVStyle vStyle)
        {
            scrollV.isLeftRightBtnShow = vStyle.IsLeftRightBtnShow;
            scrollV.ScrollBarBackImage = vStyle.ScrollBarBackImage;
            scrollV.ScrollBarBackImageOver = vStyle.ScrollBarBackImageOver;
            scrollV.ScrollBackImage = vStyle.ScrollBackImage;
            scrollV.ScrollBackColor = vStyle.ScrollBackColor;
            scrollV.ScrollBarBackColor = vStyle.ScrollBarBackColor;
            scrollV.ScrollBarBackColorOver = vStyle.ScrollBarBackColorOver;
            // OtherColor is set only on the vertical bar.
            scrollV.OtherColor = vStyle.OtherColor;
            scrollV.InitWinForm();
        }

        public MyPanel()
        {
            InitializeComponent();
            // Subscribed in code next to the Layout, Click, Resize and ParentChanged handlers that
            // the designer wires.
            this.MouseWheel += new MouseEventHandler(MyPanel_MouseWheel);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            // ResizeRedraw invalidates the whole control on every resize so the border is redrawn
            // at the new edges.
            this.SetStyle(ControlStyles.ResizeRedraw, true);
        }
        /// <summary>
        /// 竖向的鼠标滚轮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyPanel_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Forwarding keeps wheel scrolling consistent with dragging the vertical bar itself.
            scrollV.MyScrollV_MouseWheel(sender, e);
        }
        /// <summary>
        /// 设置滚动条
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyDataGridView_ParentChanged(object sender, System.EventArgs e)
        {
            // Executes on each change of Parent, tying both bars to this panel once it is placed
            // in a container.
            scrollV.Binding(this);
            scrollH.Binding(this);
            ContentWidth = scrollH.ContentWidth;
        }

        /// <summary>
        /// 改变大小
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyPanel_Layout(object sender, LayoutEventArgs e)
        {
            // Layout passes refresh the bars only when scrolling is in use: AutoScroll, or a
            // positive AutoScrollMinSize in either direction.
            if (this.AutoScroll || this.AutoScrollMinSize.Width > 0 || this.AutoScrollMinSize.Height > 0)
            {
                scrollH.RefreshScroll();
                scrollV.RefreshScroll();
            }
        }

        /// <summary>
        /// 绘制表格边框
        /// </summary>
        /// <param name="g"></param>
        /// <param name="color"></param>
        private void DrawPanelBorder(Graphics g, Color color)
        {
            // No border is drawn when its color matches the background.
            if (color == BackColor)
                return;//如果颜色与表格背景颜色一样的话则不绘制边框
            // One call draws all four edges of ClientRectangle, solid, in the same color and
            // width.
            ControlPaint.DrawBorder(g, this.ClientRectangle,
                                          color, borderWidth, ButtonBorderStyle.Solid,
                                          color, borderWidth, ButtonBorderStyle.Solid,
                                          color, borderWidth, ButtonBorderStyle.Solid,
                                          color, borderWidth, ButtonBorderStyle.Solid);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
        }


        /// <summary>
        /// 重写鼠标离开控件事件
        /// </summary>
        /// 
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
        }

        private void MyPanel_Resize(object sender, EventArgs e)
        {
            // Refreshes even when scrolling is off, unlike MyPanel_Layout.
            scrollH.RefreshScroll();
            scrollV.RefreshScroll();
        }

        private void MyPanel_MouseClick(object sender, MouseEventArgs e)
        {
            // Taking focus on click lets the wheel handler work afterwards.
            this.Focus();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Paint event handlers are raised first, then the border is drawn over them.
            base.OnPaint(e);
            DrawPanelBorder(e.Graphics, borderColor);
        }
    }
}
