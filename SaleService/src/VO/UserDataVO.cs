/*
 * Holds the in-memory state for one user, as stored under that user's ID in SaleMemoryData's user
 * table. Besides identity, it keeps counters, last-seen IDs, update markers and buffer file paths
 * that start at sentinel values. It also holds HtDataInfo, a Hashtable that
 * SaleMemoryData.GetUserDataInfo searches by EUserDataName. Nothing here changes these values on
 * its own; callers read and advance them.
 */
using System.Collections;
using SaleService.Enum;

namespace SaleService.VO
{
    public class UserDataVO
    {
        private string userID;
        private string userName;
        /// <summary>
        /// Starts at -1 so that a real total of 0 can be told apart from a total not yet loaded.
        /// </summary>
        private long tradeTotal = -1;
        /// <summary>
        /// Both write flags start false.
        /// </summary>
        private bool isWriteTradeFile;
        private bool isWriteOrderFile;
        /// <summary>
        /// lastTradeID starts at 0, as do lastBroadcastID and reccnt.
        /// </summary>
        private long lastTradeID;
        /// <summary>
        /// The string update markers start as "-1", while ConditionOrderUpdateTime is a long
        /// starting at 0, so the two kinds of marker use different unset values.
        /// </summary>
        private string orderUpdateTime = "-1";
        private string holdSumUpdateTime = "-1";
        private string holdDetailUpdateTime = "-1";
        private long conditionOrderUpdateTime = 0;
        private long lastBroadcastID = 0;
        private long reccnt = 0;
        /// <summary>
        /// Buffer paths start null, and this class does not build them.
        /// </summary>
        private string orderBufferPath;
        private string tradeBufferPath;

        //下面是内部使用的一些变量
        private Hashtable htDataInfo = new Hashtable();

        /// <summary>
        /// Starts true, and nothing in this class resets it; whoever performs the first check must
        /// clear it.
        /// </summary>
        private bool isFirstCheckUser = true;

        /// <summary>
        /// Replacing the table through the setter drops every entry at once. Keys are EUserDataName
        /// values when read through SaleMemoryData.GetUserDataInfo, and values are untyped objects
        /// that readers must cast.
        /// </summary>
        public Hashtable HtDataInfo
        {
            get { return htDataInfo; }
            set { htDataInfo = value; }
        }

        #region UserID
        /// <summary>
        /// 用户ID
        /// </summary>
        public string UserID
        {
            get { return userID; }
            set { userID = value; }
        }
        #endregion

        #region UserName
        /// <summary>
        /// 用户姓名
        /// </summary>
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }
        #endregion UserName

        #region TradeTotal
        /// <summary>
        /// 当天总成交的成交笔数（必须大于等于零）
        /// 系统刚启动时，此字段为-1
        /// </summary>
        public long TradeTotal
        {
            get { return tradeTotal; }
            set { tradeTotal = value; }
        }
        #endregion

        #region IsWriteTradeFile
        /// <summary>
        /// 是否写交易缓存
        /// </summary>
        public bool IsWriteTradeFile
        {
            get { return isWriteTradeFile; }
            set { isWriteTradeFile = value; }
        }
        #endregion

        #region IsWriteOrderFile
        /// <summary>
        /// 是否写订单缓存
        /// </summary>
        public bool IsWriteOrderFile
        {
            get { return isWriteOrderFile; }
            set { isWriteOrderFile = value; }
        }
        #endregion

        #region LastTradeID
        /// <summary>
        /// 上次的成交Id
        /// </summary>
        public long LastTradeID
        {
            get { return lastTradeID; }
            set { lastTradeID = value; }
        }
        #endregion

        #region OrderUpdateTime
        /// <summary>
        /// 订单的更新时间标志
        /// </summary>
        public string OrderUpdateTime
        {
            // Returns the stored text as is, so "-1" comes back until a caller replaces it.
            get { return orderUpdateTime; }
            set { orderUpdateTime = value; }
        }
        #endregion

        #region HoldSumUpdateTime
        /// <summary>
        /// 持仓统计的更新时间标志
        /// </summary>
        public string HoldSumUpdateTime
        {
            get { return holdSumUpdateTime; }
            set { holdSumUpdateTime = value; }
        }
        #endregion

        #region HoldDetailUpdateTime
        /// <summary>
        /// 持仓明细的更新时间标志
        /// </summary>
        public string HoldDetailUpdateTime
        {
            get { return holdDetailUpdateTime; }
            set { holdDetailUpdateTime = value; }
        }
        #endregion

        #region ConditionOrderUpdateTime
        /// <summary>
        /// 条件单的更新时间标志
        /// </summary>
        public long ConditionOrderUpdateTime
        {
            get { return conditionOrderUpdateTime; }
            set { conditionOrderUpdateTime = value; }
        }
        #endregion

        #region LastBroadcastID
        /// <summary>
        /// 交易大厅最后广播ID
        /// </summary>
        public long LastBroadcastID
        {
            get { return lastBroadcastID; }
            // Starts at 0 and is stored as set; this class does not compare it with newer IDs.
            set { lastBroadcastID = value; }
        }
        #endregion

        #region Reccnt
        /// <summary>
        /// 委托拒绝单返回的结果最大条数
        /// </summary>
        public long Reccnt
        {
            get { return reccnt; }
            set { reccnt = value; }
        }
        #endregion

        #region OrderBufferPath
        /// <summary>
        /// 订单缓存的文件路径
        /// </summary>
        public string OrderBufferPath
        {
            get { return orderBufferPath; }
            // OrderBufferPath and TradeBufferPath are plain paths, and this class opens no files.
            set { orderBufferPath = value; }
        }
        #endregion

        #region TradeBufferPath
        /// <summary>
        /// 成交缓存的文件路径
        /// </summary>
        public string TradeBufferPath
        {
            get { return tradeBufferPath; }
            set { tradeBufferPath = value; }
        }
        #endregion

        #region IsFirstCheckUser

        public bool IsFirstCheckUser
        {
            get { return isFirstCheckUser; }
            set { isFirstCheckUser = value; }
        }

        #endregion
    }
}
