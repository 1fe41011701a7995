/*
 * Fetches the fund owner list for the current user in one blocking round trip and, on success,
 * caches it in BankMemoryData under BelongerManInfoList. The public method wraps the private query
 * in a catch-all that logs the exception and returns NoResponse. The query builds the request from
 * the user's ID and session, sends it through BankCommunicate, and splits the reply into three
 * cases: no reply, error or success.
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
    /// 资金所属人查询服务（belonger_query）
    /// </summary>
    public class BelongerQueryService
    {
        #region 同步写法

        /// <summary>
        /// 同步资金所属人查询；出错时返回 RetCode 小于 0 的应答（列表为空），不返回 null
        /// </summary>
        public BelongerQueryResponseVO BelongerQueryBySync()
        {
            try
            {
                // Exceptions from the query end in the catch below: no current user, a null
                // UserLogoedInfo, or a reply that fails the cast.
                return this.BelongerQuery();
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
        /// 资金所属人查询：发送请求并处理应答
        /// </summary>
        private BelongerQueryResponseVO BelongerQuery()
        {
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                throw new Exception("资金所属人查询出错，用户信息为空");
            }
            BelongerQueryRequestVO request = new BelongerQueryRequestVO();
            request.UserID = userInfo.UserID;
            request.SessionID = userInfo.UserLogoedInfo.SessionID;
            BelongerQueryResponseVO response = (BelongerQueryResponseVO)BankMemoryData.GetInstance().BankCommunicate.GetRepsonseVOByRequestVO(request);
            if (response == null)
            {
                BankMemoryData.GetInstance().BankLogger.Error("资金所属人查询出错，返回包为空");
                return this.NoResponse();
            }
            // Only a negative RetCode is an error. Its message is replaced by the local text for
            // that code, looked up by the code's string form (-3 becomes "-3"). The early return
            // skips caching, so a list cached earlier is kept.
            if (response.Result.RetCode < 0)
            {
                response.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(response.Result.RetCode.ToString());
                BankMemoryData.GetInstance().BankLogger.Error(string.Format("资金所属人查询出错:{0}({1})", response.Result.RetMessage, response.Result.RetCode));
                return response;
            }
            BankMemoryData.GetInstance().SetUserDataInfo(EUserDataName.BelongerManInfoList, response.ResultList.BelongerManInfoList);
            return response;
        }

        /// <summary>
        /// 没有应答时交给调用方的应答：RetCode 为 -1，信息为系统繁忙
        /// </summary>
        private BelongerQueryResponseVO NoResponse()
        {
            BelongerQueryResponseVO response = new BelongerQueryResponseVO();
            response.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(response.Result.RetCode.ToString());
            return response;
        }

        #endregion
    }
}
