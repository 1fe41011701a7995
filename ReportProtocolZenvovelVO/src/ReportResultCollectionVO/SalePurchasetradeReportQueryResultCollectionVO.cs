/*
 * Holds one row of a spot subscription trade report in twelve raw string fields. Read-only
 * properties return the text or parse it with ConvertType on each read. ToString writes every
 * field as a tagged pair named after the field, in an order that moves TN after ED and puts TQ
 * before TP.
 */
using System.Text;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    /// <summary>
    /// 现货认购成交报表查询结果VO
    /// </summary>
    public class SalePurchasetradeReportQueryResultCollectionVO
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
        /// 成交单流水号
        /// </summary>
        public long TransactionNumber
        {
            get
            {
                // TransactionNumber parses TN and PurchaseID parses AI, both to long. The two are
                // separate keys, and neither is derived from the other.
                return ConvertType.StrToLong(this.TN);
            }
        }
        /// <summary>
        ///  认购号
        /// </summary>
        public long PurchaseID
        {
            get
            {
                return ConvertType.StrToLong(this.AI);
            }
        }
        /// <summary>
        /// 商品代码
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
        /// 认购开始时间
        /// </summary>
        public string SubscribeStartTime
        {
            get
            {
                // SD and ED are returned as text, with no check that start precedes end.
                return this.SD;
            }
        }
        /// <summary>
        /// 认购结束时间
        /// </summary>
        public string SubscribeEndTime
        {
            get
            {
                return this.ED;
            }
        }
        /// <summary>
        ///  认购价格
        /// </summary>
        public double CheckedPrice
        {
            get
            {
                // CheckedPrice parses TP and CheckedQuantity parses TQ. TransactionPayment reads
                // PM as stored rather than computing it, so TP "10" and TQ "3" are not checked
                // against a PM of "30".
                return ConvertType.StrToDouble(this.TP);
            }
        }
        /// <summary>
        ///  认购数量
        /// </summary>
        public long CheckedQuantity
        {
            get
            {
                return ConvertType.StrToLong(this.TQ);
            }
        }
        /// <summary>
        /// 认购成交时间
        /// </summary>
        public string CheckedTime
        {
            get 
            {
                // CheckedTime returns TI untouched, with no time parsing.
                return this.TI;
            }
        }
        /// <summary>
        /// 成交货款
        /// </summary>
        public double TransactionPayment
        {
            get
            {
                return ConvertType.StrToDouble(this.PM);
            }
        }
        /// <summary>
        /// 手续费
        /// </summary>
        public double Fee
        {
            get
            {
                // Fee parses F into a double, separately from the payment.
                return ConvertType.StrToDouble(this.F);
            }
        }
        

        /// <summary>
        /// 交易日期
        /// </summary>
        private string TD = string.Empty;
        /// <summary>
        /// 成交单流水号
        /// </summary>
        private string TN = string.Empty;
        /// <summary>
        /// 认购号
        /// </summary>
        private string AI = string.Empty;
        /// <summary>
        /// 商品代码
        /// </summary>
        private string COI = string.Empty;
        /// <summary>
        /// 商品名称
        /// </summary>
        private string CON = string.Empty;
        /// <summary>
        /// 认购开始时间
        /// </summary>
        private string SD = string.Empty;
        /// <summary>
        /// 认购结束时间
        /// </summary>
        private string ED = string.Empty;
        /// <summary>
        /// 认购价格
        /// </summary>
        private string TP = string.Empty;
        /// <summary>
        /// 认购数量
        /// </summary>
        private string TQ = string.Empty;
        /// <summary>
        /// 认购成交时间
        /// </summary>
        private string TI = string.Empty;
        /// <summary>
        /// 成交货款
        /// </summary>
        private string PM = string.Empty;
        /// <summary>
        /// 手续费
        /// </summary>
        private string F = string.Empty;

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
            txt.Append("<AI>" + AI + "</AI>");
            txt.Append("<SD>" + SD + "</SD>");
            txt.Append("<ED>" + ED + "</ED>");
            // TN is written after ED here, although it is the second field.
            txt.Append("<TN>" + TN + "</TN>");
            txt.Append("<TQ>" + TQ + "</TQ>");
            // TQ is written before TP, the reverse of their field order.
            txt.Append("<TP>" + TP + "</TP>");
            txt.Append("<TI>" + TI + "</TI>");
            txt.Append("<PM>" + PM + "</PM>");
            txt.Append("<F>" + F + "</F>");

            // A fresh instance yields twelve empty pairs, from "<TD></TD>" to "<F></F>".
            return txt.ToString();
        }

    }
}
