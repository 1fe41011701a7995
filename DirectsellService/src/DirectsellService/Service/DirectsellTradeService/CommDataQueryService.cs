/*
 * Fetches market data for a single commodity ID from the direct-sell trading server, either
 * blocking the caller or on a thread-pool thread. Both entry points end in QueryCommodityDataInfo,
 * which builds a request from the current user's ID and session, sends it through the
 * "DirectsellTrader" communicator held by the DirectsellMemoryData singleton, and unpacks the
 * returned list. The async path packs the condition and the callback into a WaitCallStateVO so the
 * pool worker can recover them. Failures are logged, not raised, except a null condition on the
 * sync path.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellTradeRequestVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;
using DirectsellService.VO.DirectsellTradeVO;
using SYSCommon;
using SYSCommon.VO.CommonVO;

namespace DirectsellService.Service.DirectsellTradeService
{
    // ReSharper disable once InconsistentNaming
    public class CommDataQueryService
    {
        /// <summary>
        /// 同步查询商品行情信息
        /// </summary>
        /// <param name="commodityDataQueryConditionVO"></param>
        /// <returns></returns>
        public List<CommDataResultCollectionVO> QueryCommodityDataBySync(
            CommDataQueryConditionVO commodityDataQueryConditionVO)
        {
            // A null condition throws instead of being logged, and it is checked before the try so
            // the catch below cannot swallow it.
            if (commodityDataQueryConditionVO==null)
            {
                throw new ArgumentException(
                    "商品行情信息同步查询出错，参数commodityDataQueryConditionVO值为null");
            }

            try
            {
                return QueryCommodityDataInfo(commodityDataQueryConditionVO);
            }catch(Exception ex)
            {
                // Any exception from the query, such as a missing login session, lands here and
                // yields an empty list, the same value a failed server reply gives.
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(ex.Message.ToString());
                return new List<CommDataResultCollectionVO>();
            }
        }

        /// <summary>
        /// 异步查询商品行情信息
        /// </summary>
        /// <param name="commodityDataQueryConditionVO"></param>
        /// <param name="callback"></param>
        public void QueryCommodityDataByAsync(CommDataQueryConditionVO commodityDataQueryConditionVO, WaitCallback callback)
        {
            // Checked before queuing, because a bad argument found on the worker thread would only
            // be logged and the callback would never run.
            if(commodityDataQueryConditionVO==null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(
                    "商品行情信息异步查询出错，参数commodityDataQueryConditionVO值为null");
                return;
            }

            if (callback==null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(
                    "商品行情信息异步查询出错，参数callback值为null");
                return; 
            }

            WaitCallStateVO waitCallStateVo = new WaitCallStateVO();
            waitCallStateVo.RequestCondition = commodityDataQueryConditionVO;
            waitCallStateVo.CallBack = callback;

            ThreadPool.QueueUserWorkItem(QueryCommodityDataInfoState, waitCallStateVo);
        }

        private void QueryCommodityDataInfoState(object o)
        {
            if(o==null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(
                    "商品行情信息异步查询出错，参数o值为null");
                return;
            }

            try
            {
                WaitCallStateVO waitCallStateVo = (WaitCallStateVO)o;
                // This cast relies on QueryCommodityDataByAsync having stored a
                // CommDataQueryConditionVO; another type throws InvalidCastException, which the
                // catch logs.
                CommDataQueryConditionVO commodityDataQueryConditionVO =
                    (CommDataQueryConditionVO)waitCallStateVo.RequestCondition;
                List<CommDataResultCollectionVO> result = QueryCommodityDataInfo(commodityDataQueryConditionVO);
                // The callback gets the list as its object argument on the pool thread; if the
                // query throws it is never called, and exceptions from the callback itself are
                // logged below.
                waitCallStateVo.CallBack.Invoke(result);
            }catch(Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(ex.Message.ToString());
            }
        }

        /// <summary>
        /// 查询商品行情
        /// </summary>
        /// <param name="commodityDataReqVO"></param>
        /// <returns></returns>
        private List<CommDataResultCollectionVO> QueryCommodityDataInfo(CommDataQueryConditionVO commodityDataReqVO)
        {
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            // With no logged-in user there is no ID or session to send, so the server is not
            // contacted.
            if(userInfo==null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(
                    "商品行情信息查询出错，用户信息为空");
                return new List<CommDataResultCollectionVO>();
            }

            CommDataQueryRequestVO commodityDataReq = new CommDataQueryRequestVO();
            commodityDataReq.UserID = userInfo.UserID;
            commodityDataReq.CommodityID = commodityDataReqVO.CommodityID;
            commodityDataReq.SessionID = userInfo.UserLogoedInfo.SessionID;

            // ReSharper disable once PossibleNullReferenceException
            CommDataQueryResponseVO commodityDataRes = 
                (CommDataQueryResponseVO)DirectsellMemoryData.GetInstance().DirectsellCommunicates[
                    "DirectsellTrader"].GetRepsonseVOByRequestVO(commodityDataReq);

            List<CommDataResultCollectionVO> ccVmList = new List<CommDataResultCollectionVO>();

            // Example: RetCode -1 stores the Result via SetRetMessage, logs "message(-1)" and
            // returns the empty list; RetCode 0 or above returns the server's list, and a missing
            // reply or result list returns the empty list.
            if(commodityDataRes==null || commodityDataRes.ResultList==null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(
                    "商品行情信息查询出错：返回包为空");
            }else if(commodityDataRes.Result.RetCode<0)
            {
                DirectsellMemoryData.GetInstance().SetRetMessage(commodityDataRes.Result);
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(
                    string.Format("商品行情信息查询出错：{0}({1})", 
                    commodityDataRes.Result.RetMessage, commodityDataRes.Result.RetCode.ToString()));
            }else
            {
                ccVmList = commodityDataRes.ResultList.ResultCollection;
            }

            return ccVmList;
        }
    }
}
