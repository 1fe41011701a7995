/*
 * Holds a reply with one quantity, Q, stored as text and exposed as a long through a read-write
 * property. Reads parse Q with StrToLong; writes store the number's decimal text.
 */
using System.Text;
namespace SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO
{
    /// <summary>
    /// 委托数量查询应答对象。
    /// </summary>
    public class OrderBuySellQtyQueryResultVO : CommunicateInterface.Zenvovel.VO.XmlVO.ResultVO
    {
        #region 字段定义
        /// <summary>数量。</summary>
        private string Q;
        #endregion
        #region 属性
        /// <summary>
        /// 数量。
        /// </summary>
        public long Quantity
        {
            // Q has no initialiser, so before any write it is null, and the result depends on how
            // StrToLong treats null.
            get { return UtilCommon.ConvertType.StrToLong(Q); }
            // Setting 30 stores "30", which ToString then prints as <Q>30</Q>.
            set { Q = value.ToString(); }
        }
        #endregion
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("<RETCODE>" + this.RETCODE + "</RETCODE>");
            stringBuilder.Append("<MESSAGE>" + this.MESSAGE + "</MESSAGE>");
            stringBuilder.Append("<Q>" + Q + "</Q>");
            return stringBuilder.ToString();
        }
    }
}
