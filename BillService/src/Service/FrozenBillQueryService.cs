/*
 * Fetches one page of frozen bills for the logged-in user and returns them as a list. The
 * synchronous and asynchronous public methods both call QueryFrozenBillInfo. It builds a request
 * from the condition's paging and sort fields and the current user's ID and session, and sends it
 * through the communicator on the BillMemoryData singleton. When the reply succeeds and holds a
 * list, the server's total row count is stored in BillMemoryData.FrozenBillTotalCount for use
 * outside this class. Errors are written to the bill logger, and the synchronous caller receives
 * an empty list rather than an exception.
 */
#region using Namespace
using System.Collections.Generic;
using System.Threading;
using BillProtocol.Zenvovel.VO.BillRequestVO;
using BillProtocol.Zenvovel.VO.BillResponseVO;
using BillService.VO;
using SYSCommon.VO.CommonVO;
using System;
using BillProtocol.Zenvovel.VO.BillResultCollectionVO;
using SYSCommon.Library;
#endregion

namespace BillService.Service
{
    /// <summary>
    /// 冻结仓单查询服务类
    /// </summary>
    public class FrozenBillQueryService
    {
        /// <summary>
        /// 同步获取查询冻结仓单
        /// </summary>
        /// <param name="frozenBillConditionVO">查询冻结仓单VO</param>
        public List<FrozenBillCollectionVO> QueryFrozenBillBySync(FrozenBillConditionVO frozenBillConditionVO)
        {
            // Outside the try, so a null condition is reported to the caller instead of being
            // logged.
            if (frozenBillConditionVO == null)
            {
                throw (new System.ArgumentException("同步查询冻结仓单出错，参数frozenBillConditionVO为空"));
            }
            try
            {
                return (QueryFrozenBillInfo(frozenBillConditionVO));
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());
                // Returned on any exception; callers cannot tell it from a genuinely empty page
                // without the log.
                return (new List<FrozenBillCollectionVO>());
            }
        }

        /// <summary>
        /// 异步查询冻结仓单信息服务
        /// </summary>
        /// <param name="frozenBillConditionVO">查询冻结仓单</param>
        /// <param name="callback">回调方法委托</param>
        public void QueryFrozenBillByAsync(FrozenBillConditionVO frozenBillConditionVO, WaitCallback callback)
        {
            if (frozenBillConditionVO == null)
            {
                throw (new System.ArgumentException("异步查询冻结仓单出错，参数frozenBillConditionVO为空"));
            }
            if (callback == null)
            {
                throw (new System.ArgumentException("异步查询冻结仓单出错，参数callback值为空"));
            }
            // Carries condition and callback to the thread-pool worker in one object.
            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.RequestCondition = frozenBillConditionVO;
            waitCallStateVO.CallBack = callback;
            //使用线程池方式
            ThreadPool.QueueUserWorkItem(QueryFrozenBillInfoState, waitCallStateVO);
        }

        private void QueryFrozenBillInfoState(object o)
        {
            if (o == null)
            {
                throw (new System.ArgumentException("异步查询冻结仓单出错，参数为空"));
            }
            try
            {
                WaitCallStateVO waitCallStateVO = (WaitCallStateVO)o;
                FrozenBillConditionVO frozenBillConditionVO = (FrozenBillConditionVO)waitCallStateVO.RequestCondition;
                List<FrozenBillCollectionVO> res = QueryFrozenBillInfo(frozenBillConditionVO);
                // Called on a pool thread with the list as state; if any step above throws, the
                // callback does not run and only the log records it.
                waitCallStateVO.CallBack(res);
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());
            }
        }
        private List<FrozenBillCollectionVO> QueryFrozenBillInfo(FrozenBillConditionVO frozenBillConditionVO)
        {
            //获取用户信息      
            UserInfoVO userInfoVO = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfoVO == null)
            {
                throw new Exception("查询冻结仓单出错，用户信息为空");
            }
            //构建查询冻结仓单请求VO          
            FrozenBillQueryRequestVO frozenBillQueryRequestVO = new FrozenBillQueryRequestVO();
            frozenBillQueryRequestVO.UserID = userInfoVO.UserID;
            // Paging and sort values are forwarded exactly as given; this method does not check or
            // default them.
            frozenBillQueryRequestVO.CurrentPag = frozenBillConditionVO.CurrentPag;
            frozenBillQueryRequestVO.IsAscDesc = frozenBillConditionVO.IsAscDesc;
            frozenBillQueryRequestVO.PagNum = frozenBillConditionVO.PagNum;
            frozenBillQueryRequestVO.SortFiled = frozenBillConditionVO.SortFiled;
            frozenBillQueryRequestVO.SessionID = userInfoVO.UserLogoedInfo.SessionID;
            FrozenBillQueryResponseVO frozenBillQueryResponseVO = (FrozenBillQueryResponseVO)BillMemoryData.GetInstance().BillCommunicate.GetRepsonseVOByRequestVO(frozenBillQueryRequestVO);
            // Left empty for a missing reply, a negative RetCode or a null bill list, so null is
            // never returned from here.
            List<FrozenBillCollectionVO> res = new List<FrozenBillCollectionVO>();
            if (frozenBillQueryResponseVO == null)
            {
                BillMemoryData.GetInstance().BillLogger.Error("查询冻结仓单出错，返回包为空");
            }
            else if (frozenBillQueryResponseVO.Result.RetCode < 0)
            {
                // The negative code is looked up as text under its string form, e.g. -1 as "-1",
                // and used only in the log message that follows.
                frozenBillQueryResponseVO.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(frozenBillQueryResponseVO.Result.RetCode.ToString());
                BillMemoryData.GetInstance().BillLogger.Error(string.Format("查询冻结仓单出错:{0}({1})", frozenBillQueryResponseVO.Result.RetMessage.ToString(), frozenBillQueryResponseVO.Result.RetCode.ToString()));
            }
            else if (frozenBillQueryResponseVO.ResultList.FrozenBillInfoList != null)
            {
                // Written only on success, so the shared total keeps its earlier value after a
                // failed query.
                BillMemoryData.GetInstance().FrozenBillTotalCount = frozenBillQueryResponseVO.Result.TotalCount;
                res = frozenBillQueryResponseVO.ResultList.FrozenBillInfoList;
            }
            return res;
        }
    }
}
