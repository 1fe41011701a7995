/*
 * Condition for a commodity history-price query: commodity code, start date, forward or backward
 * flag and row count. All four are kept as strings. BFQuery converts through ConvertType on read
 * and ToString on write.
 */
using UtilCommon;

namespace MebsService.VO.MebsTradeVO
{
    public class CommodityHispriceQueryConditionVO
    {
        private string COI;//商品代码
        private string SD;//开始日期
        private string BF;//前查、后查标志
        private string CNT;//查询条数



        /// <summary>
        /// 商品代码
        /// </summary>
        public string CommodityID
        {
            get { return COI; }
            set { COI = value; }
        }

        /// <summary>
        /// 开始日期 YYYYMMDD
        /// </summary>
        public string StartDate
        {
            get { return SD; }
            // Calling ToString on a string returns the same text, so the date is stored unchanged.
            set { SD = value.ToString(); }
        }

        /// <summary>
        /// 前查、后查标志：0-前查 1－后查
        /// </summary>
        public short BFQuery
        {
            get { return ConvertType.StrToShort(BF); }
            set { BF = value.ToString(); }
        }

        /// <summary>
        /// 查询条数
        /// </summary>
        public string QueryTotal
        {
            get { return CNT; }
            set { CNT = value; }
        }
    }
}
