/*
 * Result objects for the pending order and historical closing price queries, built on ResultVO,
 * whose RETCODE and MESSAGE fields both print. PendingOrderQueryResultVO echoes the commodity,
 * side and sequence range of the request. It also adds the total count, the snapshot time, a data
 * block and a change flag. CommodityHispriceQueryResultVO carries only the commodity code, while
 * the price rows sit in the list held beside it in the response.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;

namespace Directsell.Zenvovel.VO.DirectsellResultVO.DirectsellTradeResultVO
{
    public class PendingOrderQueryResultVO : ResultVO
    {
        /// <summary>
        /// Only T has a default, the empty string. The other fields stay null until set, and a null
        /// prints as nothing, for example &lt;ST&gt;&lt;/ST&gt;.
        /// </summary>
        private string T = string.Empty;			//总数
        private string ST;			//快照时间
        private string DA;			//数据A内容
        private string IC;            //是否变化
        private string COI;           //商品代码
        private string BS;            //买卖标志 0买 1卖
        private string CON;           //商品名称
        private string SN;            //起始序号
        private string EN;            //截止序号

        #region 返回变量--商品代码
        public string CommodityID
        {
            get { return COI; }
            set { COI = value; }
        }
        #endregion

        #region 返回变量--商品名称
        public string CommodityName
        {
            get { return CON; }
            set { CON = value; }
        }
        #endregion

        #region 返回变量--起始序号
        public string StartNO
        {
            get { return SN; }
            set { SN = value; }
        }
        #endregion

        #region 返回变量--截止序号
        public string EndNO
        {
            get { return EN; }
            set { EN = value; }
        }
        #endregion

        #region 返回变量--总数
        /// <summary>
        /// 返回变量--总数
        /// </summary>
        public long TotalRecord
        {
            // TotalRecord, IsChange and BuySell keep text and convert on each access. Setting
            // TotalRecord to 120 stores "120", and reading parses it back.
            get { return ConvertType.StrToLong(T); }
            set { T = value.ToString(); }
        }
        #endregion

        #region 返回变量--快照时间
        /// <summary>
        ///快照时间
        /// </summary>
        public string SnapshotsTime
        {
            get { return ST; }
            set { ST = value; }
        }
        #endregion

        #region 返回变量--数据A内容
        /// <summary>
        /// 数据A内容
        /// </summary>
        public string DataApage
        {
            get { return DA; }
            set { DA = value; }
        }
        #endregion

        #region 数据A是否变化
        /// <summary>
        /// 数据A是否变化
        /// </summary>
        public short IsChange
        {
            get { return ConvertType.StrToShort(IC); }
            set { IC = value.ToString(); }
        }
        #endregion

        #region 买卖标志
        /// <summary>
        /// 买卖标志
        /// </summary>
        public short BuySell
        {
            get { return ConvertType.StrToShort(BS); }
            set { BS = value.ToString(); }
        }
        #endregion

        #region ToString
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            // Emits the inherited RETCODE and MESSAGE, then T, ST, DA, IC and BS. COI, CON, SN and
            // EN do not appear in this text.
            sb.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            sb.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            sb.Append("<T>" + T + "</T>");
            sb.Append("<ST>" + ST + "</ST>");
            sb.Append("<DA>" + DA + "</DA>");
            sb.Append("<IC>" + IC + "</IC>");
            sb.Append("<BS>" + BS + "</BS>");

            return sb.ToString();

        }
        #endregion

    }

    /// <summary>
    /// Result header for a historical price query: the commodity code plus the inherited return
    /// code and message. COI is get-only and is not assigned in this class.
    /// </summary>
    public class CommodityHispriceQueryResultVO : ResultVO
    {
        private string COI;				//商品代码
        
        #region 返回变量--商品代码
        public string CommodityID
        {
            get { return COI; }
        }
        #endregion

        #region ToString
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // Unlike the pending order result, the commodity tag comes first here, ahead of
            // RETCODE and MESSAGE.
            sb.Append("<COI>" + COI + "</COI>");
            sb.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            sb.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            return sb.ToString();
        }
        #endregion

    }
}
