/*
 * Result of a funds-in request. Beside the common result it carries BU, the address of a bank web
 * page, and INFOS, the parameters that go with that page. BU starts as an empty string and INFOS
 * as an empty holder, so neither property returns null before data is filled in.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace BankProtocol.Zenvovel.VO.BankResultVO
{
    /// <summary>
    /// 入金的返回结果
    /// </summary>
    public class InFundsResultVO : ResultVO
    {
        #region 需要传输的字段

        /// <summary>
        /// 需要打开的银行网页地址（空为不需要）
        /// </summary>
        private string BU = string.Empty;

        /// <summary>
        /// 银行网页参数
        /// </summary>
        private InfoResultListVO INFOS = new InfoResultListVO();

        #endregion

        #region 对外属性

        /// <summary>
        /// 需要打开的银行网页地址（空为不需要）（BU）
        /// </summary>
        public string BankUrl
        {
            get { return this.BU; }
        }

        /// <summary>
        /// 银行网页参数（INFOS）
        /// </summary>
        public InfoResultListVO InfoResultList
        {
            get { return this.INFOS; }
        }

        #endregion
    }
}
