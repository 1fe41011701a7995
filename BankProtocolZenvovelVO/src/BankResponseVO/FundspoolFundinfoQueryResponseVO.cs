/*
 * Holds the fundspool_fundinfo_query reply. It pairs a result object with a list holder of pool
 * fund records, and both are created at construction. The protocol name comes from the matching
 * enum member, and its underscores are placed differently from the class name's word breaks.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BankProtocol.Zenvovel.VO.BankResultVO;

namespace BankProtocol.Zenvovel.VO.BankResponseVO
{
    /// <summary>
    /// 资金池资金查询应答（fundspool_fundinfo_query）
    /// </summary>
    public class FundspoolFundinfoQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// 返回结果；应答缺少时为 RetCode -1 的空结果
        /// </summary>
        private FundspoolFundinfoQueryResultVO RESULT = new FundspoolFundinfoQueryResultVO();

        /// <summary>
        /// 返回列表；应答缺少时为空列表
        /// </summary>
        private FundspoolFundinfoQueryResultListVO RESULTLIST = new FundspoolFundinfoQueryResultListVO();

        /// <summary>
        /// 返回结果
        /// </summary>
        public FundspoolFundinfoQueryResultVO Result
        {
            // No setter. The field initializer ensures a non-null result on a new response.
            get { return this.RESULT; }
        }

        /// <summary>
        /// 返回列表
        /// </summary>
        public FundspoolFundinfoQueryResultListVO ResultList
        {
            // Hands out the one list holder owned by this response; callers share and can modify
            // it.
            get { return this.RESULTLIST; }
        }

        /// <summary>
        /// 设置协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            // Becomes "fundspool_fundinfo_query" through enum ToString, so a renamed member would
            // change the protocol name.
            this.protocolName = EProtocolName.fundspool_fundinfo_query.ToString();
        }
    }
}
