/*
 * Keeps process-wide report state in one lazily created instance: a logger, an ICommunicate
 * object, the server time, the trading day, a resource manager, a configuration Hashtable, error
 * code tables and per-user data. Callers reach it only through GetInstance, which uses
 * double-checked locking on a volatile field so racing threads still end up with one shared
 * object. GetErrorCode fills the error code tables once per key. User lookups go from a user ID to
 * a UserDataVO in htUserDataInfo, then to one entry of that user's HtDataInfo keyed by
 * EUserDataName. The overloads without an ID take it from CommonMemoryData's current user.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using UtilLog.Log;
using UtilLog.Enum;
using Crypt.Util;
using CommunicateInterface.Zenvovel.Interface;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using CommunicateInterface.Zenvovel.VO;
using SYSCommon;
using SYSCommon.Library;
using System.Resources;
using ReportService.VO;
using ReportService.Enum;
using System.Collections;

namespace ReportService
{
    /// <summary>
    /// 类名：ReportMemoryData
    /// 功能：行情内存数据
    /// 版本：2.0
    /// 日期：2010-12-03
    /// 时间：2010年07月15日
    /// </summary>
    public class ReportMemoryData
    {

        #region "变量定义"
        /// <summary>
        /// 行情日志
        /// </summary>
        private Logger reportLogger;

        /// <summary>
        /// 服务器时间
        /// </summary>
        private DateTime reportServerTime = new DateTime();

        /// <summary>
        /// 交易日
        /// </summary>
        private string tradeDay;

        /// <summary>
        /// 前置通讯
        /// </summary>
        private ICommunicate reportCommunicate;

        /// <summary>
        /// 错误代码列表（key:KernelErrorCodeList END:LocalErrorCodeList,value:错误代码列表）
        /// </summary>
        private Dictionary<string, Dictionary<string, string>> errorCodeList = new Dictionary<string, Dictionary<string, string>>();

        /// <summary>
        /// 资源库对象
        /// </summary>
        private ResourceManager reportResourceManager;

        /// <summary>
        /// 行情配置文件【繁体】
        /// </summary>
        private Hashtable reportHTConfig;

        /// <summary>
        /// 用户信息（key:userID,value:UserDataVO）
        /// </summary>
        private Hashtable htUserDataInfo = new Hashtable();
        #endregion

        #region "实例初始化"

        /// <summary>
        /// 静态变量,用于记录实力化对象
        /// </summary>
        private static volatile ReportMemoryData instance;
        
        /// <summary>
        /// 构造函数
        /// </summary>
        private ReportMemoryData()
        {
            // The logger is created here with ELogIdentify.RAR, and SetRetMessage writes to it
            // unless ReportLogger replaces it.
            reportLogger = new Logger(ELogIdentify.RAR);
        }

        /// <summary>
        /// 获取内存数据实力化对象
        /// </summary>
        /// <returns></returns>
        public static ReportMemoryData GetInstance()
        {
            // This first check runs without the lock, so calls made after creation never wait on
            // it, and volatile makes the stored reference visible to every thread.
            if (instance == null)
            {
                lock (typeof(ReportMemoryData))
                {
                    // The check is repeated under the lock because another thread may have created
                    // the instance while this one was waiting.
                    if (instance == null)
                    {
                        // If the constructor throws, instance stays null, so the next call tries
                        // again.
                        try
                        {
                            instance = new ReportMemoryData();
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                    }
                }
            }
            return instance;
        }
        #endregion

        #region "公共方法"
        /// <summary>
        /// 获取错误代码
        /// </summary>
        /// <param name="pathDic">错误代码存放路径（KernelErrorCodeList END:LocalErrorCodeList;value:错误代码存放路径）</param>
        public void GetErrorCode(Dictionary<string, string> pathDic)
        {
            // A null or empty map loads nothing and leaves the tables already loaded in place.
            if (pathDic == null || pathDic.Count <= 0)
                return;
            foreach (KeyValuePair<string, string> kvp in pathDic)
            {
                // A key already present is not reloaded, so a second call with the same key and a
                // new path keeps the first table. The loaded result is cast to Dictionary<string,
                // string>; any other type throws InvalidCastException out of this method.
                if (!errorCodeList.ContainsKey(kvp.Key))
                    errorCodeList.Add(kvp.Key, (Dictionary<string, string>)ErrorCodeVisit.GetErrorCodeList(kvp.Value));
            }
        }

        /// <summary>
        /// 处理业务数据返回类
        /// </summary>
        /// <param name="type">交易类型</param>
        /// <param name="result">处理出来的XML</param>
        public void SetRetMessage(string type, ResultVO result)
        {
            try
            {
                // RetCode is turned into its string form and looked up through SysErrorCode, and
                // the result overwrites RetMessage.
                result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(result.RetCode.ToString());
            }
            catch (Exception ex)
            {
                // Any exception, including one caused by a null result, is logged with its message
                // only and is not rethrown, so the caller sees no failure and RetMessage keeps its
                // old value.
                GetInstance().reportLogger.Error(ex.Message.ToString());
            }
        }

        /// <summary>
        /// 获取用户内存数据
        /// </summary>
        /// <param name="userID">用户编号</param>
        /// <returns>用户内存数据实体</returns>
        public UserDataVO GetUserDataInfo(string userID)
        {
            // A null or empty ID is rejected with ArgumentException instead of being treated as an
            // unknown user.
            if (string.IsNullOrEmpty(userID))
                throw new ArgumentException("获取用户内存数据出错，userID参数不能为空！！！");
            UserDataVO result = null;
            // An unknown ID leaves result null. A stored value that is not a UserDataVO would
            // throw InvalidCastException at the cast.
            if (htUserDataInfo.Count > 0 && htUserDataInfo.ContainsKey(userID))
                result = (UserDataVO)htUserDataInfo[userID];
            return result;
        }

        /// <summary>
        /// 获取用户内存数据
        /// </summary>
        /// <returns>用户内存数据</returns>
        public UserDataVO GetUserDataInfo()
        {
            // This passes CommonMemoryData's current user ID, so a null or empty current user
            // throws ArgumentException from the overload above.
            return this.GetUserDataInfo(CommonMemoryData.GetInstance().CurUserID);
        }

        /// <summary>
        /// 获取用户内存数据
        /// </summary>
        /// <param name="userID">用户编号</param>
        /// <param name="userDataName">数据类别</param>
        /// <returns>用户内存数据</returns>
        public object GetUserDataInfo(string userID, EUserDataName userDataName)
        {
            if (string.IsNullOrEmpty(userID))
                throw new ArgumentException("获取用户内存数据出错，userID参数不能为空！！！");
            object result = null;
            // The lookup has two steps: the user by ID, then the entry keyed by the enum value in
            // that user's HtDataInfo. For example, a known user without that entry gives null, not
            // an exception.
            UserDataVO user = GetUserDataInfo(userID);
            if (user != null && user.HtDataInfo.ContainsKey(userDataName))
                result = user.HtDataInfo[userDataName];
            return result;
        }

        /// <summary>
        /// 获取用户内存数据
        /// </summary>
        /// <param name="userDataNme">数据类别</param>
        /// <returns>用户内存数据</returns>
        public object GetUserDataInfo(EUserDataName userDataNme)
        {
            // This uses the same current-user ID as the parameterless overload, so the same
            // ArgumentException applies when no user is set.
            return this.GetUserDataInfo(CommonMemoryData.GetInstance().CurUserID, userDataNme);
        }

        /// <summary>
        /// 根据方法名获取资源
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public string GetResourceStr(string str)
        {
            try
            {
                // ResourceManager.GetString returns null when the resource set exists but lacks
                // the name, so that case returns null rather than str.
                return reportResourceManager.GetString(str);
            }
            catch (Exception)
            {
                // Any exception, such as the NullReferenceException thrown when
                // ReportResourceManager was never set, falls back to returning the requested name
                // itself.
                return str;
            }
        }

        #endregion

        #region "属性定义"

        /// <summary>
        /// 前置通讯
        /// </summary>
        public ICommunicate ReportCommunicate
        {
            // This is null until assigned; the class only stores the object and never calls it.
            get { return reportCommunicate; }
            set { reportCommunicate = value; }
        }

        /// <summary>
        /// 行情日志
        /// </summary>
        public Logger ReportLogger
        {
            get { return reportLogger; }
            set { reportLogger = value; }
        }

        /// <summary>
        /// Setting this replaces the whole table that GetErrorCode adds to, so every table loaded
        /// before is dropped.
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> ErrorCodeList
        {
            get { return errorCodeList; }
            set { errorCodeList = value; }
        }

        /// <summary>
        /// 用户信息（key:userID,value:UserDataVO）
        /// </summary>
        public Hashtable HtUserDataInfo
        {
            // Every GetUserDataInfo overload reads this table, and its entries must be UserDataVO
            // values keyed by user ID for their cast to succeed.
            get { return htUserDataInfo; }
            // Assigning a new table changes what all user lookups see at once.
            set { htUserDataInfo = value; }
        }

        /// <summary>
        /// 服务器时间
        /// </summary>
        public DateTime ReportServerTime
        {
            // This starts as the default DateTime value until a caller sets it.
            get { return reportServerTime; }
            set { reportServerTime = value; }
        }

        /// <summary>
        /// 资源管理对象
        /// </summary>
        public ResourceManager ReportResourceManager
        {
            get
            {
                return reportResourceManager;
            }
            set
            {
                reportResourceManager = value;
            }
        }

        /// <summary>
        /// 行情配置文件【繁体】
        /// </summary>
        public Hashtable ReportHTConfig
        {
            get { return reportHTConfig; }
            set { reportHTConfig = value; }
        }

        /// <summary>
        /// 交易日
        /// </summary>
        public string TradeDay
        {
            // This is null until set, and it is stored as given with no format check.
            get { return tradeDay; }
            set
            {
                tradeDay = value;
            }
        }
        #endregion

    }
}
