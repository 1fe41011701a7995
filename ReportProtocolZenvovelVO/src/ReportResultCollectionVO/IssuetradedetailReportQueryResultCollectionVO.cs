/*
 * Holds one executed trade of a trade-detail report as nineteen string fields, exposed through
 * read-only properties. The trade number and quantity are parsed as Int64 and buy/sell and trade
 * type as Int16. Every price, payment, fee, profit and tax amount is parsed as Double, and each
 * conversion runs again on every read. The trade date, trade time and hold time stay as text.
 * ToString produces a tag-wrapped dump of all nineteen fields.
 */
using System;
using System.Text;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    public class IssuetradedetailReportQueryResultCollectionVO
    {
        //交易日
        private String TD = String.Empty;
        //成交号
        private String TN = String.Empty;
        //商品代码
        private String COI = String.Empty;
        //商品名称
        private String CON = String.Empty;
        //成交时间
        private String TI = String.Empty;
        //买卖
        private String BS = String.Empty;
        //成交价格
        private String TP = String.Empty;
        //成交数量
        private String TQ = String.Empty;
        //成交货款
        private String TPM = String.Empty;
        //成交手续费
        private String TC = String.Empty;
        //附加费
        private String ACF = String.Empty;
        //平仓盈亏
        private String CPL = String.Empty;
        //平仓增值税(元)
        private String PAT = String.Empty;
        //成交类型
        private String TT = String.Empty;
        //持有均价
        private String HP = String.Empty;
        //持有时间
        private String HT = String.Empty;
        //持有质押金
        private String INF = String.Empty;
        //仓储费
        private String WHF = String.Empty;
        //托管费
        private String TRF = String.Empty;

        /// <summary>
        /// Writes COI, CON and TI before TN, so the trade number is the fifth tag in the dump.
        /// </summary>
        public override String ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<TD>" + TD + "</TD>");
            sb.Append("<COI>" + COI + "</COI>");
            sb.Append("<CON>" + CON + "</CON>");
            sb.Append("<TI>" + TI + "</TI>");
            sb.Append("<TN>" + TN + "</TN>");
            sb.Append("<BS>" + BS + "</BS>");
            sb.Append("<TP>" + TP + "</TP>");
            sb.Append("<TQ>" + TQ + "</TQ>");
            sb.Append("<TPM>" + TPM + "</TPM>");
            // TC is written under the tag C rather than TC, so anything that reads this dump by
            // tag name must look for C to find the trade fee.
            sb.Append("<C>" + TC + "</C>");
            sb.Append("<ACF>" + ACF + "</ACF>");
            sb.Append("<CPL>" + CPL + "</CPL>");
            sb.Append("<PAT>" + PAT + "</PAT>");
            sb.Append("<TT>" + TT + "</TT>");
            sb.Append("<HP>" + HP + "</HP>");
            sb.Append("<HT>" + HT + "</HT>");
            sb.Append("<INF>" + INF + "</INF>");
            sb.Append("<WHF>" + WHF + "</WHF>");
            sb.Append("<TRF>" + TRF + "</TRF>");
            return sb.ToString();
        }



        public String TradeDate
        {
            get
            {
                return TD;
            }
        }



        /// <summary>
        /// Reads TN as an Int64 on each access.
        /// </summary>
        public Int64 TransactionNumber
        {
            get
            {
                return ConvertType.StrToLong(TN);
            }
        }



        public String CommodityID
        {
            get
            {
                return COI;
            }
        }



        public String CommodityName
        {
            get
            {
                return CON;
            }
        }



        public String TransactionTime
        {
            get
            {
                return TI;
            }
        }



        /// <summary>
        /// Short code parsed from BS; what each value means is set outside this class.
        /// </summary>
        public Int16 BuySell
        {
            get
            {
                return ConvertType.StrToShort(BS);
            }
        }



        public Double TransactionPrice
        {
            get
            {
                return ConvertType.StrToDouble(TP);
            }
        }



        public Int64 TransactionQuantity
        {
            get
            {
                return ConvertType.StrToLong(TQ);
            }
        }



        public Double TradePayment
        {
            get
            {
                return ConvertType.StrToDouble(TPM);
            }
        }



        public Double TradeFee
        {
            get
            {
                return ConvertType.StrToDouble(TC);
            }
        }



        public Double AddFee
        {
            get
            {
                return ConvertType.StrToDouble(ACF);
            }
        }



        /// <summary>
        /// Reads CPL. The sign in the text is the only thing that separates profit from loss, since
        /// the class keeps no separate flag.
        /// </summary>
        public Double RingOutProfitLoss
        {
            get
            {
                return ConvertType.StrToDouble(CPL);
            }
        }



        public Double RingOutAddedTax
        {
            get
            {
                return ConvertType.StrToDouble(PAT);
            }
        }



        /// <summary>
        /// Short code from TT; its values are not defined in this class.
        /// </summary>
        public Int16 TransactionType
        {
            get
            {
                return ConvertType.StrToShort(TT);
            }
        }



        public Double HoldPrice
        {
            get
            {
                return ConvertType.StrToDouble(HP);
            }
        }



        public String HoldTime
        {
            get
            {
                return HT;
            }
        }



        /// <summary>
        /// Premium reads INF, and WarehouseFee and TrusteeFee below read WHF and TRF, the last
        /// three fields declared.
        /// </summary>
        public Double Premium
        {
            get
            {
                return ConvertType.StrToDouble(INF);
            }
        }



        public Double WarehouseFee
        {
            get
            {
                return ConvertType.StrToDouble(WHF);
            }
        }



        public Double TrusteeFee
        {
            get
            {
                return ConvertType.StrToDouble(TRF);
            }
        }



    }
}
