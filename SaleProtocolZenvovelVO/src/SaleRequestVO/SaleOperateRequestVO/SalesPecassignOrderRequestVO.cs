/*
 * Models the request that submits all assigned orders for one assignment: user, assignment ID,
 * session and an IC flag, each kept as a string. ToString lays them out after a protocol header.
 * GetResponseVO pairs the request with SalesPecassignOrderResponseVO. Both classes set
 * protocolName from EProtocolName.issue_specassign_order, so request and response headers carry
 * the same name.
 */
using System;
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;
using UtilCommon;

namespace SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO
{
    /// <summary>
    /// 全部指派订单提交请求VO
    /// </summary>
    public class SalesPecassignOrderRequestVO : RequestVO
    {
        /// <summary>
        /// All four fields start as empty strings, so a property that was never set reads back as
        /// an empty string rather than null.
        /// </summary>
        private string U = String.Empty;
        private string AID = String.Empty;
        private string SI = String.Empty;
        private string IC = String.Empty;

        /// <summary>
        /// 用户ID
        /// </summary>
        public string UserID
        {
            set { U = value; }
            get { return U; }
        }

        /// <summary>
        /// Session标识
        /// </summary>
        public string SessionID
        {
            set { SI = value; }
            get { return SI; }
        }

        /// <summary>
        /// 指派ID
        /// </summary>
        public string AssignID
        {
            set { AID = value; }
            get { return AID; }
        }

        /// <summary>
        /// 未订货标识
        /// </summary>
        public string ICstatus
        {
            // The flag is stored verbatim; this class gives it no meaning beyond writing it as the
            // <IC> tag.
            set { IC = value; }
            get { return IC; }
        }

        /// <summary>
        /// 获得相应的返回VO
        /// </summary>
        /// <returns>返回VO</returns>
        public override  ResponseVO GetResponseVO()
        {
            return new SalesPecassignOrderResponseVO();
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
            protocolName = EProtocolName.issue_specassign_order.ToString();
        }

        /// <summary>
        /// 重写ToString()方法
        /// </summary>
        /// <returns>返回数据</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();


            // Tag order here is U, AID, SI, IC, which differs from the property order; with
            // AID="7" and IC unset the body is <U>…</U><AID>7</AID><SI>…</SI><IC></IC>.
            sb.Append("##########" + this.protocolName + "##########\r\n");
            sb.Append("<U>" + this.U + "</U>");
            sb.Append("<AID>" + this.AID + "</AID>");
            sb.Append("<SI>" + this.SI + "</SI>");
            sb.Append("<IC>" + this.IC + "</IC>");

            return sb.ToString();
        }
    }
}
