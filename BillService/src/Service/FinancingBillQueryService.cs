/*
 * Fetches one page of financing bills for the logged-in user and returns them as a list. The
 * public synchronous and asynchronous methods share QueryFinancingBillInfo. It fills a request
 * with the caller's paging and sort settings and the current user's ID and session, then sends it
 * through the BillMemoryData communicator. A successful reply also updates
 * BillMemoryData.FinancingBillTotalCount1 with the server's total row count, so that shared value
 * follows the most recent successful query. Failures are logged, and the synchronous caller
 * receives an empty list instead of an exception, apart from the up-front argument check.
 */
#region using Namespace
using System.Collections.Generic;
using System.Threading;
using BillProtocol.Zenvovel.VO.BillRequestVO;
using BillProtocol.Zenvovel.VO.BillResponseVO;
using BillService.VO;
using SYSCommon.VO.CommonVO;
using System;
using BillProtocol.Zenvovel.VO.BillResultCollectionVO;
using SYSCommon.Library;

#endregion

namespace BillService.Service
{
    /// <summary>
    /// 融资仓单查询服务类
    /// </summary>
    public class FinancingBillQueryService
    {
        /// <summary>
        /// 同步获取查询融资仓单
        /// </summary>
        /// <param name="financingBillConditionVO">查询融资仓单VO</param>
        public List<FinancingBillCollectionVO> QueryFinancingBillBySync(FinancingBillConditionVO financingBillConditionVO)
        {
            // Checked outside the try, so this ArgumentException propagates to the caller
            // unlogged.
            if (financingBillConditionVO == null)
            {
                throw (new System.ArgumentException("同步查询融资仓单出错，参数financingBillConditionVO为空"));
            }
            try
            {
                return (QueryFinancingBillInfo(financingBillConditionVO));
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());
                // Failure and an empty page both produce an empty list; only the log tells them
                // apart.
                return (new List<FinancingBillCollectionVO>());
            }
        }

        /// <summary>
        /// 异步查询融资仓单信息服务
        /// </summary>
        /// <param name="financingBillConditionVO">查询融资仓单</param>
        /// <param name="callback">回调方法委托</param>
        public void QueryFinancingBillByAsync(FinancingBillConditionVO financingBillConditionVO, WaitCallback callback)
        {
            if (financingBillConditionVO == null)
            {
                throw (new System.ArgumentException("异步查询融资仓单出错，参数financingBillConditionVO为空"));
            }
            if (callback == null)
            {
                throw (new System.ArgumentException("异步查询融资仓单出错，参数callback值为空"));
            }
            // Bundles condition and callback so the thread-pool worker can recover both from its
            // single object argument.
            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.RequestCondition = financingBillConditionVO;
            waitCallStateVO.CallBack = callback;
            //使用线程池方式
            ThreadPool.QueueUserWorkItem(QueryFinancingBillInfoState, waitCallStateVO);
        }

        private void QueryFinancingBillInfoState(object o)
        {
            if (o == null)
            {
                throw (new System.ArgumentException("异步查询融资仓单出错，参数为空"));
            }
            try
            {
                WaitCallStateVO waitCallStateVO = (WaitCallStateVO)o;
                FinancingBillConditionVO financingBillConditionVO = (FinancingBillConditionVO)waitCallStateVO.RequestCondition;
                List<FinancingBillCollectionVO> res = QueryFinancingBillInfo(financingBillConditionVO);
                // Runs the callback on the pool thread with the list as its argument; an exception
                // anywhere above skips the callback and is only logged.
                waitCallStateVO.CallBack(res);
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());
            }
        }
        private List<FinancingBillCollectionVO> QueryFinancingBillInfo(FinancingBillConditionVO financingBillConditionVO)
        {
            //获取用户信息       
            UserInfoVO userInfoVO = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            // The request needs both the user's ID and the session ID from the login info, so a
            // missing user aborts the query.
            if (userInfoVO == null)
            {
                throw new Exception("查询融资仓单出错，用户信息为空");
            }
            //构建查询融资仓单请求VO         
            FinancingBillQueryRequestVO financingBillQueryRequestVO = new FinancingBillQueryRequestVO();
            financingBillQueryRequestVO.UserID = userInfoVO.UserID;
            financingBillQueryRequestVO.CurrentPag = financingBillConditionVO.CurrentPag;
            financingBillQueryRequestVO.IsAscDesc = financingBillConditionVO.IsAscDesc;
            financingBillQueryRequestVO.PagNum = financingBillConditionVO.PagNum;
            financingBillQueryRequestVO.SortFiled = financingBillConditionVO.SortFiled;
            financingBillQueryRequestVO.SessionID = userInfoVO.UserLogoedInfo.SessionID;   
            FinancingBillQueryResponseVO financingBillQueryResponseVO = (FinancingBillQueryResponseVO)BillMemoryData.GetInstance().BillCommunicate.GetRepsonseVOByRequestVO(financingBillQueryRequestVO);
            // Defaults to an empty list, which is what a missing reply, a negative RetCode or a
            // null bill list all return.
            List<FinancingBillCollectionVO> res = new List<FinancingBillCollectionVO>();
            if (financingBillQueryResponseVO == null)
            {
                BillMemoryData.GetInstance().BillLogger.Error("查询融资仓单出错，返回包为空");
            }
            else if (financingBillQueryResponseVO.Result.RetCode < 0)
            {
                // A negative code is mapped to a readable message by looking it up under its
                // string form, e.g. -4 as "-4"; the message appears only in the log, since this
                // branch returns the empty list.
                financingBillQueryResponseVO.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(financingBillQueryResponseVO.Result.RetCode.ToString());
                BillMemoryData.GetInstance().BillLogger.Error(string.Format("查询融资仓单出错:{0}({1})", financingBillQueryResponseVO.Result.RetMessage.ToString(), financingBillQueryResponseVO.Result.RetCode.ToString()));
            }
            else if (financingBillQueryResponseVO.ResultList.FinancingBillInfoList != null)
            {
                // Updated only when the reply succeeded and carried a list, so failed calls leave
                // the previous total in place.
                BillMemoryData.GetInstance().FinancingBillTotalCount1 = financingBillQueryResponseVO.Result.TotalCount;
                res = financingBillQueryResponseVO.ResultList.FinancingBillInfoList;
            }
            return res;
        }
    }
}
