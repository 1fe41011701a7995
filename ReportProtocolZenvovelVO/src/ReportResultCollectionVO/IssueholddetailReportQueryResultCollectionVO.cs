/*
 * Holds one row of a holding-detail report, one open holding per row keyed by HID, as raw strings
 * with read-only typed views. HoldNumber parses HID as a long. The trade date, commodity code and
 * name, and hold time stay as text. Prices and amounts go through ConvertType.StrToDouble and
 * quantities through ConvertType.StrToLong on every read. ToString lists the fields in declaration
 * order as tag-wrapped values.
 */
using System;
using System.Text;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    public class IssueholddetailReportQueryResultCollectionVO
    {
        //交易日
        private String TD = String.Empty;
        //持有号
        private String HID = String.Empty;
        //商品代码
        private String COI = String.Empty;
        //商品名称
        private String CON = String.Empty;
        //成交价
        private String PRC = String.Empty;
        //开仓数量
        private String OQ = String.Empty;
        //持有数量
        private String HQ = String.Empty;
        //交收申报数
        private String DQ = String.Empty;
        //持有时间
        private String HT = String.Empty;
        //持有金额
        private String HF = String.Empty;



        /// <summary>
        /// Appends each field as &lt;KEY&gt;value&lt;/KEY&gt; with nothing between entries, so the
        /// whole row becomes one continuous line.
        /// </summary>
        public override String ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<TD>" + TD + "</TD>");
            sb.Append("<HID>" + HID + "</HID>");
            sb.Append("<COI>" + COI + "</COI>");
            sb.Append("<CON>" + CON + "</CON>");
            sb.Append("<PRC>" + PRC + "</PRC>");
            sb.Append("<OQ>" + OQ + "</OQ>");
            sb.Append("<HQ>" + HQ + "</HQ>");
            sb.Append("<DQ>" + DQ + "</DQ>");
            sb.Append("<HT>" + HT + "</HT>");
            sb.Append("<HF>" + HF + "</HF>");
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
        /// The holding key is converted to a number, so any leading zeros in HID are lost once it
        /// becomes an Int64. The raw text survives only in the ToString dump.
        /// </summary>
        public Int64 HoldNumber
        {
            get
            {
                return ConvertType.StrToLong(HID);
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



        public Double Price
        {
            get
            {
                return ConvertType.StrToDouble(PRC);
            }
        }



        public Int64 OpenWarehouseQuantity
        {
            get
            {
                return ConvertType.StrToLong(OQ);
            }
        }



        public Int64 HoldQuantity
        {
            get
            {
                return ConvertType.StrToLong(HQ);
            }
        }



        public Int64 SettlementQuantity
        {
            get
            {
                return ConvertType.StrToLong(DQ);
            }
        }



        /// <summary>
        /// Kept as text with no date parsing, so its format is exactly what was stored.
        /// </summary>
        public String HoldTime
        {
            get
            {
                return HT;
            }
        }



        /// <summary>
        /// Reads HF. It shares its key with HF in the holdings summary row but is a separate field
        /// of this class.
        /// </summary>
        public Double HoldMoney
        {
            get
            {
                return ConvertType.StrToDouble(HF);
            }
        }



    }
}
