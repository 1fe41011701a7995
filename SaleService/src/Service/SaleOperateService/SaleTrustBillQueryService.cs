/*
 * Queries which bills are available for a trust application, filtered by commodity and warehouse,
 * over the "SalePurchase" communication channel. Callers can wait for the response or queue the
 * query on the thread pool and receive it through a callback. Both paths run
 * QuerySaleTrustBillInfo. That method needs a current user from CommonMemoryData and user data in
 * SaleMemoryData, fills the request from them and the condition, and returns the raw response.
 * Failures are logged through SaleMemoryData instead of being thrown.
 */
using System;

using SaleService.VO.SaleOperateVO;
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
    /// 可用托管申请仓单查询Service
    /// </summary>
    public class SaleTrustBillQueryService
    {
        /// <summary>
        /// 可用托管申请仓单查询服务(同步方式)
        /// </summary>
        /// <param name="condition">可用托管申请仓单查询请求条件</param>
        /// <returns>可用托管申请仓单查询返回包</returns>
        public SaleTrustBillQueryResponseVO QuerySaleTrustBillBySync(SaleTrustBillQueryConditionVO condition)
        {
            // Without a condition there is nothing to filter on, so the call is logged and null is
            // returned.
            if (condition == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("同步查询可用托管申请仓单出错，参数condition值为null");
                return null;
            }

            // Exceptions from the query, such as a null UserLogoedInfo when reading the session
            // ID, are logged with their message and become a null result.
            try
            {
                return this.QuerySaleTrustBillInfo(condition);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步查询可用托管申请仓单出错:{0}", ex.Message.ToString()));
                return null;
            }
        }

        /// <summary>
        /// 可用托管申请仓单查询服务(异步方式)
        /// </summary>
        /// <param name="condition">可用托管申请仓单查询请求条件</param>
        /// <param name="callback">回调委托</param>
        public void QuerySaleTrustBillByAsync(SaleTrustBillQueryConditionVO condition, WaitCallback callback)
        {
            // Requires both a condition and a callback; if either is null, no work is queued and
            // the callback never runs.
            if (condition == null || callback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步查询可用托管申请仓单出错，参数为null");
                return;
            }

            // The worker receives a single object, so the condition and the callback are carried
            // together in WaitCallStateVO.
            WaitCallStateVO waitCallState = new WaitCallStateVO();
            waitCallState.RequestCondition = condition;
            waitCallState.CallBack = callback;
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.QuerySaleTrustBillInfoState), waitCallState);
        }

        /// <summary>
        /// Executes on a pool thread, so the callback runs there as well. If the query or the
        /// callback throws, the exception is logged and swallowed, and the caller gets no callback
        /// after a failed query.
        /// </summary>
        private void QuerySaleTrustBillInfoState(object o)
        {
            try
            {
                WaitCallStateVO waitCallState = (WaitCallStateVO)o;
                SaleTrustBillQueryConditionVO condition = (SaleTrustBillQueryConditionVO)waitCallState.RequestCondition;
                SaleTrustBillQueryResponseVO returnValue = this.QuerySaleTrustBillInfo(condition);
                waitCallState.CallBack(returnValue);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
            }
        }

        private SaleTrustBillQueryResponseVO QuerySaleTrustBillInfo(SaleTrustBillQueryConditionVO condition)
        {
            #region 用户信息合法性检查
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("可用托管申请仓单查询出错，用户信息为空");
                return null;
            }
            // SaleMemoryData must also hold user data; only its presence is checked, and nothing
            // from it is sent.
            if (SaleMemoryData.GetInstance().GetUserDataInfo() == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("可用托管申请仓单查询出错，用户数据为空");
                return null;
            }
            #endregion
            #region 构造请求包
            // The condition contributes only CommodityID and WarehouseID as filters; user ID and
            // session come from the logged-in user.
            SaleTrustBillQueryRequestVO requestVO = new SaleTrustBillQueryRequestVO();
            requestVO.UserID = userInfo.UserID;
            requestVO.CommodityID = condition.CommodityID;
            requestVO.WarehouseID = condition.WarehouseID;
            requestVO.SessionID = userInfo.UserLogoedInfo.SessionID.ToString();
            #endregion
            #region  发送请求包
            // Sent on the "SalePurchase" channel, and the response is cast to the bill-query
            // response type without extracting its result list.
            SaleTrustBillQueryResponseVO returnVO = (SaleTrustBillQueryResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SalePurchase"].GetRepsonseVOByRequestVO(requestVO);
            #endregion
            #region 记录错误日志
            if (returnVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("可用托管申请仓单查询出错，返回包为空");
            }
            else if (returnVO.Result.RetCode < 0)
            {
                // A negative RetCode is stored in SaleMemoryData under "SalePurchase" and logged
                // as message(code). For example, -3 appears as "…(-3)".
                SaleMemoryData.GetInstance().SetRetMessage("SalePurchase", returnVO.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("可用托管申请仓单查询出错：{0}({1})",
                    returnVO.Result.RetMessage, returnVO.Result.RetCode.ToString()));
            }
            #endregion
            // Null only when no response came back. A response with a negative RetCode is still
            // returned, so callers must check RetCode before reading results.
            return returnVO;
        } 
    }
}
