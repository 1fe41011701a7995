/*
 * Carries the outbill_query reply: one RESULT summary plus a RESULTLIST wrapper holding
 * OutBillInfoVOInfoList, both returned by getter-only properties. ToString writes the summary and
 * every list record into one text block. The header comes from the protocolName assigned in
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
    /// 出库订单查询接口返回值
    /// </summary>
    public class OutBillQueryResponseVO : ResponseVO
    {
        #region 变量定义
        /// <summary>
        /// 提单信息
        /// </summary>
        private OutBillQueryResultVO RESULT;
        /// <summary>
        /// 货物信息列表
        /// </summary>
        private OutBillQueryResultListVO RESULTLIST;
        #endregion

        #region 属性
        /// <summary>
        /// 提单信息
        /// </summary>
        [XmlElement("RESULT", IsNullable = true)]
        
        public OutBillQueryResultVO Result
        {
            get { return RESULT; }
        }

        /// <summary>
        /// 货物信息列表
        /// </summary>
        [XmlElement("RESULTLIST", IsNullable = true)]
        
        public OutBillQueryResultListVO ResultList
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
            // Sets protocolName to outbill_query, the enum member name.
            protocolName = BillProtocol.Zenvovel.VO.EProtocolName.outbill_query.ToString();
        }
        #endregion

        #region 重写父类

        public override string ToString()
        {
            StringBuilder str = new StringBuilder();

            // The header is ten hash marks, the name, ten hash marks and CRLF.
            str.Append("##########" + protocolName + "##########\r\n");
            if (RESULT != null)
            {
                str.Append(RESULT.ToString());
            }
            else
            {
                str.Append("RESULT为null");
            }
            // Always written, so record lines start after the summary text.
            str.Append("\r\n");
            if (RESULTLIST != null)
            {
                // The wrapper is checked before its inner list. A list holding records writes them
                // one per line with CRLF, an empty list writes nothing, and each null level writes
                // its own marker.
                if (RESULTLIST.OutBillInfoVOInfoList != null)
                {
                    for (int i = 0; i < RESULTLIST.OutBillInfoVOInfoList.Count; i++)
                    {
                        str.Append(RESULTLIST.OutBillInfoVOInfoList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    str.Append("RESULTLIST.OutBillInfoVOInfoList为null");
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
