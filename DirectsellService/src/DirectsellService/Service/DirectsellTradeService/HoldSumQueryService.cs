/*
 * Fetches the current user's stock-summary rows from the DirectsellTrader channel and merges them
 * into a per-user cache in UserDataVO.HtDataInfo. Each row is identified by its CommodityID and
 * BuySell pair. A caller can use a synchronous call, a thread-pool call that hands the list to a
 * WaitCallback, or a Try variant that repeats the request up to four times while the reply is
 * empty. Every merge takes one static lock, and callers receive a copy of the cached list. Each
 * request sends a fixed UpdateTime of "0" rather than the stored HoldSumUpdateTime.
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
    #region 存货汇总查询
    /// <summary>
    /// 存货汇总查询服务
    /// </summary>
    public class HoldSumQueryService
    {
        /// <summary>
        /// This lock is static and shared by all instances. It serialises HandleHoldSumInfo calls
        /// from both query paths. HoldSumUpdateTime is written outside it.
        /// </summary>
        private static readonly object holdSumCacheLock = new object();

        /// <summary>
        /// 同步方式查询存货汇总
        /// </summary>
        /// <param name="holdSumQueryConditionVO">现存查询对象</param>
        /// <returns>查询成功返回现存统计列表；否则返回null</returns>
        public List<HoldSumResultCollectionVO> QueryHoldDetailBySync(HoldSumQueryConditionVO holdSumQueryConditionVO)
        {
            // A null condition and any exception thrown during the query both return null. A
            // failed server reply returns the same value.
            if (holdSumQueryConditionVO == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("同步查询存货汇总出错，参数holdQueryConditionVO值为null");
                return null;
            }

            try
            {
                return QueryHoldSumInfo(holdSumQueryConditionVO);
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(string.Format("同步查询存货汇总出错:{0}", ex.Message.ToString()));
                return null;
            }
        }

        /// <summary>
        /// 异步查询存货汇总
        /// </summary>
        /// <param name="holdSumQueryConditionVO">现存查询对象</param>
        /// <param name="callback">异步返回委托</param>
        /// <returns>无返回</returns>
        public void QueryHoldByAsync(HoldSumQueryConditionVO holdSumQueryConditionVO, WaitCallback callback)
        {
            // One combined check covers both arguments, so the log line does not say which one was
            // null. Nothing is queued and the callback never runs.
            if (holdSumQueryConditionVO == null || callback == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("异步查询存货汇总出错，参数值为null");
                return;
            }

            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.RequestCondition = holdSumQueryConditionVO;
            waitCallStateVO.CallBack = callback;
            // The worker calls back from the pool thread. If QueryHoldSumInfo throws, the worker
            // only logs the message and the callback is not invoked.
            ThreadPool.QueueUserWorkItem(new WaitCallback(QueryHoldSumInfoState), waitCallStateVO);
        }

        /// <summary>
        /// 查询现存线程统一处理函数
        /// </summary>
        /// <param name="o">联机查询状态对象</param>
        /// <returns>无返回</returns>
        private void QueryHoldSumInfoState(object o)
        {
            if (o == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("异步查询存货汇总出错，参数值o为null");
                return;
            }
            try
            {
                WaitCallStateVO waitCallStateVO = (WaitCallStateVO)o;
                HoldSumQueryConditionVO holdSumQueryConditionVO = (HoldSumQueryConditionVO)waitCallStateVO.RequestCondition;
                List<HoldSumResultCollectionVO> list = QueryHoldSumInfo(holdSumQueryConditionVO);
                waitCallStateVO.CallBack(list);
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(ex.Message.ToString());
            }
        }

        /// <summary>
        /// 查询现存
        /// </summary>
        /// <param name="holdQueryConditionVO">现存查询对象</param>
        /// <returns>查询成功返回现存统计列表；否则返回null</returns>
        private List<HoldSumResultCollectionVO> QueryHoldSumInfo(HoldSumQueryConditionVO holdQueryConditionVO)
        {
            //报价操作员信息
            UserInfoVO userInfoVO = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfoVO == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("存货汇总查询出错，用户信息为空");
                return null;
            }
            //用户数据对象
            UserDataVO userData = DirectsellMemoryData.GetInstance().GetUserDataInfo();
            if (userData == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("存货汇总查询出错，用户数据为空");
                return null;
            }

            //封装现存查询参数
            HoldSumQueryRequestVO holdSumQueryRequestVO = new HoldSumQueryRequestVO();
            holdSumQueryRequestVO.UserID = userInfoVO.UserID;
            holdSumQueryRequestVO.CommodityID = holdQueryConditionVO.CommodityID;
            // The stored HoldSumUpdateTime is not sent here. The success branch below still
            // overwrites it with the reply's UpdateTime.
            holdSumQueryRequestVO.UpdateTime = "0";
            holdSumQueryRequestVO.SessionID = userInfoVO.UserLogoedInfo.SessionID;

            //通讯调用
            HoldSumQueryResponseVO holdSumQueryResponseVO = (HoldSumQueryResponseVO)DirectsellMemoryData.GetInstance().DirectsellCommunicates["DirectsellTrader"].GetRepsonseVOByRequestVO(holdSumQueryRequestVO);

            //处理返回结果
            if (holdSumQueryResponseVO == null || holdSumQueryResponseVO.Result == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("存货查询出错：返回包为空");
            }
            else if (holdSumQueryResponseVO.Result.RetCode < 0)
            {
                // The server's result object goes to SetRetMessage before the log entry. The
                // method still returns null.
                DirectsellMemoryData.GetInstance().SetRetMessage(holdSumQueryResponseVO.Result);
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(string.Format("存货查询出错：{0}({1})", holdSumQueryResponseVO.Result.RetMessage, holdSumQueryResponseVO.Result.RetCode.ToString()));
            }
            else if (holdSumQueryResponseVO.ResultList != null && holdSumQueryResponseVO.ResultList.ResultCollection != null)
            {
                // The time is written before and outside the lock, so it is saved even if the
                // merge then throws.
                userData.HoldSumUpdateTime = holdSumQueryResponseVO.Result.UpdateTime;
                lock (holdSumCacheLock)
                {
                    // A null merge result is passed on as null. Otherwise the copy is taken while
                    // the lock is still held.
                    List<HoldSumResultCollectionVO> holdSumList = HandleHoldSumInfo(userData, holdSumQueryResponseVO.ResultList.ResultCollection);
                    return holdSumList == null ? null : new List<HoldSumResultCollectionVO>(holdSumList);
                }
            }

            // This line is reached for an empty packet, a negative RetCode, or a successful reply
            // lacking ResultList or ResultCollection. None of these touch the cache.
            return null;
        }

        /// <summary>
        /// 重新组新现存委托集合
        /// </summary>
        /// <param name="userData">用户数据对象</param>
        /// <param name="repHoldSumInfoList">接收委托信息包集合</param>
        /// <returns></returns>
        private List<HoldSumResultCollectionVO> HandleHoldSumInfo(UserDataVO userData, List<HoldSumResultCollectionVO> repHoldSumInfoList)
        {
            #region 当前用户缓存中的存货汇总记录集合
            List<HoldSumResultCollectionVO> retList = new List<HoldSumResultCollectionVO>();
            // The HoldSumData entry is created empty on first use. retList then refers to the
            // stored list, so the changes below land in the cache directly. The cast requires a
            // List of HoldSumResultCollectionVO under that key.
            if (!userData.HtDataInfo.ContainsKey(EUserDataName.HoldSumData.ToString()))
            {
                userData.HtDataInfo.Add(EUserDataName.HoldSumData.ToString(), new List<HoldSumResultCollectionVO>());
            }
            retList = (List<HoldSumResultCollectionVO>)userData.HtDataInfo[EUserDataName.HoldSumData.ToString()];
            #endregion


            // Nothing to merge, so the cache is returned unchanged, possibly empty but not null.
            // The Try path gets this back after a failed or all-empty run.
            if (repHoldSumInfoList == null || repHoldSumInfoList.Count == 0)
            {
                return retList;
            }

            if (retList.Count > 0)
            {
                // The reply list is drained from the front, so the response's ResultCollection
                // ends up empty. For a cache [(X, s1), (X, s2)] and a reply [(X, s2)', (Y, s1)],
                // the entry (X, s2) is replaced in place and (Y, s1) is appended.
                while (repHoldSumInfoList.Count > 0)
                {
                    //当前自选合同记录
                    HoldSumResultCollectionVO holdSumInfo = repHoldSumInfoList[0];

                    //当前用户缓存中是否已存在委托
                    bool isHold = false;

                    //遍历当前缓存中的委托合同记录
                    for (int i = 0; i < retList.Count; i++)
                    {
                        // Both fields must match, so rows for one commodity with different BuySell
                        // values stay separate. If a pair repeats within one reply, the later row
                        // survives.
                        if (holdSumInfo.CommodityID == retList[i].CommodityID && holdSumInfo.BuySell == retList[i].BuySell)
                        {
                            retList[i] = holdSumInfo;
                            isHold = true;
                            break;
                        }
                    }

                    //当返回的单子在客户端中同步不存在时，进行自动添加。
                    if (!isHold)
                    {
                        retList.Add(holdSumInfo);
                    }

                    repHoldSumInfoList.RemoveAt(0);
                }
            }
            else
            {
                if (repHoldSumInfoList.Count > 0)
                {
                    // An empty cache takes the reply list object itself without matching. Repeated
                    // CommodityID and BuySell pairs in a first reply are kept.
                    retList = repHoldSumInfoList;
                }
                else
                {
                    return null;
                }
            }
            // The write-back matters when the reply list has just become the cache. In the merge
            // case it stores the same object again.
            userData.HtDataInfo[EUserDataName.HoldSumData.ToString()] = retList;
            return retList;
        }


        /// <summary>
        /// 尝试异步查询存货汇总
        /// </summary>
        /// <param name="holdSumQueryConditionVO">现存查询对象</param>
        /// <param name="callback">异步返回委托</param>
        /// <returns>无返回</returns>
        public void TryQueryHoldByAsync(HoldSumQueryConditionVO holdSumQueryConditionVO, WaitCallback callback)
        {
            if (holdSumQueryConditionVO == null || callback == null)
            {                
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("异步查询存货汇总出错，参数值为null");
                return;
            }

            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.RequestCondition = holdSumQueryConditionVO;
            waitCallStateVO.CallBack = callback;
            // The hand-off is the same as in QueryHoldByAsync, but the worker retries. The
            // callback can come several seconds later.
            ThreadPool.QueueUserWorkItem(new WaitCallback(TryQueryHoldSumInfoState), waitCallStateVO);
        }

        /// <summary>
        /// 尝试查询存货汇总线程统一处理函数
        /// </summary>
        /// <param name="o">联机查询状态对象</param>
        /// <returns>无返回</returns>
        private void TryQueryHoldSumInfoState(object o)
        {
            // A null state fails at the RequestCondition access inside the try. It ends in the
            // catch as a logged message, and the callback does not run.
            try
            {
                WaitCallStateVO waitCallStateVO = (WaitCallStateVO)o;
                HoldSumQueryConditionVO holdSumQueryConditionVO = (HoldSumQueryConditionVO)waitCallStateVO.RequestCondition;
                List<HoldSumResultCollectionVO> list = TryQueryHoldSumInfo(holdSumQueryConditionVO);
                waitCallStateVO.CallBack(list);
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(ex.Message.ToString());
            }
        }

        /// <summary>
        /// 尝试同步查询存货汇总
        /// </summary>
        /// <param name="holdQueryConditionVO">存货汇总查询对象</param>
        /// <returns>存货汇总列表</returns>
        private List<HoldSumResultCollectionVO> TryQueryHoldSumInfo(HoldSumQueryConditionVO holdQueryConditionVO)
        {            
            //报价操作员信息
            UserInfoVO userInfoVO = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfoVO == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("存货汇总查询出错，用户信息为空");
                return null;
            }
            //用户数据对象
            UserDataVO userData = DirectsellMemoryData.GetInstance().GetUserDataInfo();
            if (userData == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("存货汇总查询出错，用户数据为空");
                return null;
            }

            //封装现存查询参数
            HoldSumQueryRequestVO holdSumQueryRequestVO = new HoldSumQueryRequestVO();
            holdSumQueryRequestVO.UserID = userInfoVO.UserID;
            holdSumQueryRequestVO.CommodityID = holdQueryConditionVO.CommodityID;
            holdSumQueryRequestVO.UpdateTime = "0";
            holdSumQueryRequestVO.SessionID = userInfoVO.UserLogoedInfo.SessionID;

            //通讯调用
            List<HoldSumResultCollectionVO> holdSumInfoList = null;

            // The same request is sent up to four times. A null packet or a negative RetCode ends
            // the loop at once. An empty collection waits one second and retries, and the first
            // non-empty reply is taken.
            for (int i = 0; i < 4; i++)
            {
                HoldSumQueryResponseVO holdSumQueryResponseVO = (HoldSumQueryResponseVO)DirectsellMemoryData.GetInstance().DirectsellCommunicates["DirectsellTrader"].GetRepsonseVOByRequestVO(holdSumQueryRequestVO);

                #region 数据处理

                //1.验证数据对象是否为空
                if (holdSumQueryResponseVO == null || holdSumQueryResponseVO.ResultList == null || holdSumQueryResponseVO.ResultList.ResultCollection == null)
                {
                    DirectsellMemoryData.GetInstance().DirectsellLogger.Error("存货查询出错：返回包为空");
                    // Breaking leaves holdSumInfoList null. The merge after the loop then hands
                    // back the cached rows.
                    break;
                }

                //2.是否成功
                if (holdSumQueryResponseVO.Result.RetCode < 0)
                {
                    DirectsellMemoryData.GetInstance().SetRetMessage(holdSumQueryResponseVO.Result);
                    DirectsellMemoryData.GetInstance().DirectsellLogger.Error(string.Format("存货查询出错：{0}({1})", holdSumQueryResponseVO.Result.RetMessage, holdSumQueryResponseVO.Result.RetCode.ToString()));
                    break;
                }
                //3.返回数据为空的处理
                if (holdSumQueryResponseVO.ResultList.ResultCollection.Count == 0)
                {
                    System.Threading.Thread.Sleep(1000);
                }
                else
                {
                    // Only a non-empty reply advances HoldSumUpdateTime. The empty retries leave
                    // it as it was.
                    userData.HoldSumUpdateTime = holdSumQueryResponseVO.Result.UpdateTime;
                    holdSumInfoList = holdSumQueryResponseVO.ResultList.ResultCollection;
                    break;
                }
                #endregion
            }

            // The merge always runs, so this method returns the cache as it stands even after
            // every attempt failed. Only failed user lookups return null.
            lock (holdSumCacheLock)
            {
                holdSumInfoList = HandleHoldSumInfo(userData, holdSumInfoList);
                if (holdSumInfoList != null)
                {
                    holdSumInfoList = new List<HoldSumResultCollectionVO>(holdSumInfoList);
                }
            }
            return holdSumInfoList;
        }
    }
    #endregion
}
