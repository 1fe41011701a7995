/*
 * Builds the request for the recommended-firm agent query. It keeps the user ID and a session
 * value that is exposed as a long but stored as text. GetResponseVO pairs it with
 * RecommendFirmQueryResponseVO, and both sides take protocolName from
 * EProtocolName.recommendfirm_query.
 */
using System;
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;
using UtilCommon;

namespace SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO
{
/// <summary>
    /// 推荐客户代理客户请求VO
    /// </summary>
    public class RecommendFirmQueryRequestVO  : RequestVO
    {
        /// <summary>
        /// Unlike the other request classes, these fields have no initializer, so each stays null
        /// until its property is set.
        /// </summary>
        private String U;
        private String SI;

        /// <summary>
        /// 获得相应的返回VO
        /// </summary>
        /// <returns>返回VO</returns>
        public override  ResponseVO GetResponseVO()
        {
            return new  RecommendFirmQueryResponseVO();
        }

        /// <summary>
        /// 判断URL是否为合法的URL
        /// </summary>
        /// <returns>返回结果</returns>
        public override bool IsSafeCommunicateUrl()
        {
            
                return true;
            
        }

        /// <summary>
        /// 根据具体请求VO名称获得其对应的协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            protocolName = EProtocolName.recommendfirm_query.ToString();
        }

        /// <summary>
        /// 用户ID属性
        /// </summary>
        public string UserID
        {
            set { U = value; }
            get { return U; }
        }

        /// <summary>
        /// SessionID属性
        /// </summary>
        public long SessionID
        {
            // The setter stores the decimal text of the number, so 42 becomes "42"; the getter
            // converts that text back through the StrToLong extension each time it is read.
            set { SI = value.ToString(); }
            get { return SI.StrToLong(); }
        }

        /// <summary>
        /// 重写ToString()方法
        /// </summary>
        /// <returns>返回数据</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("##########" + this.protocolName + "##########\r\n");
            sb.Append("<SI>" + this.SI + "</SI>");
            return sb.ToString();
        }
    }
}
