/*
 * Queries the maximum quantity allowed for one 比例配售 assignment, given an AssignID in a condition
 * object. The synchronous method calls the private worker directly. The asynchronous one packs the
 * condition and callback into a WaitCallStateVO and queues the worker on the thread pool. Unlike
 * the list queries, a successful call hands back the whole response VO. The worker copies the user
 * ID and session from CommonMemoryData and sends the request through the "SalePurchase"
 * communicator. Failures come back as null.
 */
using System;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;
using System.Threading;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO;
using SaleService.VO.SaleOperateVO;

namespace SaleService.Service.SaleOperateService
{
    /// <summary>
    /// 查询比例配售成交申请数量
    /// </summary>
    public class SaleRatioAssignMaxQtyQueryService
    {
        /// <summary>
        /// 同步查询比例配售最大数量信息
        /// </summary>
        /// <param name="condition">供查询的条件VO</param>
        /// <returns>比例配售结果集合</returns>
        public SaleRatioAssignMaxQtyQueryResponseVO QuerySaleRatioAssignMaxQtyBySync(SaleRatioAssignMaxQtyQueryConditionVO condition)
        {
            // Exceptions are logged and turned into null. This includes a null condition, which
            // the worker reads without checking it.
            try
            {
                return QuerySaleRatioAssignMaxQtyInfo(condition);
            }
            catch (Exception exp)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步查询比例配售最大数量出错:{0}", exp.Message.ToString()));
                return null;
            }
        }

        /// <summary>
        ///  异步查询比例配售最大数量信息
        /// </summary>
        /// <param name="condition">供查询的条件VO</param>
        /// <param name="callback">回调方法名称</param>
        public void QuerySaleRatioassignByAsync(SaleRatioAssignMaxQtyQueryConditionVO condition, WaitCallback callback)
        {
            // A WaitCallStateVO carries both the callback and the condition through the single
            // state object that QueueUserWorkItem accepts. The worker casts RequestCondition back
            // to SaleRatioAssignMaxQtyQueryConditionVO.
            SYSCommon.VO.CommonVO.WaitCallStateVO callstate = new SYSCommon.VO.CommonVO.WaitCallStateVO();
            callstate.CallBack = callback;
            callstate.RequestCondition = condition;

            ThreadPool.QueueUserWorkItem(QuerySaleRatioassignInfoState, callstate);
        }

        /// <summary>
        /// 异步查询比例配售最大数量信息状态
        /// </summary>
        /// <param name="o">异步方法执行完回调</param>
        private void QuerySaleRatioassignInfoState(object o)
        {
            // A wrong state type, a wrong condition type or a query failure is caught here before
            // the callback runs, so the callback is never invoked. An exception thrown by the
            // callback is also only logged.
            try
            {
                SYSCommon.VO.CommonVO.WaitCallStateVO callStateVO = (SYSCommon.VO.CommonVO.WaitCallStateVO)(o);

                var condition = (SaleRatioAssignMaxQtyQueryConditionVO)(callStateVO.RequestCondition);
                // Despite its name, this variable holds a single response VO, or null, and that
                // value is what the callback receives.
                var list = QuerySaleRatioAssignMaxQtyInfo(condition);

                callStateVO.CallBack(list);
            }
            catch (Exception exp)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(exp.Message.ToString());
            }
        }

        /// <summary>
        /// 查询比例配售最大数量信息
        /// </summary>
        /// <param name="condition">供查询的条件VO</param>
        /// <returns></returns>
        private SaleRatioAssignMaxQtyQueryResponseVO QuerySaleRatioAssignMaxQtyInfo(SaleRatioAssignMaxQtyQueryConditionVO condition)
        {
            var userInfo = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("比例配售最大数量查询出错，用户信息为空");
                return null;
            }

            SaleRatioAssignMaxQtyQueryRequestVO requestVO = new SaleRatioAssignMaxQtyQueryRequestVO();
            requestVO.UserID = userInfo.UserID;
            requestVO.SessionID = userInfo.UserLogoedInfo.SessionID.ToString();
            // AssignID is the only value taken from the condition. The user ID and session always
            // come from the logged-in user.
            requestVO.AssignID = condition.AssignID;

            SaleRatioAssignMaxQtyQueryResponseVO responseVO = (SaleRatioAssignMaxQtyQueryResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SalePurchase"].GetRepsonseVOByRequestVO(requestVO);
            SaleRatioAssignMaxQtyQueryResponseVO result = null;
            if (responseVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("比例配售最大数量查询出错，返回包为空");
            }
            else
            {
                // For a negative RetCode, the error Result is recorded under "SalePurchase" and
                // null is returned. For RetCode 0 or above, the response object itself is returned
                // unchanged.
                if (responseVO.Result.RetCode < 0)
                {
                    SaleMemoryData.GetInstance().SetRetMessage("SalePurchase", responseVO.Result);

                    SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("比例配售最大数量查询出错：{0}({1})", responseVO.Result.RetMessage, responseVO.Result.RetCode.ToString()));
                }
                else
                {
                    result = responseVO;
                }
            }
            return result;
        }
    }
}
