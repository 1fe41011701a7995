namespace SaleHQ.DataVO
{
    /// <summary>
    /// 挂单查询返回的 DA（JSON 数组）中的一条挂单
    /// </summary>
    public class PendingDetailVO
    {
        /// <summary>
        /// 挂单号
        /// </summary>
        public long ON { get; set; }

        /// <summary>
        /// 挂单价格
        /// </summary>
        public double OP { get; set; }

        /// <summary>
        /// 总挂单量
        /// </summary>
        public long OQ { get; set; }

        /// <summary>
        /// 剩余挂单量
        /// </summary>
        public long SQ { get; set; }

        /// <summary>
        /// 挂单方代码
        /// </summary>
        public string BI { get; set; }

        /// <summary>
        /// 挂单时间，"日期 时间"
        /// </summary>
        public string OT { get; set; }
    }
}
