using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace BankProtocol.Zenvovel.VO.BankResultVO
{
    /// <summary>
    /// 系统时间查询的返回结果
    /// </summary>
    public class SystimeQueryResultVO : ResultVO
    {
        #region 需要传输的字段

        /// <summary>
        /// 服务器日期
        /// </summary>
        private string CUD;

        /// <summary>
        /// 服务器时间
        /// </summary>
        private string CUT;

        #endregion

        #region 对外属性

        /// <summary>
        /// 服务器日期（CUD）
        /// </summary>
        public string CurrentUniversalDate
        {
            get { return this.CUD; }
        }

        /// <summary>
        /// 服务器时间（CUT）
        /// </summary>
        public string CurrentUniversalTime
        {
            get { return this.CUT; }
        }

        #endregion
    }
}
