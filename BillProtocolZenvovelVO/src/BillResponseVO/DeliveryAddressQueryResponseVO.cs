/*
 * Represents the delivery_address_query reply, made of a RESULT summary element and a RESULTLIST
 * wrapper whose AddressResultList holds the address records. Each part is reachable through a
 * getter-only property. ToString walks both parts and emits a text dump headed by the protocolName
 * that SetProtocolName assigns.
 */
using System.Text;
using System.Xml.Serialization;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BillProtocol.Zenvovel.VO.BillResultVO;
using BillProtocol.Zenvovel.VO.BillResultListVO;

namespace BillProtocol.Zenvovel.VO.BillResponseVO
{
    /// <summary>
    /// 查询服务提货地默认信息接口返回值
    /// </summary>
    public class DeliveryAddressQueryResponseVO : ResponseVO
    {
        #region 变量定义
        /// <summary>
        /// 提单信息
        /// </summary>
        private DeliveryAddressQueryResultVO RESULT;
        /// <summary>
        /// 货物信息列表
        /// </summary>
        private DeliveryAddressQueryResultListVO RESULTLIST;
        #endregion

        #region 方法
        /// <summary>
        /// 子类不需要赋值，父类统一实现
        /// </summary>
        protected override void SetProtocolName()
        {
            // protocolName is set to the enum member name delivery_address_query.
            protocolName = BillProtocol.Zenvovel.VO.EProtocolName.delivery_address_query.ToString();
        }

        #endregion

        #region 属性
        /// <summary>
        /// 提单信息
        /// </summary>
        [XmlElement("RESULT", IsNullable = true)]
        
        public DeliveryAddressQueryResultVO Result
        {
            get { return RESULT; }
        }

        /// <summary>
        /// 货物信息列表
        /// </summary>
        [XmlElement("RESULTLIST", IsNullable = true)]
        
        public DeliveryAddressQueryResultListVO ResultList
        {
            get { return RESULTLIST; }
        }

        #endregion

        #region 重写父类

        public override string ToString()
        {
            StringBuilder str = new StringBuilder();

            // A null protocolName is concatenated as empty, leaving only the hash marks and CRLF.
            str.Append("##########" + protocolName + "##########\r\n");
            if (RESULT != null)
            {
                str.Append(RESULT.ToString());
            }
            else
            {
                str.Append("RESULT为null");
            }
            // Unconditional separator between the summary and the address records.
            str.Append("\r\n");
            if (RESULTLIST != null)
            {
                if (RESULTLIST.AddressResultList != null)
                {
                    // Every address record is followed by CRLF, so three records add three lines.
                    // A zero-count list adds nothing, while a null list or null wrapper falls to
                    // one of the marker branches.
                    for (int i = 0; i < RESULTLIST.AddressResultList.Count; i++)
                    {
                        str.Append(RESULTLIST.AddressResultList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    str.Append("RESULTLIST.ApplyOutBillInfoList为null");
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
