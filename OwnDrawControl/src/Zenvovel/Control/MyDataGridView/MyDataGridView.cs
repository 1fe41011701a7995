using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyScrollH;
using OwnDrawControl.Zenvovel.Control.MyScrollV;

namespace OwnDrawControl.Zenvovel.Control.MyDataGridView
{
    /// <summary>
    /// 自绘表格：放到父控件上时绑定自绘的垂直滚动条scrollV和水平滚动条scrollH，两者盖在表格
    /// 右边和下边；行、列或大小变化时刷新滚动条。列标题的边框用ColumnBorderColor绘制。
    /// </summary>
    public class MyDataGridView : DataGridView
    {
        /// <summary>
        /// 垂直滚动条
        /// </summary>
        public MyScrollV.MyScrollV scrollV = new MyScrollV.MyScrollV();
        /// <summary>
        /// 水平滚动条
        /// </summary>
        public MyScrollH.MyScrollH scrollH = new MyScrollH.MyScrollH();

        private bool isScrollHVisible = true;
        private Color columnBorderColor = Color.Empty;

        /// <summary>
        /// 是否允许显示水平滚动条；为false时内容再宽也不显示
        /// </summary>
        [Browsable(true), Description("是否允许显示水平滚动条")]
        public bool IsScrollHVisible
        {
            get { return isScrollHVisible; }
            set
            {
                isScrollHVisible = value;
                scrollH.RefreshScroll();
            }
        }

        /// <summary>
        /// 列标题的边框颜色；Color.Empty时使用表格自己的边框
        /// </summary>
        [Browsable(true), Description("列标题的边框颜色")]
        public Color ColumnBorderColor
        {
            get { return columnBorderColor; }
            set
            {
                columnBorderColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 水平滚动条样式
        /// </summary>
        public MyScrollHStyle ScrollHStyle
        {
            set
            {
                scrollH.isLeftRightBtnShow = value.IsLeftRightBtnShow;
                scrollH.ScrollBarBackImage = value.ScrollBarBackImage;
                scrollH.ScrollBarBackImageOver = value.ScrollBarBackImageOver;
                scrollH.ScrollBackImage = value.ScrollBackImage;
                scrollH.ScrollBackColor = value.ScrollBackColor;
                scrollH.ScrollBarBackColor = value.ScrollBarBackColor;
                scrollH.ScrollBarBackColorOver = value.ScrollBarBackColorOver;
                scrollH.InitWinForm();
            }
        }

        /// <summary>
        /// 垂直滚动条样式
        /// </summary>
        public MyScrollVStyle ScrollVStyle
        {
            set
            {
                scrollV.isLeftRightBtnShow = value.IsLeftRightBtnShow;
                scrollV.ScrollBarBackImage = value.ScrollBarBackImage;
                scrollV.ScrollBarBackImageOver = value.ScrollBarBackImageOver;
                scrollV.ScrollBackImage = value.ScrollBackImage;
                scrollV.ScrollBackColor = value.ScrollBackColor;
                scrollV.ScrollBarBackColor = value.ScrollBarBackColor;
                scrollV.ScrollBarBackColorOver = value.ScrollBarBackColorOver;
                scrollV.OtherColor = value.OtherColor;
                scrollV.InitWinForm();
            }
        }

        public MyDataGridView()
        {
            this.ParentChanged += new EventHandler(MyDataGridView_ParentChanged);
            this.HorizontalScrollBar.VisibleChanged += new EventHandler(ScrollBar_VisibleChanged);
            this.VerticalScrollBar.VisibleChanged += new EventHandler(ScrollBar_VisibleChanged);
        }

        /// <summary>
        /// Mono shows the grid's own bars while painting and places them only in a layout, so a bar
        /// shown after the last one stood at the grid's top left (over the column headers).
        /// </summary>
        private void ScrollBar_VisibleChanged(object sender, EventArgs e)
        {
            PerformLayout();
        }

        /// <summary>
        /// The bars live on the grid's parent, so they are bound again whenever the grid moves to
        /// another parent.
        /// </summary>
        private void MyDataGridView_ParentChanged(object sender, EventArgs e)
        {
            if (this.Parent == null)
            {
                return;
            }
            scrollV.Binding(this);
            scrollH.Binding(this);
        }

        /// <summary>
        /// 刷新两个滚动条
        /// </summary>
        private void RefreshScrolls()
        {
            scrollV.RefreshScroll();
            scrollH.RefreshScroll();
        }

        protected override void OnRowsAdded(DataGridViewRowsAddedEventArgs e)
        {
            base.OnRowsAdded(e);
            RefreshScrolls();
        }

        protected override void OnRowsRemoved(DataGridViewRowsRemovedEventArgs e)
        {
            base.OnRowsRemoved(e);
            RefreshScrolls();
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            RefreshScrolls();
        }

        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            scrollH.RefreshScroll();
        }

        /// <summary>
        /// Scrolling by keys or by the grid's own bar moves the thumbs to match.
        /// </summary>
        protected override void OnScroll(ScrollEventArgs e)
        {
            base.OnScroll(e);
            RefreshScrolls();
        }

        /// <summary>
        /// An image cell whose value is DBNull shows no image. (Mono's grid would otherwise try to
        /// convert DBNull to an Image and fail while painting.)
        /// </summary>
        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            if (!e.FormattingApplied && e.Value is DBNull && e.ColumnIndex >= 0 && this.Columns[e.ColumnIndex] is DataGridViewImageColumn)
            {
                e.Value = null;
                e.FormattingApplied = true;
            }
        }

        /// <summary>
        /// Header cells are painted without their own border, then outlined on the right and
        /// bottom in ColumnBorderColor.
        /// </summary>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.Handled || e.RowIndex != -1 || e.ColumnIndex < 0 || columnBorderColor.IsEmpty)
            {
                return;
            }
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.Border);
            using (Pen pen = new Pen(columnBorderColor))
            {
                Rectangle r = e.CellBounds;
                e.Graphics.DrawLine(pen, r.Right - 1, r.Top, r.Right - 1, r.Bottom - 1);
                e.Graphics.DrawLine(pen, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
            }
            e.Handled = true;
        }
    }
}
