/*
 * Represents the financing_bill_query reply, pairing one RESULT summary with a RESULTLIST wrapper
 * whose FinancingBillInfoList carries the individual bill records, both read-only. ToString lays
 * them out as text beneath a header built from protocolName, which SetProtocolName fills in.
 */
using System.Text;
using System.Xml.Serialization;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BillProtocol.Zenvovel.VO.BillResultVO;
using BillProtocol.Zenvovel.VO.BillResultListVO;

namespace BillProtocol.Zenvovel.VO.BillResponseVO
{
    /// <summary>
    /// 质押仓单查询接口返回值
    /// </summary>
    public class FinancingBillQueryResponseVO : ResponseVO
    {
        #region 变量定义
        /// <summary>
        /// 提单信息
        /// </summary>
        private FinancingBillQueryResultVO RESULT;
        /// <summary>
        /// 货物信息列表
        /// </summary>
        private FinancingBillQueryResultListVO RESULTLIST;
        #endregion

        #region 属性
        /// <summary>
        /// 提单信息
        /// </summary>
        [XmlElement("RESULT", IsNullable = true)]
        
        public FinancingBillQueryResultVO Result
        {
            get { return RESULT; }
        }

        /// <summary>
        /// 货物信息列表
        /// </summary>
        [XmlElement("RESULTLIST", IsNullable = true)]
        
        public FinancingBillQueryResultListVO ResultList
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
            // Assigns the enum member name, financing_bill_query, to the inherited protocolName.
            protocolName = BillProtocol.Zenvovel.VO.EProtocolName.financing_bill_query.ToString();
        }
        #endregion

        #region 重写父类

        public override string ToString()
        {
            StringBuilder str = new StringBuilder();

            str.Append("##########" + protocolName + "##########\r\n");
            // A null summary is shown as the literal RESULT为null, so the dump does not throw on a
            // missing RESULT.
            if (RESULT != null)
            {
                str.Append(RESULT.ToString());
            }
            else
            {
                str.Append("RESULT为null");
            }
            str.Append("\r\n");
            // Two null checks guard the nested access. A null wrapper and a null inner list each
            // produce their own marker text, so the output tells which level was missing.
            if (RESULTLIST != null)
            {
                if (RESULTLIST.FinancingBillInfoList != null)
                {
                    // Each record is appended with CRLF. An empty but non-null list leaves the
                    // part after the separator blank.
                    for (int i = 0; i < RESULTLIST.FinancingBillInfoList.Count; i++)
                    {
                        str.Append(RESULTLIST.FinancingBillInfoList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    str.Append("RESULTLIST.FinancingBillInfoList为null");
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
