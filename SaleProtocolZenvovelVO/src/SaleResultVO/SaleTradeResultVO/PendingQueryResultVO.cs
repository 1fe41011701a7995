/*
 * Holds an order-book reply. It carries a snapshot time, a data package, a change flag, a
 * commodity code and name, a buy/sell flag, start and end numbers, and a total T. Unlike most
 * result classes here, every property has a setter. The numeric ones store value.ToString() and
 * parse back through StrToLong or StrToShort on each read. Only ST starts null among the text
 * fields printed here; T is initialised to string.Empty. ToString prints T, ST, DA, IC and BS
 * after the inherited codes.
 */
using System.Text;
namespace SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO
{
    /// <summary>
    /// 盘口查询响应对象。
    /// </summary>
    public class PendingQueryResultVO : CommunicateInterface.Zenvovel.VO.XmlVO.ResultVO
    {
        #region 字段定义
        /// <summary>快照时间。</summary>
        private string ST;
        /// <summary>委托数据包。</summary>
        private string DA;
        /// <summary>是否更新。</summary>
        private string IC;
        /// <summary>商品代码。</summary>
        private string COI;
        /// <summary>买卖方向。</summary>
        private string BS;
        /// <summary>商品名称。</summary>
        private string CON;
        /// <summary>得到买入订单的开始编号</summary>
        private string SN;
        /// <summary>得到买入订单的结束编号</summary>
        private string EN;
        #endregion
        #region 属性
        /// <summary>
        /// 商品代码。
        /// </summary>
        public string CommodityID
        {
            // The commodity properties pass values straight through, null included.
            get { return COI; }
            set { COI = value; }
        }
        /// <summary>
        /// 商品名称。
        /// </summary>
        public string CommodityName
        {
            get { return CON; }
            set { CON = value; }
        }
        /// <summary>
        /// 得到买入订单的开始编号。
        /// </summary>
        public string StartNO
        {
            // StartNO and EndNO keep their text as given; no order between them is checked.
            get { return SN; }
            set { SN = value; }
        }
        /// <summary>
        /// 得到买入订单的结束编号。
        /// </summary>
        public string EndNO
        {
            get { return EN; }
            set { EN = value; }
        }
        /// <summary>
        /// 总记录数。
        /// </summary>
        public long TotalRecord
        {
            // T is declared at the end of the class, but a field's position does not affect when
            // its string.Empty initialiser runs relative to these accessors.
            get { return UtilCommon.ConvertType.StrToLong(T); }
            // Setting 25 stores "25", which prints as <T>25</T> and reads back through StrToLong.
            set { T = value.ToString(); }
        }
        /// <summary>
        /// 快照时间。
        /// </summary>
        public string SnapshotsTime
        {
            get { return ST; }
            set { ST = value; }
        }
        /// <summary>
        /// 委托数据包。
        /// </summary>
        public string DataApage
        {
            get { return DA; }
            set { DA = value; }
        }
        /// <summary>
        /// 是否更新。
        /// </summary>
        public short IsChange
        {
            // IC round-trips through short: setting 1 stores "1".
            get { return UtilCommon.ConvertType.StrToShort(IC); }
            set { IC = value.ToString(); }
        }
        /// <summary>
        /// 买卖标志。
        /// </summary>
        public short BuySell
        {
            // BS is kept as text and converted to short on every read, like IC.
            get { return UtilCommon.ConvertType.StrToShort(BS); }
            set { BS = value.ToString(); }
        }
        #endregion

        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("<RETCODE>" + this.RETCODE + "</RETCODE>");
            stringBuilder.Append("<MESSAGE>" + this.MESSAGE + "</MESSAGE>");
            // COI, CON, SN and EN are reachable through their properties but are not written here.
            stringBuilder.Append("<T>" + T + "</T>");
            stringBuilder.Append("<ST>" + ST + "</ST>");
            stringBuilder.Append("<DA>" + DA + "</DA>");
            stringBuilder.Append("<IC>" + IC + "</IC>");
            stringBuilder.Append("<BS>" + BS + "</BS>");
            return stringBuilder.ToString();
        }

        /// <summary>总记录数。</summary>
        private string T = string.Empty;
    }
}
