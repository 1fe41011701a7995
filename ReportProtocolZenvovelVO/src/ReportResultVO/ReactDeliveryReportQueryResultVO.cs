/*
 * Holds the totals of an execution delivery query as raw strings: the record count, delivered
 * quantity, payment, margin, fee, tax, and the combined debit and credit total. These strings
 * start as null and can be set through the properties. Each getter parses its string with
 * ConvertType.StrToLong or StrToDouble, and each setter stores value.ToString(), so every value
 * passes through text on both write and read. ToString writes RETCODE, MESSAGE and the seven
 * strings as elements named after the fields.
 */
using System.Text;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    /// <summary>
    /// 执行交割查询返回VO
    /// </summary>
    public class ReactDeliveryReportQueryResultVO : ResultVO
    {
        #region 成员属性
        /// <summary>
        /// 记录个数
        /// </summary>
        string TC;

        /// <summary>
        /// 交割数量合计
        /// </summary>
        string TDQ;

        /// <summary>
        /// 交割货款合计
        /// </summary>
        string TDPM;

        /// <summary>
        /// 交割保证金合计
        /// </summary>
        string TDM;

        /// <summary>
        /// 手续费合计
        /// </summary>
        string TFEE;

        /// <summary>
        /// 印花税合计
        /// </summary>
        string TTAX;

        /// <summary>
        /// 交割扣款收款合计
        /// </summary>
        string TBR;
        #endregion

        #region 属性
        /// <summary>
        /// 记录个数
        /// </summary>
        public long TotalCount
        {
            get
            {
                return ConvertType.StrToLong(TC);
            }
            set
            {
                // Stores the number as text; for example, setting 25 stores "25", which ToString
                // emits as <TC>25</TC>.
                TC = value.ToString();
            }
        }

        /// <summary>
        /// 交割数量合计
        /// </summary>
        public long TotalDeliveryQty
        {
            get
            {
                return ConvertType.StrToLong(TDQ);
            }
            set
            {
                TDQ = value.ToString();
            }
        }

        /// <summary>
        /// 交割货款合计
        /// </summary>
        public double TotalDeliveryPayment
        {
            get
            {
                return ConvertType.StrToDouble(TDPM);
            }
            set
            {
                // double.ToString() formats with the current culture, so 12.5 is stored as "12.5",
                // or as "12,5" where the culture uses a comma as the decimal separator. The getter
                // then reads that stored text.
                TDPM = value.ToString();
            }
        }

        /// <summary>
        /// 交割保证金合计
        /// </summary>
        public double TotalDeliveryMargin
        {
            get
            {
                return ConvertType.StrToDouble(TDM);
            }
            set
            {
                TDM = value.ToString();
            }
        }

        /// <summary>
        /// 手续费合计
        /// </summary>
        public double TotalFee
        {
            get
            {
                return ConvertType.StrToDouble(TFEE);
            }
            set
            {
                TFEE = value.ToString();
            }
        }

        /// <summary>
        /// 印花税合计
        /// </summary>
        public double TotalTax
        {
            get
            {
                return ConvertType.StrToDouble(TTAX);
            }
            set
            {
                TTAX = value.ToString();
            }
        }

        /// <summary>
        /// 交割扣款收款合计
        /// </summary>
        public double TotalDedit
        {
            get
            {
                return ConvertType.StrToDouble(TBR);
            }
            set
            {
                // TBR is one combined total of deductions and receipts, and the setter stores it
                // as given, including a leading minus sign for a negative value.
                TBR = value.ToString();
            }
        }

        #endregion

        #region 重载ToString()方法
        public override string ToString()
        {
            // A field never set is still null. String concatenation turns null into an empty
            // string, so such a total appears as an empty element like <TDQ></TDQ>.
            StringBuilder sb = new StringBuilder();
            sb.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            sb.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            sb.Append("<TC>" + TC + "</TC>");
            sb.Append("<TDQ>" + TDQ + "</TDQ>");
            sb.Append("<TDPM>" + TDPM + "</TDPM>");
            sb.Append("<TDM>" + TDM + "</TDM>");
            sb.Append("<TFEE>" + TFEE + "</TFEE>");
            sb.Append("<TTAX>" + TTAX + "</TTAX>");
            sb.Append("<TBR>" + TBR + "</TBR>");
            return sb.ToString();
        }
        #endregion
    }
}
