/*
 * Fetches the logged-in user's fund pool list in one blocking call and, on success, stores that
 * list in BankMemoryData under four user-data keys. The public sync method wraps the private query
 * so that every exception is logged and turned into a NoResponse result. A null reply or a
 * negative RetCode is handled inside the query itself. Callers therefore get a response object on
 * every path and must check RetCode before reading ResultList.
 */
using System;
using System.Collections.Generic;
using BankProtocol.Zenvovel.VO.BankRequestVO;
using BankProtocol.Zenvovel.VO.BankResponseVO;
using BankProtocol.Zenvovel.VO.BankInfoVO;
using BankService.Enum;
using SYSCommon;
using SYSCommon.Library;
using SYSCommon.VO.CommonVO;

namespace BankService.Service
{
    /// <summary>
    /// 资金池查询服务（fundspool_info_query）
    /// </summary>
    public class FundspoolInfoQueryService
    {
        #region 同步写法

        /// <summary>
        /// 同步资金池查询；出错时返回 RetCode 小于 0 的应答（列表为空），不返回 null
        /// </summary>
        public FundspoolInfoQueryResponseVO FundspoolInfoQueryBySync()
        {
            try
            {
                // Any exception from the query lands in the catch below, including a failed cast
                // of the reply or a null UserLogoedInfo.
                return this.FundspoolInfoQuery();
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
        /// 资金池查询：发送请求并处理应答
        /// </summary>
        private FundspoolInfoQueryResponseVO FundspoolInfoQuery()
        {
            // The current user supplies UserID and SessionID. Without a user, no request is built,
            // and the thrown exception becomes NoResponse in the sync wrapper.
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                throw new Exception("资金池查询出错，用户信息为空");
            }
            FundspoolInfoQueryRequestVO request = new FundspoolInfoQueryRequestVO();
            request.UserID = userInfo.UserID;
            request.SessionID = userInfo.UserLogoedInfo.SessionID;
            FundspoolInfoQueryResponseVO response = (FundspoolInfoQueryResponseVO)BankMemoryData.GetInstance().BankCommunicate.GetRepsonseVOByRequestVO(request);
            if (response == null)
            {
                BankMemoryData.GetInstance().BankLogger.Error("资金池查询出错，返回包为空");
                return this.NoResponse();
            }
            // A negative RetCode counts as failure. Its message is replaced with the local text
            // for that code, and the reply returns before the caching step, so this call leaves
            // the stored keys untouched. For example, RetCode 0 or above falls through to caching,
            // while -5 does not.
            if (response.Result.RetCode < 0)
            {
                response.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(response.Result.RetCode.ToString());
                BankMemoryData.GetInstance().BankLogger.Error(string.Format("资金池查询出错:{0}({1})", response.Result.RetMessage, response.Result.RetCode));
                return response;
            }
            List<FundspoolInfoVO> fundspools = response.ResultList.FundspoolInfoList;
            BankMemoryData memoryData = BankMemoryData.GetInstance();
            // The same list reference is passed for all four keys, so code reading any of them
            // sees this query's result.
            memoryData.SetUserDataInfo(EUserDataName.FundspoolInfoList, fundspools);
            memoryData.SetUserDataInfo(EUserDataName.FundspoolList, fundspools);
            memoryData.SetUserDataInfo(EUserDataName.EF_FundSpool, fundspools);
            memoryData.SetUserDataInfo(EUserDataName.EFundspoolInfoList, fundspools);
            return response;
        }

        /// <summary>
        /// 没有应答时交给调用方的应答：RetCode 为 -1，信息为系统繁忙
        /// </summary>
        private FundspoolInfoQueryResponseVO NoResponse()
        {
            FundspoolInfoQueryResponseVO response = new FundspoolInfoQueryResponseVO();
            // The message is looked up from whatever RetCode a newly constructed response carries
            // by default, so the code and the text stay consistent.
            response.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(response.Result.RetCode.ToString());
            return response;
        }

        #endregion
    }
}
