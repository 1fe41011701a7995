/*
 * Holds one process-wide instance of sale-module state: a logger, per-user data keyed by user ID,
 * server time, trade day, communication handles, resources, configuration and a few counters.
 * Callers reach it through GetInstance, which creates it on first use under a lock, and other code
 * fills the properties. The GetUserDataInfo overloads read the user table and resolve the current
 * user through CommonMemoryData when no ID is passed. Lookups return null for unknown users or
 * entries, and throw ArgumentException only for a null or empty user ID.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using CommunicateInterface.Zenvovel.Interface;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO;
using SaleService.Enum;
using SaleService.VO;
using SYSCommon;
using SYSCommon.Library;

namespace SaleService {
    public class SaleMemoryData {
        private UtilLog.Log.Logger saleLogger = null; //交易员模块日志句柄
        /// <summary>
        /// Maps user ID to UserDataVO. The lookup methods read this field directly, so replacing it
        /// through HtUserDataInfo changes what they see.
        /// </summary>
        private System.Collections.Hashtable htUserDataInfo = new System.Collections.Hashtable();
        private DateTime saleServerTime;
        private string tradeDay;
        private ICommunicate saleCommunicate;
        /// <summary>
        /// These named communication handles are kept apart from the single SaleCommunicate, and
        /// both stay null until assigned from outside.
        /// </summary>
        private Dictionary<string, ICommunicate> saleCommunicates;
        private ResourceManager saleResourceManager = null; //公共模块多语言支持
        private System.Collections.Hashtable saleHTConfig; //保存配置信息的数据

        /// <summary>
        /// Marked volatile so that a thread skipping the lock in GetInstance sees a fully published
        /// reference.
        /// </summary>
        private static volatile SaleMemoryData instance = null;

        /// <summary>
        /// Counters are held as text. SellCommodityCount and PendingCount start as "0", while
        /// TranscribeCount and ClientCommodityList start null.
        /// </summary>
        private string sellCommodityCount = "0";
        private string pendingCount = "0";
        private string transcribeCount; //全局转让记笔数限制数量
        private List<ClientCommodityResultCollectionVO> clientCommodityList; //行情商品信息

        #region 私有化构造函数

        /// <summary>
        /// Private, so the only instance comes from GetInstance. The logger exists from
        /// construction, so SetRetMessage can log before any property is set.
        /// </summary>
        private SaleMemoryData() {
            saleLogger = new UtilLog.Log.Logger(UtilLog.Enum.ELogIdentify.ELog_Sale);
        }

        #endregion 私有化构造函数

        #region GetInstance(获取实例)
        //使用双重锁定的方式保证线程安全
        public static SaleMemoryData GetInstance() {
            // The outer check skips the lock once the instance exists. The inner check stops a
            // thread that waited on the lock from building a second instance.
            if (instance == null) {
                lock (typeof(SaleMemoryData)) {
                    if (instance == null) {
                        try {
                            instance = new SaleMemoryData();
                        } catch (Exception e) {
                            throw e;
                        }
                    }
                }
            }
            return instance;
        }
        #endregion GetInstance(获取实例)

        #region SetRetMessage
        /// <summary>
        /// 按照传输过来的错误码从本地获取相应的错误信息然后设置ResultVO
        /// </summary>
        public void SetRetMessage(string type, ResultVO result) {
            // RetMessage is replaced with the text looked up by RetCode. If the lookup throws, the
            // error is logged and result keeps its previous RetMessage.
            try {
                //根据错误码获取错误说明
                result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(result.RetCode.ToString());
            } catch (Exception e) {
                GetInstance().saleLogger.Error(e.Message.ToString());
            }
        }
        #endregion SetRetMessage

        #region 获取内存中的客户以及用户信息
        #region GetUserDataInfo
        /// <summary>
        /// 根据用户Id获取该用户的用户内存数据集合信息
        /// </summary>
        /// <param name="userID">用户Id</param>
        /// <returns>返回该用户内存数据集合信息</returns>
        public UserDataVO GetUserDataInfo(string userID) {
            // Null or empty IDs are rejected before the table is touched, since a Hashtable
            // refuses a null key.
            if (string.IsNullOrEmpty(userID)) {
                throw new ArgumentException("获取用户内存数据出错，userID参数不能为空！！！");
            }

            UserDataVO userDataInfo = null;
            // A missing user yields null rather than an exception, so callers must check the
            // result.
            if (htUserDataInfo.Count > 0 && htUserDataInfo.ContainsKey(userID)) {
                //获取该用户的内存数据
                userDataInfo = (UserDataVO)htUserDataInfo[userID];
            }
            return userDataInfo;
        }
        #endregion GetUserDataInfo
        /// <summary>
        /// 获取当前用户的用户内存数据集合信息
        /// </summary>
        /// <returns>返回该用户内存数据集合信息</returns>
        public UserDataVO GetUserDataInfo() {
            // Uses the logged-in user ID from CommonMemoryData. If that ID is null or empty, the
            // ArgumentException from the overload above reaches the caller.
            return GetUserDataInfo(CommonMemoryData.GetInstance().CurUserID);
        }

        #region GetUserDataInfo
        /// <summary>
        /// 根据用户Id和用户内存数据枚举变量获取相应的数据
        /// </summary>
        /// <param name="userID">用户Id</param>
        /// <param name="userDataName"> 用户内存数据枚举变量</param>
        /// <returns>返回相应的数据</returns>
        public object GetUserDataInfo(string userID, EUserDataName userDataName) {
            if (string.IsNullOrEmpty(userID)) {
                throw new ArgumentException("获取用户内存数据出错，userID参数不能为空！！！");
            }

            object userDataObj = null;
            UserDataVO userDataInfo = GetUserDataInfo(userID);
            // Returns null both for an unknown user and for a known user without that entry, so
            // the result cannot tell the two cases apart.
            if (userDataInfo != null && userDataInfo.HtDataInfo.ContainsKey(userDataName)) {
                userDataObj = userDataInfo.HtDataInfo[userDataName];
            }
            return userDataObj;
        }
        #endregion GetUserDataInfo
        /// <summary>
        /// 根据用户内存数据枚举变量获取相应的数据
        /// </summary>
        /// <param name="userDataNme">用户内存数据枚举变量</param>
        /// <returns>返回相应的数据</returns>
        public object GetUserDataInfo(EUserDataName userDataNme) {
            return GetUserDataInfo(CommonMemoryData.GetInstance().CurUserID, userDataNme);
        }
        #endregion 获取内存中的客户以及用户信息

        #region GetResourceStr
        /// <summary>
        /// 根据字符串an从多语言资源文件中找相应的文字
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public string GetResourceStr(string str) {
            // If saleResourceManager was never assigned or the lookup throws, the key itself is
            // returned as the display text. A key absent from the resources yields null from
            // GetString instead.
            try {
                return saleResourceManager.GetString(str);
            } catch (Exception) {
                return str;
            }

        }
        #endregion  GetResourceStr

        #region 属性

        #region SaleCommunicate
        public ICommunicate SaleCommunicate {
            get { return saleCommunicate; }
            set { saleCommunicate = value; }
        }
        #endregion

        #region SaleCommunicates
        public Dictionary<string, ICommunicate> SaleCommunicates {
            get { return saleCommunicates; }
            set { saleCommunicates = value; }
        }
        #endregion

        #region Saleog
        /// <summary>
        /// 交易员模块日志句柄
        /// </summary>
        public UtilLog.Log.Logger SaleLogger {
            get { return saleLogger; }
            set { saleLogger = value; }
        }
        #endregion

        #region HtUserDataInfo
        /// <summary>
        /// 保存着更个客户以及用户信息的Hashtable，key为用户ID,value为该用户的用户内存数据集合信息
        /// </summary>
        public System.Collections.Hashtable HtUserDataInfo {
            get { return htUserDataInfo; }
            set { htUserDataInfo = value; }
        }
        #endregion

        #region SaleServerTime
        /// <summary>
        /// 当前服务器时间
        /// </summary>
        public DateTime SaleServerTime {
            // Reads DateTime.MinValue until a caller assigns the server time.
            get { return saleServerTime; }
            set { saleServerTime = value; }
        }
        #endregion

        #region SaleResourceManager
        /// <summary>
        /// 多语言支持
        /// </summary>
        public ResourceManager SaleResourceManager {
            get { return saleResourceManager; }
            set { saleResourceManager = value; }
        }
        #endregion

        #region SaleHTConfig
        /// <summary>
        /// 保存配置信息的数据
        /// </summary>
        public System.Collections.Hashtable SaleHTConfig {
            get { return saleHTConfig; }
            set { saleHTConfig = value; }
        }
        #endregion

        #region TradeDay
        /// <summary>
        /// 当前交易日
        /// </summary>
        public string TradeDay {
            get { return tradeDay; }
            set { tradeDay = value; }
        }
        #endregion


        public string SellCommodityCount {
            get {
                return sellCommodityCount;
            }
            set {
                sellCommodityCount = value;
            }
        }

        public string PendingCount {
            get {
                return pendingCount;
            }
            set {
                pendingCount = value;
            }
        }

        /// <summary>
        /// 全局转让记笔数限制数量
        /// </summary>
        public string TranscribeCount {
            get { return transcribeCount; }
            set { transcribeCount = value; }
        }

        /// <summary>
        /// 行情商品信息
        /// </summary>
        public List<ClientCommodityResultCollectionVO> ClientCommodityList {
            get { return clientCommodityList; }
            set { clientCommodityList = value; }
        }
        #endregion 属性
    }
}
