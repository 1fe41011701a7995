/*
 * Describes a request for one bill, identified by BII, that also carries a start number (SN) and
 * an end number (EN), plus the user and session. Each number is stored as text and converted in
 * its property. GetResponseVO pairs it with a new GetLabelledResponseVO, SetProtocolName tags it
 * get_labelled, and ToString prints the five fields after the header.
 */
using System;
using System.Text;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BillProtocol.Zenvovel.VO.BillResponseVO;

namespace BillProtocol.Zenvovel.VO.BillRequestVO
{
    /// <summary>指定对应编号获取请求类GetLabelledRequestVO.cs
    /// 
    /// 功能描述：指定对应编号获取请求信息结构
    /// </summary>
    public class GetLabelledRequestVO : RequestVO
    {
        /// <summary>U――用户ID
        /// </summary>
        private String U;
        /// <summary>BII――仓单ID
        /// </summary>
        private String BII;
        /// <summary>SN――开端编号
        /// </summary>
        private String SN;
        /// <summary>EN――收关编号
        /// </summary>
        private String EN;
        /// <summary>SI――会话编号
        /// </summary>
        private String SI;

        /// <summary>
        /// 获取与请求VO对应的响应VO
        /// </summary>
        /// <returns></returns>
        public override ResponseVO GetResponseVO()
        {
            // A fresh response of the matching type is created per call.
            BillProtocol.Zenvovel.VO.BillResponseVO.GetLabelledResponseVO responseVO = new GetLabelledResponseVO();
            return responseVO;
        }
        /// <summary>
        /// 判断请求是否发送给指定的URL
        /// </summary>
        /// <returns></returns>
        public override bool IsSafeCommunicateUrl()
        {
            // Returns true unconditionally.
            return true;
        }

        /// <summary>给protocolName赋值
        /// </summary>
        protected override void SetProtocolName()
        {
            this.protocolName = EProtocolName.get_labelled.ToString();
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
            set { this.BII = value.ToString(); }
            get { return ConvertType.StrToLong(BII); }
        }
        /// <summary>SN――开端编号
        /// </summary>
        public long StartID
        {
            // StartID and EndID are independent: nothing here checks their ordering. For example,
            // 5 and 9 are stored as "5" and "9" and emitted as <SN>5</SN><EN>9</EN>.
            set { this.SN = value.ToString(); }
            get { return ConvertType.StrToLong(SN); }
        }
        /// <summary>EN――收关编号
        /// </summary>
        public long EndID
        {
            set { this.EN = value.ToString(); }
            get { return ConvertType.StrToLong(EN); }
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
            // In this class SI is written last, so the order is U, BII, SN, EN, SI, unlike the
            // other requests where SI comes second.
            sb.Append("<U>" + U + "</U>");
            sb.Append("<BII>" + BII + "</BII>");
            sb.Append("<SN>" + SN + "</SN>");
            sb.Append("<EN>" + EN + "</EN>");
            sb.Append("<SI>" + SI + "</SI>");
            return sb.ToString();
        }

    }
}
