/*
 * Retrieves the commodity list for the current trader from the direct-sell trading server; the
 * request carries only the user ID and session, with no filter condition. The sync method calls
 * QueryDirectfirmCommodityInfo directly, while the async one queues QueryDirectfirmCommodityState
 * on the thread pool and hands the result to the caller's WaitCallback. Server errors are logged
 * through DirectsellLogger, and a failing reply is recorded with SetRetMessage on the shared
 * DirectsellMemoryData.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellTradeRequestVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;
using SYSCommon;
using SYSCommon.VO.CommonVO;

namespace DirectsellService.Service.DirectsellTradeService
{
    // ReSharper disable once InconsistentNaming
    public class DirectfirmCommodityQueryService
    {
        /// <summary>
        /// 同步查询主持交易商商品信息
        /// </summary>
        /// <returns></returns>
        public List<DirectfirmCommodityResultCollectionVO> QueryDirectfirmCommodityInfoBySync()
        {
            try
            {
                return QueryDirectfirmCommodityInfo();
            }catch(Exception ex)
            {
                // Any exception is logged and reported as null, the same value returned when no
                // user is logged in.
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(ex.Message.ToString());
                return null;
            }
        }

        /// <summary>
        /// 异步查询主持交易商商品信息
        /// </summary>
        /// <param name="callback"></param>
        public void QueryDirectfirmCommodityInfoByAsync(WaitCallback callback)
        {
            if (callback==null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(
                    "主持交易商商品信息异步查询出错，参数callback值为null");
                return; 
            }

            WaitCallStateVO waitCallStateVo = new WaitCallStateVO();
            // Only CallBack is set; RequestCondition stays unset because the query takes no input.
            waitCallStateVo.CallBack = callback;

            ThreadPool.QueueUserWorkItem(QueryDirectfirmCommodityState, waitCallStateVo);
        }

        private void QueryDirectfirmCommodityState(object o)
        {
            if(o==null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(
                    "主持交易商商品异步查询出错，参数o值为null");
                return;
            }

            try
            {
                WaitCallStateVO waitCallStateVo = (WaitCallStateVO)o;
                // The result is null, an empty list or the server's list, and is passed to the
                // callback on the pool thread; an exception from the query or from the callback
                // goes to the catch.
                List<DirectfirmCommodityResultCollectionVO> result = QueryDirectfirmCommodityInfo();
                waitCallStateVo.CallBack.Invoke(result);
            }catch(Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(ex.Message.ToString());
            }
        }

        /// <summary>
        /// 查询主持交易商商品信息
        /// </summary>
        /// <returns></returns>
        private List<DirectfirmCommodityResultCollectionVO> QueryDirectfirmCommodityInfo()
        {
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            // No current user means no session to send, so null is returned without a request.
            if(userInfo==null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(
                    "主持交易商商品信息查询出错，用户信息为空");
                return null;
            }

            DirectfirmCommodityQueryRequestVO directfirmCommodityInfoReq = new DirectfirmCommodityQueryRequestVO();
            directfirmCommodityInfoReq.UserID = userInfo.UserID;
            // SessionID is read through UserLogoedInfo; if that is null the NullReferenceException
            // reaches the caller's catch.
            directfirmCommodityInfoReq.SessionID = userInfo.UserLogoedInfo.SessionID;

            // ReSharper disable once PossibleNullReferenceException
            DirectfirmCommodityQueryResponseVO directfirmCommodityInfoRes =
                (DirectfirmCommodityQueryResponseVO)DirectsellMemoryData.GetInstance().DirectsellCommunicates[
                    "DirectsellTrader"].GetRepsonseVOByRequestVO(directfirmCommodityInfoReq);

            List<DirectfirmCommodityResultCollectionVO> dfcrcVmList = new List<DirectfirmCommodityResultCollectionVO>();

            // A missing reply or result list yields the empty list created above; a negative
            // RetCode, e.g. -3, also yields it after SetRetMessage and a log entry "message(-3)";
            // otherwise the server's collection itself is returned.
            if(directfirmCommodityInfoRes==null || directfirmCommodityInfoRes.ResultList==null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(
                    "主持交易商商品信息查询出错：返回包为空");
            }else if(directfirmCommodityInfoRes.Result.RetCode<0)
            {
                DirectsellMemoryData.GetInstance().SetRetMessage(directfirmCommodityInfoRes.Result);
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(
                    string.Format("主持交易商商品信息查询错误：{0}({1})", 
                    directfirmCommodityInfoRes.Result.RetMessage, directfirmCommodityInfoRes.Result.RetCode.ToString()));
            }else
            {
                dfcrcVmList = directfirmCommodityInfoRes.ResultList.ResultCollection;
            }

            return dfcrcVmList;
        }
    }
}
