/*
 * Retrieves the enable-delivery query results for the current user, sending a request that carries
 * only user and session over the "SaleDelivery" channel. A synchronous method returns the list,
 * and an asynchronous one hands it to a callback on a thread-pool thread. Both call one private
 * method, which returns null on any failure after logging it. For a negative RetCode, that method
 * also stores the result through SetRetMessage.
 */
namespace SaleService.Service.SaleOperateService
{
    #region 引用命名空间
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using SYSCommon;
    using SYSCommon.VO.CommonVO;
    using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO;
    using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;
    using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO;
    using CommunicateInterface.Zenvovel.VO.XmlVO;

    #endregion

    public class SaleEnableDeliveryQueryService
    {
        #region 同步查询可交收申请

        /// <summary>
        /// 查询可交收申请（同步调用）
        /// </summary>
        /// <returns>可交收申请查询结果</returns>
        public List<SaleEnableDeliveryQueryResultCollectionVO> QuerySaleEnableDeliveryBySync()
        {
            // Exceptions are logged and mapped to null, the same value as every other failure, so
            // a null list does not say which step failed.
            try
            {
                List<SaleEnableDeliveryQueryResultCollectionVO> resultList = this.QuerySaleEnableDeliveryInfo();
                return resultList;
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步查询可交收申请出错:{0}", ex.Message.ToString()));
                return null;
            }
        }

        #endregion

        #region 异步查询可交收申请

        /// <summary>
        /// 查询可交收申请（异步调用）
        /// </summary>
        /// <param name="callback">回调方法</param>
        public void QuerySaleEnableDeliveryByAsync(WaitCallback callback)
        {
            // The callback is used directly as the work-item state and is not checked; if it is
            // null, calling it in the worker throws and the exception is only logged.
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.QuerySaleEnableDeliveryInfoState), callback);
        }

        /// <summary>
        /// Pool-thread worker: recovers the callback from the state and passes it the list, which
        /// is null whenever the query failed.
        /// </summary>
        private void QuerySaleEnableDeliveryInfoState(object o)
        {
            try
            {
                WaitCallback tempCallback = (WaitCallback)o;
                List<SaleEnableDeliveryQueryResultCollectionVO> resultList = this.QuerySaleEnableDeliveryInfo();
                tempCallback(resultList);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
            }
        }

        #endregion

        #region 查询可交收申请
        /// <summary>
        /// 查询可交收申请
        /// </summary>
        /// <returns>可交收申请查询结果</returns>
        private List<SaleEnableDeliveryQueryResultCollectionVO> QuerySaleEnableDeliveryInfo()
        {
            // The user is read when the query runs; with no logged-in user the query returns null
            // without contacting the server.
            UserInfoVO userInfoVo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfoVo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("可交收申请查询出错，用户信息为空");
                return null;
            }

            SaleEnableDeliveryQueryRequestVO requestVo = new SaleEnableDeliveryQueryRequestVO();
            requestVo.UserID = userInfoVo.UserID;
            requestVo.SessionID = userInfoVo.UserLogoedInfo.SessionID.ToString();

            SaleEnableDeliveryQueryResponseVO responseVo = (SaleEnableDeliveryQueryResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SaleDelivery"].GetRepsonseVOByRequestVO(requestVo);
            // Set only in the success branch; a null response or a negative RetCode both leave it
            // null.
            List<SaleEnableDeliveryQueryResultCollectionVO> resultList = null;
            if (responseVo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("可交收申请查询出错，返回包为空");
            }
            else if (responseVo.Result.RetCode < 0)
            {
                // The failing result is stored under the "SaleDelivery" key used by the other
                // delivery services here, then logged with its code in parentheses.
                SaleMemoryData.GetInstance().SetRetMessage("SaleDelivery", responseVo.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("可交收申请查询出错：{0}({1})", responseVo.Result.RetMessage, responseVo.Result.RetCode.ToString()));
            }
            else
            {
                // RetCode zero or higher counts as success, and the list is read from
                // ResultList.ResultCollection.
                resultList = responseVo.ResultList.ResultCollection;
            }

            return resultList;
        }
        #endregion
    }
}
