/*
 * Carries the frozen_bill_query reply: a RESULT summary element and a RESULTLIST wrapper holding
 * FrozenBillInfoList, both exposed only through getters. ToString renders the header, summary and
 * records as one text block. It takes the header from the protocolName that SetProtocolName sets.
 */
using System.Text;
using System.Xml.Serialization;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BillProtocol.Zenvovel.VO.BillResultVO;
using BillProtocol.Zenvovel.VO.BillResultListVO;

namespace BillProtocol.Zenvovel.VO.BillResponseVO
{
    /// <summary>
    /// 冻结提单查询接口返回值
    /// </summary>
    public class FrozenBillQueryResponseVO : ResponseVO
    {
        #region 变量定义
        /// <summary>
        /// 提单信息
        /// </summary>
        private FrozenBillQueryResultVO RESULT;
        /// <summary>
        /// 货物信息列表
        /// </summary>
        private FrozenBillQueryResultListVO RESULTLIST;
        #endregion

        #region 属性
        /// <summary>
        /// 提单信息
        /// </summary>
        [XmlElement("RESULT", IsNullable = true)]
        
        public FrozenBillQueryResultVO Result
        {
            get { return RESULT; }
        }

        /// <summary>
        /// 货物信息列表
        /// </summary>
        [XmlElement("RESULTLIST", IsNullable = true)]
        
        public FrozenBillQueryResultListVO ResultList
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
            // The inherited protocolName gets the enum member name frozen_bill_query.
            protocolName = BillProtocol.Zenvovel.VO.EProtocolName.frozen_bill_query.ToString();
        }
        #endregion

        #region 重写父类

        public override string ToString()
        {
            StringBuilder str = new StringBuilder();

            // Ten hash marks frame the name on each side, so a null name leaves twenty marks in a
            // row.
            str.Append("##########" + protocolName + "##########\r\n");
            if (RESULT != null)
            {
                str.Append(RESULT.ToString());
            }
            else
            {
                str.Append("RESULT为null");
            }
            // Separates the summary from the record lines, whatever their null state.
            str.Append("\r\n");
            if (RESULTLIST != null)
            {
                if (RESULTLIST.FrozenBillInfoList != null)
                {
                    // Indexes the list from 0 to Count - 1, appending each record's own text plus
                    // CRLF. A list of one record adds a single line, and an empty list adds none.
                    for (int i = 0; i < RESULTLIST.FrozenBillInfoList.Count; i++)
                    {
                        str.Append(RESULTLIST.FrozenBillInfoList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    str.Append("RESULTLIST.FrozenBillInfoList为null");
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
