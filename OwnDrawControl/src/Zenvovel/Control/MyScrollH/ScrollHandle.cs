using System.Windows.Forms;

namespace OwnDrawControl.Zenvovel.Control.MyScrollH
{
    /// <summary>
    /// Base for the per-control scroll handles. Every member is an empty virtual, so an input a
    /// subclass does not override has no effect.
    /// </summary>
    internal class ScrollHandle
    {

        /// <summary>
        /// 处理键盘事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        internal virtual void Control_KeyDown(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// 处理左侧按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        internal virtual void BtnLeft_MouseClick(object sender, MouseEventArgs e)
        {
        }
        /// <summary>
        /// 处理右侧按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        internal virtual void BtnRight_MouseClick(object sender, MouseEventArgs e)
        {
        }
        /// <summary>
        /// 刷新滚动条
        /// </summary>
        public virtual void RefreshScroll()
        {
        }
        /// <summary>
        /// 滚动条的绑定数据
        /// </summary>
        internal virtual void BindingData()
        {
        }
    }
}
