/*
 * Runs the transfer-record query off the caller's thread. The public method checks its arguments,
 * packs the condition and callback into a WaitCallStateVO and queues TransferFundsflowQueryState
 * on the thread pool. That worker calls TransferFundsflowQuery, which builds a request from the
 * current user's ID and session plus the condition's dates and paging, and sends it through the
 * shared BankMemoryData communicator. The callback then receives either the server's response or
 * the object built by NoResponse.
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
    /// 资金划转记录查询服务（transfer_funds_flow_query）
    /// </summary>
    public class TransferFundsflowQueryService
    {
        #region 异步写法

        /// <summary>
        /// 异步资金划转记录查询；回调在线程池线程上收到 TransferFundsflowQueryResponseVO
        /// </summary>
        public void TransferFundsflowQueryByAsync(TransferFundsflowQueryConditionVO transferFundsflowQueryConditionVO, WaitCallback callback)
        {
            // Both checks run on the caller's thread, so a null argument throws here instead of
            // failing silently on a pool thread.
            if (transferFundsflowQueryConditionVO == null)
            {
                throw new ArgumentException("异步资金划转记录查询出错，参数transferFundsflowQueryConditionVO为空");
            }
            if (callback == null)
            {
                throw new ArgumentException("异步资金划转记录查询出错，参数callback值为空");
            }
            // The condition and callback travel in one state object because QueueUserWorkItem
            // passes only a single object to the worker.
            WaitCallStateVO callState = new WaitCallStateVO();
            callState.RequestCondition = transferFundsflowQueryConditionVO;
            callState.CallBack = callback;
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.TransferFundsflowQueryState), callState);
        }

        /// <summary>
        /// Any exception here is logged by message only, including a missing user or a failed cast.
        /// The callback is then not invoked, so a caller waiting on it hears nothing.
        /// </summary>
        private void TransferFundsflowQueryState(object o)
        {
            try
            {
                WaitCallStateVO callState = (WaitCallStateVO)o;
                TransferFundsflowQueryResponseVO response = this.TransferFundsflowQuery((TransferFundsflowQueryConditionVO)callState.RequestCondition);
                callState.CallBack.Invoke(response);
            }
            catch (Exception ex)
            {
                BankMemoryData.GetInstance().BankLogger.Error(ex.Message.ToString());
            }
        }

        #endregion

        #region 私有方法

        /// <summary>
        /// 资金划转记录查询：发送请求并处理应答
        /// </summary>
        private TransferFundsflowQueryResponseVO TransferFundsflowQuery(TransferFundsflowQueryConditionVO transferFundsflowQueryConditionVO)
        {
            // The user is read from the CommonMemoryData singleton when the pool thread runs, so
            // the session current at that moment is the one sent.
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                throw new Exception("资金划转记录查询出错，用户信息为空");
            }
            TransferFundsflowQueryRequestVO request = new TransferFundsflowQueryRequestVO();
            request.UserID = userInfo.UserID;
            request.SessionID = userInfo.UserLogoedInfo.SessionID;
            request.StartDate = transferFundsflowQueryConditionVO.StartDate;
            request.EndDate = transferFundsflowQueryConditionVO.EndDate;
            request.CurPageNumber = transferFundsflowQueryConditionVO.CurPageNumber;
            request.RowsOfPage = transferFundsflowQueryConditionVO.RowsOfPage;
            // The reply is cast to TransferFundsflowQueryResponseVO; any other type throws and
            // ends in the worker's handler.
            TransferFundsflowQueryResponseVO response = (TransferFundsflowQueryResponseVO)BankMemoryData.GetInstance().BankCommunicate.GetRepsonseVOByRequestVO(request);
            if (response == null)
            {
                BankMemoryData.GetInstance().BankLogger.Error("资金划转记录查询出错，返回包为空");
                return this.NoResponse();
            }
            // Only negative codes count as errors. For those, the server's message is replaced by
            // the local SysErrorCode text for that code and logged, and the response is still
            // returned.
            if (response.Result.RetCode < 0)
            {
                response.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(response.Result.RetCode.ToString());
                BankMemoryData.GetInstance().BankLogger.Error(string.Format("资金划转记录查询出错:{0}({1})", response.Result.RetMessage, response.Result.RetCode));
            }
            return response;
        }

        /// <summary>
        /// 没有应答时交给调用方的应答：RetCode 为 -1，信息为系统繁忙
        /// </summary>
        private TransferFundsflowQueryResponseVO NoResponse()
        {
            // The message is looked up from whatever RetCode a fresh response starts with, so the
            // caller gets a coded result even though no reply arrived.
            TransferFundsflowQueryResponseVO response = new TransferFundsflowQueryResponseVO();
            response.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(response.Result.RetCode.ToString());
            return response;
        }

        #endregion
    }
}
