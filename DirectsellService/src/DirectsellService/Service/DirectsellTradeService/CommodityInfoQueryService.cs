/*
 * Requests commodity information for a given commodity ID from the direct-sell trading server,
 * synchronously or through a thread-pool callback. QueryCommodityInfo does the work: it reads the
 * current user from CommonMemoryData, sends a CommodityQueryRequestVO over the shared
 * "DirectsellTrader" communicator and returns the response's result collection. The async entry
 * wraps the condition and the callback in a WaitCallStateVO for QueryCommodityInfoState to unpack
 * on the pool thread. Callers must handle two empty results: null for a bad argument, an exception
 * or no logged-in user, and an empty list for a failed server reply.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellTradeRequestVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;
using DirectsellService.VO.DirectsellTradeVO;
using SYSCommon;
using SYSCommon.VO.CommonVO;

namespace DirectsellService.Service.DirectsellTradeService
{
    // ReSharper disable once InconsistentNaming
    public class CommodityInfoQueryService
    {
        /// <summary>
        /// 同步查询商品信息
        /// </summary>
        /// <param name="commodityInfoQueryConditionVO"></param>
        /// <returns></returns>
        public List<CommodityResultCollectionVO> QueryCommodityInfoBySync(CommodityInfoQueryConditionVO commodityInfoQueryConditionVO)
        {
            // A null condition is logged and answered with null rather than thrown.
            if(commodityInfoQueryConditionVO==null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(
                    "商品信息同步查询出错，参数commodityInfoQueryConditionVO值为null");
                return null;
            }

            try
            {
                return QueryCommodityInfo(commodityInfoQueryConditionVO);
            }catch(Exception ex)
            {
                // Exceptions, for instance a null UserLogoedInfo when reading the session ID, are
                // logged and turned into null.
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(ex.Message.ToString());
                return null;
            }
        }

        /// <summary>
        /// 异步查询商品信息
        /// </summary>
        /// <param name="commodityInfoQueryConditionVO"></param>
        /// <param name="callback"></param>
        public void QueryCommodityInfoByAsync(CommodityInfoQueryConditionVO commodityInfoQueryConditionVO, WaitCallback callback)
        {
            if(commodityInfoQueryConditionVO==null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(
                    "商品信息异步查询出错，参数commodityInfoQueryConditionVO值为null");
                return;
            }

            // A null callback is rejected before queuing, since the worker would have nothing to
            // deliver the result to.
            if (callback==null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(
                    "商品信息异步查询出错，参数callback值为null");
                return; 
            }

            WaitCallStateVO waitCallStateVo = new WaitCallStateVO();
            waitCallStateVo.RequestCondition = commodityInfoQueryConditionVO;
            waitCallStateVo.CallBack = callback;

            ThreadPool.QueueUserWorkItem(QueryCommodityInfoState, waitCallStateVo);
        }

        private void QueryCommodityInfoState(object o)
        {
            if(o==null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(
                    "商品信息异步查询出错，参数o值为null");
                return;
            }

            try
            {
                // The state is always the WaitCallStateVO built by QueryCommodityInfoByAsync; both
                // casts throw if that changes, and the catch only logs.
                WaitCallStateVO waitCallStateVo = (WaitCallStateVO)o;
                CommodityInfoQueryConditionVO commodityInfoQueryConditionVO =
                    (CommodityInfoQueryConditionVO)waitCallStateVo.RequestCondition;
                List<CommodityResultCollectionVO> result = QueryCommodityInfo(commodityInfoQueryConditionVO);
                // Runs on the pool thread with the list, or null, as its object argument; it is
                // skipped entirely if the query throws.
                waitCallStateVo.CallBack.Invoke(result);
            }catch(Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(ex.Message.ToString());
            }
        }

        /// <summary>
        /// 查询商品信息
        /// </summary>
        /// <param name="commodityInfoReqVO"></param>
        /// <returns></returns>
        private List<CommodityResultCollectionVO> QueryCommodityInfo(CommodityInfoQueryConditionVO commodityInfoReqVO)
        {
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if(userInfo==null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(
                    "商品信息查询出错，用户信息为空");
                // Returns null, whereas a failed server reply below returns an empty list.
                return null;
            }

            CommodityQueryRequestVO commodityInfoReq = new CommodityQueryRequestVO();
            commodityInfoReq.UserID = userInfo.UserID;
            commodityInfoReq.CommodityID = commodityInfoReqVO.CommodityID;
            commodityInfoReq.SessionID = userInfo.UserLogoedInfo.SessionID;

            // ReSharper disable once PossibleNullReferenceException
            CommodityQueryResponseVO commodityInfoRes =
                (CommodityQueryResponseVO)DirectsellMemoryData.GetInstance().DirectsellCommunicates[
                    "DirectsellTrader"].GetRepsonseVOByRequestVO(commodityInfoReq);

            List<CommodityResultCollectionVO> ccVmList = new List<CommodityResultCollectionVO>();

            // A missing reply or result list, or a negative RetCode (say -2, recorded with
            // SetRetMessage and logged as "message(-2)"), leaves ccVmList as the empty list; any
            // RetCode of zero or more counts as success.
            if (commodityInfoRes == null ||commodityInfoRes.ResultList==null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(
                    "商品信息查询出错：返回包为空");
            }
            else if (commodityInfoRes.Result.RetCode < 0)
            {
                DirectsellMemoryData.GetInstance().SetRetMessage(commodityInfoRes.Result);
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(
                    string.Format("商品信息查询错误：{0}({1})",
                    commodityInfoRes.Result.RetMessage, commodityInfoRes.Result.RetCode.ToString()));
            }
            else
            {
                // The response's own collection is returned as is, without copying.
                ccVmList = commodityInfoRes.ResultList.ResultCollection;
            }

            return ccVmList;
        }
    }
}
