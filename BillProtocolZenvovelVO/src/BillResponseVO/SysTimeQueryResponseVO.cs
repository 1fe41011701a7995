/*
 * Holds the response to a system time query as one optional result object, exposed read-only
 * through Result. SetProtocolName tags the response systime_query. ToString prints that header
 * followed by the result's own text, or a fixed marker when no result is present.
 */
using System;
using System.Text;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BillProtocol.Zenvovel.VO.BillResultVO;
using BillProtocol.Zenvovel.VO.BillResultListVO;

namespace BillProtocol.Zenvovel.VO.BillResponseVO
{
    /// <summary>
    ///  系统时间查询响应类SysTimeQueryResponseVO.cs
    ///  功能描述：系统时间查询响应信息结构
    /// </summary>
    public class SysTimeQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// RESULT――响应单条数据结果体
        /// </summary>
        private SysTimeResponseResultVO RESULT = null;
        /// <summary>
        /// RESULT――响应单条数据结果体
        /// </summary>
        public SysTimeResponseResultVO Result
        {
            // Only a getter is exposed; the value can be null, so callers need to check it before
            // use.
            get { return RESULT; }
        }
        /// <summary>
        /// 重载ToString函数
        /// </summary>
        /// <returns>数据的字符串描述</returns>
        public override String ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("##########" + this.protocolName + "##########" + "\r\n");
            #region
            // 如果非空
            if (RESULT != null)
            {
                // The result's own ToString supplies the body text.
                sb.Append(RESULT.ToString());
            }
            else 
            {
                // A missing result produces this literal marker rather than an exception.
                sb.Append("RESULT为null");
            }                    
            #endregion
            return sb.ToString();
        }

        /// <summary>
        /// 给protocolName赋值
        /// </summary>
        protected override void SetProtocolName()
        {
            this.protocolName = EProtocolName.systime_query.ToString();
        }
    }
}
