/*
 * Holds the parameters sent along when a bank web page is opened, as an INFO list that starts
 * empty.
 */
using System.Collections.Generic;
using BankProtocol.Zenvovel.VO.BankInfoVO;

namespace BankProtocol.Zenvovel.VO.BankResultVO
{
    /// <summary>
    /// 打开银行网页时附带的参数
    /// </summary>
    public class InfoResultListVO
    {
        /// <summary>
        /// 参数列表
        /// </summary>
        private List<InfoVO> INFO = new List<InfoVO>();

        /// <summary>
        /// 参数列表（INFO）
        /// </summary>
        public List<InfoVO> InfoList
        {
            // Returns the stored list itself, so changes made through it affect this object.
            get { return this.INFO; }
        }
    }
}
