using System;

namespace UserMessageService.Enum
{
    /// <summary>
    /// 用户数据名称
    /// </summary>
    public enum EUserDataName
    {
        /// <summary>
        /// 广播数据
        /// </summary>
        BroadcastData,
   
    }
}
