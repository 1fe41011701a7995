/*
 * Enters a warehouse-receipt application. The caller's condition values and the logged-in user's
 * ID and session ID are copied into an AddBillApplyRequestVO and sent through the BillCommunicate
 * channel of the BillMemoryData singleton. AddBillApplyBySync runs this exchange on the calling
 * thread and returns the reply. AddBillApplyByAsync queues the same work on the thread pool and
 * later passes the reply to the caller's WaitCallback. Both paths go through the private
 * AddBillApply, which logs failures instead of throwing them, so callers must inspect the returned
 * object: it may be null, empty, or carry a negative RetCode.
 */
namespace BillService.Service
{
    #region
    using BillProtocol.Zenvovel.VO.BillRequestVO;
    using BillProtocol.Zenvovel.VO.BillResponseVO;
    using BillService.VO;
    using SYSCommon;
    using SYSCommon.VO.CommonVO;
    using System;
    using System.Threading;
    #endregion

    /// <summary>
    /// 类名称：AddBillApplyService
    /// 类描述：仓单申请录入服务类
    /// 创建时间：2011/06/12
    /// </summary>
    public class AddBillApplyService
    {
        #region 仓单申请录入处理相关
        /// <summary>
        /// 方法名：AddBillApplyBySync
        /// 描述：同步仓单申请录入处理相关
        /// 传入参数：addBillApplyConditionVO：仓单申请录入查询参数
        /// 返回值：AddBillApplyResponseVO：仓单申请录入返回包
        /// 创建时间：2011/06/12
        /// </summary>
        public AddBillApplyResponseVO AddBillApplyBySync(AddBillApplyConditionVO addBillApplyConditionVO)
        {
            // A null condition throws before the try block is entered, so this ArgumentException
            // reaches the caller instead of being logged.
            if (addBillApplyConditionVO == null)
            {
                throw new ArgumentException("填入仓单注销出错，参数addBillApplyConditionVO值为空");
            }

            try
            {
                AddBillApplyResponseVO addBillApplyResponseVO = this.AddBillApply(addBillApplyConditionVO);

                return addBillApplyResponseVO;
            }
            catch (Exception ex)
            {
                // Any exception from the exchange is logged by message only and replaced with a
                // fresh empty response, so after validation the sync caller never sees an
                // exception. One example is an InvalidCastException from the response cast.
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());
                return new AddBillApplyResponseVO();
            }
        }

        /// <summary>
        /// 方法名：AddBillApplyByAsync
        /// 描述：异步仓单申请录入查询相关
        /// 传入参数：addBillApplyConditionVO：仓单申请录入查询参数,callback：异步查询回调方法
        /// 返回值：无
        /// 创建时间：2011/06/12
        /// </summary>
        public void AddBillApplyByAsync(AddBillApplyConditionVO addBillApplyConditionVO, WaitCallback callback)
        {
            if (addBillApplyConditionVO == null)
            {
                throw new ArgumentException("填入仓单注销出错，参数addBillApplyConditionVO值为空");
            }
            if (callback == null)
            {
                throw new ArgumentException("异步录入仓单出错，参数callback值为空");
            }

            // The callback and the condition travel to the pool thread inside one state object.
            // Only a reference to the condition is stored, and it is read later when the work item
            // runs, so the caller should not change it after queuing.
            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.CallBack = callback;
            waitCallStateVO.RequestCondition = addBillApplyConditionVO;

            WaitCallback waitCallback = new WaitCallback(this.AddBillApplyState);
            ThreadPool.QueueUserWorkItem(waitCallback, waitCallStateVO);
        }

        /// <summary>
        /// 方法名：AddBillApplyState
        /// 描述：异步仓单申请录入查询状态方法
        /// 传入参数：o：异步查询参数
        /// 返回值：无
        /// 创建时间：2011/06/12
        /// </summary>
        private void AddBillApplyState(object o)
        {
            // This runs on a thread-pool thread. The catch keeps an exception from escaping that
            // thread, where it would end the process. If the exception comes before the callback
            // runs, the callback is never called and the failure appears only in the log.
            try
            {
                WaitCallStateVO waitCallStateVO = (WaitCallStateVO)o;
                AddBillApplyConditionVO addBillApplyConditionVO = (AddBillApplyConditionVO)waitCallStateVO.RequestCondition;
                AddBillApplyResponseVO addBillApplyResponseVO = this.AddBillApply(addBillApplyConditionVO);
                // The callback receives the response typed as object and may get null, for example
                // when no user is logged in.
                waitCallStateVO.CallBack(addBillApplyResponseVO);
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());
            }
        }

        /// <summary>
        /// 方法名：AddBillApply
        /// 描述：仓单申请录入查询
        /// 传入参数：addBillApplyConditionVO：仓单申请录入查询条件
        /// 返回值：AddBillApplyResponseVO：仓单申请录入返回包
        /// 创建时间：2011/06/12
        /// </summary>
        private AddBillApplyResponseVO AddBillApply(AddBillApplyConditionVO addBillApplyConditionVO)
        {
            // With no current user, nothing is sent and null is returned, and the sync method
            // passes that null straight back.
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                BillMemoryData.GetInstance().BillLogger.Error("录入仓单信息查询出错，用户信息为空");
                return null;
            }

            AddBillApplyRequestVO addBillApplyRequestVO = new AddBillApplyRequestVO();
            addBillApplyRequestVO.UserID = userInfo.UserID;
            addBillApplyRequestVO.SessionID = userInfo.UserLogoedInfo.SessionID;
            addBillApplyRequestVO.BillBelongType = addBillApplyConditionVO.BillBelongType;
            addBillApplyRequestVO.ResourceInitNumber = addBillApplyConditionVO.ResourceInitNumber;
            addBillApplyRequestVO.BillType = addBillApplyConditionVO.BillType;
            addBillApplyRequestVO.UserCode = addBillApplyConditionVO.UserCode;
            addBillApplyRequestVO.UserType = addBillApplyConditionVO.UserType;
            addBillApplyRequestVO.BreedID = addBillApplyConditionVO.BreedID;
            addBillApplyRequestVO.BreedPro = addBillApplyConditionVO.BreedPro;
            addBillApplyRequestVO.wareHouseID = addBillApplyConditionVO.wareHouseID;
            addBillApplyRequestVO.CmdCount = addBillApplyConditionVO.CmdCount;
            addBillApplyRequestVO.MinValue = addBillApplyConditionVO.MinValue;
            addBillApplyRequestVO.MaxValue = addBillApplyConditionVO.MaxValue;
            addBillApplyRequestVO.PicUrl = addBillApplyConditionVO.PicUrl;

            AddBillApplyResponseVO addBillApplyResponseVO = (AddBillApplyResponseVO)BillMemoryData.GetInstance().BillCommunicate.GetRepsonseVOByRequestVO(addBillApplyRequestVO);
            // A null response, or one lacking Result, is logged and returned unchanged, so callers
            // may receive null here.
            if ((addBillApplyResponseVO == null) || (addBillApplyResponseVO.Result == null))
            {
                BillMemoryData.GetInstance().BillLogger.Error("录入仓单信息查询出错，返回包为空");
                return addBillApplyResponseVO;
            }

            // A negative RetCode marks a server-side failure. It is logged, but the response is
            // still returned so the caller can read RetCode and RetMessage.
            if (addBillApplyResponseVO.Result.RetCode < 0)
            {
                BillMemoryData.GetInstance().BillLogger.Error(string.Format("录入仓单信息出错:{0}", addBillApplyResponseVO.Result.RetMessage.ToString()));
            }

            return addBillApplyResponseVO;
        }
        #endregion
    }
}
