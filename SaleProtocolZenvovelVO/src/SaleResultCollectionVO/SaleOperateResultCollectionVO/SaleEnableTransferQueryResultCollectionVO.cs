/*
 * Holds the transferable quantity for one commodity at transfer application. COI is returned as
 * text and TQ is converted to long by UtilCommon on every read. ToString writes both fields as two
 * sibling elements.
 */
using System.Text;
using UtilCommon;

namespace SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO
{
    /// <summary>
    /// 申请转让时可转让数量查询结果
    /// </summary>
    public class SaleEnableTransferQueryResultCollectionVO
    {
        #region 私有变量
        private string COI = string.Empty;
        private string TQ = string.Empty;
        #endregion

        #region 公共属性
        /// <summary>
        /// 商品ID
        /// </summary>
        public string CommodityID
        {
            get { return this.COI; }
        }

        /// <summary>
        /// 可转让数量
        /// </summary>
        public long TransferQty
        {
            // TQ itself is never changed, so each call parses the same stored text again.
            get { return  ConvertType.StrToLong(this.TQ); }
        }
        #endregion

        #region 构造函数
        public SaleEnableTransferQueryResultCollectionVO()
        { }
        #endregion

        #region override ToString
        /// <summary>
        /// 格式化XML
        /// </summary>
        /// <returns>XML格式字符串</returns>
        public override string ToString()
        {
            // For example, COI="a" and TQ="7" produce <COI>a</COI><TQ>7</TQ>. Values are appended
            // as stored.
            StringBuilder XML = new System.Text.StringBuilder();
            XML.Append("<COI>" + this.COI + "</COI>");
            XML.Append("<TQ>" + this.TQ + "</TQ>");
            return XML.ToString();
        }
        #endregion
    }
}
