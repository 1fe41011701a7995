/*
 * Fetches one page of gage delivery bills for the current user, either synchronously or through a
 * thread-pool callback. Both entry points end in QueryGageDeliveryBillInfo, which copies the
 * paging and sort settings from the condition and adds the user and session from CommonMemoryData.
 * It then sends the request through BillCommunicate in BillMemoryData. The result is a list that
 * is empty on any failure, and a successful reply also writes its total count into shared
 * BillMemoryData state, where it outlives the call.
 */
using System;
using System.Collections.Generic;
using SYSCommon;
using SYSCommon.VO.CommonVO;
using BillProtocol.Zenvovel.VO.BillResponseVO;
using BillProtocol.Zenvovel.VO.BillRequestVO;
using SYSCommon.Library;
using BillService.VO;
using System.Threading;
using BillProtocol.Zenvovel.VO.BillResultCollectionVO;

namespace BillService.Service
{
    public class GageDeliveryBillQueryService
    {
        /// <summary>
        /// A null condition is thrown to the caller. Every later exception, including a missing
        /// user or a response of an unexpected type, is logged and answered with an empty list. An
        /// empty result therefore cannot tell "no bills" apart from "query failed".
        /// </summary>
        public List<GageDeliveryBillCollectionVO> QueryGageDeliveryBillBySync(GageDeliveryBillConditionVO gageDeliveryBillConditionVO)
        {
            if (gageDeliveryBillConditionVO == null)
            {
                throw new ArgumentException("同步查询抵顶交收仓单出错，参数unRegisterBillConditionVO值为空");
            }
            try
            {
                return QueryGageDeliveryBillInfo(gageDeliveryBillConditionVO);
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());
                return new List<GageDeliveryBillCollectionVO>();
            }
        }

        public void QueryGageDeliveryBillByAsync(GageDeliveryBillConditionVO unRegisterBillConditionVO, WaitCallback callback)
        {
            if (unRegisterBillConditionVO == null)
            {
                throw new ArgumentException("异步查询抵顶交收仓单出错，参数unRegisterBillConditionVO为空");
            }
            if (callback == null)
            {
                throw new ArgumentException("异步查询抵顶交收仓单出错，参数callback值为空");
            }
            WaitCallStateVO state = new WaitCallStateVO();
            state.RequestCondition = unRegisterBillConditionVO;
            state.CallBack = callback;
            // The caller returns at once and receives the list only through the callback, which
            // runs on a pool thread.
            ThreadPool.QueueUserWorkItem(new WaitCallback(QueryGageDeliveryBillInfoState), state);
        }

        /// <summary>
        /// Worker for the async path. If anything in the try block throws, only a log entry is
        /// written and the callback is never called, so the caller gets no reply for that request.
        /// </summary>
        private void QueryGageDeliveryBillInfoState(object o)
        {
            if (o == null)
            {
                throw new ArgumentException("异步查询抵顶交收仓单出错，参数为空");
            }
            try
            {
                WaitCallStateVO waitCallStateVO = (WaitCallStateVO)o;
                GageDeliveryBillConditionVO condition = (GageDeliveryBillConditionVO)waitCallStateVO.RequestCondition;
                List<GageDeliveryBillCollectionVO> responseVO = QueryGageDeliveryBillInfo(condition);
                waitCallStateVO.CallBack(responseVO);
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());
            }
        }

        private List<GageDeliveryBillCollectionVO> QueryGageDeliveryBillInfo(GageDeliveryBillConditionVO unRegisterBillConditionVO)
        {
            UserInfoVO userInfoVO = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfoVO == null)
            {
                throw new Exception("查询抵顶交收仓单出错，用户信息为空");
            }
            GageDeliveryBillQueryRequestVO gageDeliveryBillQueryRequestVO = new GageDeliveryBillQueryRequestVO();
            gageDeliveryBillQueryRequestVO.UserID = userInfoVO.UserID;
            gageDeliveryBillQueryRequestVO.CurrentPag = unRegisterBillConditionVO.CurrentPag;
            gageDeliveryBillQueryRequestVO.IsAscDesc = unRegisterBillConditionVO.IsAscDesc;
            gageDeliveryBillQueryRequestVO.PagNum = unRegisterBillConditionVO.PagNum;
            gageDeliveryBillQueryRequestVO.SortFiled = unRegisterBillConditionVO.SortFiled;
            gageDeliveryBillQueryRequestVO.SessionID = userInfoVO.UserLogoedInfo.SessionID;
            GageDeliveryBillQueryResponseVO responseVO = (GageDeliveryBillQueryResponseVO)BillMemoryData.GetInstance().BillCommunicate.GetRepsonseVOByRequestVO(gageDeliveryBillQueryRequestVO);
            // Starts empty so that a null response, a negative RetCode and a success without a
            // list all return an empty list instead of null.
            List<GageDeliveryBillCollectionVO> collectionVO = new List<GageDeliveryBillCollectionVO>();
            if (responseVO == null)
            {
                BillMemoryData.GetInstance().BillLogger.Error("查询抵顶交收仓单出错，返回包为空");
            }
            else if (responseVO.Result.RetCode < 0)
            {
                // A negative RetCode means the server refused the query. Its message is replaced
                // by local text looked up from the code, the error is logged, and the empty list
                // is returned.
                responseVO.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(responseVO.Result.RetCode.ToString());
                BillMemoryData.GetInstance().BillLogger.Error(string.Format("查询抵顶交收仓单出错:{0}({1})", responseVO.Result.RetMessage.ToString(), responseVO.Result.RetCode.ToString()));
            }
            else if (null != responseVO.ResultList.GageDeliveryBillInfoList)
            {
                // Reached only on success with a non-null list. For example, a reply with RetCode
                // 0, 20 bills and TotalCount 135 returns those 20 and stores 135. A success
                // without a list leaves the stored count as it was.
                BillMemoryData.GetInstance().GageDeliveryBilltotalCount = responseVO.Result.TotalCount;
                // The list from the response is returned itself, not a copy.
                collectionVO = responseVO.ResultList.GageDeliveryBillInfoList;
            }
            return collectionVO;
        }
    }
}
