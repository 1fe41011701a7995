/*
 * Holds one delivery-apply ID filter that starts as an empty string rather than null; the setter
 * stores any value, null included.
 */
namespace ReportService.VO
{
    public class SaleIssueGetSelectnumReportQueryConditionVO
    {
        private string DAI = string.Empty;
        /// <summary>
        /// 出库申请编号
        /// </summary>
        public string DeliveryApplyID
        {
            get { return DAI; }
            set { DAI = value; }
        }
    }
}
