/*
 * Wraps the response to the fund pool query. Unlike most responses here, its Result is the general
 * ResultVO rather than a query-specific type. ToString prints a hash banner with the protocol
 * name, then the result, a line break and each row of FundPoolQueryList. Any missing part is shown
 * as a null marker instead of throwing.
 */
using System.Text;

using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO.ReportResultListVO;

namespace ReportProtocol.Zenvovel.VO.ReportResponseVO
{
    public class FundPoolQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// Typed as the general ResultVO, so only its general ToString is used in the dump.
        /// </summary>
        private ResultVO RESULT;

        private FundPoolQueryResultListVO RESULTLIST;

        public ResultVO Result
        {
            get
            {
                return this.RESULT;
            }
        }

        public FundPoolQueryResultListVO ResultList
        {
            get
            {
                return this.RESULTLIST;
            }
        }


        protected override void SetProtocolName()
        {
            // Here the protocol name is "fundspool_info_query", which does not follow the class
            // name.
            this.protocolName = EProtocolName.fundspool_info_query.ToString();
        }

        public override string ToString()
        {
            StringBuilder sbResult = new StringBuilder();

            sbResult.Append("##########" + this.protocolName + "##########" + "\r\n");

            if (this.RESULT != null)
            {
                sbResult.Append(this.RESULT.ToString());
            }
            else
            {
                sbResult.Append("RESULT为null");
            }

            sbResult.Append("\r\n");

            // The outer null check guards the wrapper and the inner one guards its list. Only when
            // both are present are rows written.
            if (this.RESULTLIST != null)
            {
                if (this.RESULTLIST.FundPoolQueryList != null)
                {
                    for (int i = 0; i < this.RESULTLIST.FundPoolQueryList.Count; i++)
                    {
                        sbResult.Append(this.RESULTLIST.FundPoolQueryList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    // This marker has no trailing CRLF, so the string ends right after it.
                    sbResult.Append("RESULTLIST.FundPoolQueryList为null");
                }
            }
            else
            {
                sbResult.Append("RESULTLIST为null");
            }

            return sbResult.ToString();
        }
    }
}
