/*
 * Holds one row of a spot holdings report in nine raw string fields. Read-only properties return
 * the text or parse it with ConvertType on each read. No property derives one value from another.
 * ToString writes all nine as pairs tagged with field names, in an order that moves DQ up to
 * follow HQ.
 */
using System.Text;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    /// <summary>
    /// 现货持仓报表查询结果VO
    /// </summary>
    public class SaleholdReportQueryResultCollectionVO
    {
        /// <summary>
        /// 交易日期
        /// </summary>
        public string TradeDate
        {
            get
            {
                return this.TD;
            }
        }
        /// <summary>
        ///  商品代码
        /// </summary>
        public string CommodityID
        {
            get
            {
                return this.COI;
            }
        }
        /// <summary>
        ///  商品名称
        /// </summary>
        public string CommodityName
        {
            get
            {
                return this.CON;
            }
        }
        /// <summary>
        ///  持仓数量
        /// </summary>
        public long HoldQuantity
        {
            get
            {
                // HoldQuantity parses HQ to long on every read, with nothing cached.
                return ConvertType.StrToLong(this.HQ);
            }
        }
        /// <summary>
        /// 持仓金额(总价)
        /// </summary>
        public double HoldMoney
        {
            get
            {
                // HoldMoney reads HF and HoldAveragePrice reads HAP. The average is stored, not
                // computed, so for HF 500 and HQ 20 the class does not produce 25, and the stored
                // HAP is not checked against it.
                return ConvertType.StrToDouble(this.HF);
            }
        }
        /// <summary>
        /// 持仓均价
        /// </summary>
        public double HoldAveragePrice
        {
            get
            {
                return ConvertType.StrToDouble(this.HAP);
            }
        }
        /// <summary>
        /// 委托冻结数量
        /// </summary>
        public long OrderFreezeQuantity
        {
            get
            {
                // OrderFreezeQuantity parses OFQ. Frozen counts are not subtracted from HQ, so no
                // available quantity is derived here.
                return ConvertType.StrToLong(this.OFQ);
            }
        }
        /// <summary>
        /// 提货冻结数量
        /// </summary>
        public long BankingPinFreezeNumber
        {
            get
            {
                // BankingPinFreezeNumber parses LFQ, a separate frozen count.
                return ConvertType.StrToLong(this.LFQ);
            }
        }
        /// <summary>
        /// 交收登记中数量
        /// </summary>
        public long SettlementEntryNumber
        {
            get {
                // SettlementEntryNumber parses DQ, the last field declared.
                return ConvertType.StrToLong(this.DQ);
            }
        }


        /// <summary>
        /// 交易日期
        /// </summary>
        private string TD = string.Empty;
        /// <summary>
        /// 商品代码
        /// </summary>
        private string COI = string.Empty;
        /// <summary>
        /// 商品名称
        /// </summary>
        private string CON = string.Empty;
        /// <summary>
        /// 持仓数量
        /// </summary>
        private string HQ = string.Empty;
        /// <summary>
        /// 持仓金额
        /// </summary>
        private string HF = string.Empty;
        /// <summary>
        /// 持仓均价
        /// </summary>
        private string HAP = string.Empty;
        /// <summary>
        /// 委托冻结数量
        /// </summary>
        private string OFQ = string.Empty;
        /// <summary>
        /// 提货冻结数量
        /// </summary>
        private string LFQ = string.Empty;
        /// <summary>
        /// 交收登记中数量
        /// </summary>
        private string DQ = string.Empty;
        

        /// <summary>
        /// 重写父类的ToString
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder txt = new StringBuilder();
            txt.Append("<TD>" + TD + "</TD>");
            txt.Append("<COI>" + COI + "</COI>");
            txt.Append("<CON>" + CON + "</CON>");
            txt.Append("<HQ>" + HQ + "</HQ>");
            // DQ is written right after HQ, ahead of HAP and HF, so pair order differs from field
            // order.
            txt.Append("<DQ>" + DQ + "</DQ>");
            txt.Append("<HAP>" + HAP + "</HAP>");
            txt.Append("<HF>" + HF + "</HF>");
            txt.Append("<OFQ>" + OFQ + "</OFQ>");
            txt.Append("<LFQ>" + LFQ + "</LFQ>");

            // A fresh instance yields nine empty pairs, ending with "<LFQ></LFQ>".
            return txt.ToString();
        }
    }
}
