/*
 * Carries the commodity, side, queue range and snapshot time for a client listing query. Only
 * commodityID has an initializer, so the other fields read null until set.
 */
using System;

namespace SaleService.VO.SaleTradeVO
{
    /// <summary>
    /// 客户挂牌查询参数
    /// </summary>
    public class PendingQueryConditionVO
    {
        private string commodityID = string.Empty;
        private string BS;
        private string SN;
        private string EN;
        private string ST;

        #region  CommodityID
        /// <summary>
        /// 商品代码
        /// </summary>
        public string CommodityID
        {
            get { return commodityID; }
            set { commodityID = value; }
        }
        #endregion

        #region  BuySell
        /// <summary>
        /// 买卖方向
        /// </summary>
        public Int16 BuySell
        {
            // Stores value.ToString() and parses it back with ConvertType.StrToShort. For example,
            // setting 2 stores "2" and reads back 2.
            get { return UtilCommon.ConvertType.StrToShort(BS); }
            set { BS = value.ToString(); }
        }
        #endregion

        #region  StartNO
        /// <summary>
        /// 2开始时队头编号，从1开始
        /// </summary>
        public string StartNO
        {
            // StartNO and EndNO are kept as text, numbered from 1 per the comment above, with no
            // range check.
            get { return SN; }
            set { SN = value; }
        }
        #endregion

        #region  EndNO
        /// <summary>
        /// 结束时队尾编号
        /// </summary>
        public string EndNO
        {
            get { return EN; }
            set { EN = value; }
        }
        #endregion

        #region  SnapshotsTime
        /// <summary>
        /// 快照时间
        /// </summary>
        public string SnapshotsTime
        {
            // The snapshot time is a string with no parsing.
            get { return ST; }
            set { ST = value; }
        }
        #endregion
    }
}
