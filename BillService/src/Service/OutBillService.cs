/*
 * Submits an outbound-delivery application for a bill on behalf of the logged-in user and returns
 * the server's response object, either directly or through a thread-pool callback. The two public
 * entry points check their arguments and then share one private method. That method copies the
 * applicant's details from the condition into a request, adds the current user's ID and session,
 * sends it through the shared bill communicator, and translates a negative return code into
 * readable text before returning the reply.
 */
using System;
using System.Threading;

using BillProtocol.Zenvovel.VO;
using BillProtocol.Zenvovel.VO.BillRequestVO;
using BillProtocol.Zenvovel.VO.BillResponseVO;

using SYSCommon;
using SYSCommon.VO.CommonVO;
using SYSCommon.Library;

using BillService.VO;

namespace BillService.Service
{
    /// <summary>
    /// 仓单服务
    /// </summary>
    public class OutBillService
    {

        #region 同步写法

        /// <summary>
        /// A null condition is thrown to the caller. Later failures are logged and replaced by a
        /// newly constructed OutBillResponseVO rather than rethrown.
        /// </summary>
        public OutBillResponseVO OutBillBySync(OutBillConditionVO outBillConditionVO)
        {
            if (outBillConditionVO == null)
            {
                throw new ArgumentException("同步仓单出库申请出错，参数outBillConditionVO值为空");
            }
            try
            {
                return OutBill(outBillConditionVO);
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());
                return new OutBillResponseVO();
            }
        }


        #endregion


        #region 异步写法

        /// <summary>
        /// 异步注册仓单出库申请
        /// </summary>
        /// <param name="outBillConditionVO">仓单出库申请信息</param>
        /// <param name="callback">异步写法时使用的回调函数</param>
        public void OutBillByAsync(OutBillConditionVO outBillConditionVO, WaitCallback callback)
        {
            if (outBillConditionVO == null)
            {
                throw new ArgumentException("异步仓单出库申请出错，参数outBillConditionVO值为空");
            }
            if (callback == null)
            {
                throw new ArgumentException("异步仓单出库申请出错，参数callback值为空");
            }
            // 构造异步回访所需的条件参数
            WaitCallStateVO callState = new WaitCallStateVO();
            // 注册异步回访的处理函数
            callState.CallBack = callback;
            // 注册异步回访所需的条件
            callState.RequestCondition = outBillConditionVO;
            // The call returns immediately after queuing. The application is sent on a pool thread
            // and its response reaches the caller only through the callback.
            ThreadPool.QueueUserWorkItem(new WaitCallback(OutBillInfoState), callState);
        }


        /// <summary>
        /// Thread-pool worker that unpacks the queued condition, submits the application as the
        /// sync path does, and hands the response to the callback.
        /// </summary>
        private void OutBillInfoState(Object o)
        {
            if (o == null)
            {
                throw new ArgumentException("异步仓单出库申请出错，参数为空");
            }
            try
            {
                WaitCallStateVO callState = (WaitCallStateVO)o;
                OutBillConditionVO outBillConditionVO = (OutBillConditionVO)callState.RequestCondition;
                OutBillResponseVO outBillResponseVO = OutBill(outBillConditionVO);
                // The callback can receive null when no reply came back. An exception thrown
                // inside the callback is caught and logged by the handler below.
                callState.CallBack.Invoke(outBillResponseVO);
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());
            }
        }


        #endregion


        #region 私有方法

        private OutBillResponseVO OutBill(OutBillConditionVO outBillConditionVO)
        {
            // Without a logged-in user, no application is sent; the throw is caught and logged by
            // the wrapper that called this.
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                throw new Exception("仓单出库申请出错，用户信息为空");
            }
            // 构造请求包
            OutBillRequestVO outBillRequestVO = new OutBillRequestVO();
            outBillRequestVO.UserID = userInfo.UserID;
            //写入内容
						outBillRequestVO.UserIDNO = outBillConditionVO.UserIDNO;
			// The bill, delivery type, contact, address and identity fields are copied from the
			// condition without checks, so empty or malformed values go to the server unchanged.
			// Only UserID and SessionID come from the login.
			outBillRequestVO.BillID = outBillConditionVO.BillID;
			outBillRequestVO.OutBillType = outBillConditionVO.OutBillType;
			outBillRequestVO.PostCode = outBillConditionVO.PostCode;
			outBillRequestVO.TakeGoodsAddress = outBillConditionVO.TakeGoodsAddress;
			outBillRequestVO.TelPhone = outBillConditionVO.TelPhone;
			outBillRequestVO.UserName = outBillConditionVO.UserName;
			
            outBillRequestVO.SessionID = userInfo.UserLogoedInfo.SessionID;
            // 获取返回包
            OutBillResponseVO outBillResponseVO = (OutBillResponseVO)BillMemoryData.GetInstance().BillCommunicate.GetRepsonseVOByRequestVO(outBillRequestVO);
            // A missing reply is logged and null is returned.
            if (outBillResponseVO == null)
            {
                BillMemoryData.GetInstance().BillLogger.Error("仓单出库申请出错，返回包为空");
            }
            else if (outBillResponseVO.Result.RetCode < 0)
            {
                // On a negative RetCode, the server's message is replaced with the local text for
                // that code; for example, -4 is looked up as "-4" and logged as "text(-4)". The
                // reply is still returned, so success must be judged from RetCode.
                outBillResponseVO.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(outBillResponseVO.Result.RetCode.ToString());
                BillMemoryData.GetInstance().BillLogger.Error(string.Format("仓单出库申请出错:{0}({1})",
                    outBillResponseVO.Result.RetMessage.ToString(), outBillResponseVO.Result.RetCode.ToString()));
            }
            return outBillResponseVO;
        }


        #endregion

    }
}
