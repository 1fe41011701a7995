/*
 * Keeps the bill module's shared in-process state in one lazily created instance reached through
 * GetInstance. It holds a set of per-state bill counters that callers read and overwrite, the
 * logger built by the private constructor, a ResourceManager and an ICommunicate that only their
 * setters assign, and a Hashtable of per-user cache objects keyed by user ID. The delivery-address
 * services fetch the logger and the communication interface from this instance on every request,
 * so BillCommunicate has to be assigned before any of them sends. The GetUserDataInfo overloads
 * read the user table by an explicit ID or by CommonMemoryData's current user ID, returning either
 * a whole UserDataVO or one entry inside it.
 */
#region using

using System;
using System.Collections;
using CommunicateInterface.Zenvovel.Interface;
using UtilLog.Log;
using System.Resources;
using BillService.VO;
using BillService.Enum;
using SYSCommon;
#endregion

namespace BillService
{
    /// <summary>
    /// 内存数据操作类
    /// </summary>
    public class BillMemoryData
    {
        //单件类实例
        private static volatile BillMemoryData instance = null;

        #region 单件成员属性
        //<summary>
        //未注册总笔数
        //</summary>
        private long unRegisterBilltotalCount = 0;
        //<summary>
        //已注册总笔数
        //</summary>
        private long registerBillTotalCount = 0;
        //<summary>
        //被质押总笔数
        //</summary>
        private long financingBillTotalCount = 0;
        //<summary>
        //已售总笔数
        //</summary>
        private long sellBillTotalCount = 0;
        //<summary>
        //已提货总笔数
        //</summary>
        private long deliveryBillTotalCount = 0;
        //<summary>
        //冻结总笔数
        //</summary>
        private long frozenBillTotalCount = 0;

        //<summary>
        //托管总笔数
        //</summary>
        private long trusteeshipBillTotalCount = 0;
        //<summary>
        //发行总笔数
        //</summary>
        private long issueBillTotalCount = 0;
        //<summary>
        //申请出库总笔数
        //</summary>
        private long outBillApplyTotalCount = 0;
        /// <summary>
        /// 已出库总笔数
        /// </summary>
        private long outBillTotalCount = 0;

        /// <summary>
        /// Backing field for GageDeliveryBilltotalCount; like the other counters it starts at 0 and
        /// changes only when a caller assigns the property, since nothing in this class increments
        /// it.
        /// </summary>
        private long gageDeliveryBilltotalCount = 0;
        /// <summary>
        /// 仓单申请总笔数
        /// </summary>
        private long inputApplyBillTotalCount = 0;
        /// <summary>
        /// 拆单总笔数
        /// </summary>
        private long splitBillTotalCount = 0;
        //<summary>
        //日志变量
        //</summary>
        private Logger billLogger;
        // <summary>
        // 资源变量
        // </summary>
        private ResourceManager billResourceManager;
        //用户信息数据集
        private Hashtable htUserDataInfo = new Hashtable();
        //通讯接口变量
        private ICommunicate billCommunicate;
        #endregion

        #region 构造函数
        //<summary>
        //构造函数
        //</summary>
        private BillMemoryData()
        {
            // Only the logger is created here; BillResourceManager and BillCommunicate remain null
            // until a caller assigns them, and the user table starts empty from its field
            // initializer.
            BillLogger = new Logger(UtilLog.Enum.ELogIdentify.Bill);
        }
        #endregion


        #region 单件成员方法
        /// <summary>
        /// 获取单个实例
        /// </summary>
        /// <returns></returns>
        public static BillMemoryData GetInstance()
        {
            // The first check runs without the lock, so calls after creation return at once;
            // instance is volatile, so a thread that sees it non-null also sees the finished
            // constructor's writes.
            if (instance == null)
            {
                // Locks on the class's Type object, so concurrent first calls are serialized here.
                lock (typeof(BillMemoryData))
                {
                    // Second check inside the lock: two threads that both saw null above enter one
                    // after the other, and only the first constructs, so every caller gets the
                    // same object.
                    if (instance == null)
                    {
                        try
                        {
                            // If the constructor throws, instance stays null and the exception
                            // propagates, so the next GetInstance call tries again.
                            instance = new BillMemoryData();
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

        //<summary>
        //未注册总数
        //</summary>
        /// <summary>
        /// 未注册总数
        /// </summary>
        public long UnRegisterBilltotalCount
        {
            // Each counter property is a bare read and write of its field with no range check, so
            // any value, including a negative one, is stored as given and the last writer wins.
            get { return unRegisterBilltotalCount; }
            set { unRegisterBilltotalCount = value; }
        }

        //<summary>
        //已注册总数
        //</summary>
        /// <summary>
        /// 已注册总数
        /// </summary>
        public long RegisterBillTotalCount
        {
            get { return registerBillTotalCount; }
            set { registerBillTotalCount = value; }
        }

        /// <summary>
        /// 已出库总笔数
        /// </summary>
        public long OutBillTotalCount
        {
            get { return outBillTotalCount; }
            set { outBillTotalCount = value; }
        }

        /// <summary>
        /// 申请出库总笔数
        /// </summary>
        public long OutBillApplyTotalCount
        {
            get { return outBillApplyTotalCount; }
            set { outBillApplyTotalCount = value; }
        }

        //<summary>
        //发行总笔数
        //</summary>
        /// <summary>
        /// 发行总笔数
        /// </summary>
        public long IssueBillTotalCount
        {
            get { return issueBillTotalCount; }
            set { issueBillTotalCount = value; }
        }

        /// <summary>
        /// 托管总笔数
        /// </summary>
        public long TrusteeshipBillTotalCount
        {
            get { return trusteeshipBillTotalCount; }
            set { trusteeshipBillTotalCount = value; }
        }

        /// <summary>
        /// 冻结总笔数
        /// </summary>
        public long FrozenBillTotalCount
        {
            get { return frozenBillTotalCount; }
            set { frozenBillTotalCount = value; }
        }

        //<summary>
        //已提货总笔数
        //</summary>
        /// <summary>
        /// 已提货总笔数
        /// </summary>
        public long DeliveryBillTotalCount
        {
            get { return deliveryBillTotalCount; }
            set { deliveryBillTotalCount = value; }
        }
        //<summary>
        //已售总笔数
        //</summary>
        /// <summary>
        /// 已售总笔数
        /// </summary>
        public long SellBillTotalCount
        {
            get { return sellBillTotalCount; }
            set { sellBillTotalCount = value; }
        }

        //<summary>
        //被质押总笔数
        //</summary>
        /// <summary>
        /// 被质押总笔数
        /// </summary>
        public long FinancingBillTotalCount1
        {
            // The only accessor for financingBillTotalCount, under this name.
            get { return financingBillTotalCount; }
            set { financingBillTotalCount = value; }
        }

        /// <summary>
        /// 已质押提货总笔数
        /// </summary>
        public long GageDeliveryBilltotalCount
        {
            get { return gageDeliveryBilltotalCount; }
            set { gageDeliveryBilltotalCount = value; }
        }
        /// <summary>
        /// 仓单申请总笔数
        /// </summary>
        public long InputApplyBillTotalCount
        {
            get { return inputApplyBillTotalCount; }
            set { inputApplyBillTotalCount = value; }
        }
        /// <summary>
        /// 拆单总笔数
        /// </summary>
        public long SplitBillTotalCount
        {
            get { return splitBillTotalCount; }
            set { splitBillTotalCount = value; }
        }
        /// <summary>
        /// 日志变量
        /// </summary>
        public Logger BillLogger
        {
            // Services look the logger up through GetInstance on every log call, so assigning a
            // new one here redirects all later log lines.
            get { return billLogger; }
            set { billLogger = value; }
        }
        /// <summary>
        /// 资源变量
        /// </summary>
        public ResourceManager BillResourceManager
        {
            get { return billResourceManager; }
            set { billResourceManager = value; }
        }
        /// <summary>
        /// 子系统与服务端通讯接口变量
        /// </summary>
        public ICommunicate BillCommunicate
        {
            get { return billCommunicate; }
            // Both delivery-address services call GetRepsonseVOByRequestVO on this value for every
            // request; while it is null that call throws, and the services log the exception
            // instead of sending.
            set { billCommunicate = value; }
        }

        /// <summary>
        /// 获取用户信息数据集变量
        /// </summary>
        public Hashtable HtUserDataInfo
        {
            get { return htUserDataInfo; }
            // A replacement table is seen by the next GetUserDataInfo call, since each lookup
            // reads this field afresh; nothing in this class adds entries, so the table is filled
            // by callers through this property.
            set { htUserDataInfo = value; }
        }

        /// <summary>
        /// 根据用户ID获取用户缓存数据
        /// </summary>
        /// <param name="userID">用户编号</param>
        /// <returns></returns>
        public UserDataVO GetUserDataInfo(string userID)
        {
            // Null or empty IDs are rejected before any lookup, so the parameterless overloads
            // also end here with an ArgumentException when CommonMemoryData's current user ID is
            // null or empty.
            if (string.IsNullOrEmpty(userID))
            {
                throw new ArgumentException("获取用户内存数据出错，userID参数不能为空！！！");
            }
            UserDataVO userDataVO = null;
            // The Count test short-circuits an empty table; an unknown ID leaves the result null,
            // so a missing user yields null rather than an exception.
            if (htUserDataInfo.Count > 0 && htUserDataInfo.ContainsKey(userID))
            {
                // The entry stored under the ID must be a UserDataVO; any other type fails this
                // cast with InvalidCastException.
                userDataVO = (UserDataVO)htUserDataInfo[userID];
            }
            return userDataVO;
        }
        /// <summary>
        /// 获取当前登陆IC卡号对应对应的用户缓存信息
        /// </summary>
        public UserDataVO GetUserDataInfo()
        {
            // Reads CommonMemoryData's current user ID at call time, so the result follows
            // whichever user that instance holds when this runs.
            return GetUserDataInfo(CommonMemoryData.GetInstance().CurUserID);
        }

        /// <summary>
        /// 获取用户信息
        /// </summary>
        /// <param name="userID">用户编号</param>
        /// <param name="userDataName">缓存数据名称</param>
        public object GetUserDataInfo(string userID, EUserDataName userDataName)
        {
            // Checked here before the nested call, with the same message the single-argument
            // overload would raise.
            if (string.IsNullOrEmpty(userID))
            {
                throw new ArgumentException("获取用户内存数据出错，userID参数不能为空！！！");
            }
            object obj = null;
            UserDataVO userDataVO = GetUserDataInfo(userID);
            // Null comes back in two cases: no UserDataVO for the ID, or one whose HtDataInfo has
            // no entry under the name; for example, a known user with nothing stored under the
            // requested EUserDataName gives null without error. The enum key is boxed, and
            // Hashtable matches boxed enums by value.
            if (userDataVO != null && userDataVO.HtDataInfo.ContainsKey(userDataName))
            {
                // The stored object is returned uncast, so the caller has to know what type was
                // put under each name.
                obj = userDataVO.HtDataInfo[userDataName];
            }
            return obj;
        }

        /// <summary>
        /// 获取当前登陆IC卡号对应的用户信息
        /// </summary>
        public object GetUserDataInfo(EUserDataName userDataNme)
        {
            // Same current-user lookup as the parameterless overload, narrowed to one named entry.
            return GetUserDataInfo(CommonMemoryData.GetInstance().CurUserID, userDataNme);
        }

        #endregion
    }
}
