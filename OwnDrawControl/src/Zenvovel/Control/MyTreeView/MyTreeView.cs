/*
 * A TreeView painted entirely by its own OnPaint, which draws full-width row bands, node text and
 * images, and plus/minus glyphs over the rows currently on screen. Each paint first walks the
 * expanded tree to add up the height of the visible rows (nodeHeight) and the y offset of the
 * selected row (selectedItemHeight), which DrawNodeLine uses; both are reset when the paint ends.
 * A separate MyScrollV is bound when the parent changes and refreshed after expand, collapse and
 * node clicks.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using OwnDrawControl.Zenvovel.Control.MyScrollV;
using OwnDrawControl.Zenvovel.Control.MyScrollH;
namespace OwnDrawControl.Zenvovel.Control.MyTreeView
{
    public class MyTreeView : TreeView
    {
        private Pen linePen;
        private Pen PlusPen;
        /// <summary>
        /// Running sum of ItemHeight over visible rows during a paint, back to zero after each
        /// paint.
        /// </summary>
        private int nodeHeight;
        /// <summary>
        /// Y offset of the selected row during a paint, set to -1 after one so it matches no row.
        /// </summary>
        private int selectedItemHeight;
        private TreeNode selectedNode;
        /// <summary>
        /// 结点的背景颜色.
        /// </summary>
        [Browsable(true), Description("结点的背景颜色")]
        public Color NodeBackColor
        {
            get
            {
                return nodeBackColor;
            }
            set
            {
                nodeBackColor = value;
            }
        }
        /// <summary>
        /// 被选中结点的背景颜色.
        /// </summary>
        [Browsable(true), Description("被选中结点的背景颜色")]
        public Color NodeSelectedBackColor
        {
            get
            {
                return nodeSelectedBackColor;
            }
            set
            {
                nodeSelectedBackColor = value;
            }
        }
        private Color nodeBackColor = Color.FromArgb(61, 103, 167);
        private Color nodeSelectedBackColor = Color.FromArgb(0, 103, 167);
        public MyScrollH.MyScrollH scrollH = new MyScrollH.MyScrollH();
        public MyScrollV.MyScrollV scrollV = new MyScrollV.MyScrollV();
        public MyTreeView()
        {
            InitializeComponent();
            // UserPaint hands all drawing to OnPaint; double buffering composes the bands, text
            // and glyphs off-screen before they are shown.
            this.SetStyle(ControlStyles.UserPaint |
                ControlStyles.ResizeRedraw |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
            InitWin8Form();
        }
        private void InitPen()
        {
            // Pens are rebuilt on every paint from the current BackColor and ForeColor, so colour
            // changes show at the next paint.
            linePen = new Pen(new SolidBrush(this.BackColor));
            PlusPen = new Pen(new SolidBrush(this.ForeColor), 2);
        }
        private void InitWin8Form()
        {
            BorderStyle = BorderStyle.None;
            ShowLines = false;
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            InitPen();
            foreach (TreeNode node in this.Nodes)
            {
                // TreeNode.IsVisible is true only for rows in the client area, so the sum counts
                // on-screen rows from the top and gives the selected row's y directly; e.g.
                // ItemHeight 20 with A expanded and its second child selected gives
                // selectedItemHeight 40 and nodeHeight 60.
                if (node.IsVisible)
                {
                    if (node.IsSelected)
                    {
                        selectedItemHeight = nodeHeight;
                    }
                    nodeHeight += this.ItemHeight;
                }
                // Called for every top-level node, visible or not, because children of a node
                // scrolled out of view can still be on screen.
                CalculateHeight(node);
            }
           DrawNodeLine(e.Graphics);// 绘制背景线.
            DrawNodeText(e.Graphics);   // 绘制节点名称.
            if (this.ShowPlusMinus)    // 要显示节点层次才绘制层次逻辑.
            {
                DrawPlus(e.Graphics);  // 绘制节点层次的 Plus Minus.
            }
            nodeHeight = 0;
            selectedItemHeight = -1;
        }
        private void CalculateHeight(TreeNode node)
        {
            if (node.IsExpanded && node.Nodes.Count > 0)
            {
                foreach (TreeNode nd in node.Nodes)
                {
                    if (nd.IsVisible)
                    {
                        if (nd.IsSelected)
                        {
                            selectedItemHeight = nodeHeight;
                        }
                        nodeHeight += this.ItemHeight;
                    }
                    CalculateHeight(nd);
                }
            }
        }
        /// <summary>
        /// 绘制对象事件处理.
        /// </summary>
        /// <param name="graphics"></param>
        private void DrawNodeLine(Graphics graphics)
        {
            int i = 0;
            // Bands stop at the last visible row or the control height, whichever is smaller; each
            // is ItemHeight - 1 tall, leaving a one-pixel gap between rows.
            for (int end = Math.Min(nodeHeight, this.Height); i < end; i += this.ItemHeight)
            {
                if (i == selectedItemHeight)
                {
                    graphics.FillRectangle(new SolidBrush(nodeSelectedBackColor), new Rectangle(0, i, this.Width, this.ItemHeight - 1));
                }
                else
                {
                    graphics.FillRectangle(new SolidBrush(nodeBackColor), new Rectangle(0, i, this.Width, this.ItemHeight - 1));
                }
            }
            if (i < this.Height)
            {
                graphics.FillRectangle(new SolidBrush(nodeBackColor), new Rectangle(0, i, this.Width, this.Height - i));
            }
        }
        private void DrawLineV(Graphics graphics)
        {
            graphics.DrawLine(linePen, new Point(this.Indent, 0), new Point(this.Indent, Math.Min(nodeHeight, this.Height) - 1));
        }
        private void DrawNodeText(Graphics graphics)
        {
            // Samples the node at the top of each row slot; GetNodeAt returns null below the last
            // node, so empty slots draw nothing.
            for (int i = 0; i <= this.Height; i += this.ItemHeight)
            {
                TreeNode treeNode = this.GetNodeAt(new Point(0, i));
                if (treeNode != null)
                {
                    // Nodes without an image start their text at 30 percent of the width plus
                    // Level * Font.Size, e.g. 60 + Level * 9 for Width 200 and Font.Size 9.
                    if (treeNode.ImageIndex >= 0)
                    {
                        // Nodes with an image use Indent-based columns, with the image at Level *
                        // Indent + Indent + 2 and the text at Level * Indent + 38, centred
                        // vertically in the row; this path needs ImageList set.
                        graphics.DrawImage(this.ImageList.Images[treeNode.ImageIndex], new Point(treeNode.Level * this.Indent + this.Indent + 2, i));
                        graphics.DrawString(treeNode.Text, this.Font, new SolidBrush(this.ForeColor), new Point(treeNode.Level * this.Indent + 38, i + (this.ItemHeight - this.Font.Height) / 2));
                    }
                    else
                        graphics.DrawString(treeNode.Text, this.Font, new SolidBrush(this.ForeColor), new Point(treeNode.Level * (int)this.Font.Size + (int)15 * this.Width / 50, i + (this.ItemHeight - this.Font.Height) / 2));
                }
            }
        }
        private void DrawPlus(Graphics graphics)
        {
            int i = 0;
            Size size = new Size((int)this.Font.Size, (int)this.Font.Size);
            for (; i <= this.Height; i += this.ItemHeight)
            {
                TreeNode treeNode = this.GetNodeAt(new Point(0, i));
                // Only nodes with children get a glyph; the glyph column is fixed just left of the
                // no-image text column and does not move with Level.
                if (treeNode != null && treeNode.Nodes != null && treeNode.Nodes.Count > 0)
                {
                    if (treeNode.IsExpanded)
                    {
                        // Expanded nodes get a minus, a horizontal stroke Font.Size long at
                        // mid-row; e.g. Width 200 and Font.Size 9 run it from x 49 to 58.
                        graphics.DrawLine(PlusPen, new Point((int)15 * this.Width / 50 - (int)this.Font.Size - 2, i + this.ItemHeight / 2), new Point((int)15 * this.Width / 50 - (int)this.Font.Size - 2 + (int)this.Font.Size, i + this.ItemHeight / 2));
                    }
                    else
                    {
                        graphics.DrawLine(PlusPen, new Point((int)15 * this.Width / 50 - (int)this.Font.Size - 2, i + this.ItemHeight / 2), new Point((int)15 * this.Width / 50 - (int)this.Font.Size - 2 + (int)this.Font.Size, i + this.ItemHeight / 2));
                        // Collapsed nodes add a vertical stroke through the middle of the minus,
                        // at x 53 in the same example, making a plus.
                        graphics.DrawLine(PlusPen, new Point((int)15 * this.Width / 50 - (int)this.Font.Size - 2 + (int)this.Font.Size / 2, i + this.ItemHeight / 2 - (int)this.Font.Size / 2), new Point((int)15 * this.Width / 50 - (int)this.Font.Size - 2 + (int)this.Font.Size / 2, i + this.ItemHeight / 2 + (int)this.Font.Size / 2));
                    }
                }
            }
        }
        public MyScrollVStyle ScrollVStyle
        {
            set
            {
                SetScrollVStyle(value);

            }
        }
        /// <summary>
        /// Copies the style onto scrollV field by field and calls InitWinForm last, after every
        /// value is in place.
        /// </summary>
        public void SetScrollVStyle(MyScrollVStyle vStyle)
        {
            this.scrollV.isLeftRightBtnShow = vStyle.IsLeftRightBtnShow;
            this.scrollV.ScrollBarBackImage = vStyle.ScrollBarBackImage;
            this.scrollV.ScrollBarBackImageOver = vStyle.ScrollBarBackImageOver;
            this.scrollV.ScrollBackImage = vStyle.ScrollBackImage;
            this.scrollV.ScrollBackColor = vStyle.ScrollBackColor;
            this.scrollV.ScrollBarBackColor = vStyle.ScrollBarBackColor;
            this.scrollV.ScrollBarBackColorOver = vStyle.ScrollBarBackColor;
            this.scrollV.OtherColor = vStyle.OtherColor;
            this.scrollV.ScrollShowWidth = vStyle.ScrollWidth;
            this.scrollV.BackColor = vStyle.ScrollBackColor;
            this.scrollV.InitWinForm();
        }
        private void MyTreeView_ParentChanged(object sender, EventArgs e)
        {
           scrollV.Binding(this);

           
        }
        private void MyTreeView_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            // Runs for both AfterCollapse and AfterExpand, since either changes the number of
            // rows; the handle is rebound before RefreshScroll.
            this.scrollV.BindingHwnd = this.Handle;
            this.scrollV.RefreshScroll();
        }
        private void MyTreeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Repaints only when the selection differs from the one seen last, by calling OnPaint
            // directly with a Graphics from CreateGraphics instead of invalidating.
            if (selectedNode == null || selectedNode != SelectedNode)
            {
                selectedNode = SelectedNode;
                OnPaint(new PaintEventArgs(this.CreateGraphics(), this.ClientRectangle));
            }
            scrollV.RefreshScroll();
        }
        #region 基本的控件声明
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // MyTreeView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(22, 62, 123); ;
            this.LineColor = System.Drawing.Color.Black;
            this.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.MyTreeView_AfterCollapse);
            this.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.MyTreeView_AfterCollapse);
            this.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.MyTreeView_NodeMouseClick);
            this.ParentChanged += new System.EventHandler(this.MyTreeView_ParentChanged);
            this.ResumeLayout(false);
        }

        #endregion
        #endregion
    }
}
