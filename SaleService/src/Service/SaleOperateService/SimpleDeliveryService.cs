/*
 * Submits a one-click delivery request over the "SaleDelivery" channel, either blocking or on the
 * thread pool, and returns the server's response. Both paths end in SimpleDelivery, which stamps
 * the caller's request with the logged-in user's ID and session, sends it and logs failures. A
 * failed server result is still returned, so callers must check Result.RetCode; null stands for a
 * missing user, no reply, a null argument or an exception.
 */
using System;
using System.Threading;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO;
using SYSCommon;
using SYSCommon.VO.CommonVO;

namespace SaleService.Service.SaleOperateService
{
    /// <summary>
    /// 一键交收
    /// </summary>
    public class SimpleDeliveryService
    {
        #region 同步一键交收

        /// <summary>
        /// 同步一键交收
        /// </summary>
        /// <returns></returns>
        public SimpleDeliveryResponseVO SimpleDeliveryBySync(SimpleDeliveryRequestVO condition)
        {
            // Rejected early because SimpleDelivery assigns fields on the condition.
            if (condition == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("同步一键交收出错，参数condition值为null");
                return null;
            }
            try
            {
                // Exceptions from sending or unpacking become a null return after logging.
                return SimpleDelivery(condition);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步一键交收:{0}", ex.Message));
                return null;
            }
        }

        #endregion

        #region 异步一键交收
        /// <summary>
        /// 异步一键交收
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <param name="callback">回调方法</param>
        public void SimpleDeliveryByAsync(SimpleDeliveryRequestVO condition, WaitCallback callback)
        {
            if (condition == null || callback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步一键交收出错，参数为null");
                return;
            }
            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.RequestCondition = condition;
            waitCallStateVO.CallBack = callback;
            // Request and callback are packed into one WaitCallStateVO, the only state
            // QueueUserWorkItem hands to the worker.
            ThreadPool.QueueUserWorkItem(SimpleDeliveryState, waitCallStateVO);
        }

        /// <summary>
        /// 异步一键交收实现方法
        /// </summary>
        /// <param name="o"></param>
        private void SimpleDeliveryState(object o)
        {
            try
            {
                WaitCallStateVO waitCallStateVO = (WaitCallStateVO)o;
                SimpleDeliveryRequestVO commodityQueryContract = (SimpleDeliveryRequestVO)waitCallStateVO.RequestCondition;
                SimpleDeliveryResponseVO result = SimpleDelivery(commodityQueryContract);
                // Invoked on the pool thread with the response or null; an exception in the query
                // or in the callback itself is only logged.
                waitCallStateVO.CallBack(result);

            }
            catch (Exception ex)

            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message);
            }
        }
        #endregion

        #region 查询一键交收业务处理方法
        /// <summary>
        /// 查询一键交收业务处理方法
        /// </summary>
        /// <returns></returns>
        private SimpleDeliveryResponseVO SimpleDelivery(SimpleDeliveryRequestVO condition)
        {
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("一键交收出错，用户信息为空");
                return null;
            }
            //请求包
            condition.UserID = userInfo.UserID;
            // The caller's UserID and SessionID, if any, are replaced by those of the current
            // login.
            condition.SessionID = userInfo.UserLogoedInfo.SessionID.ToString();

            //返回包
            SimpleDeliveryResponseVO retVO = (SimpleDeliveryResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SaleDelivery"].GetRepsonseVOByRequestVO(condition);

            if (retVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("一键交收出错，返回包为空");
            }
            else
            {
                //返回失败
                if (retVO.Result.RetCode < 0)
                {
                    // The server's failure result is stored under the channel key for later
                    // display, and the same response object is still returned below.
                    SaleMemoryData.GetInstance().SetRetMessage("SaleDelivery", retVO.Result);
                    SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("一键交收出错出错：{0}({1})", retVO.Result.RetMessage, retVO.Result.RetCode.ToString()));
                }
            }
            // Null here only when no reply arrived; otherwise the caller receives the response
            // whatever its RetCode.
            return retVO;
        }
        #endregion
    }
}
