/*
 * Carries one add, update or delete request for a personal delivery address under the
 * personal_delivery_address_op protocol. The user, operation type, address ID, recipient, phone,
 * province, city and county IDs, region name, detail address, default flag and session ID are each
 * kept as a string. GetResponseVO pairs the request with PersonalDeliveryAddressOpResponseVO.
 * ToString writes all twelve fields as tags in a fixed order after a protocol-name header.
 */
using System;
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;
using UtilCommon;

namespace SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO
{
    /// <summary>
    /// 个人收货地址新增、修改、删除请求VO
    /// </summary>
    public class PersonalDeliveryAddressOpRequestVO : RequestVO
    {
        /// <summary>
        /// Every field starts as an empty string. A field the caller never sets still appears in
        /// ToString as an empty tag rather than being left out.
        /// </summary>
        private string U = String.Empty;
        private string OT = String.Empty;
        private string RID = String.Empty;
        private string DP = String.Empty;
        private string TEL = String.Empty;
        private string PID = String.Empty;
        private string CID = String.Empty;
        private string COID = String.Empty;
        private string CN = String.Empty;
        private string DA = String.Empty;
        private string IDF = String.Empty;
        private string SI = String.Empty;

        /// <summary>
        /// 用户ID
        /// </summary>
        public string UserID
        {
            set { U = value; }
            get { return U; }
        }

        /// <summary>
        /// 操作类型（C 新增，U 修改，D 删除）
        /// </summary>
        public string OperateType
        {
            // The setter accepts any string. Nothing here limits it to the values the summary
            // names or checks that the other fields suit the chosen operation.
            set { OT = value; }
            get { return OT; }
        }

        /// <summary>
        /// 收货地址ID
        /// </summary>
        public string AddressID
        {
            // For a new address this can stay empty. The request then carries <RID></RID>.
            set { RID = value; }
            get { return RID; }
        }

        /// <summary>
        /// 收货人
        /// </summary>
        public string DeliveryPerson
        {
            set { DP = value; }
            get { return DP; }
        }

        /// <summary>
        /// 手机号
        /// </summary>
        public string Telephone
        {
            set { TEL = value; }
            get { return TEL; }
        }

        /// <summary>
        /// 省份ID
        /// </summary>
        public string ProvinceID
        {
            set { PID = value; }
            get { return PID; }
        }

        /// <summary>
        /// 城市ID
        /// </summary>
        public string CityID
        {
            set { CID = value; }
            get { return CID; }
        }

        /// <summary>
        /// 县区ID
        /// </summary>
        public string CountryID
        {
            set { COID = value; }
            get { return COID; }
        }

        /// <summary>
        /// 省市区县名称
        /// </summary>
        public string CityName
        {
            // A free-text name stored next to the separate province, city and county IDs. The
            // class never checks that the name matches them.
            set { CN = value; }
            get { return CN; }
        }

        /// <summary>
        /// 详细地址
        /// </summary>
        public string DetailAddress
        {
            set { DA = value; }
            get { return DA; }
        }

        /// <summary>
        /// 是否默认地址（1 是，0 否）
        /// </summary>
        public string IsDefault
        {
            // Stored as text with no check, so any string, not only 1 or 0, is passed through.
            set { IDF = value; }
            get { return IDF; }
        }

        /// <summary>
        /// SessionID
        /// </summary>
        public string SessionID
        {
            set { SI = value; }
            get { return SI; }
        }

        /// <summary>
        /// 获得相应的返回VO
        /// </summary>
        /// <returns>返回VO</returns>
        public override ResponseVO GetResponseVO()
        {
            return new PersonalDeliveryAddressOpResponseVO();
        }

        /// <summary>
        /// 判断URL是否为合法的URL
        /// </summary>
        /// <returns>返回结果</returns>
        public override bool IsSafeCommunicateUrl()
        {
            // Returns true on every call; no URL is examined.
            return true;
        }

        /// <summary>
        /// 根据具体请求VO名称获得其对应的协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            protocolName = EProtocolName.personal_delivery_address_op.ToString();
        }

        /// <summary>
        /// 重写ToString()方法
        /// </summary>
        /// <returns>返回数据</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            // Tag order is fixed by these lines, not by the order the properties were set. For
            // example, a request with only U "u1" and OT "D" set renders
            // <U>u1</U><OT>D</OT><RID></RID>, then nine more empty tags ending in <SI></SI>.
            sb.Append("##########" + this.protocolName + "##########\r\n");
            sb.Append("<U>" + this.U + "</U>");
            sb.Append("<OT>" + this.OT + "</OT>");
            sb.Append("<RID>" + this.RID + "</RID>");
            sb.Append("<DP>" + this.DP + "</DP>");
            sb.Append("<TEL>" + this.TEL + "</TEL>");
            sb.Append("<PID>" + this.PID + "</PID>");
            sb.Append("<CID>" + this.CID + "</CID>");
            sb.Append("<COID>" + this.COID + "</COID>");
            sb.Append("<CN>" + this.CN + "</CN>");
            sb.Append("<DA>" + this.DA + "</DA>");
            sb.Append("<IDF>" + this.IDF + "</IDF>");
            sb.Append("<SI>" + this.SI + "</SI>");
            return sb.ToString();
        }
    }
}
