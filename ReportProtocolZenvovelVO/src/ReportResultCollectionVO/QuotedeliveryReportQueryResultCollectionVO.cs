/*
 * Holds one delivery application of a settlement report as string fields, plus a
 * WarehouseNumberQuantity that carries the warehouse receipts. The application and holding numbers
 * and the quantity parse as Int64, buy/sell as Int16, the delivery state as Int32, and the money
 * amounts as Double, each time they are read. The application time stays as text. ToString dumps
 * the scalar fields as tags, then each receipt on its own line. If the receipt container or its
 * list is missing, ToString says so in the output rather than failing.
 */
using System;
using System.Linq;
using System.Text;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    public class QuotedeliveryReportQueryResultCollectionVO
    {
        //交易日
        private String TD = String.Empty;
        //交收申请号
        private String DN = String.Empty;
        //商品代码
        private String COI = String.Empty;
        //商品名称
        private String CON = String.Empty;
        //交收数量
        private String DQ = String.Empty;
        //买卖
        private String BS = String.Empty;
        //交收价格
        private String DP = String.Empty;
        //持有号
        private String HN = String.Empty;
        //交收货款
        private String DPM = String.Empty;
        //交收保证金
        private String DM = String.Empty;
        //手续费
        private String FEE = String.Empty;
        //实收增值税金额
        private String TAX = String.Empty;
        //进账金额
        private String BR = String.Empty;
        //申请交收时间
        private String AT = String.Empty;
        //交收状态
        private String DT = String.Empty;
        //仓单
        private WarehouseNumberQuantity BILLS;



        /// <summary>
        /// The fifteen scalar tags come first, with COI and CON moved ahead of DN, and the receipt
        /// lines follow after DT.
        /// </summary>
        public override String ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<TD>" + TD + "</TD>");
            sb.Append("<COI>" + COI + "</COI>");
            sb.Append("<CON>" + CON + "</CON>");
            sb.Append("<DN>" + DN + "</DN>");
            sb.Append("<DQ>" + DQ + "</DQ>");
            sb.Append("<BS>" + BS + "</BS>");
            sb.Append("<DP>" + DP + "</DP>");
            sb.Append("<HN>" + HN + "</HN>");
            sb.Append("<DPM>" + DPM + "</DPM>");
            sb.Append("<DM>" + DM + "</DM>");
            sb.Append("<FEE>" + FEE + "</FEE>");
            sb.Append("<TAX>" + TAX + "</TAX>");
            sb.Append("<BR>" + BR + "</BR>");
            sb.Append("<AT>" + AT + "</AT>");
            sb.Append("<DT>" + DT + "</DT>");
            // Two null checks are needed because BILLS and its WarehouseNumberQuantityList can
            // each be null on their own. Each case writes its own literal message.
            if (BILLS != null)
            {
                if (BILLS.WarehouseNumberQuantityList != null)
                {
                    for (int i = 0; i < BILLS.WarehouseNumberQuantityList.Count; i++)
                    {
                        // Each receipt uses its own ToString and ends with CRLF, so an empty list
                        // adds nothing after the DT tag.
                        sb.Append(BILLS.WarehouseNumberQuantityList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    sb.Append("BILLS.WarehouseNumberQuantityList为null");
                }
            }
            else
            {
                sb.Append("BILLS为null");
            }
            return sb.ToString();
        }



        public String TradeDate
        {
            get
            {
                return TD;
            }
        }



        public Int64 SettlementApplicationNumber
        {
            get
            {
                return ConvertType.StrToLong(DN);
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



        public Int64 Quantity
        {
            get
            {
                return ConvertType.StrToLong(DQ);
            }
        }



        /// <summary>
        /// Short code parsed from BS; the meaning of each value is set outside this class.
        /// </summary>
        public Int16 BuySell
        {
            get
            {
                return ConvertType.StrToShort(BS);
            }
        }



        public Double SettlementPrice
        {
            get
            {
                return ConvertType.StrToDouble(DP);
            }
        }



        public Int64 HoldNumber
        {
            get
            {
                return ConvertType.StrToLong(HN);
            }
        }



        public Double SettlementPayment
        {
            get
            {
                return ConvertType.StrToDouble(DPM);
            }
        }



        public Double SettlementDeposit
        {
            get
            {
                return ConvertType.StrToDouble(DM);
            }
        }



        public Double Fee
        {
            get
            {
                return ConvertType.StrToDouble(FEE);
            }
        }



        public Double TaxMoney
        {
            get
            {
                return ConvertType.StrToDouble(TAX);
            }
        }



        /// <summary>
        /// Reads BR, the incoming amount, as a Double.
        /// </summary>
        public Double Dedit
        {
            get
            {
                return ConvertType.StrToDouble(BR);
            }
        }



        public String ApplyForTime
        {
            get
            {
                return AT;
            }
        }



        /// <summary>
        /// Unlike the other codes in this class, the state is parsed as Int32 through
        /// ConvertType.StrToInt.
        /// </summary>
        public Int32 SettlementState
        {
            get
            {
                return ConvertType.StrToInt(DT);
            }
        }



        /// <summary>
        /// Returns the receipt container itself, possibly null, so changes made through it show up
        /// in ToString.
        /// </summary>
        public WarehouseNumberQuantity WarehouseNumberQuantity
        {
            get
            {
                return BILLS;
            }
        }



    }
}
