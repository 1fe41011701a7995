/*
 * One personal delivery address as plain strings. Unlike the read-only record classes, every
 * property has a setter, so callers can fill or change an address after it is built. ProvinceID,
 * CityID and CountryID hold area IDs that match AreaID values of the all-areas query. CityName
 * holds the combined region name. DetailAddress holds only the rest of the address.
 */
using System;
using UtilCommon;

namespace SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO
{
    /// <summary>
    /// 一个个人收货地址
    /// </summary>
    public class PersonalDeliveryAddressQueryResultlistCollectionVO
    {
        /// <summary>
        /// 收货地址ID
        /// </summary>
        public String ReceiveID
        {
            get { return RID; }
            set { RID = value; }
        }

        /// <summary>
        /// 收货人
        /// </summary>
        public String DeliveryPerson
        {
            get { return DP; }
            set { DP = value; }
        }

        /// <summary>
        /// 手机号
        /// </summary>
        public String Telephone
        {
            get { return TEL; }
            set { TEL = value; }
        }

        /// <summary>
        /// 省份ID
        /// </summary>
        public String ProvinceID
        {
            get { return PID; }
            set { PID = value; }
        }

        /// <summary>
        /// 城市ID
        /// </summary>
        public String CityID
        {
            get { return CID; }
            set { CID = value; }
        }

        /// <summary>
        /// 县区ID
        /// </summary>
        public String CountryID
        {
            // Holds the county or district ID; the property keeps its name as is.
            get { return COID; }
            set { COID = value; }
        }

        /// <summary>
        /// 省市区县名称
        /// </summary>
        public String CityName
        {
            // Holds the combined province, city and county name, not just the city.
            get { return CN; }
            set { CN = value; }
        }

        /// <summary>
        /// 详细地址
        /// </summary>
        public String DetailAddress
        {
            get { return DA; }
            set { DA = value; }
        }

        /// <summary>
        /// 是否默认地址（1 是，0 否）
        /// </summary>
        public String IsDefault
        {
            // A string flag compared as text, "1" for the default address and "0" otherwise, not a
            // bool.
            get { return IDF; }
            set { IDF = value; }
        }

        /// <summary>
        /// Backing fields start as String.Empty, so an unset property returns an empty string; a
        /// setter can still store null.
        /// </summary>
        private String RID = String.Empty;
        private String DP = String.Empty;
        private String TEL = String.Empty;
        private String PID = String.Empty;
        private String CID = String.Empty;
        private String COID = String.Empty;
        private String CN = String.Empty;
        private String DA = String.Empty;
        private String IDF = String.Empty;
    }
}
