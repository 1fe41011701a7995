using System.Windows.Forms;
using System.Drawing;

namespace OwnDrawControl.Zenvovel.Control.MyScrollH
{
    /// <summary>
    /// 滚动条信息
    /// </summary>
    internal struct ScrollInfo
    {
        /// <summary>
        /// 是否可见
        /// </summary>
        internal bool isVisible;
        /// <summary>
        /// 滚动条位置
        /// </summary>
        internal int scrollBarPos;
        /// <summary>
        /// 控件的位置
        /// </summary>
        internal Point controlPos;
        /// <summary>
        /// 控件绘图区域宽度
        /// </summary>
        internal int controlWidth;
        /// <summary>
        /// 滚动条可视宽度
        /// </summary>
        internal int scrollWidth;
        /// <summary>
        /// 滚动块宽度
        /// </summary>
        internal int pnlBarWidth;
        /// <summary>
        /// 内容宽度
        /// </summary>
        internal int contentWidth;
    }
}
