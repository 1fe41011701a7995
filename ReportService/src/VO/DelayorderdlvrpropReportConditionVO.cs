/*
 * Holds one OrderNO string that starts empty rather than null.
 */
namespace ReportService.VO
{
    public class DelayorderdlvrpropReportConditionVO
    {
        public string OrderNO
        {
            get { return orderNO; }
            set { orderNO = value; }
        }


        private string orderNO = string.Empty;
     
    }

}
