/*
 * Base for the per-control vertical scroll handlers. Every method is an empty virtual that a
 * handler overrides. The protected fields hold the control's window handle, its native scroll info
 * and the bar geometry, which the derived RefreshScroll and BindingData work on.
 */
using System;
using System.Windows.Forms;

namespace OwnDrawControl.Zenvovel.Control.MyScrollV
{
    /// <summary>
    /// 滚动条操作基类（绑定窗体、自适应窗体）
    /// </summary>
    class ScrollHandle
    {
        /// <summary>
        /// Identifier of the vertical bar, passed to the native Get/SetScrollInfo calls.
        /// </summary>
        protected const int SB_VERT = 1;

        protected IntPtr controlHandle;
        protected MyScrollV.SI controlSI;
        protected ScrollInfo scrollInfo;

        #region 事件处理

        internal virtual void Control_MouseWheel(object sender, MouseEventArgs e) { }
        internal virtual void Control_KeyDown(object sender, KeyEventArgs e) { }

        internal virtual void BtnTop_MouseClick(object sender, MouseEventArgs e) { }
        internal virtual void BtnBottom_MouseClick(object sender, MouseEventArgs e) { }

        #endregion

        #region 公共版的滚动条处理

        /// <summary>
        /// 刷新滚动条
        /// </summary>
        public virtual void RefreshScroll() { }

        /// <summary>
        /// 数据绑定
        /// </summary>
        internal virtual void BindingData() { }
        #endregion
    }
}
