/*
 * Queries market data for one commodity from the "SaleTrader" channel, either blocking the caller
 * or on a thread-pool thread that reports through a callback. Both public entry points end in
 * QueryCommodityDataInfo, which builds the request from the logged-in user's ID and session ID
 * plus the caller's commodity ID. Failures after the argument check are logged through
 * SaleMemoryData's logger rather than thrown, and the query then yields an empty list instead of
 * null. Server-side errors (negative RetCode) are also passed to SetRetMessage so other code can
 * read them.
 */
using System;
using System.Collections.Generic;
using System.Threading;

using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO;
using SaleService.VO;
using SYSCommon;
using SYSCommon.VO.CommonVO;

namespace SaleService.Service
{
    /// <summary>
    /// 行情查询
    /// </summary>
    public class CommDataQueryService
    {
        /// <summary>
        /// 行情查询(同步方式)
        /// </summary>
        /// <param name="commodityDataQueryConditionVO">查询条件</param>
        /// <returns>查询结果</returns>
        #region public List<CommDataResultCollectionVO> QueryCommodityDataBySync(CommDataQueryConditionVO commodityDataQueryConditionVO)
        public List<CommDataResultCollectionVO> QueryCommodityDataBySync(CommDataQueryConditionVO commodityDataQueryConditionVO)
        {
            // A null condition throws ArgumentException before the try block, so unlike every
            // later failure it reaches the caller.
            if (commodityDataQueryConditionVO == null)
            {
                throw new ArgumentException("商品行情信息同步查询出错，参数commodityDataQueryConditionVO值为null");
            }
            // Any exception from the query, such as a response of another type failing the cast,
            // is logged by message only and becomes an empty list, so the return value cannot tell
            // a failure from "no data".
            try
            {
                return this.QueryCommodityDataInfo(commodityDataQueryConditionVO);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
                return new List<CommDataResultCollectionVO>();
            }
        }

        #endregion

        /// <summary>
        /// 行情查询(异步方式)
        /// </summary>
        /// <param name="commodityDataQueryConditionVO">查询条件</param>
        /// <param name="callback">异步回叫</param>
        #region public void QueryCommodityDataByAsync(CommDataQueryConditionVO commodityDataQueryConditionVO, WaitCallback callback)
        public void QueryCommodityDataByAsync(CommDataQueryConditionVO commodityDataQueryConditionVO, WaitCallback callback)
        {
            // Unlike the sync method, bad arguments here are only logged; the method returns
            // without queuing work and the callback never runs.
            if (commodityDataQueryConditionVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("商品行情信息异步查询出错，参数commodityDataQueryConditionVO值为null");
                return;
            }
            if (callback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("商品行情信息异步查询出错，参数callback值为null");
                return;
            }
            // ThreadPool.QueueUserWorkItem hands a single object to the worker, so the condition
            // and callback travel together in this state object.
            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.RequestCondition = commodityDataQueryConditionVO;
            waitCallStateVO.CallBack = callback;
            // Returns as soon as the work is queued; the result arrives later on a pool thread,
            // not on the caller's thread.
            ThreadPool.QueueUserWorkItem(this.QueryCommodityDataInfoState, waitCallStateVO);
        }

        #endregion

        #region private void QueryCommodityDataInfoState(object o)
        private void QueryCommodityDataInfoState(object o)
        {
            if (o == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("商品行情信息异步查询出错，参数o值为null");
                return;
            }
            try
            {
                // These casts throw if the state is not a WaitCallStateVO holding a
                // CommDataQueryConditionVO, and that lands in the catch below.
                WaitCallStateVO waitCallStateVO = (WaitCallStateVO)o;
                CommDataQueryConditionVO commodityDataQueryConditionVO = (CommDataQueryConditionVO)waitCallStateVO.RequestCondition;

                List<CommDataResultCollectionVO> commodityDataInfo = this.QueryCommodityDataInfo(commodityDataQueryConditionVO);

                // WaitCallback takes an object, so the callback receives the
                // List<CommDataResultCollectionVO> as object and must cast it back.
                waitCallStateVO.CallBack.Invoke(commodityDataInfo);
            }
            catch (Exception ex)
            {
                // If the query throws, the callback is never called, so an asynchronous caller
                // gets no signal; an exception from the callback itself is only logged.
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
            }
        }

        #endregion

        #region private List<CommDataResultCollectionVO> QueryCommodityDataInfo(CommDataQueryConditionVO commodityDataReqVO)
        private List<CommDataResultCollectionVO> QueryCommodityDataInfo(CommDataQueryConditionVO commodityDataReqVO)
        {
            // The current user supplies the UserID and session ID; without a logged-in user no
            // request is sent.
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("商品行情信息查询出错，用户信息为空");
                return new List<CommDataResultCollectionVO>();
            }

            CommDataQueryRequestVO commodityDataReq = new CommDataQueryRequestVO();
            commodityDataReq.UserID = userInfo.UserID;
            commodityDataReq.CommodityID = commodityDataReqVO.CommodityID;
            commodityDataReq.SessionID = userInfo.UserLogoedInfo.SessionID;

            // Sent on the channel registered under "SaleTrader", and this thread waits until
            // GetRepsonseVOByRequestVO returns.
            CommDataQueryResponseVO negoResponseVO = (CommDataQueryResponseVO)SaleMemoryData.GetInstance().
                SaleCommunicates["SaleTrader"].GetRepsonseVOByRequestVO(commodityDataReq);

            // Starts empty so each failure branch below returns an empty list rather than null.
            List<CommDataResultCollectionVO> commodityInfoVOList = new List<CommDataResultCollectionVO>();
            if (negoResponseVO == null || negoResponseVO.ResultList == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("商品行情信息查询出错：返回包为空");
            }
            else
            {
                // A negative RetCode marks a server-side error: the result goes to SetRetMessage
                // under "SaleTrader" and is logged as "message(code)", e.g. RetCode -1 logs the
                // message followed by "(-1)".
                if (negoResponseVO.Result.RetCode < 0)
                {
                    SaleMemoryData.GetInstance().SetRetMessage("SaleTrader", negoResponseVO.Result);
                    SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("商品行情信息查询出错：{0}({1})", negoResponseVO.Result.RetMessage, negoResponseVO.Result.RetCode.ToString()));
                }
                else
                {
                    // A zero or positive RetCode returns the response's own collection object.
                    commodityInfoVOList = negoResponseVO.ResultList.ResultCollection;
                }
            }

            return commodityInfoVOList;
        }
        #endregion
    }
}
