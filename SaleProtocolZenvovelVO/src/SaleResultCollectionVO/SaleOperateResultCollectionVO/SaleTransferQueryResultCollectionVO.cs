/*
 * Keeps one transfer-application row as fourteen raw strings behind read-only properties. The ID,
 * quantities, status and four fees are parsed via ConvertType on each read, and the rest pass
 * through unchanged. ToString writes thirteen tags and leaves ABI out, so AcceptID never appears
 * in that text.
 */
using System.Text;
using ConvertType = UtilCommon.ConvertType;

namespace SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO
{
    /// <summary>
    /// 转让查询应答VO
    /// </summary>
    public class SaleTransferQueryResultCollectionVO
    {
        /// <summary>
        /// MI_TransferApply(转卖.申请ID)
        /// </summary>
        public long TransferApplyID
        {
            // TAI is reparsed to long on every read, so a caller reading it many times pays the
            // parse each time.
            get{return ConvertType.StrToLong(TAI);}
        }
        /// <summary>
        /// M_Commodity(商品代码)
        /// </summary>
        public string CommodityID
        {
            get{return COI;}
        }
        /// <summary>
        /// M_Commodity(商品名称)
        /// </summary>
        public string CommodityName
        {
            get{return CON;}
        }
        /// <summary>
        /// MI_TransferApply(转让数量)
        /// </summary>
        public long Quantity
        {
            // Quantity and ApplyQty come from two different fields, TQ and AQ, and may differ;
            // nothing here relates them.
            get{return ConvertType.StrToLong(TQ);}
        }
        /// <summary>
        /// MI_TransferApply(申请数量)
        /// </summary>
        public long ApplyQty
        {
            get{return ConvertType.StrToLong(AQ);}
        }
        /// <summary>
        /// MI_TransferApply(单位)
        /// </summary>
        public string Unit
        {
            // U holds the unit; UT in this class is the update time, not a unit.
            get{return U;}
        }
        /// <summary>
        /// MI_TransferApply(状态)
        /// </summary>
        public short Status
        {
            get{return ConvertType.StrToShort(STA);}
        }
        /// <summary>
        /// MI_TransferApply(配货完成后受让人资金账户ID)
        /// </summary>
        public string AcceptID
        {
            // Returned as a string, not parsed, and absent from the ToString output.
            get{return ABI;}
        }
        /// <summary>
        /// MI_TransferApply(转让费)
        /// </summary>
        public double TransferFee
        {
            // The four fee properties each parse their own field independently; no total is
            // computed here.
            get{return ConvertType.StrToDouble(TF);}
        }
        /// <summary>
        /// MI_TransferApply(保险费)
        /// </summary>
        public double InsuranceFee
        {
            get{return ConvertType.StrToDouble(IF);}
        }
        /// <summary>
        /// MI_TransferApply(仓储费)
        /// </summary>
        public double StorageFee
        {
            get{return ConvertType.StrToDouble(SF);}
        }
        /// <summary>
        /// MI_TransferApply(信托费)
        /// </summary>
        public double TrusteeFee
        {
            get{return ConvertType.StrToDouble(TTF);}
        }
        /// <summary>
        /// MI_TransferApply(申请时间)
        /// </summary>
        public string CreateTime
        {
            get{return CT;}
        }
        /// <summary>
        /// MI_TransferApply(最后更新时间)
        /// </summary>
        public string UpdateTime
        {
            // Returned as stored text; no date parsing takes place.
            get{return UT;}
        }
        /// <summary>
        /// With TF="12.5" and the rest unset, the output has &lt;TF&gt;12.5&lt;/TF&gt; as its
        /// eighth tag and empty pairs everywhere else.
        /// </summary>
        public override string ToString()
        {
            StringBuilder result = new StringBuilder();
            // COI and CON are written first, although TAI is declared first.
            result.Append("<COI>"+this.COI+"</COI>");
            result.Append("<CON>"+this.CON+"</CON>");
            result.Append("<TAI>"+this.TAI+"</TAI>");
            result.Append("<TQ>"+this.TQ+"</TQ>");
            result.Append("<AQ>"+this.AQ+"</AQ>");
            result.Append("<U>"+this.U+"</U>");
            result.Append("<STA>"+this.STA+"</STA>");
            result.Append("<TF>"+this.TF+"</TF>");
            result.Append("<IF>"+this.IF+"</IF>");
            result.Append("<SF>"+this.SF+"</SF>");
            result.Append("<TTF>"+this.TTF+"</TTF>");
            result.Append("<CT>"+this.CT+"</CT>");
            result.Append("<UT>"+this.UT+"</UT>");
            return result.ToString();
        }

        #region 私有字段
        /// <summary>合同转让申请ID</summary>
        private string TAI = string.Empty;
        /// <summary>商品ID</summary>
        private string COI = string.Empty;
        /// <summary>商品名称</summary>
        private string CON = string.Empty;
        /// <summary>转让数量</summary>
        private string TQ = string.Empty;
        /// <summary>申请数量</summary>
        private string AQ = string.Empty;
        /// <summary>单位</summary>
        private string U = string.Empty;
        /// <summary>状态</summary>
        private string STA = string.Empty;
        /// <summary>配货完成后受让人资金账户ID</summary>
        private string ABI = string.Empty;
        /// <summary>转让费</summary>
        private string TF = string.Empty;
        /// <summary>保险费</summary>
        private string IF = string.Empty;
        /// <summary>仓储费</summary>
        private string SF = string.Empty;
        /// <summary>信托费</summary>
        private string TTF = string.Empty;
        /// <summary>创建时间</summary>
        private string CT = string.Empty;
        /// <summary>最后更新时间</summary>
        private string UT = string.Empty;
        #endregion
    }
}
