namespace BillService.VO
{
    /// <summary>
    /// 修改提货地址请求类
    /// </summary>
    public class DeliveryAddressUpdateConditionVO
    {
        /// <summary>
        /// Identifies which address the update applies to. The other fields carry the new values.
        /// </summary>
        private string addressID;
        /// <summary>
        /// 收货人名称
        /// </summary>
        private string receiveName;
        /// <summary>
        /// 收货人身份证
        /// </summary>
        private string receiveID;
        /// <summary>
        /// 收货人联系电话
        /// </summary>
        private string receivePhone;
        /// <summary>
        /// 收货人地址（按省市地区）
        /// </summary>
        private string receiveAddress;
        /// <summary>
        /// 邮政编码
        /// </summary>
        private string receivePost;

        /// <summary>
        /// 地址编号
        /// </summary>
        public string AddressID
        {
            // Nothing here checks that this is non-empty.
            get { return this.addressID; }
            set { this.addressID = value; }
        }
        /// <summary>
        /// 收货人名称
        /// </summary>
        public string ReceiveName
        {
            get { return this.receiveName; }
            set { this.receiveName = value; }
        }
        /// <summary>
        /// 收货人身份证
        /// </summary>
        public string ReceiveID
        {
            get { return this.receiveID; }
            set { this.receiveID = value; }
        }
        /// <summary>
        /// 收货人联系电话
        /// </summary>
        public string ReceivePhone
        {
            get { return this.receivePhone; }
            set { this.receivePhone = value; }
        }
        /// <summary>
        /// 收货人地址（按省市地区）
        /// </summary>
        public string ReceiveAddress
        {
            get { return this.receiveAddress; }
            set { this.receiveAddress = value; }
        }
        /// <summary>
        /// 邮政编码
        /// </summary>
        public string ReceivePost
        {
            // Stored as a string so leading zeros survive.
            get { return this.receivePost; }
            set { this.receivePost = value; }
        }
    }
}
