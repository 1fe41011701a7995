/*
 * Models the register_bill_query reply, pairing a RESULT summary with a RESULTLIST wrapper that
 * carries RegisterBillInfoList, both read through getters only. ToString dumps the summary and
 * records as text under a header made from protocolName, which SetProtocolName sets.
 */
using System.Text;
using System.Xml.Serialization;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BillProtocol.Zenvovel.VO.BillResultVO;
using BillProtocol.Zenvovel.VO.BillResultListVO;

namespace BillProtocol.Zenvovel.VO.BillResponseVO
{
    /// <summary>
    /// 提单查询接口返回值
    /// </summary>
    public class RegisterBillQueryResponseVO : ResponseVO
    {
        #region 变量定义
        /// <summary>
        /// 提单信息
        /// </summary>
        private RegisterBillQueryResultVO RESULT;
        /// <summary>
        /// 货物信息列表
        /// </summary>
        private RegisterBillQueryResultListVO RESULTLIST;
        #endregion

        #region 属性
        /// <summary>
        /// 提单信息
        /// </summary>
        [XmlElement("RESULT", IsNullable = true)]
        
        public RegisterBillQueryResultVO Result
        {
            get { return RESULT; }
        }

        /// <summary>
        /// 货物信息列表
        /// </summary>
        [XmlElement("RESULTLIST", IsNullable = true)]
        
        public RegisterBillQueryResultListVO ResultList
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
            // The inherited protocolName is given the enum member name register_bill_query.
            protocolName = BillProtocol.Zenvovel.VO.EProtocolName.register_bill_query.ToString();
        }
        #endregion

        #region 重写父类

        public override string ToString()
        {
            StringBuilder str = new StringBuilder();

            str.Append("##########" + protocolName + "##########\r\n");
            // A missing summary is printed as RESULT为null, so the dump still completes.
            if (RESULT != null)
            {
                str.Append(RESULT.ToString());
            }
            else
            {
                str.Append("RESULT为null");
            }
            // Unconditional CRLF separating the summary from the records.
            str.Append("\r\n");
            if (RESULTLIST != null)
            {
                // Markers distinguish a null inner list from a null wrapper. When the list exists,
                // each record is written on its own CRLF-terminated line, and an empty list writes
                // nothing.
                if (RESULTLIST.RegisterBillInfoList != null)
                {
                    for (int i = 0; i < RESULTLIST.RegisterBillInfoList.Count; i++)
                    {
                        str.Append(RESULTLIST.RegisterBillInfoList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    str.Append("RESULTLIST.RegisterBillInfoList为null");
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
