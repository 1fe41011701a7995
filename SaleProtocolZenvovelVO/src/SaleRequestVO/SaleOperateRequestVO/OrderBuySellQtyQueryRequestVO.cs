/*
 * Holds the parameters of a query_buyorsell_quantity request in five private string fields and
 * pairs it with OrderBuySellQtyQueryResponseVO for the reply. Callers fill the public properties,
 * which write straight into the short-named fields. The numeric properties convert to and from
 * text on the way in and out. ToString then renders protocolName as a header line, followed by one
 * element per field named after that field.
 */
using System;
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;
using UtilCommon;

namespace SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO
{
    /// <summary>
    /// 订单买卖方向可报量查询请求VO
    /// </summary>
    public class OrderBuySellQtyQueryRequestVO : RequestVO
    {
        #region 简化字段
        /// <summary>
        /// Every field starts as string.Empty, so a property left unset renders as an empty element
        /// such as &lt;U&gt;&lt;/U&gt;.
        /// </summary>
        private string U = string.Empty;
        private string COI = string.Empty;
        private string BS = string.Empty;
        private string P = string.Empty;
        private string SI = string.Empty;
        #endregion

        #region 字段属性
        public string UserID
        {
            set { U = value; }
            get { return U; }
        }
        public string CommodityID
        {
            set { COI = value; }
            get { return COI; }
        }
        public Int16 BuySell
        {
            // The Int16 is turned into text when set, so setting 1 stores "1". The getter parses
            // BS back through ConvertType.StrToShort.
            set { BS = value.ToString(); }
            get { return ConvertType.StrToShort(BS); }
        }
        public Double Price
        {
            // Double.ToString() follows the current culture, so 12.5 may be stored as "12.5" or
            // "12,5". The getter parses P through ConvertType.StrToDouble.
            set { P = value.ToString(); }
            get { return ConvertType.StrToDouble(P); }
        }
        public string SessionID
        {
            set { SI = value; }
            get { return SI; }
        }
        #endregion

        #region 域方法
        public override ResponseVO GetResponseVO()
        {
            return new OrderBuySellQtyQueryResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        protected override void SetProtocolName()
        {
            protocolName = EProtocolName.query_buyorsell_quantity.ToString();
        }

        /// <summary>
        /// The order of the elements is U, COI, BS, P, SI, and BS and P carry the text that was
        /// stored when they were set.
        /// </summary>
        public override string ToString()
        {
            StringBuilder stb = new StringBuilder();
            stb.Append("##########" + protocolName + "##########\r\n");
            stb.Append("<U>" + U + "</U>");
            stb.Append("<COI>" + COI + "</COI>");
            stb.Append("<BS>" + BS + "</BS>");
            stb.Append("<P>" + P + "</P>");
            stb.Append("<SI>" + SI + "</SI>");

            return stb.ToString();
        }
        #endregion
    }
}
