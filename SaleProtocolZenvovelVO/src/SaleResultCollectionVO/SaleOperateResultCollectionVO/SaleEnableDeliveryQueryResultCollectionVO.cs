/*
 * Holds the deliverable quantity for one commodity at delivery application. COI is returned as
 * text and DQ is converted to long by UtilCommon on each read. ToString writes both values as
 * <COI>…</COI><DQ>…</DQ>, with no root element.
 */
using System.Text;
using UtilCommon;

namespace SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO
{
    /// <summary>
    /// 申请交割时可交割数量查询结果
    /// </summary>
    public class SaleEnableDeliveryQueryResultCollectionVO
    {
        #region 私有变量
        private string COI = string.Empty;
        private string DQ = string.Empty;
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
	    /// 可交割数量
	    /// </summary>
	    public long DeliveryQty
	    {
		    // DQ itself stays a string, and only the value returned here is a long.
		    get { return  ConvertType.StrToLong(this.DQ); }
	    }
	    #endregion

        #region 构造函数
    	public SaleEnableDeliveryQueryResultCollectionVO()
	    { }
	    #endregion

        #region override ToString
        /// <summary>
        /// 格式化XML
        /// </summary>
        /// <returns>XML格式字符串</returns>
        public override string ToString()
        {
            StringBuilder XML = new System.Text.StringBuilder();
            XML.Append("<COI>" + this.COI + "</COI>");
            XML.Append("<DQ>" + this.DQ + "</DQ>");
            return XML.ToString();
        }
        #endregion
    }
}
