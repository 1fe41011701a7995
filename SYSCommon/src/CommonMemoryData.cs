using System;
using System.Collections.Generic;
using SYSCommon.Interface;
using SYSCommon.VO.CommonVO;
using UtilLog.Enum;
using UtilLog.Log;

namespace SYSCommon
{
    /// <summary>
    /// 各模块共用的内存数据：当前用户、皮肤、系统配置等，由启动程序填充
    /// </summary>
    public class CommonMemoryData
    {
        /// <summary>
        /// CommonMemoryData实例变量
        /// </summary>
        static volatile CommonMemoryData instance = null;

        /// <summary>
        /// 当前登录用户
        /// </summary>
        private UserInfoVO curUserInfo;

        /// <summary>
        /// 私有构造函数
        /// </summary>
        private CommonMemoryData()
        {
            CommonLogger = new Logger(ELogIdentify.Common);
            SysConfigInfo = new SysConfigInfoVO();
            UserPrivilegeList = new List<string>();
            SkinColorURL = string.Empty;
            MarketID = string.Empty;
            MembershipFee = string.Empty;
            IsShowNoticeMessage = true;
            IsShowSysMassage = true;
        }

        /// <summary>
        /// 获取CommonMemoryData类的实例
        /// </summary>
        public static CommonMemoryData GetInstance()
        {
            if (instance == null)
            {
                lock (typeof(CommonMemoryData))
                {
                    if (instance == null)
                    {
                        instance = new CommonMemoryData();
                    }
                }
            }
            return instance;
        }

        /// <summary>
        /// 当前用户信息；未登录时为 null
        /// </summary>
        public UserInfoVO GetCurUserInfo()
        {
            return curUserInfo;
        }

        /// <summary>
        /// 设置当前用户（登录成功后调用，退出时传 null）
        /// </summary>
        public void SetCurUserInfo(UserInfoVO userInfo)
        {
            curUserInfo = userInfo;
            IsLogonSucess = userInfo != null;
        }

        /// <summary>
        /// 当前用户ID；未登录时为空串
        /// </summary>
        public string CurUserID
        {
            get { return curUserInfo == null ? string.Empty : curUserInfo.UserID; }
        }

        /// <summary>
        /// 皮肤目录，以分隔符结尾，如 "Skin/Blue/"
        /// </summary>
        public string SkinColorURL { get; set; }

        /// <summary>
        /// 当前皮肤编号
        /// </summary>
        public int CurSkin { get; set; }

        /// <summary>
        /// 系统配置
        /// </summary>
        public SysConfigInfoVO SysConfigInfo { get; set; }

        /// <summary>
        /// 用户尚未开通、加入会员即可参与的交易权限名称
        /// </summary>
        public List<string> UserPrivilegeList { get; set; }

        /// <summary>
        /// 会员费
        /// </summary>
        public string MembershipFee { get; set; }

        /// <summary>
        /// 市场编号
        /// </summary>
        public string MarketID { get; set; }

        /// <summary>
        /// 是否锁屏
        /// </summary>
        public bool IsLock { get; set; }

        /// <summary>
        /// 是否登录成功
        /// </summary>
        public bool IsLogonSucess { get; set; }

        /// <summary>
        /// 是否弹出公告消息
        /// </summary>
        public bool IsShowNoticeMessage { get; set; }

        /// <summary>
        /// 是否弹出系统消息
        /// </summary>
        public bool IsShowSysMassage { get; set; }

        /// <summary>
        /// 系统时间校验码的加密方法
        /// </summary>
        public IEncrypt Encrypt { get; set; }

        /// <summary>
        /// 公共日志
        /// </summary>
        public Logger CommonLogger { get; private set; }

        /// <summary>
        /// 盈亏计算方式
        /// </summary>
        public long PLCountType { get; set; }

        /// <summary>
        /// 初始商品信息（销售模块查询后存入的商品列表）
        /// </summary>
        public object InitialCommodityInfo { get; set; }
    }
}
