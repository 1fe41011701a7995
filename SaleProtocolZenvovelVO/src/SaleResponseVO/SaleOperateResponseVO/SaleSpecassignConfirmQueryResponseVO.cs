/*
 * Holds the reply to the issue_specassign_confirm_query protocol as a single
 * SaleSpecassignConfirmQueryResultVO plus a SaleSpecassignConfirmQueryResultListVO of rows, both
 * exposed read-only. Nothing in the class assigns either field. ToString writes the protocolName
 * header, then the single result, then each row's text, with a marker for each null part.
 */
using System;
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResultVO.SaleOperateResultVO;
using SaleProtocol.Zenvovel.VO.SaleResultListVO.SaleOperateResultListVO;

namespace SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO
{
    /// <summary>
    /// 定向配货确认查询返回VO
    /// </summary>
    public class SaleSpecassignConfirmQueryResponseVO : ResponseVO
    {
        private SaleSpecassignConfirmQueryResultVO RESULT;

        /// <summary>
        /// RESULT属性
        /// </summary>
        public SaleSpecassignConfirmQueryResultVO Result
        {
            get { return RESULT; }
        }

        private SaleSpecassignConfirmQueryResultListVO RESULTLIST;

        /// <summary>
        /// RESULTLIST属性
        /// </summary>
        public SaleSpecassignConfirmQueryResultListVO ResultList
        {
            get { return RESULTLIST; }
        }

        /// <summary>
        /// 重写ToString()方法
        /// </summary>
        /// <returns>返回数据</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("##########" + protocolName + "##########\r\n");

            // A null single result writes RESULT为null, and the list section still runs.
            if (this.RESULT != null)
            {
                sb.Append(this.RESULT.ToString());
            }
            else
            {
                sb.Append("RESULT为null");
            }

            // A null list writes RESULTLIST为null; a list whose ResultCollection is null adds
            // nothing at all.
            if (this.RESULTLIST != null)
            {
                if (this.RESULTLIST.ResultCollection != null)
                {
                    for (Int32 i = 0; i < this.RESULTLIST.ResultCollection.Count; i++)
                    {
                        // Unlike the other response classes, this loop calls ToString on each
                        // element itself before appending. Rows follow in index order with no
                        // separator.
                        sb.Append(this.RESULTLIST.ResultCollection[i].ToString());
                    }
                }
            }
            else
            {
                sb.Append("RESULTLIST为null");
            }

            return sb.ToString();
        }

        /// <summary>
        /// 获得协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            // ToString uses this name as its header.
            protocolName = EProtocolName.issue_specassign_confirm_query.ToString();
        }
    }
}
