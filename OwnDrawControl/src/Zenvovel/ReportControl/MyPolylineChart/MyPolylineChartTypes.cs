using System;
using System.Drawing.Text;
using System.Windows.Forms;

namespace OwnDrawControl.Zenvovel.ReportControl.MyPolylineChart
{
    /// <summary>
    /// 布局信息结构
    /// </summary>
    public struct EPadding
    {
        /// <summary>
        /// Same layout as the pie chart's EPadding, but it is a separate type in another namespace
        /// and the two are not interchangeable.
        /// </summary>
        internal int Top;
        internal int Left;
        internal int Bottom;
        internal int Right;
    }

    /// <summary>
    /// Selects how axis values are typed. The values are fixed from 0 to 3.
    /// </summary>
    public enum EXBarType
    {
        /// <summary>
        /// 数值类型
        /// </summary>
        Double = 0,
        /// <summary>
        /// 日期类型
        /// </summary>
        Date = 1,
        /// <summary>
        /// 时间类型
        /// </summary>
        Time = 2,
        /// <summary>
        /// 整型
        /// </summary>
        Int = 3
    }




}
