/*
 * Holds the reply to the issue_radiotrade_query protocol as a single SaleRadiotradeQueryResultVO
 * plus a SaleRadiotradeQueryResultListVO of rows. Both are exposed read-only, and nothing in the
 * class assigns them. ToString writes the protocolName header, the single result and then each
 * row, with markers for null parts.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResultListVO.SaleOperateResultListVO;
using SaleProtocol.Zenvovel.VO.SaleResultVO.SaleOperateResultVO;
using System;
using System.Text;
namespace SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO
{
	/// <summary>
	/// 指定交收交易结果查询的响应报文
	/// </summary>
	public class SaleRadiotradeQueryResponseVO : ResponseVO
	{
        /// <summary>
        /// 查询结果
        /// </summary>
        private SaleRadiotradeQueryResultVO RESULT;
        /// <summary>
        /// 查询结果列表
        /// </summary>
        private SaleRadiotradeQueryResultListVO RESULTLIST;

		/// <summary>
		///获取查询结果
		/// </summary>
		/// <returns>查询结果</returns>
		public SaleRadiotradeQueryResultVO Result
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
        public SaleRadiotradeQueryResultListVO ResultList
        {
            get
            {
                return RESULTLIST;
            }
        }

        /// <summary>
        /// 转字符串（日志用）
        /// </summary>
        override public String ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("##########" + protocolName + "##########\r\n");
            // A null single result writes RESULT为null, and the list section below still runs.
            if (RESULT != null)
            {
                sb.Append(RESULT.ToString());
            }
            else
            {
                sb.Append("RESULT为null");
            }
            // A null list writes RESULTLIST为null; a list with a null ResultCollection writes
            // nothing, so an empty tail in the log does not mean the list itself was null.
            if (RESULTLIST != null)
            {
                if (RESULTLIST.ResultCollection != null)
                {
                    for (int i = 0; i < RESULTLIST.ResultCollection.Count; i++)
                    {
                        // Rows are appended in index order as their ToString text, joined with no
                        // separator.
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

        /// <summary>
        /// 设置响应报文名称
        /// </summary>
        protected override void SetProtocolName()
        {
            // ToString uses this name as its header.
            protocolName = EProtocolName.issue_radiotrade_query.ToString();
        }
	}
}
