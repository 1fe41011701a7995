/*
 * Loads commodity information for a commodity ID from the "SaleTrader" channel, synchronously or
 * through a thread-pool callback. Both paths run QueryCommodityInfo, which fills the request from
 * the current user's ID and session ID and the caller's commodity ID. Callers must handle three
 * outcomes: null when the argument is null, an exception occurs or no user is logged in; an empty
 * list when the response or its ResultList is missing or RetCode is negative; otherwise the
 * server's collection. Errors are logged through SaleMemoryData's logger, never thrown.
 */
using System;
using System.Collections.Generic;
using System.Threading;

using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO;
using SaleService.VO;
using SYSCommon;
using SYSCommon.VO.CommonVO;

namespace SaleService.Service
{
    /// <summary>
    /// 商品信息查询
    /// </summary>
    public class CommodityInfoQueryService
    {
        /// <summary>
        /// 加载商品信息(同步方式)
        /// </summary>
        /// <param name="commodityInfoQueryConditionVO">查询条件</param>
        /// <returns>查询结果</returns>
        #region public List<CommodityResultCollectionVO> QueryCommodityInfoBySync(CommodityInfoQueryConditionVO commodityInfoQueryConditionVO)
        public List<CommodityResultCollectionVO> QueryCommodityInfoBySync(CommodityInfoQueryConditionVO commodityInfoQueryConditionVO)
        {
            // Unlike the market data query, a null condition is logged and returns null instead of
            // throwing.
            if (commodityInfoQueryConditionVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("商品信息同步查询出错，参数commodityInfoQueryConditionVO值为null");
                return null;
            }
            // Exceptions, such as a response of another type failing the cast, are logged by
            // message and become null.
            try
            {
                return this.QueryCommodityInfo(commodityInfoQueryConditionVO);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
                return null;
            }
        }

        #endregion

        /// <summary>
        /// 加载商品信息(异步方式)
        /// </summary>
        /// <param name="commodityInfoQueryConditionVO">查询条件</param>
        /// <param name="callback">异步回叫</param>
        #region public void QueryCommodityInfoByAsync(CommodityInfoQueryConditionVO commodityInfoQueryConditionVO, WaitCallback callback)
        public void QueryCommodityInfoByAsync(CommodityInfoQueryConditionVO commodityInfoQueryConditionVO, WaitCallback callback)
        {
            // Bad arguments are only logged; nothing is queued and the callback never runs.
            if (commodityInfoQueryConditionVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("商品信息异步查询出错，参数commodityInfoQueryConditionVO值为null");
                return;
            }
            if (callback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("商品信息异步查询出错，参数callback值为null");
                return;
            }
            // QueueUserWorkItem passes one state object to the worker, so condition and callback
            // are packed together here.
            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.RequestCondition = commodityInfoQueryConditionVO;
            waitCallStateVO.CallBack = callback;
            // Returns at once; the result is delivered later on a pool thread.
            ThreadPool.QueueUserWorkItem(this.QueryCommodityInfoState, waitCallStateVO);
        }

        #endregion

        #region private void QueryCommodityInfoState(object o)
        private void QueryCommodityInfoState(object o)
        {
            if (o == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("商品信息异步查询出错，参数o值为null");
                return;
            }
            try
            {
                // These casts fail if the state holds the wrong types; the exception is caught
                // below.
                WaitCallStateVO waitCallStateVO = (WaitCallStateVO)o;
                CommodityInfoQueryConditionVO commodityInfoQueryConditionVO = (CommodityInfoQueryConditionVO)waitCallStateVO.RequestCondition;

                List<CommodityResultCollectionVO> commodityInfoVOList = this.QueryCommodityInfo(commodityInfoQueryConditionVO);

                // The callback gets the list as object, and may get null when no user is logged
                // in.
                waitCallStateVO.CallBack.Invoke(commodityInfoVOList);
            }
            catch (Exception ex)
            {
                // When the query throws, the callback is skipped, so an asynchronous caller hears
                // nothing.
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
            }
        }

        #endregion

        #region private List<CommodityResultCollectionVO> QueryCommodityInfo(CommodityInfoQueryConditionVO commodityInfoReqVO)
        private List<CommodityResultCollectionVO> QueryCommodityInfo(CommodityInfoQueryConditionVO commodityInfoReqVO)
        {
            // Without a logged-in user there is no user ID or session to send, so the query stops
            // here with null.
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("商品信息查询出错，用户信息为空");
                return null;
            }

            CommodityQueryRequestVO commodityInfoReq = new CommodityQueryRequestVO();
            commodityInfoReq.UserID = userInfo.UserID;
            commodityInfoReq.CommodityID = commodityInfoReqVO.CommodityID;
            commodityInfoReq.SessionID = userInfo.UserLogoedInfo.SessionID;

            // This thread waits on the "SaleTrader" channel until the response returns; a response
            // of another type throws on the cast.
            CommodityQueryResponseVO negoResponseVO = (CommodityQueryResponseVO)SaleMemoryData.GetInstance().
                SaleCommunicates["SaleTrader"].GetRepsonseVOByRequestVO(commodityInfoReq);

            // Empty default, so the protocol failures below return an empty list, not null.
            List<CommodityResultCollectionVO> commodityInfoVOList = new List<CommodityResultCollectionVO>();
            if (negoResponseVO == null || negoResponseVO.ResultList == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("商品信息查询出错：返回包为空");
            }
            else
            {
                // Negative RetCode: the result is stored via SetRetMessage under "SaleTrader" and
                // logged, and the list stays empty.
                if (negoResponseVO.Result.RetCode < 0)
                {
                    SaleMemoryData.GetInstance().SetRetMessage("SaleTrader", negoResponseVO.Result);
                    SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("商品信息查询错误：{0}({1})", negoResponseVO.Result.RetMessage, negoResponseVO.Result.RetCode.ToString()));
                }
                else
                {
                    // Otherwise the response's own collection object is returned.
                    commodityInfoVOList = negoResponseVO.ResultList.ResultCollection;
                }
            }

            return commodityInfoVOList;
        }
        #endregion
    }
}
