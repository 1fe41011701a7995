/*
 * Keeps each user's commodity dictionary in that user's UserDataVO under
 * EUserDataName.CommodityInfo. The add method creates the user's entry when it is missing. The
 * getters return a dictionary keyed by string: null for an unknown or blank user, and an empty
 * dictionary when the user has no commodity data yet.
 */
using System;
using System.Collections.Generic;
using SaleService.Enum;
using SaleService.VO;
using SaleService;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO;
using SYSCommon;

namespace SaleTradeView.Handle
{
    public class CommodityCollectionHandle
    {
        /// <summary>
        /// 添加商品数据到数据集合
        /// </summary>
        /// <param name="commodityData"></param>
        public static void CommodityCollectionAdd(object commodityData)
        {
            if (commodityData == null)
            {
                throw new ArgumentNullException("将指定的商品数据添加到商品数据集合中出错，错误原因：参数CommodityInfo为null！！！");
            }

            // Any exception while storing is caught and dropped, so the caller gets no sign that
            // the commodity data was not saved.
            try
            {
                if (SaleMemoryData.GetInstance().HtUserDataInfo.ContainsKey(CommonMemoryData.GetInstance().CurUserID))
                {
                    //取得该用户的相关数据
                    UserDataVO tmpUserDataVO = (UserDataVO)SaleMemoryData.GetInstance().HtUserDataInfo[CommonMemoryData.GetInstance().CurUserID];

                    //判断该用户的数据集合中是否包含商品数据，有则更新
                    if (tmpUserDataVO.HtDataInfo.ContainsKey(EUserDataName.CommodityInfo))
                    {
                        tmpUserDataVO.HtDataInfo[EUserDataName.CommodityInfo] = commodityData;
                    }
                    else//没有则添加
                    {
                        tmpUserDataVO.HtDataInfo.Add(EUserDataName.CommodityInfo, commodityData);
                    }
                }
                else
                {
                    // When the current user has no entry yet, a new UserDataVO is built holding
                    // only the commodity data and is registered under CurUserID.
                    UserDataVO newUserDataVO = new UserDataVO();

                    newUserDataVO.HtDataInfo.Add(EUserDataName.CommodityInfo, commodityData);

                    SaleMemoryData.GetInstance().HtUserDataInfo.Add(CommonMemoryData.GetInstance().CurUserID, newUserDataVO);
                }
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// 获得当前用户的商品数据
        /// </summary>
        /// <returns>商品信息列表</returns>
        public static Dictionary<string, CommodityResultCollectionVO> GetCommodityCollection()
        {
            return CommodityCollectionHandle.GetCommodityCollection(CommonMemoryData.GetInstance().CurUserID);
        }

        /// <summary>
        /// 获得指定用户的商品数据
        /// </summary>
        /// <param name="userID">指定用户ID</param>
        /// <returns>商品信息列表</returns>
        public static Dictionary<string, CommodityResultCollectionVO> GetCommodityCollection(string userID)
        {
            // Returns null rather than throwing for a null or empty ID.
            if (string.IsNullOrEmpty(userID))
            {
                return null;
            }

            //不存在指定用户
            if (!SaleMemoryData.GetInstance().HtUserDataInfo.ContainsKey(userID))
            {
                return null;
            }

            //取得该用户的相关数据
            UserDataVO tmpUserDataVO = (UserDataVO)SaleMemoryData.GetInstance().HtUserDataInfo[userID];

            // The fallback is a new, empty dictionary, so a known user without commodity data
            // yields a count of zero instead of null.
            Dictionary<string, CommodityResultCollectionVO> tmpDicResult = new Dictionary<string, CommodityResultCollectionVO>();

            //取得商品数据
            if (tmpUserDataVO.HtDataInfo.ContainsKey(EUserDataName.CommodityInfo))
            {
                // The cast assumes CommodityCollectionAdd was given a Dictionary<string,
                // CommodityResultCollectionVO>. Any other stored type throws InvalidCastException
                // here, because this method has no catch.
                tmpDicResult = (Dictionary<string, CommodityResultCollectionVO>)tmpUserDataVO.HtDataInfo[EUserDataName.CommodityInfo];
            }

            return tmpDicResult;

        }
    }
}
