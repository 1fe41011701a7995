/*
 * Holds the reply to the warehouse-receipt query in two parts: a summary result with totals and a
 * list of per-record entries. Both parts are read-only and start out null. ToString therefore
 * checks each level before formatting it and prints a marker text in place of any missing part
 * instead of throwing.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BillProtocol.Zenvovel.VO.BillResultVO;
using BillProtocol.Zenvovel.VO.BillResultListVO;

namespace BillProtocol.Zenvovel.VO.BillResponseVO
{
    /// <summary>
    /// 功能名称：入库单查询
    /// 发送方：客户端
    /// 接收方：交易中心
    /// </summary>
    public class InputApplyBillQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// 入库单查询汇总
        /// </summary>
        private InputApplyBillQueryResultVO RESULT = null;

        /// <summary>
        /// 入库单查询结果
        /// </summary>
        private InputApplyBillQueryResultListVO RESULTLIST = null;


        /// <summary>
        /// 入库单查询汇总
        /// </summary>
        public InputApplyBillQueryResultVO Result
        {
            get { return RESULT; }
        }

        /// <summary>
        /// 入库单查询结果
        /// </summary>
        public InputApplyBillQueryResultListVO ResultList
        {
            get { return RESULTLIST; }
        }

        protected override void SetProtocolName()
        {
            this.protocolName = EProtocolName.add_bill_query.ToString();
        }


        /// <summary>
        /// 格式化输出
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            System.Text.StringBuilder sbr = new System.Text.StringBuilder();
            sbr.Append("##########" + this.protocolName + "##########\r\n");

            // A missing summary prints its marker text, and the CRLF after this block is written
            // in both cases, so the list output starts on a new line.
            if (RESULT != null)
            {
                sbr.Append(RESULT.ToString());
            }
            else
            {
                sbr.Append("RESULT为null");
            }
            sbr.Append("\r\n");
            // Two separate null checks are needed because the wrapper and the list inside it can
            // each be missing; each case gets its own marker.
            if (RESULTLIST != null)
            {
                if (RESULTLIST.InputApplyBillInfoList != null)
                {
                    // Each record's ToString is followed by CRLF; with two records the output ends
                    // in two tag lines, and an empty list adds nothing after the summary line.
                    for (int i = 0; i < RESULTLIST.InputApplyBillInfoList.Count; i++)
                    {
                        sbr.Append(RESULTLIST.InputApplyBillInfoList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    sbr.Append("RESULTLIST.InputApplyBillInfoList为null");
                }
            }
            else
            {
                sbr.Append("RESULTLIST为null");
            }

            return sbr.ToString();
        }
    }
}
