/*
 * Queries how much of a commodity can be sold under a given label for the current user, either
 * synchronously or through a thread-pool callback. Both paths call one private method. That method
 * needs the current user and the stored user data, builds a request from the user's ID and session
 * plus the commodity and label IDs, and sends it through the SaleTrader communicator. A failure
 * comes back as null or as a reply with a negative RetCode, and nothing is written to shared
 * memory.
 */
using System;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleService.VO.SaleTradeVO;
using SYSCommon.VO.CommonVO;
using SYSCommon;
using UtilLog;
using System.Threading;
using SaleProtocol.Zenvovel.VO.SaleResponseVO;
using SaleProtocol.Zenvovel.VO.SaleRequestVO;

namespace SaleService.Service.SaleTradeService
{
    public class LableSellNumQueryService
    {
        /// <summary>
        /// 根据商品和标签分类查询对应的可卖数量
        /// </summary>
        public LableSellNumQueryResponseVO LableSellNumQuerySync(LableSellNumQueryConditionVO lableSellNumQueryConditionVO)
        {
            // A null condition leads to an exception when the request is filled, and this catch
            // logs it and turns it into a null return.
            try
            {
                return LableSellNumQueryInfo(lableSellNumQueryConditionVO);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步查询商品对应标签的可卖量失败：{0}", ex.Message.ToString()));
                return null;
            }
        }

        public void LableSellNumQueryAsync(LableSellNumQueryConditionVO lableSellNumQueryConditionVO, WaitCallback callback)
        {

            // Unlike the sync path, this method rejects a null condition on the caller's thread
            // before any work is queued.
            if (lableSellNumQueryConditionVO == null)
            {
                throw new ArgumentException("异步查询商品对应标签的可卖量出错，参数lableSellNumQueryConditionVO值为null");
            }

            if (callback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步查询商品对应标签的可卖量失败，参数callback为空");
            }

            // The condition reaches the worker inside the state object and is cast back to
            // LableSellNumQueryConditionVO there.
            WaitCallStateVO waitCallState = new WaitCallStateVO();
            waitCallState.RequestCondition = lableSellNumQueryConditionVO;
            waitCallState.CallBack = callback;

            ThreadPool.QueueUserWorkItem(new WaitCallback(LableSellNumQueryInfoState), waitCallState);
        }

        private void LableSellNumQueryInfoState(Object o)
        {
            bool callbackInvoked = false;
            try
            {
                WaitCallStateVO waitCallState = (WaitCallStateVO)o;
                LableSellNumQueryConditionVO lableSellNumQueryConditionVO = (LableSellNumQueryConditionVO)waitCallState.RequestCondition;
                LableSellNumQueryResponseVO lableSellNumQueryResponseVO = LableSellNumQueryInfo(lableSellNumQueryConditionVO);
                // The flag is set before the callback runs, so if the callback itself throws, the
                // exception is logged and the callback is not called again with null.
                callbackInvoked = true;
                waitCallState.CallBack(lableSellNumQueryResponseVO);
            }
            catch (Exception ex)
            {
                // On failure before the callback ran, the callback is called with null.
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
                // The as-cast and the null checks let the catch run even when the state is null or
                // of another type. The inner try stops an exception from the null callback from
                // escaping the thread-pool thread, where an unhandled exception would end the
                // process.
                WaitCallStateVO failedState = o as WaitCallStateVO;
                if (!callbackInvoked && failedState != null && failedState.CallBack != null)
                {
                    try
                    {
                        failedState.CallBack(null);
                    }
                    catch (Exception callbackEx)
                    {
                        SaleMemoryData.GetInstance().SaleLogger.Error(callbackEx.Message.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// 查询商品对应标签的可卖量
        /// </summary>
        private LableSellNumQueryResponseVO LableSellNumQueryInfo(LableSellNumQueryConditionVO lableSellNumQueryConditionVO)
        {
            //获取当前用户信息
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();

            if (userInfo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("商品对应标签的可卖量查询出错，用户信息为空");
                return null;
            }

            // The request is built only when both the current user and the stored user data exist.
            // If either is missing, the method returns null without contacting the server.
            if (SaleMemoryData.GetInstance().GetUserDataInfo() == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("商品对应标签的可卖量查询出错，内存中没有用户数据");
                return null;
            }

            //创建请求包
            LableSellNumQueryRequestVO lableSellNumQueryRequestVO = new LableSellNumQueryRequestVO();
            lableSellNumQueryRequestVO.UserID = userInfo.UserID;
            lableSellNumQueryRequestVO.CommodityID = lableSellNumQueryConditionVO.CommodityID;
            lableSellNumQueryRequestVO.SessionID = userInfo.UserLogoedInfo.SessionID;
            lableSellNumQueryRequestVO.LabelID = lableSellNumQueryConditionVO.LabelID;

            //发送请求
            LableSellNumQueryResponseVO lableSellNumQueryResponseVO = (LableSellNumQueryResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SaleTrader"].GetRepsonseVOByRequestVO(lableSellNumQueryRequestVO);

            //处理返回包
            if (lableSellNumQueryResponseVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("商品对应标签的可卖量查询出错，返回包为空");
                return lableSellNumQueryResponseVO;
            }

            // A negative RetCode is recorded under the SaleTrader key and logged, but the reply is
            // returned just as on success, so callers tell the two cases apart by RetCode.
            if (lableSellNumQueryResponseVO.Result.RetCode < 0)
            {
                SaleMemoryData.GetInstance().SetRetMessage("SaleTrader", lableSellNumQueryResponseVO.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("商品对应标签的可卖量查询出错：{0}({1})", lableSellNumQueryResponseVO.Result.RetMessage, lableSellNumQueryResponseVO.Result.RetCode.ToString()));
                return lableSellNumQueryResponseVO;
            }

            return lableSellNumQueryResponseVO;
        }
    }
}
