namespace BillService.VO
{
    /// <summary>
    /// 获取提货地址请求类
    /// </summary>
    public class DeliveryAddressQueryConditionVO
    {
        /// <summary>
        /// 查询默认地址标志 1 有默认地址
        /// </summary>
        private int queryDefault = 1;

        /// <summary>
        /// 查询默认地址标志
        /// </summary>
        public int QueryDefault
        {
            // Defaults to 1, so a new condition object asks for the default address unless this is
            // changed.
            get { return this.queryDefault; }
            set { this.queryDefault = value; }
        }
    }
}
