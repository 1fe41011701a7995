/*
 * Holds the response to a trusteeship bill query: an optional single result and an optional result
 * list, both read-only through getters. SetProtocolName tags the response trusteeship_bill_query.
 * ToString prints the header, then the single result or a marker, then each list entry on its own
 * line, with markers when the list holder or its inner list is null.
 */
using System.Text;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BillProtocol.Zenvovel.VO.BillResultVO;
using BillProtocol.Zenvovel.VO.BillResultListVO;

namespace BillProtocol.Zenvovel.VO.BillResponseVO
{
    /// <summary>
    ///  托管仓单查询响应类TrusteeshipBillQueryResponseVO.cs    
    ///  功能描述：托管仓单查询响应信息集合
    /// </summary>
    public class TrusteeshipBillQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// RESULT――响应单条数据结果体
        /// </summary>
        private TrusteeshipBillQueryResultVO RESULT = null;
        /// <summary>
        /// RESULTLIST――托管仓单查询响应结果集
        /// </summary>
        private TrusteeshipBillQueryResultListVO RESULTLIST = null;
        /// <summary>
        /// RESULT――响应单条数据结果体
        /// </summary>
        public TrusteeshipBillQueryResultVO Result
        {
            get { return RESULT; }
        }
        /// <summary>
        /// RESULTLIST――托管仓单查询响应结果集
        /// </summary>
        public TrusteeshipBillQueryResultListVO ResultList
        {
            // The getter may return null, and even a non-null holder can have a null
            // TrusteeshipBillInfoList.
            get { return RESULTLIST; }
        }

        /// <summary>
        /// 给protocolName赋值
        /// </summary>
        protected override void SetProtocolName()
        {
            this.protocolName = EProtocolName.trusteeship_bill_query.ToString();
        }
        /// <summary>
        /// 重载ToString函数
        /// </summary>
        /// <returns>数据的字符串描述</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("##########" + this.protocolName + "##########" + "\r\n");
            #region
            // 如果非空
            if (RESULT != null)
            {
                sb.Append(RESULT.ToString());
            }
            else
            {
                sb.Append("RESULT为null");
            }
            // This CRLF separates the single-result section from the list section in both
            // branches.
            sb.Append("\r\n");
            if (RESULTLIST != null)
            {
                if (RESULTLIST.TrusteeshipBillInfoList != null)
                {
                    // Each entry is written on its own line; an empty list adds nothing after the
                    // separator.
                    for (int i = 0; i < RESULTLIST.TrusteeshipBillInfoList.Count; i++)
                    {
                        sb.Append(RESULTLIST.TrusteeshipBillInfoList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    // Reached when the list holder exists but its inner list is null.
                    sb.Append("RESULTLIST.FrozenBillInfoList为null");
                }
            }
            else
            {
                // Reached when no list holder is present at all.
                sb.Append("RESULTLIST为null");
            }                   
            #endregion
            return sb.ToString();
        }

    }
}
