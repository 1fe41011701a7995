/*
 * Draws a horizontal scroll bar that floats over another control and tracks that control's
 * horizontal scroll state. Binding moves the bar onto the bound control's parent, picks a
 * ScrollHandle subclass from the control's exact type name, and wires that handler to the side
 * buttons and to the control's KeyDown. SetScrollProperty lays the bar out from the values in
 * scrollInfo: visibility, location, width, thumb size and thumb position. A thumb drag reads the
 * bound window's Win32 scroll info into si on mouse down, turns each move into a new si.nPos and
 * scrollInfo.scrollBarPos, then calls the handler's BindingData. The Load handler must have filled
 * si.cbSize and si.fMask before GetScrollInfo runs, and Binding must have run before any drag,
 * because the drag code uses control and scrollHandle. MyScrollHStyle at the end only holds style
 * values and has no behavior.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace OwnDrawControl.Zenvovel.Control.MyScrollH
{
    /// <summary>
    /// 自定义横向滚动条
    /// </summary>
    public partial class MyScrollH : UserControl
    {
        #region Win32API
        /// <summary>
        /// These constants select which bar and which SCROLLINFO fields a Win32 call uses;
        /// SIF_RANGE | SIF_PAGE | SIF_POS = 0x1 | 0x2 | 0x4 = 0x7, the mask the Load handler writes
        /// into si.fMask.
        /// </summary>
        internal const int SB_HORZ = 0x0;
        private const int SB_VERT = 0x1;
        private const int SIF_RANGE = 0x0001;
        private const int SIF_PAGE = 0x0002;
        private const int SIF_POS = 0x0004;
        /// <summary>
        /// The layout mirrors the Win32 SCROLLINFO structure and is passed by ref, so the field
        /// order and field types must stay exactly as they are; cbSize must hold Marshal.SizeOf of
        /// this struct before any call.
        /// </summary>
        public struct SI
        {
            /// <summary>
            /// 结构体的大小
            /// </summary>
            public uint cbSize;
            /// <summary>
            /// 标志位
            /// </summary>
            public uint fMask;
            /// <summary>
            /// 滚动条最小刻度值
            /// </summary>
            public int nMin;
            /// <summary>
            /// 滚动条最大刻度值,或者滚动条的长度
            /// </summary>
            public int nMax;
            /// <summary>
            /// 滚动框的幅度,把滚动条拉到最大的时候,滑按钮在滚动条中的长度
            /// </summary>
            public uint nPage;
            /// <summary>
            /// 滚动框左上角点在滚动条中的位置
            /// </summary>
            public int nPos;
            /// <summary>
            /// 使用SCROLLINFO结构体检索当前滚动框位置,滚动框没有拖拽情况下,nTrackPos的值与nPos相等
            /// </summary>
            public int nTrackPos;
        }

        /// <summary>
        /// Fills si for the bar chosen by sb (SB_HORZ here), reading only the fields selected by
        /// si.fMask; the drag code calls it on mouse down so that nMax and nPage are current before
        /// the thumb moves.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool GetScrollInfo(IntPtr hwnd, int sb,
      ref SI si);

        [DllImport("user32.dll")]
        private static extern int SendMessage(
            IntPtr hwnd,
            int wMsg,
            int wParam,
            int lParam);

        [DllImport("user32.dll")]
        /// <summary>
        /// 设置滚动条的属性
        /// </summary>
        /// <param name="hwnd">控件的句柄 Handle</param>
        /// <param name="sb">滚动条的取值为：SB_HORZ(横向滚动) 和 SB_VERT(纵向滚动)</param>
        /// <param name="si">滚动条的属性</param>
        /// <param name="isRedraw">是否重绘</param>
        /// <returns></returns>
        public static extern int SetScrollInfo(IntPtr hwnd, int sb, ref SI si,
            bool isRedraw);
        private const int WM_SETREDRAW = 0x000B;
        #endregion

        #region 字段和属性
        /// <summary>
        /// 滚动条的高度
        /// </summary>
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Description("滚动条的高度")]
        public int ScrollShowHeight
        {
            // The bar's own Height is fixed by SetScrollProperty, but this value sizes the inner
            // panel that holds the buttons and the track.
            get { return scrollShowHeight; }
            // The side buttons are made square, so a value of 8 gives an 8-pixel-high pnlScroll
            // with 8-pixel-wide left and right buttons; unlike the other setters, this one does
            // not call Invalidate.
            set
            {
                scrollShowHeight = value;
                pnlScroll.Height = scrollShowHeight;
                btnLeft.Width = scrollShowHeight;
                btnRight.Width = scrollShowHeight;
            }
        }

        private int scrollShowHeight = 8;
        /// <summary>
        /// 右侧按钮的背景图片
        /// </summary>
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Description("右侧按钮的背景图片")]
        public Image BtnRightBackImage
        {
            get { return btnRightBackImage; }
            set
            {
                btnRightBackImage = value;
                // The setter only stores the image and asks for a repaint, and MyScrollH_Paint
                // draws nothing; the image reaches btnRight through InitWinForm and the mouse
                // enter/leave handlers. The other image and color setters below follow the same
                // pattern.
                this.Invalidate();
            }
        }
        /// <summary>
        /// 左侧按钮的背景图片
        /// </summary>
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Description("左侧按钮的背景图片")]
        public Image BtnLeftBackImage
        {
            get { return btnLeftBackImage; }
            set
            {
                btnLeftBackImage = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// 滚动条的背景图片
        /// </summary>
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Description("滚动条的背景图片")]
        public Image ScrollBackImage
        {
            get { return scrollBackImage; }
            set
            {
                scrollBackImage = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// 滑块的背景图片
        /// </summary>
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Description("滑块的背景图片")]
        public Image ScrollBarBackImage
        {
            get { return scrollBarBackImage; }
            set
            {
                scrollBarBackImage = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// 鼠标进入左侧按钮的背景图片
        /// </summary>
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Description("鼠标进入左侧按钮的背景图片")]
        public Image BtnLeftBackImageOver
        {
            get { return btnLeftBackImageOver; }
            set
            {
                btnLeftBackImageOver = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// 鼠标进入右侧按钮的背景图片
        /// </summary>
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Description("鼠标进入右侧按钮的背景图片")]
        public Image BtnRightBackImageOver
        {
            get { return btnRightBackImageOver; }
            set
            {
                btnRightBackImageOver = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// 鼠标进入滑块的背景图片
        /// </summary>
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Description("鼠标进入滑块的背景图片")]
        public Image ScrollBarBackImageOver
        {
            get { return scrollBarBackImageOver; }
            set
            {
                scrollBarBackImageOver = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// 滚动条适用windows系统
        /// </summary>
        [Browsable(true)]
        [Description("滚动条适用windows系统")]
        public ControlStyleEnum Style
        {
            get { return style; }
            set
            {
                style = value;
                this.Invalidate();
            }
        }


        /// <summary>
        /// Defaults to 300, and SetScrollProperty replaces it with scrollInfo.contentWidth, falling
        /// back to 300 when that value is 0.
        /// </summary>
        public int ContentWidth = 300;

        /// <summary>
        /// 滚动条的背景颜色
        /// </summary>
        [Browsable(true)]
        [Description("滚动条的背景颜色")]
        public Color ScrollBackColor
        {
            get { return scrollBackColor; }
            set
            {
                scrollBackColor = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// 滚动条滑块的背景颜色
        /// </summary>
        [Browsable(true)]
        [Description("滚动条滑块的背景颜色")]
        public Color ScrollBarBackColor
        {
            get { return scrollBarBackColor; }
            set
            {
                scrollBarBackColor = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 两侧按钮的背景颜色
        /// </summary>
        [Browsable(true)]
        [Description("两侧按钮的背景颜色")]
        public Color BtnBackColor
        {
            get { return btnBackColor; }
            set
            {
                btnBackColor = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// 两侧按钮在点击时的背景颜色
        /// </summary>
        [Browsable(true)]
        [Description("两侧按钮在点击时的背景颜色")]
        public Color BtnBackColorOver
        {
            get { return btnBackColorOver; }
            set
            {
                btnBackColorOver = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 滚动条滑块在点击后的颜色
        /// </summary>
        [Browsable(true)]
        [Description("滚动条滑块在点击后的颜色")]
        public Color ScrollBarBackColorOver
        {
            get { return scrollBarBackColorOver; }
            set
            {
                scrollBarBackColorOver = value;
                // Unlike the other color setters, this one also pushes the color straight to the
                // thumb's pressed-state color, so the change applies without InitWinForm running.
                btnScrollBar.FlatAppearance.MouseDownBackColor = scrollBarBackColorOver;
                this.Invalidate();
            }
        }

        int unitHeight = 1;
        private ControlStyleEnum style = ControlStyleEnum.Win8;
        /// <summary>
        /// With these defaults the track and the side buttons are dark gray and the thumb is light
        /// gray; each "Over" color equals its normal color, so hovering changes nothing until those
        /// properties are set.
        /// </summary>
        private Color scrollBackColor = System.Drawing.Color.FromArgb(0x50, 0x50, 0x50);
        private Color scrollBarBackColor = System.Drawing.Color.FromArgb(0xb3, 0xb3, 0xb3);
        private Color btnBackColor = System.Drawing.Color.FromArgb(0x50, 0x50, 0x50);
        private Color btnBackColorOver = System.Drawing.Color.FromArgb(0x50, 0x50, 0x50);
        private Color scrollBarBackColorOver = System.Drawing.Color.FromArgb(0xb3, 0xb3, 0xb3);

        /// <summary>
        /// downPoint is where the mouse went down, in thumb coordinates; isMoveBar is true only
        /// between thumb MouseDown and MouseUp and gates the MouseMove handler.
        /// </summary>
        private Point downPoint;
        private bool isMoveBar = false;
        /// <summary>
        /// Set in Binding from the bound control's Handle; GetScrollInfo reads the horizontal bar
        /// of this window.
        /// </summary>
        internal IntPtr bindingHwnd;

        /// <summary>
        /// Shared between the drag code and the handler classes: MouseDown refreshes it from Win32,
        /// MoveScrollBar writes nPos, and the handler reads it in BindingData.
        /// </summary>
        internal SI si;//滚动条信息

        private ScrollHandle scrollHandle;
        System.Windows.Forms.Control control;

        /// <summary>
        /// 滚动条信息
        /// </summary>
        internal ScrollInfo scrollInfo;

        /// <summary>
        /// 两侧按钮的长度
        /// </summary>
        internal const int btnLength = 17;


        private Image btnLeftBackImage;
        private Image btnRightBackImage;
        private Image scrollBarBackImage;
        private Image scrollBackImage;
        private Image btnLeftBackImageOver;
        private Image btnRightBackImageOver;
        private Image scrollBarBackImageOver;


        /// <summary>
        /// 判断是否显示两侧按钮
        /// </summary>
        [Browsable(true)]
        [Description("是否显示两侧按钮")]
        public bool isLeftRightBtnShow
        {
            // True only when both buttons are visible; Control.Visible also reads false while the
            // control or a parent is hidden, so this can report false after it was set to true.
            get { return btnLeft.Visible && btnRight.Visible; }
            set
            {
                // The stored flag, not the buttons' Visible state, is what Binding checks when it
                // decides whether to wire the button click handlers.
                leftRightBtnShow = value;
                btnLeft.Visible = btnRight.Visible = value;
                this.Invalidate();
            }
        }
        #endregion
        private bool leftRightBtnShow = true;
        public MyScrollH()
        {
            // The styles make painting user-driven and double-buffered, and FixedHeight keeps the
            // height from being changed by layout.
            InitializeComponent();
            // 创建：创建扩展样式的程序上的绘图层和已双缓冲的绘图层样式。
            this.SetStyle(ControlStyles.UserPaint |
                ControlStyles.FixedHeight |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer, true);
        }

        private void MyScrollH_Load(object sender, EventArgs e)
        {
            // Win32 checks cbSize against the struct size, and mask 0x7 asks for range, page size
            // and position but not nTrackPos; this runs on Load, so si is not ready for
            // GetScrollInfo before the control first loads.
            si.cbSize = (uint)Marshal.SizeOf(si);
            si.fMask = 0x7;
        }

        /// <summary>
        /// 初始化WinForm属性
        /// </summary>
        internal void InitWinForm()
        {
            // For each of the four parts, an image wins when one is set; otherwise the image is
            // cleared and the color is used. For the buttons, the flat hover and pressed colors
            // are also set to that same color, so the flat style does not tint them.
            if (btnLeftBackImage != null)
            {
                //设置为图片
                btnLeft.BackgroundImage = btnLeftBackImage;
            }
            else
            {
                //设置为背景色
                btnLeft.BackgroundImage = null;
                btnLeft.BackColor = btnBackColor;
                btnLeft.FlatAppearance.MouseOverBackColor = btnBackColor;
                btnLeft.FlatAppearance.MouseDownBackColor = btnBackColor;
            }
            if (btnRightBackImage != null)
            {
                //设置为图片
                btnRight.BackgroundImage = btnRightBackImage;
            }
            else
            {
                //设置为背景色
                btnRight.BackgroundImage = null;
                btnRight.BackColor = btnBackColor;
                btnRight.FlatAppearance.MouseOverBackColor = btnBackColor;
                btnRight.FlatAppearance.MouseDownBackColor = btnBackColor;
            }
            if (scrollBackImage != null)
            {
                //设置为图片
                pnlBar.BackgroundImage = scrollBackImage;
            }
            else
            {
                //设置为背景色
                pnlBar.BackgroundImage = null;
                pnlBar.BackColor = scrollBackColor;
            }
            if (scrollBarBackImage != null)
            {
                //设置为图片
                btnScrollBar.BackgroundImage = scrollBarBackImage;
            }
            else
            {
                //设置为背景色
                btnScrollBar.BackgroundImage = null;
                btnScrollBar.BackColor = scrollBarBackColor;
                btnScrollBar.FlatAppearance.MouseOverBackColor = scrollBarBackColor;
                btnScrollBar.FlatAppearance.MouseDownBackColor = scrollBarBackColor;
            }
        }

        /// <summary>
        /// 滚动条绑定控件的方法
        /// </summary>
        /// <param name="control"></param>
        public void Binding(System.Windows.Forms.Control control)
        {
            // The bar stays hidden until the handler's refresh decides whether it is shown, and it
            // takes the bound control's parent so its Location is in the same coordinates as the
            // control.
            this.Visible = false;
            if (control.Visible)
            {
                this.Parent = control.Parent;
            }
            this.control = control;
            // A type name that InitControl does not recognize leaves scrollHandle unchanged; on a
            // first binding it is then null, and building the handler delegates below throws
            // NullReferenceException.
            InitControl(control);
            // The click handlers are wired only if the buttons are set to show at bind time.
            // Showing them later leaves the clicks unhandled.
            if (leftRightBtnShow)
            {
                //左右按钮事件绑定
                btnLeft.MouseClick += scrollHandle.BtnLeft_MouseClick;
                // The click handlers are wired only when leftRightBtnShow is true at bind time.
                btnRight.MouseClick += scrollHandle.BtnRight_MouseClick;
            }
            //键盘事件绑定
            this.control.KeyDown += scrollHandle.Control_KeyDown;
            this.Parent = control.Parent;
            // When the control was hidden at bind time, this handler later shows the bar and
            // reparents it once the control becomes visible.
            control.VisibleChanged += control_VisibleChanged;
            // The bar must sit above the bound control in the parent's z-order, because it
            // overlaps the control's area.
            this.BringToFront();
            // Reading Handle creates the window handle if it does not exist yet, so the handle is
            // valid before RefreshScroll and any GetScrollInfo call.
            bindingHwnd = control.Handle;
            RefreshScroll();
        }

        /// <summary>
        /// 绑定控件的显示属性变化事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void control_VisibleChanged(object sender, EventArgs e)
        {
            // Acts only when the control becomes visible and the bar is still on a different
            // parent; the bar is not hidden here when the control hides.
            if (control.Visible && Parent != control.Parent)
            {
                this.Visible = true;
                this.Parent = control.Parent;
            }
        }
        /// <summary>
        /// 根据绑定的控件类型初始化滚动条
        /// </summary>
        /// <param name="control"></param>
        private void InitControl(System.Windows.Forms.Control control)
        {
            if (control == null)
            {
                return;
            }
            // Matching uses the exact runtime type name rather than the type hierarchy, so a
            // subclass with any other name gets no handler. Both grid names share one handler, as
            // do both panel names and both flow-panel names.
            switch (control.GetType().Name)
            {
                case "DataGridView":
                    scrollHandle = new DataGridViewScrollHandle(control, this);
                    break;
                case "ListBox":
                    scrollHandle = new ListBoxScrollHandle(control, this);
                    break;
                case "Panel":
                case "MyPanel":
                    scrollHandle = new PanelScrollHandle(control, this);
                    break;
                case "MyDataGridView":
                    scrollHandle = new DataGridViewScrollHandle(control, this);
                    break;
                case "FlowLayoutPanel":
                case "MyFlowLayoutPanel":
                    scrollHandle = new FlowLayoutPanelScrollHandle(control, this);
                    break;
            }
        }
        /// <summary>
        /// 设置滚动条的基本属性
        /// </summary>
        internal void SetScrollProperty()
        {
            //内容的宽度
            ContentWidth = scrollInfo.contentWidth == 0 ? 300 : scrollInfo.contentWidth;
            //设置是否可见
            this.Visible = scrollInfo.isVisible;
            //设置滚动条的位置
            this.Location = scrollInfo.controlPos;
            //设置滚动条的宽度
            this.SizeChanged -= MyScrollH_SizeChanged;
            // The SizeChanged handler is detached while Width is set, so this resize does not call
            // RefreshScroll again while scrollInfo is being applied, and it is attached again
            // right after.
            this.Width = scrollInfo.controlWidth;
            this.SizeChanged += MyScrollH_SizeChanged;
            //设置滚动条滑块的宽度
            btnScrollBar.Width = Math.Max(scrollInfo.scrollWidth, 1);
            //设置滚动条滑块的位置
            btnScrollBar.Location = new System.Drawing.Point(scrollInfo.scrollBarPos, btnScrollBar.Location.Y);
            //设置两侧显示高度
            pnlBar.Width = this.Width - 2 * btnLength;
            // The height is forced to btnLength (17) whatever ScrollShowHeight is; pnlBar was just
            // given the width minus two button lengths, for example 241 - 34 = 207.
            this.Height = btnLength;
            this.BringToFront();
        }
        /// <summary>
        /// 滚动条滑块移动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnScrollBar_MouseDown(object sender, MouseEventArgs e)
        {
            // The press point is in thumb coordinates. moveUnit is reset for the MyPanel step
            // filter, and si is reloaded from the bound window so that nMax and nPage match the
            // current content.
            downPoint = new Point(e.X, e.Y);
            isMoveBar = true;
            moveUnit = 0;
            GetScrollInfo(bindingHwnd, SB_HORZ, ref si);
        }
        /// <summary>
        /// Holds the last drag distance that was acted on for a MyPanel target, and is used to skip
        /// small moves.
        /// </summary>
        int moveUnit = 0;
        /// <summary>
        /// 滚动条滑块滚动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnScrollBar_MouseMove(object sender, MouseEventArgs e)
        {
            //移动滑块按钮
            if (isMoveBar)
            {
                // e.X is relative to the thumb, which moves with each step, so moveDis is the
                // offset from the grab point since the last reposition.
                int moveDis = e.X - downPoint.X;
                // For MyPanel, a move is applied only when it differs from the last applied
                // distance by more than 5: with moveUnit 0, a moveDis of 4 is ignored, and a
                // moveDis of 7 moves the thumb and sets moveUnit to 7. Every other type moves on
                // every event.
                if (control.GetType().Name == "MyPanel" && Math.Abs(moveDis - moveUnit) > 5)
                {
                    moveUnit = moveDis;
                    MoveScrollBar(moveDis);
                }
                else if (control.GetType().Name != "MyPanel")
                {
                    MoveScrollBar(moveDis);
                }
            }
        }
        /// <summary>
        /// 滑块按钮移动
        /// </summary>
        /// <param name="moveDis"></param>
        internal void MoveScrollBar(int moveDis)
        {
            // The new thumb X is clamped to the range 0 to pnlBar.Width minus the thumb width and
            // mapped to si.nPos. At the left edge nPos is 0. At the right edge nPos is nMax -
            // nPage + 18, so nMax 1000 and nPage 400 give 618.
            Point scrollPos = new Point(btnScrollBar.Location.X + moveDis, (btnScrollBar.Location.Y));
            if (scrollPos.X <= 0)//第一个元素为左侧
            {
                btnScrollBar.Location = new Point(0, scrollPos.Y);
                si.nPos = 0;
            }
            else if (scrollPos.X >= pnlBar.Width - btnScrollBar.Width)
            {
                btnScrollBar.Location = new Point(pnlBar.Width - btnScrollBar.Width, scrollPos.Y);
                si.nPos = (int)(si.nMax - si.nPage + MyScrollH.btnLength + 1);
            }
            else
            {
                btnScrollBar.Location = scrollPos;
                // The integer mapping multiplies before it divides: X 60, nMax 1000 and
                // pnlBar.Width 200 give nPos 60 * 1000 / 200 = 300.
                si.nPos = btnScrollBar.Location.X * si.nMax / pnlBar.Width;
            }
            // The pixel position is recorded for the handler before BindingData applies si to the
            // bound control.
            scrollInfo.scrollBarPos = btnScrollBar.Location.X;
            scrollHandle.BindingData();
        }

        private void btnScrollBar_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the drag, so later MouseMove events are ignored until the next press.
            isMoveBar = false;
        }


        /// <summary>
        /// The hover image is used when one is set; otherwise the hover color is used. The matching
        /// leave handler restores the normal image or color, and the right button and the thumb
        /// follow the same pair of steps.
        /// </summary>
        private void btnLeft_MouseEnter(object sender, EventArgs e)
        {
            if (btnLeftBackImageOver != null)
            {
                //设置为图片
                btnLeft.BackgroundImage = btnLeftBackImageOver;
            }
            else
            {
                //设置为背景色
                btnLeft.BackgroundImage = null;
                btnLeft.BackColor = btnBackColorOver;
            }
        }

        private void btnLeft_MouseLeave(object sender, EventArgs e)
        {
            if (btnLeftBackImage != null)
            {
                //设置为图片
                btnLeft.BackgroundImage = btnLeftBackImage;
            }
            else
            {
                //设置为背景色
                btnLeft.BackgroundImage = null;
                btnLeft.BackColor = btnBackColor;
            }
        }

        private void btnScrollBar_MouseEnter(object sender, EventArgs e)
        {
            if (scrollBarBackImageOver != null)
            {
                //设置为图片
                btnScrollBar.BackgroundImage = scrollBarBackImageOver;
            }
            else
            {
                //设置为背景色
                btnScrollBar.BackgroundImage = null;
                btnScrollBar.BackColor = scrollBarBackColorOver;
            }
        }

        /// <summary>
        /// Restores the thumb's normal image, or when none is set, its normal color, after
        /// hovering.
        /// </summary>
        private void btnScrollBar_MouseLeave(object sender, EventArgs e)
        {
            if (scrollBarBackImage != null)
            {
                //设置为图片
                btnScrollBar.BackgroundImage = scrollBarBackImage;
            }
            else
            {
                //设置为背景色
                btnScrollBar.BackgroundImage = null;
                btnScrollBar.BackColor = scrollBarBackColor;
            }
        }

        private void btnRight_MouseEnter(object sender, EventArgs e)
        {
            if (btnRightBackImageOver != null)
            {
                //设置为图片
                btnRight.BackgroundImage = btnRightBackImageOver;
            }
            else
            {
                //设置为背景色
                btnRight.BackgroundImage = null;
                btnRight.BackColor = btnBackColorOver;
            }
        }

        private void btnRight_MouseLeave(object sender, EventArgs e)
        {
            if (btnRightBackImage != null)
            {
                //设置为图片
                btnRight.BackgroundImage = btnRightBackImage;
            }
            else
            {
                //设置为背景色
                btnRight.BackgroundImage = null;
                btnRight.BackColor = btnBackColor;
            }
        }

        /// <summary>
        /// Any resize asks the handler to recompute the bar; SetScrollProperty detaches this
        /// handler during its own width change.
        /// </summary>
        private void MyScrollH_SizeChanged(object sender, EventArgs e)
        {
            RefreshScroll();
        }

        private void MyScrollH_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// 刷新滚动条
        /// </summary>
        public void RefreshScroll()
        {
            // scrollHandle is null until Binding has run with a recognized control type, so this
            // call does nothing before then.
            if (scrollHandle != null)
            {
                scrollHandle.RefreshScroll();
            }
        }

    }
    /// <summary>
    /// 自定义滚动条的样式
    /// </summary>
    public class MyScrollHStyle
    {
        /// <summary>
        /// 判断是否显示两侧按钮
        /// </summary>
        public bool IsLeftRightBtnShow;

        /// <summary>
        /// 滑块的背景图片
        /// </summary>
        public Image ScrollBarBackImage;
        /// <summary>
        /// 鼠标进入滑块的背景图片
        /// </summary>
        public Image ScrollBarBackImageOver;
        /// <summary>
        /// 滚动条的背景图片
        /// </summary>
        public Image ScrollBackImage;

        /// <summary>
        /// 滚动条的背景颜色
        /// </summary>
        public Color ScrollBackColor;

        /// <summary>
        /// 滚动条滑块的背景颜色
        /// </summary>
        public Color ScrollBarBackColor;

        /// <summary>
        /// 滚动条滑块在点击后的颜色
        /// </summary>
        public Color ScrollBarBackColorOver;
    }
}
