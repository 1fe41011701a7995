/*
 * Holds the address ID for a delete-delivery-address request; it stays null until assigned and is
 * not checked.
 */
namespace BillService.VO
{
    /// <summary>
    /// 删除提货地址请求类
    /// </summary>
    public class DeliveryAddressDeleteConditionVO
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
