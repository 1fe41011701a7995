/*
 * Maps a TreeView onto the owner-drawn vertical bar by rows. Resize, expand and collapse move
 * MyScroll to the tree's right edge and refresh it from the native scroll info. BindingData
 * flattens the shown nodes in display order and makes the node at si.nPos the TopNode, so the bar
 * position picks the first visible row. The buttons and the wheel step by a row's share of the
 * track. Unlike the other handlers, it works directly on MyScroll.si and MyScroll.scrollInfo
 * rather than on the base fields.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace OwnDrawControl.Zenvovel.Control.MyScrollV
{
    /// <summary>
    /// TreeView使用的滚动条
    /// </summary>
    class TreeViewScrollHandle : ScrollHandle
    {
        private TreeView treeView;
        private MyScrollV MyScroll;
        
        private bool isScrollV = false;
        private bool isScrollH = false;
        private bool isWheel = false;

        private List<TreeNode> nodeList = new List<TreeNode>();

        /// <summary>
        /// 构造函数
        /// </summary>
        internal TreeViewScrollHandle(System.Windows.Forms.Control control,MyScrollV scroll)
        {
            treeView = control as TreeView;
            treeView.Resize += new EventHandler(treeView_Resize);
            // Expand and collapse change the row count, so they reuse the resize handler, whose
            // EventArgs parameter also fits the TreeViewEventHandler delegate.
            treeView.AfterCollapse += new TreeViewEventHandler(treeView_Resize);
            treeView.AfterExpand += new TreeViewEventHandler(treeView_Resize);
            MyScroll = scroll;
           
        }

        private void treeView_Resize(object sender, EventArgs e)
        {
            if (treeView.BorderStyle != BorderStyle.None)
            {
                // With a border the bar sits 1 pixel further left and 2 pixels lower than without
                // one.
                MyScroll.Location = new Point(treeView.Location.X + treeView.Width - 18, treeView.Location.Y+1);
            }
            else
            {
                MyScroll.Location = new Point(treeView.Location.X + treeView.Width - 17, treeView.Location.Y-1);
            }
            RefreshScroll();
            // Keeps the bar above the tree in z-order after it moves.
            MyScroll.BringToFront();
        }

        #region 滚动条处理

        /// <summary>
        /// 刷新滚动条
        /// </summary>
        public override void RefreshScroll()
        {
            if (treeView == null || MyScroll == null) { MyScroll.scrollInfo.isVisible = false; return; }
            MyScrollV.GetScrollInfo(MyScroll.BindingHwnd, SB_VERT, ref MyScroll.si);

            // The button is hidden before the height is computed, so the next line subtracts
            // nothing for it.
            MyScroll.btnOther.Visible = false;    //左下角页码按钮

            // A zero page means there is no native bar, so the custom bar is hidden.
            if (MyScroll.si.nPage == 0) { MyScroll.scrollInfo.isVisible = false; }
            else
            {
                MyScroll.scrollInfo.isVisible = true;
                MyScroll.scrollInfo.controlHeight = treeView.Height - (MyScroll.btnOther.Visible ? (MyScroll.btnOther.Height + 1) : 0);
                MyScroll.scrollInfo.pnlBarHeight = MyScroll.scrollInfo.controlHeight - ((MyScroll.isLeftRightBtnShow) ? 34 : 0);
                // The thumb is tree height over rows * item height of the track, e.g. height 200,
                // 40 rows of 20 pixels and a track of 166 give 200/800*166 = 41.
                MyScroll.scrollInfo.scrollBarHeight = (int)((double)treeView.Height / (MyScroll.si.nMax * treeView.ItemHeight) * MyScroll.scrollInfo.pnlBarHeight);
                MyScroll.scrollInfo.scrollBarPos = (int)((double)MyScroll.si.nPos / MyScroll.si.nMax * MyScroll.scrollInfo.pnlBarHeight);
            }

            // The bar position is set even when the bar is hidden.
            if (treeView.BorderStyle != BorderStyle.None)
            {
                MyScroll.scrollInfo.controlPos = new Point(treeView.Location.X + treeView.Width - 18, treeView.Location.Y +1);
            }
            else
            {
                MyScroll.scrollInfo.controlPos = new Point(treeView.Location.X + treeView.Width - 17, treeView.Location.Y -1);
            }

            MyScroll.SetScrollProperty();
            
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        internal override void BindingData()
        {
            // The list is rebuilt on each call because expand and collapse change which nodes are
            // shown.
            nodeList.Clear();
            CalculateIndex(treeView.Nodes);
            // nPos is used as a row index, e.g. roots A and B, with A expanded into A1 and A2,
            // give [A, A1, A2, B], so nPos 2 puts A2 at the top.
            treeView.TopNode = nodeList[(short)MyScroll.si.nPos];
        }

        /// <summary>
        /// 计算所有节点 显示的索引
        /// </summary>
        private void CalculateIndex(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                nodeList.Add(node);
                // Only children of expanded nodes are added, matching the rows the tree displays.
                if (node.IsExpanded && node.Nodes != null && node.Nodes.Count > 0)
                {
                    CalculateIndex(node.Nodes);
                }
            }
        }

        #endregion

        #region 鼠标消息处理

        internal override void BtnTop_MouseClick(object sender, MouseEventArgs e)
        {
            if (treeView == null) { return; }
            // One row's share of the track is item height * track / rows, e.g. 20*166/40 = 83.
            int scrollHeight = treeView.ItemHeight * MyScroll.scrollInfo.pnlBarHeight /MyScroll.si.nMax;
            MyScroll.MoveScrollBar(-scrollHeight);
        }

        internal override void BtnBottom_MouseClick(object sender, MouseEventArgs e)
        {
            if (treeView == null) { return; }
            
            int scrollHeight = treeView.ItemHeight * MyScroll.scrollInfo.pnlBarHeight / MyScroll.si.nMax;

            MyScroll.MoveScrollBar(scrollHeight);
        }

        /// <summary>
        /// 滚动滚轮
        /// </summary>
        internal override void Control_MouseWheel(object sender, MouseEventArgs e)
        {
            
            if (MyScroll.si.nMax == 0) { return; }

            // Moves three rows' share per notch, with the sign taken from Delta: track 166 and 40
            // rows give -166/40 = -4, *3 = -12 for an upward turn. A track shorter than the row
            // count rounds the step to 0, and nothing moves.
            int scrollChene = -MyScroll.scrollInfo.pnlBarHeight / MyScroll.si.nMax * 3 * (e.Delta / Math.Abs(e.Delta));
            if (scrollChene == 0) { return; }
            treeView.Focus();

            MyScroll.MoveScrollBarToNewLocation(scrollChene);
        }

        internal override void Control_KeyDown(object sender, KeyEventArgs e)
        {
        }
        #endregion
    }
}
