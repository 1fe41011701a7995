/*
 * Fetches the firm's total fund summary for the logged-in user over the "SaleTrader" channel,
 * synchronously or on a thread-pool thread. Both paths call QueryFirmSumInfo, which returns just
 * the Result part of the reply on success and null otherwise. The async path carries only the
 * callback in its WaitCallStateVO because the query takes no condition.
 */
namespace SaleService.Service.SaleTradeService
{
    using System;
    using System.Threading;
    using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO;
    using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;
    using SYSCommon.VO.CommonVO;

    public class FirmSumInfoQueryService
    {
        public SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO.FirmSumInfoResultVO QueryFirmSumInfoBySync()
        {
            try
            {
                return QueryFirmSumInfo();
            }
            catch (Exception ex)
            {
                // Exceptions are logged with their bare message and mapped to null, the same value
                // returned for a missing user or a failed reply.
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
                return null;
            }
        }

        public void QueryFirmSumInfoByAsync(WaitCallback callback)
        {
            #region 参数检查
            if (callback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("会员总资金信息异步查询出错，参数callback值为null");
                return;
            }
            #endregion
            WaitCallStateVO state = new WaitCallStateVO();

            #region 填充参数
            state.CallBack = callback;
            #endregion

            #region 查询
            ThreadPool.QueueUserWorkItem(QueryFirmSumInfoState, state);
            #endregion
        }

        private void QueryFirmSumInfoState(object o)
        {
            try
            {
                // When QueryFirmSumInfo throws, the callback is skipped; otherwise it receives the
                // FirmSumInfoResultVO or null.
                WaitCallStateVO state = (WaitCallStateVO)o;
                SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO.FirmSumInfoResultVO result = QueryFirmSumInfo();
                state.CallBack(result);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
            }
        }

        private SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO.FirmSumInfoResultVO QueryFirmSumInfo()
        {
            #region 检查
            UserInfoVO userInfo = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();

            if (userInfo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("总资金信息查询出错，用户信息为空");
                return null;
            }

            #endregion

            #region 查询

            FirmSumInfoRequestVO request = new FirmSumInfoRequestVO();

            request.UserID = userInfo.UserID;
            // SessionID is passed through without conversion here, unlike the string form used by
            // the sale-operate requests.
            request.SessionID = userInfo.UserLogoedInfo.SessionID;
            FirmSumInfoResponseVO response = (FirmSumInfoResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SaleTrader"].GetRepsonseVOByRequestVO(request);
            SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO.FirmSumInfoResultVO ret = null;

            // Checking Result for null here keeps the RetCode test below from throwing on a reply
            // that carries no Result.
            if (response == null || response.Result == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("总资金信息查询出错：返回包为空");
            }
            else if (response.Result.RetCode < 0)
            {
                SaleMemoryData.GetInstance().SetRetMessage("SaleTrader", response.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("总资金信息查询出错：{0}({1})",
                    response.Result.RetMessage, response.Result.RetCode.ToString()));
            }
            else
            {
                // The fund figures live in the Result object itself, so that object is returned
                // rather than the whole response.
                ret = response.Result;
            }

            return ret;
            #endregion
        }
    }
}
