/*
 * Retrieves the current user's subscription orders as a list over the "SalePurchase" channel,
 * needing no query condition beyond the logged-in user. The blocking method returns the list
 * directly, while the asynchronous one queues a pool work item that passes the list, or null, to
 * the callback. QuerySalePurchaseorderInfo does the work. It returns null for a missing user, a
 * null reply or a negative RetCode, and otherwise returns the list taken from
 * ResultList.ResultCollection.
 */
using System;
using System.Collections.Generic;
using System.Threading;

using SYSCommon;
using SYSCommon.VO.CommonVO;

using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO;

namespace SaleService.Service.SaleOperateService
{
    /// <summary>
    /// 发行申购单查询服务
    /// </summary>
    public class SalePurchaseorderQueryService
    {
        /// <summary>
        /// 同步发行申购单查询
        /// </summary>
        /// <returns>查询结果VO</returns>
        public List<SalePurchaseorderQueryResultCollectionVO> QuerySalePurchaseorderBySync()
        {
            // There is no argument to validate; any exception from the query is logged below and
            // turns into a null return.
            try
            {
                return QuerySalePurchaseorderInfo();
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步查询发行申购出错:{0}", ex.Message.ToString()));
            }
            return null;
        }

        /// <summary>
        /// 异步查询发行申购单
        /// </summary>
        /// <param name="callback">回调</param>
        public void QuerySalePurchaseorderByAsync(WaitCallback callback)
        {
            // The callback itself is the work item's state, since there is no condition to pack
            // with it; it is not checked for null here.
            ThreadPool.QueueUserWorkItem(new WaitCallback(QuerySalePurchaseorderInfoState), callback);
        }

        /// <summary>
        /// Runs on a pool thread. A null callback makes the invocation throw, and that exception,
        /// like one from the query, is only logged.
        /// </summary>
        private void QuerySalePurchaseorderInfoState(object o)
        {
            try
            {
                WaitCallback callback = (WaitCallback)o;
                List<SalePurchaseorderQueryResultCollectionVO> result = QuerySalePurchaseorderInfo();
                callback(result);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
            }
        }

        private List<SalePurchaseorderQueryResultCollectionVO> QuerySalePurchaseorderInfo()
        {
            // The request carries only the current user's ID and session, so without a logged-in
            // user nothing is sent.
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("发行申购查询出错，用户信息为空");
                return null;
            }
            SalePurchaseorderQueryRequestVO SalePurchaseorderQueryRequest = new SalePurchaseorderQueryRequestVO();
            SalePurchaseorderQueryRequest.UserID = userInfo.UserID;
            // The session ID is sent in its string form.
            SalePurchaseorderQueryRequest.SessionID = userInfo.UserLogoedInfo.SessionID.ToString();

            SalePurchaseorderQueryResponseVO SalePurchaseorderQueryResponse =
                (SalePurchaseorderQueryResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SalePurchase"].GetRepsonseVOByRequestVO(SalePurchaseorderQueryRequest);

            // Stays null on every failure branch, so callers cannot tell a null reply from a
            // server error by the return value alone.
            List<SalePurchaseorderQueryResultCollectionVO> responseResult = null;
            if (SalePurchaseorderQueryResponse == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("发行申购查询出错，返回包为空");
            }
            else if (SalePurchaseorderQueryResponse.Result.RetCode < 0)
            {
                // For a negative RetCode, the Result is stored under "SalePurchase" through
                // SetRetMessage and logged with its message and code.
                SaleMemoryData.GetInstance().SetRetMessage("SalePurchase", SalePurchaseorderQueryResponse.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("发行申购查询出错：{0}({1})", SalePurchaseorderQueryResponse.Result.RetMessage, SalePurchaseorderQueryResponse.Result.RetCode.ToString()));
            }
            else
            {
                // ResultList is read without a null check; if it were null, the exception would
                // reach the public caller's catch and end as null.
                responseResult = SalePurchaseorderQueryResponse.ResultList.ResultCollection;
            }
            return responseResult;
        }
    }
}
