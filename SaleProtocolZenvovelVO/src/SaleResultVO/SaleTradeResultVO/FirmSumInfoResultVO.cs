/*
 * Holds a member's summary figures as five private strings initialised to string.Empty. Each is
 * exposed as a double converted by UtilCommon.ConvertType.StrToDouble on every read. ToString
 * prints the stored text rather than the converted numbers, so the output keeps the field's own
 * formatting.
 */
using System.Text;
namespace SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO
{
    /// <summary>
    /// 会员统计信息查询应答。
    /// </summary>
    public class FirmSumInfoResultVO : CommunicateInterface.Zenvovel.VO.XmlVO.ResultVO
    {
        #region 字段定义
        /// <summary>可用资金。</summary>
        private string UF = string.Empty;
        /// <summary>应有资金。</summary>
        private string DF = string.Empty;
        /// <summary>总资金。</summary>
        private string AF = string.Empty;
        /// <summary>持仓盈亏。</summary>
        private string HPL = string.Empty;
        /// <summary>资产市值。</summary>
        private string MV = string.Empty;
        #endregion
        #region 属性
        /// <summary>
        /// 可用资金。
        /// </summary>
        public double UsableFund
        {
            // The double is recomputed from UF on each access. How empty or non-numeric text
            // converts is decided by StrToDouble.
            get { return UtilCommon.ConvertType.StrToDouble(UF); }
        }
        /// <summary>
        /// 应有资金。
        /// </summary>
        public double DesirableFund
        {
            // Reads DF, which here backs DesirableFund, unlike FirmInfoResultVO where a DF field
            // backs DeliveryFee.
            get { return UtilCommon.ConvertType.StrToDouble(DF); }
        }
        /// <summary>
        /// 总资金。
        /// </summary>
        public double AllFund
        {
            // Reads AF, which in FirmInfoResultVO backs AddedFee instead.
            get { return UtilCommon.ConvertType.StrToDouble(AF); }
        }
        /// <summary>
        /// 持仓盈亏。
        /// </summary>
        public double HoldProfitLoss
        {
            get { return UtilCommon.ConvertType.StrToDouble(HPL); }
        }
        /// <summary>
        /// 资产市值。
        /// </summary>
        public double MarketValue
        {
            get { return UtilCommon.ConvertType.StrToDouble(MV); }
        }
        #endregion

        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();

            stringBuilder.Append("<RETCODE>" + this.RETCODE + "</RETCODE>");
            stringBuilder.Append("<MESSAGE>" + this.MESSAGE + "</MESSAGE>");
            // The raw strings are printed, not the converted doubles, in the same order as the
            // fields.
            stringBuilder.Append("<UF>" + UF + "</UF>");
            stringBuilder.Append("<DF>" + DF + "</DF>");
            stringBuilder.Append("<AF>" + AF + "</AF>");
            stringBuilder.Append("<HPL>" + HPL + "</HPL>");
            stringBuilder.Append("<MV>" + MV + "</MV>");

            return stringBuilder.ToString();
        }
    }
}
