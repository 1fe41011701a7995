/*
 * Fetches the current user's trade summary from the "SaleTrader" communicator in two ways.
 * QueryTradeSumInfo sends the request once. TryQueryTradeSumInfo resends it up to four times,
 * sleeping one second after each reply whose collection is empty. Each has an async wrapper that
 * queues a pool-thread worker and passes the resulting list to the callback. Only the single-shot
 * version has a sync wrapper, and that wrapper returns an empty list on an exception. Both query
 * methods return null for no current user, a null reply or a negative RetCode. The async workers
 * log exceptions without calling the callback.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using SYSCommon.VO.CommonVO;

namespace SaleService.Service
{
    public class TradeSumQueryService
    {
        /// <summary>
        /// A caught exception yields an empty list here. A null can still come back from
        /// QueryTradeSumInfo's own failure returns.
        /// </summary>
        public List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO.TradeSumResultCollectionVO> QueryTradeSumSync()
        {
            try
            {
                return QueryTradeSumInfo();
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
                return new List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO.TradeSumResultCollectionVO>();
            }
        }

        /// <summary>
        /// 成交汇总信息异步查询
        /// </summary>
        /// <param name="callBack"></param>
        public void QueryTradeSumAsync(WaitCallback callBack)
        {
            // A null callback is logged and nothing is queued.
            if (callBack == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("成交汇总异步查询出错，参数callBack值为空");
                return;
            }

            // The state carries only the callback, because the query reads the user from shared
            // memory data.
            WaitCallStateVO waitCallbackStateVO = new WaitCallStateVO();
            waitCallbackStateVO.CallBack = callBack;
            ThreadPool.QueueUserWorkItem(new WaitCallback(QueryTradeSumInfoState), waitCallbackStateVO);
        }

        /// <summary>
        /// Pool-thread worker for the single-shot query. The cast is inside the try, and on any
        /// exception the callback is skipped and only a log entry is written.
        /// </summary>
        private void QueryTradeSumInfoState(object o)
        {
            try
            {
                WaitCallStateVO waitCallbackStateVO = (WaitCallStateVO)o;
                List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO.TradeSumResultCollectionVO> tradeSumResultCollectionVOList = QueryTradeSumInfo();
                waitCallbackStateVO.CallBack(tradeSumResultCollectionVOList);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
            }
        }

        /// <summary>
        /// 查询成交汇总信息
        /// </summary>
        /// <returns></returns>
        private List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO.TradeSumResultCollectionVO> QueryTradeSumInfo()
        {
            // Without a logged-in user the method returns null and sends no request.
            SYSCommon.VO.CommonVO.UserInfoVO userInfoVO = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfoVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("成交汇总查询出错，用户信息为空");
                return null;
            }

            //发送查询请求包
            SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO.TradeSumQueryRequestVO tradeSumQueryRequestVO = new SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO.TradeSumQueryRequestVO();
            tradeSumQueryRequestVO.UserID = userInfoVO.UserID;
            tradeSumQueryRequestVO.SessionID = userInfoVO.UserLogoedInfo.SessionID;

            List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO.TradeSumResultCollectionVO> tradeSumResultCollectionList = new List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO.TradeSumResultCollectionVO>();

            //发送请求
            SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO.TradeSumQueryResponseVO tradeSumQueryResponseVO = (SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO.TradeSumQueryResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SaleTrader"].GetRepsonseVOByRequestVO(tradeSumQueryRequestVO); ;

            // A null reply is logged and returned as null.
            if (tradeSumQueryResponseVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("成交汇总查询出错，返回包为空");
                return null;
            }

            // A negative RetCode stores the Result on SaleMemoryData under "SaleTrader" and logs
            // the message only, then returns null.
            if (tradeSumQueryResponseVO.Result.RetCode < 0)
            {
                SaleMemoryData.GetInstance().SetRetMessage("SaleTrader", tradeSumQueryResponseVO.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("查询成交汇总出错:{0}", tradeSumQueryResponseVO.Result.RetMessage.ToString()));
                return null;
            }

            // ResultList is dereferenced here without its own null check. If it is null, the
            // exception reaches the wrapper's catch: the sync method returns an empty list and the
            // async worker skips the callback.
            tradeSumResultCollectionList = tradeSumQueryResponseVO.ResultList.ResultCollection;
            return tradeSumResultCollectionList;
        }

        /// <summary>
        /// 成交汇总信息异步查询（第三次查询机制）
        /// </summary>
        /// <param name="callBack"></param>
        public void TryQueryTradeSumAsync(WaitCallback callBack)
        {
            // Same null-callback handling as QueryTradeSumAsync.
            if (callBack == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("成交汇总异步查询出错，参数callBack值为空");
                return;
            }

            // Same state shape as the single-shot path, but this queues the retrying worker.
            WaitCallStateVO waitCallbackStateVO = new WaitCallStateVO();
            waitCallbackStateVO.CallBack = callBack;
            ThreadPool.QueueUserWorkItem(new WaitCallback(TryQueryTradeSumInfoState), waitCallbackStateVO);
        }

        /// <summary>
        /// Pool-thread worker for the retrying query. It may block for several seconds in
        /// Thread.Sleep, and exceptions are logged without invoking the callback.
        /// </summary>
        private void TryQueryTradeSumInfoState(object o)
        {
            try
            {
                WaitCallStateVO waitCallbackStateVO = (WaitCallStateVO)o;
                List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO.TradeSumResultCollectionVO> tradeSumResultCollectionVOList = TryQueryTradeSumInfo();
                waitCallbackStateVO.CallBack(tradeSumResultCollectionVOList);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
            }
        }

        /// <summary>
        /// 查询成交汇总信息(第三次查询机制)
        /// </summary>
        /// <returns></returns>
        private List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO.TradeSumResultCollectionVO> TryQueryTradeSumInfo()
        {
            // The user check runs once, before the retry loop.
            SYSCommon.VO.CommonVO.UserInfoVO userInfoVO = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfoVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("成交汇总查询出错，用户信息为空");
                return null;
            }


            //发送查询请求包
            SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO.TradeSumQueryRequestVO tradeSumQueryRequestVO = new SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO.TradeSumQueryRequestVO();
            tradeSumQueryRequestVO.UserID = userInfoVO.UserID;
            // One request object is built and resent unchanged on every attempt.
            tradeSumQueryRequestVO.SessionID = userInfoVO.UserLogoedInfo.SessionID;

            // If all four attempts return an empty collection, this empty list is what the method
            // returns, not null.
            List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO.TradeSumResultCollectionVO> tradeSumResultCollectionList = new List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO.TradeSumResultCollectionVO>();

            // Up to four sends. The sleep also follows the last empty attempt: four empty replies
            // cost about 4 s and return the empty list, while a non-empty third reply returns
            // after about 2 s of sleeping.
            for (int indexNum = 0; indexNum < 4; indexNum++)
            {
                //发送请求
                SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO.TradeSumQueryResponseVO tradeSumQueryResponseVO = (SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO.TradeSumQueryResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SaleTrader"].GetRepsonseVOByRequestVO(tradeSumQueryRequestVO); ;

                // A null reply stops the loop at once and returns null; it is not retried.
                if (tradeSumQueryResponseVO == null)
                {
                    SaleMemoryData.GetInstance().SaleLogger.Error("成交汇总查询出错，返回包为空");
                    return null;
                }

                //增加查询次数及次数间隔时间
                if (tradeSumQueryResponseVO.ResultList == null || tradeSumQueryResponseVO.ResultList.ResultCollection == null)
                {
                    SaleMemoryData.GetInstance().SaleLogger.Error("成交汇总查询出错，返回包为空");
                    return null;
                }
                else
                {
                    // A negative RetCode ends the loop with null after storing the Result under
                    // "SaleTrader".
                    if (tradeSumQueryResponseVO.Result.RetCode < 0)
                    {
                        SaleMemoryData.GetInstance().SetRetMessage("SaleTrader", tradeSumQueryResponseVO.Result);
                        SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("查询成交汇总出错:{0}", tradeSumQueryResponseVO.Result.RetMessage.ToString()));
                        return null;
                    }

                    // Only an empty collection leads to another attempt, after blocking the pool
                    // thread for 1000 ms.
                    if (tradeSumQueryResponseVO.ResultList.ResultCollection.Count == 0)
                    {
                        Thread.Sleep(1000);
                    }
                    else
                    {
                        // The first non-empty collection is taken by reference and ends the loop.
                        tradeSumResultCollectionList = tradeSumQueryResponseVO.ResultList.ResultCollection;
                        break;
                    }
                }
            }
            return tradeSumResultCollectionList;
        }
    }
}
