/*
 * Fetches the current user's temporary ration order list from the "SaleTrader" channel. The caller
 * can either block for it or get it later through a callback on a thread-pool thread. Both entry
 * points run the same private query. That query needs a logged-in user and loaded sale user data,
 * builds the request from the user's ID and session, and keeps only the result collection when the
 * response code is not negative. Every failure path logs and yields null, so a null list means the
 * query failed or could not be sent.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO;
using SaleService.VO.SaleOperateVO;
namespace SaleService.Service.SaleOperateService
{
    /// <summary>
    /// 临时配售委托查询
    /// </summary>
    public class SaleTemporaryorRationQueryService
    {
        /// <summary>
        /// 按同步的方式中获取返回值
        /// </summary>
        /// <returns>返回委托查询结果信息</returns>
        public List<SaleTemporaryorRationQueryResultCollectionVO> QuerySaleTemporaryorRationBySync()
        {
            // An exception thrown inside the query, such as an InvalidCastException if the channel
            // returns a different response type, is logged with its message and becomes null, so
            // it does not reach the sync caller.
            try
            {
                return QuerySaleTemporaryorRationInfo();
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步查询配售委托出错:{0}", ex.Message.ToString()));
                return null;
            }
        }

        /// <summary>
        /// 异步方式中获取返回值
        /// </summary>
        /// <param name="callback">回调方法</param>
        public void QuerySaleTemporaryorRationByAsync(WaitCallback callback)
        {
            // The caller's callback is handed over as the work item's state object, and
            // QuerySaleTemporaryorRationInfoState casts it back. This method returns at once, and
            // the callback later runs on a thread-pool thread, not the caller's.
            WaitCallback callBackWaitCallback = new WaitCallback(QuerySaleTemporaryorRationInfoState);
            System.Threading.ThreadPool.QueueUserWorkItem(callBackWaitCallback, callback);
        }

        /// <summary>
        /// 获取委托查询信息
        /// </summary>
        /// <param name="o">客户端参数</param>
        private void QuerySaleTemporaryorRationInfoState(object o)
        {
            try
            {
                WaitCallback callback = (WaitCallback)o;

                List<SaleTemporaryorRationQueryResultCollectionVO> saleTemporaryorRationQueryResults = QuerySaleTemporaryorRationInfo();

                // The callback gets the list, or null if the query failed. If the query or the
                // callback itself throws, the catch only logs, so in that case the callback may
                // never be called.
                callback(saleTemporaryorRationQueryResults);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
            }
        }

        /// <summary>
        /// 查询临时配售列表
        /// </summary>
        /// <returns>成功返回临时配售列表，失败返回null</returns>
        private List<SaleTemporaryorRationQueryResultCollectionVO> QuerySaleTemporaryorRationInfo()
        {
            SYSCommon.VO.CommonVO.UserInfoVO userInfoVO = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            // Both the user info and the sale user data must be present. If either lookup returns
            // null, no request is sent and the method returns null.
            if (userInfoVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("配售委托查询出错，用户信息为空");
                return null;
            }

            SaleService.VO.UserDataVO userDateVO = SaleMemoryData.GetInstance().GetUserDataInfo();
            if (userDateVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("配售委托查询出错，用户数据为空");
                return null;
            }

            SaleTemporaryorRationQueryRequestVO saleTemporaryorRationQueryRequestVO = new SaleTemporaryorRationQueryRequestVO();
            saleTemporaryorRationQueryRequestVO.UserID = userInfoVO.UserID;
            // The commodity ID is always the fixed string "0" here, unlike the ration service,
            // which takes it from the caller's condition.
            saleTemporaryorRationQueryRequestVO.CommodityID = "0";
            saleTemporaryorRationQueryRequestVO.SessionID = userInfoVO.UserLogoedInfo.SessionID.ToString();

            //发送查询请求包
            SaleTemporaryorRationQueryResponseVO responseVO = (SaleTemporaryorRationQueryResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SaleTrader"].GetRepsonseVOByRequestVO(saleTemporaryorRationQueryRequestVO);

            List<SaleTemporaryorRationQueryResultCollectionVO> saleTemporaryorRationQueryResults = null;

            // There are three outcomes. A missing response is only logged. A negative RetCode is
            // stored through SetRetMessage under "SaleTrader" and then logged; for example,
            // message "X" with code -2 logs "配售委托查询出错：X(-2)". Any other code, zero included,
            // counts as success.
            if (responseVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("配售委托查询出错，返回包为空");
            }
            else if (responseVO.Result.RetCode < 0)
            {
                SaleMemoryData.GetInstance().SetRetMessage("SaleTrader", responseVO.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("配售委托查询出错：{0}({1})", responseVO.Result.RetMessage, responseVO.Result.RetCode.ToString()));
            }
            else
            {
                // Only the result collection is handed back, not the response, so on success the
                // caller never sees RetCode or RetMessage.
                saleTemporaryorRationQueryResults = responseVO.ResultList.ResultCollection;
            }

            return saleTemporaryorRationQueryResults;
        }
    }
}
