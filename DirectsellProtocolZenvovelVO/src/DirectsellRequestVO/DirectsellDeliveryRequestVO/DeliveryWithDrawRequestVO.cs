/*
 * Holds the inputs of a dlvr_wd request and pairs the request with DeliveryWithDrawResponseVO.
 * Callers set UserID, OrderNO and SessionID. All three are stored as strings in fields named like
 * the tags ToString writes. Only the session id is converted, to text on set and to Int64 on get.
 */
using System;
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellDeliveryResponseVO;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellDeliveryRequestVO
{
    /// <summary>
    /// 交收撤单请求包。
    /// </summary>
    public class DeliveryWithDrawRequestVO : RequestVO
    {
        #region public methods

        /// <returns>对应该请求包的响应包实例</returns>
        public override ResponseVO GetResponseVO()
        {
            // Creates a fresh DeliveryWithDrawResponseVO per call; the order number and other
            // fields are not copied into it.
            return new DeliveryWithDrawResponseVO();
        }
        #endregion

        #region public override methods

        /// <summary>
        /// 是否为安全连接
        /// </summary>
        /// <returns>安全返回true,不安全返回false</returns>
        public override bool IsSafeCommunicateUrl()
        {
            // Fixed to true for this request type, regardless of field values.
            return true;
        }
        #endregion

        #region protected methods

        /// <summary>
        /// 设置协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            // The protocol name is the text of the enum member dlvr_wd.
            this.protocolName = EProtocolName.dlvr_wd.ToString();
        }
        #endregion

        #region private members

        /// <summary>
        /// 用户名
        /// </summary>
        private String U;
        /// <summary>
        /// 委托单号
        /// </summary>
        private String ON;
        /// <summary>
        /// 会话ID
        /// </summary>
        private String SI;

        #endregion

        #region public Properties

        /// <summary>
        /// 用户名
        /// </summary>
        public String UserID
        {
            get
            {
                return this.U;
            }
            set
            {
                this.U = value;
            }
        }
        /// <summary>
        /// 委托单号
        /// </summary>
        public String OrderNO
        {
            get
            {
                // The order number is held as text and returned unchanged, with no parsing or
                // checks.
                return this.ON;
            }
            set
            {
                this.ON = value;
            }
        }
        /// <summary>
        /// 会话ID
        /// </summary>
        public Int64 SessionID
        {
            get
            {
                // SI is stored as decimal text; setting 9 stores "9", and every read parses it
                // through StrToLong.
                return UtilCommon.ConvertType.StrToLong(this.SI);
            }
            set
            {
                this.SI = value.ToString();
            }
        }

        #endregion

        #region public methods

        /// <summary>
        /// 对象转换成字符串
        /// </summary>
        /// <returns>转换后的字符串</returns>
        public override string ToString()
        {
            StringBuilder strTemp = new StringBuilder();
            // The header is protocolName between two runs of ten '#' followed by CRLF. Then U, ON
            // and SI follow in that order as tag pairs on one line, and an unset order number
            // gives <ON></ON>.
            strTemp.Append("##########" + this.protocolName + "##########\r\n");
            strTemp.Append("<U>" + U + "</U>");
            strTemp.Append("<ON>" + ON + "</ON>");
            strTemp.Append("<SI>" + SI + "</SI>");
            return strTemp.ToString();
        }
        #endregion
    }

}
