/*
 * Holds the two string inputs, both empty until set, that SalesPecassignOrderService copies
 * unchanged into the request's AssignID and ICstatus fields.
 */
namespace SaleService.VO.SaleOperateVO
{
    /// <summary>
    /// 配售查询条件信息
    /// </summary>
    public class SalesPecassignOrderConditionVO
    {
        private string AID = string.Empty;//<!--配售ID-->
        private string IC = string.Empty;//<!--买卖-->

        /// <summary>
        /// 配售ID
        /// </summary>
        public string AssignID
        {
            get { return AID; }
            set { AID = value; }
        }
        /// <summary>
        /// 买卖
        /// </summary>
        public string ICstatus
        {
            get { return IC; }
            set { IC = value; }
        }
    }
}
