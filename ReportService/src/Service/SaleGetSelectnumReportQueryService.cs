/*
 * Looks up the selected numbers for one delivery application, identified by DeliveryApplyID, for
 * the logged-in user. It works synchronously or through the thread pool with a callback. Unlike
 * the paged report services, the typed query has no try/catch of its own. Instead the sync wrapper
 * and the pool worker each catch exceptions, so a failure becomes a logged null in both paths. A
 * negative RetCode is passed to SetRetMessage under "IssueDelivery", and the response is still
 * returned to the caller.
 */
using System;
using System.Threading;

using SYSCommon.VO.CommonVO;
using SYSCommon;
using ReportService.VO;
using ReportProtocol.Zenvovel.VO.ReportRequestVO;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;

namespace ReportService.Service
{
    public class SaleGetSelectnumReportQueryService
    {                
        /// <summary>
        /// 同步获取交收所选号
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public SaleGetSelectnumReportQueryResponseVO SaleGetSelectnumReportQueryBySync(SaleIssueGetSelectnumReportQueryConditionVO condition)
        {
            // A null condition is rejected here, because SaleGetSelectnumReportQueryInfo reads
            // condition.DeliveryApplyID without checking it.
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("同步获取交收所选号出错，参数condition值为null");
                return null;
            }
            // The try sits here because the query method does not catch. A transport error or bad
            // cast becomes a logged null for sync callers.
            try
            {
                return this.SaleGetSelectnumReportQueryInfo(condition);
            }
            catch (Exception ex)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("同步获取交收所选号出错:{0}", ex.Message.ToString()));
                return null;
            }
        }

        /// <summary>
        /// 异步获取交收所选号
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="callback"></param>
        public void SaleGetSelectnumReportQueryByAsync(SaleIssueGetSelectnumReportQueryConditionVO condition, WaitCallback callback)
        {
            // Both arguments are required. Otherwise the method logs and returns without ever
            // invoking the callback.
            if (condition == null || callback == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("异步获取交收所选号出错，参数为null");
                return;
            }

            // The pool passes one state object, so the condition and callback travel together in
            // this holder.
            WaitCallStateVO waitCallStateConditionVO = new WaitCallStateVO();
            waitCallStateConditionVO.RequestCondition = condition;
            waitCallStateConditionVO.CallBack = callback;

            // The call returns at once. The worker and the callback then run on a pool thread.
            ThreadPool.QueueUserWorkItem(new WaitCallback(SaleGetSelectnumReportQueryInfoState), waitCallStateConditionVO);
        }

        /// <summary>
        /// 线程中异步调用交收所选号查询
        /// </summary>
        /// <param name="o"></param>
        private void SaleGetSelectnumReportQueryInfoState(object o)
        {
            // Exceptions on the pool thread are logged here, because an unhandled exception on a
            // pool thread ends the process; if the query failed, the callback receives null.
            WaitCallStateVO waitCallStateVO = o as WaitCallStateVO;
            // The flag is set just before the callback runs. If the callback itself throws, the
            // catch logs the error without calling the callback a second time with null.
            bool callbackInvoked = false;
            try
            {
                // If the state was not a WaitCallStateVO, 'as' above yields null and this access
                // throws. The catch then logs it, and its null check skips the callback.
                SaleIssueGetSelectnumReportQueryConditionVO condition = (SaleIssueGetSelectnumReportQueryConditionVO)waitCallStateVO.RequestCondition;
                SaleGetSelectnumReportQueryResponseVO saleGetSelectnumReportQueryResponseVO = this.SaleGetSelectnumReportQueryInfo(condition);
                callbackInvoked = true;
                waitCallStateVO.CallBack(saleGetSelectnumReportQueryResponseVO);
            }
            catch (Exception ex)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error(ex.Message.ToString());
                // The callback gets a null result only when the failure happened before it was
                // called and a callback exists to receive it.
                if (!callbackInvoked && waitCallStateVO != null && waitCallStateVO.CallBack != null)
                {
                    // This inner try keeps an exception thrown by the callback from escaping the
                    // catch block onto the pool thread.
                    try
                    {
                        waitCallStateVO.CallBack(null);
                    }
                    catch (Exception callbackEx)
                    {
                        ReportMemoryData.GetInstance().ReportLogger.Error(callbackEx.Message.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// 获取交收所选号报表数据
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        private SaleGetSelectnumReportQueryResponseVO SaleGetSelectnumReportQueryInfo(SaleIssueGetSelectnumReportQueryConditionVO condition)
        {
            // The condition must be non-null; both public entries ensure this. Exceptions from
            // here propagate to their try/catch.
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("交收所选号查询出错，用户信息为空");
                return null;
            }

            // Only DeliveryApplyID is taken from the condition. This request has no date range,
            // paging or sort fields.
            SaleGetSelectnumReportQueryRequestVO requestVO = new SaleGetSelectnumReportQueryRequestVO();
            requestVO.UserID = userInfo.UserID;
            requestVO.DeliveryApplyID = condition.DeliveryApplyID;
            requestVO.SessionID = userInfo.UserLogoedInfo.SessionID.ToString();

            // The cast throws if the communicator returns another type. The caller's catch turns
            // that into null.
            SaleGetSelectnumReportQueryResponseVO saleGetSelectnumReportQueryResponseVO = (SaleGetSelectnumReportQueryResponseVO)ReportMemoryData.GetInstance().ReportCommunicate.GetRepsonseVOByRequestVO(requestVO);

            // A null response is only logged and is still returned as null. A non-null one with a
            // negative RetCode is passed to SetRetMessage under "IssueDelivery" rather than
            // "Report".
            if (saleGetSelectnumReportQueryResponseVO == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("交收所选号查询出错，返回包为空");
            }
            else if (saleGetSelectnumReportQueryResponseVO.Result.RetCode < 0)
            {
                //添加错误号
                ReportMemoryData.GetInstance().SetRetMessage("IssueDelivery", saleGetSelectnumReportQueryResponseVO.Result);
                ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("交收所选号查询出错：{0}({1})", saleGetSelectnumReportQueryResponseVO.Result.RetMessage, saleGetSelectnumReportQueryResponseVO.Result.RetCode.ToString()));
            }

            // The response is returned even when RetCode is negative, so callers must check
            // RetCode themselves.
            return saleGetSelectnumReportQueryResponseVO;
        }
    }
}
