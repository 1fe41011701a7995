/*
 * Asks the server for the number interval of one bill, identified by BilID, on behalf of the
 * logged-in user. The synchronous and asynchronous public methods both call GetIntervalNum. It
 * sends the request through the BillMemoryData communicator and returns the Result part of the
 * reply. Unlike the list queries, a failure code still yields the server's result object, with its
 * message translated, so the caller can inspect RetCode. The async path queues the work on the
 * thread pool and passes the result to the caller's callback.
 */
#region using Namespace
using System.Threading;
using BillProtocol.Zenvovel.VO.BillRequestVO;
using BillProtocol.Zenvovel.VO.BillResponseVO;
using BillService.VO;
using SYSCommon.VO.CommonVO;
using System;
using BillProtocol.Zenvovel.VO.BillResultVO;
using SYSCommon.Library;
#endregion

namespace BillService.Service
{
    /// <summary>
    /// 获取选号区间服务类
    /// </summary>
    public class GetIntervalNumService
    {
        /// <summary>
        ///   同步获取选号区间
        /// </summary>
        /// <param name="getIntervalNumConditionVO">获取选号区间选取条件</param>
        public GetIntervalNumResultVO GetIntervalNumBySync(GetIntervalNumConditionVO getIntervalNumConditionVO)
        {
            // Outside the try, so a null condition is thrown to the caller rather than logged.
            if (getIntervalNumConditionVO == null)
            {
                throw (new System.ArgumentException("同步获取选号区间出错，参数getIntervalNumConditionVO值为空"));
            }
            try
            {
                return (GetIntervalNum(getIntervalNumConditionVO));
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());
                // An empty result object is returned only when an exception occurs; a missing
                // server reply returns null from GetIntervalNum instead.
                return (new GetIntervalNumResultVO());
            }
        }

        /// <summary>
        ///   异步获取选号区间
        /// </summary>
        /// <param name="getIntervalNumConditionVO">获取选号区间选取条件</param>
        /// <param name="callback">回调方法委托</param>
        public void GetIntervalNumByAsync(GetIntervalNumConditionVO getIntervalNumConditionVO, WaitCallback callback)
        {
            if (getIntervalNumConditionVO == null)
            {
                throw (new System.ArgumentException("异步获取选号区间出错，参数getIntervalNumConditionVO值为空"));
            }
            if (callback == null)
            {
                throw (new System.ArgumentException("异步获取选号区间出错，参数callback值为空"));
            }
            // Packs callback and condition so the pool worker can recover both from one object
            // argument.
            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.CallBack = callback;
            waitCallStateVO.RequestCondition = getIntervalNumConditionVO;
            ThreadPool.QueueUserWorkItem(GetIntervalNumInfoState, waitCallStateVO);
        }

        private void GetIntervalNumInfoState(object o)
        {
            if (o == null)
            {
                throw (new System.ArgumentException("异步获取选号区间出错，参数为空"));
            }
            try
            {
                WaitCallStateVO waitCallStateVO = (WaitCallStateVO)o;
                GetIntervalNumConditionVO getIntervalNumConditionVO = (GetIntervalNumConditionVO)waitCallStateVO.RequestCondition;
                GetIntervalNumResultVO res = GetIntervalNum(getIntervalNumConditionVO);
                // Invoked on a thread-pool thread with the result, which may be null; an exception
                // above prevents the callback and is only logged.
                waitCallStateVO.CallBack(res);
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());
            }
        }

        private GetIntervalNumResultVO GetIntervalNum(GetIntervalNumConditionVO getIntervalNumConditionVO)
        {
            //获取用户信息           
            UserInfoVO userInfoVO = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            // UserID and the session ID are read from this object, so the request cannot be built
            // without a current user.
            if (userInfoVO == null)
            {
                throw new Exception("获取选号区间出错，用户信息为空");
            }
            //构建获取选号区间请求VO                 
            GetIntervalNumRequestVO getIntervalNumRequestVO = new GetIntervalNumRequestVO();
            getIntervalNumRequestVO.UserID = userInfoVO.UserID;
            getIntervalNumRequestVO.BilID = getIntervalNumConditionVO.BilID;
            getIntervalNumRequestVO.SessionID = userInfoVO.UserLogoedInfo.SessionID;
            GetIntervalNumResponsetVO getIntervalNumResponsetVO = (GetIntervalNumResponsetVO)BillMemoryData.GetInstance().BillCommunicate.GetRepsonseVOByRequestVO(getIntervalNumRequestVO);
            // Stays null only when no reply arrives; both other branches assign the server's
            // Result.
            GetIntervalNumResultVO res = null;
            if (getIntervalNumResponsetVO == null)
            {
                BillMemoryData.GetInstance().BillLogger.Error("获取选号区间出错，返回包为空");
            }
            else if (getIntervalNumResponsetVO.Result.RetCode < 0)
            {
                // A negative RetCode has its message replaced by the text looked up under the
                // code's string form, so -5 is looked up as "-5".
                getIntervalNumResponsetVO.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(getIntervalNumResponsetVO.Result.RetCode.ToString());
                // The failed result is still returned, letting the caller read RetCode and the
                // translated RetMessage.
                res = getIntervalNumResponsetVO.Result;
                BillMemoryData.GetInstance().BillLogger.Error(string.Format("获取选号区间出错:{0}({1})", getIntervalNumResponsetVO.Result.RetMessage.ToString(), getIntervalNumResponsetVO.Result.RetCode.ToString()));
            }
            else
            {
                res = getIntervalNumResponsetVO.Result;
            }
            return res;
        }
    }
}
