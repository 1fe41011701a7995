/*
 * Looks up warehouse records for one commodity over the "SalePurchase" channel, synchronously or
 * through the thread pool. Callers pass a WarehouseQueryConditionVO; QueryWarehouseInfo copies
 * only its CommodityID into a fresh request, adds the logged-in user's ID and session, sends it
 * and unwraps the result list. The caller's condition object is left unchanged. Null is returned
 * for a null argument, no logged-in user, no user data, no reply, a negative return code or an
 * exception.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO;
using SaleService.VO.SaleOperateVO;
using SYSCommon;
using SYSCommon.VO.CommonVO;

namespace SaleService.Service.SaleOperateService
{
    /// <summary>
    /// 仓库查询
    /// </summary>
    public class WarehouseQueryService
    {
        #region 同步查询仓库

        /// <summary>
        /// 同步查询仓库
        /// </summary>
        /// <returns></returns>
        public List<WarehouseQueryResultCollectionVO> QueryWarehouseBySync(WarehouseQueryConditionVO condition)
        {
            if (condition == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("同步查询仓库出错，参数condition值为null");
                return null;
            }
            try
            {
                // Exceptions from the network call or reply parsing are logged and turned into
                // null.
                return QueryWarehouseInfo(condition);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步查询仓库出错:{0}", ex.Message));
                return null;
            }
        }

        #endregion

        #region 异步查询仓库
        /// <summary>
        /// 异步查询仓库
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <param name="callback">回调方法</param>
        public void QueryWarehouseByAsync(WarehouseQueryConditionVO condition, WaitCallback callback)
        {
            if (condition == null || callback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步查询仓库出错，参数为null");
                return;
            }
            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.RequestCondition = condition;
            waitCallStateVO.CallBack = callback;
            // The condition and callback ride in one WaitCallStateVO because QueueUserWorkItem
            // passes a single state object to the worker.
            ThreadPool.QueueUserWorkItem(QueryWarehouseInfoState, waitCallStateVO);
        }

        /// <summary>
        /// 异步查询仓库实现方法
        /// </summary>
        /// <param name="o"></param>
        private void QueryWarehouseInfoState(object o)
        {
            try
            {
                WaitCallStateVO waitCallStateVO = (WaitCallStateVO)o;
                WarehouseQueryConditionVO commodityQueryContract = (WarehouseQueryConditionVO)waitCallStateVO.RequestCondition;
                List<WarehouseQueryResultCollectionVO> result = QueryWarehouseInfo(commodityQueryContract);
                // Runs on a pool thread, so the callback must handle cross-thread access itself;
                // it receives the list or null and is not called if the query throws.
                waitCallStateVO.CallBack(result);

            }
            catch (Exception ex)

            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message);
            }
        }
        #endregion

        #region 查询仓库业务处理方法
        /// <summary>
        /// 查询仓库业务处理方法
        /// </summary>
        /// <returns></returns>
        private List<WarehouseQueryResultCollectionVO> QueryWarehouseInfo(WarehouseQueryConditionVO condition)
        {
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("仓库查询出错，用户信息为空");
                return null;
            }
            // The query also requires user data to be loaded, even though nothing from it goes
            // into the request; without it the query stops with null.
            if (SaleMemoryData.GetInstance().GetUserDataInfo() == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("仓库查询出错，用户数据为空");
                return null;
            }
            //请求包
            WarehouseQueryRequestVO purchaseContract = new WarehouseQueryRequestVO();
            purchaseContract.UserID = userInfo.UserID;
            purchaseContract.CommodityID = condition.CommodityID;
            // Only CommodityID is taken from the condition; user and session come from the current
            // login.
            purchaseContract.SessionID = userInfo.UserLogoedInfo.SessionID.ToString();

            //返回包
            WarehouseQueryResponseVO retVO = (WarehouseQueryResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SalePurchase"].GetRepsonseVOByRequestVO(purchaseContract);

            List<WarehouseQueryResultCollectionVO> result = null;
            if (retVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("仓库查询出错，返回包为空");
            }
            else
            {
                //返回失败
                if (retVO.Result.RetCode < 0)
                {
                    // A negative RetCode stores the server result under the channel key for
                    // display and logs it; result stays null.
                    SaleMemoryData.GetInstance().SetRetMessage("SalePurchase", retVO.Result);
                    SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("仓库查询出错：{0}({1})", retVO.Result.RetMessage, retVO.Result.RetCode.ToString()));
                }
                else
                {
                    // On success the server's collection is handed back as received, without
                    // copying here.
                    result = retVO.ResultList.ResultCollection;
                }
            }
            return result;
        }
        #endregion
    }
}
