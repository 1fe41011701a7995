/*
 * Carries a request that names one outbound application by OAI, together with the user and
 * session, storing each value as text. GetResponseVO pairs it with a new
 * ConfirmDispatchFeeResponseVO. SetProtocolName tags it as confirm_dispatchfee, and ToString
 * prints that name followed by the three fields as tagged text.
 */
using System;
using System.Text;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BillProtocol.Zenvovel.VO.BillResponseVO;

namespace BillProtocol.Zenvovel.VO.BillRequestVO
{
    /// <summary>运费确认请求类VOUCHERConfirmDispatchFeeRequestVO.cs
    /// 
    /// 功能描述：运费确认请求信息结构
    /// </summary>
    public class ConfirmDispatchFeeRequestVO : RequestVO
    {
        /// <summary>
        /// U――用户ID
        /// </summary>
        private String U;
        /// <summary>
        /// OAI――出库申请单申请单ID
        /// </summary>
        private String OAI;
        /// <summary>
        /// SI――会话编号
        /// </summary>
        private String SI;

        /// <summary>
        /// 获取与请求VO对应的响应VO
        /// </summary>
        /// <returns></returns>
        public override ResponseVO GetResponseVO()
        {
            // A new response object is created on every call, typed to match this request.
            BillProtocol.Zenvovel.VO.BillResponseVO.ConfirmDispatchFeeResponseVO responseVO = new ConfirmDispatchFeeResponseVO();
            return responseVO;
        }
        /// <summary>
        /// 判断请求是否发送给指定的URL
        /// </summary>
        /// <returns></returns>
        public override bool IsSafeCommunicateUrl()
        {
            // Returns true unconditionally; no field is consulted.
            return true;
        }

        /// <summary>给protocolName赋值
        /// </summary>
        protected override void SetProtocolName()
        {
            this.protocolName = EProtocolName.confirm_dispatchfee.ToString();
        }

        /// <summary>U――用户ID
        /// </summary>
        public string UserID
        {
            set { this.U = value; }
            get { return U; }
        }
        /// <summary>OAI――出库申请单申请单ID
        /// </summary>
        public long OutBillID
        {
            // OutBillID keeps the long as decimal text, so 1001 is stored as "1001". The getter
            // converts it back through ConvertType.StrToLong.
            set { this.OAI = value.ToString(); }
            get { return ConvertType.StrToLong(OAI); }
        }
        /// <summary>SI――会话编号
        /// </summary>
        public long SessionID
        {
            set { this.SI = value.ToString(); }
            get { return ConvertType.StrToLong(SI); }
        }

        /// <summary>重载ToString函数
        /// </summary>
        /// <returns>数据的字符串描述</returns>
        public override String ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("##########" + this.protocolName + "##########" + "\r\n");
            sb.Append("<U>" + U + "</U>");
            // Fields appear in the order U, SI, OAI. A field that was never set concatenates as
            // empty, giving for example <OAI></OAI>.
            sb.Append("<SI>" + SI + "</SI>");
            sb.Append("<OAI>" + OAI + "</OAI>");
            return sb.ToString();
        }

    }
}
