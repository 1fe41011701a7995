/*
 * Carries the summary part of a warehouse-receipt query reply: the inherited RETCODE and MESSAGE
 * plus the total matching record count and four quantity totals. Each total is stored as the
 * received text and parsed on every read: TotalCount as a long, the quantity totals as doubles.
 * Repeated reads parse again, and the stored text is what ToString prints.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace BillProtocol.Zenvovel.VO.BillResultVO
{
    public class InputApplyBillQueryResultVO : ResultVO
    {
        /// <summary>
        /// 符合条件的总记录数
        /// </summary>
        private string TC = null;
        /// <summary>
        /// 符合条件的商品数量总和
        /// </summary>
        private string TCQ = null;
        /// <summary>
        /// 冻结商品数量总和
        /// </summary>
        private string TFQ = null;
        /// <summary>
        /// 拆单数量总合
        /// </summary>
        private string TDQ = null;
        /// <summary>
        /// 出库数量总合
        /// </summary>
        private string TOQ = null;

        /// <summary>
        /// 符合条件的总记录数
        /// </summary>
        public long TotalCount
        {
            get { return UtilCommon.ConvertType.StrToLong(TC); }
        }
        /// <summary>
        /// 符合条件的商品数量总和
        /// </summary>
        public double TotalCommodityQty
        {
            // The quantity totals are doubles, so a received "12.5" in TCQ reads back as 12.5,
            // while the text in TC goes through StrToLong instead.
            get { return UtilCommon.ConvertType.StrToDouble(TCQ); }
        }
        /// <summary>
        /// 冻结商品数量总和
        /// </summary>
        public double TotalFrozenQty
        {
            get { return UtilCommon.ConvertType.StrToDouble(TFQ); }
        }
        /// <summary>
        /// 拆单数量总合
        /// </summary>
        public double TotalSplitQty
        {
            get { return UtilCommon.ConvertType.StrToDouble(TDQ); }
        }
        /// <summary>
        /// 出库数量总合
        /// </summary>
        public double TotalOutQty
        {
            get { return UtilCommon.ConvertType.StrToDouble(TOQ); }
        }

        /// <summary>
        /// 格式化输出
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            System.Text.StringBuilder sbr = new System.Text.StringBuilder();
            sbr.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            sbr.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            // The summary totals follow RETCODE and MESSAGE in the order TC, TCQ, TFQ, TDQ, TOQ;
            // any total not received prints as an empty tag.
            sbr.Append("<TC>" + TC + "</TC>");
            sbr.Append("<TCQ>" + TCQ + "</TCQ>");
            sbr.Append("<TFQ>" + TFQ + "</TFQ>");
            sbr.Append("<TDQ>" + TDQ + "</TDQ>");
            sbr.Append("<TOQ>" + TOQ + "</TOQ>");
            return sbr.ToString();
        }
    }
}
