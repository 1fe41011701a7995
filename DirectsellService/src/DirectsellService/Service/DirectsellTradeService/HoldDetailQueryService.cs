/*
 * Fetches the current user's stock-detail records from the DirectsellTrader channel and merges
 * them into a per-user cache held in UserDataVO.HtDataInfo, where each record is identified by its
 * HoldNo. A caller can use a synchronous call, a thread-pool call that passes the result list to a
 * WaitCallback, or a Try variant. The Try variant repeats the request up to four times while the
 * server answers with an empty set. Every successful path ends in HandleHoldDetailInfo under one
 * static lock. Each request sends the HoldDetailUpdateTime saved from the last accepted reply.
 */
using System;
using System.Collections.Generic;
using System.Threading;

using SYSCommon;
using SYSCommon.VO.CommonVO;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellTradeRequestVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;

using DirectsellService.VO;
using DirectsellService.VO.DirectsellTradeVO;
using DirectsellService.Enum;

namespace DirectsellService.Service.DirectsellTradeService
{
    #region 存货明细查询
    /// <summary>
    /// 存货明细查询服务
    /// </summary>
    public class HoldDetailQueryService
    {
        /// <summary>
        /// This lock is static, so every instance of the class shares it. Merges from the plain
        /// path and the Try path wait on the same monitor. HoldDetailUpdateTime is written outside
        /// this lock.
        /// </summary>
        private static readonly object holdDetailCacheLock = new object();

        /// <summary>
        /// 同步方式查询存货明细
        /// </summary>
        /// <param name="holdDetailQueryConditionVO">存货明细查询对象</param>
        /// <returns>查询成功返回存货明细统计列表；否则返回null</returns>
        public List<HoldDetailResultCollectionVO> QueryHoldDetailBySync(HoldDetailQueryConditionVO holdDetailQueryConditionVO)
        {
            // A null condition is logged and returned as null. That is the same value a failed
            // server reply produces, so the return value alone does not tell the two cases apart.
            if (holdDetailQueryConditionVO == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("同步查询存货明细出错，参数holdDetailQueryConditionVO值为null");
                return null;
            }

            try
            {
                return QueryHoldDetailInfo(holdDetailQueryConditionVO);
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(string.Format("同步查询存货明细出错:{0}", ex.Message.ToString()));
                return null;
            }
        }

        /// <summary>
        /// 异步查询存货明细
        /// </summary>
        /// <param name="holdDetailQueryConditionVO">存货明细查询对象</param>
        /// <param name="callback">异步返回委托</param>
        /// <returns>无返回</returns>
        public void QueryHoldDetailByAsync(HoldDetailQueryConditionVO holdDetailQueryConditionVO, WaitCallback callback)
        {
            // Both checks run on the caller's thread before anything is queued. If either fails,
            // the callback is never invoked.
            if (holdDetailQueryConditionVO == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("异步查询存货明细出错，参数holdDetailQueryConditionVO值为null");
                return;
            }

            if (callback == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("异步查询存货明细出错，参数callback值为null");
                return;
            }

            // The condition and the callback travel together in one state object. The callback is
            // later invoked on the pool thread, not on the caller's thread.
            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.RequestCondition = holdDetailQueryConditionVO;
            waitCallStateVO.CallBack = callback;
            ThreadPool.QueueUserWorkItem(new WaitCallback(QueryHoldDetailInfoState), waitCallStateVO);
        }

        /// <summary>
        /// 查询存货明细线程统一处理函数
        /// </summary>
        /// <param name="o">联机查询状态对象</param>
        /// <returns>无返回</returns>
        private void QueryHoldDetailInfoState(object o)
        {
            if (o == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("异步查询存货明细出错，参数o值为null");
                return;
            }
            // If QueryHoldDetailInfo throws, control leaves before the callback line. The
            // exception message is logged and the callback is not called.
            try
            {
                WaitCallStateVO waitCallStateVO = (WaitCallStateVO)o;
                HoldDetailQueryConditionVO holdDetailQueryConditionVO = (HoldDetailQueryConditionVO)waitCallStateVO.RequestCondition;
                List<HoldDetailResultCollectionVO> list = QueryHoldDetailInfo(holdDetailQueryConditionVO);
                // The callback receives null on any failure, or a copy of the merged cached list on
                // success.
                waitCallStateVO.CallBack(list);
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(ex.Message.ToString());
            }
        }

        /// <summary>
        /// 查询存货明细
        /// </summary>
        /// <param name="holdDetailQueryConditionVO">存货明细查询对象</param>
        /// <returns>查询成功返回存货明细统计列表；否则返回null</returns>
        private List<HoldDetailResultCollectionVO> QueryHoldDetailInfo(HoldDetailQueryConditionVO holdDetailQueryConditionVO)
        {
            //报价操作员信息
            UserInfoVO userInfoVO = CommonMemoryData.GetInstance().GetCurUserInfo();
            // The user comes from process-wide singletons, not from the condition object. The
            // caller supplies only CommodityID.
            if (userInfoVO == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("存货明细查询出错，用户信息为空");
                return null;
            }
            //用户数据对象
            UserDataVO userData = DirectsellMemoryData.GetInstance().GetUserDataInfo();
            if (userData == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("存货明细查询出错，用户数据为空");
                return null;
            }

            //封装存货明细查询参数
            HoldDetailQueryRequestVO holdDetailQueryRequestVO = new HoldDetailQueryRequestVO();
            holdDetailQueryRequestVO.UserID = userInfoVO.UserID;
            holdDetailQueryRequestVO.CommodityID = holdDetailQueryConditionVO.CommodityID;
            // The request carries the time saved by the last accepted reply, and the success
            // branch below replaces it with the new reply's UpdateTime. For example, if a reply is
            // stamped T1, the next request sends T1.
            holdDetailQueryRequestVO.UpdateTime = userData.HoldDetailUpdateTime;
            holdDetailQueryRequestVO.SessionID = userInfoVO.UserLogoedInfo.SessionID;

            //通讯调用
            HoldDetailResponseVO holdDetailResponseVO = (HoldDetailResponseVO)DirectsellMemoryData.GetInstance().DirectsellCommunicates["DirectsellTrader"].GetRepsonseVOByRequestVO(holdDetailQueryRequestVO);

            //处理返回结果
            List<HoldDetailResultCollectionVO> holdDetailInfoList = null;
            // An empty packet and a negative RetCode both leave holdDetailInfoList null and skip
            // the cache. A successful reply whose ResultCollection is null still reaches the
            // merge, which then returns the cache unchanged.
            if (holdDetailResponseVO == null || holdDetailResponseVO.ResultList == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("存货明细查询出错，返回包为空");
            }
            else if (holdDetailResponseVO.Result.RetCode < 0)
            {
                DirectsellMemoryData.GetInstance().SetRetMessage(holdDetailResponseVO.Result);
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(string.Format("存货明细查询出错：{0}({1})", holdDetailResponseVO.Result.RetMessage, holdDetailResponseVO.Result.RetCode.ToString()));
            }
            else
            {
                // The time is saved outside the lock and before the merge. It therefore advances
                // even if the merge throws.
                userData.HoldDetailUpdateTime = holdDetailResponseVO.Result.UpdateTime;
                lock (holdDetailCacheLock)
                {
                    // Returning inside the lock statement still releases the monitor, because lock
                    // expands to try/finally. A null merge result stays null instead of becoming
                    // an empty list.
                    holdDetailInfoList = HandleHoldDetailInfo(userData,holdDetailResponseVO.ResultList.ResultCollection);
                    return holdDetailInfoList == null ? null : new List<HoldDetailResultCollectionVO>(holdDetailInfoList);
                }
            }

            // Only the two failure branches reach this line, so the value here is always null.
            return holdDetailInfoList;
        }

        /// <summary>
        /// 重新组新现存委托集合
        /// </summary>
        /// <param name="userData">用户数据对象</param>
        /// <param name="repHoldDetailInfoList">接收委托信息包集合</param>
        /// <returns></returns>
        private List<HoldDetailResultCollectionVO> HandleHoldDetailInfo(UserDataVO userData, List<HoldDetailResultCollectionVO> repHoldDetailInfoList)
        {

            #region 当前用户缓存中的存货明细记录集合
            List<HoldDetailResultCollectionVO> retList = new List<HoldDetailResultCollectionVO>();
            // The cache entry is created empty on first use. From then on, retList is the stored
            // list itself, so the replacements and appends below change the cache directly. The
            // cast requires the entry to be a List of HoldDetailResultCollectionVO.
            if (!userData.HtDataInfo.ContainsKey(EUserDataName.HoldDetailData.ToString()))
            {
                userData.HtDataInfo.Add(EUserDataName.HoldDetailData.ToString(), new List<HoldDetailResultCollectionVO>());
            }
            retList = (List<HoldDetailResultCollectionVO>)userData.HtDataInfo[EUserDataName.HoldDetailData.ToString()];
            #endregion


            // A null or empty reply returns the cache unchanged. The cache may be empty but is not
            // null. The Try path passes null here after failed attempts and gets the existing
            // cache back.
            if (repHoldDetailInfoList == null || repHoldDetailInfoList.Count == 0)
            {
                return retList;
            }

            if (retList.Count > 0)
            {
                // Records are taken from the front of the reply list and removed one at a time, so
                // the response's collection is empty afterwards. For a cache [A(1), B(2)] and a
                // reply [B'(2), C(3)], B' replaces B in place and C is appended, giving [A, B',
                // C].
                while (repHoldDetailInfoList.Count > 0)
                {
                    //当前委托记录
                    HoldDetailResultCollectionVO holdDetailInfo = repHoldDetailInfoList[0];

                    //是否当前委托缓存中已存在委托
                    bool isHold = false;
                    for (int i = 0; i < retList.Count; i++)
                    {
                        // A linear scan stops at the first entry with the same HoldNo. If one
                        // reply holds the same HoldNo twice, the later record overwrites the
                        // earlier one.
                        if (holdDetailInfo.HoldNo == retList[i].HoldNo)
                        {
                            retList[i] = holdDetailInfo;
                            isHold = true;
                            break;
                        }
                    }

                    //当返回的单子在客户端中同步不存在时，进行自动添加。
                    if (!isHold)
                    {
                        retList.Add(holdDetailInfo);
                    }

                    repHoldDetailInfoList.RemoveAt(0);
                }
            }
            else
            {
                // With an empty cache, the reply list object itself becomes the cache without any
                // matching. Repeated HoldNo values in that first reply are kept as they arrive.
                if (repHoldDetailInfoList.Count > 0)
                {
                    retList = repHoldDetailInfoList;
                }
                else
                {
                    return null;
                }
            }
            // The cache list is returned by reference; the queries merge under a lock and hand
            // callers a copy of it.
            userData.HtDataInfo[EUserDataName.HoldDetailData.ToString()] = retList;

            return retList;
        }

        /// <summary>
        /// 尝试异步查询存货明细
        /// </summary>
        /// <param name="holdDetailQueryConditionVO">存货明细查询对象</param>
        /// <param name="callback">异步返回委托</param>
        /// <returns>无返回</returns>
        public void TryQueryHoldDetailByAsync(HoldDetailQueryConditionVO holdDetailQueryConditionVO, WaitCallback callback)
        {
            if (holdDetailQueryConditionVO == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("异步查询存货明细出错，参数holdDetailQueryConditionVO值为null");
                return;
            }

            if (callback == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("异步查询存货明细出错，参数callback值为null");
                return;
            }

            // The hand-off is the same as in the plain async query, but the worker runs the
            // retrying query. The callback can therefore arrive only after the retry sleeps.
            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.RequestCondition = holdDetailQueryConditionVO;
            waitCallStateVO.CallBack = callback;
            ThreadPool.QueueUserWorkItem(new WaitCallback(TryQueryHoldDetailInfoState), waitCallStateVO);
        }

        /// <summary>
        /// 尝试查询存货明细线程统一处理函数
        /// </summary>
        /// <param name="o">联机查询状态对象</param>
        /// <returns>无返回</returns>
        private void TryQueryHoldDetailInfoState(object o)
        {
            if (o == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("异步查询存货明细出错，参数o值为null");
                return;
            }
            try
            {
                WaitCallStateVO waitCallStateVO = (WaitCallStateVO)o;
                HoldDetailQueryConditionVO holdDetailQueryConditionVO = (HoldDetailQueryConditionVO)waitCallStateVO.RequestCondition;
                List<HoldDetailResultCollectionVO> list = TryQueryHoldDetailInfo(holdDetailQueryConditionVO);
                waitCallStateVO.CallBack(list);
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(ex.Message.ToString());
            }
        }

        /// <summary>
        /// 尝试同步查询存货明细
        /// </summary>
        /// <param name="holdDetailQueryConditionVO">存货明细查询对象</param>
        /// <returns>存货明细列表</returns>
        private List<HoldDetailResultCollectionVO> TryQueryHoldDetailInfo(HoldDetailQueryConditionVO holdDetailQueryConditionVO)
        {
            //操作员信息
            UserInfoVO userInfoVO = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfoVO == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("存货明细查询出错，用户信息为空");
                return null;
            }
            //用户数据对象
            UserDataVO userData = DirectsellMemoryData.GetInstance().GetUserDataInfo();
            if (userData == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("存货明细查询出错，用户数据为空");
                return null;
            }

            //封装存货明细查询参数
            HoldDetailQueryRequestVO holdDetailQueryRequestVO = new HoldDetailQueryRequestVO();
            holdDetailQueryRequestVO.UserID = userInfoVO.UserID;
            holdDetailQueryRequestVO.CommodityID = holdDetailQueryConditionVO.CommodityID;
            holdDetailQueryRequestVO.UpdateTime = userData.HoldDetailUpdateTime;
            holdDetailQueryRequestVO.SessionID = userInfoVO.UserLogoedInfo.SessionID;

            //通讯调用
            List<HoldDetailResultCollectionVO> holdDetailInfoList = null;

            // Every attempt reuses one request object and one update time, because the time
            // changes only on success. An empty result sleeps one second and retries. Four empty
            // replies cost four calls and about four seconds, including a sleep after the last
            // attempt.
            for (int i = 0; i < 4; i++)
            {
                HoldDetailResponseVO holdDetailResponseVO = (HoldDetailResponseVO)DirectsellMemoryData.GetInstance().DirectsellCommunicates["DirectsellTrader"].GetRepsonseVOByRequestVO(holdDetailQueryRequestVO);

                #region 数据处理

                //1.验证数据对象是否为空
                if (holdDetailResponseVO == null || holdDetailResponseVO.ResultList == null || holdDetailResponseVO.ResultList.ResultCollection == null)
                {
                    DirectsellMemoryData.GetInstance().DirectsellLogger.Error("存货明细查询出错，返回包为空");
                    // Breaking instead of returning leaves holdDetailInfoList null. The merge
                    // after the loop still runs and returns the current cache.
                    break;
                }

                //2.是否成功
                if (holdDetailResponseVO.Result.RetCode < 0)
                {
                    DirectsellMemoryData.GetInstance().SetRetMessage(holdDetailResponseVO.Result);
                    DirectsellMemoryData.GetInstance().DirectsellLogger.Error(string.Format("存货明细查询出错：{0}({1})", holdDetailResponseVO.Result.RetMessage, holdDetailResponseVO.Result.RetCode.ToString()));
                    break;
                }
                //3.返回数据为空的处理
                if (holdDetailResponseVO.ResultList.ResultCollection.Count == 0)
                {
                    System.Threading.Thread.Sleep(1000);
                }
                else
                {
                    // Only a non-empty result is accepted here and advances the update time. The
                    // plain query, by contrast, accepts an empty reply at once.
                    userData.HoldDetailUpdateTime = holdDetailResponseVO.Result.UpdateTime;
                    holdDetailInfoList = holdDetailResponseVO.ResultList.ResultCollection;
                    break;
                }
                #endregion
            }
            // The merge runs whatever the loop's outcome. Even when every attempt failed, the
            // caller gets a list holding whatever the cache had. The caller cannot tell fresh data
            // from cached data.
            lock (holdDetailCacheLock)
            {
                holdDetailInfoList = HandleHoldDetailInfo(userData, holdDetailInfoList);
                if (holdDetailInfoList != null)
                {
                    holdDetailInfoList = new List<HoldDetailResultCollectionVO>(holdDetailInfoList);
                }
            }
            return holdDetailInfoList;
        }

    }
    #endregion
}
