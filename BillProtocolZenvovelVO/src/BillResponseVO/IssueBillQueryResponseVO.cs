/*
 * Represents the issue_bill_query reply: a RESULT summary and a RESULTLIST wrapper around
 * IssueBillInfoList, both available only through getters. ToString assembles them into a
 * line-oriented text dump headed by protocolName, which SetProtocolName sets.
 */
using System.Text;
using System.Xml.Serialization;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BillProtocol.Zenvovel.VO.BillResultVO;
using BillProtocol.Zenvovel.VO.BillResultListVO;

namespace BillProtocol.Zenvovel.VO.BillResponseVO
{
    /// <summary>
    /// 配对多头提单查询接口返回值
    /// </summary>
    public class IssueBillQueryResponseVO : ResponseVO
    {
        #region 变量定义
        /// <summary>
        /// 提单信息
        /// </summary>
        private IssueBillQueryResultVO RESULT;
        /// <summary>
        /// 货物信息列表
        /// </summary>
        private IssueBillQueryResultListVO RESULTLIST;
        #endregion

        #region 属性
        /// <summary>
        /// 提单信息
        /// </summary>
        [XmlElement("RESULT", IsNullable = true)]
        
        public IssueBillQueryResultVO Result
        {
            get { return RESULT; }
        }

        /// <summary>
        /// 货物信息列表
        /// </summary>
        [XmlElement("RESULTLIST", IsNullable = true)]
        
        public IssueBillQueryResultListVO ResultList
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
            // The enum member name issue_bill_query is stored in the inherited protocolName.
            protocolName = BillProtocol.Zenvovel.VO.EProtocolName.issue_bill_query.ToString();
        }

        #endregion

        #region 重写父类

        public override string ToString()
        {
            StringBuilder str = new StringBuilder();

            // The header is built by plain string concatenation, so a null protocolName becomes
            // empty rather than throwing.
            str.Append("##########" + protocolName + "##########\r\n");
            if (RESULT != null)
            {
                str.Append(RESULT.ToString());
            }
            else
            {
                str.Append("RESULT为null");
            }
            // Separator between summary and records, written on every path.
            str.Append("\r\n");
            if (RESULTLIST != null)
            {
                if (RESULTLIST.IssueBillInfoList != null)
                {
                    // Appends one CRLF-terminated line per issue bill record, so a Count of 3
                    // gives three lines. A zero Count skips the loop and leaves no marker, unlike
                    // the null cases below.
                    for (int i = 0; i < RESULTLIST.IssueBillInfoList.Count; i++)
                    {
                        str.Append(RESULTLIST.IssueBillInfoList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    str.Append("RESULTLIST.IssueBillInfoList为null");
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
