using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace OwnDrawControl.Zenvovel.Control.MyScrollV
{
    public partial class MyScrollV : UserControl
    {
        public MyScrollV()
        {
            InitializeComponent();

            // The control starts btnLength wide; ScrollShowWidth narrows only the inner panel and
            // buttons.
            this.Width = btnLength;
        }


        #region 变量声明
        internal const int btnLength = 17;//两侧间距

        Point downPoint;
        bool isMoveBar = false;

        /// <summary>
        /// Zero until Binding stores the bound control's handle.
        /// </summary>
        IntPtr bindingHwnd = new IntPtr(0);

        internal SI si;
        internal ScrollInfo scrollInfo;
        System.Windows.Forms.Control control;

        internal IntPtr BindingHwnd
        {
            get { return bindingHwnd; }
            set { bindingHwnd = value; }
        }

        ScrollHandle scrollHandle;

        Image btnTopBackImage;
        Image btnBottomBackImage;
        Image scrollBarBackImage;
        Image scrollBackImage;

        Image btnTopBackImageOver;
        Image btnBottomBackImageOver;
        Image scrollBarBackImageOver;

        [Browsable(true)]
        [Description("滚动条展示的宽度")]
        public int ScrollShowWidth
        {
            get { return scrollShowWidth; }
            // Resizes the panel and both buttons, but not this control, so the outer width stays
            // as set.
            set
            {
                scrollShowWidth = value;
                this.pnlScroll.Width = scrollShowWidth;
                this.btnTop.Width = scrollShowWidth;
                this.btnBottom.Width = scrollShowWidth;
            }
        }

        [Browsable(true)]
        [Description("当垂直和水平都有滚动条时，交接处需要特定的颜色覆盖")]
        public Color OtherColor
        {
            get { return btnOther.BackColor; }
            set { btnOther.BackColor = value; }
        }

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Description("上方按钮的背景图片")]
        public Image BtnTopBackImage
        {
            get { return btnTopBackImage; }
            set
            {
                btnTopBackImage = value;
                this.Invalidate();
            }
        }

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Description("下方按钮的背景图片")]
        public Image BtnBottomBackImage { get { return btnBottomBackImage; } set { btnBottomBackImage = value; this.Invalidate(); } }

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Description("滚动条的背景图片")]
        public Image ScrollBackImage { get { return scrollBackImage; } set { scrollBackImage = value; this.Invalidate(); } }

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Description("滑块的背景图片")]
        public Image ScrollBarBackImage { get { return scrollBarBackImage; } set { scrollBarBackImage = value; this.Invalidate(); } }


        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Description("鼠标进入上方按钮的背景图片")]
        public Image BtnTopBackImageOver { get { return btnTopBackImageOver; } set { btnTopBackImageOver = value; this.Invalidate(); } }

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Description("鼠标进入下方按钮的背景图片")]
        public Image BtnBottomBackImageOver { get { return btnBottomBackImageOver; } set { btnBottomBackImageOver = value; this.Invalidate(); } }

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Description("鼠标进入滑块的背景图片")]
        public Image ScrollBarBackImageOver { get { return scrollBarBackImageOver; } set { scrollBarBackImageOver = value; this.Invalidate(); } }

        ControlStyleEnum style = ControlStyleEnum.Win8;
        Color scrollBackColor = Color.FromArgb(80, 80, 80);
        Color scrollBarBackColor = Color.FromArgb(179, 179, 179);
        Color btnBackColor = Color.FromArgb(80, 80, 80);
        Color btnBackColorOver = Color.FromArgb(80, 80, 80);
        Color scrollBarBackColorOver = Color.FromArgb(179, 179, 179);
        int scrollShowWidth = 8;

        [Browsable(true)]
        [Description("滚动条适用windows系统")]
        public ControlStyleEnum Style
        {
            get
            {
                return ControlStyle.ScrollStyle;
            }
            set
            {
                ControlStyle.ScrollStyle = value;
                this.Invalidate();
            }
        }

        [Browsable(true)]
        [Description("滚动条的背景颜色")]
        public Color ScrollBackColor
        {
            get
            {
                return scrollBackColor;
            }
            // The control's own back colour is set too, so any strip beside the narrower pnlScroll
            // matches.
            set
            {
                scrollBackColor = value;
                this.pnlScroll.BackColor = value;
                this.BackColor = value;
                this.Invalidate();
            }
        }

        [Browsable(true)]
        [Description("滚动条滑块的背景颜色")]
        public Color ScrollBarBackColor { get { return scrollBarBackColor; } set { scrollBarBackColor = value; this.btnScrollBar.BackColor = scrollBarBackColor; this.Invalidate(); } }

        [Browsable(true)]
        [Description("两侧按钮的背景颜色")]
        public Color BtnBackColor { get { return btnBackColor; } set { btnBackColor = value; this.Invalidate(); } }

        [Browsable(true)]
        [Description("两侧按钮在点击时的背景颜色")]
        public Color BtnBackColorOver { get { return btnBackColorOver; } set { btnBackColorOver = value; this.Invalidate(); } }

        [Browsable(true)]
        [Description("滚动条滑块在点击后的颜色")]
        public Color ScrollBarBackColorOver
        {
            get { return scrollBarBackColorOver; }
            // Only the pressed colour goes to FlatAppearance; hover colour comes from
            // btnScrollBar_MouseEnter.
            set
            {
                scrollBarBackColorOver = value;
                this.btnScrollBar.FlatAppearance.MouseDownBackColor = scrollBarBackColorOver;
                this.Invalidate();
            }
        }

        [Browsable(true)]
        [Description("是否显示两侧按钮")]
        public bool isLeftRightBtnShow
        {
            get
            {
                // Reports true only when both buttons are visible.
                return this.btnTop.Visible && this.btnBottom.Visible;
            }
            set
            {
                this.leftRightBtnShow = value;
                this.btnTop.Visible = this.btnBottom.Visible = value;
                this.Invalidate();
            }
        }
        private bool leftRightBtnShow = true;
        #endregion


        #region windowsAPI方法及定义

        #region 方法定义

        /// <summary>    
        /// 获取滚动条信息，scrollbarVert可控制滚动条的可用范围，也就是最大滚动范围    
        /// </summary>    
        /// <param name="hwnd">窗口句柄</param>    
        /// <param name="sb">要获取的滚动条信息SB_HORZ，SB_VERT</param>    
        /// <param name="si">接收滚动条信息</param>    
        /// <returns>成功/失败</returns>    
        [DllImport("user32.dll", EntryPoint = "GetScrollInfo")]
        public static extern bool GetScrollInfo(IntPtr hwnd, int sb, ref SI si);


        /// <summary>    
        /// 设置滚动条信息，scrollbarVert可控制滚动条的可用范围，也就是最大滚动范围    
        /// </summary>    
        /// <param name="hwnd">窗口句柄</param>    
        /// <param name="sb">要获取的滚动条信息SB_HORZ，SB_VERT</param>    
        /// <param name="si">接收滚动条信息</param>    
        /// <param name="isRedraw">是否重绘滚动条 TRUE/FALSE</param>    
        /// <returns>成功/失败</returns>    
        [DllImport("user32.dll", EntryPoint = "SetScrollInfo")]
        public static extern int SetScrollInfo(IntPtr hwnd, int sb, ref SI si, bool isRedraw);


        /// <summary>    
        /// 滚动指定窗口的内容    
        /// </summary>    
        /// <param name="hwnd">窗口句柄</param>    
        /// <param name="x">水平滚动量（像素为单位），右滚动为正值，左滚动为负值</param>    
        /// <param name="y">垂直滚动量（像素为单位），下滚动为正值，上滚动负值</param>    
        /// <param name="rect">滚动区域的坐标，如果为IntPtr.Zero表示整个窗口</param>    
        /// <param name="clipRect">裁剪滚动后的区域坐标，如果为IntPtr.Zero则窗口不进行裁剪</param>    
        /// <returns>成功/失败</returns>    
        [DllImport("user32.dll", EntryPoint = "ScrollWindow")]
        public static extern bool ScrollWindow(IntPtr hwnd, int x, int y, IntPtr rect, IntPtr clipRect);


        /// <summary>    
        /// 放置一条消息到队列中并不等待相应窗体返回    
        /// </summary>    
        /// <param name="hwnd">窗口的句柄</param>    
        /// <param name="wm">消息</param>    
        /// <param name="sb">滚动条的方向</param>    
        /// <param name="pos">滚动条的移动的位置</param>    
        /// <param name="a">附加的参数</param>    
        /// <returns>成功/失败</returns>    
        [DllImport("user32.dll", EntryPoint = "PostMessage")]
        public static extern bool PostMessage(IntPtr hwnd, int wm, short sb, short pos, int a);


        /// <summary>    
        /// 显示或隐藏指定的滚动条    
        /// </summary>    
        /// <param name="hwnd">窗口句柄</param>    
        /// <param name="wBar">滚动条类型</param>    
        /// <param name="bShow">是否显示="TRUE"，否则="FALSE"</param>    
        /// <returns>成功/失败</returns>    
        [DllImport("user32.dll", EntryPoint = "ShowScrollBar")]
        public static extern bool ShowScrollBar(IntPtr hwnd, int wBar, bool bShow);
        #endregion

        #region 属性定义

        //属性定义    
        public struct SI
        {
            // Required this for Windows APIs
            public uint cbSize;
            // Value of nPage and nPos points to valid data    
            public uint fMask;
            // Minimum scrolling position 
            public int nMin;
            // Maximum scrolling position 
            public int nMax;
            // The page size. A scroll bar uses this value to determine    
            // the appropriate size of the proportional thumb.    
            public uint nPage;
            // The position of the scroll box.    
            public int nPos;
            // The immediate position of a scroll box that the user is dragging.    
            public int nTrackPos;
        }

        #region windowsAPI变量
        //滚动条类型    
        public const int SB_VERT = 0x1;
        //滚动条信息类型    
        public const int SIF_RANGE = 0x1;
        public const int SIF_PAGE = 0x2;
        public const int SIF_POS = 0x4;
        //消息定义    
        public const int WM_VSCROLL = 0x115;
        //滚动条的滑动方式    
        public const short SB_THUMBTRACK = 5;
        #endregion
        #endregion
        #endregion


        private void MyScroll_Load(object sender, EventArgs e)
        {
            // Win32 rejects SI unless cbSize holds the struct size. A zero cbSize is also how
            // Binding tells that this has not run yet.
            si.cbSize = (uint)Marshal.SizeOf(si);
            // Asks GetScrollInfo and SetScrollInfo for range, page and position together.
            si.fMask = SIF_RANGE | SIF_PAGE | SIF_POS;
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>
        /// For each part, an image takes precedence over a colour. Without an image, the flat hover
        /// and pressed colours equal the base colour, so changes on hover come only from the
        /// MouseEnter and MouseLeave handlers.
        /// </summary>
        internal void InitWinForm()
        {
            if (btnTopBackImage != null)
            {
                btnTop.BackgroundImage = btnTopBackImage;
            }
            else
            {
                btnTop.BackgroundImage = null;
                btnTop.BackColor = btnBackColor;
                btnTop.FlatAppearance.MouseOverBackColor = btnBackColor;
                btnTop.FlatAppearance.MouseDownBackColor = btnBackColor;
            }

            if (btnBottomBackImage != null)
            {
                btnBottom.BackgroundImage = btnBottomBackImage;
            }
            else
            {
                btnBottom.BackgroundImage = null;
                btnBottom.BackColor = btnBackColor;
                btnBottom.FlatAppearance.MouseOverBackColor = btnBackColor;
                btnBottom.FlatAppearance.MouseDownBackColor = btnBackColor;
            }

            if (scrollBarBackImage != null)
            {
                btnScrollBar.BackgroundImage = scrollBarBackImage;
            }
            else
            {
                btnScrollBar.BackgroundImage = null;
                btnScrollBar.BackColor = scrollBarBackColor;
                btnScrollBar.FlatAppearance.MouseOverBackColor = scrollBarBackColor;
                btnScrollBar.FlatAppearance.MouseDownBackColor = scrollBarBackColor;
            }

            if (scrollBackImage != null)
            {
                pnlBar.BackgroundImage = scrollBackImage;
            }
            else
            {
                pnlBar.BackgroundImage = null;
                pnlBar.BackColor = scrollBackColor;
            }
        }
      

        public void Binding(System.Windows.Forms.Control control)
        {
            // Stays hidden until RefreshScroll sets Visible from scrollInfo.isVisible.
            this.Visible = false;
            // The parent is taken only from a visible control; otherwise control_VisibleChanged
            // adopts it later.
            if (control.Visible)
            {
                this.Parent = control.Parent;
            }
            // Load has not fired if the bar was never shown, so the setup is run here before any
            // Win32 call uses si.
            if (si.cbSize == 0)
            {
                MyScroll_Load(null, null);
            }
            this.control = control;

            // control must be one of the types InitControl recognises; otherwise scrollHandle
            // stays null and the subscriptions below throw.
            InitControl(control);
            
            // Click handlers are attached only if the buttons are set to show at bind time.
            // Changing isLeftRightBtnShow later does not attach or detach them.
            if (this.leftRightBtnShow)
            {
                this.btnTop.MouseClick += new MouseEventHandler(scrollHandle.BtnTop_MouseClick);
                this.btnBottom.MouseClick += new MouseEventHandler(scrollHandle.BtnBottom_MouseClick);
            }
            this.control.MouseWheel += scrollHandle.Control_MouseWheel;
            this.control.KeyDown += scrollHandle.Control_KeyDown;
            this.control.VisibleChanged += control_VisibleChanged;
                                
            this.BringToFront();

            // Reading Handle creates the control's window if it does not exist yet.
            this.bindingHwnd = control.Handle;

            scrollHandle.RefreshScroll();
        }

        void control_VisibleChanged(object sender, EventArgs e)
        {
            // Runs only when the parents differ, so showing the control again under the same
            // parent does not force the bar visible.
            if (this.control.Visible && this.Parent != this.control.Parent)
            {
                this.Parent = this.control.Parent;
                this.Visible = true;
            }
        }

        private void InitControl(System.Windows.Forms.Control control)
        {
            if (control == null)
            {
                return;
            }
            // Matching is by the exact runtime type name, without namespace or inheritance. A
            // subclass under another name gets no handler.
            string controlName = control.GetType().Name;
            switch (controlName)
            {
                case "MyTreeView":
                    this.scrollHandle = new TreeViewScrollHandle(control, this);
                    break;
                case "MyListBox":
                case "ListBox":
                    this.scrollHandle = new ListBoxScrollHandle(control, this);
                    break;
                case "MyDataGridView":
                case "DataGridView":
                    this.scrollHandle = new DataGridViewScrollHandle(control, this);
                    break;
                case "MyPanel":
                case "Panel":
                    this.scrollHandle = new PanelScrollHandle(control, this);
                    break;
                case "MyFlowLayoutPanel":
                case "FlowLayoutPanel":
                    this.scrollHandle = new FlowLayoutPanelScrollHandle(control, this);
                    break;
                case "RichTextBox":
                    this.scrollHandle = new RichTextBoxHandle(control, this);
                    break;
                default:
                    break;
            }
        }

        internal void SetScrollProperty()
        {
            this.Visible = scrollInfo.isVisible;
            this.Location = scrollInfo.controlPos;
            // When btnOther is shown, the bar grows by btnLength (17) to fill the corner where a
            // horizontal bar meets it.
            this.Height = scrollInfo.controlHeight + (this.btnOther.Visible ? MyScrollV.btnLength : 0);
            // Keeps the thumb at least 1 pixel tall, even when the computed height is 0 or
            // negative.
            this.btnScrollBar.Height = Math.Max(scrollInfo.scrollBarHeight, 1);
            this.btnScrollBar.Location = new Point(this.btnScrollBar.Location.X, scrollInfo.scrollBarPos);
            this.pnlBar.Height = scrollInfo.pnlBarHeight;

            // Keeps the bar above the bound control it overlaps.
            this.BringToFront();
        }

        private void btnScrollBar_MouseDown(object sender, MouseEventArgs e)
        {
            downPoint = new Point(e.X, e.Y);
            isMoveBar = true;

            //获取垂直滚动条状态       
            GetScrollInfo(control.Handle, SB_VERT, ref si);
        }
                        
        private void btnScrollBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMoveBar)
            {
                // e.Y is relative to the thumb, which moves with the mouse. The difference from
                // the press point is therefore only the movement since the last move event, and it
                // is added to the current location.
                int distance = e.Y - downPoint.Y;
                MoveScrollBar(distance);

            }
        }

        internal void MoveScrollBar(int distance)
        {
            // The thumb and si.nPos must be updated before BindingData runs, so that the handler
            // sees the new position.
            MoveScrollBarToNewLocation(distance);
            scrollHandle.BindingData();
        }

        internal void MoveScrollBarToNewLocation(int distance)
        {
            // While the bar is hidden, neither the thumb nor si.nPos changes.
            if (!scrollInfo.isVisible)
            {
                return;
            }

            Point newloaction = new Point(this.btnScrollBar.Location.X, this.btnScrollBar.Location.Y + distance);
            // The thumb is clamped to the track. Both ends set nPos exactly rather than through
            // the ratio.
            if (newloaction.Y <= 0)
            {
                this.btnScrollBar.Location = new Point(newloaction.X, 0);
                si.nPos = 0;
            }
            else if (newloaction.Y >= pnlBar.Height - this.btnScrollBar.Height)
            {
                this.btnScrollBar.Location = new Point(newloaction.X, pnlBar.Height - this.btnScrollBar.Height);
                // At the bottom end nPos is set to nMax - nPage + 1, the largest position Win32
                // accepts once a page size is set. For example, nMax 299 and nPage 100 give 200.
                // Setting it directly means rounding in the ratio can never stop short of the last
                // position.
                si.nPos = (int)(si.nMax - si.nPage + 1);
            }
            else
            {
                this.btnScrollBar.Location = newloaction;
                // Maps the thumb's top edge to a scroll position by the ratio of track height to
                // nMax. For example, a 150 px track with nMax 300 gives a ratio of 0.5, so a thumb
                // at Y = 40 gives nPos 80. When nMax is 0 and the track has height, the ratio is
                // infinite and nPos comes out 0.
                double ratio = (double)pnlBar.Height / (double)si.nMax;
                si.nPos = (int)(this.btnScrollBar.Location.Y / ratio);
            }
            // Keeps scrollInfo in step with the dragged thumb, so a later SetScrollProperty puts
            // it back at the same place.
            scrollInfo.scrollBarPos = this.btnScrollBar.Location.Y;
        }

        private void btnScrollBar_MouseUp(object sender, MouseEventArgs e)
        {
            isMoveBar = false;
        }
       
        private void btnTop_MouseEnter(object sender, EventArgs e)
        {
            // A hover image takes precedence; otherwise the hover colour is used with no image.
            if (btnTopBackImageOver != null)
            {
                this.btnTop.BackgroundImage = btnTopBackImageOver;
                return;
            }
            this.btnTop.BackgroundImage = null;
            this.btnTop.BackColor = this.btnBackColorOver;
        }

        private void btnTop_MouseLeave(object sender, EventArgs e)
        {
            // Restores the normal image, or the normal colour when no image is set.
            if (this.btnTopBackImage != null)
            {
                this.btnTop.BackgroundImage = btnTopBackImage;
                return;
            }
            this.btnTop.BackgroundImage = null;
            this.btnTop.BackColor = this.btnBackColor;
        }

        private void btnScrollBar_MouseEnter(object sender, EventArgs e)
        {
            if (scrollBarBackImageOver != null)
            {
                this.btnScrollBar.BackgroundImage = scrollBarBackImageOver;
                return;
            }
            this.btnScrollBar.BackgroundImage = null;
            this.btnScrollBar.BackColor = this.scrollBarBackColorOver;
        }

        private void btnScrollBar_MouseLeave(object sender, EventArgs e)
        {
            if (this.scrollBarBackImage != null)
            {
                this.btnScrollBar.BackgroundImage = scrollBarBackImage;
                return;
            }
            this.btnScrollBar.BackgroundImage = null;
            this.btnScrollBar.BackColor = this.scrollBarBackColor;
        }

        private void btnBottom_MouseEnter(object sender, EventArgs e)
        {
            if (btnBottomBackImageOver != null)
            {
                this.btnBottom.BackgroundImage = btnBottomBackImageOver;
                return;
            }
            this.btnBottom.BackgroundImage = null;
            this.btnBottom.BackColor = this.btnBackColorOver;
        }

        private void btnBottom_MouseLeave(object sender, EventArgs e)
        {
            if (btnBottomBackImage != null)
            {
                this.btnBottom.BackgroundImage = btnBottomBackImage;
                return;
            }
            this.btnBottom.BackgroundImage = null;
            this.btnBottom.BackColor = this.btnBackColor;
        }

        /// <summary>
        /// SizeChanged already fires inside InitializeComponent, before any binding, which is why
        /// RefreshScroll checks scrollHandle.
        /// </summary>
        void MyScrollV_SizeChanged(object sender, EventArgs e)
        {
            RefreshScroll();
        }

        public void MyScrollV_MouseWheel(object sender, MouseEventArgs e)
        {
            // Wheel input over the bar is passed to the bound control's handler, so it scrolls the
            // same as over the control.
            scrollHandle.Control_MouseWheel(sender, e);
        }

        public void RefreshScroll()
        {
            if (scrollHandle != null)
            {
                scrollHandle.RefreshScroll();
            }
        }

        /// <summary>
        /// True when any part of the bar holds focus, not only the control itself.
        /// </summary>
        internal bool isFocused()
        {
            if (this.btnTop.Focused || this.btnBottom.Focused
                || this.pnlScroll.Focused || this.pnlBar.Focused || this.btnScrollBar.Focused)
            {
                return true;
            }
            return false;
        }
    }

    /// <summary>
    /// Plain holder for appearance settings that mirror the MyScrollV properties of the same names.
    /// </summary>
    public class MyScrollVStyle
    {
        public bool IsLeftRightBtnShow;
        public Image ScrollBarBackImage;
        public Image ScrollBarBackImageOver;
        public Image ScrollBackImage;
        public Color ScrollBackColor;
        public Color ScrollBarBackColor;
        public Color ScrollBarBackColorOver;
        public Color OtherColor;
        public int ScrollWidth;
    }
}
