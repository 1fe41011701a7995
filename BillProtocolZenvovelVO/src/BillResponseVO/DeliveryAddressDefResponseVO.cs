/*
 * Holds the delivery_address_def reply: one RESULT element exposed read-only through Result. Its
 * ToString dumps that element under a header built from protocolName, which SetProtocolName
 * assigns.
 */
using System.Text;
using System.Xml.Serialization;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BillProtocol.Zenvovel.VO.BillResultVO;

namespace BillProtocol.Zenvovel.VO.BillResponseVO
{
    /// <summary>
    /// 提货地默认服务设置接口返回值
    /// </summary>
    public class DeliveryAddressDefResponseVO:ResponseVO
    {
        #region 变量定义
        /// <summary>
        /// 提单信息
        /// </summary>
        private DeliveryAddressDefResultVO RESULT;
        #endregion

        #region 方法
        /// <summary>
        /// 子类不需要赋值，父类统一实现
        /// </summary>
        protected override void SetProtocolName()
        {
            // Uses the enum member name, delivery_address_def, as the protocol name shown in the
            // dump header.
            protocolName = BillProtocol.Zenvovel.VO.EProtocolName.delivery_address_def.ToString();
        }

        #endregion

        #region 属性
        /// <summary>
        /// 提单信息
        /// </summary>
        [XmlElement("RESULT", IsNullable = true)]
        
        public DeliveryAddressDefResultVO Result
        {
            get { return RESULT; }
        }

        #endregion

        #region 重写父类

        public override string ToString()
        {
            StringBuilder str = new StringBuilder();

            str.Append("##########" + protocolName + "##########\r\n");
            // When RESULT is null, the literal RESULT为null is appended in place of its text.
            // Nothing follows either branch, so the string ends without CRLF.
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
