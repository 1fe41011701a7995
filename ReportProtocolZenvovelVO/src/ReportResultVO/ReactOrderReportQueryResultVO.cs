/*
 * Holds the totals of an execution order query as raw strings: the record count, ordered and
 * traded quantities, and frozen margin, fee and member surcharge. The count and quantities are
 * parsed with ConvertType.StrToLong and the three frozen amounts with StrToDouble on every read.
 * RecordCount alone also has a setter, which stores the long as text in TC. ToString writes
 * RETCODE, MESSAGE and the six strings as elements named after the fields.
 */
using System.Text;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    /// <summary>
    /// 执行委托单查询返回VO
    /// </summary>
    public class ReactOrderReportQueryResultVO : ResultVO
    {
        #region 成员属性
        /// <summary>
        /// 记录个数
        /// </summary>
        string TC = string.Empty;

        /// <summary>
        /// 委托数量合计
        /// </summary>
        string TOQ = string.Empty;

        /// <summary>
        /// 交易数量合计
        /// </summary>
        string TTQ = string.Empty;

        /// <summary>
        /// 冻结保证金合计
        /// </summary>
        string TFM = string.Empty;

        /// <summary>
        /// 冻结手续费合计
        /// </summary>
        string TFF = string.Empty;

        /// <summary>
        /// 冻结会员加收合计
        /// </summary>
        string TFAF = string.Empty;
        #endregion

        #region 属性
        /// <summary>
        /// 记录个数
        /// </summary>
        public long RecordCount
        {
            get
            {
                return ConvertType.StrToLong(TC);
            }
            set
            {
                // Stores the value's decimal text, so 15 becomes "15" and appears as <TC>15</TC>
                // in ToString.
                TC = value.ToString();
            }
        }

        /// <summary>
        /// 委托数量合计
        /// </summary>
        public long OrderAllNumber
        {
            get
            {
                return ConvertType.StrToLong(TOQ);
            }
        }

        /// <summary>
        /// 交易数量合计
        /// </summary>
        public long OrderTradeNumber
        {
            get
            {
                // TTQ and TOQ are separate totals; nothing here derives the untraded quantity from
                // them.
                return ConvertType.StrToLong(TTQ);
            }
        }

        /// <summary>
        /// 冻结保证金合计
        /// </summary>
        public double TotalFreezeMargin
        {
            get
            {
                // TFM, TFF and TFAF are frozen amounts and stay separate; the class does not add
                // them into one frozen total.
                return ConvertType.StrToDouble(TFM);
            }
        }

        /// <summary>
        /// 冻结手续费合计
        /// </summary>
        public double TotalFreezePoundage
        {
            get
            {
                return ConvertType.StrToDouble(TFF);
            }
        }

        /// <summary>
        /// 冻结会员加收合计
        /// </summary>
        public double totalChargeFee
        {
            get
            {
                return ConvertType.StrToDouble(TFAF);
            }
        }
        #endregion

        #region 重载ToString()方法
        public override string ToString()
        {
            // Emits the fields in declaration order after RETCODE and MESSAGE, inserting each
            // value verbatim.
            StringBuilder sb = new StringBuilder();
            sb.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            sb.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            sb.Append("<TC>" + TC + "</TC>");
            sb.Append("<TOQ>" + TOQ + "</TOQ>");
            sb.Append("<TTQ>" + TTQ + "</TTQ>");
            sb.Append("<TFM>" + TFM + "</TFM>");
            sb.Append("<TFF>" + TFF + "</TFF>");
            sb.Append("<TFAF>" + TFAF + "</TFAF>");

            return sb.ToString();
        }
        #endregion
    }
}
