/*
 * Carries the filters, paging and sorting for a condition order query. Each property maps one
 * field with no checks, so the rules in the field comments, such as RECCNT gating STARTNUM, are
 * left to whoever reads the object. Numbers default to 0 and strings to null.
 */
using UtilCommon;
using System;

namespace SaleService.VO {
    /// <summary>
    /// 交易员模块查询条件单请求参数
    /// </summary>
    public class ConditionOrderQueryConditionVO {
        private string CUSTOMER_ID; //客户代码
        /// <summary>
        /// BUY_SELL has no declared default, so an unset direction reads 0.
        /// </summary>
        private Int16 BUY_SELL;	//买卖方向
        private long ORDER_NO;	//条件单ID
        private string COMMODITY_ID; //商品代码
        /// <summary>
        /// A plain long; this class does not check it against any session.
        /// </summary>
        private long SESSION_ID; //登陆SessionID
        private Int32 STARTNUM;  //起始位置
        /// <summary>
        /// Because RECCNT defaults to 0, a fresh object has StartNum and RecordCount both marked
        /// ineffective by the rule above. Set RecordCount to a non-zero value, such as 20, for
        /// StartNum to count.
        /// </summary>
        private Int32 RECCNT; //记录数  RECCNT非0时，STARTNUM和RECCNT才有用，如果RECCNT为0，则该2参数无效
        private string SORTFLD;  //排序字段  CONEXPIRE过期时间排序条件单 UT 最后一笔更新时间排序条件单
        /// <summary>
        /// The default of 0 means no sorting, so SortField is ignored until IsDesc is set to 1 or
        /// 2.
        /// </summary>
        private Int16 ISDESC; //0不排序 1倒序 2正序，SORTFLD有用时才有用
        /// <summary>
        /// The default of 0 selects all condition orders, per the values listed above.
        /// </summary>
        private long UT; //最后一笔更新时间  0：所有条件单数据1：当天新增数据和更新数据2：从网上交易开始的所有数据
        private Int16 SE_F; //条件单类型 具体类型编号参考《条件单触发条件类型及定义》
        /// <summary>
        /// The status is kept as text, unlike the Int16 filters around it, and reads null until
        /// set.
        /// </summary>
        private string ORDER_S; //条件单状态  当前订单状态，0未触发（默认） 1运算错误 2触发成功
        private Int16 CONTYPE;  //触发行情种类
        /// <summary>
        /// PAGENUM is stored alongside STARTNUM with no link between them; this class derives
        /// neither from the other.
        /// </summary>
        private Int32 PAGENUM;  //当前显示页数

        /// <summary>
        /// The constructor is empty, so every filter keeps its type default until set.
        /// </summary>
        public ConditionOrderQueryConditionVO() {
        }

        #region  CustomerID
        /// <summary>
        /// 客户代码
        /// </summary>
        public string CustomerID {
            get { return CUSTOMER_ID; }
            set { CUSTOMER_ID = value; }
        }
        #endregion

        #region  BuySell
        ///买卖方向
        public Int16 BuySell {
            get { return BUY_SELL; }
            set { BUY_SELL = value; }
        }
        #endregion

        #region  OrderType
        /// <summary>
        /// 条件单类型
        /// </summary>
        public Int16 OrderType {
            // OrderType reads SE_F, while ConditionType reads CONTYPE; the two are separate
            // filters.
            get { return SE_F; }
            set { SE_F = value; }
        }
        #endregion

        #region  OrderStatus
        /// <summary>
        /// 条件单状态
        /// </summary>
        public string OrderStatus {
            get { return ORDER_S; }
            set { ORDER_S = value; }
        }
        #endregion

        #region  ConditionType
        /// <summary>
        /// 触发行情种类
        /// </summary>
        public Int16 ConditionType {
            get { return CONTYPE; }
            set { CONTYPE = value; }
        }
        #endregion

        #region  OrderNO
        /// <summary>
        /// 条件单ID
        /// </summary>
        public long OrderNO {
            get { return ORDER_NO; }
            set { ORDER_NO = value; }
        }
        #endregion

        #region  CommodityID
        /// <summary>
        /// 商品代码
        /// </summary>
        public string CommodityID {
            get { return COMMODITY_ID; }
            set { COMMODITY_ID = value; }
        }
        #endregion

        #region  SessionID
        /// <summary>
        /// 登陆SessionID
        /// </summary>
        public long SessionID {
            get { return SESSION_ID; }
            set { SESSION_ID = value; }
        }
        #endregion

        #region  StartNum
        /// <summary>
        /// 起始位置
        /// </summary>
        public Int32 StartNum {
            get { return STARTNUM; }
            set { STARTNUM = value; }
        }
        #endregion

        #region  RecordCount
        /// <summary>
        /// 记录数  RECCNT非0时，STARTNUM和RECCNT才有用，如果RECCNT为0，则该2参数无效
        /// </summary>
        public Int32 RecordCount {
            get { return RECCNT; }
            set { RECCNT = value; }
        }
        #endregion

        #region  SortField
        /// <summary>
        /// 排序字段  CONEXPIRE过期时间排序条件单 UT 最后一笔更新时间排序条件单
        /// </summary>
        public string SortField {
            get { return SORTFLD; }
            set { SORTFLD = value; }
        }
        #endregion

        #region  IsDesc
        /// <summary>
        /// 0不排序 1倒序 2正序，SORTFLD有用时才有用
        /// </summary>
        public Int16 IsDesc {
            get { return ISDESC; }
            set { ISDESC = value; }
        }
        #endregion

        #region  UpdateTime
        /// <summary>
        /// 最后一笔更新时间  0：所有条件单数据1：当天新增数据和更新数据2：从网上交易开始的所有数据
        /// </summary>
        public long UpdateTime {
            get { return UT; }
            set { UT = value; }
        }
        #endregion

        #region  CurPageNumber
        /// <summary>
        /// 当前显示页数
        /// </summary>
        public Int32 CurPageNumber {
            get { return PAGENUM; }
            set { PAGENUM = value; }
        }
        #endregion
    }
}
