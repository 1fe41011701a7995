/*
 * Holds the response to an unregistered bill query: an optional single result and an optional
 * result list, each exposed through a getter. SetProtocolName tags the response
 * unregister_bill_query. ToString prints the header, then the result's text or a marker, then one
 * line per list entry, with separate markers for a missing list holder and a missing inner list.
 */
using System.Text;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BillProtocol.Zenvovel.VO.BillResultVO;
using BillProtocol.Zenvovel.VO.BillResultListVO;

namespace BillProtocol.Zenvovel.VO.BillResponseVO
{
    /// <summary>
    ///  未注册仓单查询响应类UnRegisterBillQueryResponseVO.cs    
    ///  功能描述：未注册仓单查询响应信息
    /// </summary>
    public class UnRegisterBillQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// RESULT――响应单条数据结果体
        /// </summary>
        private UnRegisterBillQueryResultVO RESULT = null;
        /// <summary>
        /// RESULTLIST――响应查询条数结果体
        /// </summary>
        private UnRegisterBillQueryResultListVO RESULTLIST = null;
        /// <summary>
        /// RESULT――响应单条数据结果体
        /// </summary>
        public UnRegisterBillQueryResultVO Result
        {
            get { return RESULT; }
        }
        /// <summary>
        /// RESULTLIST――响应查询条数结果体
        /// </summary>
        public UnRegisterBillQueryResultListVO ResultList
        {
            // May return null, and a non-null holder may still contain a null
            // UnRegisterBillInfoList.
            get { return RESULTLIST; }
        }

        /// <summary>
        /// 给protocolName赋值
        /// </summary>
        protected override void SetProtocolName()
        {
            this.protocolName = EProtocolName.unregister_bill_query.ToString();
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
            // This CRLF splits the single-result text from the list output whichever branch ran.
            sb.Append("\r\n");
            if (RESULTLIST != null)
            {
                if (RESULTLIST.UnRegisterBillInfoList != null)
                {
                    // Each entry's text is followed by CRLF; a zero-length list writes nothing
                    // here.
                    for (int i = 0; i < RESULTLIST.UnRegisterBillInfoList.Count; i++)
                    {
                        sb.Append(RESULTLIST.UnRegisterBillInfoList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    // Printed when the holder exists but its inner list is null.
                    sb.Append("RESULTLIST.UnRegisterBillInfoList为null");
                }
            }
            else
            {
                // Printed when there is no list holder.
                sb.Append("RESULTLIST为null");
            }            
            #endregion
            return sb.ToString();
        }

    }
}
