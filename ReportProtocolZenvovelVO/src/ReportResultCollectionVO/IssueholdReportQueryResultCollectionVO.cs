/*
 * Holds one row of a per-commodity holdings report as strings and exposes typed, read-only views
 * of them. The trade date, commodity code and commodity name come back unchanged as text.
 * Quantities go through ConvertType.StrToLong, and money and price values go through
 * ConvertType.StrToDouble, each time they are read. ToString dumps all nine fields as tag-wrapped
 * values.
 */
using System;
using System.Text;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    public class IssueholdReportQueryResultCollectionVO
    {
        //交易日
        private String TD = String.Empty;
        //商品代码
        private String COI = String.Empty;
        //商品名称
        private String CON = String.Empty;
        //持有数量
        private String HQ = String.Empty;
        //持有货款
        private String HF = String.Empty;
        //持有均价
        private String HAP = String.Empty;
        //订单冻结数量
        private String OFQ = String.Empty;
        //银证冻结数量
        private String LFQ = String.Empty;
        //交收申报数
        private String DQ = String.Empty;



        /// <summary>
        /// Writes DQ right after HQ and ahead of HAP and HF, so the dump order differs from the
        /// declaration order. Anything reading this text should match entries by tag, not by
        /// position.
        /// </summary>
        public override String ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<TD>" + TD + "</TD>");
            sb.Append("<COI>" + COI + "</COI>");
            sb.Append("<CON>" + CON + "</CON>");
            sb.Append("<HQ>" + HQ + "</HQ>");
            sb.Append("<DQ>" + DQ + "</DQ>");
            sb.Append("<HAP>" + HAP + "</HAP>");
            sb.Append("<HF>" + HF + "</HF>");
            sb.Append("<OFQ>" + OFQ + "</OFQ>");
            sb.Append("<LFQ>" + LFQ + "</LFQ>");
            return sb.ToString();
        }



        public String TradeDate
        {
            get
            {
                return TD;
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



        /// <summary>
        /// Quantities are Int64, so a fractional string is handled however ConvertType.StrToLong
        /// handles it; this class does no rounding of its own.
        /// </summary>
        public Int64 HoldQuantity
        {
            get
            {
                return ConvertType.StrToLong(HQ);
            }
        }



        public Double HoldMoney
        {
            get
            {
                return ConvertType.StrToDouble(HF);
            }
        }



        public Double HoldAveragePrice
        {
            get
            {
                return ConvertType.StrToDouble(HAP);
            }
        }



        public Int64 OrderFreezeQuantity
        {
            get
            {
                return ConvertType.StrToLong(OFQ);
            }
        }



        /// <summary>
        /// Reads LFQ as an Int64.
        /// </summary>
        public Int64 BankingPinFreezeNumber
        {
            get
            {
                return ConvertType.StrToLong(LFQ);
            }
        }



        /// <summary>
        /// Reads DQ, the key that ToString places second, right after HQ.
        /// </summary>
        public Int64 SettlementEntryNumber
        {
            get
            {
                return ConvertType.StrToLong(DQ);
            }
        }



    }
}
