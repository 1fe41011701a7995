/*
 * Adds the total record count to the common result of a funds-flow query. The count arrives as the
 * TC string, and TotalCount turns it into a long.
 */
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace BankProtocol.Zenvovel.VO.BankResultVO
{
    /// <summary>
    /// 资金流水查询的返回结果
    /// </summary>
    public class FundsflowQueryResultVO : ResultVO
    {
        #region 需要传输的字段

        /// <summary>
        /// 总条数
        /// </summary>
        private string TC;

        #endregion

        #region 对外属性

        /// <summary>
        /// 总条数（TC）
        /// </summary>
        public long TotalCount
        {
            // The string is parsed again on each read through ConvertType.StrToLong.
            get { return ConvertType.StrToLong(this.TC); }
        }

        #endregion
    }
}
