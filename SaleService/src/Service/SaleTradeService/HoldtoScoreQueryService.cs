/*
 * Queues a query of the current user's holding-to-score applications on a pool thread and passes
 * the resulting record list to a callback. QueryHoldtoScoreByAsync takes no condition, so the
 * callback itself is the work-item state. HoldtoScoreQueryState casts it back, calls
 * HoldtoScoreQuery and invokes the callback with the list. Unlike the services that return the
 * whole package, this one unwraps the response: the callback sees either ResultCollection or null,
 * and null covers a missing user, no reply and a negative RetCode alike.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO;
using SYSCommon;
using SYSCommon.VO.CommonVO;

namespace SaleService.Service.SaleTradeService
{
    /// <summary>
    /// 存货转积分申请查询服务
    /// </summary>
    public class HoldtoScoreQueryService
    {
        /// <summary>
        /// 异步方式中获取返回值
        /// </summary>
        /// <param name="callback">回调方法</param>
        public void QueryHoldtoScoreByAsync(WaitCallback callback)
        {
            // No argument is checked here; whatever is passed becomes the state object and is only
            // used on the pool thread.
            ThreadPool.QueueUserWorkItem(new WaitCallback(HoldtoScoreQueryState), callback);
        }

        /// <summary>
        /// 线程池中执行存货转积分申请查询，结果交给回调方法
        /// </summary>
        /// <param name="o">回调方法</param>
        private void HoldtoScoreQueryState(object o)
        {
            try
            {
                // The state is the callback itself, since there is no condition to carry.
                WaitCallback callback = (WaitCallback)o;

                List<HoldtoScoreQueryResultCollectionVO> resultCollection = HoldtoScoreQuery();

                callback(resultCollection);
            }
            catch (Exception ex)
            {
                // A failure anywhere in the query or in the callback ends here, logged by message
                // only, and the callback is not called again.
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message);
            }
        }

        /// <summary>
        /// 存货转积分申请查询
        /// </summary>
        /// <returns>成功返回记录列表，失败返回null</returns>
        private List<HoldtoScoreQueryResultCollectionVO> HoldtoScoreQuery()
        {
            UserInfoVO userInfoVO = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfoVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("存货转积分申请查询出错，用户信息为空");
                return null;
            }

            HoldtoScoreQueryRequestVO requestVO = new HoldtoScoreQueryRequestVO();
            requestVO.UserID = userInfoVO.UserID;
            requestVO.SessionID = userInfoVO.UserLogoedInfo.SessionID.ToString();

            //发送查询请求包
            HoldtoScoreQueryResponseVO responseVO = (HoldtoScoreQueryResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SaleTrader"].GetRepsonseVOByRequestVO(requestVO);

            // Starts as null, so both failure branches fall through to returning null.
            List<HoldtoScoreQueryResultCollectionVO> resultCollection = null;

            if (responseVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("存货转积分申请查询出错，返回包为空");
            }
            else if (responseVO.Result.RetCode < 0)
            {
                SaleMemoryData.GetInstance().SetRetMessage("SaleTrader", responseVO.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("存货转积分申请查询出错：{0}({1})", responseVO.Result.RetMessage, responseVO.Result.RetCode.ToString()));
            }
            else
            {
                // Only a response with a non-negative RetCode yields a list; the list is passed on
                // as received, without copying or filtering.
                resultCollection = responseVO.ResultList.ResultCollection;
            }

            return resultCollection;
        }
    }
}
