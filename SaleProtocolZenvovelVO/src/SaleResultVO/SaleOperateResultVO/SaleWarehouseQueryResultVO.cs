/*
 * Keeps a holding quantity as text in HQ, parses it to long on each HoldQty read, and appends it
 * as an HQ tag in ToString.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;


namespace SaleProtocol.Zenvovel.VO.SaleResultVO.SaleOperateResultVO
{
    public class SaleWarehouseQueryResultVO : ResultVO
    {
        /// <summary>可提货的持仓数量</summary>
        private string HQ = string.Empty;

        /// <summary>
        /// 可提货的持仓数量
        /// </summary>
        public long HoldQty
        {
            // Conversion runs through ConvertType.StrToLong on every read; with HQ still empty,
            // the result depends on how that helper treats empty text.
            get { return ConvertType.StrToLong(HQ); }
        }

        /// <summary>
        /// Output order is RETCODE, MESSAGE, HQ, and an unset HQ is written as
        /// "&lt;HQ&gt;&lt;/HQ&gt;".
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("<RETCODE>" + this.RETCODE + "</RETCODE>");
            sb.Append("<MESSAGE>" + this.MESSAGE + "</MESSAGE>");
            sb.Append("<HQ>" + this.HQ + "</HQ>");
            return sb.ToString();
        }
    }
}
