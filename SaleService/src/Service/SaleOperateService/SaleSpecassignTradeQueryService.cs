/*
 * Retrieves the current user's specassign trade records over the "SalePurchase" channel,
 * synchronously or through the thread pool. The public methods only wrap
 * QuerySaleSpecassignTradeInfo. That method reads the user from CommonMemoryData, sends a request
 * carrying only UserID and SessionID, and maps the response to its result list. Failures are
 * reported through the log and, for server errors, through SaleMemoryData.SetRetMessage, and the
 * caller only ever sees null.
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
    public class SaleSpecassignTradeQueryService
    {
        #region 同步查询

        /// <summary>
        /// Takes no filter: the request is scoped entirely by the current user's ID and session.
        /// </summary>
        public List<SaleSpecassignTradeQueryResultCollectionVO> QuerySaleSpecassignTradeBySync()
        {
            try
            {
                return QuerySaleSpecassignTradeInfo();

            }
            catch (Exception exc)
            {
                // Catches anything thrown below, including a null UserLogoedInfo or a failed
                // response cast, logs it, and returns the same null a logged failure would.
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步查询定向配售成交出错:{0}", exc.Message.ToString()));
                return null;
            }
        }

        #endregion

        #region 异步查询

        public void QuerySaleSpecassignTradeByAsync(WaitCallback callback)
        {
            // Queues the query and returns immediately; the callback runs later on a pool thread,
            // so any UI work inside it must marshal back to its own thread.
            ThreadPool.QueueUserWorkItem(QuerySaleSpecassignTradeInfoState, callback);
        }

        private void QuerySaleSpecassignTradeInfoState(object o)
        {
            try
            {
                // The work-item state is the callback passed to QuerySaleSpecassignTradeByAsync,
                // so this direct cast holds for every call queued by that method.
                WaitCallback callback = (WaitCallback)o;

                List<SaleSpecassignTradeQueryResultCollectionVO> returnVO = QuerySaleSpecassignTradeInfo();

                // Exceptions thrown by the callback itself are caught by the same handler and
                // logged.
                callback(returnVO);
            }
            catch (Exception exc)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(exc.Message.ToString());
            }
        }

        #endregion

        #region 查询定向配售成交的具体操作

        private List<SaleSpecassignTradeQueryResultCollectionVO> QuerySaleSpecassignTradeInfo()
        {
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            // Without a current user no request is built, and the method logs and returns null
            // before touching the channel.
            if (userInfo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("定向配售成交查询出错，用户信息为空");
                return null;
            }

            //建立请求包
            SaleSpecassignTradeQueryRequestVO saleSpecassignTradeQueryRequestVO = new SaleSpecassignTradeQueryRequestVO();
            saleSpecassignTradeQueryRequestVO.UserID = userInfo.UserID;
            saleSpecassignTradeQueryRequestVO.SessionID = userInfo.UserLogoedInfo.SessionID.ToString();

            //处理返回包
            SaleSpecassignTradeQueryResponseVO saleSpecassignTradeQueryResponseVO = (SaleSpecassignTradeQueryResponseVO)SaleMemoryData.GetInstance()
                .SaleCommunicates["SalePurchase"].GetRepsonseVOByRequestVO(saleSpecassignTradeQueryRequestVO);

            //返回结果集初始化
            List<SaleSpecassignTradeQueryResultCollectionVO> resultCollection = null;

            // RetCode decides success. Any value of zero or more hands back
            // ResultList.ResultCollection, while a negative value records the server Result for
            // "SalePurchase" and logs its message and code, for example "(-1)".
            if (saleSpecassignTradeQueryResponseVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("定向配售成交查询出错，返回包为空");
            }
            else if (saleSpecassignTradeQueryResponseVO.Result.RetCode < 0)
            {
                //设置返回参数
                SaleMemoryData.GetInstance().SetRetMessage("SalePurchase", saleSpecassignTradeQueryResponseVO.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("定向配售成交查询出错：{0}({1})", saleSpecassignTradeQueryResponseVO.Result.RetMessage, saleSpecassignTradeQueryResponseVO.Result.RetCode.ToString()));
            }
            else
            {
                resultCollection = saleSpecassignTradeQueryResponseVO.ResultList.ResultCollection;
            }

            return resultCollection;
        }

        #endregion
    }
}
