/*
 * Holds a fund summary as four text values (available, withdrawable, balance and holding profit)
 * and exposes each as a double parsed through ConvertType.StrToDouble on every read. ToString
 * writes the raw text after RETCODE and MESSAGE, so it reproduces what was stored, not the parsed
 * number.
 */
using System.Text;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultVO.DirectsellTradeResultVO
{
    /// <summary>
    /// 资金概况查询响应VO
    /// </summary>
    public class FirmSumInfoResultVO : ResultVO
    {
        /// <summary>
        /// All four start empty and no public member writes them, so the double properties parse
        /// empty text until values are stored.
        /// </summary>
        private string UF = string.Empty;
        private string DF = string.Empty;
        private string AF = string.Empty;
        private string HPL =string.Empty;

        /// <summary>
        /// 可用资金	
        /// </summary>
        public double RealFund
        {
            get { return ConvertType.StrToDouble(UF); }
        }

        /// <summary>
        /// 可取资金	
        /// </summary>
        public double AdvisableFund
        {
            get { return ConvertType.StrToDouble(DF); }
        }

        /// <summary>
        /// 当前权益	
        /// </summary>
        public double BalanceFunds
        {
            get { return ConvertType.StrToDouble(AF); }
        }

        /// <summary>
        /// 当日持仓盈亏
        /// </summary>
        public double HoldPL
        {
            get { return ConvertType.StrToDouble(HPL); }
        }

        /// <summary>
        /// 转换成XML串
        /// </summary>
        /// <returns>转换后的XML串</returns>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            builder.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            builder.Append("<UF>" + UF + "</UF>");
            // Here DF holds the withdrawable fund behind AdvisableFund and AF the balance behind
            // BalanceFunds, while in FirmInfoResultVO the DF and AF tags carry different values.
            builder.Append("<DF>" + DF + "</DF>");
            builder.Append("<AF>" + AF + "</AF>");
            builder.Append("<HPL>" + HPL + "</HPL>");
            return builder.ToString();
        }
    }
}
