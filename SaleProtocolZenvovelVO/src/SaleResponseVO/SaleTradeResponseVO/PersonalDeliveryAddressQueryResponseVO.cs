/*
 * Holds the reply to the personal delivery address query: a RESULT header with the total count and
 * a RESULTLIST of address records, both read-only and never assigned in this class. ToString
 * builds a log dump. It writes a banner with the protocol name, then the header text or a
 * placeholder, then every address record in list order.
 */
using System;
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO;
using SaleProtocol.Zenvovel.VO.SaleResultListVO.SaleTradeResultListVO;

namespace SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO
{
    /// <summary>
    /// 个人收货地址查询返回VO
    /// </summary>
    public class PersonalDeliveryAddressQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// Header part of the reply; it may be null, and ToString substitutes a placeholder.
        /// </summary>
        private PersonalDeliveryAddressQueryResultVO RESULT;

        /// <summary>
        /// RESULT属性
        /// </summary>
        public PersonalDeliveryAddressQueryResultVO Result
        {
            get { return RESULT; }
        }

        /// <summary>
        /// Address records of the reply, checked for null independently of RESULT.
        /// </summary>
        private PersonalDeliveryAddressQueryResultListVO RESULTLIST;

        /// <summary>
        /// RESULTLIST属性
        /// </summary>
        public PersonalDeliveryAddressQueryResultListVO ResultList
        {
            get { return RESULTLIST; }
        }

        /// <summary>
        /// 重写ToString()方法
        /// </summary>
        /// <returns>返回数据</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("##########" + protocolName + "##########\r\n");

            if (this.RESULT != null)
            {
                sb.Append(this.RESULT.ToString());
            }
            else
            {
                sb.Append("RESULT为null");
            }

            // A null list writes a placeholder, but a null ResultCollection inside a present list
            // writes nothing, so no records and a missing REC print alike.
            if (this.RESULTLIST != null)
            {
                if (this.RESULTLIST.ResultCollection != null)
                {
                    for (Int32 i = 0; i < this.RESULTLIST.ResultCollection.Count; i++)
                    {
                        sb.Append(this.RESULTLIST.ResultCollection[i].ToString());
                    }
                }
            }
            else
            {
                sb.Append("RESULTLIST为null");
            }

            return sb.ToString();
        }

        /// <summary>
        /// 获得协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            // The enum member's name becomes the protocol name shown in the banner.
            protocolName = EProtocolName.personal_delivery_address_query.ToString();
        }
    }
}
