/*
 * Holds the in-memory state kept for one logged-in user, stored in DirectsellMemoryData's user
 * table under the account id. Besides the id it tracks first-visit and trade-file flags, the last
 * trade serial, update stamps for orders and holdings, a buffer path and a mode value. It also
 * keeps a hashtable of further data keyed by EUserDataName, which GetUserDataInfo reads. Every
 * member is a plain field behind a get/set property.
 */
using System.Collections;

namespace DirectsellService.VO
{
    public class UserDataVO
    {
        private string userID;
        /// <summary>
        /// True for a new user object and changed only through the setter.
        /// </summary>
        private bool isFirstCheckUser = true;
        /// <summary>
        /// Created empty so key lookups on a new user need no null check. The setter can replace
        /// the whole table.
        /// </summary>
        private Hashtable htDataInfo = new Hashtable();
        /// <summary>
        /// Zero until set, and held as a number rather than text.
        /// </summary>
        private long lastTradeID;
        private bool isWriteTradeFile = false;
        /// <summary>
        /// This and the two holding stamps start at "-1" rather than empty, and keep that value
        /// until a caller records a time.
        /// </summary>
        private string orderUpdateTime = "-1";
        private string holdSumUpdateTime = "-1";
        private string holdDetailUpdateTime = "-1";
        /// <summary>
        /// Null until assigned, because no default path is built here.
        /// </summary>
        private string orderBufferPath;
        private long plCountType;//记录此时选择的是委托还是持仓盈亏

        /// <summary>
        /// 用户名
        /// </summary>
        public string UserID
        {
            get
            {
                return userID;
            }
            set
            {
                userID = value;
            }
        }

        /// <summary>
        /// 是否是用户第一次抵达成功界面
        /// </summary>
        public bool IsFirstCheckUser
        {
            get
            {
                return isFirstCheckUser;
            }
            set
            {
                isFirstCheckUser = value;
            }
        }

        /// <summary>
        /// 哈希表：保存当前用户涉及到的内内存数据
        /// </summary>
        public Hashtable HtDataInfo
        {
            get
            {
                return htDataInfo;
            }
            set
            {
                htDataInfo = value;
            }
        }

        /// <summary>
        /// 最后成交流水号
        /// </summary>
        public long LastTradeID
        {
            get
            {
                return lastTradeID;
            }
            set
            {
                lastTradeID = value;
            }
        }

        /// <summary>
        /// 是否已经写了成交文件,用于程序启动时的判断
        /// </summary>
        public bool IsWriteTradeFile
        {
            get
            {
                return isWriteTradeFile;
            }
            set
            {
                isWriteTradeFile = value;
            }
        }

        /// <summary>
        /// 委托记录最新更新时间
        /// </summary>
        public string OrderUpdateTime
        {
            get
            {
                return orderUpdateTime;
            }
            set
            {
                orderUpdateTime = value;
            }
        }

        /// <summary>
        /// 持仓汇总最后更新时间
        /// </summary>
        public string HoldSumUpdateTime
        {
            get
            {
                return holdSumUpdateTime;
            }
            set
            {
                holdSumUpdateTime = value;
            }
        }

        /// <summary>
        /// 持仓明细最后更新时间
        /// </summary>
        public string HoldDetailUpdateTime
        {
            get
            {
                return holdDetailUpdateTime;
            }
            set
            {
                holdDetailUpdateTime = value;
            }
        }

        /// <summary>
        /// 委托记录是否写入本地文件的路径
        /// </summary>
        public string OrderBufferPath
        {
            get
            {
                return orderBufferPath;
            }
            set
            {
                orderBufferPath = value;
            }
        }

        /// <summary>
        /// 记录此时选择的是委托还是持仓盈亏
        /// </summary>
        public long PLCountType
        {
            get
            {
                return plCountType;
            }
            set
            {
                plCountType = value;
            }
        }
    }
}
