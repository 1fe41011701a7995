/*
 * Holds one order-number filter that starts as an empty string, not null, until a caller sets it.
 */
namespace ReportService.VO
{
    public class DirectsellDelayorderdlvrpropReportConditionVO
    {
        private string orderNO = string.Empty;

        public string OrderNO
        {
            get { return orderNO; }
            set { orderNO = value; }
        }
    }
}
