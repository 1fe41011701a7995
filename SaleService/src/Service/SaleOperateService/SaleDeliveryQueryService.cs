/*
 * Fetches the current user's delivery applications as a list of result records, either
 * synchronously or by passing the list to a callback on a thread-pool thread. Both paths share one
 * private method. It builds a request from the logged-in user and session only, sends it on the
 * "SaleDelivery" channel and unpacks the result collection. Any failure yields null, with the
 * cause logged; a negative server result is also stored through SetRetMessage.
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

    public class SaleDeliveryQueryService
    {
        #region 同步查询交收申请

        /// <summary>
        /// 查询交收申请（同步调用）
        /// </summary>
        /// <returns>交收申请查询结果</returns>
        public List<SaleDeliveryQueryResultCollectionVO> QuerySaleDeliveryBySync()
        {
            // Any exception, for example an unexpected reply type from the channel, is logged and
            // returns null, the same value used for every other failure.
            try
            {
                List<SaleDeliveryQueryResultCollectionVO> resultList = this.QuerySaleDeliveryInfo();
                return resultList;
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步查询交收申请出错:{0}", ex.Message.ToString()));
                return null;
            }
        }

        #endregion

        #region 异步查询交收申请

        /// <summary>
        /// 查询交收申请（异步调用）
        /// </summary>
        /// <param name="callback">回调方法</param>
        public void QuerySaleDeliveryByAsync(WaitCallback callback)
        {
            // The callback is passed straight as the work-item state without a null check; a null
            // callback makes the invocation in the worker throw, and that exception is only
            // logged.
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.QuerySaleDeliveryInfoState), callback);
        }

        /// <summary>
        /// Runs on a pool thread: casts the state back to the callback and passes it the list, or
        /// null on failure.
        /// </summary>
        private void QuerySaleDeliveryInfoState(object o)
        {
            try
            {
                WaitCallback tempCallback = (WaitCallback)o;
                List<SaleDeliveryQueryResultCollectionVO> resultList = this.QuerySaleDeliveryInfo();
                tempCallback(resultList);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
            }
        }

        #endregion

        #region 查询交收申请
        /// <summary>
        /// 查询交收申请
        /// </summary>
        /// <returns>交收申请查询结果</returns>
        private List<SaleDeliveryQueryResultCollectionVO> QuerySaleDeliveryInfo()
        {
            UserInfoVO userInfoVo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfoVo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("交收申请查询出错，用户信息为空");
                return null;
            }

            SaleDeliveryQueryRequestVO requestVo = new SaleDeliveryQueryRequestVO();
            requestVo.UserID = userInfoVo.UserID;
            // The request carries only the user and session; no filter fields are set here.
            requestVo.SessionID = userInfoVo.UserLogoedInfo.SessionID.ToString();

            SaleDeliveryQueryResponseVO responseVo = (SaleDeliveryQueryResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SaleDelivery"].GetRepsonseVOByRequestVO(requestVo);
            // Stays null unless the response succeeds, so null is returned for a missing response
            // and for a negative RetCode alike.
            List<SaleDeliveryQueryResultCollectionVO> resultList = null;
            if (responseVo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("交收申请查询出错，返回包为空");
            }
            else if (responseVo.Result.RetCode < 0)
            {
                SaleMemoryData.GetInstance().SetRetMessage("SaleDelivery", responseVo.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("交收申请查询出错：{0}({1})", responseVo.Result.RetMessage, responseVo.Result.RetCode.ToString()));
            }
            else
            {
                // Success is any RetCode of zero or more; the list is taken directly from
                // ResultList.ResultCollection.
                resultList = responseVo.ResultList.ResultCollection;
            }

            return resultList;
        }
        #endregion
    }
}
