/*
 * Looks up the current user's specassign orders on the "SalePurchase" channel and returns them as
 * a list, blocking or through a pool-thread callback. Both entry points call
 * QuerySaleSpecassignOrderInfo, which sends the user's ID and session and returns null on any
 * failure. Unlike the sibling query services, the async worker here passes null to the callback
 * when the query throws before the callback has been invoked. It uses a flag to keep that fallback
 * from running after the callback itself has failed.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using SYSCommon;
using SYSCommon.VO.CommonVO;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace SaleService.Service.SaleOperateService
{
    public class SalesPecassignOrderQueryService
    {
        #region 同步查询

        /// <summary>
        /// Returns the list on success and null for a missing user, a missing response, a negative
        /// RetCode or an exception.
        /// </summary>
        public List<SaleSpecassignOrderQueryResultCollectionVO> QuerySaleSpecassignOrderBySync()
        {
            try
            {
                return QuerySaleSpecassignOrderInfo();
            }
            catch (Exception exc)
            {
                // Exceptions, for example a failed response cast, are logged with their message
                // and turned into null.
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步查询定向配售委托出错:{0}", exc.Message.ToString()));
                return null;
            }
        }

        #endregion

        #region 异步查询

        public void QuerySaleSpecassignOrderByAsync(WaitCallback callback)
        {
            // Queues the work and returns immediately; the callback is the state object read back
            // by QuerySaleSpecassignOrderInfoState.
            ThreadPool.QueueUserWorkItem(QuerySaleSpecassignOrderInfoState, callback);
        }

        private void QuerySaleSpecassignOrderInfoState(object o)
        {
            // The "as" cast yields null instead of throwing when the state is not a WaitCallback,
            // which the fallback branch checks before calling it.
            WaitCallback callback = o as WaitCallback;
            bool callbackInvoked = false;
            try
            {
                List<SaleSpecassignOrderQueryResultCollectionVO> returnVO = QuerySaleSpecassignOrderInfo();

                // Set just before the callback so that only failures in the query trigger the
                // fallback. If the query throws, the flag is false and callback(null) runs once.
                // If the callback throws, the flag is true and the exception is only logged, so
                // the callback never runs twice.
                callbackInvoked = true;
                callback(returnVO);
            }
            catch (Exception exc)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(exc.Message.ToString());
                if (!callbackInvoked && callback != null)
                {
                    // The fallback call has its own handler, so an exception from the callback on
                    // this second attempt is logged and does not escape the pool-thread work item.
                    try
                    {
                        callback(null);
                    }
                    catch (Exception cbExc)
                    {
                        SaleMemoryData.GetInstance().SaleLogger.Error(cbExc.Message.ToString());
                    }
                }
            }
        }

        #endregion

        #region 查询定向配售委托的具体操作

        private List<SaleSpecassignOrderQueryResultCollectionVO> QuerySaleSpecassignOrderInfo()
        {
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            // Without a current user, null is returned before any request is built.
            if (userInfo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("定向配售委托查询出错，用户信息为空");
                return null;
            }

            //建立请求包
            SalesPecassignOrderQueryRequestVO salesPecassignOrderQueryRequestVO = new SalesPecassignOrderQueryRequestVO();
            salesPecassignOrderQueryRequestVO.UserID = userInfo.UserID;
            salesPecassignOrderQueryRequestVO.SessionID = userInfo.UserLogoedInfo.SessionID.ToString();
            
            //处理返回包
            SaleSpecassignOrderQueryResponseVO saleSpecassignOrderQueryResponseVO = (SaleSpecassignOrderQueryResponseVO)SaleMemoryData.GetInstance()
                .SaleCommunicates["SalePurchase"].GetRepsonseVOByRequestVO(salesPecassignOrderQueryRequestVO);

            //返回结果集初始化
            List<SaleSpecassignOrderQueryResultCollectionVO> resultCollection = null;

            // A negative RetCode stores the server Result under "SalePurchase" and logs its
            // message and code. A null response is only logged. Any RetCode of zero or more
            // returns ResultList.ResultCollection.
            if (saleSpecassignOrderQueryResponseVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("定向配售委托查询出错，返回包为空");
            }
            else if (saleSpecassignOrderQueryResponseVO.Result.RetCode < 0)
            {
                //设置返回参数
                SaleMemoryData.GetInstance().SetRetMessage("SalePurchase", saleSpecassignOrderQueryResponseVO.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("定向配售委托查询出错：{0}({1})", saleSpecassignOrderQueryResponseVO.Result.RetMessage, saleSpecassignOrderQueryResponseVO.Result.RetCode.ToString()));
            }
            else
            {
                resultCollection = saleSpecassignOrderQueryResponseVO.ResultList.ResultCollection;
            }
                  
            return resultCollection;
        }

        #endregion
    }
}
