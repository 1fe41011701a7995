/*
 * Adds the total record count to the common result of the funds transfer record query. The TRC
 * count is handed out as the raw string with no conversion, and it stays null until set.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace BankProtocol.Zenvovel.VO.BankResultVO
{
    /// <summary>
    /// 资金划转记录查询的返回结果
    /// </summary>
    public class TransferFundsflowQueryResultVO : ResultVO
    {
        #region 需要传输的字段

        /// <summary>
        /// 总条数
        /// </summary>
        private string TRC;

        #endregion

        #region 对外属性

        /// <summary>
        /// 总条数（TRC）
        /// </summary>
        public string TotalRecordCount
        {
            get { return this.TRC; }
        }

        #endregion
    }
}
