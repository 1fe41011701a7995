/*
 * Runs the commodity delivery report query against the report backend, either on the caller's
 * thread or on a thread-pool thread that hands the result to a callback. Both public entry points
 * log and reject a null condition, and the async one also rejects a null callback, returning
 * without calling anything. Both paths end in the private overload that takes a condition. That
 * overload reads the current user from the CommonMemoryData singleton, copies the user ID, session
 * ID, date range, paging and sort settings into a request, and sends it through ReportMemoryData's
 * communicator.
 */
using System;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using ReportProtocol.Zenvovel.VO.ReportRequestVO;
using SYSCommon;
using SYSCommon.VO.CommonVO;
using ReportService;
using ReportService.VO;

namespace ReportService.Service
{
    public class CommoditydeliveryReportService
    {
        /// <summary>
        ///发售商品交收报表查询接口，同步方法
        /// </summary>
        public CommoditydeliveryReportQueryResponseVO CommoditydeliveryReportQuerySycn(CommoditydeliveryReportConditionVO condition)
        {
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询发售商品交收报表数据出错,参数为空");
                return null;
            }

            return CommoditydeliveryReportQuery(condition);
        }

        /// <summary>
        ///发售商品交收报表查询方法，异步方法
        /// </summary>
        public void CommoditydeliveryReportQueryAsync(CommoditydeliveryReportConditionVO condition, System.Threading.WaitCallback callback)
        {
            if (condition == null || callback == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询发售商品交收报表数据出错,参数为空");
                return;
            }

            // QueueUserWorkItem passes the worker only one object, so the callback and the
            // condition travel together in this state object and are unpacked on the pool thread.
            WaitCallStateVO state = new WaitCallStateVO();
            state.CallBack = callback;
            state.RequestCondition = condition;
            System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(CommoditydeliveryReportQuery), state);
        }

        /// <summary>
        ///发售商品交收报表查询方法，异步方法
        /// </summary>
        private void CommoditydeliveryReportQuery(object o)
        {
            // Runs on a pool thread, so the callback is also invoked there, not on the thread that
            // queued the work. It receives null whenever the query fails.
            WaitCallStateVO state = o as WaitCallStateVO;
            CommoditydeliveryReportConditionVO condition = (CommoditydeliveryReportConditionVO)state.RequestCondition;
            CommoditydeliveryReportQueryResponseVO response = CommoditydeliveryReportQuery(condition);
            state.CallBack(response);
        }

        /// <summary>
        ///发售商品交收报表查询方法
        /// </summary>
        private CommoditydeliveryReportQueryResponseVO CommoditydeliveryReportQuery(CommoditydeliveryReportConditionVO condition)
        {
            if (condition == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询发售商品交收报表数据出错,参数为空");
                return null;
            }

            // Without a current user or login info, no request is sent and null is returned,
            // because the request needs both the user ID and the session ID.
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null || userInfo.UserLogoedInfo == null)
            {
                ReportMemoryData.GetInstance().ReportLogger.Error("查询发售商品交收报表数据出错,用户信息为空");
                return null;
            }

            CommoditydeliveryReportQueryRequestVO request = new CommoditydeliveryReportQueryRequestVO();
            request.UserID = userInfo.UserID;
            request.StartDate = condition.StartDate;
            request.EndDate = condition.EndDate;
            request.Curpage = condition.Curpage;
            request.PageNum = condition.PageNum;
            request.SortDirect = condition.SortDirect;
            request.SortField = condition.SortField;
            request.SessionID = userInfo.UserLogoedInfo.SessionID;
            CommoditydeliveryReportQueryResponseVO response = null;

            try
            {
                response = (CommoditydeliveryReportQueryResponseVO)ReportMemoryData.GetInstance().ReportCommunicate.GetRepsonseVOByRequestVO(request);
                // A response with a negative RetCode is still returned, not replaced by null, so
                // callers must check Result.RetCode themselves. A non-negative RetCode passes
                // through without logging.
                if (response == null || response.Result == null)
                {
                    ReportMemoryData.GetInstance().ReportLogger.Error("查询发售商品交收报表出错,返回结果为空");
                }
                else if (response.Result.RetCode < 0)
                {
                    // The failing result is stored in ReportMemoryData under the "Report" key
                    // before the error is logged.
                    ReportMemoryData.GetInstance().SetRetMessage("Report", response.Result);
                    ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询发售商品交收报表失败，RetCode={0},Message={1}", response.Result.RetCode, response.Result.RetMessage.ToString()));
                }
                return response;
            }
            catch (Exception ex)
            {
                // Any exception in the send is logged by its message and reported as null. This
                // includes a failed cast when the communicator returns a different response type.
                ReportMemoryData.GetInstance().ReportLogger.Error(string.Format("查询发售商品交收报表失败，Message={0}", ex.Message.ToString()));
                return null;
            }
        }
    }
}
