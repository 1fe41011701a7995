using System;

namespace DirectsellHQ
{
    /// <summary>
    /// 一天的历史行情：日期、价格、成交量
    /// </summary>
    public class HQDataVO
    {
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
    }
}
