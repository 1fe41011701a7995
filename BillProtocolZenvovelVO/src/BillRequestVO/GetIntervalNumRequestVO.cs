/*
 * Carries a request about one bill, identified by BII, for a user and session, with all values
 * held as text. GetResponseVO pairs it with a new GetIntervalNumResponsetVO. SetProtocolName tags
 * it get_interval_num, and ToString prints U, SI and BII after the header.
 */
using System;
using System.Text;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BillProtocol.Zenvovel.VO.BillResponseVO;

namespace BillProtocol.Zenvovel.VO.BillRequestVO
{
    /// <summary>区间查询请求类GetIntervalNumRequestVO.cs
    /// 
    /// 功能描述：区间查询请求信息结构
    /// </summary>
    public class GetIntervalNumRequestVO : RequestVO
    {
        /// <summary>U――用户ID
        /// </summary>
        private String U;
        /// <summary>BII――仓单ID
        /// </summary>
        private String BII;
        /// <summary>SI――会话编号
        /// </summary>
        private String SI;

        /// <summary>
        /// 获取与请求VO对应的响应VO
        /// </summary>
        /// <returns></returns>
        public override ResponseVO GetResponseVO()
        {
            // Each call returns a new response object of the paired type.
            BillProtocol.Zenvovel.VO.BillResponseVO.GetIntervalNumResponsetVO responseVO = new GetIntervalNumResponsetVO();
            return responseVO;
        }
        /// <summary>
        /// 判断请求是否发送给指定的URL
        /// </summary>
        /// <returns></returns>
        public override bool IsSafeCommunicateUrl()
        {
            // Returns true for every instance.
            return true;
        }

        /// <summary>给protocolName赋值
        /// </summary>
        protected override void SetProtocolName()
        {
            this.protocolName = EProtocolName.get_interval_num.ToString();
        }

        /// <summary>U――用户ID
        /// </summary>
        public string UserID
        {
            set { this.U = value; }
            get { return U; }
        }
        /// <summary>BII――仓单ID
        /// </summary>
        public long BilID
        {
            // The bill ID is stored as decimal text, so 7 becomes "7", and it is parsed back
            // through ConvertType.StrToLong.
            set { this.BII = value.ToString(); }
            get { return ConvertType.StrToLong(BII); }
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
            // BII is written after U and SI; an unset bill ID produces an empty element.
            sb.Append("<SI>" + SI + "</SI>");
            sb.Append("<BII>" + BII + "</BII>");
            return sb.ToString();
        }

    }
}
