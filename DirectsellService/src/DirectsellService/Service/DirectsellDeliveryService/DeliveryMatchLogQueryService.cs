/*
 * Fetches the log entries of one delivery match, either asynchronously with a callback or
 * synchronously. Both public methods delegate to QueryDeliveryMatchLogInfo. It sends the current
 * user's ID and session together with the condition's MarchID to the delivery communicator, then
 * turns the reply into a result list. For the async call, a WaitCallStateVO carries the condition
 * and callback to QueryDeliveryMatchLogInfoState on a thread-pool thread. Errors end as log
 * entries and an empty list, except a null condition passed to the sync method, which throws
 * ArgumentException.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using DirectsellService.VO.DirectsellDeliveryVO;
using SYSCommon;
using SYSCommon.VO;
using SYSCommon.VO.CommonVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellDeliveryResponseVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellDeliveryRequestVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellDeliveryResultCollectionVO;

namespace DirectsellService.Service.DirectsellDeliveryService
{
    /// <summary>
    /// 交收订单日志查询服务类
    /// </summary>
    public class DeliveryMatchLogQueryService
    {
        /// <summary>
        /// 异步查询交收订单日志
        /// </summary>
        /// <param name="conditionVO">查询交收订单日志的条件实体类</param>
        /// <param name="callback">查询交收订单日志的回调方法</param>
        public void QueryDeliveryMatchLogByAsync(DeliveryMatchQueryConditionVO conditionVO, WaitCallback callback)
        {
            // A null condition or callback is logged and the method returns without queuing work,
            // so no callback will ever arrive for such a call.
            if (conditionVO == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("交收配对日志信息异步查询出错，参数MatchLogQueryConditionVO值为null");
                return;
            }

            if (callback == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("交收配对日志信息异步查询出错，参数callback值为null");
                return;
            }

            // The condition and callback travel together in this state object, which the pool
            // passes back untyped to QueryDeliveryMatchLogInfoState.
            WaitCallStateVO waitcallStateVO = new WaitCallStateVO();
            waitcallStateVO.RequestCondition = conditionVO;
            waitcallStateVO.CallBack = callback;

            WaitCallback operationCallBack = new WaitCallback(QueryDeliveryMatchLogInfoState);
            // Control returns to the caller immediately; the query and the callback both run later
            // on a pool thread.
            ThreadPool.QueueUserWorkItem(operationCallBack, waitcallStateVO);
        }

        /// <summary>
        /// 查询交收订单日志状态
        /// </summary>
        private void QueryDeliveryMatchLogInfoState(object o)
        {
            if (o == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("交收配对日志信息异步查询出错，参数o值为null");
                return;
            }

            // Exceptions from the cast, the query or the callback are caught and logged by
            // message; when one occurs before the callback, the caller is never notified.
            try
            {
                WaitCallStateVO waitcallStateVO = (WaitCallStateVO)o;
                DeliveryMatchQueryConditionVO conditionVO = (DeliveryMatchQueryConditionVO)waitcallStateVO.RequestCondition;

                List<DeliveryMatchLogQueryResultCollectionVO> resultVOList = QueryDeliveryMatchLogInfo(conditionVO);

                // The list reaches the callback as object, so the receiver must cast it to
                // List<DeliveryMatchLogQueryResultCollectionVO>.
                waitcallStateVO.CallBack(resultVOList);
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(ex.Message.ToString());
            }
        }

        /// <summary>
        /// 查询交收订单日志
        /// </summary> 
        /// <param name="conditionVO">查询交收订单日志的条件实体类</param>
        /// <returns>返回交收订单日志集合</returns>
        private List<DeliveryMatchLogQueryResultCollectionVO> QueryDeliveryMatchLogInfo(DeliveryMatchQueryConditionVO conditionVO)
        {
            // The request needs the logged-in user's ID and session, so with no current user an
            // empty list is returned and nothing is sent.
            UserInfoVO userInfoVO = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfoVO == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("交收配对日志信息查询出错，用户信息为空");
                return new List<DeliveryMatchLogQueryResultCollectionVO>();
            }

            DeliveryMatchLogQueryRequestVO requestVO = new DeliveryMatchLogQueryRequestVO();
            requestVO.UserID = userInfoVO.UserID;
            requestVO.SessionID = userInfoVO.UserLogoedInfo.SessionID;
            // Unlike the bill query, this request carries only the match ID and no delivery way.
            requestVO.MarchID = conditionVO.MarchID;

            // The reply comes from the communicator stored under "DirectsellDelivery" and is cast
            // to the log response type.
            DeliveryMatchLogQueryResponseVO responseVO = (DeliveryMatchLogQueryResponseVO)DirectsellMemoryData.GetInstance().DirectsellCommunicates["DirectsellDelivery"].GetRepsonseVOByRequestVO(requestVO);

            List<DeliveryMatchLogQueryResultCollectionVO> resultVOList = new List<DeliveryMatchLogQueryResultCollectionVO>();

            if (responseVO == null || responseVO.ResultList == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("交收配对日志信息查询出错：返回包为空");
                return resultVOList;
            }

            // A negative RetCode is treated as failure: the Result goes to SetRetMessage and the
            // empty list is kept. For example, -2 returns no entries, while 0 or any positive code
            // returns the response's ResultCollection.
            if (responseVO.Result.RetCode < 0)
            {
                DirectsellMemoryData.GetInstance().SetRetMessage(responseVO.Result);
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(string.Format("交收配对日志信息查询出错：{0}({1})",
                    responseVO.Result.RetMessage, responseVO.Result.RetCode.ToString()));
            }
            else
            {
                resultVOList = responseVO.ResultList.ResultCollection;
            }

            return resultVOList;
        }

        /// <summary>
        /// 同步查询交收订单日志
        /// </summary> 
        /// <param name="conditionVO">查询交收订单日志的条件实体类</param>
        /// <returns>返回交收订单日志集合</returns>
        public List<DeliveryMatchLogQueryResultCollectionVO> QueryDeliveryMatchLogBySync(DeliveryMatchQueryConditionVO conditionVO)
        {
            // This check lies outside the try, so a null condition is the one error thrown to the
            // caller; everything after it is logged and gives an empty list.
            if (conditionVO == null)
            {
                throw new ArgumentException("交收配对日志信息同步查询出错，参数MatchLogQueryConditionVO值为null");
            }

            try
            {
                List<DeliveryMatchLogQueryResultCollectionVO> resultVOList = QueryDeliveryMatchLogInfo(conditionVO);
                return resultVOList;
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(ex.Message.ToString());
                return new List<DeliveryMatchLogQueryResultCollectionVO>();
            }
        }
    }
}
