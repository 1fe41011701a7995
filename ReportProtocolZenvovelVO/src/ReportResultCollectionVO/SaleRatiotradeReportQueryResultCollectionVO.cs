/*
 * Holds one row of a spot rights trade report in fourteen raw string fields. Read-only properties
 * return the text or parse it with ConvertType on each read. ToString writes all fourteen as
 * tagged pairs, but AID's value goes out under the tag AI, and COI and CON are moved ahead of TN.
 */
using System.Text;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    /// <summary>
    /// 现货配股成交报表查询结果VO
    /// </summary>
    public class SaleRatiotradeReportQueryResultCollectionVO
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
                // TransactionNumber parses TN to long on every read.
                return ConvertType.StrToLong(this.TN);
            }
        }
        /// <summary>
        ///  认购号
        /// </summary>
        public string PurchaseID
        {
            get
            {
                // PurchaseID here returns AID as a string, whereas the subscription trade class in
                // this folder exposes a PurchaseID of type long. Code shared between the two must
                // handle the type difference.
                return this.AID;
            }
        }
        /// <summary>
        /// 配股方案编号
        /// </summary>
        public string RationPlanID
        {
            get
            {
                // RationPlanID returns RAI untouched.
                return this.RAI;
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
        /// 商品名称
        /// </summary>
        public string CommodityName
        {
            get
            {
                return this.CON;
            }
        }
        /// <summary>
        ///  股权登记日
        /// </summary>
        public string RegisterDate
        {
            get
            {
                // RD, SD and ED stay text, with no ordering check between the dates.
                return this.RD;
            }
        }
        /// <summary>
        /// 配股开始日
        /// </summary>
        public string RationStartDate
        {
            get
            {
                return this.SD;
            }
        }
        /// <summary>
        /// 配股结束日
        /// </summary>
        public string RationEndDate
        {
            get
            {
                return this.ED;
            }
        }
        /// <summary>
        ///  成交价格
        /// </summary>
        public double CheckedPrice
        {
            get
            {
                // CheckedPrice parses TP and CheckedQuantity parses TQ. TransactionPayment reads
                // PM as stored, and it is not recomputed from price times quantity.
                return ConvertType.StrToDouble(this.TP);
            }
        }
        /// <summary>
        ///  成交数量
        /// </summary>
        public long CheckedQuantity
        {
            get
            {
                return ConvertType.StrToLong(this.TQ);
            }
        }
        /// <summary>
        /// 成交时间
        /// </summary>
        public string CheckedTime
        {
            get
            {
                // CheckedTime returns TI as stored text.
                return this.TI;
            }
        }
        /// <summary>
        ///  成交货款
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
                // Fee parses F into a double.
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
        ///  认购号
        /// </summary>
        private string AID = string.Empty;
        /// <summary>
        /// 配股方案编号
        /// </summary>
        private string RAI = string.Empty;
        /// <summary>
        /// 商品代码
        /// </summary>
        private string COI = string.Empty;
        /// <summary>
        /// 商品名称
        /// </summary>
        private string CON = string.Empty;
        /// <summary>
        ///  股权登记日
        /// </summary>
        private string RD = string.Empty;
        /// <summary>
        /// 配股开始日
        /// </summary>
        private string SD = string.Empty;
        /// <summary>
        /// 配股结束日
        /// </summary>
        private string ED = string.Empty;
        /// <summary>
        ///  成交价格
        /// </summary>
        private string TP = string.Empty;
        /// <summary>
        ///  成交数量
        /// </summary>
        private string TQ = string.Empty;
        /// <summary>
        /// 成交时间
        /// </summary>
        private string TI = string.Empty;
        /// <summary>
        ///  成交货款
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
            // TN comes after CON here, not in its field position.
            txt.Append("<TN>" + TN + "</TN>");
            // AID's value is written under the tag AI, so readers of this text must look for AI,
            // not AID.
            txt.Append("<AI>" + AID + "</AI>");
            txt.Append("<RAI>" + RAI + "</RAI>");
            txt.Append("<RD>" + RD + "</RD>");
            txt.Append("<SD>" + SD + "</SD>");
            txt.Append("<ED>" + ED + "</ED>");
            txt.Append("<TP>" + TP + "</TP>");
            txt.Append("<TQ>" + TQ + "</TQ>");
            txt.Append("<TI>" + TI + "</TI>");
            txt.Append("<PM>" + PM + "</PM>");
            txt.Append("<F>" + F + "</F>");
            
            // A fresh instance yields fourteen empty pairs, including "<AI></AI>".
            return txt.ToString();
        }

    }
}
