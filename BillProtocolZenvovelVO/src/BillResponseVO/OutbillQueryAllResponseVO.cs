/*
 * Represents the outbill_query_all reply: a RESULT summary and a RESULTLIST wrapper whose
 * OutbillQueryAllList holds the order records, each exposed read-only. ToString combines them into
 * one text dump beneath a header built from protocolName, which SetProtocolName fills.
 */
using System.Text;
using System.Xml.Serialization;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BillProtocol.Zenvovel.VO.BillResultVO;
using BillProtocol.Zenvovel.VO.BillResultListVO;

namespace BillProtocol.Zenvovel.VO.BillResponseVO
{
    /// <summary>
    /// 出库订单全部查询接口返回值
    /// </summary>
    public class OutbillQueryAllResponseVO : ResponseVO
    {
        #region 变量定义
        /// <summary>
        /// 提单信息
        /// </summary>
        private OutbillQueryAllResultVO RESULT;
        /// <summary>
        /// 货物信息列表
        /// </summary>
        private OutbillQueryAllResultListVO RESULTLIST;
        #endregion

        #region 属性
        /// <summary>
        /// 提单信息
        /// </summary>
        [XmlElement("RESULT", IsNullable = true)]

        public OutbillQueryAllResultVO Result
        {
            get { return RESULT; }
        }


        /// <summary>
        /// 货物信息列表
        /// </summary>
        [XmlElement("RESULTLIST", IsNullable = true)]

        public OutbillQueryAllResultListVO ResultList
        {
            get { return RESULTLIST; }
        }

        #endregion

        #region 方法
        /// <summary>
        /// 子类不需要赋值，父类统一实现
        /// </summary>
        protected override void SetProtocolName()
        {
            // protocolName becomes outbill_query_all, the enum member's name.
            protocolName = BillProtocol.Zenvovel.VO.EProtocolName.outbill_query_all.ToString();
        }

        #endregion

        #region 重写父类

        public override string ToString()
        {
            StringBuilder str = new StringBuilder();

            // Because this is plain concatenation, a null protocolName shows as nothing between
            // the two runs of hash marks.
            str.Append("##########" + protocolName + "##########\r\n");
            if (RESULT != null)
            {
                str.Append(RESULT.ToString());
            }
            else
            {
                str.Append("RESULT为null");
            }
            // This CRLF is appended on every path, between the summary and the list output.
            str.Append("\r\n");
            if (RESULTLIST != null)
            {
                if (RESULTLIST.OutbillQueryAllList != null)
                {
                    // For a Count of 2 the loop appends record 0 and record 1, each with CRLF. A
                    // Count of 0 appends nothing, whereas a null list or wrapper is reported by a
                    // marker.
                    for (int i = 0; i < RESULTLIST.OutbillQueryAllList.Count; i++)
                    {
                        str.Append(RESULTLIST.OutbillQueryAllList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    str.Append("RESULTLIST.OutbillQueryAllList为null");
                }
            }
            else
            {
                str.Append("RESULTLIST为null");
            }
            return str.ToString();
        }

        #endregion
    }
}
