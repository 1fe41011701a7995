/*
 * Builds an issue_apply request from four string fields: user, sale plan, applied quantity and
 * session. Each public property reads and writes one short-named field directly, with no checks,
 * and every field starts as string.Empty. GetResponseVO hands back a new ResaleApplyResponseVO.
 * ToString lists the fields under a header made from protocolName.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;

namespace SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO
{
    /// <summary>
    /// 转让申请请求VO
    /// </summary>
    public class ResaleApplyRequestVO : RequestVO
    {
        #region 简化字段
        private string U = string.Empty;
        private string IPI = string.Empty;
        private string AQ = string.Empty;
        private string SI = string.Empty;
        #endregion

        #region 字段属性
        public string UserID
        {
            set { U = value; }
            get { return U; }
        }
        /// <summary>
        /// SalePlanID is backed by IPI, so the plan identifier appears under the &lt;IPI&gt; tag
        /// rather than a tag named after the property.
        /// </summary>
        public string SalePlanID
        {
            set { IPI = value; }
            get { return IPI; }
        }
        /// <summary>
        /// The quantity is taken as text and kept unchanged. No numeric parsing or range check
        /// happens here.
        /// </summary>
        public string ApplyQty
        {
            set { AQ = value; }
            get { return AQ; }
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
            return new ResaleApplyResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        protected override void SetProtocolName()
        {
            protocolName = EProtocolName.issue_apply.ToString();
        }

        /// <summary>
        /// Tags come out in the order U, IPI, AQ, SI, each holding the value exactly as it was set.
        /// </summary>
        public override string ToString()
        {
            StringBuilder stb = new StringBuilder();
            stb.Append("##########" + protocolName + "##########\r\n");
            stb.Append("<U>" + U + "</U>");
            stb.Append("<IPI>" + IPI + "</IPI>");
            stb.Append("<AQ>" + AQ + "</AQ>");
            stb.Append("<SI>" + SI + "</SI>");
            return stb.ToString();
        }
        #endregion
    }
}
