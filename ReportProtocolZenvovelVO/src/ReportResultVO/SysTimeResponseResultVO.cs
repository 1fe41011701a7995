/*
 * Holds a system time reply, exposing its current time, current date, trade date and a number as
 * plain strings with no conversion. ToString writes the inherited RETCODE and MESSAGE followed by
 * CUT, CUD, TD and NUM as sibling elements.
 */
namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    public class SysTimeResponseResultVO : CommunicateInterface.Zenvovel.VO.XmlVO.ResultVO
    {
        private string CUT=string.Empty;
        private string CUD=string.Empty;
        private string TD=string.Empty;
        /// <summary>
        /// NUM has no initializer, unlike the other fields, so it starts as null. Number then
        /// returns null, while ToString still writes an empty NUM element, because C# string
        /// concatenation treats null as empty.
        /// </summary>
        private string NUM;

        public string CurrentTime
        {
            get
            {
                return this.CUT;
            }
        }

        public string CurrentDate
        {
            get
            {
                return this.CUD;
            }
        }

        public string TradeDate
        {
            get
            {
                return this.TD;
            }
        }

        public string Number
        {
            get
            {
                return NUM;
            }
        }

        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            sb.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            sb.Append("<CUT>" + CUT + "</CUT>");
            sb.Append("<CUD>" + CUD + "</CUD>");
            sb.Append("<TD>" + TD + "</TD>");
            sb.Append("<NUM>" + NUM + "</NUM>");
            return sb.ToString();
        }
    }
}
