/*
 * Stores and reads the quote object of the current or a named user inside that user's UserDataVO
 * held in SaleMemoryData. CommDataCollectionAdd writes only for a user already registered there
 * and otherwise does nothing, so the user entry has to be created elsewhere first. The getters
 * return null whenever the user or the quote entry is absent.
 */
using System;
using SaleService.Enum;
using SaleService.VO;
using SaleService;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO;
using SYSCommon;


namespace SaleTradeView.Handle
{
    /// <summary>
    /// Keeps the quote data per user in SaleMemoryData under EUserDataName.CommodityData.
    /// </summary>
    public class CommDataCollectionHandle
    {
        /// <summary>
        /// 添加行情数据到数据集合
        /// </summary>
        /// <param name="commData"></param>
        public static void CommDataCollectionAdd(object commData)
        {
            if (commData == null)
            {
                // Null is rejected before the user lookup, so it is never stored as the quote
                // entry.
                throw new ArgumentNullException("将指定的行情数据添加到商品数据集合中出错，错误原因：参数commodityData为null！！！");
            }

            if (SaleMemoryData.GetInstance().HtUserDataInfo.ContainsKey(CommonMemoryData.GetInstance().CurUserID))
            {
                //取得该用户的相关数据
                UserDataVO tmpUserDataVO = (UserDataVO)SaleMemoryData.GetInstance().HtUserDataInfo[CommonMemoryData.GetInstance().CurUserID];

                //判断该用户的数据集合中是否包含行情数据，有则更新
                if (tmpUserDataVO.HtDataInfo.ContainsKey(EUserDataName.CommodityData))
                {
                    // Replaces the previous quote object outright; nothing is merged.
                    tmpUserDataVO.HtDataInfo[EUserDataName.CommodityData] = commData;
                }
                else//没有则添加
                {
                    tmpUserDataVO.HtDataInfo.Add(EUserDataName.CommodityData, commData);
                }
            }
        }

        /// <summary>
        /// 获得指定用户的行情数据
        /// 当前要查询的用户
        /// </summary>
        /// <returns>行情</returns>
        public static object GetCommDataCollection()
        {
            // Reads CurUserID at call time, so switching the current user changes what this
            // returns.
            return CommDataCollectionHandle.GetCommDataCollection(CommonMemoryData.GetInstance().CurUserID);
        }

        /// <summary>
        /// 获得指定用户的行情数据
        /// </summary>
        /// <param name="userID">指定用户ID</param>
        /// <returns>行情</returns>
        public static object GetCommDataCollection(string userID)
        {
            if (string.IsNullOrEmpty(userID))
            {
                // A null or empty ID throws here, while
                // CommodityCollectionHandle.GetCommodityCollection returns null for the same
                // input.
                throw new ArgumentNullException("");
            }

            //不存在指定用户
            if (!SaleMemoryData.GetInstance().HtUserDataInfo.ContainsKey(userID))
            {
                return null;
            }

            //取得该用户的相关数据
            UserDataVO tmpUserDataVO = (UserDataVO)SaleMemoryData.GetInstance().HtUserDataInfo[userID];

            object HqResult = null;

            //取得行情数据
            if (tmpUserDataVO.HtDataInfo.ContainsKey(EUserDataName.CommodityData))
            {
                // The stored object is returned as it is, without a copy, so callers share the
                // instance held in memory.
                HqResult = (object)tmpUserDataVO.HtDataInfo[EUserDataName.CommodityData];
            }

            return HqResult;

        }
    }
}
