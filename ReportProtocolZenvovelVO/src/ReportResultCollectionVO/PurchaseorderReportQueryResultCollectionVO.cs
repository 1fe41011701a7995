/*
 * Holds one subscription order row as sixteen string fields with read-only typed properties. The
 * subscription ID and quantities are parsed as Int64, the status as Int16, and the price and money
 * amounts as Double, each time a property is read. Start and end dates and the subscription and
 * revoke times stay as text. ToString writes all sixteen fields as tag-wrapped values, and two of
 * its tag names differ from their field keys.
 */
using System;
using System.Text;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    public class PurchaseorderReportQueryResultCollectionVO
    {
        //交易日
        private String TD = String.Empty;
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
        //认购状态
        private String OS = String.Empty;
        //认购价格
        private String AP = String.Empty;
        //认购数量
        private String AQ = String.Empty;
        //中签量
        private String TQ = String.Empty;
        //冻结货款
        private String FPM = String.Empty;
        //冻结手续费
        private String FF = String.Empty;
        //到账货款
        private String IPM = String.Empty;
        //到账手续费
        private String IF = String.Empty;
        //认购时间
        private String AT = String.Empty;
        //撤销时间
        private String WT = String.Empty;



        /// <summary>
        /// The dump starts with TD, COI and CON and only then AI, so it does not follow the
        /// declaration order.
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
            sb.Append("<OS>" + OS + "</OS>");
            sb.Append("<AP>" + AP + "</AP>");
            // AQ is written under the tag OQ, and a few lines below AT is written under OT. Text
            // consumers must use those tag names to find the quantity and the subscription time.
            sb.Append("<OQ>" + AQ + "</OQ>");
            sb.Append("<TQ>" + TQ + "</TQ>");
            sb.Append("<FPM>" + FPM + "</FPM>");
            sb.Append("<FF>" + FF + "</FF>");
            sb.Append("<IPM>" + IPM + "</IPM>");
            sb.Append("<IF>" + IF + "</IF>");
            sb.Append("<OT>" + AT + "</OT>");
            sb.Append("<WT>" + WT + "</WT>");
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
        /// Reads AI, parsed as an Int64 on every access.
        /// </summary>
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



        public String SubscribeStartDate
        {
            get
            {
                return SD;
            }
        }



        public String SubscribeEndDate
        {
            get
            {
                return ED;
            }
        }



        /// <summary>
        /// Status code parsed from OS as Int16; its values are not interpreted in this class.
        /// </summary>
        public Int16 State
        {
            get
            {
                return ConvertType.StrToShort(OS);
            }
        }



        public Double PurchasePrice
        {
            get
            {
                return ConvertType.StrToDouble(AP);
            }
        }



        public Int64 PurchaseQuantity
        {
            get
            {
                return ConvertType.StrToLong(AQ);
            }
        }



        /// <summary>
        /// Reads TQ, the allotted quantity. Taken with PurchaseQuantity it gives the unallotted
        /// part; for example, AQ of 1000 and TQ of 200 leave 800.
        /// </summary>
        public Int64 LuckyNumber
        {
            get
            {
                return ConvertType.StrToLong(TQ);
            }
        }



        /// <summary>
        /// FreezePayment and FreezeFee read FPM and FF, the frozen amounts. OfficialReceiptsPayment
        /// and OfficialReceiptsFee read IPM and IF, the amounts received.
        /// </summary>
        public Double FreezePayment
        {
            get
            {
                return ConvertType.StrToDouble(FPM);
            }
        }



        public Double FreezeFee
        {
            get
            {
                return ConvertType.StrToDouble(FF);
            }
        }



        public Double OfficialReceiptsPayment
        {
            get
            {
                return ConvertType.StrToDouble(IPM);
            }
        }



        public Double OfficialReceiptsFee
        {
            get
            {
                return ConvertType.StrToDouble(IF);
            }
        }



        public String PurchaseTime
        {
            get
            {
                return AT;
            }
        }



        /// <summary>
        /// Reads WT unparsed; it stays String.Empty unless a value has been stored.
        /// </summary>
        public String RevokeTime
        {
            get
            {
                return WT;
            }
        }



    }
}
