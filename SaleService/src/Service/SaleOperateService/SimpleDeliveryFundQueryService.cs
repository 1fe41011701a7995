/*
 * Queries the delivery funds for a one-click delivery over the "SaleDelivery" channel,
 * synchronously or via the thread pool. The caller builds the request; SimpleDeliveryFundQuery
 * stamps it with the current user's ID and session before sending, so the caller's object is
 * modified. Unlike the list queries, the raw response is returned even when the server reports
 * failure, so callers must inspect Result.RetCode themselves; null means no user, no reply, a null
 * argument or an exception.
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
    /// 一键交收交收资金查询
    /// </summary>
    public class SimpleDeliveryFundQueryService
    {
        #region 同步查询一键交收交收资金

        /// <summary>
        /// 同步查询一键交收交收资金
        /// </summary>
        /// <returns></returns>
        public SimpleDeliveryFundQueryResponseVO SimpleDeliveryFundQueryBySync(SimpleDeliveryFundQueryRequestVO condition)
        {
            // A null condition is rejected before the query, since SimpleDeliveryFundQuery writes
            // into it.
            if (condition == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("同步查询一键交收交收资金出错，参数condition值为null");
                return null;
            }
            try
            {
                return SimpleDeliveryFundQuery(condition);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步查询一键交收交收资金:{0}", ex.Message));
                return null;
            }
        }

        #endregion

        #region 异步查询一键交收交收资金
        /// <summary>
        /// 异步查询一键交收交收资金
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <param name="callback">回调方法</param>
        public void SimpleDeliveryFundQueryByAsync(SimpleDeliveryFundQueryRequestVO condition, WaitCallback callback)
        {
            // Both arguments are checked up front because the worker casts and invokes them later
            // on another thread, where failures would only be logged.
            if (condition == null || callback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步查询一键交收交收资金出错，参数为null");
                return;
            }
            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.RequestCondition = condition;
            waitCallStateVO.CallBack = callback;
            // WaitCallStateVO bundles request and callback into the single state object that
            // QueueUserWorkItem passes to the worker.
            ThreadPool.QueueUserWorkItem(SimpleDeliveryFundQueryState, waitCallStateVO);
        }

        /// <summary>
        /// 异步查询一键交收交收资金实现方法
        /// </summary>
        /// <param name="o"></param>
        private void SimpleDeliveryFundQueryState(object o)
        {
            try
            {
                WaitCallStateVO waitCallStateVO = (WaitCallStateVO)o;
                SimpleDeliveryFundQueryRequestVO commodityQueryContract = (SimpleDeliveryFundQueryRequestVO)waitCallStateVO.RequestCondition;
                SimpleDeliveryFundQueryResponseVO result = SimpleDeliveryFundQuery(commodityQueryContract);
                // Runs on a pool thread; the callback gets the response or null, and is skipped
                // entirely if the query throws.
                waitCallStateVO.CallBack(result);

            }
            catch (Exception ex)

            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message);
            }
        }
        #endregion

        #region 查询一键交收交收资金业务处理方法
        /// <summary>
        /// 查询一键交收交收资金业务处理方法
        /// </summary>
        /// <returns></returns>
        private SimpleDeliveryFundQueryResponseVO SimpleDeliveryFundQuery(SimpleDeliveryFundQueryRequestVO condition)
        {
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("查询一键交收交收资金出错，用户信息为空");
                return null;
            }
            //请求包

            condition.UserID = userInfo.UserID;
            // Overwrites any UserID and SessionID the caller set, so the request always goes out
            // under the logged-in session.
            condition.SessionID = userInfo.UserLogoedInfo.SessionID.ToString();

            //返回包
            SimpleDeliveryFundQueryResponseVO retVO = (SimpleDeliveryFundQueryResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SaleDelivery"].GetRepsonseVOByRequestVO(condition);

            if (retVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("查询一键交收交收资金出错，返回包为空");
            }
            else
            {
                //返回失败
                if (retVO.Result.RetCode < 0)
                {
                    // On a negative code the result is recorded under the channel name and logged,
                    // but retVO is still returned, so a non-null return does not mean success.
                    SaleMemoryData.GetInstance().SetRetMessage("SaleDelivery", retVO.Result);
                    SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("查询一键交收交收资金出错出错：{0}({1})", retVO.Result.RetMessage, retVO.Result.RetCode.ToString()));
                }
            }
            return retVO;
        }
        #endregion
    }
}
