/*
 * Holds the direct-sell client's shared state in one lazily created instance: the logger, the
 * communicators keyed by name, the resource manager, a config table, the server time, the trade
 * day, two counters and a table of per-user data. The query services get this instance through
 * GetInstance and take the shared logger and the "DirectsellTrader" communicator from it, so
 * DirectsellCommunicates must be assigned before any query runs. Per-user lookups use a table
 * keyed by account id. The overloads without an id use CommonMemoryData's current user. The
 * properties read and write the fields directly, with no locking.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Resources;
using System.Collections;
using CommunicateInterface.Zenvovel.Interface;
using UtilLog.Log;
using UtilLog.Enum;
using DirectsellService.VO;
using DirectsellService.Enum;
using SYSCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SYSCommon.Library;

namespace DirectsellService
{
    public class DirectsellMemoryData
    {
        private Logger mebsLogger = null;//日志记录点
        private  DateTime mebsServerTime;
        /// <summary>
        /// Sent as the Count of every sell-commodity request, and overwritten with the server's
        /// count after each successful reply, so the first request sends "0".
        /// </summary>
        private string sellCommodityCount = "0";
        private string tradeDay;
        private string pendingCount = "0";//挂单
        private ResourceManager mebsResourceManager;
        private ICommunicate mebsCommunicate;//与服务器的通讯接口
        private Dictionary<string, ICommunicate> mebsCommunicates;
        private Hashtable issueHTConfig;
        /// <summary>
        /// Maps a user id string to its UserDataVO. It is created empty so lookups work before any
        /// user is added. Assigning HtUserDataInfo replaces the whole table.
        /// </summary>
        private Hashtable htUserDataInfo = new Hashtable();
        /// <summary>
        /// Marked volatile so that a thread which sees a non-null reference outside the lock also
        /// sees a fully constructed object.
        /// </summary>
        private static volatile DirectsellMemoryData instance = null;

        /// <summary>
        /// Private, so GetInstance is the only way to get an instance. The logger is created here,
        /// so DirectsellLogger is non-null unless a caller replaces it.
        /// </summary>
        private DirectsellMemoryData()
        {
            this.mebsLogger = new Logger(ELogIdentify.MebsLogger);
        }

        public static DirectsellMemoryData GetInstance()
        {
            // The outer check skips the lock once the instance exists. The inner check, made under
            // the lock, stops two threads that both passed the outer check from each creating an
            // instance.
            if (instance == null)
            {
                lock (typeof(DirectsellMemoryData)) //加同步锁  
                {
                    if (instance == null)
                    {
                        try
                        {
                            instance = new DirectsellMemoryData();
                        }
                        catch (Exception ee)
                        {
                            throw ee;
                        }
                    }
                }
            }
            return instance;
        }

        /// <summary>
        /// 根据系统错误码获取系统错误描述并赋值给ResultVO对象的RetMessage属性
        /// </summary>
        /// <param name="result">ResultVO对象</param>
        public void SetRetMessage(ResultVO result)
        {
            try
            {
                // The numeric code is turned into a string to use as the lookup key, so RetCode -1
                // is looked up as "-1". If the lookup throws, the error is logged and RetMessage
                // keeps its old value.
                result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(result.RetCode.ToString());
            }
            catch (Exception e)
            {
                GetInstance().mebsLogger.Error(e.Message.ToString());
            }
        }

        /// <summary>
        /// 获取用户内存数据
        /// </summary>
        /// <param name="userID">用户账号</param>
        /// <returns>UserDataVO对象</returns>
        public UserDataVO GetUserDataInfo(string userID)
        {
            if (string.IsNullOrEmpty(userID))
            {
                throw new ArgumentException("获取用户内存数据出错，userID参数不能为空！！！");
            }

            UserDataVO userDataVO = null;
            // An unknown user gives null rather than an exception. The Count test only short-cuts
            // the empty table.
            if (htUserDataInfo.Count > 0 && htUserDataInfo.ContainsKey(userID))
            {
                userDataVO = (UserDataVO)htUserDataInfo[userID];
            }
            return userDataVO;
        }

        /// <summary>
        /// 获取用户内存数据
        /// </summary>
        /// <returns>UserDataVO对象</returns>
        public UserDataVO GetUserDataInfo()
        {
            // Forwards to the id overload, so it throws ArgumentException when no current user id
            // is set.
            return GetUserDataInfo(CommonMemoryData.GetInstance().CurUserID);
        }

        /// <summary>
        /// 获取用户内存数据
        /// </summary>
        /// <param name="userID">用户账号</param>
        /// <param name="userDataName">键</param>
        /// <returns>object对象</returns>
        public object GetUserDataInfo(string userID, EUserDataName userDataName)
        {
            if (string.IsNullOrEmpty(userID))
            {
                throw new ArgumentException("获取用户内存数据出错，userID参数不能为空！！！");
            }

            // Null is returned both for an unknown user and for a user with no entry under that
            // key, so callers can't tell the two apart.
            object obj = null;

            UserDataVO userDataVO = GetUserDataInfo(userID);
            if (userDataVO != null)
            {
                if (userDataVO.HtDataInfo.ContainsKey(userDataName))
                {
                    obj = userDataVO.HtDataInfo[userDataName];
                }
            }

            return obj;
        }

        /// <summary>
        /// 获取用户内存数据
        /// </summary>
        /// <param name="userDataNme">键</param>
        /// <returns>object对象</returns>
        public object GetUserDataInfo(EUserDataName userDataNme)
        {
            return GetUserDataInfo(CommonMemoryData.GetInstance().CurUserID, userDataNme);
        }

        /// <summary>
        /// Looks up a localized string by name. If the call throws, including the
        /// NullReferenceException raised when no resource manager was ever assigned, the name
        /// itself is returned.
        /// </summary>
        public string GetResourceStr(string str)
        {
            string strOut = string.Empty;
            try
            {
                strOut = mebsResourceManager.GetString(str);
            }
            catch (Exception) { strOut = str; }
            return strOut;
        }

        #region 获取设置方法

        /// <summary>
        /// A single communicator. The query services shown here use the DirectsellCommunicates
        /// dictionary instead.
        /// </summary>
        public ICommunicate DirectsellCommunicate
        {
            get
            {
                return this.mebsCommunicate;
            }
            set
            {
                this.mebsCommunicate = value;
            }
        }

        /// <summary>
        /// 获取或设置所有通讯接口
        /// </summary>
        public Dictionary<string, ICommunicate> DirectsellCommunicates
        {
            // The services index this dictionary with "DirectsellTrader". The Dictionary indexer
            // throws KeyNotFoundException when that key is missing, and the access fails with
            // NullReferenceException if no dictionary was assigned.
            get
            {
                return this.mebsCommunicates;
            }
            set
            {
                this.mebsCommunicates = value;
            }
        }

        public Logger DirectsellLogger
        {
            get
            {
                return this.mebsLogger;
            }
            set
            {
                this.mebsLogger = value;
            }
        }

        public Hashtable HtUserDataInfo
        {
            get
            {
                return this.htUserDataInfo;
            }
            set
            {
                this.htUserDataInfo = value;
            }
        }

        public DateTime DirectsellServerTime
        {
            get
            {
                return this.mebsServerTime;
            }
            set
            {
                this.mebsServerTime = value;
            }
        }

        public System.Resources.ResourceManager DirectsellResourceManager
        {
            get { return this.mebsResourceManager; }
            set { this.mebsResourceManager = value; }
        }

        public Hashtable DirectsellHTConfig
        {
            get { return this.issueHTConfig; }
            set { this.issueHTConfig = value; }
        }

        public string TradeDay
        {
            get
            {
                return this.tradeDay;
            }
            set
            {
                this.tradeDay = value;
            }
        }

         public string SellCommodityCount
        {
            get { return sellCommodityCount; }
            set { sellCommodityCount = value; }
        }

        public string PendingCount
        {
            get { return pendingCount; }
            set { pendingCount = value; }
        }
        #endregion

    }
}
