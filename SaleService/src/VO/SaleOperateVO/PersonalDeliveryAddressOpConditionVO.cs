namespace SaleService.VO.SaleOperateVO
{
    /// <summary>
    /// 个人收货地址新增、修改、删除条件
    /// </summary>
    public class PersonalDeliveryAddressOpConditionVO
    {
        /// <summary>
        /// Every field starts as an empty string, so a property that is never set goes into the
        /// request as empty, not null. A setter can still store null.
        /// </summary>
        private string OT = string.Empty;//<!--操作类型（C 新增，U 修改，D 删除）-->
        private string RID = string.Empty;//<!--收货地址ID-->
        private string DP = string.Empty;//<!--收货人-->
        private string TEL = string.Empty;//<!--手机号-->
        private string PID = string.Empty;//<!--省份ID-->
        private string CID = string.Empty;//<!--城市ID-->
        private string COID = string.Empty;//<!--县区ID-->
        /// <summary>
        /// CityName is sent alongside the three IDs; nothing here keeps the name and the IDs
        /// consistent.
        /// </summary>
        private string CN = string.Empty;//<!--省市区县名称-->
        private string DA = string.Empty;//<!--详细地址-->
        private string IDF = string.Empty;//<!--是否默认地址（1 是，0 否）-->

        /// <summary>
        /// 操作类型（C 新增，U 修改，D 删除）
        /// </summary>
        public string OperateType
        {
            get { return OT; }
            // Any string is kept; nothing limits OperateType to C, U or D.
            set { OT = value; }
        }

        /// <summary>
        /// 收货地址ID
        /// </summary>
        public string AddressID
        {
            get { return RID; }
            set { RID = value; }
        }

        /// <summary>
        /// 收货人
        /// </summary>
        public string DeliveryPerson
        {
            get { return DP; }
            set { DP = value; }
        }

        /// <summary>
        /// 手机号
        /// </summary>
        public string Telephone
        {
            get { return TEL; }
            set { TEL = value; }
        }

        /// <summary>
        /// 省份ID
        /// </summary>
        public string ProvinceID
        {
            get { return PID; }
            set { PID = value; }
        }

        /// <summary>
        /// 城市ID
        /// </summary>
        public string CityID
        {
            get { return CID; }
            set { CID = value; }
        }

        /// <summary>
        /// 县区ID
        /// </summary>
        public string CountryID
        {
            get { return COID; }
            set { COID = value; }
        }

        /// <summary>
        /// 省市区县名称
        /// </summary>
        public string CityName
        {
            get { return CN; }
            set { CN = value; }
        }

        /// <summary>
        /// 详细地址
        /// </summary>
        public string DetailAddress
        {
            get { return DA; }
            set { DA = value; }
        }

        /// <summary>
        /// 是否默认地址（1 是，0 否）
        /// </summary>
        public string IsDefault
        {
            // A string flag, not a bool; it is copied into the request unchanged.
            get { return IDF; }
            set { IDF = value; }
        }
    }
}
