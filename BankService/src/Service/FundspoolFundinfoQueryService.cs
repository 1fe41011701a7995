/*
 * Fetches the funds of one fund pool in a single blocking call and, on success, caches the
 * returned list in BankMemoryData. The request sends the pool ID, fund password and an
 * additional-count flag with the current user's session. The public method rejects a null
 * condition, then turns any exception from the private query into a logged NoResponse. The query
 * sorts the reply into missing, failed or successful.
 */
using System;
using System.Collections.Generic;
using BankProtocol.Zenvovel.VO.BankRequestVO;
using BankProtocol.Zenvovel.VO.BankResponseVO;
using BankProtocol.Zenvovel.VO.BankInfoVO;
using BankService.Enum;
using BankService.VO;
using SYSCommon;
using SYSCommon.Library;
using SYSCommon.VO.CommonVO;

namespace BankService.Service
{
    /// <summary>
    /// 资金池资金查询服务（fundspool_fundinfo_query）
    /// </summary>
    public class FundspoolFundinfoQueryService
    {
        #region 同步写法

        /// <summary>
        /// 同步资金池资金查询；出错时返回 RetCode 小于 0 的应答（列表为空），不返回 null
        /// </summary>
        public FundspoolFundinfoQueryResponseVO FundspoolFundinfoQueryBySync(FundspoolFundinfoQueryConditionVO fundspoolFundinfoQueryConditionVO)
        {
            // This check sits outside the try, so a null condition throws to the caller rather
            // than becoming NoResponse.
            if (fundspoolFundinfoQueryConditionVO == null)
            {
                throw new ArgumentException("同步资金池资金查询出错，参数fundspoolFundinfoQueryConditionVO为空");
            }
            try
            {
                // Exceptions are caught below, such as a missing current user, a null
                // UserLogoedInfo, or a reply of the wrong type failing the cast.
                return this.FundspoolFundinfoQuery(fundspoolFundinfoQueryConditionVO);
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
        /// 资金池资金查询：发送请求并处理应答
        /// </summary>
        private FundspoolFundinfoQueryResponseVO FundspoolFundinfoQuery(FundspoolFundinfoQueryConditionVO fundspoolFundinfoQueryConditionVO)
        {
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                throw new Exception("资金池资金查询出错，用户信息为空");
            }
            FundspoolFundinfoQueryRequestVO request = new FundspoolFundinfoQueryRequestVO();
            request.UserID = userInfo.UserID;
            request.SessionID = userInfo.UserLogoedInfo.SessionID;
            request.FundspoolID = fundspoolFundinfoQueryConditionVO.FundspoolID;
            request.FundPassword = fundspoolFundinfoQueryConditionVO.FundPassword;
            // IsQueryAdditionCount is forwarded as given. What it changes in the reply is decided
            // by the server.
            request.IsQueryAdditionCount = fundspoolFundinfoQueryConditionVO.IsQueryAdditionCount;
            FundspoolFundinfoQueryResponseVO response = (FundspoolFundinfoQueryResponseVO)BankMemoryData.GetInstance().BankCommunicate.GetRepsonseVOByRequestVO(request);
            if (response == null)
            {
                BankMemoryData.GetInstance().BankLogger.Error("资金池资金查询出错，返回包为空");
                return this.NoResponse();
            }
            // A negative RetCode returns early with the locally mapped message, so the cache keeps
            // whatever list it held before.
            if (response.Result.RetCode < 0)
            {
                response.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(response.Result.RetCode.ToString());
                BankMemoryData.GetInstance().BankLogger.Error(string.Format("资金池资金查询出错:{0}({1})", response.Result.RetMessage, response.Result.RetCode));
                return response;
            }
            // The same list is passed for both FundspoolFundInfoList and EFundspoolFundInfoList,
            // so code reading either key gets this query's result.
            List<FundspoolFundInfoVO> funds = response.ResultList.FundspoolFundInfoList;
            BankMemoryData.GetInstance().SetUserDataInfo(EUserDataName.FundspoolFundInfoList, funds);
            BankMemoryData.GetInstance().SetUserDataInfo(EUserDataName.EFundspoolFundInfoList, funds);
            return response;
        }

        /// <summary>
        /// 没有应答时交给调用方的应答：RetCode 为 -1，信息为系统繁忙
        /// </summary>
        private FundspoolFundinfoQueryResponseVO NoResponse()
        {
            FundspoolFundinfoQueryResponseVO response = new FundspoolFundinfoQueryResponseVO();
            response.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(response.Result.RetCode.ToString());
            return response;
        }

        #endregion
    }
}
