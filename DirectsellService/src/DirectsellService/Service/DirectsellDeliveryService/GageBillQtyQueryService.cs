/*
 * Fetches the current user's list of GageBillQtyResultCollectionVO records from the
 * "DirectsellDelivery" channel, using a request that carries only the user's ID and session. The
 * synchronous method calls QueryGageBillQtyInfo directly. The asynchronous one queues
 * QueryGageBillQtyInfoState on the thread pool with a WaitCallStateVO that holds just the
 * callback, since the query needs no condition, and that worker hands the list to the callback.
 * The failure paths handled inside the query yield an empty list, not null.
 */
using System;
using System.Collections.Generic;
using System.Threading;

using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellDeliveryResultCollectionVO;
using DirectsellService.VO.DirectsellDeliveryVO;
using SYSCommon.VO.CommonVO;

namespace DirectsellService.Service.DirectsellDeliveryService
{
    /// <summary>
    /// 抵顶仓单数量查询服务
    /// </summary>
    public class GageBillQtyQueryService
    {

        /// <summary>
        /// 抵顶仓单数量信息同步查询服务
        /// </summary>
        /// <returns></returns>
        public List<GageBillQtyResultCollectionVO> QueryGageBillQtyBySync()
        {
            // An exception from the query is logged and replaced by an empty list, so the
            // synchronous caller gets a list rather than an exception.
            try
            {
                return QueryGageBillQtyInfo();
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(ex.Message.ToString());
                return new List<GageBillQtyResultCollectionVO>();
            }
        }

        /// <summary>
        /// 抵顶仓单数量信息异步查询服务
        /// </summary>
        /// <param name="callback"></param>
        public void QueryGageBillQtyByAsync(WaitCallback callback)
        {
            #region 参数验证
            if (callback == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("抵顶仓单数量信息异步查询出错，参数callback值为null");
                return;
            }
            #endregion

            // RequestCondition is left unset because the query takes no condition; the worker
            // reads only CallBack.
            WaitCallStateVO waitCallState = new WaitCallStateVO();
            waitCallState.CallBack = callback;                         //用于调用异步结果的方法
            ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(QueryGageBillQtyInfoState), waitCallState);      //异步查询
        }

        /// <summary>
        /// 抵顶仓单数量信息异步查询服务
        /// </summary>
        /// <param name="o"></param>
        private void QueryGageBillQtyInfoState(object o)
        {
            #region 参数验证
            // QueryGageBillQtyByAsync always passes a new WaitCallStateVO, so this guard matters
            // only for other callers of the worker. An exception in the cast or the query is
            // logged, and the callback is then not called.
            if (o == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("抵顶仓单数量信息异步查询出错，参数o值为null");
                return;
            }
            #endregion

            try
            {
                WaitCallStateVO waitCallState = (WaitCallStateVO)o;
                List<GageBillQtyResultCollectionVO> result = QueryGageBillQtyInfo();
                waitCallState.CallBack(result);
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(ex.Message.ToString());
            }
        }

        /// <summary>
        /// 抵顶仓单数量信息查询服务
        /// </summary>
        /// <returns></returns>
        private List<GageBillQtyResultCollectionVO> QueryGageBillQtyInfo()
        {
            UserInfoVO userData = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();

            #region 参数验证
            if (userData == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("抵顶仓单数量信息查询出错，用户信息为空");
                return new List<GageBillQtyResultCollectionVO>();
            }
            #endregion

            #region 生成请求包
            DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellDeliveryRequestVO.GageBillQtyQueryRequestVO gaggBillQtyRequest =
                new DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellDeliveryRequestVO.GageBillQtyQueryRequestVO();

            gaggBillQtyRequest.UserID = userData.UserID;
            gaggBillQtyRequest.SessionID = userData.UserLogoedInfo.SessionID;

            #endregion

            // The reply is cast to GageBillQtyQueryResponseVO. A null reply passes the cast and is
            // caught by the check below, while a reply of another type throws to the caller's
            // catch.
            DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellDeliveryResponseVO.GageBillQtyQueryResponseVO gaggBillQtyResonseVO = (DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellDeliveryResponseVO.GageBillQtyQueryResponseVO)DirectsellMemoryData.GetInstance().DirectsellCommunicates["DirectsellDelivery"].GetRepsonseVOByRequestVO(gaggBillQtyRequest);

            // The list starts empty, so a null reply, a missing ResultList or a negative RetCode
            // all return an empty list, and an empty result can mean either failure or no records.
            // Only a successful reply replaces it with the reply's own ResultCollection.
            List<GageBillQtyResultCollectionVO> GaggBillQtyResultCollectionVO = new List<GageBillQtyResultCollectionVO>();

            #region 验证返回包
            if (gaggBillQtyResonseVO == null || gaggBillQtyResonseVO.ResultList == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("抵顶仓单数量信息查询出错：返回包为空");
            }
            else if (gaggBillQtyResonseVO.Result.RetCode < 0)
            {
                DirectsellMemoryData.GetInstance().SetRetMessage(gaggBillQtyResonseVO.Result);
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(string.Format("抵顶仓单数量信息查询出错：{0}({1})", gaggBillQtyResonseVO.Result.RetMessage, gaggBillQtyResonseVO.Result.RetCode.ToString()));
            }
            else
            {
                GaggBillQtyResultCollectionVO = gaggBillQtyResonseVO.ResultList.ResultCollection;
            }
            #endregion

            return GaggBillQtyResultCollectionVO;

        }

    }

}
