/*
 * Queries the selected number for one bill of the current user, either blocking or through a
 * thread-pool callback. Both entry points hand off to GetSelectnum, which sends the bill ID
 * together with the user and session from CommonMemoryData through BillCommunicate in
 * BillMemoryData. It returns only the Result part of the reply. Failures reported by the server
 * stay inside that result as a negative RetCode instead of raising an exception.
 */
using System;
using SYSCommon;
using SYSCommon.VO.CommonVO;
using BillProtocol.Zenvovel.VO.BillResponseVO;
using BillProtocol.Zenvovel.VO.BillResultVO;
using BillProtocol.Zenvovel.VO.BillRequestVO;
using SYSCommon.Library;
using BillService.VO;
using System.Threading;

namespace BillService.Service
{
    public class GetSelectnumQueryService
    {
        /// <summary>
        /// Can return three things: null when the server sent nothing, the server's Result when it
        /// answered (including a negative RetCode), or a new empty result after any exception is
        /// logged. A null condition is thrown to the caller.
        /// </summary>
        public GetSelectnumQueryResultVO GetSelectnumBySync(GetSelectnumConditionVO getSelectnumConditionVO)
        {
            if (getSelectnumConditionVO == null)
            {
                throw new ArgumentException("同步查询所选号出错，参数getSelectnumConditionVO值为空");
            }
            try
            {
                return GetSelectnum(getSelectnumConditionVO);
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());
                return new GetSelectnumQueryResultVO();
            }
        }

        public void GetSelectnumByAsync(GetSelectnumConditionVO getSelectnumConditionVO, WaitCallback callback)
        {
            if (getSelectnumConditionVO == null)
            {
                throw new ArgumentException("异步查询所选号出错，参数getSelectnumConditionVO值为空");
            }
            if (callback == null)
            {
                throw new ArgumentException("异步查询所选号出错，参数callback值为空");
            }
            // Condition and callback are packed into one state object, because the thread pool
            // passes only a single argument to the worker.
            WaitCallStateVO state = new WaitCallStateVO();
            state.CallBack = callback;
            state.RequestCondition = getSelectnumConditionVO;
            ThreadPool.QueueUserWorkItem(new WaitCallback(GetSelectnumInfoState), state);
        }

        /// <summary>
        /// Worker for the async path. On any exception the error is only logged and the callback is
        /// not called.
        /// </summary>
        private void GetSelectnumInfoState(object o)
        {
            if (o == null)
            {
                throw new ArgumentException("异步查询所选号出错，参数为空");
            }
            try
            {
                WaitCallStateVO waitCallStateVO = (WaitCallStateVO)o;
                GetSelectnumConditionVO condition = (GetSelectnumConditionVO)waitCallStateVO.RequestCondition;
                GetSelectnumQueryResultVO responseVO = GetSelectnum(condition);
                waitCallStateVO.CallBack(responseVO);
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());
            }
        }

        private GetSelectnumQueryResultVO GetSelectnum(GetSelectnumConditionVO getSelectnumConditionVO)
        {
            UserInfoVO userInfoVO = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfoVO == null)
            {
                throw new Exception("查询所选号出错，用户信息为空");
            }
            GetSelectnumQueryRequestVO getSelectnumQueryRequestVO = new GetSelectnumQueryRequestVO();
            getSelectnumQueryRequestVO.UserID = userInfoVO.UserID;
            getSelectnumQueryRequestVO.BilID = getSelectnumConditionVO.BilID;
            getSelectnumQueryRequestVO.SessionID = userInfoVO.UserLogoedInfo.SessionID;
            GetSelectnumQueryResponsetVO responseVO = (GetSelectnumQueryResponsetVO)BillMemoryData.GetInstance().BillCommunicate.GetRepsonseVOByRequestVO(getSelectnumQueryRequestVO);
            // Stays null only when no response arrived; every reply that did arrive replaces it
            // with its Result.
            GetSelectnumQueryResultVO resultVO = null;
            if (responseVO == null)
            {
                BillMemoryData.GetInstance().BillLogger.Error("查询所选号出错，返回包为空");
            }
            else if (responseVO.Result.RetCode < 0)
            {
                // On a negative RetCode the result is kept, but its message is replaced by local
                // text looked up by the code string, so a caller that shows RetMessage sees that
                // text.
                responseVO.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(responseVO.Result.RetCode.ToString());
                resultVO = responseVO.Result;
                BillMemoryData.GetInstance().BillLogger.Error(string.Format("查询所选号出错:{0}({1})", responseVO.Result.RetMessage.ToString(), responseVO.Result.RetCode.ToString()));
            }
            else
            {
                resultVO = responseVO.Result;
            }
            return resultVO;
        }
    }
}
