/*
 * Queries one page of a fund pool's money flow records on a thread-pool thread and hands the reply
 * to the caller's callback. The public method checks the condition and callback synchronously,
 * packs them in a WaitCallStateVO and queues the worker. The worker builds the request from the
 * current user's ID and session plus the pool index, page number, page size and sort settings. It
 * then sends the request through BankCommunicate and invokes the callback. Results are not cached.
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
    /// 资金流水查询服务（funds_flow_query）
    /// </summary>
    public class FundsflowQueryService
    {
        #region 异步写法

        /// <summary>
        /// 异步资金流水查询；回调在线程池线程上收到 FundsflowQueryResponseVO
        /// </summary>
        public void QuoteFundsflowQueryAsync(FundsflowQueryConditionVO fundsflowQueryConditionVO, WaitCallback callback)
        {
            // Null arguments throw ArgumentException synchronously, before anything is queued.
            if (fundsflowQueryConditionVO == null)
            {
                throw new ArgumentException("异步资金流水查询出错，参数fundsflowQueryConditionVO为空");
            }
            if (callback == null)
            {
                throw new ArgumentException("异步资金流水查询出错，参数callback值为空");
            }
            WaitCallStateVO callState = new WaitCallStateVO();
            callState.RequestCondition = fundsflowQueryConditionVO;
            callState.CallBack = callback;
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.FundsflowQueryState), callState);
        }

        /// <summary>
        /// Every exception is only logged, including one from the callback. If it arises before the
        /// callback runs, the callback is never invoked and the caller gets no reply.
        /// </summary>
        private void FundsflowQueryState(object o)
        {
            try
            {
                WaitCallStateVO callState = (WaitCallStateVO)o;
                FundsflowQueryResponseVO response = this.FundsflowQuery((FundsflowQueryConditionVO)callState.RequestCondition);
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
        /// 资金流水查询：发送请求并处理应答
        /// </summary>
        private FundsflowQueryResponseVO FundsflowQuery(FundsflowQueryConditionVO fundsflowQueryConditionVO)
        {
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                throw new Exception("资金流水查询出错，用户信息为空");
            }
            FundsflowQueryRequestVO request = new FundsflowQueryRequestVO();
            request.UserID = userInfo.UserID;
            request.SessionID = userInfo.UserLogoedInfo.SessionID;
            // Paging and sort values are passed through unchecked. The page numbering base and the
            // valid sort keys are left to the server.
            request.FundPoolIndex = fundsflowQueryConditionVO.FundPoolIndex;
            request.CurPageNumber = fundsflowQueryConditionVO.CurPageNumber;
            request.RowsOfPage = fundsflowQueryConditionVO.RowsOfPage;
            request.SortField = fundsflowQueryConditionVO.SortField;
            request.SortDirect = fundsflowQueryConditionVO.SortDirect;
            FundsflowQueryResponseVO response = (FundsflowQueryResponseVO)BankMemoryData.GetInstance().BankCommunicate.GetRepsonseVOByRequestVO(request);
            if (response == null)
            {
                BankMemoryData.GetInstance().BankLogger.Error("资金流水查询出错，返回包为空");
                // A null reply becomes NoResponse and is still passed to the callback.
                return this.NoResponse();
            }
            // On a negative RetCode, the local message for the code replaces the server's text
            // before the reply is logged and returned. No retry is made.
            if (response.Result.RetCode < 0)
            {
                response.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(response.Result.RetCode.ToString());
                BankMemoryData.GetInstance().BankLogger.Error(string.Format("资金流水查询出错:{0}({1})", response.Result.RetMessage, response.Result.RetCode));
            }
            return response;
        }

        /// <summary>
        /// 没有应答时交给调用方的应答：RetCode 为 -1，信息为系统繁忙
        /// </summary>
        private FundsflowQueryResponseVO NoResponse()
        {
            FundsflowQueryResponseVO response = new FundsflowQueryResponseVO();
            response.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(response.Result.RetCode.ToString());
            return response;
        }

        #endregion
    }
}
