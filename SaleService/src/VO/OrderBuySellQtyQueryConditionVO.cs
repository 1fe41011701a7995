/*
 * Holds the commodity, side and price for a buy/sell queue query as strings, and converts side and
 * price to numbers on each read.
 */
using System;

namespace SaleService.VO {
    /// <summary>
    /// 交易员查询买卖队列信息条件
    /// </summary>
    public class OrderBuySellQtyQueryConditionVO {
        private string COI = string.Empty;
        private string BS = string.Empty;
        private string P = string.Empty;

        public OrderBuySellQtyQueryConditionVO() {
        }

        #region  CommodityID
        /// <summary>
        /// 商品代码
        /// </summary>
        public string CommodityID {
            get { return COI; }
            set { COI = value; }
        }
        #endregion

        #region  BuySell
        /// <summary>
        /// 买卖方向
        /// </summary>
        public Int16 BuySell {
            // The setter stores value.ToString() and the getter parses it back with
            // ConvertType.StrToShort. For example, setting 1 stores "1" and reads back 1.
            get { return UtilCommon.ConvertType.StrToShort(BS); }
            set { BS = value.ToString(); }
        }
        #endregion

        #region  Price
        /// <summary>
        /// 委托价格 
        /// </summary>
        public double Price {
            // Price round-trips through double.ToString and ConvertType.StrToDouble in the same
            // way.
            get { return UtilCommon.ConvertType.StrToDouble(P); }
            set { P = value.ToString(); }
        }
        #endregion
    }
}
