/*
 * Holds one directed allocation record as raw strings in private fields and exposes them through
 * read-only properties. The numeric properties parse their string field again on every read
 * through the UtilCommon conversion extensions.
 */
using System;
using UtilCommon;

namespace SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO
{
    /// <summary>
    /// 一条定向配货记录
    /// </summary>
    public class SaleSpecassignConfirmQueryResultCollectionVO
    {
        /// <summary>
        /// 上传编号
        /// </summary>
        public String UploadID
        {
            get { return UI; }
        }

        /// <summary>
        /// 定向配货计划ID
        /// </summary>
        public String SpecPlanID
        {
            get { return SPI; }
        }

        /// <summary>
        /// 商品代码
        /// </summary>
        public String CommodityID
        {
            get { return COI; }
        }

        /// <summary>
        /// 开始日期
        /// </summary>
        public String StartDate
        {
            get { return SD; }
        }

        /// <summary>
        /// 结束日期
        /// </summary>
        public String EndDate
        {
            get { return ED; }
        }

        /// <summary>
        /// 配货货款
        /// </summary>
        public Double AssignPayment
        {
            // Parsed from AP each time it is read. What an empty or non-numeric AP yields depends
            // on StrToDouble.
            get { return AP.StrToDouble(); }
        }

        /// <summary>
        /// 配货数量
        /// </summary>
        public Int64 AssignQty
        {
            get { return AQ.StrToLong(); }
        }

        /// <summary>
        /// 配货状态（0 未配货，1 配货成功，2 配货失败）
        /// </summary>
        public Int32 status
        {
            // Returns the parsed ST code as listed in the summary. Values outside that list are
            // passed through unchecked.
            get { return ST.StrToInt(); }
        }

        /// <summary>
        /// 增发状态（0 未增发，1 已增发，2 已转持仓）
        /// </summary>
        public Int32 Salestatus
        {
            get { return SS.StrToInt(); }
        }

        /// <summary>
        /// Every backing field starts as String.Empty, so the text properties return an empty
        /// string rather than null until a value is assigned.
        /// </summary>
        private String UI = String.Empty;
        private String SPI = String.Empty;
        private String COI = String.Empty;
        private String SD = String.Empty;
        private String ED = String.Empty;
        private String AP = String.Empty;
        private String AQ = String.Empty;
        private String ST = String.Empty;
        private String SS = String.Empty;
    }
}
