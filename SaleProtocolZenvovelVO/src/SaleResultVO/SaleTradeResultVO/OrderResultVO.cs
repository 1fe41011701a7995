/*
 * Holds the reply to an order request. It carries an order number ON, an order time OT and an
 * elapsed time TR, whose field comment gives microseconds as the unit. All three are strings
 * initialised to string.Empty and exposed read-only without parsing. ToString prints them after
 * the inherited codes.
 */
using System.Text;
namespace SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO
{
    /// <summary>
    /// 委托请求应答对象。
    /// </summary>
    public class OrderResultVO : CommunicateInterface.Zenvovel.VO.XmlVO.ResultVO
    {
        #region 字段定义
        /// <summary>委托编号。</summary>
        private string ON = string.Empty;
        /// <summary>委托时间</summary>
        private string OT = string.Empty;
        /// <summary>委托耗时［微秒］</summary>
        private string TR = string.Empty;
        #endregion
        #region 属性
        /// <summary>
        /// 委托编号。
        /// </summary>
        public string OrderNO
        {
            // The order number is returned as text, so leading zeros or letters in it are kept.
            get { return ON; }
        }

        /// <summary>
        /// 委托时间。
        /// </summary>
        public string OrderTime
        {
            get { return OT; }
        }
        /// <summary>
        /// 委托耗时［微秒］
        /// </summary>
        public string OrderTimeConsuming
        {
            // TR is not converted, so a caller wanting microseconds as a number must parse it.
            get { return TR; }
        }
        #endregion
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("<RETCODE>" + this.RETCODE + "</RETCODE>");
            stringBuilder.Append("<MESSAGE>" + this.MESSAGE + "</MESSAGE>");
            // The tags follow the field order ON, OT, TR.
            stringBuilder.Append("<ON>" + ON + "</ON>");
            stringBuilder.Append("<OT>" + OT + "</OT>");
            stringBuilder.Append("<TR>" + TR + "</TR>");
            return stringBuilder.ToString();
        }
    }
}
