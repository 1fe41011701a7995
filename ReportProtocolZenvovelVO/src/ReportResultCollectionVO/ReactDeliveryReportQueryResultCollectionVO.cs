/*
 * Holds one delivery report row as sixteen private strings plus a WarehouseNumberQuantity
 * reference, exposed through read-only properties. The strings start as string.Empty and the
 * reference starts as null. Numeric fields are converted by UtilCommon.ConvertType on every read
 * into long, short, int or double, and the list property hands back the stored reference itself.
 * ToString logs the raw strings as tag pairs and then the entries of the warehouse list, with
 * marker text when the reference or its list is null.
 */
using System.Text;

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    /// <summary>
    /// 回应交收报表的查询结果集合
    /// </summary>
    public class ReactDeliveryReportQueryResultCollectionVO
    {
        /// <summary>
        /// Field names carry no comments; their meaning comes only from the property that reads
        /// each one, for example DN feeds SettlementApplicationNumber and EDT feeds SettlementType.
        /// </summary>
        private string TD = string.Empty;
        private string DN = string.Empty;
        private string COI = string.Empty;
        private string CON = string.Empty;
        private string DQ = string.Empty;
        private string BS = string.Empty;
        private string DP = string.Empty;
        private string HN = string.Empty;
        private string DPM = string.Empty;
        private string EDT = string.Empty;
        private string DM = string.Empty;
        private string FEE = string.Empty;
        private string TAX = string.Empty;
        private string BR = string.Empty;
        private string AT = string.Empty;
        private string DT = string.Empty;
        /// <summary>
        /// BILLS stays null until something assigns it; ToString and WarehouseNumberQuantity both
        /// have to cope with that.
        /// </summary>
        private WarehouseNumberQuantity BILLS = null;

        /// <summary>
        /// Writes the sixteen string fields first, in a fixed order different from declaration
        /// order, then appends the warehouse entries. Unlike the other report rows, the result can
        /// span several lines.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sbLog = new StringBuilder();
            sbLog.Append("<TD>" + TD + "</TD>");
            sbLog.Append("<COI>" + COI + "</COI>");
            sbLog.Append("<CON>" + CON + "</CON>");
            sbLog.Append("<DN>" + DN + "</DN>");
            sbLog.Append("<DQ>" + DQ + "</DQ>");
            sbLog.Append("<BS>" + BS + "</BS>");
            sbLog.Append("<DP>" + DP + "</DP>");
            sbLog.Append("<HN>" + HN + "</HN>");
            sbLog.Append("<EDT>" + EDT + "</EDT>");
            sbLog.Append("<DPM>" + DPM + "</DPM>");
            sbLog.Append("<DM>" + DM + "</DM>");
            sbLog.Append("<FEE>" + FEE + "</FEE>");
            sbLog.Append("<TAX>" + TAX + "</TAX>");
            sbLog.Append("<BR>" + BR + "</BR>");
            sbLog.Append("<AT>" + AT + "</AT>");
            sbLog.Append("<DT>" + DT + "</DT>");
            // Two null checks guard the loop: a null BILLS and a BILLS whose
            // WarehouseNumberQuantityList is null each write a fixed marker text instead of
            // throwing.
            if (BILLS != null)
            {
                if (BILLS.WarehouseNumberQuantityList != null)
                {
                    // Count is read on each pass, and each entry is rendered with its own
                    // ToString; an empty list adds nothing after the DT tag.
                    for (int i = 0; i < BILLS.WarehouseNumberQuantityList.Count; i++)
                    {
                        // A CRLF follows every entry, including the last, so two entries yield two
                        // lines ending in "\r\n".
                        sbLog.Append(BILLS.WarehouseNumberQuantityList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    sbLog.Append("BILLS.WarehouseNumberQuantityList为null");
                }
            }
            else
            {
                sbLog.Append("BILLS为null");
            }
            return sbLog.ToString();
        }
        /// <summary>
        /// 交易日期
        /// </summary>
        public string TradeDate
        {
            get 
            {
                // TD is returned as stored text.
                return TD;
            }
        }
        /// <summary>
        /// 交收申请号
        /// </summary>
        public long SettlementApplicationNumber
        {
            get 
            {
                // DN is parsed to long on each read and is the application number, not a position
                // number.
                return UtilCommon.ConvertType.StrToLong(DN);
            }
        }
        /// <summary>
        /// 商品代码
        /// </summary>
        public string CommodityID
        {
            get 
            {
                return COI;
            }
        }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string CommodityName
        {
            get 
            {
                return CON;
            }
        }
        /// <summary>
        /// 申请数量
        /// </summary>
        public long Quantity
        {
            get 
            {
                // Quantity reads DQ, the applied quantity.
                return UtilCommon.ConvertType.StrToLong(DQ);
            }
        }
        /// <summary>
        /// 买卖类型
        /// </summary>
        public short BuySell
        {
            get 
            {
                return UtilCommon.ConvertType.StrToShort(BS);
            }
        }
        /// <summary>
        /// 交收价
        /// </summary>
        public double SettlementPrice
        {
            get 
            {
                // DP is the delivery price as a double.
                return UtilCommon.ConvertType.StrToDouble(DP);
            }
        }
        /// <summary>
        /// 提货客户的推荐会员号，为空表示是会员本身
        /// </summary>
        public long HoldNumber
        {
            get 
            {
                // The property is named HoldNumber and reads HN; per the summary an empty HN marks
                // the member itself, and the long produced from an empty string is whatever
                // StrToLong returns for it.
                return UtilCommon.ConvertType.StrToLong(HN);
            }
        }
        /// <summary>
        /// 交收股款
        /// </summary>
        public double SettlementPayment
        {
            get 
            {
                // DPM, the delivery payment, is converted to double on each read.
                return UtilCommon.ConvertType.StrToDouble(DPM);
            }
        }
        /// <summary>
        /// 交收处理类型
        /// </summary>
        public short SettlementType
        {
            get 
            {
                // SettlementType converts EDT, not DT; DT is the application state behind
                // SettlementState.
                return UtilCommon.ConvertType.StrToShort(EDT);
            }
        }
        /// <summary>
        /// 交收保证金
        /// </summary>
        public double SettlementDeposit
        {
            get 
            {
                // DM is the delivery margin as a double.
                return UtilCommon.ConvertType.StrToDouble(DM);
            }
        }
        /// <summary>
        /// 交收手续费
        /// </summary>
        public double Fee
        {
            get 
            {
                return UtilCommon.ConvertType.StrToDouble(FEE);
            }
        }
        /// <summary>
        /// 交收税款
        /// </summary>
        public double TaxMoney
        {
            get 
            {
                return UtilCommon.ConvertType.StrToDouble(TAX);
            }
        }
        /// <summary>
        /// 是否扣收股款
        /// </summary>
        public double Dedit
        {
            get 
            {
                // Dedit returns BR as a double even though the summary describes a yes-or-no
                // choice, so callers compare numeric codes.
                return UtilCommon.ConvertType.StrToDouble(BR);
            }
        }
        /// <summary>
        /// 申请时间
        /// </summary>
        public string ApplyForTime
        {
            get 
            {
                // AT is returned as text.
                return AT;
            }
        }
        /// <summary>
        /// 交收申请状态
        /// </summary>
        public int SettlementState
        {
            get 
            {
                // Of all the getters in this class, only this one uses StrToInt, so the state is
                // an int rather than a short.
                return UtilCommon.ConvertType.StrToInt(DT);
            }
        }
        /// <summary>
        /// 提货的标准仓单注册号及数量列表
        /// </summary>
        public WarehouseNumberQuantity WarehouseNumberQuantity
        {
            get 
            {
                // Returns the same object held in BILLS, null when unset; changes a caller makes
                // to it are visible to ToString.
                return BILLS;
            }
        }
    }
}
