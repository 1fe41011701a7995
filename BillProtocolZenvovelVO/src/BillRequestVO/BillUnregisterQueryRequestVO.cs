/*
 * Describes a warehouse-stock query request that carries only the login account and the session
 * ID. SessionID is held as text in SI and converted at the property boundary. GetResponseVO pairs
 * the request with BillUnregisterQueryResponseVO. SetProtocolName writes the bill_unregister_query
 * name into the inherited protocolName, which ToString prints as a header before the U and SI
 * tags.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BillProtocol.Zenvovel.VO.BillResponseVO;

namespace BillProtocol.Zenvovel.VO.BillRequestVO
{
    /// <summary>
    /// 功能名称：仓库库存查询
    /// 发送方：客户端
    /// 接收方：交易中心
    /// </summary>
    public class BillUnregisterQueryRequestVO : RequestVO
    {
        #region 私有字段
        /// <summary>
        /// 登录账户
        /// 必输
        /// </summary>
        private string U = null;

        /// <summary>
        /// 连接交易服务器后得到的会话ID
        /// 必输
        /// </summary>
        private string SI = null;
        #endregion

        /// <summary>
        /// 登录账户
        /// 必输
        /// </summary>
        public string UserID
        {
            get { return U; }
            set { U = value; }
        }

        /// <summary>
        /// 连接交易服务器后得到的会话ID
        /// 必输
        /// </summary>
        public long SessionID
        {
            // The number is kept as text: setting 12345 stores "12345" in SI, and reading parses
            // it back through ConvertType.StrToLong.
            get { return UtilCommon.ConvertType.StrToLong(SI); }
            set { SI = value.ToString(); }
        }


        #region 重写父类（RequestVO）方法
        /// <summary>
        /// 获得应答格式VO对象
        /// </summary>
        /// <returns></returns>
        public override ResponseVO GetResponseVO()
        {
            return new BillUnregisterQueryResponseVO();
        }

        /// <summary>
        /// 是否安全通讯请求地址
        /// 交易帐号相关请求应设置为安全地址，行情请求应设置为非安全地址
        /// </summary>
        /// <returns></returns>
        public override bool IsSafeCommunicateUrl()
        {
            // Always true, so this query is marked as a secure-address request, as the other
            // request classes in this document are.
            return true;
        }

        protected override void SetProtocolName()
        {
            this.protocolName = EProtocolName.bill_unregister_query.ToString();
        }
        #endregion

        #region 重写ToString方法
        /// <summary>
        /// 格式化输入
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            System.Text.StringBuilder sbr = new System.Text.StringBuilder();
            sbr.Append("##########" + this.protocolName + "##########\r\n");

            // Only the two fields follow the header; a field never set is concatenated as an empty
            // string, giving an empty element such as <U></U>.
            sbr.Append("<U>" + U + "</U>");
            sbr.Append("<SI>" + SI + "</SI>");
            return sbr.ToString();
        }
        #endregion
    }
}
