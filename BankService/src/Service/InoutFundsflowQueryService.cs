/*
 * Queries the logged-in user's deposit and withdrawal records for a date range and page on a
 * thread-pool thread, then delivers the reply to a callback. The public method checks its
 * arguments, bundles the condition and callback in a WaitCallStateVO, and queues
 * InoutFundsflowQueryState. That worker calls InoutFundsflowQuery and then the callback. The query
 * copies the paging, date, type, state and bank-number filters from the condition into the request
 * one to one without checking them. The reply is not cached.
 */
using System;
using System.Threading;
using BankProtocol.Zenvovel.VO.BankRequestVO;
using BankProtocol.Zenvovel.VO.BankResponseVO;
using BankService.VO;
using SYSCommon;
using SYSCommon.Library;
using SYSCommon.VO.CommonVO;

namespace BankService.Service
{
    /// <summary>
    /// 出入金记录查询服务（inout_funds_flow_query）
    /// </summary>
    public class InoutFundsflowQueryService
    {
        #region 异步写法

        /// <summary>
        /// 异步出入金记录查询；回调在线程池线程上收到 InoutFundsflowQueryResponseVO
        /// </summary>
        public void QueryFundsRecordsByAsync(InoutFundsflowQueryConditionVO inoutFundsflowQueryConditionVO, WaitCallback callback)
        {
            if (inoutFundsflowQueryConditionVO == null)
            {
                // Null checks run synchronously and throw to the caller, before any work is
                // queued.
                throw new ArgumentException("异步出入金记录查询出错，参数inoutFundsflowQueryConditionVO为空");
            }
            if (callback == null)
            {
                throw new ArgumentException("异步出入金记录查询出错，参数callback值为空");
            }
            WaitCallStateVO callState = new WaitCallStateVO();
            callState.RequestCondition = inoutFundsflowQueryConditionVO;
            callState.CallBack = callback;
            // The worker method matches WaitCallback's single-object signature, and the state
            // object is cast back inside it.
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.InoutFundsflowQueryState), callState);
        }

        private void InoutFundsflowQueryState(object o)
        {
            try
            {
                WaitCallStateVO callState = (WaitCallStateVO)o;
                // RequestCondition is held as a plain object, so it is cast back to the condition
                // type stored above.
                InoutFundsflowQueryResponseVO response = this.InoutFundsflowQuery((InoutFundsflowQueryConditionVO)callState.RequestCondition);
                callState.CallBack.Invoke(response);
            }
            catch (Exception ex)
            {
                // A thrown exception stops here after logging, for example a null UserLogoedInfo,
                // a failed cast of the reply, or the callback itself failing. In that case the
                // callback is not run.
                BankMemoryData.GetInstance().BankLogger.Error(ex.Message.ToString());
            }
        }

        #endregion

        #region 私有方法

        /// <summary>
        /// 出入金记录查询：发送请求并处理应答
        /// </summary>
        private InoutFundsflowQueryResponseVO InoutFundsflowQuery(InoutFundsflowQueryConditionVO inoutFundsflowQueryConditionVO)
        {
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                throw new Exception("出入金记录查询出错，用户信息为空");
            }
            InoutFundsflowQueryRequestVO request = new InoutFundsflowQueryRequestVO();
            request.UserID = userInfo.UserID;
            request.SessionID = userInfo.UserLogoedInfo.SessionID;
            // Dates and paging values reach the server exactly as the caller set them. A reversed
            // range or a zero page size is not caught here.
            request.StartDate = inoutFundsflowQueryConditionVO.StartDate;
            request.EndDate = inoutFundsflowQueryConditionVO.EndDate;
            request.CurPageNumber = inoutFundsflowQueryConditionVO.CurPageNumber;
            request.RowsOfPage = inoutFundsflowQueryConditionVO.RowsOfPage;
            request.OperationType = inoutFundsflowQueryConditionVO.OperationType;
            request.State = inoutFundsflowQueryConditionVO.State;
            request.TransferBankNo = inoutFundsflowQueryConditionVO.TransferBankNo;
            InoutFundsflowQueryResponseVO response = (InoutFundsflowQueryResponseVO)BankMemoryData.GetInstance().BankCommunicate.GetRepsonseVOByRequestVO(request);
            if (response == null)
            {
                BankMemoryData.GetInstance().BankLogger.Error("出入金记录查询出错，返回包为空");
                return this.NoResponse();
            }
            // Error replies are still returned to the callback, with RetMessage replaced by the
            // local text for RetCode. Callers should check RetCode before reading records.
            if (response.Result.RetCode < 0)
            {
                response.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(response.Result.RetCode.ToString());
                BankMemoryData.GetInstance().BankLogger.Error(string.Format("出入金记录查询出错:{0}({1})", response.Result.RetMessage, response.Result.RetCode));
            }
            return response;
        }

        /// <summary>
        /// 没有应答时交给调用方的应答：RetCode 为 -1，信息为系统繁忙
        /// </summary>
        private InoutFundsflowQueryResponseVO NoResponse()
        {
            InoutFundsflowQueryResponseVO response = new InoutFundsflowQueryResponseVO();
            // The message is derived from the default RetCode of a new response, so both fields
            // describe the same condition.
            response.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(response.Result.RetCode.ToString());
            return response;
        }

        #endregion
    }
}
