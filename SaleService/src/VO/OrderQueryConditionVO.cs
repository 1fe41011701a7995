/*
 * Carries side, order number, commodity and paging for an order query. Every value is held as a
 * string, and the numeric ones are converted with ConvertType on each get and set.
 */
using System;

namespace SaleService.VO {
    public class OrderQueryConditionVO {
        /// <summary>
        /// None of these fields has an initializer, so each is null until its property is set.
        /// </summary>
        private string buySell;
        private string orderNO;
        private string commodityID;
        private string startNum;
        private string recordCount;

        #region  BuySell
        /// <summary>
        /// 买卖方向
        /// </summary>
        public Int16 BuySell {
            get { return UtilCommon.ConvertType.StrToShort(buySell); }
            set { buySell = value.ToString(); }
        }
        #endregion

        #region  OrderNO
        /// <summary>
        /// 订单编号
        /// </summary>
        public long OrderNO {
            // Goes through long.ToString and ConvertType.StrToLong. For example, setting 1001
            // stores "1001" and reads back 1001.
            get { return UtilCommon.ConvertType.StrToLong(orderNO); }
            set { orderNO = value.ToString(); }
        }
        #endregion

        #region  CommodityID
        /// <summary>
        /// 商品编号
        /// </summary>
        public string CommodityID {
            get { return commodityID; }
            set { commodityID = value; }
        }
        #endregion

        #region  StartNum
        /// <summary>
        /// 起始条数
        /// </summary>
        public Int32 StartNum {
            // StartNum and RecordCount round-trip through int text in the same way.
            get { return UtilCommon.ConvertType.StrToInt(startNum); }
            set { startNum = value.ToString(); }
        }
        #endregion

        #region  RecordCount
        /// <summary>
        /// 记录条数
        /// </summary>
        public Int32 RecordCount {
            get { return UtilCommon.ConvertType.StrToInt(recordCount); }
            set { recordCount = value.ToString(); }
        }
        #endregion
    }
}
