/*
 * Fetches the delivery node-time list for the logged-in user through the "DirectsellDelivery"
 * communicator, either blocking or on a thread-pool thread. Both entry points end in
 * QueryDeliveryNodeTimeInfo, which builds the request from the current user's ID and session ID,
 * sends it and returns an empty list for no user, no response or a negative RetCode. The sync
 * method also turns exceptions into an empty list. The async method queues
 * QueryDeliveryNodeTimeInfoState, which hands the list to the callback or only logs an exception.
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


namespace DirectsellService.Service.DirectsellDeliveryService
{
    public class DeliveryNodeTimeQueryService
    {
        /// <summary>
        /// 交收交易节信息同步查询
        /// </summary>
        /// <returns>同步交收交易节查询响应结果</returns>
        public List<DeliveryNodeTimeResultCollectionVO> QueryDeliveryNodeTimeBySync()
        {
            // No input is needed because the request is built entirely from the current user's
            // session.
            try
            {
                // A null UserLogoedInfo, a failing communicator lookup or a bad cast inside the
                // helper throws here and lands in the catch below.
                return QueryDeliveryNodeTimeInfo();
            }
            catch (Exception e)
            {
                // Only the message is logged, not the stack.
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(e.Message.ToString());
                // This empty list looks the same as the no-user and error-code results, so callers
                // cannot tell a failure from a period with no records.
                return new List<DeliveryNodeTimeResultCollectionVO>();
            }
        }

        /// <summary>
        /// 交收交易节信息异步查询
        /// </summary>
        /// <param name="callback">异步线程回调函数</param>
        public void QueryDeliveryNodeTimeByAsync(WaitCallback callback)
        {
            // A null callback stops the query before anything is queued, so no request is ever
            // sent.
            if (callback == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("交收交易节信息异步查询出错，参数callback值为null");
                return;
            }

            // RequestCondition is left unset; the worker below never reads it.
            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.CallBack = callback;
            // Only the callback is placed in the state, since the query has no condition.
            ThreadPool.QueueUserWorkItem(new WaitCallback(QueryDeliveryNodeTimeInfoState), waitCallStateVO);
        }

        private void QueryDeliveryNodeTimeInfoState(object o)
        {
            // In the shown code the state is always a non-null WaitCallStateVO, so this branch is
            // only a guard.
            if (o == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("交收交易节信息异步查询出错，参数o值为null");
                return;
            }
            try
            {
                WaitCallStateVO state = (WaitCallStateVO)o;
                // Unlike the sync path, an exception here has no empty-list fallback: the catch
                // skips the callback, and the caller never hears back.
                List<DeliveryNodeTimeResultCollectionVO> result = QueryDeliveryNodeTimeInfo();
                // The callback runs on a pool thread with a list that may be empty or null.
                state.CallBack(result);
            }
            catch (Exception e)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(e.Message.ToString());
            }
        }

        private List<DeliveryNodeTimeResultCollectionVO> QueryDeliveryNodeTimeInfo()
        {
            //获取当前用户信息
            UserInfoVO curUserVO = CommonMemoryData.GetInstance().GetCurUserInfo();
            // Without a logged-in user no request is built or sent.
            if (curUserVO == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("交收交易节信息查询出错，用户信息为空");
                return new List<DeliveryNodeTimeResultCollectionVO>();
            }

            //查询请求包
            DeliveryNodeTimeQueryRequestVO deliveryNodeTimeQueryRequestVO = new DeliveryNodeTimeQueryRequestVO();
            deliveryNodeTimeQueryRequestVO.UserID = curUserVO.UserID;
            // UserLogoedInfo is read without a null check; a NullReferenceException goes to the
            // sync or async catch.
            deliveryNodeTimeQueryRequestVO.SessionID = curUserVO.UserLogoedInfo.SessionID;
            // Blocking send and receive. The explicit cast throws InvalidCastException if another
            // response type comes back; a null response passes through to the check below.
            DeliveryNodeTimeQueryResponseVO deliveryNodeTimeQueryResponseVO =
                (DeliveryNodeTimeQueryResponseVO)DirectsellMemoryData.GetInstance().DirectsellCommunicates["DirectsellDelivery"].GetRepsonseVOByRequestVO(deliveryNodeTimeQueryRequestVO);
            //返回结果集
            List<DeliveryNodeTimeResultCollectionVO> deliveryNodeTimeResultCollectionVOList = new List<DeliveryNodeTimeResultCollectionVO>();
            // Result may still be null here and would throw below, so that case ends in the
            // caller's catch.
            if (deliveryNodeTimeQueryResponseVO == null || deliveryNodeTimeQueryResponseVO.ResultList == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("交收交易节信息查询出错：返回包为空");
                return deliveryNodeTimeResultCollectionVOList;
            }
            else if (deliveryNodeTimeQueryResponseVO.Result.RetCode < 0)
            {
                // The server message is kept for the UI before the error is logged.
                DirectsellMemoryData.GetInstance().SetRetMessage(deliveryNodeTimeQueryResponseVO.Result);
                // Both message and code are logged, e.g. RetCode -1 ends the line with "(-1)".
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(
                    string.Format("交收交易节信息查询出错：{0}({1})", deliveryNodeTimeQueryResponseVO.Result.RetMessage, deliveryNodeTimeQueryResponseVO.Result.RetCode.ToString()));
                return deliveryNodeTimeResultCollectionVOList;
            }

            // Returned as received from the server and not copied.
            deliveryNodeTimeResultCollectionVOList = deliveryNodeTimeQueryResponseVO.ResultList.ResultCollection;
            // Any RetCode of zero or more counts as success, so a response with RetCode 0 returns
            // its ResultCollection as is.
            return deliveryNodeTimeResultCollectionVOList;
        }
    }
}
