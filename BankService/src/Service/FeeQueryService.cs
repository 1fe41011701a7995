/*
 * Asks the server, in one blocking call, for the fee on a deposit or withdrawal, given the bank
 * ID, amount and direction in the condition. The reply is returned unchanged except for the
 * message on error. The public method rejects a null condition, then lets the private query build
 * the request and send it through BankCommunicate. Any exception becomes a logged NoResponse.
 * Nothing is cached.
 */
using System;
using BankProtocol.Zenvovel.VO.BankRequestVO;
using BankProtocol.Zenvovel.VO.BankResponseVO;
using BankService.VO;
using SYSCommon;
using SYSCommon.Library;
using SYSCommon.VO.CommonVO;

namespace BankService.Service
{
    /// <summary>
    /// 出入金手续费查询服务（fee_query）
    /// </summary>
    public class FeeQueryService
    {
        #region 同步写法

        /// <summary>
        /// 同步出入金手续费查询；出错时返回 RetCode 小于 0 的应答（列表为空），不返回 null
        /// </summary>
        public FeeQueryResponseVO QueryFeeBySync(FeeQueryConditionVO feeQueryConditionVO)
        {
            // This check sits outside the try, so a null condition throws to the caller instead of
            // becoming NoResponse.
            if (feeQueryConditionVO == null)
            {
                throw new ArgumentException("同步出入金手续费查询出错，参数feeQueryConditionVO为空");
            }
            try
            {
                return this.FeeQuery(feeQueryConditionVO);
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
        /// 出入金手续费查询：发送请求并处理应答
        /// </summary>
        private FeeQueryResponseVO FeeQuery(FeeQueryConditionVO feeQueryConditionVO)
        {
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                throw new Exception("出入金手续费查询出错，用户信息为空");
            }
            FeeQueryRequestVO request = new FeeQueryRequestVO();
            request.UserID = userInfo.UserID;
            request.SessionID = userInfo.UserLogoedInfo.SessionID;
            request.BankID = feeQueryConditionVO.BankID;
            // Amount and direction are copied as given. No range or sign check is made here, so
            // what counts as valid is decided by the server.
            request.InoutMoney = feeQueryConditionVO.InoutMoney;
            request.InoutType = feeQueryConditionVO.InoutType;
            FeeQueryResponseVO response = (FeeQueryResponseVO)BankMemoryData.GetInstance().BankCommunicate.GetRepsonseVOByRequestVO(request);
            if (response == null)
            {
                BankMemoryData.GetInstance().BankLogger.Error("出入金手续费查询出错，返回包为空");
                return this.NoResponse();
            }
            // A negative RetCode keeps the reply but swaps its message for the local text of that
            // code. The reply is returned either way, and a reply of any kind leaves the cache
            // untouched.
            if (response.Result.RetCode < 0)
            {
                response.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(response.Result.RetCode.ToString());
                BankMemoryData.GetInstance().BankLogger.Error(string.Format("出入金手续费查询出错:{0}({1})", response.Result.RetMessage, response.Result.RetCode));
            }
            return response;
        }

        /// <summary>
        /// 没有应答时交给调用方的应答：RetCode 为 -1，信息为系统繁忙
        /// </summary>
        private FeeQueryResponseVO NoResponse()
        {
            FeeQueryResponseVO response = new FeeQueryResponseVO();
            response.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(response.Result.RetCode.ToString());
            return response;
        }

        #endregion
    }
}
