namespace BillService.VO
{
    /// <summary>
    /// 添加提货地址请求类
    /// </summary>
    public class DeliveryAddressAddConditionVO
    {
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
        /// 收货人名称
        /// </summary>
        public string ReceiveName
        {
            // No validation happens here. Values go into the add request exactly as given,
            // including null.
            get { return this.receiveName; }
            set { this.receiveName = value; }
        }
        /// <summary>
        /// 收货人身份证
        /// </summary>
        public string ReceiveID
        {
            // Copied into the request field ReceiverID.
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
            // Stored as a string, so leading zeros in a postal code are kept.
            get { return this.receivePost; }
            set { this.receivePost = value; }
        }
    }
}
