/*
 * Holds shared in-memory state for the user message service as one lazily created instance: the
 * logger, the error-code resource manager, the communication interface, the last broadcast total,
 * and a per-user table of UserDataVO objects. The query services reach the logger and
 * communication interface through GetInstance. Lookups by user ID, or by user ID and
 * EUserDataName, read this table and return null when nothing matches. Overloads without a user ID
 * fill it in from the common memory data's current user.
 */
using System;
using System.Collections;
using System.Resources;
using CommunicateInterface.Zenvovel.Interface;
using UtilLog.Log;
using UserMessageService.VO;
using UtilLog.Enum;
using SYSCommon;
namespace UserMessageService
{
    /// <summary>
    /// 用户消息内部数据交换
    /// </summary>
    public class UserMessageMemoryData
    {
        /// <summary>
        /// 日志对象
        /// </summary>
        private Logger userMessageLogger;

        /// <summary>
        /// 错误编码转换类
        /// </summary>
        private ResourceManager userMessageResourceManager;

        /// <summary>
        /// UserMessageMemoryData实例变量
        /// </summary>
        static volatile UserMessageMemoryData instance = null;

        /// <summary>
        /// 通讯接口类
        /// </summary>
        private ICommunicate userMessageCommunicate;

        /// <summary>
        /// 广播数
        /// </summary>
        private long broadcastTotal;

        /// <summary>
        /// 私有构造函数，用户实例锁定
        /// </summary>
        private UserMessageMemoryData()
        {
            // Only the logger is created here. The communication interface and resource manager
            // stay null until they are assigned through their setters, and the query services call
            // the communication interface, so it must be set before any query runs.
            userMessageLogger = new Logger(ELogIdentify.渠道消息_消息类);
        }

        /// <summary>
        /// 获取UserMessageMemoryData类的实例
        /// </summary>
        /// <returns>UserMessageMemoryData类的实例</returns>
        public static UserMessageMemoryData GetInstance()
        {
            // Double-checked locking: the outer check skips the lock once the instance exists. The
            // volatile field makes a fully built instance visible to other threads, and the inner
            // check stops a second instance from being built by a thread that waited on the lock.
            if (instance == null)//重复检查
            {
                // The lock is taken on the type object, so every caller of GetInstance shares one
                // lock.
                lock (typeof(UserMessageMemoryData))//互斥锁定
                {
                    if (instance == null)//重复检查
                    {
                        try
                        {
                            instance = new UserMessageMemoryData();
                        }
                        catch (Exception ex)
                        {
                            throw ex; //异常抛出
                        }
                    }
                }
            }
            return instance;
        }
        #region 变量
        /// <summary>
        /// 存储用户信息的哈希表
        /// </summary>
        private Hashtable htUserDataInfo = new Hashtable();


        #region 广播消息
        /// <summary>
        /// 广播数
        /// </summary>
        public long BroadcastTotal
        {
            get { return broadcastTotal; }
            set { broadcastTotal = value; }
        }
        #endregion

        #endregion


        /// <summary>
        /// 获取日志对象
        /// </summary>
        public Logger UserMessageLogger
        {
            get { return userMessageLogger; }
            set { userMessageLogger = value; }
        }

        /// <summary>
        /// 获取错误编码转换类
        /// </summary>
        public ResourceManager UserMessageResourceManager
        {
            get { return userMessageResourceManager; }
            set { userMessageResourceManager = value; }
        }

        /// <summary>
        /// 获取通讯接口类
        /// </summary>
        public CommunicateInterface.Zenvovel.Interface.ICommunicate UserMessageCommunicate
        {
            get { return userMessageCommunicate; }
            set { userMessageCommunicate = value; }
        }

        /// <summary>
        /// 存储用户信息的哈希表
        /// </summary>
        public Hashtable HtUserDataInfo
        {
            get { return htUserDataInfo; }
            set { htUserDataInfo = value; }
        }


        /// <summary>
        /// 获取内存中的用户信息对象
        /// </summary>
        /// <param name="userID">用户ID</param>
        /// <returns>用户信息对象</returns>
        public UserDataVO GetUserDataInfo(string userID)
        {
            //判断参数userID是否为空，如果为空则抛出异常，提示查询用户信息错误，参数userID为空
            if (string.IsNullOrEmpty(userID))
            {
                throw new ArgumentException("获取用户内存数据出错，userID参数不能为空！！！");
            }
            UserDataVO _userDataInfo = null;
            // Returns null when no entry exists for this user ID; it throws only for a null or
            // empty ID.
            if (this.htUserDataInfo.Count > 0 && this.htUserDataInfo.ContainsKey(userID) == true)
            {
                _userDataInfo = (UserDataVO)(this.htUserDataInfo[userID]);
            }
            return _userDataInfo;
        }

        /// <summary>
        /// 获取内存中的用户信息对象
        /// </summary>
        /// <returns>用户信息对象</returns>
        public UserDataVO GetUserDataInfo()
        {
            // Uses the current user ID from the common memory data; if that ID is null or empty,
            // the overload it calls throws ArgumentException.
            return GetUserDataInfo(CommonMemoryData.GetInstance().CurUserID);
        }

        /// <summary>
        /// 获取用户内存中的数据信息
        /// </summary>
        /// <param name="userID">用户ID</param>
        /// <param name="userDataName">用户数据枚举</param>
        /// <returns>用户信息对象</returns>
        public Object GetUserDataInfo(string userID, UserMessageService.Enum.EUserDataName userDataName)
        {
            if (string.IsNullOrEmpty(userID))
            {
                throw new ArgumentException("获取用户内存数据出错，userID参数不能为空！！！");
            }
            Object objReturn = null;
            //如果用户数据中存在想要查询的数据对象，则获取用户中对的数据对象
            UserDataVO _userDataInfo = GetUserDataInfo(userID);
            // Entries are keyed by EUserDataName values. Hashtable compares boxed enums by value,
            // so looking up EUserDataName.BroadcastData finds an entry stored under that same
            // value. The result is null when the user or the entry is missing.
            if (_userDataInfo != null && _userDataInfo.HtDataInfo.ContainsKey(userDataName))
            {
                objReturn = _userDataInfo.HtDataInfo[userDataName];
            }
            return objReturn;
        }

        /// <summary>
        /// 获取用户内存中的数据信息
        /// </summary>
        /// <param name="userDataNme">用户数据枚举</param>
        /// <returns>用户信息对象</returns>
        public Object GetUserDataInfo(Enum.EUserDataName userDataNme)
        {
            // Same as the overload above for the current user from the common memory data; a null
            // or empty current user ID throws ArgumentException.
            return GetUserDataInfo(CommonMemoryData.GetInstance().CurUserID, userDataNme);
        }
    }
}
