/*
 * Requests transfer-fund information for a commodity and quantity from the "SaleDelivery" channel
 * on behalf of the logged-in user. A sync method and an async method share
 * SaleTransferFundApplyInfo. The async one queues a WaitCallStateVO holding the condition and
 * callback, and the pool thread unpacks it before calling the shared method. The shared method
 * adds UserID and SessionID, sends the request, and returns the response whether or not RetCode
 * signals an error, storing error results with SetRetMessage.
 */
using System;
using System.Threading;
using SYSCommon;
using SYSCommon.VO.CommonVO;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleService.VO.SaleOperateVO;

namespace SaleService.Service.SaleOperateService
{
    public class SaleTransferFundApplyService
    {
        #region 同步操作

        /// <summary>
        /// A null condition is rejected up front with a log entry and a null return, so the shared
        /// method can read condition fields directly.
        /// </summary>
        public SaleTransferFundApplyResponseVO SaleTransferFundApplyBySync(SaleTransferFundApplyConditionVO condition)
        {
            if (condition == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("同步查询过户资金出错，参数condition值为null");
                return null;
            }

            try
            {
                return SaleTransferFundApplyInfo(condition);
            }
            catch (Exception exc)
            {
                // Logs only the exception message and returns null, the same value used for a
                // missing user or response.
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步查询过户资金出错:{0}", exc.Message.ToString()));
                return null;
            }
        }

        #endregion

        #region 异步操作

        public void SaleTransferFundApplyByAsync(SaleTransferFundApplyConditionVO condition, WaitCallback callback)
        {
            // Validated on the caller's thread, because once queued a null condition or callback
            // would only surface as a logged exception on the pool thread.
            if (condition == null || callback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步查询过户资金出错，参数为null");
                return;
            }

            WaitCallStateVO waitCallStatevo = new WaitCallStateVO();
            waitCallStatevo.RequestCondition = condition;
            waitCallStatevo.CallBack = callback;

            // The WaitCallStateVO is the single state object handed to
            // SaleTransferFundApplyInfoState.
            ThreadPool.QueueUserWorkItem(SaleTransferFundApplyInfoState, waitCallStatevo);
        }

        private void SaleTransferFundApplyInfoState(object o)
        {
            try
            {
                WaitCallStateVO waitCallStatevo = (WaitCallStateVO)o;
                // The cast back from RequestCondition matches the SaleTransferFundApplyConditionVO
                // stored by SaleTransferFundApplyByAsync.
                SaleTransferFundApplyConditionVO condition = (SaleTransferFundApplyConditionVO)waitCallStatevo.RequestCondition;
                SaleTransferFundApplyResponseVO returnVO = SaleTransferFundApplyInfo(condition);
                // The callback gets the response object or null. If anything throws before or
                // inside the callback, the catch below logs the message and nothing further is
                // delivered.
                waitCallStatevo.CallBack(returnVO);
            }
            catch (Exception exc)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(exc.Message.ToString());
            }
        }

        #endregion

        #region 过户资金查询的具体操作

        private SaleTransferFundApplyResponseVO SaleTransferFundApplyInfo(SaleTransferFundApplyConditionVO condition)
        {
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            // No request is sent without a current user; the method logs and returns null.
            if (userInfo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("过户资金查询出错，用户信息为空");
                return null;
            }

            //建立请求包
            SaleTransferFundApplyRequestVO saleTransferFundApplyRequestVO = new SaleTransferFundApplyRequestVO();
            saleTransferFundApplyRequestVO.UserID = userInfo.UserID;
            saleTransferFundApplyRequestVO.CommodityID = condition.CommodityID;
            // Only CommodityID and TransferQty come from the condition. For example, a condition
            // of commodity "A" with quantity 10 becomes a request carrying those two values plus
            // the user's ID and session.
            saleTransferFundApplyRequestVO.TransferQty = condition.TransferQty;
            saleTransferFundApplyRequestVO.SessionID = userInfo.UserLogoedInfo.SessionID.ToString();

            //处理返回包
            SaleTransferFundApplyResponseVO saleTransferFundApplyResponseVO = (SaleTransferFundApplyResponseVO)SaleMemoryData.GetInstance()
                .SaleCommunicates["SaleDelivery"].GetRepsonseVOByRequestVO(saleTransferFundApplyRequestVO);

            // Error handling never replaces the response. A null response stays null, and a
            // negative RetCode is stored under "SaleDelivery" and logged, but the same object is
            // returned.
            if (saleTransferFundApplyResponseVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("过户资金查询出错，返回包为空");
            }
            else if (saleTransferFundApplyResponseVO.Result.RetCode < 0)
            {
                //设置返回参数
                SaleMemoryData.GetInstance().SetRetMessage("SaleDelivery", saleTransferFundApplyResponseVO.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("过户资金查询出错：{0}({1})", saleTransferFundApplyResponseVO.Result.RetMessage, saleTransferFundApplyResponseVO.Result.RetCode.ToString()));
            }
            
            return saleTransferFundApplyResponseVO;
        }
        #endregion
    }
}
