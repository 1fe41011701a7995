/*
 * Retrieves the resale commodity list for the logged-in user from the "SalePurchase" channel,
 * either directly or on a thread-pool thread. Both entry points call QueryResaleCommodityInfo,
 * which needs only the current user's ID and session. The async path passes the caller's
 * WaitCallback as the work item's state. Errors are logged and show up to the caller as a null
 * list.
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

namespace SaleService.Service.SaleOperateService
{
    public class ResaleCommodityQueryService
    {
        /// <summary>
        /// 同步查询二次发行商品
        /// </summary>
        public List<ResaleCommodityQueryResultCollectionVO> QueryResaleCommodityBySync()
        {
            // An exception while building or sending the request is logged and turned into a null
            // return, the same value a missing user or server error produces.
            try
            {
                return this.QueryResaleCommodityInfo();
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步查询二次发行商品出错:{0}", ex.Message.ToString()));
                return null;
            }
        }
        /// <summary>
        /// 异步查询二次发行商品
        /// </summary>
        public void QueryResaleCommodityByAsync(WaitCallback callback)
        {
            // The callback itself is the state object; QueryResaleCommodityInfoState casts it back
            // before use.
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.QueryResaleCommodityInfoState), callback);
        }
        private void QueryResaleCommodityInfoState(Object o)
        {
            // The query and the callback share one try. If the query throws, the error is logged
            // and the callback is not invoked. If the query returns null after a handled failure,
            // that null is still delivered.
            try
            {
                WaitCallback callback = (WaitCallback)o;
                List<ResaleCommodityQueryResultCollectionVO> result = this.QueryResaleCommodityInfo();
                callback(result);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
            }
        }
        /// <summary>
        /// 查询二次发行商品
        /// </summary>
        private List<ResaleCommodityQueryResultCollectionVO> QueryResaleCommodityInfo()
        {
            // Shared login state is required; with no current user the method returns null without
            // contacting the server.
            UserInfoVO userInfo = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            if (null == userInfo)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("二次发行商品查询出错，用户信息为空");
                return null;
            }
            ResaleCommodityQueryRequestVO request = new ResaleCommodityQueryRequestVO();
            request.UserID = userInfo.UserID;
            request.SessionID = userInfo.UserLogoedInfo.SessionID.ToString();

            ResaleCommodityQueryResponseVO response = (ResaleCommodityQueryResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SalePurchase"].GetRepsonseVOByRequestVO(request);
            List<ResaleCommodityQueryResultCollectionVO> result = null;
            if (null == response)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("二次发行商品查询出错，返回包为空");
            }
            else if (response.Result.RetCode < 0)
            {
                // A negative RetCode is treated as failure: the Result is passed to SetRetMessage
                // under "SalePurchase", then logged, and null is returned. For example, RetCode -3
                // gives null, while 0 gives the list.
                SaleMemoryData.GetInstance().SetRetMessage("SalePurchase", response.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("二次发行商品查询出错：{0}({1})", response.Result.RetMessage, response.Result.RetCode.ToString()));
            }
            else
            {
                // Reached only for a non-negative RetCode; the collection is returned unfiltered.
                result = response.ResultList.ResultCollection;
            }
            return result;
        }
    }
}
