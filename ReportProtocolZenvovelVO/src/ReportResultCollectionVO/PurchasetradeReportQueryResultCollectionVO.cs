/*
 * Holds one allotment record of a subscription-trade report, tying the trade number TN to the
 * subscription ID AI, as string fields with read-only typed properties. Both IDs and the allotted
 * quantity are parsed as Int64, and the allotted price, payment and fee as Double, on every read.
 * The subscription window and the allotment time stay as text. ToString writes all fields as
 * tag-wrapped values in an order of its own.
 */
using System;
using System.Text;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    public class PurchasetradeReportQueryResultCollectionVO
    {
        //交易日
        private String TD = String.Empty;
        //交易号
        private String TN = String.Empty;
        //认购ID
        private String AI = String.Empty;
        //商品代码
        private String COI = String.Empty;
        //商品名称
        private String CON = String.Empty;
        //认购开始时间
        private String SD = String.Empty;
        //认购结束时间
        private String ED = String.Empty;
        //中签价格
        private String TP = String.Empty;
        //中签数量
        private String TQ = String.Empty;
        //中签时间
        private String TI = String.Empty;
        //成交货款
        private String PM = String.Empty;
        //费用
        private String F = String.Empty;

        /// <summary>
        /// TN is written after ED and TQ before TP, so the dump order does not follow the
        /// declarations; all twelve tags still match their field keys.
        /// </summary>
        public override String ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<TD>" + TD + "</TD>");
            sb.Append("<COI>" + COI + "</COI>");
            sb.Append("<CON>" + CON + "</CON>");
            sb.Append("<AI>" + AI + "</AI>");
            sb.Append("<SD>" + SD + "</SD>");
            sb.Append("<ED>" + ED + "</ED>");
            sb.Append("<TN>" + TN + "</TN>");
            sb.Append("<TQ>" + TQ + "</TQ>");
            sb.Append("<TP>" + TP + "</TP>");
            sb.Append("<TI>" + TI + "</TI>");
            sb.Append("<PM>" + PM + "</PM>");
            sb.Append("<F>" + F + "</F>");
            return sb.ToString();
        }



        public String TradeDate
        {
            get
            {
                return TD;
            }
        }



        public Int64 TransactionNumber
        {
            get
            {
                return ConvertType.StrToLong(TN);
            }
        }



        public Int64 PurchaseID
        {
            get
            {
                return ConvertType.StrToLong(AI);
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
        /// SD and ED are returned exactly as stored; this class never checks that the start comes
        /// before the end.
        /// </summary>
        public String SubscribeStartTime
        {
            get
            {
                return SD;
            }
        }



        public String SubscribeEndTime
        {
            get
            {
                return ED;
            }
        }



        /// <summary>
        /// TP, TQ and PM are parsed independently. The class never computes one from the others, so
        /// a payment that differs from price times quantity is returned as stored.
        /// </summary>
        public Double CheckedPrice
        {
            get
            {
                return ConvertType.StrToDouble(TP);
            }
        }



        public Int64 CheckedQuantity
        {
            get
            {
                return ConvertType.StrToLong(TQ);
            }
        }



        public String CheckedTime
        {
            get
            {
                return TI;
            }
        }



        /// <summary>
        /// Reads PM, and Fee below reads F, the one-letter key.
        /// </summary>
        public Double TransactionPayment
        {
            get
            {
                return ConvertType.StrToDouble(PM);
            }
        }



        public Double Fee
        {
            get
            {
                return ConvertType.StrToDouble(F);
            }
        }



    }
}
