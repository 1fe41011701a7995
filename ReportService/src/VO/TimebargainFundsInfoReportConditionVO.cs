/*
 * Carries StartDate and EndDate strings, an int Curpage, a long PageNum, a SortField string and a
 * short SortDirect for a report query. Each is a plain get/set over its own private field.
 */
namespace ReportService.VO
{
    public class TimebargainFundsInfoReportConditionVO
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

        public int Curpage
        {
            get { return PN; }
            set { PN = value; }
        }

        public long PageNum
        {
            get { return PS; }
            set { PS = value; }
        }

        public string SortField
        {
            get { return SF; }
            set { SF = value; }
        }

        public short SortDirect
        {
            get { return ISD; }
            set { ISD = value; }
        }

        /// <summary>
        /// Until assigned, the strings remain null and the numbers 0.
        /// </summary>
        private string ST;
        private string ET;
        private int PN;
        private long PS;
        private string SF;
        private short ISD;
    }

}
