using System.Collections;


namespace ReportService.VO
{
    /// <summary>
    /// 类名：UserDataVO
    /// 功能：用户信息实体类
    /// 版本：2.0
    /// 日期：2010-12-03
    /// 时间：2010年07月15日
    /// </summary>
    public class UserDataVO
    {
        /// <summary>
        /// 内存数据
        /// </summary>
        public Hashtable HtDataInfo
        {
            // Keys are read as EUserDataName values by ReportMemoryData, so entries stored under
            // any other key type are never found there. Setting null makes those lookups throw.
            get { return htDataInfo; }
            set { htDataInfo = value; }
        }

        /// <summary>
        /// 用户账号
        /// </summary>
        public string UserID
        {
            get { return userID; }
            set { userID = value; }
        }

        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }

        /// <summary>
        /// 成交总数（撤单时减掉已成交的数量）
        /// </summary>
        public long TradeTotal
        {
            // Starts at -1, so a count of -1 tells apart a user whose total has not been set from
            // one whose total is 0.
            get { return tradeTotal; }
            set { tradeTotal = value; }
        }

        /// <summary>
        /// 是否读取完成更新文件
        /// </summary>
        public bool IsWriteFile
        {
            get { return isWriteFile; }
            set { isWriteFile = value; }
        }

        /// <summary>
        /// 读取到最后的成交流水号
        /// </summary>
        public long LastTradeID
        {
            // Starts at 0, the default, until a trade ID has been read.
            get { return lastTradeID; }
            set { lastTradeID = value; }
        }

        /// <summary>
        /// 用户最后异步外挂刷新市价指令时间
        /// </summary>
        public long UpdateTime
        {
            // The property name differs from its field, lastUpdateTime, and both refer to the same
            // value.
            get { return lastUpdateTime; }
            set { lastUpdateTime = value; }
        }

        /// <summary>
        /// 条件单最后获取的时间【读取liveordercond时的条件】
        /// </summary>
        public long ConditionOrderUpdateTime
        {
            get { return conditionOrderUpdateTime; }
            set { conditionOrderUpdateTime = value; }
        }

        /// <summary>
        /// 读取到最后的广播流水号
        /// </summary>
        public long LastBroadcastID
        {
            // Starts at 0, the default, until a broadcast ID has been read.
            get { return lastBroadcastID; }
            set { lastBroadcastID = value; }
        }

        /// <summary>
        /// 成交总数（撤单时减掉已成交的数量）
        /// </summary>
        private long tradeTotal = -1;

        /// <summary>
        /// 读取到最后的成交流水号
        /// </summary>
        private long lastTradeID;

        /// <summary>
        /// 用户最后异步外挂刷新市价指令时间
        /// </summary>
        private long lastUpdateTime;

        /// <summary>
        /// 内存数据
        /// </summary>
        private Hashtable htDataInfo = new Hashtable();

        /// <summary>
        /// 用户账号
        /// </summary>
        private string userID;

        /// <summary>
        /// 用户名
        /// </summary>
        private string userName;

        /// <summary>
        /// 是否读取完成更新文件
        /// </summary>
        private bool isWriteFile;

        /// <summary>
        /// 条件单最后获取的时间【读取liveordercond时的条件】
        /// </summary>
        private long conditionOrderUpdateTime;

        /// <summary>
        /// 读取到最后的广播流水号
        /// </summary>
        private long lastBroadcastID;
    }
}
