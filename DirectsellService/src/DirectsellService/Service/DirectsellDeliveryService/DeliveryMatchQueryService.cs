/*
 * Fetches the delivery match records for a match ID, on a thread-pool thread with a callback or
 * synchronously. QueryDeliveryMatchByAsync and QueryDeliveryMatchBySync both rely on
 * QueryDeliveryMatchInfo. That method sends the current user's ID, session and the condition's
 * MarchID through the delivery communicator and reads back the result collection. The async path
 * wraps the condition and callback in a WaitCallStateVO for QueryDeliveryMatchInfoState. Problems
 * are logged and produce an empty list; only a null condition in the sync call raises an
 * exception.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using DirectsellService.VO.DirectsellDeliveryVO;
using SYSCommon;
using SYSCommon.VO;
using SYSCommon.VO.CommonVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellDeliveryRequestVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellDeliveryResponseVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellDeliveryResultCollectionVO;

namespace DirectsellService.Service.DirectsellDeliveryService
{
    /// <summary>
    /// 交收配对查询服务类
    /// </summary>
    public class DeliveryMatchQueryService
    {
        /// <summary>
        /// 异步查询交收配对
        /// </summary>
        /// <param name="conditionVO">查询交收配对的条件实体类</param>
        /// <param name="callback">查询交收配对的回调方法</param>
        public void QueryDeliveryMatchByAsync(DeliveryMatchQueryConditionVO conditionVO, WaitCallback callback)
        {
            // Missing arguments are logged and the method returns before queuing, so the caller
            // receives no callback and no exception.
            if (conditionVO == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("交收配对信息异步查询出错，参数MatchQueryConditionVO值为null");
                return;
            }

            if (callback == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("交收配对信息异步查询出错，参数callback值为null");
                return;
            }

            // This object carries the condition and callback to the pool thread, where
            // QueryDeliveryMatchInfoState casts it back from object.
            WaitCallStateVO waitcallStateVO = new WaitCallStateVO();
            waitcallStateVO.RequestCondition = conditionVO;
            waitcallStateVO.CallBack = callback;

            WaitCallback operationCallBack = new WaitCallback(QueryDeliveryMatchInfoState);
            // The query itself runs later on a pool thread, and the callback is invoked there as
            // well.
            ThreadPool.QueueUserWorkItem(operationCallBack, waitcallStateVO);
        }

        /// <summary>
        /// 查询交收配对状态
        /// </summary>
        private void QueryDeliveryMatchInfoState(object o)
        {
            if (o == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("交收配对信息异步查询出错，参数o值为null");
                return;
            }

            // Any exception, including one thrown inside the callback, is logged by message only;
            // if the query fails, the callback is skipped.
            try
            {
                WaitCallStateVO waitcallStateVO = (WaitCallStateVO)o;
                DeliveryMatchQueryConditionVO conditionVO = (DeliveryMatchQueryConditionVO)waitcallStateVO.RequestCondition;

                List<DeliveryMatchQueryResultCollectionVO> resultVOList = QueryDeliveryMatchInfo(conditionVO);

                // The callback gets the result as object and must cast it to
                // List<DeliveryMatchQueryResultCollectionVO>.
                waitcallStateVO.CallBack(resultVOList);
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(ex.Message.ToString());
            }
        }

        /// <summary>
        /// 查询交收配对
        /// </summary> 
        /// <param name="conditionVO">查询交收配对的条件实体类</param>
        /// <returns>返回交收配对集合</returns>
        private List<DeliveryMatchQueryResultCollectionVO> QueryDeliveryMatchInfo(DeliveryMatchQueryConditionVO conditionVO)
        {
            // Without a logged-in user there is no session to send, so the query ends here with an
            // empty list.
            UserInfoVO userInfoVO = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfoVO == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("交收配对信息查询出错，用户信息为空");
                return new List<DeliveryMatchQueryResultCollectionVO>();
            }

            DeliveryMatchQueryRequestVO requestVO = new DeliveryMatchQueryRequestVO();
            requestVO.UserID = userInfoVO.UserID;
            requestVO.SessionID = userInfoVO.UserLogoedInfo.SessionID;
            requestVO.MarchID = conditionVO.MarchID;

            // The request goes through the communicator keyed "DirectsellDelivery", and the reply
            // is cast to the match response type.
            DeliveryMatchQueryResponseVO responseVO = (DeliveryMatchQueryResponseVO)DirectsellMemoryData.GetInstance().DirectsellCommunicates["DirectsellDelivery"].GetRepsonseVOByRequestVO(requestVO);

            List<DeliveryMatchQueryResultCollectionVO> resultVOList = new List<DeliveryMatchQueryResultCollectionVO>();

            if (responseVO == null || responseVO.ResultList == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("交收配对信息查询出错：返回包为空");
                return resultVOList;
            }

            // When RetCode is below zero, the Result is handed to SetRetMessage and the empty list
            // is returned. For example, -1 yields no rows, while 0 yields the response's
            // ResultCollection.
            if (responseVO.Result.RetCode < 0)
            {
                DirectsellMemoryData.GetInstance().SetRetMessage(responseVO.Result);
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(string.Format("交收配对信息查询出错：{0}({1})",
                    responseVO.Result.RetMessage, responseVO.Result.RetCode.ToString()));
            }
            else
            {
                resultVOList = responseVO.ResultList.ResultCollection;
            }

            return resultVOList;
        }

        /// <summary>
        /// 同步查询交收配对
        /// </summary> 
        /// <param name="conditionVO">查询交收配对的条件实体类</param>
        /// <returns>返回交收配对集合</returns>
        public List<DeliveryMatchQueryResultCollectionVO> QueryDeliveryMatchBySync(DeliveryMatchQueryConditionVO conditionVO)
        {
            // The null check sits before the try, so it is the one failure thrown to the caller;
            // later failures are logged and give an empty list.
            if (conditionVO == null)
            {
                throw new ArgumentException("交收配对信息同步查询出错，参数MatchQueryConditionVO值为null");
            }

            try
            {
                List<DeliveryMatchQueryResultCollectionVO> resultVOList = QueryDeliveryMatchInfo(conditionVO);
                return resultVOList;
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(ex.Message.ToString());
                return new List<DeliveryMatchQueryResultCollectionVO>();
            }
        }
    }
}
