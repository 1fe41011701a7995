/*
 * Holds the totals of a bidding-trade statistics query as raw strings: the record count, traded
 * quantity and value, trading fee, member surcharge fee, close-out profit and loss, and close-out
 * stamp charge. The count and the quantity are read as longs through ConvertType.StrToLong, and
 * the five money totals as doubles through StrToDouble, each parsed anew on every access. ToString
 * emits RETCODE and MESSAGE from the base type, then the seven fields as elements named after
 * them.
 */
using System.Text;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;


namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    /// <summary>
    /// 竞价交易成交统计查询返回VO
    /// </summary>
    public class TimebargainTradeDetailReportQueryResultVO : ResultVO
    {
        #region 成员属性
        /// <summary>
        /// 记录数
        /// </summary>
        string TC = string.Empty;
        /// <summary>
        /// 总成交量
        /// </summary>
        string TTQ = string.Empty;
        /// <summary>
        /// 总成交额
        /// </summary>
        string TFU = string.Empty;
        /// <summary>
        /// 总交易手续费
        /// </summary>
        string TTF = string.Empty;
        /// <summary>
        /// 总会员加收手续费
        /// </summary>
        string TACF = string.Empty;
        /// <summary>
        /// 总平仓盈亏
        /// </summary>
        string TCPL = string.Empty;
        /// <summary>
        /// 总平仓加收印花费
        /// </summary>
        string TCAT = string.Empty;
        #endregion

        #region 属性
        /// <summary>
        /// 记录数
        /// </summary>
        public long RecordCount
        {
            get
            {
                return ConvertType.StrToLong(TC);
            }
        }

        /// <summary>
        /// 总成交额
        /// </summary>
        public double AllTradeAmount
        {
            get
            {
                // AllTradeAmount reads TFU and AllTradeQty reads TTQ. The properties appear in a
                // different order from the fields, which matters only to readers, since each names
                // its field directly.
                return ConvertType.StrToDouble(TFU);
            }
        }
        /// <summary>
        /// 总成交量
        /// </summary>
        public long AllTradeQty
        {
            get
            {
                return ConvertType.StrToLong(TTQ);
            }
        }


        /// <summary>
        /// 总交易手续费
        /// </summary>
        public double AllOrderFee
        {
            get
            {
                // TTF, the base trading fee, and TACF, the member surcharge, stay separate totals.
                return ConvertType.StrToDouble(TTF);
            }
        }
        /// <summary>
        /// 总会员加收手续费
        /// </summary>
        public double AllAddFee
        {
            get
            {
                return ConvertType.StrToDouble(TACF);
            }
        }
        /// <summary>
        /// 总平仓盈亏
        /// </summary>
        public double AllClosePL
        {
            get
            {
                return ConvertType.StrToDouble(TCPL);
            }
        }

        /// <summary>
        /// 总平仓加收印花费
        /// </summary>
        public double AllCloseAddTax
        {
            get
            {
                return ConvertType.StrToDouble(TCAT);
            }
        }
        #endregion

        #region 重载ToString()方法
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            // TFU is written before TTQ, following the property order; the remaining elements
            // follow the field order, each value inserted unescaped.
            sb.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            sb.Append("<TC>" + TC + "</TC>");
            sb.Append("<TFU>" + TFU + "</TFU>");
            sb.Append("<TTQ>" + TTQ + "</TTQ>");
            sb.Append("<TTF>" + TTF + "</TTF>");
            sb.Append("<TACF>" + TACF + "</TACF>");
            sb.Append("<TCPL>" + TCPL + "</TCPL>");
            sb.Append("<TCAT>" + TCAT + "</TCAT>");
            // Returns sibling elements only, without a root element.
            return sb.ToString();
        }
        #endregion
    }
}
