/*
 * Represents the reply to the separate_bill_query protocol: one RESULT summary and a RESULTLIST
 * wrapper holding SpearateBillInfoList, each reachable through a getter-only property. ToString
 * renders the summary and records as text beneath a header taken from protocolName, which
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
    /// 拆分并出库提单查询接口返回值
    /// </summary>
    public class SpearateBillQueryResponseVO : ResponseVO
    {
        #region 变量定义
        /// <summary>
        /// 提单信息
        /// </summary>
        private SpearateBillQueryResultVO RESULT;
        /// <summary>
        /// 货物信息列表
        /// </summary>
        private SpearateBillQueryResultListVO RESULTLIST;
        #endregion

        #region 属性
        /// <summary>
        /// 提单信息
        /// </summary>
        [XmlElement("RESULT", IsNullable = true)]
        
        public SpearateBillQueryResultVO Result
        {
            get { return RESULT; }
        }

        /// <summary>
        /// 货物信息列表
        /// </summary>
        [XmlElement("RESULTLIST", IsNullable = true)]
        
        public SpearateBillQueryResultListVO ResultList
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
            // protocolName becomes separate_bill_query, the enum member name, which is spelled
            // differently from the class and list names.
            protocolName = BillProtocol.Zenvovel.VO.EProtocolName.separate_bill_query.ToString();
        }

        #endregion

        #region 重写父类

        public override string ToString()
        {
            StringBuilder str = new StringBuilder();

            // A null protocolName concatenates as empty, leaving only hash marks and CRLF.
            str.Append("##########" + protocolName + "##########\r\n");
            if (RESULT != null)
            {
                str.Append(RESULT.ToString());
            }
            else
            {
                str.Append("RESULT为null");
            }
            // Separator written on every path between the summary and the records.
            str.Append("\r\n");
            if (RESULTLIST != null)
            {
                // A null list or wrapper writes its own marker. Otherwise each record is appended
                // with CRLF, so two records add two lines and an empty list adds none.
                if (RESULTLIST.SpearateBillInfoList != null)
                {
                    for (int i = 0; i < RESULTLIST.SpearateBillInfoList.Count; i++)
                    {
                        str.Append(RESULTLIST.SpearateBillInfoList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    str.Append("RESULTLIST.SpearateBillInfoList为null");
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
