/*
 * Builds a request that lists a user's delivery addresses, with QF choosing between all addresses
 * and only the default one. QF is exposed as an int: its setter stores the text and its getter
 * parses it back. GetResponseVO supplies a new DeliveryAddressQueryResponseVO, SetProtocolName
 * tags delivery_address_query, and ToString prints U, SI and QF after the header.
 */
using System;
using System.Text;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BillProtocol.Zenvovel.VO.BillResponseVO;


namespace BillProtocol.Zenvovel.VO.BillRequestVO
{
    /// <summary>地址树查询请求类DeliveryAddressQueryRequestVO.cs
    /// 
    /// 功能描述：地址树查询请求信息结构    
    /// </summary>
    public class DeliveryAddressQueryRequestVO : RequestVO
    {
        /// <summary>U――用户ID
        /// </summary>
        private String U;
        /// <summary>SI――会话编号
        /// </summary>
        private String SI;
        /// <summary>QF――是否只查询默认地址,0：查询所有地址；1：只查询默认地址
        /// </summary>
        private String QF;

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
            set { this.SI = value.ToString(); }
            get { return ConvertType.StrToLong(SI); }
        }
        /// <summary>QF――是否只查询默认地址,0：查询所有地址；1：只查询默认地址
        /// </summary>
        public int QueryDefault
        {
            // Any int is accepted. For example, setting 1 stores "1" and later emits <QF>1</QF>.
            // The property does not limit the value to 0 or 1, and reading goes through
            // ConvertType.StrToInt.
            set { this.QF = value.ToString(); }
            get { return ConvertType.StrToInt(QF); }
        }
        /// <summary>
        /// 获取与请求VO对应的响应VO
        /// </summary>
        /// <returns></returns>
        public override ResponseVO GetResponseVO()
        {
            // Returns a fresh response object of the matching type on each call.
            BillProtocol.Zenvovel.VO.BillResponseVO.DeliveryAddressQueryResponseVO responseVO = new DeliveryAddressQueryResponseVO();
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
            this.protocolName = EProtocolName.delivery_address_query.ToString();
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
            // QF is written last; if QueryDefault was never set, the element is empty.
            sb.Append("<QF>" + QF + "</QF>");
            return sb.ToString();
        }
    }
}
