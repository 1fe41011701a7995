/*
 * Queries the current user's transfer records over the "SaleDelivery" channel and returns them as
 * a list. The blocking method returns the list directly, and the async method passes it to a
 * callback on a pool thread. Both use QuerySaleTransferInfo. That method needs a logged-in user,
 * sends only the user's ID and session, and converts a missing response or a negative RetCode into
 * a null list. Negative codes also store the server result through SetRetMessage.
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
    public class SaleTransferQueryService
    {
        #region 同步查询

        /// <summary>
        /// Exceptions are caught here and logged with their message, so this method returns null
        /// rather than throwing.
        /// </summary>
        public List<SaleTransferQueryResultCollectionVO> QuerySaleTransferBySync()
        {
            try
            {
                return QuerySaleTransferInfo();
            }
            catch (Exception exc)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步查询过户出错:{0}", exc.Message.ToString()));
                return null;
            }
        }

        #endregion

        #region 异步查询

        public void QuerySaleTransferByAsync(WaitCallback callback)
        {
            // The callback doubles as the work-item state; no null check is made, and a null
            // callback fails only later inside the pool-thread catch.
            ThreadPool.QueueUserWorkItem(QuerySaleTransferInfoState, callback);
        }

        private void QuerySaleTransferInfoState(object o)
        {
            try
            {
                // Casts the state back to the WaitCallback queued by QuerySaleTransferByAsync.
                WaitCallback callback = (WaitCallback)o;

                List<SaleTransferQueryResultCollectionVO> returnVO = QuerySaleTransferInfo();

                // Receives the list or null as its object argument; exceptions from the query or
                // the callback are logged by the catch below.
                callback(returnVO);
            }
            catch (Exception exc)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(exc.Message.ToString());
            }
        }

        #endregion

        #region 查询过户的具体操作

        private List<SaleTransferQueryResultCollectionVO> QuerySaleTransferInfo()
        {
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            // A missing current user ends the query before any request is built.
            if (userInfo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("过户查询出错，用户信息为空");
                return null;
            }

            //建立请求包
            SaleTransferQueryRequestVO saleTransferQueryRequestVO = new SaleTransferQueryRequestVO();
            saleTransferQueryRequestVO.UserID = userInfo.UserID;
            // Request parameters are limited to identity and session, so the server decides which
            // transfer records belong to this user.
            saleTransferQueryRequestVO.SessionID = userInfo.UserLogoedInfo.SessionID.ToString();

            //处理返回包
            SaleTransferQueryResponseVO saleTransferQueryResponseVO = (SaleTransferQueryResponseVO)SaleMemoryData.GetInstance()
                .SaleCommunicates["SaleDelivery"].GetRepsonseVOByRequestVO(saleTransferQueryRequestVO);

            //返回结果集初始化
            List<SaleTransferQueryResultCollectionVO> resultCollection = null;

            // Three outcomes are possible. A null response is logged. A negative RetCode records
            // the Result under "SaleDelivery" and logs it. Any other code returns
            // ResultList.ResultCollection, so RetCode 0 yields the list and RetCode -1 yields
            // null.
            if (saleTransferQueryResponseVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("过户查询出错，返回包为空");
            }
            else if (saleTransferQueryResponseVO.Result.RetCode < 0)
            {
                //设置返回参数
                SaleMemoryData.GetInstance().SetRetMessage("SaleDelivery", saleTransferQueryResponseVO.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("过户查询出错：{0}({1})", saleTransferQueryResponseVO.Result.RetMessage, saleTransferQueryResponseVO.Result.RetCode.ToString()));
            }
            else
            {
                resultCollection = saleTransferQueryResponseVO.ResultList.ResultCollection;
            }           

            return resultCollection;
        }

        #endregion
    }
}
