/*
 * Describes a request to set or clear the default delivery address. OPR picks the operation and
 * ADI names the address, alongside the user and session. OPR and ADI are passed through as raw
 * strings with no conversion, so they hold exactly what the caller supplied. GetResponseVO returns
 * a new DeliveryAddressDefResponseVO, and ToString lists the fields after the delivery_address_def
 * header.
 */
using System;
using System.Text;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BillProtocol.Zenvovel.VO.BillResponseVO;


namespace BillProtocol.Zenvovel.VO.BillRequestVO
{
    /// <summary>地址树设置请求类DeliveryAddressDefRequestVO.cs
    /// 
    /// 功能描述：地址树设置请求信息结构    
    /// </summary>
    public class DeliveryAddressDefRequestVO : RequestVO
    {
        /// <summary>U――用户ID
        /// </summary>
        private String U;
        /// <summary>SI――会话编号
        /// </summary>
        private String SI;
        /// <summary>OPR――1:设置默认地址;2:取消默认地址
        /// </summary>
        private String OPR;
        /// <summary>ADI――地址ID
        /// </summary>
        private String ADI;

        /// <summary>U――用户ID
        /// </summary>
        public string UserID
        {
            set { this.U = value; }
            get { return U; }
        }
        /// <summary>SI――会话编号
        /// </summary>
        public long SessionID
        {
            // SessionID is the only converted property here: for example, 42 is stored as "42" and
            // parsed back with ConvertType.StrToLong.
            set { this.SI = value.ToString(); }
            get { return ConvertType.StrToLong(SI); }
        }
        /// <summary>OPR――1:设置默认地址;2:取消默认地址
        /// </summary>
        public string OperateType
        {
            // No check happens here: any string, including null or a value other than 1 or 2, is
            // stored and sent as given.
            set { this.OPR = value; }
            get { return OPR; }
        }
        /// <summary>ADI――地址ID
        /// </summary>
        public string AddressID
        {
            // The address ID is kept as a plain string, unlike the long-typed IDs in the other
            // request classes.
            set { this.ADI = value; }
            get { return ADI; }
        }
        /// <summary>
        /// 获取与请求VO对应的响应VO
        /// </summary>
        /// <returns></returns>
        public override ResponseVO GetResponseVO()
        {
            BillProtocol.Zenvovel.VO.BillResponseVO.DeliveryAddressDefResponseVO responseVO = new DeliveryAddressDefResponseVO();
            return responseVO;
        }
        /// <summary>
        /// 判断请求是否发送给指定的URL
        /// </summary>
        /// <returns></returns>
        public override bool IsSafeCommunicateUrl()
        {
            // Returns true whatever the fields hold.
            return true;
        }

        /// <summary>给protocolName赋值
        /// </summary>
        protected override void SetProtocolName()
        {
            this.protocolName = EProtocolName.delivery_address_def.ToString();
        }
        /// <summary>重载ToString函数
        /// </summary>
        /// <returns>数据的字符串描述</returns>
        public override String ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("##########" + this.protocolName + "##########" + "\r\n");
            sb.Append("<U>" + U + "</U>");
            sb.Append("<SI>" + SI + "</SI>");
            // OPR and ADI follow U and SI, and a null value renders as an empty element.
            sb.Append("<OPR>" + OPR + "</OPR>");
            sb.Append("<ADI>" + ADI + "</ADI>");
            return sb.ToString();
        }
    }
}
