/*
 * Splits one bill for the current user by sending the bill ID and the SplitBillQty value through
 * the shared communicator in BillMemoryData, together with the signed-in user's ID and session.
 * The sync entry point runs SpearateBill directly and turns any exception into a log entry and an
 * empty response. The async one queues SpearateBillInfoState on the thread pool with the condition
 * and callback in a WaitCallStateVO. Negative result codes are logged with a looked-up message,
 * but the response is still returned.
 */
using System;
using System.Threading;

using BillProtocol.Zenvovel.VO.BillRequestVO;
using BillProtocol.Zenvovel.VO.BillResponseVO;
using BillService.VO;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SYSCommon.VO.CommonVO;

namespace BillService.Service
{
    /// <summary>
    /// 仓单拆分
    /// </summary>
    public class SpearateBillService
    {
        #region 公开的方法
        /// <summary>
        /// 同步拆分仓单
        /// </summary>
        /// <param name="spearateBillConditionVO">拆分仓单VO类</param>
        /// <returns>返回SpearateBillResponseVO类</returns>
        public SpearateBillResponseVO SpearateBillBySync(SpearateBillConditionVO spearateBillConditionVO)
        {
            // This check runs outside the try, so a null condition throws to the caller instead of
            // being logged.
            if (spearateBillConditionVO == null)
            {
                throw new ArgumentException("同步拆单出错，参数spearateBillConditionVO值为空");
            }

            try
            {
                return this.SpearateBill(spearateBillConditionVO);
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());
                // The empty response covers exceptions only; a missing reply packet comes back
                // from SpearateBill as null.
                return new SpearateBillResponseVO();
            }
        }

        /// <summary>
        /// 异步拆分仓单
        /// </summary>
        /// <param name="spearateBillConditionVO">拆分仓单条件VO类</param>
        /// <param name="callback">拆分完成后回调</param>
        public void SpearateBillByAsync(SpearateBillConditionVO spearateBillConditionVO, WaitCallback callback)
        {
            if (spearateBillConditionVO == null)
            {
                throw new ArgumentException("异步拆单出错，参数spearateBillConditionVO值为空");
            }

            if (callback == null)
            {
                throw new ArgumentException("异步拆单出错，参数callback值为空");
            }

            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.CallBack = callback;
            waitCallStateVO.RequestCondition = spearateBillConditionVO;
            // Both arguments are validated before queuing. The split request and the callback then
            // run on a pool thread.
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.SpearateBillInfoState), waitCallStateVO);
        }

        /// <summary>
        /// 拆单覆盖线程池工作状态
        /// </summary>
        /// <param name="o">WaitCallStateVO类</param>
        private void SpearateBillInfoState(object o)
        {
            if (o == null)
            {
                throw new ArgumentException("异步拆单出错，参数为空");
            }

            try
            {
                WaitCallStateVO waitCallStateVO = (WaitCallStateVO)o;
                SpearateBillConditionVO spearateBillConditionVO = (SpearateBillConditionVO)waitCallStateVO.RequestCondition;

                SpearateBillResponseVO spearateBillResponseVO = this.SpearateBill(spearateBillConditionVO);
                // Unlike registration, a failure here is only logged: if SpearateBill throws, the
                // callback is not called.
                waitCallStateVO.CallBack(spearateBillResponseVO);
            }
            catch (Exception ex)
            {
                // This also catches exceptions thrown by the callback and a state object of the
                // wrong type, and it logs only the message.
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());
            }
        }
        #endregion

        #region 私有方法
        /// <summary>
        /// 拆单
        /// </summary>
        /// <param name="spearateBillConditionVO">拆分仓单VO类</param>
        /// <returns>返回SpearateBillResponseVO类</returns>
        private SpearateBillResponseVO SpearateBill(SpearateBillConditionVO spearateBillConditionVO)
        {
            //获取用户信息
            UserInfoVO userInfoVO = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfoVO == null)
            {
                throw new Exception("拆单出错，用户信息为空");
            }
            //对用户包赋值
            SpearateBillRequestVO spearateBillRequestVO = new SpearateBillRequestVO();
            spearateBillRequestVO.UserID = userInfoVO.UserID;
            spearateBillRequestVO.BilID = spearateBillConditionVO.BilID;
            // The quantity is copied unchanged; no check of its value is made here.
            spearateBillRequestVO.SplitBillQty = spearateBillConditionVO.SplitBillQty;
            spearateBillRequestVO.SessionID = userInfoVO.UserLogoedInfo.SessionID;
            //获取响应包
            SpearateBillResponseVO spearateBillResponseVO = (SpearateBillResponseVO)BillMemoryData.GetInstance().BillCommunicate.GetRepsonseVOByRequestVO(spearateBillRequestVO);

            if (spearateBillResponseVO == null)
            {
                BillMemoryData.GetInstance().BillLogger.Error("拆单出错，返回包为空");
            }
            else if (spearateBillResponseVO.Result.RetCode < 0)
            {
                // For a negative RetCode, its string form, for example -2 as "-2", is looked up,
                // and the text replaces RetMessage. Callers can then show RetMessage after
                // checking RetCode.
                spearateBillResponseVO.Result.RetMessage = SYSCommon.Library.SysErrorCode.GetErrorMessageByErrorCode(spearateBillResponseVO.Result.RetCode.ToString());
                BillMemoryData.GetInstance().BillLogger.Error(string.Format("拆单出错:{0}({1})", spearateBillResponseVO.Result.RetMessage.ToString(), spearateBillResponseVO.Result.RetCode.ToString()));
            }

            // This may be null when no reply arrived, so callers must check for null before
            // reading Result.
            return spearateBillResponseVO;
        }
        #endregion
    }
}
