/*
 * Holds the parameters of a commodity history-price query and renders them as the text payload for
 * the commodity_hisprice_query protocol. Each value lives in a string backing field that starts
 * empty, and the typed properties convert to and from that text. GetResponseVO pairs the request
 * with a new SaleCommodityHispriceQueryResponseVO. ToString emits a header line and then one tag
 * per field in the order COI, SD, BF, CNT.
 */
using System.Text;

namespace SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO
{
    public class SaleCommodityHispriceQueryRequestVO : CommunicateInterface.Zenvovel.VO.XmlVO.RequestVO
    {
        /// <summary>
        /// Backing fields start as empty strings, so a field that is never set still produces an
        /// empty tag such as &lt;COI&gt;&lt;/COI&gt;.
        /// </summary>
        private string COI = string.Empty;
        #region COI
        //商品编号
        public string CommodityID
        {
            get { return COI; }
            set { COI = value; }
        }
        #endregion

        private string SD = string.Empty;
        #region SD
        //起始时间
        public string StartTime
        {
            get { return SD; }
            set { SD = value; }
        }
        #endregion

        private string BF = string.Empty;
        #region BF
        //前后方向
        public short Direction
        {
            // Direction is kept as text: setting 1 stores "1", and reading parses it back through
            // StrToShort.
            get { return UtilCommon.ConvertType.StrToShort(BF); }
            set { BF = value.ToString(); }
        }
        #endregion

        private string CNT = string.Empty;
        #region CNT
        //记录条数
        public long RecordCount
        {
            // RecordCount follows the same pattern; setting 20 stores "20" in CNT.
            get { return UtilCommon.ConvertType.StrToLong(CNT);}
            set { CNT = value.ToString(); }
        }
        #endregion

        public override CommunicateInterface.Zenvovel.VO.XmlVO.ResponseVO GetResponseVO()
        {
            return new SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO.SaleCommodityHispriceQueryResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        protected override void SetProtocolName()
        {
            this.protocolName = EProtocolName.commodity_hisprice_query.ToString();
        }

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            // The header is the protocol name wrapped in ten # characters on each side, then a
            // CRLF, before the tags.
            builder.Append(("##########" + this.protocolName) + "##########\r\n");
            builder.Append("<COI>" + this.COI + "</COI>");
            builder.Append("<SD>" + this.SD + "</SD>");
            builder.Append("<BF>" + this.BF + "</BF>");
            builder.Append("<CNT>" + this.CNT + "</CNT>");
            return builder.ToString();
        }
    }
}
