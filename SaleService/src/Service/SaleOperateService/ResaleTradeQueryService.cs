/*
 * Fetches the current user's second-issue allotment records from the server over the
 * "SalePurchase" channel, either blocking or on a thread-pool thread. Both public entry points
 * funnel into QueryResaleTradeInfo, which reads the logged-in user from CommonMemoryData, builds
 * the request, sends it and unwraps the result list. Every failure (no user, no reply, negative
 * return code, exception) yields null, so callers can tell the causes apart only through the log
 * and the stored return message.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO;
using SYSCommon;
using SYSCommon.VO.CommonVO;

namespace SaleService.Service.SaleOperateService
{
    /// <summary>
    /// 二次发行中签查询
    /// </summary>
    public class ResaleTradeQueryService
    {
        #region 同步查询二次发行中签

        /// <summary>
        /// 同步查询二次发行中签
        /// </summary>
        /// <returns></returns>
        public List<ResaleTradeQueryResultCollectionVO> QueryResaleTradeBySync()
        {
            try
            {
                // Exceptions from the network call or from unpacking the reply are caught here, so
                // they reach the caller as a null result rather than propagating.
                return QueryResaleTradeInfo();
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步查询二次发行中签出错:{0}", ex.Message));
                return null;
            }
        }

        #endregion

        #region 异步查询二次发行中签
        /// <summary>
        /// 异步查询二次发行中签
        /// </summary>
        /// <param name="callback">回调方法</param>
        public void QueryResaleTradeByAsync(WaitCallback callback)
        {
            // The callback travels as the work-item state and is invoked on a pool thread, not the
            // caller's thread, so callers touching thread-bound objects must marshal the result
            // themselves.
            ThreadPool.QueueUserWorkItem(QueryResaleTradeInfoState, callback);
        }

        /// <summary>
        /// 异步查询二次发行中签实现方法
        /// </summary>
        /// <param name="o"></param>
        private void QueryResaleTradeInfoState(object o)
        {
            try
            {
                WaitCallback callback = (WaitCallback)o;
                List<ResaleTradeQueryResultCollectionVO> result = QueryResaleTradeInfo();

                // The callback receives either the record list or null; if the query throws, the
                // callback is never invoked and only a log entry records it.
                callback(result);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message);
            }
        }
        #endregion

        #region 查询二次发行中签业务处理方法
        /// <summary>
        /// 查询二次发行中签业务处理方法
        /// </summary>
        /// <returns></returns>
        private List<ResaleTradeQueryResultCollectionVO> QueryResaleTradeInfo()
        {
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("二次发行中签查询出错，用户信息为空");
                return null;
            }
            //请求包
            ResaleTradeQueryRequestVO purchaseContract = new ResaleTradeQueryRequestVO();
            purchaseContract.UserID = userInfo.UserID;
            // The request carries the user ID and session of the current login.
            purchaseContract.SessionID = userInfo.UserLogoedInfo.SessionID.ToString();

            //返回包
            ResaleTradeQueryResponseVO retVO = (ResaleTradeQueryResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SalePurchase"].GetRepsonseVOByRequestVO(purchaseContract);

            List<ResaleTradeQueryResultCollectionVO> result = null;
            if (retVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("二次发行中签查询出错，返回包为空");
            }
            else
            {
                //返回失败
                if (retVO.Result.RetCode < 0)
                {
                    // A negative RetCode marks a server-side failure; the result is stored under
                    // the channel name so other code can show the message, and null is returned.
                    SaleMemoryData.GetInstance().SetRetMessage("SalePurchase", retVO.Result);
                    SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("二次发行中签查询出错：{0}({1})", retVO.Result.RetMessage, retVO.Result.RetCode.ToString()));
                }
                else
                {
                    result = retVO.ResultList.ResultCollection;
                }
            }
            return result;
        }
        #endregion
    }
}
