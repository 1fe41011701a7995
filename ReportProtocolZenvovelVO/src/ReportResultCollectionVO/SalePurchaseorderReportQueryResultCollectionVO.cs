/*
 * Holds one row of a spot subscription order report. Sixteen raw string fields back read-only
 * properties that either return the text or parse it with ConvertType on each read. ToString
 * writes all sixteen as tagged pairs, but moves COI and CON ahead of AI and writes two values
 * under tags that differ from their field names: AQ under OQ and AT under OT. Code reading this
 * text must use those tag names, not the field names.
 */
using System.Text;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    /// <summary>
    /// 现货认购委托报表查询结果VO
    /// </summary>
    public class SalePurchaseorderReportQueryResultCollectionVO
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
        ///  认购号
        /// </summary>
        public long PurchaseID
        {
            get
            {
                // Unlike CommodityID, PurchaseID comes back as a long parsed from AI on every
                // read.
                return ConvertType.StrToLong(this.AI);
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
        /// 认购开始时间
        /// </summary>
        public string SubscribeStartDate
        {
            get
            {
                // SD and ED are plain text. Nothing checks that the start time comes before the
                // end time.
                return this.SD;
            }
        }
        /// <summary>
        /// 认购结束时间
        /// </summary>
        public string SubscribeEndDate
        {
            get
            {
                return this.ED;
            }
        }
        /// <summary>
        /// 委托状态
        /// </summary>
        public short State
        {
            get
            {
                // State parses OS into a short. No allowed codes are checked.
                return ConvertType.StrToShort(this.OS);
            }
        }
        /// <summary>
        ///  认购价格
        /// </summary>
        public double PurchasePrice
        {
            get
            {
                // PurchasePrice parses AP. Price and quantity are not multiplied here, so for
                // price 2.5 and quantity 100, a caller wanting the 250 must compute it.
                return ConvertType.StrToDouble(this.AP);
            }
        }
        /// <summary>
        /// 认购数量
        /// </summary>
        public long PurchaseQuantity
        {
            get
            {
                return ConvertType.StrToLong(this.AQ);
            }
        }
        /// <summary>
        /// 中签数量
        /// </summary>
        public long LuckyNumber
        {
            get
            {
                // LuckyNumber parses TQ. It is independent of PurchaseQuantity (AQ), and no check
                // keeps it at or below that count.
                return ConvertType.StrToLong(this.TQ);
            }
        }

        /// <summary>
        /// 冻结货款
        /// </summary>
        public double FreezePayment
        {
            get
            {
                // FPM and FF hold frozen amounts, while IPM and IF below hold received amounts.
                // The class never compares or subtracts them.
                return ConvertType.StrToDouble(this.FPM);
            }
        }
        /// <summary>
        /// 冻结手续费
        /// </summary>
        public double FreezeFee
        {
            get
            {
                return ConvertType.StrToDouble(this.FF);
            }
        }
        /// <summary>
        /// 实收货款
        /// </summary>
        public double OfficialReceiptsPayment
        {
            get
            {
                return ConvertType.StrToDouble(this.IPM);
            }
        }
        /// <summary>
        /// 实收手续费
        /// </summary>
        public double OfficialReceiptsFee
        {
            get
            {
                return ConvertType.StrToDouble(this.IF);
            }
        }
        
        /// <summary>
        /// 认购时间
        /// </summary>
        public string PurchaseTime
        {
            get
            {
                // PurchaseTime reads AT and RevokeTime reads WT, both returned as raw text.
                return this.AT;
            }
        }
        /// <summary>
        /// 撤委托时间
        /// </summary>
        public string RevokeTime
        {
            get
            {
                return this.WT;
            }
        }


        /// <summary>
        /// 交易日期
        /// </summary>
        private string TD = string.Empty;
        /// <summary>
        /// 委托号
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
        /// 委托状态
        /// </summary>
        private string OS = string.Empty;
        /// <summary>
        /// 认购价格
        /// </summary>
        private string AP = string.Empty;
        /// <summary>
        /// 认购数量
        /// </summary>
        private string AQ = string.Empty;
        /// <summary>
        /// 中签数量
        /// </summary>
        private string TQ = string.Empty;
        /// <summary>
        /// 冻结货款
        /// </summary>
        private string FPM = string.Empty;
        /// <summary>
        /// 冻结手续费
        /// </summary>
        private string FF = string.Empty;
        /// <summary>
        /// 实收货款
        /// </summary>
        private string IPM = string.Empty;
        /// <summary>
        /// 实收手续费
        /// </summary>
        private string IF = string.Empty;
        /// <summary>
        /// 认购时间
        /// </summary>
        private string AT = string.Empty;
        /// <summary>
        /// 撤委托时间
        /// </summary>
        private string WT = string.Empty;

        /// <summary>
        /// 重写父类的ToString
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder txt = new StringBuilder();
            // The output starts with TD, COI and CON, and only then AI, so pair order differs from
            // field order.
            txt.Append("<TD>" + TD + "</TD>");
            txt.Append("<COI>" + COI + "</COI>");
            txt.Append("<CON>" + CON + "</CON>");
            txt.Append("<AI>" + AI + "</AI>");
            txt.Append("<SD>" + SD + "</SD>");
            txt.Append("<ED>" + ED + "</ED>");
            txt.Append("<OS>" + OS + "</OS>");
            txt.Append("<AP>" + AP + "</AP>");
            // AQ's value goes out under the tag OQ, so a reader must look for OQ to find the
            // subscription quantity.
            txt.Append("<OQ>" + AQ + "</OQ>");
            txt.Append("<TQ>" + TQ + "</TQ>");
            txt.Append("<FPM>" + FPM + "</FPM>");
            txt.Append("<FF>" + FF + "</FF>");
            txt.Append("<IPM>" + IPM + "</IPM>");
            txt.Append("<IF>" + IF + "</IF>");

            // Likewise, AT's value goes out under the tag OT.
            txt.Append("<OT>" + AT + "</OT>");
            txt.Append("<WT>" + WT + "</WT>");
            // A fresh instance yields sixteen empty pairs, including "<OQ></OQ>" and "<OT></OT>".
            return txt.ToString();
        }

    }
}
