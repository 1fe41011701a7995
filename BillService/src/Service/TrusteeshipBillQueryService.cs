/*
 * Fetches one page of trusteeship-application bills for the logged-in user, either synchronously
 * or on a thread-pool worker. Both public entry points check their arguments and then call
 * QueryTrusteeshipBillInfo. That method builds a request from the condition's page and sort fields
 * plus the current user's ID and session, sends it through the shared BillCommunicate, and unpacks
 * the response. The sync path returns an empty list on any exception. The async path packs the
 * condition and callback into a WaitCallStateVO, and its worker either passes the list to the
 * callback or only logs the failure.
 */
using System;
using System.Collections.Generic;
using BillService.VO;
using BillProtocol.Zenvovel.VO.BillRequestVO;
using BillProtocol.Zenvovel.VO.BillResponseVO;
using SYSCommon;
using SYSCommon.Library;
using SYSCommon.VO.CommonVO;
using System.Threading;

namespace BillService.Service
{
    public class TrusteeshipBillQueryService
    {
        /// <summary>
        /// 同步查询托管申请仓单
        /// </summary>
        /// <param name="trusteeshipBillConditionVO">查询条件</param>
        /// <returns></returns>
        public List<BillProtocol.Zenvovel.VO.BillResultCollectionVO.TrusteeshipBillCollectionVO> QueryTrusteeshipBillBySync(TrusteeshipBillConditionVO trusteeshipBillConditionVO)
        {
            // This check sits outside the try, so a null condition reaches the caller as an
            // exception rather than as an empty list.
            if (trusteeshipBillConditionVO == null)
            {
                throw new ArgumentException("同步查询托管申请仓单出错，参数trusteeshipBillConditionVO为空");
            }
            // Any exception from the query, such as a missing user or a failed cast, is logged and
            // turned into an empty list, so callers cannot tell an error from no matching bills.
            try
            {
                return this.QueryTrusteeshipBillInfo(trusteeshipBillConditionVO);
            }
            catch (Exception exp)
            {
                BillMemoryData.GetInstance().BillLogger.Error(exp.Message.ToString());
                return new List<BillProtocol.Zenvovel.VO.BillResultCollectionVO.TrusteeshipBillCollectionVO>();
            }
        }

        /// <summary>
        /// 异步查询托管申请仓单
        /// </summary>
        /// <param name="trusteeshipBillConditionVO">查询条件</param>
        /// <param name="callback">回调函数</param>
        public void QueryTrusteeshipBillByAsync(TrusteeshipBillConditionVO trusteeshipBillConditionVO, WaitCallback callback)
        {
            // Both argument checks run on the caller's thread, so bad input throws at once even
            // though the query itself runs later.
            if (trusteeshipBillConditionVO == null)
            {
                throw new ArgumentException("异步查询托管申请仓单出错，参数trusteeshipBillConditionVO为空");
            }
            if (callback == null)
            {
                throw new ArgumentException("异步查询托管申请仓单出错，参数callback值为空");
            }
            // QueueUserWorkItem passes a single state object, so the condition and callback travel
            // to the worker together in this holder.
            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.RequestCondition = trusteeshipBillConditionVO;
            waitCallStateVO.CallBack = callback;
            // Returns immediately, and the callback later runs on a thread-pool thread, not the
            // caller's thread.
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.QueryTrusteeshipBillInfoState), waitCallStateVO);
        }

        /// <summary>
        /// 异步查询托管申请信息
        /// </summary>
        /// <param name="o">对象</param>
        private void QueryTrusteeshipBillInfoState(object o)
        {
            // This throw is outside the try and would be unhandled on a pool thread; the only
            // queued state, from QueryTrusteeshipBillByAsync, is never null.
            if (o == null)
            {
                throw new ArgumentException("异步查询托管申请仓单出错，参数为空");
            }
            try
            {
                WaitCallStateVO waitCallStateVO = (WaitCallStateVO)o;
                TrusteeshipBillConditionVO trusteeshipBillConditionVO = (TrusteeshipBillConditionVO)waitCallStateVO.RequestCondition;

                List<BillProtocol.Zenvovel.VO.BillResultCollectionVO.TrusteeshipBillCollectionVO> resultList = this.QueryTrusteeshipBillInfo(trusteeshipBillConditionVO);
                // The callback gets the List boxed as object and must cast it back. On failure it
                // is not called at all, and exceptions thrown by the callback itself are also
                // caught and logged below.
                waitCallStateVO.CallBack(resultList);
            }
            catch (Exception exp)
            {
                BillMemoryData.GetInstance().BillLogger.Error(exp.Message.ToString());
            }
        }

        /// <summary>
        /// 查询托管申请仓单
        /// </summary>
        /// <param name="trusteeshipBillConditionVO">查询条件</param>
        /// <returns></returns>
        private List<BillProtocol.Zenvovel.VO.BillResultCollectionVO.TrusteeshipBillCollectionVO> QueryTrusteeshipBillInfo(TrusteeshipBillConditionVO trusteeshipBillConditionVO)
        {
            // UserID and SessionID come from the shared current-user record, and a missing user
            // raises an exception that the callers catch.
            UserInfoVO userInfoVO = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfoVO == null)
            {
                throw new Exception("查询托管申请仓单出错，用户信息为空");
            }
            TrusteeshipBillQueryRequestVO trusteeshipBillQueryRequestVO = new TrusteeshipBillQueryRequestVO();
            trusteeshipBillQueryRequestVO.UserID = userInfoVO.UserID;
            trusteeshipBillQueryRequestVO.CurrentPag = trusteeshipBillConditionVO.CurrentPag;
            trusteeshipBillQueryRequestVO.IsAscDesc = trusteeshipBillConditionVO.IsAscDesc;
            trusteeshipBillQueryRequestVO.PagNum = trusteeshipBillConditionVO.PagNum;
            trusteeshipBillQueryRequestVO.SortFiled = trusteeshipBillConditionVO.SortFiled;
            // UserLogoedInfo is read without a null check, so a missing login record throws here
            // and ends in the callers' catch blocks.
            trusteeshipBillQueryRequestVO.SessionID = userInfoVO.UserLogoedInfo.SessionID;

            // The cast assumes the communication layer returns the response type that matches this
            // request, and any other type throws InvalidCastException.
            TrusteeshipBillQueryResponseVO trusteeshipBillQueryResponseVO = (TrusteeshipBillQueryResponseVO)BillMemoryData.GetInstance().BillCommunicate.GetRepsonseVOByRequestVO(trusteeshipBillQueryRequestVO);
            List<BillProtocol.Zenvovel.VO.BillResultCollectionVO.TrusteeshipBillCollectionVO> collection = new List<BillProtocol.Zenvovel.VO.BillResultCollectionVO.TrusteeshipBillCollectionVO>();
            // Every branch returns a list: a null response or a negative RetCode leaves it empty
            // and logs the problem, and otherwise the server's list is used.
            if (trusteeshipBillQueryResponseVO == null)
            {
                BillMemoryData.GetInstance().BillLogger.Error("查询托管申请仓单出错，返回包为空");
            }
            else if (trusteeshipBillQueryResponseVO.Result.RetCode < 0)
            {
                // Replaces the server's message with the local text for the code, looked up by its
                // string form, so RetCode -3 is looked up as "-3".
                trusteeshipBillQueryResponseVO.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(trusteeshipBillQueryResponseVO.Result.RetCode.ToString());
                BillMemoryData.GetInstance().BillLogger.Error(string.Format("查询托管申请仓单出错:{0}({1})", trusteeshipBillQueryResponseVO.Result.RetMessage.ToString(), trusteeshipBillQueryResponseVO.Result.RetCode.ToString()));
            }
            else
            {
                // Zero or a positive RetCode counts as success. ResultList itself is not
                // null-checked, and a null bill list keeps the earlier shared total count.
                if (trusteeshipBillQueryResponseVO.ResultList.TrusteeshipBillInfoList != null)
                {
                    BillMemoryData.GetInstance().TrusteeshipBillTotalCount = trusteeshipBillQueryResponseVO.Result.TotalCount;
                    // The response's own list instance is returned, not a copy.
                    collection = trusteeshipBillQueryResponseVO.ResultList.TrusteeshipBillInfoList;
                }
            }
            return collection;
        }
    }
}
