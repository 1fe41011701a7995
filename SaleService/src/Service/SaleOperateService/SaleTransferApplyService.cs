/*
 * Sends a transfer application to the "SaleDelivery" channel and returns the server's response to
 * the caller, either directly or through a callback on a pool thread. The caller's condition
 * supplies the commodity, receiving party ID and type, and quantity. The logged-in user's ID and
 * session complete the request. The async path packs condition and callback into WaitCallStateVO,
 * and the worker unpacks it and calls SaleTransferApplyInfo just as the sync path does. Server
 * errors are logged and recorded through SetRetMessage, but the response is still returned.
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
    public class SaleTransferApplyService
    {
        #region 同步操作

        /// <summary>
        /// Guards against a null condition before the try block, because SaleTransferApplyInfo
        /// reads its fields without checking.
        /// </summary>
        public SaleTransferApplyResponseVO SaleTransferApplyBySync(SaleTransferApplyConditionVO condition)
        {
            if (condition == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("同步过户申请出错，参数condition值为null");
                return null;
            }

            try
            {
                return SaleTransferApplyInfo(condition);
            }
            catch (Exception exc)
            {
                // Any exception from building, sending or casting the request is logged with its
                // message, and the caller gets null instead of a response.
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步过户申请出错:{0}", exc.Message.ToString()));
                return null;
            }
        }

        #endregion

        #region 异步操作

        public void SaleTransferApplyByAsync(SaleTransferApplyConditionVO condition, WaitCallback callback)
        {
            // Rejects the call before queuing when either argument is null, and only logs, since
            // no callback can be trusted to report the failure.
            if (condition == null || callback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步过户申请出错，参数为null");
                return;
            }

            WaitCallStateVO waitCallStatevo = new WaitCallStateVO();
            waitCallStatevo.RequestCondition = condition;
            waitCallStatevo.CallBack = callback;

            // Returns without waiting; the result is delivered only through the callback stored in
            // waitCallStatevo.
            ThreadPool.QueueUserWorkItem(SaleTransferApplyInfoState, waitCallStatevo);
        }

        private void SaleTransferApplyInfoState(object o)
        {
            try
            {
                WaitCallStateVO waitCallStatevo = (WaitCallStateVO)o;
                // RequestCondition is typed as object in WaitCallStateVO, and this cast relies on
                // SaleTransferApplyByAsync having stored a SaleTransferApplyConditionVO.
                SaleTransferApplyConditionVO condition = (SaleTransferApplyConditionVO)waitCallStatevo.RequestCondition;
                SaleTransferApplyResponseVO returnVO = SaleTransferApplyInfo(condition);
                // The callback receives the raw response, so a negative RetCode must be checked
                // there. An exception from the query or the callback is logged, and the callback
                // is not called with a substitute.
                waitCallStatevo.CallBack(returnVO);
            }
            catch (Exception exc)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(exc.Message.ToString());
            }
        }

        #endregion

        #region 过户申请的具体操作

        private SaleTransferApplyResponseVO SaleTransferApplyInfo(SaleTransferApplyConditionVO condition)
        {
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            // With no current user, null is returned before any request is built or sent.
            if (userInfo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("过户申请出错，用户信息为空");
                return null;
            }

            //建立请求包
            SaleTransferApplyRequestVO saleTransferApplyRequestVO = new SaleTransferApplyRequestVO();
            saleTransferApplyRequestVO.UserID = userInfo.UserID;
            saleTransferApplyRequestVO.CommodityID = condition.CommodityID;
            saleTransferApplyRequestVO.AcceptBelongerID = condition.AcceptBelongerID;
            saleTransferApplyRequestVO.AcceptBelongerType = condition.AcceptBelongerType;
            saleTransferApplyRequestVO.TransferQty = condition.TransferQty;
            // The condition's values are copied unvalidated, so limits on TransferQty or the
            // belonger fields are enforced only by the server.
            saleTransferApplyRequestVO.SessionID = userInfo.UserLogoedInfo.SessionID.ToString();

            //处理返回包
            SaleTransferApplyResponseVO saleTransferApplyResponseVO = (SaleTransferApplyResponseVO)SaleMemoryData.GetInstance()
                .SaleCommunicates["SaleDelivery"].GetRepsonseVOByRequestVO(saleTransferApplyRequestVO);

            // For example, RetCode -3 triggers SetRetMessage("SaleDelivery", ...) and an error log
            // with "(-3)". The response is still returned, while RetCode 0 passes through
            // untouched.
            if (saleTransferApplyResponseVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("过户申请出错，返回包为空");
            }
            else if (saleTransferApplyResponseVO.Result.RetCode < 0)
            {
                //设置返回参数
                SaleMemoryData.GetInstance().SetRetMessage("SaleDelivery", saleTransferApplyResponseVO.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("过户申请出错：{0}({1})", saleTransferApplyResponseVO.Result.RetMessage, saleTransferApplyResponseVO.Result.RetCode.ToString()));
            }
           
            return saleTransferApplyResponseVO;
        }
        #endregion
    }
}
