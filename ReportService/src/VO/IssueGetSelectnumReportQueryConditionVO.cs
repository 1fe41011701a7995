/*
 * Holds a single DeliveryApplyID string that starts empty, not null, so an unset value reads as an
 * empty string.
 */
namespace ReportService.VO
{
    public class IssueGetSelectnumReportQueryConditionVO
    {
        /// <summary>
        /// 交割申请单ID
        /// </summary>
        public string DeliveryApplyID
        {
            get
            {
                return DAI;
            }
            set
            {
                DAI = value;
            }
        }

        private string DAI = string.Empty;
    }
}
