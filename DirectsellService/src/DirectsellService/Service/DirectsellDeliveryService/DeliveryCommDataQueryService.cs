/*
 * Fetches delivery market data for one CommodityID as the logged-in user, blocking or via a
 * thread-pool callback. Both paths go through QueryDeliveryCommodityDataInfo. It builds the
 * request from the user's ID and session plus the CommodityID, passes it to the
 * "DirectsellDelivery" communicator, and returns the reply's result collection or an empty list.
 * The async path carries the condition and callback to the worker in a WaitCallStateVO. Unlike the
 * async path, the sync entry point throws on a null condition.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SYSCommon;
using SYSCommon.VO.CommonVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellDeliveryRequestVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultVO.DirectsellDeliveryResultVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellDeliveryResultCollectionVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellDeliveryResponseVO;
using DirectsellService.VO.DirectsellDeliveryVO;


namespace DirectsellService.Service.DirectsellDeliveryService
{
    public class DeliveryCommDataQueryService
    {
        /// <summary>
        /// 交收行情信息同步查询
        /// </summary>
        /// <param name="commodityDataQueryConditionVO">交收行情查询条件VO</param>
        /// <returns>同步交收行情查询响应结果</returns>
        public List<DeliveryCommDataResultCollectionVO> QueryDeliveryCommodityDataBySync(DeliveryCommDataQueryConditionVO commodityDataQueryConditionVO)
        {
            // The ArgumentException is thrown before the try, so it reaches the caller instead of
            // becoming an empty list; every later exception is swallowed.
            if (commodityDataQueryConditionVO == null)
            {
                throw new ArgumentException("交收行情信息同步查询出错，参数commodityDataQueryConditionVO值为null");
            }

            try
            {
                return QueryDeliveryCommodityDataInfo(commodityDataQueryConditionVO);
            }
            catch (Exception e)
            {
                // Exceptions inside the query, such as a failed reply cast, log only the message
                // and yield an empty list, which looks the same as a query with no rows.
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(e.Message.ToString());
                return new List<DeliveryCommDataResultCollectionVO>();
            }
        }

        /// <summary>
        /// 交收行情信息异步查询
        /// </summary>
        /// <param name="commodityDataQueryConditionVO">交收行情查询条件VO</param>
        /// <param name="callback">异步线程回调函数</param>
        public void QueryDeliveryCommodityDataByAsync(DeliveryCommDataQueryConditionVO commodityDataQueryConditionVO, WaitCallback callback)
        {
            // The async path never throws on bad arguments: a null condition or callback only logs
            // and queues nothing, so the callback never fires.
            if (commodityDataQueryConditionVO == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("交收行情信息异步查询出错，参数commodityDataQueryConditionVO值为null");
                return;
            }

            if (callback == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("交收行情信息异步查询出错，参数callback值为null");
                return;
            }

            // Both values ride in one state object; the worker casts RequestCondition back to
            // DeliveryCommDataQueryConditionVO.
            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.RequestCondition = commodityDataQueryConditionVO;
            waitCallStateVO.CallBack = callback;
            ThreadPool.QueueUserWorkItem(new WaitCallback(QueryDeliveryCommodityDataInfoState), waitCallStateVO);
        }

        private void QueryDeliveryCommodityDataInfoState(object o)
        {
            // Guards against being queued with no state, although
            // QueryDeliveryCommodityDataByAsync always passes a WaitCallStateVO.
            if (o == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("交收行情信息异步查询出错，参数o值为null");
                return;
            }
            try
            {
                WaitCallStateVO state = (WaitCallStateVO)o;
                DeliveryCommDataQueryConditionVO commodityDataQueryConditionVO = (DeliveryCommDataQueryConditionVO)(state.RequestCondition);
                List<DeliveryCommDataResultCollectionVO> result = QueryDeliveryCommodityDataInfo(commodityDataQueryConditionVO);
                // The callback runs on the pool thread with the list as its object argument; if it
                // throws, the catch below logs the message and nothing else happens.
                state.CallBack(result);
            }
            catch (Exception e)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(e.Message.ToString());
            }
        }

        /// <summary>
        /// Returns an empty list when the user is missing, the reply or its ResultList is null, or
        /// RetCode is negative; otherwise returns the reply's ResultCollection.
        /// </summary>
        private List<DeliveryCommDataResultCollectionVO> QueryDeliveryCommodityDataInfo(DeliveryCommDataQueryConditionVO commodityDataReqVO)
        {
            //获取当前用户信息
            UserInfoVO curUserVO = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (curUserVO == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("交收行情信息查询出错，用户信息为空");
                return new List<DeliveryCommDataResultCollectionVO>();
            }

            //查询请求包
            DeliveryCommDataQueryRequestVO commodityDataQueryRequestVO = new DeliveryCommDataQueryRequestVO();
            commodityDataQueryRequestVO.UserID = curUserVO.UserID;
            // Only CommodityID comes from the condition; user identity and session come from the
            // login current when this runs.
            commodityDataQueryRequestVO.CommodityID = commodityDataReqVO.CommodityID;
            commodityDataQueryRequestVO.SessionID = curUserVO.UserLogoedInfo.SessionID;
            DeliveryCommDataQueryResponseVO commodityDataQueryResponseVO =
                (DeliveryCommDataQueryResponseVO)DirectsellMemoryData.GetInstance().DirectsellCommunicates["DirectsellDelivery"].GetRepsonseVOByRequestVO(commodityDataQueryRequestVO);
            //返回结果集
            List<DeliveryCommDataResultCollectionVO> commodityDataResultCollectionVOList = new List<DeliveryCommDataResultCollectionVO>();
            // A missing reply or ResultList is logged without any code and returns the empty list
            // created above.
            if (commodityDataQueryResponseVO == null || commodityDataQueryResponseVO.ResultList == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("交收行情信息查询出错：返回包为空");
                return commodityDataResultCollectionVOList;
            }
            else if (commodityDataQueryResponseVO.Result.RetCode < 0)
            {
                DirectsellMemoryData.GetInstance().SetRetMessage(commodityDataQueryResponseVO.Result);
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(
                    string.Format("交收行情信息查询出错：{0}({1})", commodityDataQueryResponseVO.Result.RetMessage, commodityDataQueryResponseVO.Result.RetCode.ToString()));
                return commodityDataResultCollectionVOList;
            }

            // Success replaces the empty list with the reply's own collection.
            commodityDataResultCollectionVOList = commodityDataQueryResponseVO.ResultList.ResultCollection;
            return commodityDataResultCollectionVOList;
        }
    }
}
