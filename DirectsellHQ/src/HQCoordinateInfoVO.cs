using System;

namespace DirectsellHQ
{
    /// <summary>
    /// 折线图上一个价格点：数据下标、该天的行情和它在画板上的坐标
    /// </summary>
    public class HQCoordinateInfoVO
    {
        /// <summary>
        /// 在当前显示数据中的下标
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// 日期
        /// </summary>
        public DateTime Date { get; set; }

        /// <summary>
        /// 价格
        /// </summary>
        public double Price { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public long Count { get; set; }

        /// <summary>
        /// 横坐标
        /// </summary>
        public float LocationX { get; set; }

        /// <summary>
        /// 纵坐标
        /// </summary>
        public float LocationY { get; set; }
    }
}
