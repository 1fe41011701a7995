/*
 * Fetches breed property records for one BreedID on behalf of the logged-in user, either blocking
 * or on a thread-pool thread. Both public entry points funnel into QueryBreedPropInfo. It builds a
 * request from the current user's ID and session plus the caller's BreedID, passes it to the
 * communicator stored under the "DirectsellDelivery" key, and unwraps the result collection. The
 * async path packs the condition and callback into a WaitCallStateVO, and the worker delivers the
 * list by invoking that callback. The instance keeps no state between calls.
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
    public class BreedPropQueryService
    {
        /// <summary>
        /// 品种属性信息同步查询
        /// </summary>
        /// <param name="breedPropQueryConditionVO">品种属性查询条件VO</param>
        /// <returns>同步品种属性查询响应结果</returns>
        public List<BreedPropResultCollectionVO> QueryBreedPropBySync(BreedPropQueryConditionVO breedPropQueryConditionVO)
        {
            // A null condition yields null rather than an empty list, so callers must handle both
            // null (bad argument) and an empty list (failure or no rows).
            if (breedPropQueryConditionVO == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("品种属性信息同步查询出错，参数breedPropQueryConditionVO值为null");
                return null;
            }

            // Any exception from the query, including a failed cast of the reply, is logged by
            // message only and turned into an empty list, so the caller cannot tell an exception
            // from an empty result.
            try
            {
                return QueryBreedPropInfo(breedPropQueryConditionVO);
            }
            catch (Exception e)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(e.Message.ToString());
                return new List<BreedPropResultCollectionVO>();
            }
        }

        /// <summary>
        /// 品种属性信息异步查询
        /// </summary>
        /// <param name="breedPropQueryConditionVO">品种属性查询条件VO</param>
        /// <param name="callback">异步线程回调函数</param>
        public void QueryBreedPropByAsync(BreedPropQueryConditionVO breedPropQueryConditionVO, WaitCallback callback)
        {
            // Validation happens before queuing; on a null condition or callback nothing is queued
            // and the caller gets no signal beyond the log entry.
            if (breedPropQueryConditionVO == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("品种属性信息异步查询出错，参数breedPropQueryConditionVO值为null");
                return;
            }

            if (callback == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("品种属性信息异步查询出错，参数callback值为null");
                return;
            }

            // Condition and callback travel to the worker inside one WaitCallStateVO, and
            // QueryBreedPropInfoState unpacks it with casts, so RequestCondition must hold a
            // BreedPropQueryConditionVO.
            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.RequestCondition = breedPropQueryConditionVO;
            waitCallStateVO.CallBack = callback;
            ThreadPool.QueueUserWorkItem(new WaitCallback(QueryBreedPropInfoState), waitCallStateVO);
        }

        private void QueryBreedPropInfoState(object o)
        {
            if (o == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("品种属性信息异步查询出错，参数o值为null");
                return;
            }
            try
            {
                WaitCallStateVO state = (WaitCallStateVO)o;
                BreedPropQueryConditionVO breedPropQueryConditionVO = (BreedPropQueryConditionVO)(state.RequestCondition);
                List<BreedPropResultCollectionVO> result = QueryBreedPropInfo(breedPropQueryConditionVO);
                // The callback receives the List<BreedPropResultCollectionVO> as object and runs
                // on the pool thread, not the caller's; since it sits inside the try, an exception
                // thrown by the callback is also caught and only logged.
                state.CallBack(result);
            }
            catch (Exception e)
            {
                // If the query throws, the callback is never invoked, so an async caller waiting
                // on it gets no completion signal.
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(e.Message.ToString());
            }
        }

        /// <summary>
        /// Shared by both paths; a missing user, a missing reply or ResultList, or a RetCode below
        /// zero each return an empty list, and success returns the reply's ResultCollection.
        /// </summary>
        private List<BreedPropResultCollectionVO> QueryBreedPropInfo(BreedPropQueryConditionVO BreedPropReqVO)
        {
            //获取当前用户信息
            UserInfoVO curUserVO = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (curUserVO == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("品种属性信息查询出错，用户信息为空");
                return new List<BreedPropResultCollectionVO>();
            }

            //查询请求包
            BreedPropQueryRequestVO breedPropQueryRequestVO = new BreedPropQueryRequestVO();
            // UserID and SessionID are read from the current login when this runs, which for the
            // async path is when the pool thread picks up the work, not when it was queued.
            breedPropQueryRequestVO.UserID = curUserVO.UserID;
            breedPropQueryRequestVO.BreedID = BreedPropReqVO.BreedID;
            breedPropQueryRequestVO.SessionID = curUserVO.UserLogoedInfo.SessionID;
            // The reply is cast to BreedPropQueryResponseVO; a non-null reply of another type
            // throws InvalidCastException, which both wrappers catch.
            BreedPropQueryResponseVO breedPropQueryResponseVO =
                (BreedPropQueryResponseVO)DirectsellMemoryData.GetInstance().DirectsellCommunicates["DirectsellDelivery"].GetRepsonseVOByRequestVO(breedPropQueryRequestVO);
            //返回结果集
            List<BreedPropResultCollectionVO> BreedPropResultCollectionVOList = new List<BreedPropResultCollectionVO>();
            if (breedPropQueryResponseVO == null || breedPropQueryResponseVO.ResultList == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("品种属性信息查询出错：返回包为空");
                return BreedPropResultCollectionVOList;
            }
            else if (breedPropQueryResponseVO.Result.RetCode < 0)
            {
                DirectsellMemoryData.GetInstance().SetRetMessage(breedPropQueryResponseVO.Result);
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(
                    string.Format("品种属性信息查询出错：{0}({1})", breedPropQueryResponseVO.Result.RetMessage, breedPropQueryResponseVO.Result.RetCode.ToString()));
                return BreedPropResultCollectionVOList;
            }

            // On success the empty list built above is replaced by the reply's own
            // ResultCollection.
            BreedPropResultCollectionVOList = breedPropQueryResponseVO.ResultList.ResultCollection;
            return BreedPropResultCollectionVOList;

        }
    }
}
