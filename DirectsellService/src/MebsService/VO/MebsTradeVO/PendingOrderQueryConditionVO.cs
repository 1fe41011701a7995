/*
 * Condition for a paged query of pending orders on one side of a commodity. The start position,
 * end position and snapshot time are strings passed to the request as they are. Only BuySell
 * converts, storing value.ToString() and parsing it back through ConvertType.
 */
using UtilCommon;

namespace MebsService.VO.MebsTradeVO
{
    /// <summary>
    /// 买订立卖买盘口量查询条件
    /// (0100 17) 
    /// </summary>
    public class PendingOrderQueryConditionVO
    {
        private string COI;//商品代码
        private string BS;//1:买盘2:卖盘
        /// <summary>
        /// For a first page, StartNO and SnapshotsTime are "0" and the client chooses EndNO. Later
        /// pages send the snapshot time returned by the earlier reply.
        /// </summary>
        private string SN;//挂牌开始序,第一笔行情从0开始
        private string EN;//挂牌结束序,用于第一次一页显示50条
        private string ST;//快照时间

        /// <summary>
        /// 商品代码
        /// </summary>
        public string CommodityID
        {
            get { return COI; }
            set { COI = value; }
        }

        /// <summary>
        /// 1:买盘2:卖盘
        /// </summary>
        public short BuySell
        {
            get { return ConvertType.StrToShort(BS); }
            set { BS = value.ToString(); }
        }

        /// <summary>
        /// 挂牌开始序，第一次调行情必须为0
        /// </summary>
        public string StartNO
        {
            get { return SN; }
            set { SN = value; }
        }

        /// <summary>
        /// 挂牌结束序，用于第一次一页显示50条，客户端自己设置
        /// </summary>
        public string EndNO
        {
            get { return EN; }
            set { EN = value; }
        }

        /// <summary>
        /// 快照时间，第一次调行情必须为0，后 续翻页使用一次行情返回值
        /// </summary>
        public string SnapshotsTime
        {
            get { return ST; }
            set { ST = value; }
        }
    }
}
