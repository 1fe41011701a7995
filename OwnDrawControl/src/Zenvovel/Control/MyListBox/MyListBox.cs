/*
 * A ListBox that uses its own scroll control. The native scroll bar is switched off through
 * MyScrollV on every window message, and a MyScrollV is bound to the list whenever its parent
 * changes and refreshed on each selection change. A style set through ScrollVStyle is applied to
 * this instance and also kept in a static field that MyListBoxEx reads back. When isCobBind is
 * true, moving the mouse selects the item under the pointer.
 */
using OwnDrawControl.Zenvovel.Control.MyScrollV;

namespace OwnDrawControl.Zenvovel.Control.MyListBox
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;

    public class MyListBox : ListBox
    {
        private Color borderColor = Color.Black;
        private ComboBox bindingCob;
        /// <summary>
        /// Shared by all instances, so the last style assigned through ScrollVStyle on any list
        /// wins.
        /// </summary>
        internal static MyScrollVStyle scrollStyleStatic;
        public MyScrollV.MyScrollV scrollV = new MyScrollV.MyScrollV();
        /// <summary>
        /// 标记此listbox是否绑定了comboBox控件
        /// </summary>
        public bool isCobBind = false;
        private IContainer components = null;

        [Browsable(true)]
        [Description("listbox绑定的控件，当listbox作为筛选框出现时需要设置该值")]
        public ComboBox BindingCob
        {
            get { return bindingCob; }
            set { bindingCob = value; }
        }

        [Browsable(true)]
        [Description("边框颜色")]
        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; }
        }

        /// <summary>
        /// Write-only: there is no getter, and the value is applied to scrollV as well as stored
        /// statically.
        /// </summary>
        public MyScrollV.MyScrollVStyle ScrollVStyle
        {
            set
            {
                SetScrollVStyle(value);
                scrollStyleStatic = value;
            }
        }

        public void SetScrollVStyle(MyScrollV.MyScrollVStyle vStyle)
        {
            scrollV.isLeftRightBtnShow = vStyle.IsLeftRightBtnShow;
            scrollV.ScrollBarBackImage = vStyle.ScrollBarBackImage;
            scrollV.ScrollBarBackImageOver = vStyle.ScrollBarBackImageOver;
            scrollV.ScrollBackImage = vStyle.ScrollBackImage;
            scrollV.ScrollBackColor = vStyle.ScrollBackColor;
            scrollV.ScrollBarBackColor = vStyle.ScrollBarBackColor;
            scrollV.ScrollBarBackColorOver = vStyle.ScrollBarBackColorOver;
            scrollV.OtherColor = vStyle.OtherColor;
            scrollV.InitWinForm();
        }

        public MyListBox()
        {
            InitializeComponent();
            DoubleBuffered = true;
        }

        private void MyListBox_ParentChanged(object sender, EventArgs e)
        {
            scrollV.Binding(this);
            scrollV.Width = scrollV.ScrollShowWidth;
        }

        private void MyListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshControl();
        }

        public void RefreshControl()
        {
            scrollV.RefreshScroll();
        }
    
        protected override void WndProc(ref Message m)
        {
            // Runs before the base handling of each message, so the native scroll bar is switched
            // off again whatever the message changed.
            MyScrollV.MyScrollV.ShowScrollBar(Handle, 3, false);
            base.WndProc(ref m);
        }

        private void MyListBox_MouseMove(object sender, MouseEventArgs e)
        {
            if (!isCobBind)
                return;

            // Finds the row under the pointer by integer division. With TopIndex 4, ItemHeight 12
            // and Y 30, the index is 4 + 2 = 6. An index past the last item leaves the selection
            // unchanged.
            int index = TopIndex + (e.Y / ItemHeight);
            if (index < Items.Count)
                SelectedIndex = index;
            // Focus is taken even when no item was under the pointer.
            this.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // MyListBox
            // 
            this.BorderStyle = BorderStyle.None;
            this.ItemHeight = 12;
            this.Size = new Size(120, 88);
            this.SelectedIndexChanged += new EventHandler(this.MyListBox_SelectedIndexChanged);
            this.MouseMove += new MouseEventHandler(this.MyListBox_MouseMove);
            this.ParentChanged += new EventHandler(this.MyListBox_ParentChanged);
            this.ResumeLayout(false);
        }
    }
}
