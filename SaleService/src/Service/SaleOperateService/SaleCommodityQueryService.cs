/*
 * Lists the commodities on issue for the logged-in user by sending a request on the "SalePurchase"
 * channel, either synchronously or on a thread-pool thread. Both entry points lead into
 * QuerySaleCommodityInfo, which requires both the current user info and the sale user data. It
 * then returns only the result collection of a successful reply. A missing user or sale user data,
 * an empty reply, a negative RetCode or a caught exception all reach the caller as null.
 */
namespace SaleService.Service.SaleOperateService
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO;
    using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;
    using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO;
    using SYSCommon.VO.CommonVO;

    /// <summary>
    /// 发行商品查询服务类
    /// </summary>
	public class SaleCommodityQueryService
    {
        /// <summary>
        /// 查询发行商品信息
        /// </summary>
        /// <returns>成功返回一个SaleCommodityQueryResultCollectionVO类型对象的列表，否则返回null</returns>
        public List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO.SaleCommodityQueryResultCollectionVO> QuerySaleCommodityBySync()
        {
            try
            {
                return QuerySaleCommodityInfo();
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步查询发行商品出错:{0}", ex.Message.ToString()));
                return null;
            }
        }

        /// <summary>
        /// 异步查询发行商品信息
        /// </summary>
        /// <param name="callback">回调的方法名称</param>
        public void QuerySaleCommodityByAsync(WaitCallback callback)
        {
            // No null check comes before queuing: the callback itself is the state object. A null
            // callback raises NullReferenceException on the pool thread when it is invoked, and
            // the worker's catch logs it.
            ThreadPool.QueueUserWorkItem(QuerySaleCommodityInfoState, callback);
        }

        /// <summary>
        /// 异步查询发行商品的回调方法实现体
        /// </summary>
        /// <param name="o">线程调用的参数</param>
        private void QuerySaleCommodityInfoState(object o)
        {
            try
            {
                // A throw from QuerySaleCommodityInfo skips the callback entirely, so the caller
                // receives nothing. On normal completion the callback receives the list or null.
                WaitCallback callback = (WaitCallback)o;
                List<SaleCommodityQueryResultCollectionVO> saleCommodityList = QuerySaleCommodityInfo();
                callback(saleCommodityList);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
            }
        }

        /// <summary>
        /// 查询发行商品信息
        /// </summary>
        /// <returns>成功返回一个SaleCommodityQueryResultCollectionVO类型对象的列表，否则返回null</returns>
        private List<SaleCommodityQueryResultCollectionVO> QuerySaleCommodityInfo()
        {
            #region 检查用户数据合法性
            UserInfoVO userInfo = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();

            if (userInfo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("发行商品查询出错，用户信息为空");
                return null;
            }
            // Besides the shared user info, the sale module's own user data must be loaded. The
            // request does not read it, but the query is refused without it.
            if (SaleMemoryData.GetInstance().GetUserDataInfo() == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("发行商品查询出错，用户数据为空");
                return null;
            }
            #endregion

            #region 查询发行商品

            SaleCommodityQueryRequestVO request = new SaleCommodityQueryRequestVO();
            request.UserID = userInfo.UserID;
            // UserLogoedInfo is dereferenced without a check, so a user record without login info
            // throws NullReferenceException, which the sync or async wrapper catches.
            request.SessionID = userInfo.UserLogoedInfo.SessionID.ToString();
            SaleCommodityQueryResponseVO response = (SaleCommodityQueryResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SalePurchase"].GetRepsonseVOByRequestVO(request);
            List<SaleCommodityQueryResultCollectionVO> ret = null;

            if (response == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("发行商品查询出错，返回包为空");
            }
            else if (response.Result.RetCode < 0)
            {
                SaleMemoryData.GetInstance().SetRetMessage("SalePurchase", response.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("发行商品查询出错：{0}({1})",
                    response.Result.RetMessage, response.Result.RetCode.ToString()));
            }
            else
            {
                // Only a non-negative RetCode reaches this branch. The list from ResultList is
                // returned as is, and ret stays null on both failure branches.
                ret = response.ResultList.ResultCollection;
            }
            return ret;
            #endregion
        }
    }
}
