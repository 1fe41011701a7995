/*
 * Wraps the confirm_dispatchfee reply, whose single payload is the RESULT element read through the
 * getter-only Result property, and renders it as a text dump.
 */
using System.Text;
using System.Xml.Serialization;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BillProtocol.Zenvovel.VO.BillResultVO;

namespace BillProtocol.Zenvovel.VO.BillResponseVO
{
    /// <summary>
    /// 客户确认送货费用接口返回值
    /// </summary>
    public class ConfirmDispatchFeeResponseVO : ResponseVO
    {
        #region 变量定义
        /// <summary>
        /// 提单信息
        /// </summary>
        private ConfirmDispatchFeeResultVO RESULT;
        #endregion

        #region 属性
        /// <summary>
        /// 提单信息
        /// </summary>
        [XmlElement("RESULT", IsNullable = true)]
        
        public ConfirmDispatchFeeResultVO Result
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
            // protocolName becomes the enum member name confirm_dispatchfee, which ToString prints
            // between hash marks.
            protocolName = BillProtocol.Zenvovel.VO.EProtocolName.confirm_dispatchfee.ToString();
        }

        #endregion

        #region 重写父类

        public override string ToString()
        {
            StringBuilder str = new StringBuilder();

            str.Append("##########" + protocolName + "##########\r\n");
            // A null RESULT writes the marker RESULT为null rather than throwing. The dump is
            // therefore the header plus either the result's own text or that marker, with no
            // trailing CRLF.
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
