/*
 * Condition for withdrawing an order. It carries only the order number string, which stays null
 * until assigned.
 */
namespace DirectsellService.VO.DirectsellTradeVO
{
    /// <summary>
    /// 撤单条件类
    /// </summary>
    public class OrderWithDrawConditionVO
    {
        private string ON;//定单号

        /// <summary>
        /// 定单号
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
