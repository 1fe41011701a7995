/*
 * Looks up the warehouses that hold a given commodity for the logged-in user, through the
 * "SaleDelivery" channel, either directly or on a thread-pool thread. Both entry points validate
 * their arguments and call QueryWarehouseInfo, which sends the CommodityID with the current user's
 * ID and session and unwraps the result collection. The async path carries condition and callback
 * in a WaitCallStateVO. Every failure that QueryWarehouseInfo handles ends in a null list. Those
 * failures are a missing user, an empty response and a negative RetCode.
 */
using System;
using System.Collections.Generic;
using System.Threading;

using SYSCommon.VO.CommonVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;
using SaleProtocol.Zenvovel.VO.SaleRequestVO;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO;

using SaleService.VO.SaleOperateVO;

namespace SaleService.Service.SaleOperateService
{
    public class SaleWarehouseService
    {
        /// <summary>
        /// 同步查询商品仓库
        /// </summary>
        public List<SaleWarehouseQueryResultCollectionVO> QueryWarehouseBySync(SaleWarehouseQueryConditionVO condition)
        {
            // Checked first because QueryWarehouseInfo reads CommodityID from the condition
            // without checking it.
            if (null == condition)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("同步查询商品仓库出错，参数condition值为null");
                return null;
            }
            // Exceptions from building or sending the request are logged and returned as null, so
            // null covers both handled and unexpected failures.
            try
            {
                return this.QueryWarehouseInfo(condition);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步查询商品仓库出错:{0}", ex.Message.ToString()));
                return null;
            }
        }
        /// <summary>
        /// 异步查询商品仓库
        /// </summary>
        public void QueryWarehouseByAsync(SaleWarehouseQueryConditionVO condition, WaitCallback callback)
        {
            // Both arguments are required: the condition to build the request, and the callback to
            // deliver the list.
            if (null == condition || null == callback)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步查询商品仓库出错，参数为null");
                return;
            }
            // The worker casts RequestCondition back to SaleWarehouseQueryConditionVO, so the
            // stored type must match.
            WaitCallStateVO state = new WaitCallStateVO();
            state.RequestCondition = condition;
            state.CallBack = callback;
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.QueryWarehouseInfoState), state);
        }
        private void QueryWarehouseInfoState(Object o)
        {
            // The query and the callback share one try. If the query throws, the error is logged
            // and the callback is not invoked. A null list from a handled failure is still
            // delivered to the callback.
            try
            {
                WaitCallStateVO state = (WaitCallStateVO)o;
                SaleWarehouseQueryConditionVO condition = (SaleWarehouseQueryConditionVO)state.RequestCondition;
                List<SaleWarehouseQueryResultCollectionVO> result = this.QueryWarehouseInfo(condition);
                state.CallBack(result);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
            }
        }
        /// <summary>
        /// 查询商品仓库
        /// </summary>
        private List<SaleWarehouseQueryResultCollectionVO> QueryWarehouseInfo(SaleWarehouseQueryConditionVO condition)
        {
            // Without a logged-in user the method returns null without contacting the server.
            UserInfoVO userInfo = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            if (null == userInfo)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("商品仓库查询出错，用户信息为空");
                return null;
            }
            SaleWarehouseQueryRequestVO request = new SaleWarehouseQueryRequestVO();
            request.UserID = userInfo.UserID;
            request.CommodityID = condition.CommodityID;
            request.SessionID = userInfo.UserLogoedInfo.SessionID.ToString();

            // Sent on "SaleDelivery", and the same key is used for SetRetMessage below.
            SaleWarehouseQueryResponseVO response = (SaleWarehouseQueryResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SaleDelivery"].GetRepsonseVOByRequestVO(request);
            List<SaleWarehouseQueryResultCollectionVO> result = null;
            if (null == response)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("商品仓库查询出错，返回包为空");
            }
            else if (response.Result.RetCode < 0)
            {
                // A negative RetCode is recorded under "SaleDelivery" and logged, and the list
                // stays null. For example, RetCode -4 gives null, while 0 gives the collection.
                SaleMemoryData.GetInstance().SetRetMessage("SaleDelivery", response.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("商品仓库查询出错：{0}({1})", response.Result.RetMessage, response.Result.RetCode.ToString()));
            }
            else
            {
                // Only a non-negative RetCode reaches here; the collection is returned unfiltered.
                result = response.ResultList.ResultCollection;
            }
            return result;
        }
    }
}
