/*
 * Carries the sell_bill_query reply: a RESULT summary and a RESULTLIST wrapper whose
 * SellBillInfoList holds the bill records, both exposed only by getters. ToString flattens them
 * into a text dump whose header uses the protocolName set by SetProtocolName.
 */
using System.Text;
using System.Xml.Serialization;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BillProtocol.Zenvovel.VO.BillResultVO;
using BillProtocol.Zenvovel.VO.BillResultListVO;

namespace BillProtocol.Zenvovel.VO.BillResponseVO
{
    /// <summary>
    /// 结算卖出提单查询接口返回值
    /// </summary>
    public class SellBillQueryResponseVO : ResponseVO
    {
        #region 变量定义
        /// <summary>
        /// 提单信息
        /// </summary>
        private SellBillQueryResultVO RESULT;
        /// <summary>
        /// 货物信息列表
        /// </summary>
        private SellBillQueryResultListVO RESULTLIST;
        #endregion

        #region 属性
        /// <summary>
        /// 提单信息
        /// </summary>
        [XmlElement("RESULT", IsNullable = true)]
        
        public SellBillQueryResultVO Result
        {
            get { return RESULT; }
        }

        /// <summary>
        /// 货物信息列表
        /// </summary>
        [XmlElement("RESULTLIST", IsNullable = true)]
        
        public SellBillQueryResultListVO ResultList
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
            // Sets the inherited protocolName to sell_bill_query, the enum member name.
            protocolName = BillProtocol.Zenvovel.VO.EProtocolName.sell_bill_query.ToString();
        }
        #endregion

        #region 重写父类

        public override string ToString()
        {
            StringBuilder str = new StringBuilder();

            // Header line. When protocolName is null, the hash marks frame an empty name.
            str.Append("##########" + protocolName + "##########\r\n");
            if (RESULT != null)
            {
                str.Append(RESULT.ToString());
            }
            else
            {
                str.Append("RESULT为null");
            }
            // Always written, separating the summary text from the record lines.
            str.Append("\r\n");
            if (RESULTLIST != null)
            {
                if (RESULTLIST.SellBillInfoList != null)
                {
                    // Loops i from 0 to Count - 1, adding each record's text plus CRLF. With a
                    // Count of 0 the loop body never runs and no marker is written.
                    for (int i = 0; i < RESULTLIST.SellBillInfoList.Count; i++)
                    {
                        str.Append(RESULTLIST.SellBillInfoList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    str.Append("RESULTLIST.SellBillInfoList为null");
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
