/*
 * Condition for querying the order-book quantity on the buy or sell side at a price. All fields
 * are strings that default to empty. BuySell, Price and OrderTransfer store value.ToString() and
 * parse it back through ConvertType on every read.
 */
using UtilCommon;

namespace DirectsellService.VO.DirectsellTradeVO
{
    /// <summary>
    /// 买订立卖买盘口量查询条件
    /// (0100 7) 
    /// </summary>
    public class OrderBuySellQtyQueryConditionVO
    {
        private string COI=string.Empty;//商品代码
        private string BS=string.Empty;//1:买盘2:卖盘
        private string P =string.Empty;//价格
        /// <summary>
        /// The class only stores this flag. Nothing here enforces that a price is set for 1 or a
        /// quantity for 2.
        /// </summary>
        private string OC =string.Empty;//当OrderTransfer=1传递价格不传量，当orderTransfer=2传递量不传递价格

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
        /// 价格
        /// </summary>
        public double Price
        {
            get { return ConvertType.StrToDouble(P); }
            set { P = value.ToString(); }
        }

        /// <summary>
        /// 当OrderTransfer=1传递价格不传量，当orderTransfer=2传递量不传递价格
        /// </summary>
        public short OrderTransfer
        {
            get { return ConvertType.StrToShort(OC); }
            set { OC = value.ToString(); }
        }

    }
}
