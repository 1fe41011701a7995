/*
 * Holds one row of a commodity's price history as three raw strings and returns them as typed
 * properties or as an XML fragment. Price and Number run the UtilCommon conversion on every read,
 * while Time returns the stored text unchanged.
 */
using System.Text;
using UtilCommon;

namespace SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO
{
    /// <summary>
    /// 托管商品历史价格查询结果Collection
    /// </summary>
    public class SaleCommodityHispriceQueryResultCollectionVO
    {
        #region 私有变量
        /// <summary>
        /// These fields start as empty strings and no member of this class assigns them, because
        /// every property is get-only.
        /// </summary>
        private string D = string.Empty;
        private string P = string.Empty;
        private string Q = string.Empty;
        #endregion

        #region 公共变量
        /// <summary>
        /// 日期
        /// </summary>
        public string Time
        {
            get { return this.D; }
        }

        /// <summary>
        /// 最新价
        /// </summary>
        public double Price
        {
            get { return ConvertType.StrToDouble(this.P); }
        }

        /// <summary>
        /// 成交数量
        /// </summary>
        public long Number
        {
            get { return ConvertType.StrToLong(this.Q); }
        }
        #endregion

        #region 构造函数
        public SaleCommodityHispriceQueryResultCollectionVO()
        {
        }
        #endregion

        #region override ToString
        /// <summary>
        /// 格式化XML
        /// </summary>
        /// <returns>XML格式字符串</returns>
        public override string ToString()
        {
            // Writes D, P and Q in that order as sibling elements with no root element, and each
            // value is appended as it is stored. For example, D="a", P="1.5" and Q="3" produce
            // <D>a</D><P>1.5</P><Q>3</Q>.
            StringBuilder XML = new System.Text.StringBuilder();
            XML.Append("<D>" + this.D + "</D>");
            XML.Append("<P>" + this.P + "</P>");
            XML.Append("<Q>" + this.Q + "</Q>");            
            return XML.ToString();
        }
        #endregion
    }
}
