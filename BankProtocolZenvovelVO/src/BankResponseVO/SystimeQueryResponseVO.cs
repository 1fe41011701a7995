/*
 * Holds the reply to the systime_query protocol: the ResponseVO base plus one typed result object,
 * which readers take through Result.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BankProtocol.Zenvovel.VO.BankResultVO;

namespace BankProtocol.Zenvovel.VO.BankResponseVO
{
    /// <summary>
    /// 系统时间查询应答（systime_query）
    /// </summary>
    public class SystimeQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// 返回结果；应答缺少时为 RetCode -1 的空结果
        /// </summary>
        private SystimeQueryResultVO RESULT = new SystimeQueryResultVO();

        /// <summary>
        /// 返回结果
        /// </summary>
        public SystimeQueryResultVO Result
        {
            // There is no setter, so this returns whatever RESULT holds, which starts as a fresh
            // SystimeQueryResultVO for each response.
            get { return this.RESULT; }
        }

        /// <summary>
        /// 设置协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            this.protocolName = EProtocolName.systime_query.ToString();
        }
    }
}
