/*
 * Wraps the delivery_address_update reply, whose only payload is the RESULT element returned by
 * the read-only Result property, and formats it as a text dump.
 */
using System.Text;
using System.Xml.Serialization;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BillProtocol.Zenvovel.VO.BillResultVO;
using BillProtocol.Zenvovel.VO.BillResultListVO;

namespace BillProtocol.Zenvovel.VO.BillResponseVO
{
    /// <summary>
    /// 修改服务提货地默认信息接口返回值
    /// </summary>
    public class DeliveryAddressUpdateResponseVO : ResponseVO
    {
        #region 变量定义
        /// <summary>
        /// 提单信息
        /// </summary>
        private DeliveryAddressUpdateResultVO RESULT;
        #endregion

        #region 方法
        /// <summary>
        /// 子类不需要赋值，父类统一实现
        /// </summary>
        protected override void SetProtocolName()
        {
            // The enum member name delivery_address_update becomes protocolName, which ToString
            // prints framed by ten hash marks on each side.
            protocolName = BillProtocol.Zenvovel.VO.EProtocolName.delivery_address_update.ToString();
        }

        #endregion

        #region 属性
        /// <summary>
        /// 提单信息
        /// </summary>
        [XmlElement("RESULT", IsNullable = true)]
        
        public DeliveryAddressUpdateResultVO Result
        {
            get { return RESULT; }
        }

        #endregion

        #region 重写父类

        public override string ToString()
        {
            StringBuilder str = new StringBuilder();

            str.Append("##########" + protocolName + "##########\r\n");
            // If RESULT is null, the marker RESULT为null takes its place. No CRLF is added after
            // either branch.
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
