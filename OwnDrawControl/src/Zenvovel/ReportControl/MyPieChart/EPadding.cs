using System.Drawing.Text;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace OwnDrawControl.Zenvovel.ReportControl.MyPieChart
{
    /// <summary>
    /// 布局信息结构
    /// </summary>
    public struct EPadding
    {
        /// <summary>
        /// Internal fields, so only this assembly can set them. A default instance has all four
        /// sides at 0.
        /// </summary>
        internal int Top;
        internal int Left;
        internal int Bottom;
        internal int Right;
    }
}
