/*
 * Fetches the certificate type list for the current user in one blocking call and, on success,
 * caches it in BankMemoryData. The public method turns any exception from the private query into a
 * logged NoResponse result. The query fills UserID and SessionID from the current user, sends the
 * request through BankCommunicate, and sorts the reply into missing, failed or successful.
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
    /// 证件类型查询服务（card_type_query）
    /// </summary>
    public class CardTypeQueryService
    {
        #region 同步写法

        /// <summary>
        /// 同步证件类型查询；出错时返回 RetCode 小于 0 的应答（列表为空），不返回 null
        /// </summary>
        public CardTypeQueryResponseVO CardTypeQueryBySync()
        {
            try
            {
                return this.CardTypeQuery();
            }
            catch (Exception ex)
            {
                BankMemoryData.GetInstance().BankLogger.Error(ex.Message.ToString());
                // This is the same NoResponse used for a null reply, so callers see one failure
                // shape whether the send threw or returned nothing.
                return this.NoResponse();
            }
        }

        #endregion

        #region 私有方法

        /// <summary>
        /// 证件类型查询：发送请求并处理应答
        /// </summary>
        private CardTypeQueryResponseVO CardTypeQuery()
        {
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                throw new Exception("证件类型查询出错，用户信息为空");
            }
            CardTypeQueryRequestVO request = new CardTypeQueryRequestVO();
            request.UserID = userInfo.UserID;
            request.SessionID = userInfo.UserLogoedInfo.SessionID;
            CardTypeQueryResponseVO response = (CardTypeQueryResponseVO)BankMemoryData.GetInstance().BankCommunicate.GetRepsonseVOByRequestVO(request);
            if (response == null)
            {
                BankMemoryData.GetInstance().BankLogger.Error("证件类型查询出错，返回包为空");
                return this.NoResponse();
            }
            // A zero or positive RetCode is success. A negative one gets its local message and
            // returns before the cache is touched.
            if (response.Result.RetCode < 0)
            {
                response.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(response.Result.RetCode.ToString());
                BankMemoryData.GetInstance().BankLogger.Error(string.Format("证件类型查询出错:{0}({1})", response.Result.RetMessage, response.Result.RetCode));
                return response;
            }
            // The same CardTypeInfoList is passed for two keys, CardTypeList and
            // CardTypeResponseVO. A reader of either key gets this list, not the response object.
            BankMemoryData.GetInstance().SetUserDataInfo(EUserDataName.CardTypeList, response.ResultList.CardTypeInfoList);
            BankMemoryData.GetInstance().SetUserDataInfo(EUserDataName.CardTypeResponseVO, response.ResultList.CardTypeInfoList);
            return response;
        }

        /// <summary>
        /// 没有应答时交给调用方的应答：RetCode 为 -1，信息为系统繁忙
        /// </summary>
        private CardTypeQueryResponseVO NoResponse()
        {
            CardTypeQueryResponseVO response = new CardTypeQueryResponseVO();
            response.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(response.Result.RetCode.ToString());
            return response;
        }

        #endregion
    }
}
