/*
 * Holds the three values of a temporary ration query request and renders them as tag-delimited
 * text. The properties only store and return their backing strings. ToString writes them after a
 * header line built from protocolName. GetResponseVO pairs this request with
 * SaleTemporaryorRationQueryResponseVO, whose SetProtocolName stores the same
 * issue_temp_oraryor_ration_query name.
 */
using System;
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;
using UtilCommon;

namespace SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO
{
    /// <summary>
    /// 临时配额查询请求VO
    /// </summary>
    public class SaleTemporaryorRationQueryRequestVO : RequestVO
    {
        /// <summary>
        /// Backing fields start as empty strings, so ToString writes empty tags such as
        /// &lt;U&gt;&lt;/U&gt; for any property never set, rather than failing.
        /// </summary>
        private string U = String.Empty;
        private string COI = string.Empty;
        private string SI = string.Empty;

        /// <summary>
        /// 用户ID
        /// </summary>
        public string UserID
        {
            set { U = value; }
            get { return U; }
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
        /// 商品ID
        /// </summary>
        public string CommodityID
        {
            set { COI = value; }
            get { return COI; }
        }

        /// <summary>
        /// 获得相应的返回VO
        /// </summary>
        /// <returns>返回VO</returns>
        public override  ResponseVO GetResponseVO()
        {
            // Returns a new, empty response object on each call; nothing from this request is
            // copied into it.
            return new SaleTemporaryorRationQueryResponseVO();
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
            // The stored text is the enum member's name as produced by Enum.ToString, so renaming
            // that member changes the header text.
            protocolName = EProtocolName.issue_temp_oraryor_ration_query.ToString();
        }

        /// <summary>
        /// 重写ToString()方法
        /// </summary>
        /// <returns>返回数据</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            // The header uses whatever SetProtocolName stored in protocolName, and the field tags
            // follow with no separators: U="a", COI="b", SI="c" yields
            // <U>a</U><COI>b</COI><SI>c</SI>.
            sb.Append("##########" + this.protocolName + "##########\r\n");
            sb.Append("<U>" + this.U + "</U>");
            sb.Append("<COI>" + this.COI + "</COI>");
            sb.Append("<SI>" + this.SI + "</SI>");
            return sb.ToString();
        }
    }
}
