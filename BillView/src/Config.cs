/*
 * Static settings shared in the bill view: two refresh times and SysNameDic, which
 * BillForm.AddSystemName fills with code-to-name pairs.
 */
using System.Collections.Generic;

namespace BillView
{
    class Config
    {
        public Config() { }

        /// <summary>
        /// 刷新TabPage的时间
        /// </summary>
        public static int TabpageRefreshTime = 20  * 1000;

        /// <summary>
        /// 刷新按钮的时间
        /// </summary>
        public static int ButtonRefreshTime = 1 * 1000;

        public static Dictionary<string, string> SysNameDic = new Dictionary<string, string>();
    }
}
