/*
 * Fetches sales-detail rows for the current user from the "SaleTrader" communicator, either
 * synchronously or on a thread-pool thread that reports through a callback. Both paths go through
 * CommodityHistradedetailQuery. It takes UserID and SessionID from the logged-in user held by
 * CommonMemoryData, sends the request and unwraps the reply's ResultCollection. There are three
 * result shapes: null when no user is logged in, an empty list when the reply is missing or
 * carries a negative RetCode, and the server's collection otherwise. Exceptions are logged: the
 * sync wrapper returns null, and the async worker skips the callback.
 */
using System;
using System.Collections.Generic;
using SYSCommon.VO.CommonVO;
using System.Threading;

namespace SaleService.Service.SaleTradeService
{
    public class CommodityHistradedetailQueryService
    {
        /// <summary>
        /// A null return means no current user or a caught exception. A failed reply yields an
        /// empty list instead.
        /// </summary>
        public List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO.CommodityHistradedetailQueryResultCollectionVO> CommodityHistradedetailQueryBySync()
        {
            try
            {
                return CommodityHistradedetailQuery();
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
                return null;
            }
        }

        /// <summary>
        /// 销售明细异步查询
        /// </summary>
        /// <param name="callback"></param>
        public void CommodityHistradedetailQueryByAsync(WaitCallback callback)
        {
            // With a null callback there is nobody to report to, so the method logs and queues
            // nothing.
            if (callback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("销售明细异步查询出错，参数callback值为null");
                return;
            }

            // The state carries only the callback; the detail query reads everything else from
            // shared memory data.
            WaitCallStateVO waitCallbackStateVO = new WaitCallStateVO();
            waitCallbackStateVO.CallBack = callback;
            ThreadPool.QueueUserWorkItem(new WaitCallback(CommodityHistradedetailQueryState), waitCallbackStateVO);
        }

        /// <summary>
        /// Runs on a pool thread. On success the callback gets the list, possibly null or empty. On
        /// an exception, including one raised by the callback itself, the error is only logged and
        /// the callback is not called again.
        /// </summary>
        private void CommodityHistradedetailQueryState(object o)
        {
            if (o == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("销售明细异步查询出错，参数o值为null");
                return;
            }

            try
            {
                // The cast is inside the try, so a state of the wrong type ends up in the log.
                WaitCallStateVO waitCallbackStateVO = (WaitCallStateVO)o;
                List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO.CommodityHistradedetailQueryResultCollectionVO> commodityHistradedetailQueryResultCollectionVOList = CommodityHistradedetailQuery();

                waitCallbackStateVO.CallBack(commodityHistradedetailQueryResultCollectionVOList);

            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
            }
        }

        /// <summary>
        /// 销售明细查询
        /// </summary>
        /// <returns></returns>
        private List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO.CommodityHistradedetailQueryResultCollectionVO> CommodityHistradedetailQuery()
        {
            // Without a logged-in user the method returns null before any request is built.
            SYSCommon.VO.CommonVO.UserInfoVO userInfoVO = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfoVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("销售明细查询出错，用户信息为空");
                return null;
            }

            //发送查询请求包
            SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO.CommodityHistradedetailQueryRequestVO commodityHistradedetailQueryRequestVO = new SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO.CommodityHistradedetailQueryRequestVO();
            commodityHistradedetailQueryRequestVO.UserID = userInfoVO.UserID;
            // SessionID is read through UserLogoedInfo with no check of its own; an exception here
            // is caught by whichever wrapper made the call.
            commodityHistradedetailQueryRequestVO.SessionID = userInfoVO.UserLogoedInfo.SessionID;

            SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO.CommodityHistradedetailQueryResponseVO commodityHistradedetailQueryResponseVO
                = (SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO.CommodityHistradedetailQueryResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SaleTrader"].GetRepsonseVOByRequestVO(commodityHistradedetailQueryRequestVO);

            // Starts as an empty list so that both failure branches return empty rather than null.
            List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO.CommodityHistradedetailQueryResultCollectionVO> commodityHistradedetailQueryResultCollectionVOList = new List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO.CommodityHistradedetailQueryResultCollectionVO>();
            // The null checks run before Result is read, so the RetCode branch below only sees
            // replies that include a ResultList.
            if (commodityHistradedetailQueryResponseVO == null || commodityHistradedetailQueryResponseVO.ResultList == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("销售明细查询出错：返回包为空");
            }
            else if (commodityHistradedetailQueryResponseVO.Result.RetCode < 0)
            {
                SaleMemoryData.GetInstance().SetRetMessage("SaleTrader", commodityHistradedetailQueryResponseVO.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("销售明细查询出错：{0}({1})",
                    commodityHistradedetailQueryResponseVO.Result.RetMessage,
                    commodityHistradedetailQueryResponseVO.Result.RetCode.ToString()));
            }
            else
            {
                // On success the reply's ResultCollection reference is returned as-is, not copied.
                // Because it is not checked, it can be null.
                commodityHistradedetailQueryResultCollectionVOList = commodityHistradedetailQueryResponseVO.ResultList.ResultCollection;
            }
            return commodityHistradedetailQueryResultCollectionVOList;
        }
    }
}
