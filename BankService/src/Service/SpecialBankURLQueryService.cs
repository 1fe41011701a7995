/*
 * Fetches the list of special banks' web addresses for the logged-in user in a blocking call. On
 * success it stores that list in BankMemoryData under the SpecialBankInfo key. The public method
 * wraps the private query, so any exception is logged and returned as NoResponse. A null reply and
 * negative RetCodes are handled inside the query. Callers always receive a response object and
 * should check RetCode before reading ResultList.
 */
using System;
using BankProtocol.Zenvovel.VO.BankRequestVO;
using BankProtocol.Zenvovel.VO.BankResponseVO;
using BankService.Enum;
using SYSCommon;
using SYSCommon.Library;
using SYSCommon.VO.CommonVO;

namespace BankService.Service
{
    /// <summary>
    /// 特约银行网址查询服务（special_bank_url_query）
    /// </summary>
    public class SpecialBankURLQueryService
    {
        #region 同步写法

        /// <summary>
        /// 同步特约银行网址查询；出错时返回 RetCode 小于 0 的应答（列表为空），不返回 null
        /// </summary>
        public SpecialBankURLQueryResponseVO SpecialBankURLQueryBySync()
        {
            try
            {
                // Exceptions from the query, such as a missing user or a failed cast of the reply,
                // are caught below and converted to NoResponse.
                return this.SpecialBankURLQuery();
            }
            catch (Exception ex)
            {
                BankMemoryData.GetInstance().BankLogger.Error(ex.Message.ToString());
                return this.NoResponse();
            }
        }

        #endregion

        #region 私有方法

        /// <summary>
        /// 特约银行网址查询：发送请求并处理应答
        /// </summary>
        private SpecialBankURLQueryResponseVO SpecialBankURLQuery()
        {
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                throw new Exception("特约银行网址查询出错，用户信息为空");
            }
            SpecialBankURLQueryRequestVO request = new SpecialBankURLQueryRequestVO();
            request.UserID = userInfo.UserID;
            request.SessionID = userInfo.UserLogoedInfo.SessionID;
            SpecialBankURLQueryResponseVO response = (SpecialBankURLQueryResponseVO)BankMemoryData.GetInstance().BankCommunicate.GetRepsonseVOByRequestVO(request);
            if (response == null)
            {
                BankMemoryData.GetInstance().BankLogger.Error("特约银行网址查询出错，返回包为空");
                return this.NoResponse();
            }
            // A failed query returns here with its local message and skips the store below. The
            // stored SpecialBankInfo is left as it was.
            if (response.Result.RetCode < 0)
            {
                response.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(response.Result.RetCode.ToString());
                BankMemoryData.GetInstance().BankLogger.Error(string.Format("特约银行网址查询出错:{0}({1})", response.Result.RetMessage, response.Result.RetCode));
                return response;
            }
            // Only the SpecialBanksInfoList from ResultList is stored, not the whole reply.
            BankMemoryData.GetInstance().SetUserDataInfo(EUserDataName.SpecialBankInfo, response.ResultList.SpecialBanksInfoList);
            return response;
        }

        /// <summary>
        /// 没有应答时交给调用方的应答：RetCode 为 -1，信息为系统繁忙
        /// </summary>
        private SpecialBankURLQueryResponseVO NoResponse()
        {
            SpecialBankURLQueryResponseVO response = new SpecialBankURLQueryResponseVO();
            // The text is derived from the default RetCode of a new response, keeping both fields
            // in step.
            response.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(response.Result.RetCode.ToString());
            return response;
        }

        #endregion
    }
}
