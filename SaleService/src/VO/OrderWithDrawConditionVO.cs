/*
 * Holds the order number to withdraw as a string and passes it through unchanged.
 */
namespace SaleService.VO {
    public class OrderWithDrawConditionVO {
        private string ON;

        #region  OrderNo
        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderNo {
            get { return ON; }
            set { ON = value; }
        }
        #endregion
    }
}
