/*
 * Mutable holder for application-wide settings: current language, a connection state number, the
 * application icon, a version string and a string-to-string dictionary. Each property is a plain
 * get/set over its field with no validation.
 */
using System.Collections.Generic;
using SYSCommon.Enum;
using System.Drawing;

namespace SYSCommon.VO.CommonVO
{
    ///  <summary>   
    /// 系统配置信息
    ///  </summary>   
    public class SysConfigInfoVO
    {
        ///  <summary>   
        /// 当前语言
        ///  </summary>   
        private ELanguageType sysLanguage;

        ///  <summary>   
        /// 当前语言
        ///  </summary>   
        public ELanguageType SysLanguage
        {
            // Holds the enum's default value until something assigns it.
            get { return sysLanguage; }
            set { sysLanguage = value; }
        }
        /// <summary>
        /// 系统版本
        /// </summary>
        private string sysVersion = string.Empty;
     

        ///  <summary>   
        /// 当前连线状态
        ///  </summary>   
        private int curNetwork;

        ///  <summary>   
        /// 当前连线状态
        ///  </summary>   
        public int CurNetwork
        {
            // A plain int; this class gives its values no meaning.
            get { return curNetwork; }
            set { curNetwork = value; }
        }
        ///  <summary>   
        /// 系统ICON
        ///  </summary>   
        private Icon sysIcon;

        ///  <summary>   
        /// 系统ICON
        ///  </summary>   
        public Icon SysIcon
        {
            // Null until assigned.
            get { return sysIcon; }
            set { sysIcon = value; }
        }
        /// <summary>
        /// 系统版本
        /// </summary>
        public string SysVersion
        {
            // Empty string, not null, until set.
            get { return sysVersion; }
            set { sysVersion = value; }
        }
     
        /// <summary>
        /// 资金池
        /// </summary>
        private Dictionary<string, string> htFundsPool = new Dictionary<string, string>();
        /// <summary>
        /// 资金池
        /// </summary>
        public Dictionary<string, string> HtFundsPool 
        {
            // The dictionary exists from construction, so callers can add entries at once; the
            // setter can replace it, null included.
            get { return htFundsPool; }
            set { htFundsPool = value; }
        }
    }
}
