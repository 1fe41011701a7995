/*
 * Fetches one page of receipt-application records for the logged-in user. The caller's paging and
 * sort values, plus the user's ID and session ID, form an InputApplyBillQueryRequestVO that is
 * sent through BillMemoryData's BillCommunicate. The reply's record list is returned, and its
 * total count is stored on the BillMemoryData singleton. Failures yield an empty list rather than
 * null, and a missing user raises an exception that the entry points catch and log. The sync call
 * returns the list directly; the async call delivers it to a WaitCallback from a thread-pool
 * thread.
 */
namespace BillService.Service
{
    #region
    using BillProtocol.Zenvovel.VO.BillRequestVO;
    using BillProtocol.Zenvovel.VO.BillResponseVO;
    using BillProtocol.Zenvovel.VO.BillResultCollectionVO;
    using BillService.VO;
    using SYSCommon;
    using SYSCommon.VO.CommonVO;
    using SYSCommon.Library;
    using System;
    using System.Collections.Generic;
    using System.Threading;
    #endregion

    /// <summary>
    ///类名称：InputApplyBillQueryService
    /// 类描述：仓单申请列表查询
    /// 创建时间：2011/06/12
    /// 修改时间：2011/06/12
    /// 修改备注：无
    /// </summary>
    public class InputApplyBillQueryService
    {
        #region 仓单申请列表查询
        /// <summary>
        /// 方法名：InputApplyBillQueryBySync
        /// 描述：同步仓单申请列表查询
        /// 传入参数：inputApplyBillQueryConditionVO：仓单申请列表查询条件
        /// 返回值：仓单申请列表查询返回信息
        /// 创建时间：2011/06/12
        /// </summary>
        public List<InputApplyBillCollectionVO> InputApplyBillQueryBySync(InputApplyBillQueryConditionVO inputApplyBillQueryConditionVO)
        {
            // A null condition throws before the try block, so it is neither caught nor logged.
            if (inputApplyBillQueryConditionVO == null)
            {
                throw new ArgumentException("同步仓单申请列表查询出错，参数InputApplyBillQueryConditionVO值为空");
            }

            try
            {
                List<InputApplyBillCollectionVO> sessionCollectionVO = this.InputApplyBillQuery(inputApplyBillQueryConditionVO);

                return sessionCollectionVO;
            }
            catch (Exception ex)
            {
                // Any exception is logged and replaced by an empty list, including the one raised
                // when no user is logged in. As a result the sync caller always gets a non-null
                // list.
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());
                return new List<InputApplyBillCollectionVO>();
            }
        }

        /// <summary>
        /// 方法名：InputApplyBillQueryByAsync
        /// 描述：异步仓单申请列表查询
        /// 传入参数：inputApplyBillQueryConditionVO:仓单申请列表查询条件,callback：异步查询回调方法
        /// 返回值：无
        /// 创建时间：2011/06/12
        /// </summary>
        public void InputApplyBillQueryByAsync(InputApplyBillQueryConditionVO inputApplyBillQueryConditionVO, WaitCallback callback)
        {
            if (inputApplyBillQueryConditionVO == null)
            {
                throw new ArgumentException("异步仓单申请列表查询出错，参数InputApplyBillQueryConditionVO值为空");
            }
            if (callback == null)
            {
                throw new ArgumentException("异步仓单申请列表查询出错，参数callback值为空");
            }

            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.CallBack = callback;
            waitCallStateVO.RequestCondition = inputApplyBillQueryConditionVO;

            WaitCallback sessionInfoWaitCallback = new WaitCallback(this.InputApplyBillQueryInfoState);
            ThreadPool.QueueUserWorkItem(sessionInfoWaitCallback, waitCallStateVO);
        }

        /// <summary>
        /// 方法名：InputApplyBillQueryInfoState
        /// 描述：异步仓单申请列表查询处理
        /// 传入参数：o:异步仓单申请列表查询回调函数参数
        /// 返回值：无
        /// 创建时间：2011/06/12
        /// </summary>
        private void InputApplyBillQueryInfoState(object o)
        {
            // The object o is the state object queued by InputApplyBillQueryByAsync, which always
            // passes a non-null one.
            if (o == null)
            {
                throw new ArgumentException("异步仓单申请列表查询出错，参数为空");
            }

            // If an exception occurs before the callback runs, including the no-user case from
            // InputApplyBillQuery, the callback is never called and only the log records the
            // failure.
            try
            {
                WaitCallStateVO waitCallStateVO = (WaitCallStateVO)o;
                InputApplyBillQueryConditionVO inputApplyBillQueryConditionVO = (InputApplyBillQueryConditionVO)waitCallStateVO.RequestCondition;
                List<InputApplyBillCollectionVO> sessionCollectionVO = this.InputApplyBillQuery(inputApplyBillQueryConditionVO);
                waitCallStateVO.CallBack(sessionCollectionVO);
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());
            }
        }

        /// <summary>
        /// 方法名：InputApplyBillQuery
        /// 描述：仓单申请列表查询
        /// 传入参数：inputApplyBillQueryConditionVO：仓单申请列表查询条件
        /// 返回值：仓单申请列表查询返回信息
        /// 创建时间：2011/06/12
        /// </summary>
        private List<InputApplyBillCollectionVO> InputApplyBillQuery(InputApplyBillQueryConditionVO inputApplyBillQueryConditionVO)
        {
            // In this service a missing user throws rather than returning null. The entry points
            // turn it into an empty list on the sync path or a skipped callback on the async path.
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                throw new Exception("仓单申请列表查询出错，用户信息为空");
            }

            InputApplyBillQueryRequestVO inputApplyBillQueryRequestVO = new InputApplyBillQueryRequestVO();
            inputApplyBillQueryRequestVO.UserID = userInfo.UserID;
            inputApplyBillQueryRequestVO.CurrentPag = inputApplyBillQueryConditionVO.CurrentPag;
            inputApplyBillQueryRequestVO.IsAscDesc = inputApplyBillQueryConditionVO.IsAscDesc;
            inputApplyBillQueryRequestVO.PagNum = inputApplyBillQueryConditionVO.PagNum;
            inputApplyBillQueryRequestVO.SortFiled = inputApplyBillQueryConditionVO.SortFiled;
            inputApplyBillQueryRequestVO.SessionID = userInfo.UserLogoedInfo.SessionID;

            InputApplyBillQueryResponseVO sessionInfoVO = (InputApplyBillQueryResponseVO)BillMemoryData.GetInstance().BillCommunicate.GetRepsonseVOByRequestVO(inputApplyBillQueryRequestVO);
            // The list starts empty so that every failed branch below returns an empty, non-null
            // result.
            List<InputApplyBillCollectionVO> inputApplyBillCollectionVO =new List<InputApplyBillCollectionVO>();

            if (sessionInfoVO == null)
            {
                BillMemoryData.GetInstance().BillLogger.Error("仓单申请列表查询出错，返回包为空");
            }
            else if (sessionInfoVO.Result.RetCode < 0)
            {
                // The server's message is replaced by local text looked up by the code's string
                // form; for example, a RetCode of -2 gives the lookup key "-2". The log then shows
                // both message and code. Result must be non-null here, or the
                // NullReferenceException reaches the caller's catch.
                sessionInfoVO.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(sessionInfoVO.Result.RetCode.ToString());
                BillMemoryData.GetInstance().BillLogger.Error(string.Format("仓单申请列表查询出错:{0}({1})", sessionInfoVO.Result.RetMessage.ToString(), sessionInfoVO.Result.RetCode.ToString()));
            }
            else if (sessionInfoVO.ResultList.InputApplyBillInfoList != null)
            {             
                // Only a successful reply that has a list updates the shared total count. A reply
                // whose list is null leaves the previous total in place and returns an empty list.
                // Because the count lives on the singleton, concurrent queries overwrite each
                // other's total.
                BillMemoryData.GetInstance().InputApplyBillTotalCount = sessionInfoVO.Result.TotalCount;
                // The server's list is returned as it is, not copied into the empty list created
                // above.
                inputApplyBillCollectionVO = sessionInfoVO.ResultList.InputApplyBillInfoList;
            }

            return inputApplyBillCollectionVO;
        }
        #endregion
    }
}
