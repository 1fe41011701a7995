/*
 * Keeps one data object per user and per EUserDataName in the table that
 * UserMessageMemoryData.GetInstance().HtUserDataInfo holds, keyed by user ID. UserDataInfoAdd
 * always writes under CommonMemoryData's CurUserID, so that ID must be set before anything is
 * stored. Each user's entry is a UserDataVO whose HtDataInfo maps the data type to the stored
 * object. The one-argument GetUserDataInfo reads for the current user by passing CurUserID to the
 * two-argument overload, which does the lookup.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using UserMessageService;
using UserMessageService.VO;
using SYSCommon;
using UserMessageService.Enum;

namespace UserMessageView.Handle
{
    /// <summary>
    /// 处理内存数据的Handle类
    /// </summary>
    public class MemoryDataHandle
    {

        /// <summary>
        /// 资源文件相应的内容
        /// </summary>
        public static Dictionary<string, object> ResourceContents;
        /// <summary>
        /// 应用程序的图标
        /// </summary>
        public static Icon AppIcon;
        /// <summary>
        /// 管理窗体控件的坐标
        /// </summary>
        public static Dictionary<string, Dictionary<string, Rectangle>> ControlsRectangle;

        #region 添加/更新用户的日常数据信息
        /// <summary>
        /// 添加/更新用户的日常数据信息
        /// </summary>
        /// <param name="info">用户日常数据信息</param>
        /// <param name="name">类型</param>
        internal static void UserDataInfoAdd(object info, EUserDataName name)
        {
            // A null info is rejected before the table is touched, so this method never stores a
            // null value.
            if (info == null)
            {
                throw new ArgumentNullException("将信息添加到数据集合中出错，错误原因：参数为null！！！");
            }
            UserDataVO userDataInfo = null;
            //如果已建有该用户的集合，更新或者添加用户信息
            if (UserMessageMemoryData.GetInstance().HtUserDataInfo.ContainsKey(CommonMemoryData.GetInstance().CurUserID))
            {
                // The entry is read with "as", so it is assumed to be a UserDataVO; any other
                // object gives null here and the next line throws.
                userDataInfo = UserMessageMemoryData.GetInstance().HtUserDataInfo[CommonMemoryData.GetInstance().CurUserID] as UserDataVO;
                //如果有该类型
                if (userDataInfo.HtDataInfo.ContainsKey(name))
                {
                    // Writing an existing type replaces the old object, so each user keeps at most
                    // one object per EUserDataName.
                    userDataInfo.HtDataInfo[name] = info;
                }
                else//如果没有该类型
                {
                    userDataInfo.HtDataInfo.Add(name, info);
                }
            }
            else//如果没有
            {
                // A user's first write creates the UserDataVO, and the Add on the next line needs
                // HtDataInfo to already exist on the new object.
                UserDataVO info1 = new UserDataVO();
                info1.HtDataInfo.Add(name, info);
                UserMessageMemoryData.GetInstance().HtUserDataInfo.Add(CommonMemoryData.GetInstance().CurUserID, info1);
            }
        }
        #endregion

        #region 获取当前子系统下用户日常数据信息
        /// <summary>
        /// 获取当前子系统下用户日常数据信息
        /// </summary>
        /// <param name="name">类型</param>
        /// <returns>用户日常数据信息</returns>
        public static object GetUserDataInfo(EUserDataName name)
        {
            // If CurUserID is null or empty, the overload throws instead of returning null.
            return GetUserDataInfo(CommonMemoryData.GetInstance().CurUserID, name);
        }
        #endregion

        #region 获取日常数据信息
        /// <summary>
        /// 获取日常数据信息
        /// </summary>
        /// <param name="userID">用户编号</param>
        /// <param name="name">数据类型</param>
        /// <returns>用户日常数据信息</returns>
        public static object GetUserDataInfo(string userID, EUserDataName name)
        {
            if (string.IsNullOrEmpty(userID))
            {
                throw new ArgumentNullException("");
            }
            // An unknown user gives null rather than an exception.
            if (!UserMessageMemoryData.GetInstance().HtUserDataInfo.ContainsKey(userID))
            {
                return null;
            }
            UserDataVO userDataInfo = UserMessageMemoryData.GetInstance().HtUserDataInfo[userID] as UserDataVO;

            object obj = null;
            // A known user without this type also gives null, so a caller sees the same result for
            // a missing user and a missing type.
            if (userDataInfo.HtDataInfo.ContainsKey(name))
            {
                obj = userDataInfo.HtDataInfo[name];
            }
            return obj;
        }
        #endregion
    }
}
