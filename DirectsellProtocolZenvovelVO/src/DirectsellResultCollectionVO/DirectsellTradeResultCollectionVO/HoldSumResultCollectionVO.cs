/*
 * Holds one row of holding statistics as raw strings and exposes them as typed values through
 * getters only. Each property converts its private text field through UtilCommon.ConvertType on
 * every read, so nothing is cached and the stored text is never altered. ToString writes all
 * twelve fields back as a flat run of tag-wrapped elements.
 */
using System;
using System.Text;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO
{
    /// <summary>
    /// 持仓统计结果集合VO
    /// </summary>
    public class HoldSumResultCollectionVO
    {
        #region 公共属性
        
        /// <summary>
        /// 交易品种
        /// </summary>
        private string COI = string.Empty;
        /// <summary>
        /// Returned as stored, without conversion; it starts as an empty string rather than null.
        /// </summary>
        public string CommodityID
        {
            get{return COI;}
        }

        /// <summary>
        /// 买卖
        /// </summary>
        private String BS = string.Empty;
        /// <summary>
        /// The text field is converted again on each read, so reading BuySell twice converts twice;
        /// String here is the same type as string.
        /// </summary>
        public Int16 BuySell
        {
            get { return UtilCommon.ConvertType.StrToShort(BS); }
        }

        /// <summary>
        /// 持仓量
        /// </summary>
        private string HQ = string.Empty;
        /// <summary>
        /// Whole quantities are read as long, prices and amounts as double; what an empty or
        /// non-numeric field reads as depends on UtilCommon.ConvertType.
        /// </summary>
        public long HoldQty
        {
            get { return UtilCommon.ConvertType.StrToLong(HQ);}
        }

        /// <summary>
        /// 持仓平均价
        /// </summary>
        private string HAP = string.Empty;
        public double HoldAveragePrice
        {
            get { return UtilCommon.ConvertType.StrToDouble(HAP); }
        }

        /// <summary>
        /// 订单冻结数量
        /// </summary>
        private string OFQ = string.Empty;
        public long OrderFrozenQty
        {
            get { return UtilCommon.ConvertType.StrToLong(OFQ); }
        }

        /// <summary>
        /// 可提数量
        /// </summary>
        private string GQ = string.Empty;
        public long GQty
        {
            get { return UtilCommon.ConvertType.StrToLong(GQ); }
        }

        /// <summary>
        /// 直接交易冻结数量
        /// </summary>
        private string DQ = string.Empty;
        public long DFrozenQty
        {
            get { return UtilCommon.ConvertType.StrToLong(DQ); }
        }

        /// <summary>
        /// 持仓金额
        /// </summary>
        private string HF = string.Empty;
        public double HoldFunds
        {
            get { return UtilCommon.ConvertType.StrToDouble(HF); }
        }

        /// <summary>
        /// 保证金
        /// </summary>
        private string HM = string.Empty;
        public double Margin
        {
            get { return UtilCommon.ConvertType.StrToDouble(HM); }
        }

        /// <summary>
        /// 持仓平盈
        /// </summary>
        private string HPL = string.Empty;
        public double HoldProfitLoss
        {
            get { return UtilCommon.ConvertType.StrToDouble(HPL); }
        }

        /// <summary>
        /// 浮动平盈
        /// </summary>
        private string NPL = string.Empty;
        public double NewPricePL
        {
            get { return UtilCommon.ConvertType.StrToDouble(NPL); }
        }

        /// <summary>
        /// 已锁定交收的量
        /// </summary>
        private string LHQ = string.Empty;
        public long LockedWarehousesQty
        {
            get { return UtilCommon.ConvertType.StrToLong(LHQ); }
        }
        #endregion

        #region 返回交易统计信息字符串
        /// <summary>
        /// 返回交易统计信息字符串
        /// </summary>
        /// <returns>交易统计字符串</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // Elements follow a fixed order that differs from the declaration order: BS comes
            // before COI, and DQ comes after HM. For example, with BS "1" and COI "A" the output
            // starts <BS>1</BS><COI>A</COI>.
            sb.Append("<BS>" + BS + "</BS>");
            sb.Append("<COI>" + COI + "</COI>");
            sb.Append("<HQ>" + HQ + "</HQ>");
            sb.Append("<HAP>" + HAP + "</HAP>");
            sb.Append("<OFQ>" + OFQ + "</OFQ>");
            sb.Append("<GQ>" + GQ + "</GQ>");
            sb.Append("<HF>" + HF + "</HF>");
            sb.Append("<HM>" + HM + "</HM>");
            sb.Append("<DQ>" + DQ + "</DQ>");
            sb.Append("<HPL>" + HPL + "</HPL>");
            sb.Append("<NPL>" + NPL + "</NPL>");
            // The LHQ field is written under the shorter LQ tag, so anything reading this text
            // back finds the value under LQ, not LHQ.
            sb.Append("<LQ>" + LHQ + "</LQ>");
            return sb.ToString();
        }
        #endregion
    }
}
