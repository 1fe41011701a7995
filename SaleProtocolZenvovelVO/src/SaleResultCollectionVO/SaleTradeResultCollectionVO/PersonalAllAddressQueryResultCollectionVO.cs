/*
 * One area record (province, city or county) as read-only raw strings. AreaParentID points at
 * another record's AreaID, so the flat list can be turned into a province, city and county tree.
 */
using System;
using UtilCommon;

namespace SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO
{
    /// <summary>
    /// 一个地区（省、市或县区）
    /// </summary>
    public class PersonalAllAddressQueryResultCollectionVO
    {
        /// <summary>
        /// 地区ID
        /// </summary>
        public String AreaID
        {
            get { return AID; }
        }

        /// <summary>
        /// 上级地区ID（省份为 "null"）
        /// </summary>
        public String AreaParentID
        {
            // Compared as text; a province carries the literal word "null" here, not a C# null.
            get { return APID; }
        }

        /// <summary>
        /// 地区名称
        /// </summary>
        public String AreaName
        {
            get { return AN; }
        }

        private String AID = String.Empty;
        private String APID = String.Empty;
        private String AN = String.Empty;
    }
}
