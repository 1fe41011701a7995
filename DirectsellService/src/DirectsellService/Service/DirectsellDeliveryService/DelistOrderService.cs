/*
 * Submits a delist order for the logged-in user and hands back the raw reply, either blocking or
 * through a thread-pool callback. Both entry points call DelistOrder. It copies DelistType,
 * DidingNO, DidingQuantity and TimeConsuming from the condition, adds the user's ID and session,
 * and passes the request to the "DirectsellDelivery" communicator. Unlike the query services, it
 * returns the response object itself, including failed ones, so callers must inspect
 * Result.RetCode.
 */
using System;
using System.Threading;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SYSCommon;
using SYSCommon.VO.CommonVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellDeliveryRequestVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultVO.DirectsellDeliveryResultVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellDeliveryResultCollectionVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellDeliveryResponseVO;
using DirectsellService.VO.DirectsellDeliveryVO;


namespace DirectsellService.Service.DirectsellDeliveryService
{
    /// <summary>
    /// 摘牌挂单委托服务类
    /// </summary>
    public class DelistOrderService
    {
        /// <summary>
        /// 摘牌挂单委托同步查询
        /// </summary>
        /// <param name="orderConditionVO">摘牌挂单条件VO</param>
        /// <returns>同步摘牌挂单响应结果</returns>
        public DelistOrderResponseVO DelistOrderBySync(DelistOrderConditionVO orderConditionVO)
        {
            // A null condition returns null, the same value as a thrown exception or a missing
            // user, so null alone does not say which failure happened.
            if (orderConditionVO == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("同步摘牌挂单单出错，参数orderConditionVO值为空");
                return null;
            }                   

            try
            {
                return DelistOrder(orderConditionVO);
            }
            catch (Exception e)
            {
                // Only the exception message is logged, and the sync caller sees null.
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(e.Message.ToString());
                return null;
            }
        }

        /// <summary>
        /// 摘牌挂单异步查询
        /// </summary>
        /// <param name="orderConditionVO">摘牌挂单条件VO</param>
        /// <param name="callBack">异步线程回调函数</param>
        public void DelistOrderByAsync(DelistOrderConditionVO orderConditionVO, WaitCallback callBack)
        {
            // On a null condition or callback nothing is queued, so the callback never fires and
            // only the log records why.
            if (orderConditionVO == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("异步摘牌挂单单出错，参数orderConditionVO值为空");
                return;
            }

            if (callBack == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("异步摘牌挂单单出错，参数callBack值为空");
                return;
            }

            // The bundle is unpacked by casts in DelistOrderState, so RequestCondition must be a
            // DelistOrderConditionVO.
            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.CallBack = callBack;
            waitCallStateVO.RequestCondition = orderConditionVO;
            ThreadPool.QueueUserWorkItem(new WaitCallback(DelistOrderState), waitCallStateVO);
        }

        /// <summary>
        /// Runs on a pool thread with no null check on o: a null state makes state.RequestCondition
        /// throw, which the catch turns into a log entry and no callback.
        /// </summary>
        private void DelistOrderState(object o)
        {
            try
            {
                WaitCallStateVO state = (WaitCallStateVO)o;
                DelistOrderConditionVO orderConditionVO = (DelistOrderConditionVO)(state.RequestCondition);
                //发包收包
                DelistOrderResponseVO delistOrderResponseVO = DelistOrder(orderConditionVO);
                // The callback gets the DelistOrderResponseVO, possibly null or carrying a
                // negative RetCode, on the pool thread; exceptions it throws are caught below and
                // only logged.
                state.CallBack(delistOrderResponseVO);
            }
            catch (Exception e)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(e.Message.ToString());
            }
        }

        /// <summary>
        /// Returns null if no user is logged in; otherwise returns whatever the communicator
        /// replied, even when that reply reports a failure.
        /// </summary>
        private DelistOrderResponseVO DelistOrder(DelistOrderConditionVO orderConditionVO)
        {
            //获取当前用户信息
            UserInfoVO curUserVO = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (curUserVO == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("摘牌挂单单出错，用户信息为空");
                return null;
            }

            //委托请求包
            DelistOrderRequestVO delistOrderRequestVO = new DelistOrderRequestVO();
            delistOrderRequestVO.UserID = curUserVO.UserID;
            delistOrderRequestVO.DelistType = orderConditionVO.DelistType;
            delistOrderRequestVO.DidingNO = orderConditionVO.DidingNO;
            delistOrderRequestVO.DidingQuantity = orderConditionVO.DidingQuantity;
            delistOrderRequestVO.TimeConsuming = orderConditionVO.TimeConsuming;
            delistOrderRequestVO.SessionID = curUserVO.UserLogoedInfo.SessionID;
            DelistOrderResponseVO delistOrderResponseVO =
                (DelistOrderResponseVO)DirectsellMemoryData.GetInstance().DirectsellCommunicates["DirectsellDelivery"].GetRepsonseVOByRequestVO(delistOrderRequestVO);
            // A null reply or null Result is only logged, not replaced; a reply with a null Result
            // is still returned, so callers must check Result before reading RetCode.
            if (delistOrderResponseVO == null || delistOrderResponseVO.Result == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("摘牌挂单单出错，返回包为空");
            }
            else if (delistOrderResponseVO.Result.RetCode<0)
            {
                DirectsellMemoryData.GetInstance().SetRetMessage(delistOrderResponseVO.Result);
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(
                    string.Format("摘牌挂单单出错:{0}", delistOrderResponseVO.Result.RetMessage.ToString()));
            }

            return delistOrderResponseVO;
        }

    }
}
