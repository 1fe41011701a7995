using System.Collections;

namespace BankService.VO
{
    /// <summary>
    /// 用户缓存数据
    /// </summary>
    public class UserDataVO
    {
        /// <summary>
        /// 用户的银行数据，键为 EUserDataName
        /// </summary>
        private Hashtable htDataInfo = new Hashtable();

        /// <summary>
        /// 用户的银行数据，键为 EUserDataName
        /// </summary>
        public Hashtable HtDataInfo
        {
            get { return htDataInfo; }
            set { htDataInfo = value; }
        }
    }
}
