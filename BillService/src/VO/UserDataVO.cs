/*
 * Wraps one user's cached data in a Hashtable that starts empty; BillMemoryData looks entries up
 * in it by EUserDataName key.
 */
using System.Collections;

namespace BillService.VO
{
    /// <summary>
    /// 用户缓存数据
    /// </summary>
    public class UserDataVO
    {
        /// <summary>
        /// 用户信息数据(包括用户信息、登陆后的Session信息（30分钟）、图片（自动更新、24小时）、币种等)
        /// </summary>
        private Hashtable htDataInfo = new Hashtable();

        public Hashtable HtDataInfo
        {
            get { return htDataInfo; }
            set { htDataInfo = value; }
        }
    }
}
