/*
 * Holds the reply to the all-areas query: a RESULT header and a RESULTLIST of area records, both
 * read-only and never assigned inside this class. ToString builds a text dump for logging. It
 * writes a banner with the protocol name, then the header's own text, then each area record in
 * list order.
 */
using System;
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO;
using SaleProtocol.Zenvovel.VO.SaleResultListVO.SaleTradeResultListVO;

namespace SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO
{
    /// <summary>
    /// 全部地区查询返回VO
    /// </summary>
    public class PersonalAllAddressQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// Header part of the reply; when it is still null, ToString writes a placeholder instead
        /// of failing.
        /// </summary>
        private PersonalAllAddressQueryResultVO RESULT;

        /// <summary>
        /// RESULT属性
        /// </summary>
        public PersonalAllAddressQueryResultVO Result
        {
            get { return RESULT; }
        }

        /// <summary>
        /// Record list part of the reply; it may be null, and ToString checks it separately from
        /// RESULT.
        /// </summary>
        private PersonalAllAddressQueryResultListVO RESULTLIST;

        /// <summary>
        /// RESULTLIST属性
        /// </summary>
        public PersonalAllAddressQueryResultListVO ResultList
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

            // A null list writes a placeholder, but a list whose ResultCollection is null adds
            // nothing, so an empty REC and a missing one look the same in the dump.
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
            // The enum member's name becomes the protocol name, so renaming
            // personal_all_address_query changes the banner text.
            protocolName = EProtocolName.personal_all_address_query.ToString();
        }
    }
}
