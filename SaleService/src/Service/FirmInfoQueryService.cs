/*
 * Fetches the firm information for the logged-in user from the "SaleTrader" channel, synchronously
 * or through a thread-pool callback. The request takes no caller input: QueryFirmInfo sends the
 * current user ID and session ID and returns the response's Result object itself, or null on a
 * missing user, a missing response or Result, or a negative RetCode. The sync wrapper also maps
 * exceptions to null; the async worker logs them and skips the callback.
 */
using System;
using System.Threading;

using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO;
using SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO;
using SaleService.VO;
using SYSCommon;
using SYSCommon.VO.CommonVO;

namespace SaleService.Service
{
    /// <summary>
    /// 会员信息查询
    /// </summary>
    public class FirmInfoQueryService
    {
        #region public FirmInfoResultVO QueryFirmInfoBySync()
        /// <summary>
        /// 会员信息查询(同步方式)
        /// </summary>
        public FirmInfoResultVO QueryFirmInfoBySync()
        {
            // There is no argument to check; every failure, thrown or not, yields null here.
            try
            {
                return this.QueryFirmInfo();
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
                return null;
            }
        }

        #endregion

        /// <summary>
        /// 会员信息查询(异步方式)
        /// </summary>
        /// <param name="callback">异步回叫</param>
        #region public void QueryFirmInfoByAsync(WaitCallback callback)
        public void QueryFirmInfoByAsync(WaitCallback callback)
        {
            // A null callback is only logged, and nothing is queued.
            if (callback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("会员信息异步查询出错，参数callback值为null");
                return;
            }
            // RequestCondition stays unset because this query takes no condition.
            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.CallBack = callback;
            ThreadPool.QueueUserWorkItem(this.QueryFirmInfoState, waitCallStateVO);
        }

        #endregion

        #region private void QueryFirmInfoState(object o)
        private void QueryFirmInfoState(object o)
        {
            if (o == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("会员信息异步查询出错，参数o值为null");
                return;
            }
            try
            {
                WaitCallStateVO waitCallStateVO = (WaitCallStateVO)o;

                FirmInfoResultVO firmInfoVO = this.QueryFirmInfo();

                // The callback receives the FirmInfoResultVO as object, or null when the query
                // failed without throwing.
                waitCallStateVO.CallBack.Invoke(firmInfoVO);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
            }
        }

        #endregion

        #region private FirmInfoResultVO QueryFirmInfo()
        private FirmInfoResultVO QueryFirmInfo()
        {
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("会员信息查询出错，用户信息为空");
                return null;
            }

            FirmInfoRequestVO firmInfoReq = new FirmInfoRequestVO();
            firmInfoReq.UserID = userInfo.UserID;
            firmInfoReq.SessionID = userInfo.UserLogoedInfo.SessionID;

            FirmInfoResponseVO firmInfoResponseVO = (FirmInfoResponseVO)SaleMemoryData.GetInstance().
                SaleCommunicates["SaleTrader"].GetRepsonseVOByRequestVO(firmInfoReq);

            FirmInfoResultVO firmInfoResultVO = null;
            // The check is on Result because Result is the payload returned below.
            if (firmInfoResponseVO == null || firmInfoResponseVO.Result == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("会员信息查询出错：返回包为空");
            }
            else
            {
                // A negative RetCode is stored via SetRetMessage under "SaleTrader" and logged,
                // and null is returned.
                if (firmInfoResponseVO.Result.RetCode < 0)
                {
                    SaleMemoryData.GetInstance().SetRetMessage("SaleTrader", firmInfoResponseVO.Result);
                    SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("会员信息查询出错：{0}({1})", firmInfoResponseVO.Result.RetMessage, firmInfoResponseVO.Result.RetCode.ToString()));
                }
                else
                {
                    // The same Result object that carries RetCode and RetMessage is returned as
                    // the firm data.
                    firmInfoResultVO = firmInfoResponseVO.Result;
                }
            }

            return firmInfoResultVO;

        }
        #endregion
    }
}
