/*
 * Keeps one process-wide instance that holds the bank module's logger, the communication interface
 * that the services send requests through, and a cache table keyed by user. Services call
 * GetInstance, send through BankCommunicate, and store results with SetUserDataInfo, which files
 * them under the current user's ID and an EUserDataName key. BankCommunicate stays null until code
 * outside this class assigns it, so a service called before then fails when it uses it.
 */
#region using

using System;
using System.Collections;
using CommunicateInterface.Zenvovel.Interface;
using UtilLog.Log;
using BankService.VO;
using BankService.Enum;
using SYSCommon;
#endregion

namespace BankService
{
    /// <summary>
    /// 银行模块的内存数据：日志、各用户的缓存数据和与服务端的通讯接口
    /// </summary>
    public class BankMemoryData
    {
        //单件类实例
        private static volatile BankMemoryData instance = null;

        #region 单件成员属性
        //<summary>
        //日志变量
        //</summary>
        private Logger bankLogger;
        //用户信息数据集（用户编号 -> UserDataVO）
        private Hashtable htUserDataInfo = new Hashtable();
        //通讯接口变量
        private ICommunicate bankCommunicate;
        #endregion

        #region 构造函数
        /// <summary>
        /// Private, so instances come only from GetInstance. The logger is created here, once per
        /// instance.
        /// </summary>
        private BankMemoryData()
        {
            BankLogger = new Logger(UtilLog.Enum.ELogIdentify.Bank);
        }
        #endregion

        #region 单件成员方法
        /// <summary>
        /// 获取单个实例
        /// </summary>
        public static BankMemoryData GetInstance()
        {
            // Double-checked locking. The outer test skips the lock once the instance exists. The
            // inner test stops two threads that both saw null from building two instances. The
            // volatile field makes the finished instance visible to other threads.
            if (instance == null)
            {
                lock (typeof(BankMemoryData))
                {
                    if (instance == null)
                    {
                        instance = new BankMemoryData();
                    }
                }
            }
            return instance;
        }

        /// <summary>
        /// 日志变量
        /// </summary>
        public Logger BankLogger
        {
            get { return bankLogger; }
            set { bankLogger = value; }
        }

        /// <summary>
        /// 子系统与服务端通讯接口变量，由程序启动时设置
        /// </summary>
        public ICommunicate BankCommunicate
        {
            get { return bankCommunicate; }
            set { bankCommunicate = value; }
        }

        /// <summary>
        /// 获取用户信息数据集变量（用户编号 -> UserDataVO）
        /// </summary>
        public Hashtable HtUserDataInfo
        {
            get { return htUserDataInfo; }
            set { htUserDataInfo = value; }
        }

        /// <summary>
        /// 把查询结果存入当前用户的缓存数据；同名的旧数据被替换
        /// </summary>
        /// <param name="userDataName">缓存数据名称</param>
        /// <param name="info">数据</param>
        public void SetUserDataInfo(EUserDataName userDataName, object info)
        {
            // The owner key is the shared current-user ID at the time of the call, not an
            // argument, so data lands under whichever user is current then.
            string userID = CommonMemoryData.GetInstance().CurUserID;
            if (string.IsNullOrEmpty(userID))
            {
                throw new ArgumentException("保存用户内存数据出错，当前用户为空！！！");
            }
            // Locking the table makes the look-up, creation and insertion of a user's entry one
            // step for callers that lock the same object.
            lock (htUserDataInfo)
            {
                // A missing key, or an entry that is not a UserDataVO, yields null here and is
                // replaced by a fresh UserDataVO.
                UserDataVO userDataVO = htUserDataInfo[userID] as UserDataVO;
                if (userDataVO == null)
                {
                    userDataVO = new UserDataVO();
                    htUserDataInfo[userID] = userDataVO;
                }
                // Assigning through the indexer adds or overwrites, so storing the same name twice
                // keeps only the latest object.
                userDataVO.HtDataInfo[userDataName] = info;
            }
        }
        #endregion
    }
}
