/*
 * Fetches the trust plans available to the current user over the "SalePurchase" communication
 * channel and returns the result collection from the response. No condition is needed, because the
 * user ID and session come from the logged-in user in CommonMemoryData. A blocking method and a
 * thread-pool method with a callback both run QuerySaleTrustplan. Every failure ends as a null
 * list, recorded through the SaleMemoryData logger.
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
    /// 托管计划查询Service
    /// </summary>
    public class SaleTrustplanQueryService
    {
        /// <summary>
        /// 托管计划查询服务(同步方式)
        /// </summary>
        /// <returns>托管计划查询返回包</returns>
        public List<SaleTrustplanQueryResultCollectionVO> QuerySaleTrustplanBySync()
        {
            // Exceptions from the query, including those raised while reading the response's
            // result list, are logged and returned as null.
            try
            {
                return this.QuerySaleTrustplan();
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步查询托管计划出错:{0}", ex.Message.ToString()));
                return null;
            }
        }

        /// <summary>
        /// 托管计划查询服务(异步方式)
        /// </summary>
        /// <param name="callback">回调委托</param>
        public void QuerySaleTrustplanByAsync(WaitCallback callback)
        {
            // The callback alone is passed as the work-item state, because the query has no
            // parameters to carry.
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.QuerySaleTrustplanState), callback);
        }

        /// <summary>
        /// Executes on a thread-pool thread, so the callback runs there. If the query or the
        /// callback throws, the exception is logged and swallowed, and no callback follows a failed
        /// query.
        /// </summary>
        private void QuerySaleTrustplanState(object o)
        {
            try
            {
                WaitCallback callBack = (WaitCallback)o;
                List<SaleTrustplanQueryResultCollectionVO> returnValue = this.QuerySaleTrustplan();
                callBack(returnValue);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
            }
        }

        private List<SaleTrustplanQueryResultCollectionVO> QuerySaleTrustplan()
        {
            #region 用户信息合法性检查
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("托管计划查询出错，用户信息为空");
                return null;
            }
            #endregion
            #region 构造请求包
            // The request holds only the current user's ID and session ID.
            SaleTrustplanQueryRequestVO requestVO = new SaleTrustplanQueryRequestVO();
            requestVO.UserID = userInfo.UserID;
            requestVO.SessionID = userInfo.UserLogoedInfo.SessionID.ToString();
            #endregion
            #region  发送请求包
            SaleTrustplanQueryResponseVO returnVO = (SaleTrustplanQueryResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SalePurchase"].GetRepsonseVOByRequestVO(requestVO);
            #endregion
            // Remains null for a missing response or a negative RetCode, so callers receive a list
            // only on success.
            List<SaleTrustplanQueryResultCollectionVO> returnValue = null;
            #region 记录错误日志
            if (returnVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("托管计划查询出错，返回包为空");
            }
            else if (returnVO.Result.RetCode < 0)
            {
                SaleMemoryData.GetInstance().SetRetMessage("SalePurchase", returnVO.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("托管计划查询出错：{0}({1})",
                    returnVO.Result.RetMessage, returnVO.Result.RetCode.ToString()));
            }
            else
            {
                // With RetCode zero or above, the response's ResultCollection is returned directly
                // as the plan list.
                returnValue = returnVO.ResultList.ResultCollection;
            }
            #endregion
            // A null return does not say which failure occurred; the log, and for negative codes
            // the result stored in SaleMemoryData, tell them apart.
            return returnValue;
        } 

    }
}
