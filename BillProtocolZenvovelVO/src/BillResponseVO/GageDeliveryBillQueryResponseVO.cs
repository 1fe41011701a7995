/*
 * Models the gage_delivery_bill_query reply with a RESULT summary and a RESULTLIST wrapper whose
 * GageDeliveryBillInfoList holds the bill records, each returned by a getter-only property.
 * ToString builds a multi-line dump of both. Its header is made from protocolName, which
 * SetProtocolName assigns.
 */
using System.Text;
using System.Xml.Serialization;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BillProtocol.Zenvovel.VO.BillResultVO;
using BillProtocol.Zenvovel.VO.BillResultListVO;

namespace BillProtocol.Zenvovel.VO.BillResponseVO
{
    /// <summary>
    /// 质押提货提单查询接口返回值
    /// </summary>
    public class GageDeliveryBillQueryResponseVO : ResponseVO
    {
        #region 变量定义
        /// <summary>
        /// 提单信息
        /// </summary>
        private GageDeliveryBillQueryResultVO RESULT;
        /// <summary>
        /// 货物信息列表
        /// </summary>
        private GageDeliveryBillQueryResultListVO RESULTLIST;
        #endregion

        #region 属性
        /// <summary>
        /// 提单信息
        /// </summary>
        [XmlElement("RESULT", IsNullable = true)]
        
        public GageDeliveryBillQueryResultVO Result
        {
            get { return RESULT; }
        }

        /// <summary>
        /// 货物信息列表
        /// </summary>
        [XmlElement("RESULTLIST", IsNullable = true)]
        
        public GageDeliveryBillQueryResultListVO ResultList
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
            // protocolName becomes gage_delivery_bill_query, the name of the enum member.
            protocolName = BillProtocol.Zenvovel.VO.EProtocolName.gage_delivery_bill_query.ToString();
        }

        #endregion

        #region 重写父类

        public override string ToString()
        {
            StringBuilder str = new StringBuilder();

            str.Append("##########" + protocolName + "##########\r\n");
            if (RESULT != null)
            {
                // Delegates to the summary object's own ToString, so the format of this part is
                // defined by that class.
                str.Append(RESULT.ToString());
            }
            else
            {
                str.Append("RESULT为null");
            }
            // Always emitted, so the list part starts on its own line even when RESULT was null.
            str.Append("\r\n");
            if (RESULTLIST != null)
            {
                // A null wrapper and a null inner list are reported by separate markers, while an
                // empty list produces no output after the separator. Each existing record ends
                // with CRLF.
                if (RESULTLIST.GageDeliveryBillInfoList != null)
                {
                    for (int i = 0; i < RESULTLIST.GageDeliveryBillInfoList.Count; i++)
                    {
                        str.Append(RESULTLIST.GageDeliveryBillInfoList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    str.Append("RESULTLIST.GageDeliveryBillInfoList为null");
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
