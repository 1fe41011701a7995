/*
 * Carries the reply to the applyout_bill_query protocol. It holds one RESULT element with the bill
 * summary and a RESULTLIST wrapper whose ApplyOutBillInfoList holds the goods records, and both
 * are exposed through getter-only properties. ToString turns the whole reply into a readable text
 * dump. Its header uses the protocolName that SetProtocolName writes, so the header is blank until
 * that override has run.
 */
using System.Text;
using System.Xml.Serialization;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BillProtocol.Zenvovel.VO.BillResultVO;
using BillProtocol.Zenvovel.VO.BillResultCollectionVO;

namespace BillProtocol.Zenvovel.VO.BillResponseVO
{
    /// <summary>
    /// 提单查询接口返回值
    /// </summary>
    public class ApplyOutBillQueryResponseVO : ResponseVO
    {
        #region 变量定义
        /// <summary>
        /// 提单信息
        /// </summary>
        private ApplyOutBillQueryResultVO RESULT;
        /// <summary>
        /// 货物信息列表
        /// </summary>
        private ApplyOutBillQueryResultListVO RESULTLIST;
        #endregion

        #region 属性
        /// <summary>
        /// 提单信息
        /// </summary>
        [XmlElement("RESULT", IsNullable = true)]
        
        public ApplyOutBillQueryResultVO Result
        {
            get { return RESULT; }
        }

        /// <summary>
        /// 货物信息列表
        /// </summary>
        [XmlElement("RESULTLIST", IsNullable = true)]
        
        public ApplyOutBillQueryResultListVO ResultList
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
            // Enum ToString gives the member name, so protocolName becomes the text
            // applyout_bill_query.
            protocolName = BillProtocol.Zenvovel.VO.EProtocolName.applyout_bill_query.ToString();
        }

        #endregion

        #region 重写父类

        public override string ToString()
        {
            StringBuilder str = new StringBuilder();

            // A protocolName that is still null concatenates as empty, giving a header of twenty
            // hash marks and CRLF.
            str.Append("##########" + protocolName + "##########\r\n");
            if (RESULT != null)
            {
                str.Append(RESULT.ToString());
            }
            else
            {
                str.Append("RESULT为null");
            }
            // This CRLF separates the RESULT part from the list part and is written in every case.
            str.Append("\r\n");
            if (RESULTLIST != null)
            {
                if (RESULTLIST.ApplyOutBillInfoList != null)
                {
                    // Each record gets its own CRLF, so two records yield the header, the result
                    // text, CRLF, record one and CRLF, then record two and CRLF. An empty list
                    // writes nothing here, whereas a null list writes the marker below.
                    for (int i = 0; i < RESULTLIST.ApplyOutBillInfoList.Count; i++)
                    {
                        str.Append(RESULTLIST.ApplyOutBillInfoList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    str.Append("RESULTLIST.ApplyOutBillInfoList为null");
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
