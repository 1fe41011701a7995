/*
 * Holds one user's in-memory data: a Hashtable that UserMessageMemoryData.GetUserDataInfo reads
 * with EUserDataName keys, plus the ID of the last queried broadcast.
 */
using System.Collections;

namespace UserMessageService.VO
{
    public class UserDataVO
    {
        /// <summary>
        /// 存储用户信息的哈希表
        /// </summary>
        private Hashtable htDataInfo = new Hashtable();

        public Hashtable HtDataInfo
        {
            get { return htDataInfo; }
            set { htDataInfo = value; }
        }

        /// <summary>
        /// 最后一次查询广播的ID
        /// </summary>
        private long lastBoradcastID;

        /// <summary>
        /// 获取或设置最后一次查询广播的ID
        /// </summary>
        public long LastBoradcastID
        {
            get { return lastBoradcastID; }
            set { lastBoradcastID = value; }
        }


    }
}
