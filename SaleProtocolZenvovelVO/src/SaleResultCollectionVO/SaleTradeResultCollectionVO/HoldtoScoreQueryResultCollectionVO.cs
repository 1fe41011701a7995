/*
 * One record of the stock-to-points application query. Every field is kept as the raw string of
 * the reply, and each typed property converts on read through the UtilCommon extensions StrToLong,
 * StrToDouble and StrToInt. No value is cached, so each read parses again. Text that does not
 * parse is handled by those converters, not here. The time properties and the note are returned as
 * raw text without any date parsing.
 */
using System;
using UtilCommon;

namespace SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO
{
    /// <summary>
    /// 存货转积分申请查询的一条记录
    /// </summary>
    public class HoldtoScoreQueryResultCollectionVO
    {
        /// <summary>
        /// 申请编号
        /// </summary>
        public Int64 ApplyID
        {
            // Parsed from AI on every read; there is no setter, so the value changes only if the
            // backing string does.
            get { return AI.StrToLong(); }
        }

        /// <summary>
        /// 持仓明细号
        /// </summary>
        public Int64 HoldNo
        {
            get { return HN.StrToLong(); }
        }

        /// <summary>
        /// 商品代码
        /// </summary>
        public String CommodityID
        {
            get { return COI; }
        }

        /// <summary>
        /// 参考积分
        /// </summary>
        public Double ConsultPoints
        {
            get { return CP.StrToDouble(); }
        }

        /// <summary>
        /// 实际积分
        /// </summary>
        public Double ActualPoints
        {
            get { return AP.StrToDouble(); }
        }

        /// <summary>
        /// 状态（1 已申请，2 审核通过，3 审核拒绝，其他 已撤销）
        /// </summary>
        public Int32 Status
        {
            // The raw number is returned unchanged; mapping it to the states listed in the summary
            // is left to callers, and any value other than 1, 2 or 3 means revoked.
            get { return STA.StrToInt(); }
        }

        /// <summary>
        /// 持仓数量
        /// </summary>
        public Int64 HoldQty
        {
            get { return HQ.StrToLong(); }
        }

        /// <summary>
        /// 仓储费
        /// </summary>
        public Double FStorageFee
        {
            // The three fee properties share one pattern: raw text in FSF, FIF and FTF, converted
            // to Double on each read.
            get { return FSF.StrToDouble(); }
        }

        /// <summary>
        /// 保险费
        /// </summary>
        public Double FInsuranceFee
        {
            get { return FIF.StrToDouble(); }
        }

        /// <summary>
        /// 托管费
        /// </summary>
        public Double FTrusteeshipFee
        {
            get { return FTF.StrToDouble(); }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public String NoTe
        {
            get { return NT; }
        }

        /// <summary>
        /// 申请时间
        /// </summary>
        public String ApplyTime
        {
            // Returned as the reply's text, not as a DateTime, so sorting or comparing needs
            // parsing by the caller.
            get { return AT; }
        }

        /// <summary>
        /// 审核时间
        /// </summary>
        public String AuditTime
        {
            get { return ADT; }
        }

        /// <summary>
        /// Backing strings for the properties above, private and never assigned in this class; each
        /// starts as String.Empty rather than null.
        /// </summary>
        private String AI = String.Empty;
        private String HN = String.Empty;
        private String COI = String.Empty;
        private String CP = String.Empty;
        private String AP = String.Empty;
        private String STA = String.Empty;
        private String HQ = String.Empty;
        private String FSF = String.Empty;
        private String FIF = String.Empty;
        private String FTF = String.Empty;
        private String NT = String.Empty;
        private String AT = String.Empty;
        private String ADT = String.Empty;
    }
}
