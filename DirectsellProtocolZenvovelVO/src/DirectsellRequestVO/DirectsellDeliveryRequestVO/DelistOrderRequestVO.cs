/*
 * Holds the inputs of a delist_order request and pairs the request with DelistOrderResponseVO. All
 * six values are stored as strings. DelistType, DidingQuantity and SessionID are typed numbers
 * only at the property level: they are turned into text when set and parsed back through
 * UtilCommon.ConvertType on each get. ToString writes each field as a tag named after its private
 * field, in an order that differs from the declaration order.
 */
using System;
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellDeliveryResponseVO;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellDeliveryRequestVO
{
    /// <summary>
    /// 解除摘牌请求包。
    /// </summary>
    public class DelistOrderRequestVO : RequestVO
    {
        #region public methods

        /// <returns>对应该请求包的响应包实例</returns>
        public override ResponseVO GetResponseVO()
        {
            // Returns a new DelistOrderResponseVO; nothing from this request is copied into it.
            return new DelistOrderResponseVO();
        }
        #endregion

        #region public override methods

        /// <summary>
        /// 是否为安全连接
        /// </summary>
        /// <returns>安全返回true,不安全返回false</returns>
        public override bool IsSafeCommunicateUrl()
        {
            // Always true for this request type, whatever its fields hold.
            return true;
        }
        #endregion

        #region protected methods

        /// <summary>
        /// 设置协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            // Uses the enum member name delist_order, as text, as the protocol name.
            this.protocolName = EProtocolName.delist_order.ToString();
        }
        #endregion

        #region private members

        /// <summary>
        /// 用户名
        /// </summary>
        private String U;
        /// <summary>
        /// 摘牌类型
        /// </summary>
        private String DT;
        /// <summary>
        /// 摘牌单
        /// </summary>
        private String OND;
        /// <summary>
        /// 申请数量
        /// </summary>
        private String AQTY;
        /// <summary>
        /// 时限类型
        /// </summary>
        private String TI;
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
        /// 摘牌类型
        /// </summary>
        public Int16 DelistType
        {
            get
            {
                // DT is parsed to a 16-bit value on every read; setting 2 stores "2", and the
                // getter parses that text again through StrToShort.
                return UtilCommon.ConvertType.StrToShort(this.DT);
            }
            set
            {
                this.DT = value.ToString();
            }
        }
        /// <summary>
        /// 摘牌单
        /// </summary>
        public String DidingNO
        {
            get
            {
                return this.OND;
            }
            set
            {
                this.OND = value;
            }
        }
        /// <summary>
        /// 申请数量
        /// </summary>
        public Int64 DidingQuantity
        {
            get
            {
                // The quantity is kept as decimal text, so setting 500 leaves "500" in AQTY, and
                // ToString writes that text as it is.
                return UtilCommon.ConvertType.StrToLong(this.AQTY);
            }
            set
            {
                this.AQTY = value.ToString();
            }
        }
        /// <summary>
        /// 时限类型
        /// </summary>
        public String TimeConsuming
        {
            get
            {
                return this.TI;
            }
            set
            {
                this.TI = value;
            }
        }
        /// <summary>
        /// 会话ID
        /// </summary>
        public Int64 SessionID
        {
            get
            {
                // SI holds the session id as text; setting 7 stores "7", and each read runs it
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
            strTemp.Append("##########" + this.protocolName + "##########\r\n");
            // OND is written before DT, so the tags come out as U, OND, DT, AQTY, TI, SI rather
            // than in declaration order. Any string field never set concatenates as empty text,
            // for example <TI></TI>.
            strTemp.Append("<U>" + U + "</U>");
            strTemp.Append("<OND>" + OND + "</OND>");
            strTemp.Append("<DT>" + DT + "</DT>");
            strTemp.Append("<AQTY>" + AQTY + "</AQTY>");
            strTemp.Append("<TI>" + TI + "</TI>");
            strTemp.Append("<SI>" + SI + "</SI>");
            return strTemp.ToString();
        }
        #endregion
    }
}
