/*
 * Models the delivery_bill_query reply: a RESULT summary plus a RESULTLIST wrapper carrying
 * DeliveryBillInfoList, both read through getter-only properties. ToString joins the header, the
 * summary and each list entry into one multi-line string. It reads protocolName as set by
 * SetProtocolName.
 */
using System.Text;
using System.Xml.Serialization;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BillProtocol.Zenvovel.VO.BillResultVO;
using BillProtocol.Zenvovel.VO.BillResultListVO;

namespace BillProtocol.Zenvovel.VO.BillResponseVO
{
    /// <summary>
    /// 补单接口返回值
    /// </summary>
    public class DeliveryBillQueryResponseVO : ResponseVO
    {
        #region 变量定义
        /// <summary>
        /// 提单信息
        /// </summary>
        private DeliveryBillQueryResultVO RESULT;
        /// <summary>
        /// 货物信息列表
        /// </summary>
        private DeliveryBillQueryResultListVO RESULTLIST;
        #endregion

        #region 属性
        /// <summary>
        /// 提单信息
        /// </summary>
        [XmlElement("RESULT", IsNullable = true)]
        
        public DeliveryBillQueryResultVO Result
        {
            get { return RESULT; }
        }

        /// <summary>
        /// 货物信息列表
        /// </summary>
        [XmlElement("RESULTLIST", IsNullable = true)]
        
        public DeliveryBillQueryResultListVO ResultList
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
            // protocolName becomes delivery_bill_query, the enum member's name.
            protocolName = BillProtocol.Zenvovel.VO.EProtocolName.delivery_bill_query.ToString();
        }
        #endregion

        #region 重写父类

        public override string ToString()
        {
            StringBuilder str = new StringBuilder();

            // Header line. If protocolName is still null, the concatenation yields bare hash marks
            // and CRLF.
            str.Append("##########" + protocolName + "##########\r\n");
            if (RESULT != null)
            {
                str.Append(RESULT.ToString());
            }
            else
            {
                str.Append("RESULT为null");
            }
            // This CRLF is written whichever branches ran, so the list output starts on a new line
            // after the summary.
            str.Append("\r\n");
            if (RESULTLIST != null)
            {
                if (RESULTLIST.DeliveryBillInfoList != null)
                {
                    // One line per bill entry: with a Count of 2 the loop runs for i = 0 and 1 and
                    // appends two CRLF-terminated lines. A Count of 0 appends nothing and no
                    // marker.
                    for (int i = 0; i < RESULTLIST.DeliveryBillInfoList.Count; i++)
                    {
                        str.Append(RESULTLIST.DeliveryBillInfoList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    str.Append("RESULTLIST.DeliveryBillInfoList为null");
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
