/*
 * Carries the reply to the issue_enable_transfer_query protocol as one result and one result list,
 * each read through a get-only property. ToString writes the protocol name between '#' runs, then
 * the result text or a null marker, then the entries of the list's collection. SetProtocolName
 * sets the name that this header uses.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResultListVO.SaleOperateResultListVO;
using SaleProtocol.Zenvovel.VO.SaleResultVO.SaleOperateResultVO;
using System;
using System.Text;
namespace SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO
{
	/// <summary>
	/// 查询可申请交割商品信息的响应报文
	/// </summary>
	public class SaleEnableTransferQueryResponseVO : ResponseVO
	{
        /// <summary>
        /// 查询结果
        /// </summary>
        private SaleEnableTransferQueryResultVO RESULT;
        /// <summary>
        /// 查询结果列表
        /// </summary>
        private SaleEnableTransferQueryResultListVO RESULTLIST;

        /// <summary>
		///获取查询结果
		/// </summary>
		/// <returns>查询结果</returns>
		public SaleEnableTransferQueryResultVO Result
		{
			get
			{
				return RESULT;
			}
		}

        /// <summary>
        /// 查询结果列表
        /// </summary>
        /// <returns>查询结果列表</returns>
        public SaleEnableTransferQueryResultListVO ResultList
        {
            get
            {
                // Gives the list object itself; its ResultCollection may still be null even when
                // the list is present.
                return RESULTLIST;
            }
        }

        override public String ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("##########" + protocolName + "##########\r\n");
            if (RESULT != null)
            {
                sb.Append(RESULT.ToString());
            }
            else
            {
                // No line break follows, so list text or the list marker comes right after this on
                // the same line.
                sb.Append("RESULT为null");
            }
            if (RESULTLIST != null)
            {
                if (RESULTLIST.ResultCollection != null)
                {
                    // Reads Count on every pass and indexes from 0, so the entries come out in
                    // collection order.
                    for (int i = 0; i < RESULTLIST.ResultCollection.Count; i++)
                    {
                        sb.Append(RESULTLIST.ResultCollection[i]);
                    }
                }
            }
            else
            {
                sb.Append("RESULTLIST为null");
            }
            return sb.ToString();
        }

        protected override void SetProtocolName()
        {
            // The header will read "##########issue_enable_transfer_query##########".
            protocolName = EProtocolName.issue_enable_transfer_query.ToString();
        }
	}
}
