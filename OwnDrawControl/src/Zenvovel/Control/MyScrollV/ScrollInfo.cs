using System.Windows.Forms;
using System.Drawing;

namespace OwnDrawControl.Zenvovel.Control.MyScrollV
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
        /// 控件绘图区域高度
        /// </summary>
        internal int controlHeight;
        ///// <summary>
        ///// 滚动条可视高度
        ///// </summary>
        internal int scrollBarHeight;
        ///// <summary>
        ///// 滚动块高度
        ///// </summary>
        internal int pnlBarHeight;
    }
}
