/*
 * Holds one row of a spot holdings detail report in ten raw string fields. Read-only properties
 * return the text or parse it with ConvertType whenever read. ToString writes all ten as tagged
 * pairs in exactly their field order.
 */
using System.Text;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    /// <summary>
    /// 现货持仓明细报表查询结果VO
    /// </summary>
    public class SaleholddetailReportQueryResultCollectionVO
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
        ///  持仓号
        /// </summary>
        public long HoldNumber
        {
            get
            {
                // HoldNumber parses HID to long, so the holding key comes back as a number rather
                // than text.
                return ConvertType.StrToLong(this.HID);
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
        ///  价格
        /// </summary>
        public double Price
        {
            get
            {
                // Price parses PRC into a double. It is not multiplied by any quantity here.
                return ConvertType.StrToDouble(this.PRC);
            }
        }
        /// <summary>
        ///  开仓数量
        /// </summary>
        public long OpenWarehouseQuantity
        {
            get
            {
                // OpenWarehouseQuantity (OQ), HoldQuantity (HQ) and SettlementQuantity (DQ) are
                // parsed independently. No rule such as HQ not exceeding OQ is checked.
                return ConvertType.StrToLong(this.OQ);
            }
        }
        /// <summary>
        ///  持仓数量
        /// </summary>
        public long HoldQuantity
        {
            get
            {
                return ConvertType.StrToLong(this.HQ);
            }
        }
        /// <summary>
        /// 交收登记数量
        /// </summary>
        public long SettlementQuantity
        {
            get
            {
                // DQ is parsed like the other counts, on each read.
                return ConvertType.StrToLong(this.DQ);
            }
        }
        /// <summary>
        ///  持仓时间
        /// </summary>
        public string HoldTime
        {
            get
            {
                // HoldTime returns HT as stored text, with no time parsing.
                return this.HT;
            }
        }
        /// <summary>
        ///  持仓金额
        /// </summary>
        public double HoldMoney
        {
            get
            {
                // HoldMoney parses HF. It is stored rather than derived from Price and
                // HoldQuantity, so PRC 5 and HQ 10 are not checked against an HF of 50.
                return ConvertType.StrToDouble(this.HF);
            }
        }

        /// <summary>
        /// 交易日期
        /// </summary>
        private string TD = string.Empty;
        /// <summary>
        /// 持仓号
        /// </summary>
        private string HID = string.Empty;
        /// <summary>
        /// 商品代码
        /// </summary>
        private string COI = string.Empty;
        /// <summary>
        /// 商品名称
        /// </summary>
        private string CON = string.Empty;
        /// <summary>
        /// 价格
        /// </summary>
        private string PRC = string.Empty;
        /// <summary>
        /// 开仓数量
        /// </summary>
        private string OQ = string.Empty;
        /// <summary>
        /// 持仓数量
        /// </summary>
        private string HQ = string.Empty;
        /// <summary>
        /// 交收登记数量
        /// </summary>
        private string DQ = string.Empty;
        /// <summary>
        /// 持仓时间
        /// </summary>
        private string HT = string.Empty;
        /// <summary>
        /// 持仓金额
        /// </summary>
        private string HF = string.Empty;


        /// <summary>
        /// 重写父类的ToString
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder txt = new StringBuilder();
            // Pairs follow field declaration order, each tagged with its field name.
            txt.Append("<TD>" + TD + "</TD>");
            txt.Append("<HID>" + HID + "</HID>");
            txt.Append("<COI>" + COI + "</COI>");
            txt.Append("<CON>" + CON + "</CON>");
            txt.Append("<PRC>" + PRC + "</PRC>");
            txt.Append("<OQ>" + OQ + "</OQ>");
            txt.Append("<HQ>" + HQ + "</HQ>");
            txt.Append("<DQ>" + DQ + "</DQ>");
            txt.Append("<HT>" + HT + "</HT>");
            txt.Append("<HF>" + HF + "</HF>");
            

            // A fresh instance yields ten empty pairs, from "<TD></TD>" to "<HF></HF>".
            return txt.ToString();
        }
    }
}
