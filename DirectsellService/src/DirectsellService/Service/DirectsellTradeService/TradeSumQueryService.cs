/*
 * Fetches the current user's trade summary from the DirectsellTrader channel, either blocking or
 * on a thread-pool thread that hands the result to a callback. QueryTradeSumInfo sends one
 * request, while TryQueryTradeSumInfo repeats it while the summary comes back empty, up to four
 * attempts one second apart. Both return null on missing user info, a missing reply or a negative
 * RetCode, and otherwise the reply's collection.
 */
using DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellTradeRequestVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;
using SYSCommon.VO.CommonVO;
using System;
using System.Collections.Generic;
using System.Threading;
using SYSCommon;

namespace DirectsellService.Service.DirectsellTradeService
{
    public class TradeSumQueryService
    {
        /// <summary>
        /// 同步查询成交汇总
        /// </summary>
        /// <returns></returns>
        public List<TradeSumResultCollectionVO> QueryTradeSumSync()
        {
            // An exception yields an empty list, but the soft failures inside QueryTradeSumInfo
            // still return null, so callers must handle both.
            try
            {
                return QueryTradeSumInfo();
            }
            catch (Exception error)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(error.Message.ToString());
                return new List<TradeSumResultCollectionVO>();
            }
        }
        /// <summary>
        /// 异步查询成交汇总
        /// </summary>
        /// <returns></returns>
        public void QueryTradeSumAsync(WaitCallback callBack)
        {
            // A null callback is logged and nothing is queued.
            if (callBack == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("成交汇总异步查询出错，参数callBack值为空");
                return;
            }
            WaitCallStateVO stateVO = new WaitCallStateVO();
            stateVO.CallBack = callBack;
            ThreadPool.QueueUserWorkItem(new WaitCallback(QueryTradeSumInfoState), stateVO);
        }
        /// <summary>
        /// Worker for QueryTradeSumAsync; the callback gets the list or null, and is skipped when
        /// an exception is thrown, which is only logged.
        /// </summary>
        private void QueryTradeSumInfoState(object o)
        {
            try
            {
                WaitCallStateVO stateVO = (WaitCallStateVO)o;
                List<TradeSumResultCollectionVO> tradeSumBufferList = QueryTradeSumInfo();
                stateVO.CallBack.Invoke(tradeSumBufferList);
            }
            catch (Exception error)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(error.Message.ToString());
            }
        }
        private List<TradeSumResultCollectionVO> QueryTradeSumInfo()
        {
            SYSCommon.VO.CommonVO.UserInfoVO userInfo = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("成交汇总查询出错，用户信息为空");
                return null;
            }
            TradeSumQueryRequestVO reqTradeSumInfo = new TradeSumQueryRequestVO();
            reqTradeSumInfo.UserID = userInfo.UserID;
            reqTradeSumInfo.SessionID = userInfo.UserLogoedInfo.SessionID;

            // On success this list is replaced by the reply's collection, so this empty instance
            // is never returned.
            List<TradeSumResultCollectionVO> sumList = new List<TradeSumResultCollectionVO>();
            TradeSumQueryResponseVO repTradeSum = (TradeSumQueryResponseVO)DirectsellMemoryData.GetInstance().DirectsellCommunicates["DirectsellTrader"].GetRepsonseVOByRequestVO(reqTradeSumInfo);
            if(repTradeSum == null    ) 
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("成交汇总查询出错，返回包为空");
                return null;
            }
            // A negative RetCode is passed to SetRetMessage, logged and reported as null.
            if (repTradeSum.Result.RetCode < 0)
            {
                DirectsellMemoryData.GetInstance().SetRetMessage(repTradeSum.Result);
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(string.Format("查询成交汇总出错:{0}", repTradeSum.Result.RetMessage.ToString()));
                return null;
            }

            sumList = repTradeSum.ResultList.ResultCollection;
            return sumList;
        }
        /// <summary>
        /// 尝试同步查询成交汇总,smd客户端登陆后需要查一次成交汇总,如果没有成功,再尝试查4次成交汇总
        /// </summary>
        /// <returns></returns>
        public void TryQueryTradeSumAsync(WaitCallback callBack)
        {
            if (callBack == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("成交汇总异步查询出错，参数callBack值为空");
                return;
            }
            // Same hand-off as QueryTradeSumAsync, but the worker runs the retrying query.
            WaitCallStateVO stateVO = new WaitCallStateVO();
            stateVO.CallBack = callBack;
            ThreadPool.QueueUserWorkItem(new WaitCallback(TryQueryTradeSumInfoState), stateVO);
        }
        /// <summary>
        /// Worker for TryQueryTradeSumAsync, with the same callback and exception handling as
        /// QueryTradeSumInfoState.
        /// </summary>
        private void TryQueryTradeSumInfoState(object o)
        {
            try
            {
                WaitCallStateVO stateVO = (WaitCallStateVO)o;
                List<TradeSumResultCollectionVO> tradeSumBufferList = TryQueryTradeSumInfo();
                stateVO.CallBack.Invoke(tradeSumBufferList);
            }
            catch (Exception error)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(error.Message.ToString());
            }
        }
        private List<TradeSumResultCollectionVO> TryQueryTradeSumInfo()
        {
            SYSCommon.VO.CommonVO.UserInfoVO userInfo = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("成交汇总查询出错，用户信息为空");
                return null;
            }
            TradeSumQueryRequestVO reqTradeSumInfo = new TradeSumQueryRequestVO();
            reqTradeSumInfo.UserID = userInfo.UserID;
            reqTradeSumInfo.SessionID = userInfo.UserLogoedInfo.SessionID;

            List<TradeSumResultCollectionVO> sumList = new List<TradeSumResultCollectionVO>();
            int intIndex = 0;
            // Up to four requests are sent. An empty collection counts as a miss and is followed
            // by a one-second sleep; the first non-empty one ends the loop. Example: three empty
            // replies then a filled one return the filled list after about 3 seconds; four empty
            // replies return the empty sumList after about 4 seconds.
            while (intIndex < 4)
            {
                TradeSumQueryResponseVO repTradeSum = (TradeSumQueryResponseVO)DirectsellMemoryData.GetInstance().DirectsellCommunicates["DirectsellTrader"].GetRepsonseVOByRequestVO(reqTradeSumInfo);
                // Unlike QueryTradeSumInfo, a missing ResultList or collection also returns null,
                // at once and without a retry.
                if (repTradeSum == null || repTradeSum.ResultList == null || repTradeSum.ResultList.ResultCollection == null)
                {
                    DirectsellMemoryData.GetInstance().DirectsellLogger.Error("成交汇总查询出错，返回包为空");
                    return null;
                }
                // A server error also stops the retries at once.
                if (repTradeSum.Result.RetCode < 0)
                {
                    DirectsellMemoryData.GetInstance().SetRetMessage(repTradeSum.Result);
                    DirectsellMemoryData.GetInstance().DirectsellLogger.Error(string.Format("查询成交汇总出错:{0}", repTradeSum.Result.RetMessage.ToString()));
                    return null;
                }

                if (repTradeSum.ResultList.ResultCollection.Count == 0)
                {
                    intIndex++;
                    Thread.Sleep(1000);
                    continue;
                }
                sumList = repTradeSum.ResultList.ResultCollection;
                break;
            }

            return sumList;
        }
    }
}
