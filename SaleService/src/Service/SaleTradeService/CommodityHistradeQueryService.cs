/*
 * Fetches the current user's sales-record list from the "SaleTrader" communicator, either
 * synchronously or on a thread-pool thread that reports through a callback. Both paths call
 * CommodityHistradeQuery. It reads the logged-in user from CommonMemoryData, sends that user's ID
 * and session, and unwraps the reply's ResultCollection. It returns null only when there is no
 * current user. A missing reply or a negative RetCode yields an empty list. An exception is
 * logged: the sync method then returns null, and the async worker does not call the callback at
 * all.
 */
using System;
using System.Collections.Generic;
using SYSCommon.VO.CommonVO;
using System.Threading;

namespace SaleService.Service.SaleTradeService
{
    public class CommodityHistradeQueryService
    {
        /// <summary>
        /// Null here means either no current user or a caught exception; a bad or failed reply
        /// instead comes back as an empty list.
        /// </summary>
        public List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO.CommodityHistradeQueryResultCollectionVO> CommodityHistradeQueryBySync()
        {
            try
            {
                return CommodityHistradeQuery();
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
                return null;
            }
        }

        /// <summary>
        /// 销售记录异步查询
        /// </summary>
        /// <param name="callback"></param>
        public void CommodityHistradeQueryByAsync(WaitCallback callback)
        {
            // A null callback is logged and the query is never queued.
            if (callback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("销售记录异步查询出错，参数callback值为null");
                return;
            }

            // Only CallBack is set on the state; this query takes no caller input, so
            // RequestCondition is left unassigned.
            WaitCallStateVO waitCallbackStateVO = new WaitCallStateVO();
            waitCallbackStateVO.CallBack = callback;
            ThreadPool.QueueUserWorkItem(new WaitCallback(CommodityHistradeQueryState), waitCallbackStateVO);
        }

        /// <summary>
        /// Pool-thread worker. The callback receives the list, which may be null or empty. If
        /// anything throws, the exception is only logged and the callback is not invoked, so a
        /// caller waiting on it gets no signal.
        /// </summary>
        private void CommodityHistradeQueryState(object o)
        {
            if (o == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("销售记录异步查询出错，参数o值为null");
                return;
            }

            try
            {
                // The cast sits inside the try, so a state object of another type is logged rather
                // than escaping the pool thread.
                WaitCallStateVO waitCallbackStateVO = (WaitCallStateVO)o;
                List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO.CommodityHistradeQueryResultCollectionVO> commodityHistradeQueryResultCollectionVOList = CommodityHistradeQuery();

                waitCallbackStateVO.CallBack(commodityHistradeQueryResultCollectionVOList);

            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
            }
        }

        /// <summary>
        /// 销售记录查询
        /// </summary>
        /// <returns></returns>
        private List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO.CommodityHistradeQueryResultCollectionVO> CommodityHistradeQuery()
        {
            // The user comes from the shared CommonMemoryData. Without one the method returns
            // null, which callers can tell apart from the empty list returned for a bad reply.
            SYSCommon.VO.CommonVO.UserInfoVO userInfoVO = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfoVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("销售记录查询出错，用户信息为空");
                return null;
            }

            //发送查询请求包
            SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO.CommodityHistradeQueryRequestVO commodityHistradeQueryRequestVO = new SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO.CommodityHistradeQueryRequestVO();
            commodityHistradeQueryRequestVO.UserID = userInfoVO.UserID;
            // UserLogoedInfo is dereferenced directly; any exception raised here reaches the catch
            // in the sync or async wrapper.
            commodityHistradeQueryRequestVO.SessionID = userInfoVO.UserLogoedInfo.SessionID;

            SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO.CommodityHistradeQueryResponseVO commodityHistradeQueryResponseVO
                = (SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO.CommodityHistradeQueryResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SaleTrader"].GetRepsonseVOByRequestVO(commodityHistradeQueryRequestVO);

            // This empty list is the default result for both failure branches below.
            List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO.CommodityHistradeQueryResultCollectionVO> commodityHistradeQueryResultCollectionVOList = new List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO.CommodityHistradeQueryResultCollectionVO>();
            // Null response and null ResultList are tested first, so Result.RetCode is only read
            // when a list is present.
            if (commodityHistradeQueryResponseVO == null || commodityHistradeQueryResponseVO.ResultList == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("销售记录查询出错：返回包为空");
            }
            else if (commodityHistradeQueryResponseVO.Result.RetCode < 0)
            {
                SaleMemoryData.GetInstance().SetRetMessage("SaleTrader", commodityHistradeQueryResponseVO.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("销售记录查询出错：{0}({1})",
                    commodityHistradeQueryResponseVO.Result.RetMessage,
                    commodityHistradeQueryResponseVO.Result.RetCode.ToString()));
            }
            else
            {
                // Returns the reply's own ResultCollection reference, which is not itself checked
                // and can therefore be null.
                commodityHistradeQueryResultCollectionVOList = commodityHistradeQueryResponseVO.ResultList.ResultCollection;
            }
            return commodityHistradeQueryResultCollectionVOList;
        }
    }
}
