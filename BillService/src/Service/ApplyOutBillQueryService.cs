/*
 * Fetches one page of the current user's outbound-delivery applications from the server and
 * returns them as a list, either directly or through a thread-pool callback. Both public entry
 * points check their arguments and then pass the condition to the private query. The query builds
 * a request with the logged-in user's ID and session, sends it through the shared bill
 * communicator, and turns the response into a list. Once the query is under way, failures are
 * logged instead of rethrown, so the sync caller gets an empty list and the async caller gets no
 * callback. A successful query also stores the server's total count in the shared bill memory
 * data, where paging code can read it after the call.
 */
using System;
using System.Collections.Generic;
using System.Threading;

using BillProtocol.Zenvovel.VO;
using BillProtocol.Zenvovel.VO.BillRequestVO;
using BillProtocol.Zenvovel.VO.BillResponseVO;
using BillProtocol.Zenvovel.VO.BillResultCollectionVO;

using SYSCommon;
using SYSCommon.VO.CommonVO;
using SYSCommon.Library;

using BillService.VO;

namespace BillService.Service
{
    /// <summary>
    /// 仓单服务
    /// </summary>
    public class ApplyOutBillQueryService
    {

        #region 同步写法

        /// <summary>
        /// Only a null condition reaches the caller as an exception, because that check runs before
        /// the try. Anything thrown later, such as having no logged-in user, is logged and becomes
        /// an empty list. An empty result therefore cannot be told apart from a failure at this
        /// level.
        /// </summary>
        public List<ApplyOutBillCollectionVO> QueryApplyOutBillBySync(ApplyOutBillCoditionVO applyOutBillCoditionVO)
        {
            if (applyOutBillCoditionVO == null)
            {
                throw new ArgumentException("同步查询出库申请出错，参数applyOutBillCoditionVO为空");
            }
            try
            {
                return QueryApplyOutBillInfo(applyOutBillCoditionVO);
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());
                return new List<ApplyOutBillCollectionVO>();
            }
        }


        #endregion


        #region 异步写法

        /// <summary>
        /// 异步查询出库申请
        /// </summary>
        /// <param name="applyOutBillCoditionVO">出库申请查询条件</param>
        /// <param name="callback">异步写法时使用的回调函数</param>
        public void QueryApplyOutBillByAsync(ApplyOutBillCoditionVO applyOutBillCoditionVO, WaitCallback callback)
        {
            if (applyOutBillCoditionVO == null)
            {
                throw new ArgumentException("异步查询出库申请出错，参数applyOutBillCoditionVO为空");
            }
            if (callback == null)
            {
                throw new ArgumentException("异步查询出库申请出错，参数callback值为空");
            }
            // 构造异步回访所需的条件参数
            WaitCallStateVO callState = new WaitCallStateVO();
            // 注册异步回访所需的条件
            callState.RequestCondition = applyOutBillCoditionVO;
            // 注册异步回访的处理函数
            callState.CallBack = callback;
            // Both fields are set before queuing because the worker reads them on another thread.
            // This method returns at once, and the list arrives only through the callback, which
            // runs on a thread-pool thread rather than the caller's.
            ThreadPool.QueueUserWorkItem(new WaitCallback(QueryApplyOutBillInfoState), callState);
        }


        /// <summary>
        /// Thread-pool worker for the async path. It unpacks the WaitCallStateVO queued above, runs
        /// the same query as the sync path, and hands the list to the caller's callback.
        /// </summary>
        private void QueryApplyOutBillInfoState(Object o)
        {
            if (o == null)
            {
                throw new ArgumentException("异步查询出库仓单出错，参数为空");
            }
            try
            {
                WaitCallStateVO callState = (WaitCallStateVO)o;
                ApplyOutBillCoditionVO applyOutBillCoditionVO = (ApplyOutBillCoditionVO)callState.RequestCondition;
                List<ApplyOutBillCollectionVO> applyOutBillInfoList = QueryApplyOutBillInfo(applyOutBillCoditionVO);
                // The callback runs inside the try, so an exception thrown by the callback itself
                // is caught and logged here too. If the query throws first, the callback is never
                // invoked.
                callState.CallBack.Invoke(applyOutBillInfoList);
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());
            }
        }


        #endregion


        #region 私有方法

        /// <summary>
        /// 查询会员出库申请
        /// </summary>
        /// <returns>出库申请信息列表</returns>
        private List<ApplyOutBillCollectionVO> QueryApplyOutBillInfo(ApplyOutBillCoditionVO applyOutBillCoditionVO)
        {
            // The request is tied to whoever is logged in when the query runs. With no current
            // user this throws, and both wrappers catch and log it.
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                throw new Exception("查询出库申请出错，用户信息为空");
            }
            // 构造请求包
            ApplyOutBillQueryRequestVO applyOutBillQueryRequestVO = new ApplyOutBillQueryRequestVO();
            applyOutBillQueryRequestVO.UserID = userInfo.UserID;
            // Paging and sort values are copied unchanged from the condition and are not
            // range-checked here; for example, a page number of 0 is sent to the server as is.
            applyOutBillQueryRequestVO.CurrentPag = applyOutBillCoditionVO.CurrentPag;
            applyOutBillQueryRequestVO.IsAscDesc = applyOutBillCoditionVO.IsAscDesc;
            applyOutBillQueryRequestVO.PagNum = applyOutBillCoditionVO.PagNum;
            applyOutBillQueryRequestVO.SortFiled = applyOutBillCoditionVO.SortFiled;
            applyOutBillQueryRequestVO.SessionID = userInfo.UserLogoedInfo.SessionID;
            // 获取返回包
            ApplyOutBillQueryResponseVO applyOutBillQueryResponseVO = (ApplyOutBillQueryResponseVO)BillMemoryData.GetInstance().BillCommunicate.GetRepsonseVOByRequestVO(applyOutBillQueryRequestVO);
            // Starts as an empty list so that every failure branch below still returns a non-null,
            // empty list.
            List<ApplyOutBillCollectionVO> reslultList = new List<ApplyOutBillCollectionVO>();
            if (applyOutBillQueryResponseVO == null)
            {
                BillMemoryData.GetInstance().BillLogger.Error("查询出库申请出错，返回包为空");
            }
            else if (applyOutBillQueryResponseVO.Result.RetCode < 0)
            {
                // A negative RetCode means the server reported a failure. The message is replaced
                // with the local text for that code, looked up by its string form (a code of -5 is
                // looked up as "-5"). The log line then reads "message(code)".
                applyOutBillQueryResponseVO.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(applyOutBillQueryResponseVO.Result.RetCode.ToString());
                BillMemoryData.GetInstance().BillLogger.Error(string.Format("查询出库申请出错:{0}({1})",
                    applyOutBillQueryResponseVO.Result.RetMessage.ToString(), applyOutBillQueryResponseVO.Result.RetCode.ToString()));
            }
            else if (applyOutBillQueryResponseVO.ResultList.ApplyOutBillInfoList != null)
            {
                // The total count is written to shared memory data only when the call succeeds
                // with a non-null list. After a failed or empty-list query, it keeps the value
                // from the last successful one.
                BillMemoryData.GetInstance().OutBillApplyTotalCount = applyOutBillQueryResponseVO.Result.TotalCount;
                reslultList = applyOutBillQueryResponseVO.ResultList.ApplyOutBillInfoList;
            }
            return reslultList;
        }


        #endregion

    }
}
