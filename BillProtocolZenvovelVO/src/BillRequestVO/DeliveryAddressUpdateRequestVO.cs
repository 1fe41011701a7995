/*
 * Carries an add, modify or delete of a delivery address. OPR selects the operation, ADI the
 * address, and RVN, RID, RVP, RVAD and RVPC the receiver details. These string properties pass
 * values through unchanged; only SessionID converts between long and text. GetResponseVO returns a
 * new DeliveryAddressUpdateResponseVO, SetProtocolName tags delivery_address_update, and ToString
 * lists every field after the header.
 */
using System;
using System.Text;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BillProtocol.Zenvovel.VO.BillResponseVO;


namespace BillProtocol.Zenvovel.VO.BillRequestVO
{
    /// <summary>地址树更新请求类DeliveryAddressUpdateRequestVO.cs
    /// 
    /// 功能描述：地址树更新请求信息结构    
    /// </summary>
    public class DeliveryAddressUpdateRequestVO : RequestVO
    {
        /// <summary>U――用户ID
        /// </summary>
        private String U;
        /// <summary>SI――会话编号
        /// </summary>
        private String SI;
        /// <summary>OPR――1：添加或修改收货地址;2：删除收货地址
        /// </summary>
        private String OPR;
        /// <summary>ADI――地址ID
        /// </summary>
        private String ADI;
        /// <summary>RVN――收货人名称
        /// </summary>
        private String RVN;
        /// <summary>RID――证件号码
        /// </summary>
        private String RID;
        /// <summary>RVP――收货电话
        /// </summary>
        private String RVP;
        /// <summary>RVAD――收货地址
        /// </summary>
        private String RVAD;
        /// <summary>RVPC――收货邮编
        /// </summary>
        private String RVPC;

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
            // For example, a session of 123 is stored as "123" and read back through
            // ConvertType.StrToLong.
            set { this.SI = value.ToString(); }
            get { return ConvertType.StrToLong(SI); }
        }
        /// <summary>OPR――1：添加或修改收货地址;2：删除收货地址
        /// </summary>
        public string OperateType
        {
            // The operation code is not validated here; whatever string is set is what gets sent.
            set { this.OPR = value; }
            get { return OPR; }
        }
        /// <summary>ADI――地址ID
        /// </summary>
        public string AddressID
        {
            // The address ID stays a string, so an empty or null value is kept as is.
            set { this.ADI = value; }
            get { return ADI; }
        }
        /// <summary>RVN――收货人名称
        /// </summary>
        public string ReceiveName
        {
            // The receiver name, ID number, phone, address and postal code are stored verbatim,
            // with no trimming, length or format checks.
            set { this.RVN = value; }
            get { return RVN; }
        }
        /// <summary>RID――证件号码
        /// </summary>
        public string ReceiverID
        {
            set { this.RID = value; }
            get { return RID; }
        }
        /// <summary>RVP――收货电话
        /// </summary>
        public string ReceivePhone
        {
            set { this.RVP = value; }
            get { return RVP; }
        }
        /// <summary>RVAD――收货地址
        /// </summary>
        public string ReceiveAddress
        {
            set { this.RVAD = value; }
            get { return RVAD; }
        }
        /// <summary>RVPC――收货邮编
        /// </summary>
        public string ReceivePost
        {
            set { this.RVPC = value; }
            get { return RVPC; }
        }
        /// <summary>
        /// 获取与请求VO对应的响应VO
        /// </summary>
        /// <returns></returns>
        public override ResponseVO GetResponseVO()
        {
            // Each call yields a new, empty response of the paired type.
            BillProtocol.Zenvovel.VO.BillResponseVO.DeliveryAddressUpdateResponseVO responseVO = new DeliveryAddressUpdateResponseVO();
            return responseVO;
        }
        /// <summary>
        /// 判断请求是否发送给指定的URL
        /// </summary>
        /// <returns></returns>
        public override bool IsSafeCommunicateUrl()
        {
            // Returns true regardless of the field values.
            return true;
        }

        /// <summary>给protocolName赋值
        /// </summary>
        protected override void SetProtocolName()
        {
            // The enum name delivery_address_update becomes the header text in ToString.
            this.protocolName = EProtocolName.delivery_address_update.ToString();
        }
        /// <summary>重载ToString函数
        /// </summary>
        /// <returns>数据的字符串描述</returns>
        public override String ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("##########" + this.protocolName + "##########" + "\r\n");
            // All nine fields are written in declaration order. A field left unset still appears
            // as an empty element, so a delete request with OPR 2 carries empty receiver tags
            // unless those fields were filled.
            sb.Append("<U>" + U + "</U>");
            sb.Append("<SI>" + SI + "</SI>");
            sb.Append("<OPR>" + OPR + "</OPR>");
            sb.Append("<ADI>" + ADI + "</ADI>");
            sb.Append("<RVN>" + RVN + "</RVN>");
            sb.Append("<RID>" + RID + "</RID>");
            sb.Append("<RVP>" + RVP + "</RVP>");
            sb.Append("<RVAD>" + RVAD + "</RVAD>");
            sb.Append("<RVPC>" + RVPC + "</RVPC>");
            return sb.ToString();
        }
    }
}
