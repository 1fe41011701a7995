/*
 * Keeps process-wide static state for the view layer and a per-user cache of screen data stored in
 * BankMemoryData. Writes and reads go through the entry for CommonMemoryData's current user ID.
 * UserDataInfoAdd creates that user's UserDataVO on first use and stores one object per
 * EUserDataName. GetUserDataInfo returns the stored object, or null when nothing is there. The
 * static fields are only declared here, so they stay null until something assigns them.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using BankView.Util;
using BankService;
using SYSCommon;
using BankService.VO;
using BankService.Enum;
using System.Drawing;

namespace BankView.Hanlde
{
    class MemoryDataHandle
    {
        /// <summary>
        /// These static fields are shared by the whole process and start as null; this class never
        /// assigns them.
        /// </summary>
        public static Dictionary<String, Object> ResourceContents;

        public static Icon AppIcon;
        
        /// <summary>
        /// 资源工具类
        /// </summary>
        public static ResourceUtil ResourceUtil;

        /// <summary>
        /// 存储布局的位置，存储布局的相对坐标位置：<函数，<控件名，控件的相对衣服的位置>>
        /// </summary>
        public static Dictionary<String, Dictionary<string, Rectangle>> ControlsRectangle;
        

        #region 存取缓存当前用户的界面数据
        /// <summary>
        /// 缓存当前用户的界面数据，并且赋值当前对象，避免重复new的类对象
        /// </summary>
        /// <param name="info">界面数据</param>
        /// <param name="name">名称的枚举</param>
        /// <exception cref="ArgumentNullException">info为null</exception>
        internal static void UserDataInfoAdd(Object info, EUserDataName name)
        {

            if (info == null)
            {
                throw new ArgumentNullException("将信息添加到数据集合中出错，错误原因：参数为null！！！");  
            }

            // Each user ID maps to one UserDataVO whose HtDataInfo holds at most one object per
            // EUserDataName, so adding a second value under the same name replaces the first
            // instead of throwing.
            UserDataVO userDataVO ;

            if (BankMemoryData.GetInstance().HtUserDataInfo.ContainsKey(CommonMemoryData.GetInstance().CurUserID))
            {
                userDataVO =(UserDataVO) BankMemoryData.GetInstance().HtUserDataInfo[CommonMemoryData.GetInstance().CurUserID];
                if (userDataVO.HtDataInfo.ContainsKey(name))
                {
                    userDataVO.HtDataInfo[name] = info;

                }
                else
                {
                    userDataVO.HtDataInfo.Add(name, info);
                }                
            }
            else
            {
                // This handles a user who has no cache entry yet: the VO is created holding just
                // this name and is registered under the current user ID.
                UserDataVO newUserDataVO=new UserDataVO();
                newUserDataVO.HtDataInfo.Add(name, info);
                BankMemoryData.GetInstance().HtUserDataInfo.Add(CommonMemoryData.GetInstance().CurUserID, newUserDataVO);
               
            }            

        }

        /// <summary>
        /// 从界面缓存数据集合中，取出数据。
        /// </summary>
        /// <param name="name">数据集合中需要取出的信息的名称</param>
        /// <returns>返回界面缓存集合中的取出的数据集合</returns>
        /// <exception cref="ArgumentNullException">当前用户ID为空</exception>
        public static Object GetUserDataInfo(EUserDataName name)
        {
            return GetUserDataInfo(CommonMemoryData.GetInstance().CurUserID,name);
        }

        /// <summary>
        /// 从界面缓存数据集合中，取出数据。
        /// </summary>
        /// <param name="userID">当前用户的账号ID</param>
        /// <param name="name">数据集合中需要取出的信息的名称</param>
        /// <returns>返回界面缓存集合中的取出的数据集合，可能为null，如果对应的账户的界面数据为null</returns>
        /// <exception cref="ArgumentNullException">userID参数为空</exception>
        public static Object GetUserDataInfo(String userID,EUserDataName name)
        {
            // Null and empty IDs are rejected before any lookup, so a caller with no logged-in
            // user gets an exception rather than null.
            if (String.IsNullOrEmpty(userID))
            {
                throw new ArgumentNullException("");
            }
            if (!BankMemoryData.GetInstance().HtUserDataInfo.ContainsKey(CommonMemoryData.GetInstance().CurUserID))
            {
                return null;
            }
            UserDataVO userDataVO =(UserDataVO)BankMemoryData.GetInstance().HtUserDataInfo[CommonMemoryData.GetInstance().CurUserID] ;

            // This stays null when the user has an entry but nothing was stored under this name,
            // which matches the no-entry case above.
            Object obj=null;

            if (userDataVO.HtDataInfo.ContainsKey(name))
            {
                obj = userDataVO.HtDataInfo[name];
            }
            return obj;
            
        }
        #endregion        
    }
}
