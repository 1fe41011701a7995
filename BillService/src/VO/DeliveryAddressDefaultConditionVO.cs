/*
 * Holds the address ID that DeliveryAddressDefaultService copies into its request; it is null
 * until assigned.
 */
namespace BillService.VO
{
    /// <summary>
    /// 设置默认提货地址请求类
    /// </summary>
    public class DeliveryAddressDefaultConditionVO
    {
        private string addressID;
        /// <summary>
        /// 地址编号
        /// </summary>
        public string AddressID
        {
            get { return this.addressID; }
            set { this.addressID = value; }
        }
    }
}
