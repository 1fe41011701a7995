/*
 * Fetches the current user's 发行中签 records from the server, either by blocking the caller or on a
 * thread-pool thread that hands the list to a WaitCallback. Both entry points run one private
 * worker. The worker reads the logged-in user from CommonMemoryData, sends a request through the
 * "SalePurchase" communicator in SaleMemoryData, and unwraps the result collection. A missing
 * user, a missing response, a negative return code or an exception all reach the caller as null.
 */
using System;
using System.Collections.Generic;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO;
using System.Threading;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO;

namespace SaleService.Service.SaleOperateService
{
    /// <summary>
    /// 发行中签查询类
    /// </summary>
    public class SalePurchasetradeQueryService
    {
        /// <summary>
        /// 同步查询发行中签信息
        /// </summary>
        /// <returns></returns>
        public List<SalePurchasetradeQueryResultCollectionVO> QuerySalePurchasetradeBySync()
        {
            // Exceptions from the worker, such as a failed response cast or a communication error,
            // are logged and become null, so the caller sees the same null as for the worker's own
            // failure cases.
            try
            {
                return QuerySalePurchasetradeInfo();
            }
            catch (Exception exp)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步查询发行中签出错:{0}", exp.Message.ToString()));
                return null;
            }
        }

        /// <summary>
        /// 异步查询发行中签信息
        /// </summary>
        /// <param name="callback"></param>
        public void QuerySalePurchasetradeByAsync(WaitCallback callback)
        {
            // The callback is passed as the work-item state and cast back in
            // QuerySalePurchasetradeInfoState, so it runs on a thread-pool thread, not the
            // caller's.
            ThreadPool.QueueUserWorkItem(QuerySalePurchasetradeInfoState, callback);
        }

        /// <summary>
        /// 异步查询发行中签信息状态
        /// </summary>
        /// <param name="o">异步方法执行完回调</param>
        private void QuerySalePurchasetradeInfoState(object o)
        {
            // The callback is called inside this try, so an exception from the query skips the
            // callback completely, and an exception thrown by the callback is only logged.
            try
            {
                var callback = (WaitCallback)(o);

                var list = QuerySalePurchasetradeInfo();

                callback(list);
            }
            catch (Exception exp)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(exp.Message.ToString());
            }
        }
        /// <summary>
        /// 查询发行中签信息方法
        /// </summary>
        /// <returns></returns>
        private List<SalePurchasetradeQueryResultCollectionVO> QuerySalePurchasetradeInfo()
        {
            var userInfo = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("发行中签查询出错，用户信息为空");
                return null;
            }

            SalePurchasetradeQueryRequestVO requestVO = new SalePurchasetradeQueryRequestVO();
            requestVO.UserID = userInfo.UserID;
            // The session comes from the logged-in user's stored login info, so this query needs
            // an active login.
            requestVO.SessionID = userInfo.UserLogoedInfo.SessionID.ToString();

            SalePurchasetradeQueryResponseVO responseVO = (SalePurchasetradeQueryResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SalePurchase"].GetRepsonseVOByRequestVO(requestVO);

            List<SalePurchasetradeQueryResultCollectionVO> list = null;
            if (responseVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("发行中签查询出错，返回包为空");
            }
            else
            {
                // A negative RetCode means failure: the Result is stored under "SalePurchase" and
                // the list stays null. For example, RetCode -1 returns null, while RetCode 0
                // returns ResultList.ResultCollection.
                if (responseVO.Result.RetCode < 0)
                {
                    SaleMemoryData.GetInstance().SetRetMessage("SalePurchase", responseVO.Result);

                    SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("发行中签查询出错：{0}({1})", responseVO.Result.RetMessage, responseVO.Result.RetCode.ToString()));
                }
                else
                {
                    list = responseVO.ResultList.ResultCollection;
                }
            }

            return list;
        }
    }
}
