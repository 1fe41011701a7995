/*
 * Sends a confirm-dispatch-fee request for one out-bill on behalf of the logged-in user and
 * returns the server's response. Both public entry points lead to the private ConfirmDispatchFee.
 * It builds the request from the current user's ID and session plus the caller's OutBillID, sends
 * it through the communicator held by the BillMemoryData singleton, and logs any failure. The
 * synchronous path returns that response directly. The asynchronous path packs the condition and
 * callback into a WaitCallStateVO and queues it on the thread pool; a worker then runs the same
 * call and passes the result to the callback.
 */
#region using Namespace

using System.Threading;
using BillProtocol.Zenvovel.VO.BillRequestVO;
using BillProtocol.Zenvovel.VO.BillResponseVO;
using BillService.VO;
using SYSCommon.VO.CommonVO;
using System;
using SYSCommon.Library;
#endregion

namespace BillService.Service
{
    /// <summary>
    /// 确定配送费服务类
    /// </summary>
    public class ConfirmDispatchFeeService
    {
        /// <summary>
        ///   同步确定配送费
        /// </summary>
        /// <param name="confirmDispatchFeeConditionVO">确定配送费参数VO</param>
        public ConfirmDispatchFeeResponseVO ConfirmDispatchFeeBySync(ConfirmDispatchFeeConditionVO confirmDispatchFeeConditionVO)
        {
            // The check sits outside the try, so this ArgumentException reaches the caller instead
            // of being logged.
            if (confirmDispatchFeeConditionVO == null)
            {
                throw (new System.ArgumentException("同步确定配送费出错，参数confirmDispatchFeeConditionVO值为空"));
            }
            try
            {
                return (ConfirmDispatchFee(confirmDispatchFeeConditionVO));
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());
                // Any exception from building, sending or casting the request is logged by its
                // message only and replaced with a fresh empty response, so the caller gets a
                // non-null object here; a missing server reply, by contrast, comes back as null.
                return (new ConfirmDispatchFeeResponseVO());
            }
        }

        /// <summary>
        ///   异步确定配送费
        /// </summary>
        /// <param name="confirmDispatchFeeConditionVO">确定配送费参数VO</param>
        /// <param name="callback">回调方法委托</param>
        public void ConfirmDispatchFeeByAsync(ConfirmDispatchFeeConditionVO confirmDispatchFeeConditionVO, WaitCallback callback)
        {
            if (confirmDispatchFeeConditionVO == null)
            {
                throw (new System.ArgumentException("异步确定配送费出错，参数confirmDispatchFeeConditionVO值为空"));
            }
            if (callback == null)
            {
                throw (new System.ArgumentException("异步确定配送费出错，参数callback值为空"));
            }
            // The state object carries both the callback and the condition across to the
            // thread-pool worker, which unpacks them again by casting.
            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.CallBack = callback;
            waitCallStateVO.RequestCondition = confirmDispatchFeeConditionVO;
            // Returns as soon as the work item is queued; the result arrives later on a pool
            // thread.
            ThreadPool.QueueUserWorkItem(ConfirmDispatchFeeInfoState, waitCallStateVO);
        }

        private void ConfirmDispatchFeeInfoState(object o)
        {
            if (o == null)
            {
                throw (new System.ArgumentException("异步确定配送费出错，参数为空"));
            }
            try
            {
                WaitCallStateVO waitCallStateVO = (WaitCallStateVO)o;
                ConfirmDispatchFeeConditionVO confirmDispatchFeeConditionVO = (ConfirmDispatchFeeConditionVO)waitCallStateVO.RequestCondition;
                ConfirmDispatchFeeResponseVO res = ConfirmDispatchFee(confirmDispatchFeeConditionVO);
                // The callback runs on the pool thread with the response, possibly null, as its
                // state argument; if anything above throws, the catch logs it and the callback is
                // never called.
                waitCallStateVO.CallBack(res);
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());
            }
        }
        private ConfirmDispatchFeeResponseVO ConfirmDispatchFee(ConfirmDispatchFeeConditionVO confirmDispatchFeeConditionVO)
        {
            //获取用户信息          
            UserInfoVO userInfoVO = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            // UserID and SessionID both come from this object, so without a current user no
            // request can be built.
            if (userInfoVO == null)
            {
                throw new Exception("确定配送费出错，用户信息为空");
            }
            //构建确定配送费请求VO           
            ConfirmDispatchFeeRequestVO confirmDispatchFeeRequestVO = new ConfirmDispatchFeeRequestVO();
            confirmDispatchFeeRequestVO.UserID = userInfoVO.UserID;
            confirmDispatchFeeRequestVO.OutBillID = confirmDispatchFeeConditionVO.OutBillID;
            confirmDispatchFeeRequestVO.SessionID = userInfoVO.UserLogoedInfo.SessionID;
            ConfirmDispatchFeeResponseVO confirmDispatchFeeResponseVO = (ConfirmDispatchFeeResponseVO)BillMemoryData.GetInstance().BillCommunicate.GetRepsonseVOByRequestVO(confirmDispatchFeeRequestVO);
            if (confirmDispatchFeeResponseVO == null)
            {
                BillMemoryData.GetInstance().BillLogger.Error("确定配送费出错，返回包为空");
            }
            else if (confirmDispatchFeeResponseVO.Result.RetCode < 0)
            {
                // A negative RetCode marks a server-side failure. Its message is replaced by the
                // text looked up under the code's string form, so a code of -2 is looked up as
                // "-2". The response is still returned, letting the caller read both code and
                // message.
                confirmDispatchFeeResponseVO.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(confirmDispatchFeeResponseVO.Result.RetCode.ToString());
                BillMemoryData.GetInstance().BillLogger.Error(string.Format("确定配送费出错:{0}({1})", confirmDispatchFeeResponseVO.Result.RetMessage.ToString(), confirmDispatchFeeResponseVO.Result.RetCode.ToString()));
            }
            return confirmDispatchFeeResponseVO;
        }
    }
}
