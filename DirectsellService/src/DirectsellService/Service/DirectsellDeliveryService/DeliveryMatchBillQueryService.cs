/*
 * Fetches the bill records linked to one delivery match, either on a thread-pool thread that
 * reports through a callback or directly on the caller's thread. Both public entry points lead
 * into QueryDeliveryMatchBillInfo. It builds the request from the current user's ID and session
 * plus the condition's MarchID and DeliveryWay, and sends it through the delivery communicator.
 * The async path packs the condition and the callback into a WaitCallStateVO, which
 * QueryDeliveryMatchBillInfoState unpacks on the worker thread. Failures are logged through
 * DirectsellMemoryData's logger and come back as an empty list; only a null condition on the sync
 * path throws.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using DirectsellService.VO.DirectsellDeliveryVO;
using SYSCommon;
using SYSCommon.VO;
using SYSCommon.VO.CommonVO;
using UtilCommon;
using DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellDeliveryRequestVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellDeliveryResponseVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellDeliveryResultCollectionVO;

namespace DirectsellService.Service.DirectsellDeliveryService
{
    /// <summary>
    /// 交收配对仓单关联查询服务类
    /// </summary>
    public class DeliveryMatchBillQueryService
    {
        /// <summary>
        /// 异步查询交收配对仓单关联
        /// </summary>
        /// <param name="conditionVO">查询交收配对仓单关联的条件实体类</param>
        /// <param name="callback">查询交收配对仓单关联的回调方法</param>
        public void QueryDeliveryMatchBillByAsync(DeliveryMatchBillQueryConditionVO conditionVO, WaitCallback callback)
        {
            // Bad arguments are only logged and the method returns without queuing any work, so
            // the callback is never called in these cases.
            if (conditionVO == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("交收配对仓单关联信息异步查询出错，参数MatchBillQueryConditionVO值为null");
                return;
            }

            if (callback == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("交收配对仓单关联信息异步查询出错，参数callback值为null");
                return;
            }

            // The state object is the only link to the worker: the pool hands it back as the
            // untyped argument of QueryDeliveryMatchBillInfoState.
            WaitCallStateVO waitcallStateVO = new WaitCallStateVO();
            waitcallStateVO.RequestCondition = conditionVO;
            waitcallStateVO.CallBack = callback;

            WaitCallback operationCallBack = new WaitCallback(QueryDeliveryMatchBillInfoState);
            // This returns at once; the query and the callback run later on a pool thread, so the
            // callback must not rely on running on the caller's thread.
            ThreadPool.QueueUserWorkItem(operationCallBack, waitcallStateVO);
        }

        /// <summary>
        /// 查询交收配对仓单关联状态
        /// </summary>
        private void QueryDeliveryMatchBillInfoState(object o)
        {
            if (o == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("交收配对仓单关联信息异步查询出错，参数o值为null");
                return;
            }

            // An exception from the query or from the callback itself is logged by message only;
            // if the query throws, the callback is not called at all.
            try
            {
                WaitCallStateVO waitcallStateVO = (WaitCallStateVO)o;
                DeliveryMatchBillQueryConditionVO conditionVO = (DeliveryMatchBillQueryConditionVO)waitcallStateVO.RequestCondition;

                List<DeliveryMatchBillQueryResultCollectionVO> resultVOList = QueryDeliveryMatchBillInfo(conditionVO);

                // The callback receives the list typed as object and has to cast it back to
                // List<DeliveryMatchBillQueryResultCollectionVO>.
                waitcallStateVO.CallBack(resultVOList);
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(ex.Message.ToString());
            }
        }

        /// <summary>
        /// 查询交收配对仓单关联
        /// </summary> 
        /// <param name="conditionVO">查询交收配对仓单关联的条件实体类</param>
        /// <returns>返回交收配对仓单关联集合</returns>
        private List<DeliveryMatchBillQueryResultCollectionVO> QueryDeliveryMatchBillInfo(DeliveryMatchBillQueryConditionVO conditionVO)
        {
            // With no current user there is no session to send, so no request is made and an empty
            // list is returned.
            UserInfoVO userInfoVO = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfoVO == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("交收配对仓单关联信息查询出错，用户信息为空");
                return new List<DeliveryMatchBillQueryResultCollectionVO>();
            }

            DeliveryMatchBillQueryRequestVO requestVO = new DeliveryMatchBillQueryRequestVO();
            requestVO.UserID = userInfoVO.UserID;
            requestVO.SessionID = userInfoVO.UserLogoedInfo.SessionID;
            requestVO.MarchID = conditionVO.MarchID;
            // The condition holds DeliveryWay as a string; the request needs a short, so the value
            // is converted here.
            requestVO.DeliveryWay = ConvertType.StrToShort(conditionVO.DeliveryWay);

            // The communicator registered under "DirectsellDelivery" returns the reply, which is
            // cast to the response type that matches this request.
            DeliveryMatchBillQueryResponseVO responseVO = (DeliveryMatchBillQueryResponseVO)DirectsellMemoryData.GetInstance().DirectsellCommunicates["DirectsellDelivery"].GetRepsonseVOByRequestVO(requestVO);

            List<DeliveryMatchBillQueryResultCollectionVO> resultVOList = new List<DeliveryMatchBillQueryResultCollectionVO>();

            if (responseVO == null || responseVO.ResultList == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("交收配对仓单关联信息查询出错：返回包为空");
                return resultVOList;
            }

            // A negative code marks a failed query: the Result is stored with SetRetMessage, and
            // the list stays the empty one made above. For example, RetCode -1 gives an empty
            // list, while RetCode 0 hands back the response's ResultCollection itself.
            if (responseVO.Result.RetCode < 0)
            {
                DirectsellMemoryData.GetInstance().SetRetMessage(responseVO.Result);
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(string.Format("交收配对仓单关联信息查询出错：{0}({1})",
                    responseVO.Result.RetMessage, responseVO.Result.RetCode.ToString()));
            }
            else
            {
                resultVOList = responseVO.ResultList.ResultCollection;
            }

            return resultVOList;
        }

        /// <summary>
        /// 同步查询交收配对仓单关联
        /// </summary> 
        /// <param name="conditionVO">查询交收配对仓单关联的条件实体类</param>
        /// <returns>返回交收配对仓单关联集合</returns>
        public List<DeliveryMatchBillQueryResultCollectionVO> QueryDeliveryMatchBillBySync(DeliveryMatchBillQueryConditionVO conditionVO)
        {
            // Only a null condition is thrown to the caller, because this check sits outside the
            // try; any later failure is logged and yields an empty list.
            if (conditionVO == null)
            {
                throw new ArgumentException("交收配对仓单关联信息同步查询出错，参数MatchBillQueryConditionVO值为null");
            }

            try
            {
                List<DeliveryMatchBillQueryResultCollectionVO> resultVOList = QueryDeliveryMatchBillInfo(conditionVO);
                return resultVOList;
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(ex.Message.ToString());
                return new List<DeliveryMatchBillQueryResultCollectionVO>();
            }
        }
    }
}
