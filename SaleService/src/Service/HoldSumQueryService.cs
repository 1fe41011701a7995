/*
 * Fetches position totals per commodity for the current user from the "SaleTrader" communicator
 * and merges them into a per-user cache kept in SaleMemoryData's user data under the HoldSumData
 * key. Callers either run the query directly or queue it on the thread pool. There a worker
 * unpacks a WaitCallStateVO holding the condition and callback and passes the resulting list to
 * that callback. Unlike the detail query, every request sends the fixed update time "0" instead of
 * the stored HoldSumUpdateTime, though the reply's time is still saved. The "Try" variant re-sends
 * the request while the server returns an empty record list.
 */
using System;
using System.Collections.Generic;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO;
using SYSCommon.VO.CommonVO;
using System.Threading;
using SaleService.Enum;
using SaleService.VO;

namespace SaleService.Service
{
    /// <summary>
    /// 持仓汇总查询服务
    /// </summary>
    public class HoldSumQueryService 
    {
        /// <summary>
        /// 同步查询持仓汇总
        /// </summary>
        /// <param name="holdSumQueryConditionVO"></param>
        /// <returns></returns>
        public List<HoldSumResultCollectionVO> QueryHoldDetailBySync(HoldSumQueryConditionVO holdSumQueryConditionVO)
        {
            // Runs QueryHoldSumInfo on the calling thread; a null condition or any exception
            // thrown inside it is logged and returned as null.
            if (holdSumQueryConditionVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("同步查询持仓汇总出错，参数holdQueryConditionVO值为null");
                return null;
            }
            try
            {
                return this.QueryHoldSumInfo(holdSumQueryConditionVO);
            }
            catch (Exception e)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步查询持仓汇总出错:{0}", e.Message.ToString()));
                return null;
            }
        }

        /// <summary>
        /// 异步查询持仓汇总
        /// </summary>
        /// <param name="holdSumQueryConditionVO"></param>
        /// <param name="callback"></param>
        public void QueryHoldByAsync(HoldSumQueryConditionVO holdSumQueryConditionVO, WaitCallback callback)
        {
            // One check covers both arguments, so the log does not say which one was null; nothing
            // is queued in that case.
            if (holdSumQueryConditionVO == null || callback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步查询持仓汇总出错，参数值为null");
                return;
            }

            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.RequestCondition = holdSumQueryConditionVO;
            waitCallStateVO.CallBack = callback;

            // Returns immediately; QueryHoldSumInfoState later runs on a pool thread.
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.QueryHoldSumInfoState), waitCallStateVO);
        }

        /// <summary>
        /// 异步查询持仓汇总状态
        /// </summary>
        /// <param name="o"></param>
        private void QueryHoldSumInfoState(object o)
        {
            if (o == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步查询持仓汇总出错，参数值o为null");
                return;
            }

            // The callback call is inside the try: a throwing query skips the callback, and an
            // exception from the callback is logged here.
            try
            {
                WaitCallStateVO waitCallStateVO = (WaitCallStateVO)o;
                HoldSumQueryConditionVO holdSumQueryConditionVO = (HoldSumQueryConditionVO)waitCallStateVO.RequestCondition;
                List<HoldSumResultCollectionVO> ListHoldSumResult = this.QueryHoldSumInfo(holdSumQueryConditionVO);
                // Receives null on any failure, or else the cached totals list object itself.
                waitCallStateVO.CallBack(ListHoldSumResult);
            }
            catch (Exception e)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(e.Message.ToString());
            }
        }

        /// <summary>
        /// 查询持仓汇总信息
        /// </summary>
        /// <param name="holdQueryConditionVO"></param>
        /// <returns></returns>
        private List<HoldSumResultCollectionVO> QueryHoldSumInfo(HoldSumQueryConditionVO holdQueryConditionVO)
        {
            // Without a logged-in user or user data no request is sent.
            UserInfoVO curUserInfo = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            if (curUserInfo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("持仓汇总查询出错，用户信息为空");
                return null;
            }

            UserDataVO userData = SaleMemoryData.GetInstance().GetUserDataInfo();
            if (userData == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("持仓汇总查询出错，用户数据为空");
                return null;
            }

            HoldSumQueryRequestVO reqHoldVO = new HoldSumQueryRequestVO();
            reqHoldVO.UserID = curUserInfo.UserID;
            reqHoldVO.CommodityID = holdQueryConditionVO.CommodityID;
            // A fixed "0" is sent instead of HoldSumUpdateTime, so the request never depends on
            // the stored time.
            reqHoldVO.UpdateTime = "0";
            reqHoldVO.SessionID = curUserInfo.UserLogoedInfo.SessionID;

            //读取服务器响应消息包
            HoldSumQueryResponseVO repHoldInfoVO = (HoldSumQueryResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SaleTrader"].GetRepsonseVOByRequestVO(reqHoldVO);

            // No reply, a negative RetCode, or a reply without ResultList or ResultCollection each
            // give null; only a reply carrying a collection, even an empty one, reaches the merge.
            if (repHoldInfoVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("持仓查询出错：返回包为空");
                return null;
            }
            else
            {
                if (repHoldInfoVO.Result.RetCode < 0)
                {
                    // Hands the failed result to SaleMemoryData under the "SaleTrader" name and
                    // logs it as message(code).
                    SaleMemoryData.GetInstance().SetRetMessage("SaleTrader", repHoldInfoVO.Result);
                    SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("持仓查询出错：{0}({1})", repHoldInfoVO.Result.RetMessage, repHoldInfoVO.Result.RetCode.ToString()));
                    return null;
                }
                if (repHoldInfoVO.ResultList != null && repHoldInfoVO.ResultList.ResultCollection != null)
                {
                    // Saved only for a reply that has a record collection.
                    userData.HoldSumUpdateTime = repHoldInfoVO.Result.UpdateTime;

                    // An empty collection here yields the cached list rather than null.
                    return this.HandleHoldSumInfo(userData, repHoldInfoVO.ResultList.ResultCollection);//处理的持仓信息数据的逻辑
                }
            }
            return null;  
        }

        /// <summary>
        /// 处理的持仓汇总数据的逻辑
        /// </summary>
        /// <param name="userData">用户数据</param>
        /// <param name="repHoldSumInfoList">服务器返回的持仓汇总信息对象</param>
        /// <returns>返回更新后的持仓汇总信息</returns>
        private List<HoldSumResultCollectionVO> HandleHoldSumInfo(UserDataVO userData, List<HoldSumResultCollectionVO> repHoldSumInfoList)
        {
            // Creates the HoldSumData slot on first use so the cast below always finds a list.
            List<HoldSumResultCollectionVO> resHoldSumInfoList = new List<HoldSumResultCollectionVO>();
            if (!userData.HtDataInfo.ContainsKey(EUserDataName.HoldSumData.ToString()))
            {
                userData.HtDataInfo.Add(EUserDataName.HoldSumData.ToString(), new List<HoldSumResultCollectionVO>());
            }
            resHoldSumInfoList = (List<HoldSumResultCollectionVO>)userData.HtDataInfo[EUserDataName.HoldSumData.ToString()]; //获取缓存的持仓汇总数据

            //如果没有同步持仓汇总数据信息，则返回缓存中的数据
            if (repHoldSumInfoList == null || repHoldSumInfoList.Count == 0)
            {
                // Returns the cached list, possibly empty but never null, when the reply had no
                // records.
                return resHoldSumInfoList;
            }

            // Merge by CommodityID: a reply record replaces the cached record for the same
            // commodity or is appended, and commodities missing from the reply keep their old
            // cached totals. Example: cache [X:5, Y:3] and reply [Y:4, Z:1] give [X:5, Y:4, Z:1].
            if (resHoldSumInfoList.Count > 0)
            {
                //将服务器中的查询的持仓汇总信息更新到本地缓存对象中
                while (repHoldSumInfoList.Count > 0)
                {
                    HoldSumResultCollectionVO holdSumResultCollectionVO = repHoldSumInfoList[0];
                    bool bIsHold = false;
                    for (int i = 0; i < resHoldSumInfoList.Count; i++)
                    {
                        if (holdSumResultCollectionVO.CommodityID == resHoldSumInfoList[i].CommodityID)
                        {
                            resHoldSumInfoList[i] = holdSumResultCollectionVO;
                            bIsHold = true;
                            break;
                        }
                    }

                    if (!bIsHold)
                    {
                        resHoldSumInfoList.Add(holdSumResultCollectionVO);
                    }

                    // Consumes the reply's list from the front, so it is empty afterwards; for a
                    // commodity listed twice, the later record wins.
                    repHoldSumInfoList.RemoveAt(0);
                }

            }
            else
            {
                if (repHoldSumInfoList.Count > 0) // 缓存没有数据，将服务器返回的信息处理
                {
                    // With an empty cache the reply's list object itself becomes the cache.
                    resHoldSumInfoList = repHoldSumInfoList;
                }
                else//缓存没有数据，服务器也没有返回数据
                {
                    return null;
                }
            }

            // The caller gets the same list object that is stored in the cache.
            userData.HtDataInfo[EUserDataName.HoldSumData.ToString()] = resHoldSumInfoList;
            return resHoldSumInfoList;
        }  

        #region 新交易网使用
        /// <summary>
        /// 异步尝试查询持仓汇总
        /// </summary>
        /// <param name="holdSumQueryConditionVO"></param>
        /// <param name="callback"></param>
        public void TryQueryHoldByAsync(HoldSumQueryConditionVO holdSumQueryConditionVO, WaitCallback callback)
        {
            // Same validation and queuing as QueryHoldByAsync, routed to the retrying worker.
            if (holdSumQueryConditionVO == null || callback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步查询持仓汇总出错，参数值为null");
                return;
            }

            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.RequestCondition = holdSumQueryConditionVO;
            waitCallStateVO.CallBack = callback;

            ThreadPool.QueueUserWorkItem(new WaitCallback(this.TryQueryHoldSumInfoState), waitCallStateVO);
        }

        /// <summary>
        /// 异步尝试查询持仓汇总状态
        /// </summary>
        /// <param name="o"></param>
        private void TryQueryHoldSumInfoState(object o)
        {
            // There is no separate null check here; a null o fails on the RequestCondition access
            // inside the try, so it is only logged and no callback runs.
            try
            {
                WaitCallStateVO waitCallStateVO = (WaitCallStateVO)o;
                HoldSumQueryConditionVO holdSumQueryConditionVO = (HoldSumQueryConditionVO)waitCallStateVO.RequestCondition;
                List<HoldSumResultCollectionVO> ListHoldSumResult = this.TryQueryHoldSumInfo(holdSumQueryConditionVO);
                waitCallStateVO.CallBack(ListHoldSumResult);
            }
            catch (Exception e)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(e.Message.ToString());
            }
        }

        /// <summary>
        /// 尝试查询持仓汇总信息
        /// </summary>
        /// <param name="holdQueryConditionVO"></param>
        /// <returns></returns>
        private List<HoldSumResultCollectionVO> TryQueryHoldSumInfo(HoldSumQueryConditionVO holdQueryConditionVO)
        {
            UserInfoVO curUserInfo = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            if (curUserInfo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("持仓汇总查询出错，用户信息为空");
                return null;
            }

            UserDataVO userData = SaleMemoryData.GetInstance().GetUserDataInfo();
            if (userData == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("持仓汇总查询出错，用户数据为空");
                return null;
            }

            HoldSumQueryRequestVO reqHoldVO = new HoldSumQueryRequestVO();
            reqHoldVO.UserID = curUserInfo.UserID;
            reqHoldVO.CommodityID = holdQueryConditionVO.CommodityID;
            reqHoldVO.UpdateTime = "0";
            reqHoldVO.SessionID = curUserInfo.UserLogoedInfo.SessionID;

            // Remains null unless a non-empty reply arrives; the merge then returns the cached
            // list unchanged.
            List<HoldSumResultCollectionVO> resHoldSumInfoList = null;

            //读取服务器响应消息包
            int i = 0;
            // At most four requests go out with the same request object, with a one-second sleep
            // after each empty reply, so four empty replies take about four seconds and yield the
            // cached list. A missing reply, list or collection, or a negative code, ends the loop
            // at once.
            while (i < 4)
            {
                HoldSumQueryResponseVO repHoldInfoVO = (HoldSumQueryResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SaleTrader"].GetRepsonseVOByRequestVO(reqHoldVO);

                if (repHoldInfoVO == null || repHoldInfoVO.ResultList == null || repHoldInfoVO.ResultList.ResultCollection == null)
                {
                    SaleMemoryData.GetInstance().SaleLogger.Error("持仓查询出错：返回包为空");
                    break;
                }

                if (repHoldInfoVO.Result.RetCode < 0)
                {
                    SaleMemoryData.GetInstance().SetRetMessage("SaleTrader", repHoldInfoVO.Result);
                    SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("持仓查询出错：{0}({1})", repHoldInfoVO.Result.RetMessage, repHoldInfoVO.Result.RetCode.ToString()));
                    break;
                }

                if (repHoldInfoVO.ResultList.ResultCollection.Count == 0)
                {
                    i++;
                    Thread.Sleep(1000);
                    continue;
                }
                else
                {
                    // HoldSumUpdateTime changes only when records arrive.
                    userData.HoldSumUpdateTime = repHoldInfoVO.Result.UpdateTime;
                    resHoldSumInfoList = repHoldInfoVO.ResultList.ResultCollection;
                    break;
                }
            }

            // Runs even after failures, so this path returns the cached list where
            // QueryHoldSumInfo would return null.
            resHoldSumInfoList = this.HandleHoldSumInfo(userData, resHoldSumInfoList);//处理的持仓信息数据的逻辑
            return resHoldSumInfoList;
        }  
        #endregion
    }
}
