/*
 * Fetches position details for the current user from the "SaleTrader" communicator and folds them
 * into a per-user cache held in SaleMemoryData's user data. Callers either run the query on their
 * own thread or queue it on the thread pool. The queued form sends a WaitCallStateVO carrying the
 * condition and the callback; the pool worker unpacks it, runs the query and hands the resulting
 * list to the callback. Both query paths build a request from the current user, the condition's
 * CommodityID and the stored HoldDetailUpdateTime. They then pass the reply's records to
 * HandleHoldDetailInfo, which merges them into the cached list by HoldNo. The "Try" variant
 * re-sends the request while the server answers with an empty record list.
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
    /// 持仓明细查询服务
    /// </summary>
    public class HoldDetailQueryService
    {
        /// <summary>
        /// 同步查询持仓明细
        /// </summary>
        /// <param name="holdDetailQueryConditionVO"></param>
        /// <returns></returns>
        public List<HoldDetailResultCollectionVO> QueryHoldDetailBySync(HoldDetailQueryConditionVO holdDetailQueryConditionVO)
        {
            // A null condition is logged and returns null without touching the cache, the same
            // result the caller gets for any failure further in.
            if (holdDetailQueryConditionVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("同步查询持仓明细出错，参数holdDetailQueryConditionVO值为null");
                return null;
            }
            try
            {
                // Any exception thrown inside the query is logged with its message and returned as
                // null, so the caller sees failures only as null.
                return this.QueryHoldDetailInfo(holdDetailQueryConditionVO);
            }
            catch (Exception e)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步查询持仓明细出错:{0}", e.Message.ToString()));
                return null;
            }
        }

        /// <summary>
        /// 异步查询持仓明细
        /// </summary>
        /// <param name="holdDetailQueryConditionVO"></param>
        /// <param name="callback"></param>
        public void QueryHoldDetailByAsync(HoldDetailQueryConditionVO holdDetailQueryConditionVO, WaitCallback callback)
        {
            // Both arguments are checked before anything is queued; if either fails, nothing runs
            // and the callback is never called.
            if (holdDetailQueryConditionVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步查询持仓明细出错，参数holdDetailQueryConditionVO值为null");
                return;
            }

            if (callback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步查询持仓明细出错，参数callback值为null");
                return;
            }

            // The condition and callback travel together in one state object because a ThreadPool
            // work item takes a single object argument.
            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.RequestCondition = holdDetailQueryConditionVO;
            waitCallStateVO.CallBack = callback;

            // Returns at once; the query and the callback run later on a pool thread, so the
            // callback must not assume it runs on the caller's thread.
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.QueryHoldDetailInfoState), waitCallStateVO);
        }

        /// <summary>
        /// 异步查询持仓明细状态
        /// </summary>
        /// <param name="o"></param>
        private void QueryHoldDetailInfoState(object o)
        {
            if (o == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步查询持仓明细出错，参数o值为null");
                return;
            }

            // The callback call sits inside the try: if the query throws, the callback is not
            // called at all, and an exception thrown by the callback itself is also caught and
            // logged here.
            try
            {
                WaitCallStateVO waitCallStateVO = (WaitCallStateVO)o;
                // RequestCondition is held as a general object, so it is cast back to the
                // condition type set by QueryHoldDetailByAsync.
                HoldDetailQueryConditionVO holdDetailQueryConditionVO = (HoldDetailQueryConditionVO)waitCallStateVO.RequestCondition;
                List<HoldDetailResultCollectionVO> ListHoldDetailResult = this.QueryHoldDetailInfo(holdDetailQueryConditionVO);
                // The list passed on is either null (missing user, user data or reply, or a
                // negative return code) or the cached list object itself.
                waitCallStateVO.CallBack(ListHoldDetailResult);
            }
            catch (Exception e)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(e.Message.ToString());
            }
        }

        /// <summary>
        /// 查询持仓明细信息
        /// </summary>
        /// <param name="holdDetailQueryConditionVO"></param>
        /// <returns></returns>
        private List<HoldDetailResultCollectionVO> QueryHoldDetailInfo(HoldDetailQueryConditionVO holdDetailQueryConditionVO)
        {
            // Both the logged-in user and the per-user data must exist; without either no request
            // is sent and null is returned.
            UserInfoVO curUserInfo = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            if (curUserInfo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("持仓明细查询出错，用户信息为空");
                return null;
            }

            //读取用户数据
            UserDataVO userData = SaleMemoryData.GetInstance().GetUserDataInfo();
            if (userData == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("持仓明细查询出错，用户数据为空");
                return null;
            }

            HoldDetailQueryRequestVO reqHoldDetailVO = new HoldDetailQueryRequestVO();
            reqHoldDetailVO.UserID = curUserInfo.UserID;
            reqHoldDetailVO.CommodityID = holdDetailQueryConditionVO.CommodityID;
            // The last stored update time goes out with the request; the reply's own time replaces
            // it below once a successful reply arrives.
            reqHoldDetailVO.UpdateTime = userData.HoldDetailUpdateTime;
            reqHoldDetailVO.SessionID = curUserInfo.UserLogoedInfo.SessionID;


            //读取服务器响应消息包
            HoldDetailResponseVO repHoldDetailInfoVO = (HoldDetailResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SaleTrader"].GetRepsonseVOByRequestVO(reqHoldDetailVO);
            List<HoldDetailResultCollectionVO> resHoldDetailInfoList = null;

            // A reply without ResultList counts as no reply; a ResultList whose ResultCollection
            // is null still passes, and HandleHoldDetailInfo then returns the cache unchanged.
            if (repHoldDetailInfoVO == null || repHoldDetailInfoVO.ResultList == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("持仓明细查询出错，返回包为空");
                return resHoldDetailInfoList;
            }

            // A negative RetCode marks a server-side failure: the result is handed to
            // SaleMemoryData under the same "SaleTrader" name used to pick the communicator and
            // logged as message(code), and the stored update time is left as it was.
            if (repHoldDetailInfoVO.Result.RetCode < 0)
            {
                SaleMemoryData.GetInstance().SetRetMessage("SaleTrader", repHoldDetailInfoVO.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("持仓明细查询出错：{0}({1})", repHoldDetailInfoVO.Result.RetMessage, repHoldDetailInfoVO.Result.RetCode.ToString()));
                return resHoldDetailInfoList;
            }

            // Only a reply with a non-negative code advances the stored update time, and it is
            // saved before the merge runs.
            userData.HoldDetailUpdateTime = repHoldDetailInfoVO.Result.UpdateTime;//更新持仓明细查询时间
            resHoldDetailInfoList = this.HandleHoldDetailInfo(userData, repHoldDetailInfoVO.ResultList.ResultCollection);//处理的持仓明细数据的逻辑
            return resHoldDetailInfoList;
        }

        /// <summary>
        /// 处理的持仓明细数据的逻辑
        /// </summary>
        /// <param name="userData">用户数据</param>
        /// <param name="repHoldDetailInfoList">服务器返回的持仓明细信息</param>
        /// <returns></returns>
        private List<HoldDetailResultCollectionVO> HandleHoldDetailInfo(UserDataVO userData, List<HoldDetailResultCollectionVO> repHoldDetailInfoList)
        {
            // Makes sure the cache slot exists so the cast below always finds a list; the empty
            // list created on the first line is replaced by the cached one straight away.
            List<HoldDetailResultCollectionVO> resHoldDetailInfoList = new List<HoldDetailResultCollectionVO>();
            if (!userData.HtDataInfo.ContainsKey(EUserDataName.HoldDetailData.ToString()))
            {
                userData.HtDataInfo.Add(EUserDataName.HoldDetailData.ToString(), new List<HoldDetailResultCollectionVO>());
            }
            resHoldDetailInfoList = (List<HoldDetailResultCollectionVO>)userData.HtDataInfo[EUserDataName.HoldDetailData.ToString()];  //获取缓存的持仓明细数据

            //如果没有同步持仓明细数据信息，则返回缓存中的数据
            if (repHoldDetailInfoList == null || repHoldDetailInfoList.Count == 0)
            {
                // A missing or empty server list returns the cached list as it stands, which is an
                // empty list rather than null when nothing was cached yet.
                return resHoldDetailInfoList;
            }

            // Merge by HoldNo: each server record replaces the cached record with the same HoldNo
            // or is appended, and cached records absent from the reply are kept. Example: cache
            // [A1, B1] and reply [B2, C1] give cache [A1, B2, C1].
            if (resHoldDetailInfoList.Count > 0)
            {
                // Records are taken from the front and removed, so the reply's list is empty when
                // the loop ends; a HoldNo that appears twice in the reply ends with its later
                // record in the cache.
                while (repHoldDetailInfoList.Count > 0)
                {
                    HoldDetailResultCollectionVO holdDetailResultCollectionVO = repHoldDetailInfoList[0];
                    bool bIsHold = false;
                    // Linear scan, so a merge costs up to cached count times reply count
                    // comparisons.
                    for (int i = 0; i < resHoldDetailInfoList.Count; i++)
                    {
                        if (holdDetailResultCollectionVO.HoldNo == resHoldDetailInfoList[i].HoldNo)
                        {
                            resHoldDetailInfoList[i] = holdDetailResultCollectionVO;
                            bIsHold = true;
                            break;
                        }
                    }

                    if (!bIsHold)
                    {
                        resHoldDetailInfoList.Add(holdDetailResultCollectionVO);
                    }

                    repHoldDetailInfoList.RemoveAt(0);
                }

            }
            else
            {
                if (repHoldDetailInfoList.Count > 0) // 缓存没有数据，将服务器返回的信息处理
                {
                    // With an empty cache the reply's own list object becomes the cached list.
                    resHoldDetailInfoList = repHoldDetailInfoList;
                }
                else//缓存没有数据，服务器也没有返回数据
                {
                    return null;
                }
            }

            // Writes the list back under the same key; the caller receives this same list object,
            // not a copy.
            userData.HtDataInfo[EUserDataName.HoldDetailData.ToString()] = resHoldDetailInfoList;
            return resHoldDetailInfoList;
        }

        #region 新交易网使用
        /// <summary>
        /// 异步尝试查询持仓明细
        /// </summary>
        /// <param name="holdDetailQueryConditionVO"></param>
        /// <param name="callback"></param>
        public void TryQueryHoldDetailByAsync(HoldDetailQueryConditionVO holdDetailQueryConditionVO, WaitCallback callback)
        {
            // Same checks and queuing as QueryHoldDetailByAsync, but the pool worker runs the
            // retrying query.
            if (holdDetailQueryConditionVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步查询持仓明细出错，参数holdDetailQueryConditionVO值为null");
                return;
            }

            if (callback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步查询持仓明细出错，参数callback值为null");
                return;
            }

            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.RequestCondition = holdDetailQueryConditionVO;
            waitCallStateVO.CallBack = callback;

            ThreadPool.QueueUserWorkItem(new WaitCallback(this.TryQueryHoldDetailInfoState), waitCallStateVO);
        }

        /// <summary>
        /// 异步尝试查询持仓明细状态
        /// </summary>
        /// <param name="o"></param>
        private void TryQueryHoldDetailInfoState(object o)
        {
            if (o == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步查询持仓明细出错，参数o值为null");
                return;
            }

            try
            {
                WaitCallStateVO waitCallStateVO = (WaitCallStateVO)o;
                HoldDetailQueryConditionVO holdDetailQueryConditionVO = (HoldDetailQueryConditionVO)waitCallStateVO.RequestCondition;
                // The callback follows the same rule as the plain worker: it is skipped when the
                // query throws, and its own exceptions are logged here.
                List<HoldDetailResultCollectionVO> ListHoldDetailResult = this.TryQueryHoldDetailInfo(holdDetailQueryConditionVO);
                waitCallStateVO.CallBack(ListHoldDetailResult);
            }
            catch (Exception e)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(e.Message.ToString());
            }
        }

        /// <summary>
        /// 尝试查询持仓明细信息
        /// </summary>
        /// <param name="holdDetailQueryConditionVO"></param>
        /// <returns></returns>
        private List<HoldDetailResultCollectionVO> TryQueryHoldDetailInfo(HoldDetailQueryConditionVO holdDetailQueryConditionVO)
        {
            UserInfoVO curUserInfo = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            if (curUserInfo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("持仓明细查询出错，用户信息为空");
                return null;
            }

            //读取用户数据
            UserDataVO userData = SaleMemoryData.GetInstance().GetUserDataInfo();
            if (userData == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("持仓明细查询出错，用户数据为空");
                return null;
            }

            HoldDetailQueryRequestVO reqHoldDetailVO = new HoldDetailQueryRequestVO();
            reqHoldDetailVO.UserID = curUserInfo.UserID;
            reqHoldDetailVO.CommodityID = holdDetailQueryConditionVO.CommodityID;
            reqHoldDetailVO.UpdateTime = userData.HoldDetailUpdateTime;
            reqHoldDetailVO.SessionID = curUserInfo.UserLogoedInfo.SessionID;

            // Stays null unless a non-empty reply arrives, which makes the merge below return the
            // cache untouched.
            List<HoldDetailResultCollectionVO> resHoldDetailInfoList = null;

            //读取服务器响应消息包
            int i = 0;
            // Up to four requests are sent with the same request object. Only an empty record list
            // causes another attempt; a missing reply, missing list or negative code stops the
            // loop at once. Four empty replies mean four requests, four one-second sleeps (the
            // last one included) and the cached list as the result.
            while (i < 4)
            {
                HoldDetailResponseVO repHoldDetailInfoVO = (HoldDetailResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SaleTrader"].GetRepsonseVOByRequestVO(reqHoldDetailVO);

                if (repHoldDetailInfoVO == null || repHoldDetailInfoVO.ResultList == null || repHoldDetailInfoVO.ResultList.ResultCollection == null)
                {
                    SaleMemoryData.GetInstance().SaleLogger.Error("持仓明细查询出错，返回包为空");
                    break;
                }

                // Checked after the null tests, so a reply that lacks a record collection is
                // logged as an empty packet whatever its return code.
                if (repHoldDetailInfoVO.Result.RetCode < 0)
                {
                    SaleMemoryData.GetInstance().SetRetMessage("SaleTrader", repHoldDetailInfoVO.Result);
                    SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("持仓明细查询出错：{0}({1})", repHoldDetailInfoVO.Result.RetMessage, repHoldDetailInfoVO.Result.RetCode.ToString()));
                    break;
                }

                if (repHoldDetailInfoVO.ResultList.ResultCollection.Count == 0)
                {
                    i++;
                    Thread.Sleep(1000);
                    continue;
                }
                else
                {
                    // The update time advances only on a non-empty reply; empty replies leave it
                    // as it was sent.
                    userData.HoldDetailUpdateTime = repHoldDetailInfoVO.Result.UpdateTime;//更新持仓明细查询时间
                    resHoldDetailInfoList = repHoldDetailInfoVO.ResultList.ResultCollection;
                    break;
                }
            }

            // The merge runs on every exit from the loop, so this path returns the cached list
            // where QueryHoldDetailInfo would return null for a missing or failed reply.
            resHoldDetailInfoList = this.HandleHoldDetailInfo(userData, resHoldDetailInfoList);//处理的持仓明细数据的逻辑
            return resHoldDetailInfoList;
        }
        #endregion

    }
}
