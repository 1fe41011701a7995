/*
 * Sends a bill ID and a start/end ID range for the logged-in user to the server and returns the
 * result object from the response. This can be done synchronously or through a thread-pool
 * callback. Both entry points check their arguments and then share one private method that builds
 * the request, adds the current user's ID and session, and reads the reply. A missing reply gives
 * null. A failed reply is still returned, with its message translated from the error code.
 */
using System;
using System.Threading;

using BillProtocol.Zenvovel.VO;
using BillProtocol.Zenvovel.VO.BillRequestVO;
using BillProtocol.Zenvovel.VO.BillResponseVO;
using BillProtocol.Zenvovel.VO.BillResultVO;

using SYSCommon;
using SYSCommon.VO.CommonVO;
using SYSCommon.Library;

using BillService.VO;

namespace BillService.Service
{
    /// <summary>
    /// 获取区间所有可用选号服务
    /// </summary>
    public class GetLabelledService
    {

        #region 同步写法

        /// <summary>
        /// Only a null condition escapes as an exception. A thrown failure is logged and yields a
        /// newly constructed GetLabelledResultVO, while a missing server reply yields null from
        /// GetLabelled. Callers must therefore handle both an empty object and null.
        /// </summary>
        public GetLabelledResultVO GetLabelledBySync(GetLabelledConditionVO getLabelledConditionVO)
        {
            if (getLabelledConditionVO == null)
            {
                throw new ArgumentException("同步获取区间所有可用选号出错，参数getLabelledConditionVO值为空");
            }
            try
            {
                return GetLabelled(getLabelledConditionVO);
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());
                return new GetLabelledResultVO();
            }
        }


        #endregion


        #region 异步写法

        public void GetLabelledByAsync(GetLabelledConditionVO getLabelledConditionVO, WaitCallback callback)
        {
            if (getLabelledConditionVO == null)
            {
                throw new ArgumentException("异步获取区间所有可用选号出错，参数getLabelledConditionVO值为空");
            }
            if (callback == null)
            {
                throw new ArgumentException("异步获取区间所有可用选号出错，参数callback值为空");
            }
            // 构造异步回访所需的条件参数
            WaitCallStateVO callState = new WaitCallStateVO();
            // 注册异步回访的处理函数
            callState.CallBack = callback;
            // 注册异步回访所需的条件
            callState.RequestCondition = getLabelledConditionVO;
            // The callback and condition travel to the worker inside callState. This call returns
            // immediately, and the result reaches the caller only through the callback on a pool
            // thread.
            ThreadPool.QueueUserWorkItem(new WaitCallback(GetLabelledInfoState), callState);
        }


        /// <summary>
        /// Thread-pool worker that unpacks the queued state, runs the same request as the sync
        /// path, and passes the result object to the callback.
        /// </summary>
        private void GetLabelledInfoState(Object o)
        {
            if (o == null)
            {
                throw new ArgumentException("异步获取区间所有可用选号出错，参数为空");
            }
            try
            {
                WaitCallStateVO callState = (WaitCallStateVO)o;
                GetLabelledConditionVO getLabelledConditionVO = (GetLabelledConditionVO)callState.RequestCondition;
                GetLabelledResultVO getLabelledResultVO = GetLabelled(getLabelledConditionVO);
                // The callback can receive null when the server sent no reply. Exceptions from the
                // request, or from the callback itself, are only logged.
                callState.CallBack.Invoke(getLabelledResultVO);
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());
            }
        }


        #endregion


        #region 私有方法

        private GetLabelledResultVO GetLabelled(GetLabelledConditionVO getLabelledConditionVO)
        {
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                throw new Exception("获取区间所有可用选号出错，用户信息为空");
            }
            // 构造请求包
            GetLabelledRequestVO getLabelledRequestVO = new GetLabelledRequestVO();
            getLabelledRequestVO.UserID = userInfo.UserID;
            //写入内容
			getLabelledRequestVO.BilID = getLabelledConditionVO.BilID;
			// The range ends are copied as given; this code does not check that StartID is not
			// greater than EndID.
			getLabelledRequestVO.StartID = getLabelledConditionVO.StartID;
			getLabelledRequestVO.EndID = getLabelledConditionVO.EndID;
			
			
            getLabelledRequestVO.SessionID = userInfo.UserLogoedInfo.SessionID;
            // 获取返回包
            GetLabelledResponseVO getLabelledResponseVO = (GetLabelledResponseVO)BillMemoryData.GetInstance().BillCommunicate.GetRepsonseVOByRequestVO(getLabelledRequestVO);
            // Stays null if the reply is missing, so null is what callers receive in that case.
            GetLabelledResultVO getLabelledResultVO = null;
            if (getLabelledResponseVO == null)
            {
                BillMemoryData.GetInstance().BillLogger.Error("获取区间所有可用选号出错，返回包为空");
            }
            else if (getLabelledResponseVO.Result.RetCode < 0)
            {
                // On a negative RetCode the Result is still returned, with its message replaced by
                // the local text for that code. Callers must check RetCode to spot a failure, not
                // test for null.
                getLabelledResponseVO.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(getLabelledResponseVO.Result.RetCode.ToString());
                getLabelledResultVO = getLabelledResponseVO.Result;
                BillMemoryData.GetInstance().BillLogger.Error(string.Format("获取区间所有可用选号出错:{0}({1})",
                    getLabelledResponseVO.Result.RetMessage.ToString(), getLabelledResponseVO.Result.RetCode.ToString()));
            }
            else
            {
                getLabelledResultVO = getLabelledResponseVO.Result;
            }
            return getLabelledResultVO;
        }


        #endregion

    }
}
