/*
 * Holds the totals of an agreement-trading trade statistics query as raw strings: the record
 * count, traded quantity and value, trading fee, member surcharge fee, close-out profit and loss,
 * and close-out stamp charge. The count and quantity are parsed with ConvertType.StrToLong, and
 * the five money totals with StrToDouble, whenever their properties are read. ToString echoes
 * RETCODE and MESSAGE, followed by the seven fields as elements named after them.
 */
using System.Text;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;


namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    /// <summary>
    /// 协议交易成交统计查询返回VO
    /// </summary>
    public class DirectsellTradeDetailReportQueryResultVO : ResultVO
    {
        #region 成员属性
        /// <summary>
        /// 记录数
        /// </summary>
        string TC = string.Empty;
        /// <summary>
        /// 所有成交量
        /// </summary>
        string TTQ = string.Empty;
        /// <summary>
        /// 所有成交额
        /// </summary>
        string TFU = string.Empty;
        /// <summary>
        /// 所有交易手续费
        /// </summary>
        string TTF = string.Empty;
        /// <summary>
        /// 所有会员加收手续费
        /// </summary>
        string TACF = string.Empty;
        /// <summary>
        /// 所有平仓盈亏
        /// </summary>
        string TCPL = string.Empty;
        /// <summary>
        /// 所有平仓加收印花费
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
                // The properties are declared in a different order from the fields, starting with
                // TFU before TTQ. Each property names its field directly, so the declaration order
                // has no effect at runtime.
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
                // TTF and TACF are kept apart: the base trading fee and the member surcharge are
                // not added together here.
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
            sb.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            // After the base type's RETCODE and MESSAGE, TFU is written before TTQ, following the
            // property order rather than the field order; the remaining elements follow the
            // fields.
            sb.Append("<TC>" + TC + "</TC>");
            sb.Append("<TFU>" + TFU + "</TFU>");
            sb.Append("<TTQ>" + TTQ + "</TTQ>");
            sb.Append("<TTF>" + TTF + "</TTF>");
            sb.Append("<TACF>" + TACF + "</TACF>");
            sb.Append("<TCPL>" + TCPL + "</TCPL>");
            sb.Append("<TCAT>" + TCAT + "</TCAT>");

            return sb.ToString();
        }
        #endregion

    }
}
