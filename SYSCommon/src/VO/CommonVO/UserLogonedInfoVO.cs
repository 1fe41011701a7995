using System;
using System.Collections.Generic;

namespace SYSCommon.VO.CommonVO
{
    ///  <summary>   
    /// 用户登录后的信息
    ///  </summary>   
    public class UserLogonedInfoVO
    {    
        ///  <summary>   
        /// SessionID
        ///  </summary>   
        private Int64 sessionID;

        ///  <summary>   
        /// SessionID
        ///  </summary>   
        public Int64 SessionID
        {
            // Zero until a logon result assigns a value.
            get { return sessionID; }
            set { sessionID = value; }
        }

        ///  <summary>   
        /// 登录的模块编号
        ///  </summary>   
        private string moduleID = string.Empty;

        ///  <summary>   
        /// 登录的模块编号
        ///  </summary>   
        public string ModuleID
        {
            get { return moduleID; }
            set { moduleID = value; }
        }

        ///  <summary>   
        /// 从登录的模块类型
        ///  </summary>   
        private string fromLogonType = string.Empty;

        ///  <summary>   
        /// 从登录的模块类型
        ///  </summary>   
        public string FromLogonType
        {
            get { return fromLogonType; }
            set { fromLogonType = value; }
        }

        ///  <summary>   
        /// 上次登录时间
        ///  </summary>   
        private string lastTime = string.Empty;

        ///  <summary>   
        /// 上次登录时间
        ///  </summary>   
        public string LastTime
        {
            get { return lastTime; }
            set { lastTime = value; }
        }

        ///  <summary>   
        /// 上次登录IP
        ///  </summary>   
        private string lastIP = string.Empty;

        ///  <summary>   
        /// 上次登录IP
        ///  </summary>   
        public string LastIP
        {
            get { return lastIP; }
            set { lastIP = value; }
        }

        ///  <summary>   
        /// 登录时要求修改密码
        ///  </summary>   
        private string chgPWD = string.Empty;

        ///  <summary>   
        /// 登录时要求修改密码
        ///  </summary>   
        public string ChgPWD
        {
            // Kept as a string, not a bool, so callers must compare the text the server sends.
            get { return chgPWD; }
            set { chgPWD = value; }
        }

        ///  <summary>   
        /// 登录时要求修改资金密码
        ///  </summary>   
        private string chgFundPWD = string.Empty;

        ///  <summary>   
        /// 登录时要求修改资金密码
        ///  </summary>   
        public string ChgFundPWD
        {
            // Same string form as ChgPWD.
            get { return chgFundPWD; }
            set { chgFundPWD = value; }
        }

        ///  <summary>   
        /// 用户所有交易号
        ///  </summary>   
        private List<string> sysNOList = new List<string>();

        ///  <summary>   
        /// 用户所有交易号
        ///  </summary>   
        public List<string> SysNOList
        {
            // Starts empty and is never null unless replaced; callers may add to the list in
            // place.
            get { return sysNOList; }
            set { sysNOList = value; }
        }

        ///  <summary>   
        /// 用户所属的市场代码
        ///  </summary>   
        private string commodityIDS = string.Empty;

        ///  <summary>   
        /// 用户所属的市场代码
        ///  </summary>   
        public string CommodityIDS
        {
            // Several codes may be held in this one string; the shown code does not split it.
            get { return commodityIDS; }
            set { commodityIDS = value; }
        }
    }
}
