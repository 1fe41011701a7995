/*
 * Holds the total record count of a trade breed quote response as text and parses it to a long on
 * read. ToString writes it before RETCODE and MESSAGE.
 */
using System.Text;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultVO.DirectsellTradeResultVO
{
    /// <summary>
    /// 交易品种行情响应VO
    /// </summary>
    public class CommDataQueryResultVO : ResultVO
    {
        /// <summary>
        /// Has no initializer, so it is null until assigned, and ConvertType.StrToLong decides what
        /// TotalRecord returns for it.
        /// </summary>
        private string TC;
        /// <summary>
        /// 总记录数	
        /// </summary>
        public long TotalRecord
        {
            get { return ConvertType.StrToLong(TC); }
        }

        /// <summary>
        /// 转换成XML串
        /// </summary>
        /// <returns>转换后的XML串</returns>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            // TC comes first here, unlike most VOs in this set; a null TC is concatenated as the
            // empty element "<TC></TC>".
            builder.Append("<TC>" + TC + "</TC>");
            builder.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            builder.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            return builder.ToString();
        }
    }
}
