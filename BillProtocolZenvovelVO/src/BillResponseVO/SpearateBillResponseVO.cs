/*
 * Wraps the separate_bill reply, whose only payload is the RESULT element read through the
 * getter-only Result property. It dumps that element as text under a protocolName header.
 */
using System.Text;
using System.Xml.Serialization;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BillProtocol.Zenvovel.VO.BillResultVO;

namespace BillProtocol.Zenvovel.VO.BillResponseVO
{
    /// <summary>
    /// 拆分并出库接口返回值
    /// </summary>
    public class SpearateBillResponseVO : ResponseVO
    {
        #region 变量定义
        /// <summary>
        /// 提单信息
        /// </summary>
        private SpearateBillResultVO RESULT;
        #endregion

        #region 属性
        /// <summary>
        /// 提单信息
        /// </summary>
        [XmlElement("RESULT", IsNullable = true)]
        
        public SpearateBillResultVO Result
        {
            get { return RESULT; }
        }

        #endregion

        #region 方法
        /// <summary>
        /// 子类不需要赋值，父类统一实现
        /// </summary>
        protected override void SetProtocolName()
        {
            // protocolName is set to separate_bill, the enum member name, which is spelled
            // differently from the class name.
            protocolName = BillProtocol.Zenvovel.VO.EProtocolName.separate_bill.ToString();
        }

        #endregion

        #region 重写父类

        public override string ToString()
        {
            StringBuilder str = new StringBuilder();

            str.Append("##########" + protocolName + "##########\r\n");
            // Appends the result's own text, or RESULT为null when it is missing. The returned
            // string has no trailing CRLF.
            if (RESULT != null)
            {
                str.Append(RESULT.ToString());
            }
            else
            {
                str.Append("RESULT为null");
            }
            return str.ToString();
        }

        #endregion
    }
}
