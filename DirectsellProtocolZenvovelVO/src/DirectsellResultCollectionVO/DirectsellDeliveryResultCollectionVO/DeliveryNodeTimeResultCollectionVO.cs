/*
 * Holds one trade node's number, name, time type, and time and date bounds as text. Only the time
 * type is converted, to short, on each read. The times and dates come back as raw strings, so this
 * class does no parsing or comparison of them. ToString writes all seven fields as tagged text in
 * declaration order.
 */
using UtilCommon;
using System.Text;
using System;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellDeliveryResultCollectionVO
{
    /// <summary>
    /// 交易节点及时间结果集合
    /// </summary>
    [Serializable]
    public class DeliveryNodeTimeResultCollectionVO
    {
        /// <summary>
        /// Every field starts as an empty string, so the string properties return "" rather than
        /// null when nothing assigns them.
        /// </summary>
        private string SI = string.Empty;
        private string SN = string.Empty;
        private string ST = string.Empty;
        private string BT = string.Empty;
        /// <summary>
        /// BT and ET back the begin and end times, and BD and ED back the start and end dates. All
        /// four stay unparsed text.
        /// </summary>
        private string ET = string.Empty;
        private string BD = string.Empty;
        private string ED = string.Empty;

        /// <summary>
        /// 交易节点
        /// </summary>
        public string TraderNodeNO { get { return this.SI; } }

        /// <summary>
        /// 交易节点名称
        /// </summary>
        public string TraderNodeName { get { return this.SN; } }

        /// <summary>
        /// 交易节点时间类型
        /// </summary>
        public short TradeTimeType { get { return ConvertType.StrToShort(this.ST); } }

        /// <summary>
        /// 交易节点开始时间
        /// </summary>
        public string TradeBegainTime { get { return this.BT; } }

        /// <summary>
        /// 交易节点结束时间
        /// </summary>
        public string TraderEndTime { get { return this.ET; } }

        /// <summary>
        /// 交易节点有效开始日期
        /// </summary>
        public string TraderStartDate { get { return this.BD; } }

        /// <summary>
        /// 交易节点有效结束日期
        /// </summary>
        public string TraderEndDate { get { return this.ED; } }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("<SI>" + SI + "</SI>");
            sb.Append("<SN>" + SN + "</SN>");
            sb.Append("<ST>" + ST + "</ST>");
            sb.Append("<BT>" + BT + "</BT>");
            sb.Append("<ET>" + ET + "</ET>");
            sb.Append("<BD>" + BD + "</BD>");
            sb.Append("<ED>" + ED + "</ED>");

            return sb.ToString();
        }
    }
}
