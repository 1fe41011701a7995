namespace SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO {
    /// <summary>
    /// 条件单
    /// </summary>
    public class ConditionOrderTotalVO {
        /// <summary>
        /// 条件单总笔数
        /// </summary>
        private string TOTALNUM;

        /// <summary>
        /// Gets the total num.
        /// </summary>
        /// <value>The total num.</value>
        public long TotalNum {
            get {
                // TOTALNUM and TOTALQTY have no initializer and start null, unlike the
                // empty-string defaults in the other VOs. What the getters return then rests on
                // StrToLong. This class has no ToString.
                return UtilCommon.ConvertType.StrToLong(TOTALNUM);
            }
        }

        /// <summary>
        /// 条件单总数量
        /// </summary>
        private string TOTALQTY;

        /// <summary>
        /// Gets the total qty.
        /// </summary>
        /// <value>The total qty.</value>
        public long TotalQty {
            get {
                return UtilCommon.ConvertType.StrToLong(TOTALQTY);
            }
        }
    }
}
