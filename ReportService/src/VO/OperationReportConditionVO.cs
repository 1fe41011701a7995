/*
 * Holds only a StartDate and an EndDate string, with no paging or sorting; both read as null until
 * set.
 */
namespace ReportService.VO
{
    public class OperationReportConditionVO
    {
        public string StartDate
        {
            get { return ST; }
            set { ST = value; }
        }

        public string EndDate
        {
            get { return ET; }
            set { ET = value; }
        }

        private string ST;
        private string ET;
    }

}
