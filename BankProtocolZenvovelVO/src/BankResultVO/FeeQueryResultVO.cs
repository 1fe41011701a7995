/*
 * Holds the fee returned by the in/out funds fee query. The wire value arrives in the private FEE
 * string, and Fee converts it to a double through ConvertType.
 */
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace BankProtocol.Zenvovel.VO.BankResultVO
{
    /// <summary>
    /// 出入金手续费查询的返回结果
    /// </summary>
    public class FeeQueryResultVO : ResultVO
    {
        #region 需要传输的字段

        /// <summary>
        /// 手续费
        /// </summary>
        private string FEE;

        #endregion

        #region 对外属性

        /// <summary>
        /// 手续费（FEE）
        /// </summary>
        public double Fee
        {
            // The conversion runs on every read, and the FEE string itself is never changed.
            get { return ConvertType.StrToDouble(this.FEE); }
        }

        #endregion
    }
}
