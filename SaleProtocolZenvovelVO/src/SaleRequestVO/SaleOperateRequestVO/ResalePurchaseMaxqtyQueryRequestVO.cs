/*
 * Describes an issue_purchase_maxqty_query request, with the user, sale plan and session
 * identifiers held as strings. Setting a property overwrites its field with no validation.
 * GetResponseVO supplies a fresh ResalePurchaseMaxqtyQueryResponseVO for the answer. ToString
 * writes the protocol name header and then the U, IPI and SI elements.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;

namespace SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO
{
    /// <summary>
    /// 查询转让购买最大量请求VO
    /// </summary>
    public class ResalePurchaseMaxqtyQueryRequestVO : RequestVO
    {
        #region 简化字段
        private string U = string.Empty;
        private string IPI = string.Empty;
        private string SI = string.Empty;
        #endregion
        #region 字段属性
        public string UserID
        {
            set { U = value; }
            get { return U; }
        }
        /// <summary>
        /// Uses the same IPI field name as ResaleApplyRequestVO, so both requests carry the plan
        /// identifier under the same element.
        /// </summary>
        public string SalePlanID
        {
            set { IPI = value; }
            get { return IPI; }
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
            return new ResalePurchaseMaxqtyQueryResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            // True for this type regardless of the field values.
            return true;
        }

        protected override void SetProtocolName()
        {
            protocolName = EProtocolName.issue_purchase_maxqty_query.ToString();
        }

        /// <summary>
        /// For example, U "a", IPI "7" and SI "x" yield the header followed by
        /// &lt;U&gt;a&lt;/U&gt;&lt;IPI&gt;7&lt;/IPI&gt;&lt;SI&gt;x&lt;/SI&gt;.
        /// </summary>
        public override string ToString()
        {
            StringBuilder stb = new StringBuilder();
            stb.Append("##########" + protocolName + "##########\r\n");
            stb.Append("<U>" + U + "</U>");
            stb.Append("<IPI>" + IPI + "</IPI>");
            stb.Append("<SI>" + SI + "</SI>");

            return stb.ToString();
        }
        #endregion
    }
}
