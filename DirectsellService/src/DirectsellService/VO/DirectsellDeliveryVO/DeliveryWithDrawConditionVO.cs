/*
 * Condition for withdrawing a delivery listing. It carries only the listing order number, a string
 * that stays null until assigned.
 */
namespace DirectsellService.VO.DirectsellDeliveryVO
{
    /// <summary>
    /// 挂盘撤单条件类
    /// </summary>
    public class DeliveryWithDrawConditionVO
    {
        private string ON;//定单号

        /// <summary>
        /// 挂盘定单号
        /// </summary>
        public string OrderNo
        {
            get
            {
                return ON;
            }
            set
            {
                ON = value;
            }
        }

    }
}
