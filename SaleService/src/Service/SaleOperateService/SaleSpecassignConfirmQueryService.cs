/*
 * Runs the directed allocation confirmation query on a thread pool thread and passes the record
 * list to the caller's callback. QuerySaleSpecassignConfirmByAsync queues
 * SaleSpecassignConfirmQueryState, which runs SaleSpecassignConfirmQuery and hands its result to
 * the callback. The query takes the current user from CommonMemoryData and sends user and session
 * IDs over the "SalePurchase" communicator in SaleMemoryData. Every failure yields null and a log
 * entry. A negative return code is also stored through SetRetMessage.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO;
using SYSCommon;
using SYSCommon.VO.CommonVO;

namespace SaleService.Service.SaleOperateService
{
    /// <summary>
    /// 定向配货确认查询服务
    /// </summary>
    public class SaleSpecassignConfirmQueryService
    {
        /// <summary>
        /// 异步方式中获取返回值
        /// </summary>
        /// <param name="callback">回调方法</param>
        public void QuerySaleSpecassignConfirmByAsync(WaitCallback callback)
        {
            // Returns at once; the callback itself travels as the work item's state and is cast
            // back in the worker.
            ThreadPool.QueueUserWorkItem(new WaitCallback(SaleSpecassignConfirmQueryState), callback);
        }

        /// <summary>
        /// 线程池中执行定向配货确认查询，结果交给回调方法
        /// </summary>
        /// <param name="o">回调方法</param>
        private void SaleSpecassignConfirmQueryState(object o)
        {
            try
            {
                WaitCallback callback = (WaitCallback)o;

                List<SaleSpecassignConfirmQueryResultCollectionVO> resultCollection = SaleSpecassignConfirmQuery();

                // Called on the pool thread, not the caller's thread; a null argument means the
                // query failed and the reason is only in the log.
                callback(resultCollection);
            }
            catch (Exception ex)
            {
                // Catches exceptions from both the query and the callback, so nothing escapes the
                // pool thread; only the message text is logged.
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message);
            }
        }

        /// <summary>
        /// 定向配货确认查询
        /// </summary>
        /// <returns>成功返回记录列表，失败返回null</returns>
        private List<SaleSpecassignConfirmQueryResultCollectionVO> SaleSpecassignConfirmQuery()
        {
            UserInfoVO userInfoVO = CommonMemoryData.GetInstance().GetCurUserInfo();
            // With no logged-in user no request is sent, and the callback receives null.
            if (userInfoVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("定向配货确认查询出错，用户信息为空");
                return null;
            }

            SaleSpecassignConfirmQueryRequestVO requestVO = new SaleSpecassignConfirmQueryRequestVO();
            requestVO.UserID = userInfoVO.UserID;
            requestVO.SessionID = userInfoVO.UserLogoedInfo.SessionID.ToString();

            //发送查询请求包
            SaleSpecassignConfirmQueryResponseVO responseVO = (SaleSpecassignConfirmQueryResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SalePurchase"].GetRepsonseVOByRequestVO(requestVO);

            // Stays null on every failure path, so the callback cannot tell a missing reply from
            // an error code.
            List<SaleSpecassignConfirmQueryResultCollectionVO> resultCollection = null;

            if (responseVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("定向配货确认查询出错，返回包为空");
            }
            else if (responseVO.Result.RetCode < 0)
            {
                // The error is stored under the same communicator key that sent the request.
                SaleMemoryData.GetInstance().SetRetMessage("SalePurchase", responseVO.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("定向配货确认查询出错：{0}({1})", responseVO.Result.RetMessage, responseVO.Result.RetCode.ToString()));
            }
            else
            {
                // A RetCode of 0 or above counts as success; the reply's list is handed over as
                // is, without copying.
                resultCollection = responseVO.ResultList.ResultCollection;
            }

            return resultCollection;
        }
    }
}
