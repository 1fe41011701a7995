/*
 * Carries the user and session identifiers for an issue_apply_query request, both kept as strings
 * that start empty. GetResponseVO supplies a new ResaleApplyQueryResponseVO for the reply.
 * SetProtocolName stores the enum member name as protocolName. ToString renders that name as a
 * header line, followed by <U> and <SI> elements.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;

namespace SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO
{
    /// <summary>
    /// 转让申请列表查询请求VO
    /// </summary>
    public class ResaleApplyQueryRequestVO : RequestVO
    {
        #region 简化字段
        private string U = string.Empty;
        private string SI = string.Empty;
        #endregion

        #region 字段属性
        public string UserID
        {
            set { U = value; }
            get { return U; }
        }
        public string SessionID
        {
            set { SI = value; }
            get { return SI; }
        }
        #endregion

        #region 域方法
        public override ResponseVO GetResponseVO()
        {
            return new ResaleApplyQueryResponseVO();
        }

        /// <summary>
        /// Returns true unconditionally, without looking at any field.
        /// </summary>
        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        protected override void SetProtocolName()
        {
            protocolName = EProtocolName.issue_apply_query.ToString();
        }

        /// <summary>
        /// Elements follow one another with no separator. For example, U "u1" and SI "s9" give
        /// &lt;U&gt;u1&lt;/U&gt;&lt;SI&gt;s9&lt;/SI&gt; after the header line.
        /// </summary>
        public override string ToString()
        {
            StringBuilder stb = new StringBuilder();
            stb.Append("##########" + protocolName + "##########\r\n");
            stb.Append("<U>" + U + "</U>");
            stb.Append("<SI>" + SI + "</SI>");

            return stb.ToString();
        }
        #endregion
    }
}
