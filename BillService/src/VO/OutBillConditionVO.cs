namespace BillService.VO
{
    /// <summary>
    /// 申请出库条件类
    /// </summary>
    public class OutBillConditionVO
    {
        /// <summary>
        /// 仓单编号
        /// </summary>
        private long billID;
        /// <summary>
        /// 收货人名称
        /// </summary>
        private string userName;
        /// <summary>
        /// 收货人身份证号
        /// </summary>
        private string userIDNO;
        /// <summary>
        /// 出库类型（1 送货 2 客户领取）
        /// </summary>
        private short outBillType;
        /// <summary>
        /// 提货地址
        /// </summary>
        private string takeGoodsAddress;
        /// <summary>
        /// 邮政编码
        /// </summary>
        private string postCode;
        /// <summary>
        /// 联系电话
        /// </summary>
        private string telPhone;
        /// <summary>
        /// 仓单编号
        /// </summary>
        public long BillID
        {
            get { return this.billID; }
            set { this.billID = value; }
        }
        /// <summary>
        /// 收货人名称
        /// </summary>
        public string UserName
        {
            get { return this.userName; }
            set { this.userName = value; }
        }
        /// <summary>
        /// 收货人身份证号
        /// </summary>
        public string UserIDNO
        {
            get { return this.userIDNO; }
            set { this.userIDNO = value; }
        }
        /// <summary>
        /// 出库类型（1 送货 2 客户领取）
        /// </summary>
        public short OutBillType
        {
            // 1 means delivery and 2 means customer pickup. The default of 0 is neither, so set it
            // explicitly.
            get { return this.outBillType; }
            set { this.outBillType = value; }
        }
        /// <summary>
        /// 提货地址
        /// </summary>
        public string TakeGoodsAddress
        {
            // No format checks are made on any of these strings.
            get { return this.takeGoodsAddress; }
            set { this.takeGoodsAddress = value; }
        }
        /// <summary>
        /// 邮政编码
        /// </summary>
        public string PostCode
        {
            get { return this.postCode; }
            set { this.postCode = value; }
        }
        /// <summary>
        /// 联系电话
        /// </summary>
        public string TelPhone
        {
            get { return this.telPhone; }
            set { this.telPhone = value; }
        }
    }
}
