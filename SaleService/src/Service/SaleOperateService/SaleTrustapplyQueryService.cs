/*
 * Fetches the current user's trust applications over the "SalePurchase" communication channel and
 * returns only the result collection from the response. It needs no condition: the request is
 * built entirely from the logged-in user in CommonMemoryData. Callers may block on the synchronous
 * method or hand a callback to the thread pool. Both paths run QuerySaleTrustapplyInfo, and
 * failures of any kind surface as a null list plus a log entry through SaleMemoryData.
 */
using System;

using SaleService.VO.SaleOperateVO;
using System.Collections.Generic;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;
using SYSCommon.VO.CommonVO;
using System.Threading;
using SYSCommon;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace SaleService.Service.SaleOperateService
{
    /// <summary>
    /// 托管申请查询Service
    /// </summary>
    public class SaleTrustapplyQueryService
    {
        /// <summary>
        /// 托管申请查询服务(同步方式)
        /// </summary>
        /// <returns>托管申请查询返回包</returns>
        public List<SaleTrustapplyQueryResultCollectionVO> QuerySaleTrustapplyBySync()
        {
            // Exceptions while querying or while reading the response's result list are logged and
            // turned into null.
            try
            {
                return this.QuerySaleTrustapplyInfo();
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步查询托管申请出错:{0}", ex.Message.ToString()));
                return null;
            }
        }

        /// <summary>
        /// 托管申请查询服务(异步方式)
        /// </summary>
        /// <param name="callback">回调委托</param>
        public void QuerySaleTrustapplyByAsync(WaitCallback callback)
        {
            // The callback itself is the work-item state, since there is no condition to bundle
            // with it.
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.QuerySaleTrustapplyInfoState), callback);
        }

        /// <summary>
        /// Runs on a thread-pool thread, so the callback runs there too. If the query or the
        /// callback throws, the error is only logged and the callback is not invoked for that
        /// query.
        /// </summary>
        private void QuerySaleTrustapplyInfoState(object o)
        {
            try
            {
                WaitCallback callBack = (WaitCallback)o;
                List<SaleTrustapplyQueryResultCollectionVO> returnValue = this.QuerySaleTrustapplyInfo();
                callBack(returnValue);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
            }
        }

        private List<SaleTrustapplyQueryResultCollectionVO> QuerySaleTrustapplyInfo()
        {
            #region 用户信息合法性检查
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("托管申请查询出错，用户信息为空");
                return null;
            }
            #endregion
            #region 构造请求包
            // The request carries only the user ID and session ID of the current user.
            SaleTrustapplyQueryRequestVO requestVO = new SaleTrustapplyQueryRequestVO();
            requestVO.UserID = userInfo.UserID;
            requestVO.SessionID = userInfo.UserLogoedInfo.SessionID.ToString();
            #endregion
            #region  发送请求包
            SaleTrustapplyQueryResponseVO returnVO = (SaleTrustapplyQueryResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SalePurchase"].GetRepsonseVOByRequestVO(requestVO);
            #endregion
            // Stays null unless the server reports success, so a null list covers a missing user,
            // a missing response and a negative RetCode alike.
            List<SaleTrustapplyQueryResultCollectionVO> returnValue = null;
            #region 记录错误日志
            if (returnVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("托管申请查询出错，返回包为空");
            }
            else if (returnVO.Result.RetCode < 0)
            {
                SaleMemoryData.GetInstance().SetRetMessage("SalePurchase", returnVO.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("托管申请查询出错：{0}({1})",
                    returnVO.Result.RetMessage, returnVO.Result.RetCode.ToString()));
            }
            else
            {
                // Only a response with RetCode zero or above contributes its ResultCollection;
                // that collection is handed out as is.
                returnValue = returnVO.ResultList.ResultCollection;
            }
            #endregion
            // Callers cannot tell an error from a null collection by the return value; the log and
            // SaleMemoryData's stored result distinguish them.
            return returnValue;
        } 

    }
}
