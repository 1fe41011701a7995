/*
 * Fetches one page of bills already taken out of stock for the logged-in user and returns them as
 * a list. Both public methods, synchronous and asynchronous, use QueryOutBillInfo. It fills a
 * request with the caller's paging and sort settings and the current user's ID and session, then
 * sends it through the communicator on the BillMemoryData singleton. A successful reply with a
 * list also stores the server's total row count in BillMemoryData.OutBillTotalCount. Failures are
 * logged, and the synchronous caller gets an empty list instead of an exception.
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
    /// 已出库仓单查询服务类
    /// </summary>
    public class OutBillQueryService
    {
        /// <summary>
        /// 同步获取查询已出库仓单
        /// </summary>
        /// <param name="outBillQueryConditionVO">查询已出库仓单VO</param>
        public List<OutBillCollectionVO> QueryOutBillBySync(OutBillQueryConditionVO outBillQueryConditionVO)
        {
            // Checked before the try, so this ArgumentException propagates to the caller unlogged.
            if (outBillQueryConditionVO == null)
            {
                throw (new System.ArgumentException("同步查询已出库仓单出错，参数outBillQueryConditionVO为空"));
            }
            try
            {
                return (QueryOutBillInfo(outBillQueryConditionVO));
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());
                // Any exception ends here as an empty list, the same value as a page with no rows.
                return (new List<OutBillCollectionVO>());
            }
        }

        /// <summary>
        /// 异步查询已出库仓单信息服务
        /// </summary>
        /// <param name="outBillQueryConditionVO">查询已出库仓单</param>
        /// <param name="callback">回调方法委托</param>
        public void QueryOutBillByAsync(OutBillQueryConditionVO outBillQueryConditionVO, WaitCallback callback)
        {
            if (outBillQueryConditionVO == null)
            {
                throw (new System.ArgumentException("异步查询已出库仓单出错，参数outBillQueryConditionVO为空"));
            }
            if (callback == null)
            {
                throw (new System.ArgumentException("异步查询已出库仓单出错，参数callback值为空"));
            }
            // Holds condition and callback together so the pool worker can unpack both.
            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.RequestCondition = outBillQueryConditionVO;
            waitCallStateVO.CallBack = callback;
            //使用线程池方式
            ThreadPool.QueueUserWorkItem(QueryOutBillInfoState, waitCallStateVO);
        }

        private void QueryOutBillInfoState(object o)
        {
            if (o == null)
            {
                throw (new System.ArgumentException("异步查询已出库仓单出错，参数为空"));
            }
            try
            {
                WaitCallStateVO waitCallStateVO = (WaitCallStateVO)o;
                OutBillQueryConditionVO outBillQueryConditionVO = (OutBillQueryConditionVO)waitCallStateVO.RequestCondition;
                List<OutBillCollectionVO> res = QueryOutBillInfo(outBillQueryConditionVO);
                // Runs the callback on a thread-pool thread with the list as state; if anything
                // above throws, the callback is skipped and the exception is only logged.
                waitCallStateVO.CallBack(res);
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());
            }
        }
        private List<OutBillCollectionVO> QueryOutBillInfo(OutBillQueryConditionVO outBillQueryConditionVO)
        {
            //获取用户信息       
            UserInfoVO userInfoVO = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            // Without the current user there is no UserID or session to put in the request, so the
            // query stops here.
            if (userInfoVO == null)
            {
                throw new Exception("查询已出库仓单出错，用户信息为空");
            }
            //构建查询已出库仓单请求VO          
            OutBillQueryRequestVO outBillQueryRequestVO = new OutBillQueryRequestVO();
            outBillQueryRequestVO.UserID = userInfoVO.UserID;
            outBillQueryRequestVO.CurrentPag = outBillQueryConditionVO.CurrentPag;
            outBillQueryRequestVO.IsAscDesc = outBillQueryConditionVO.IsAscDesc;
            outBillQueryRequestVO.PagNum = outBillQueryConditionVO.PagNum;
            outBillQueryRequestVO.SortFiled = outBillQueryConditionVO.SortFiled;
            outBillQueryRequestVO.SessionID = userInfoVO.UserLogoedInfo.SessionID;
            OutBillQueryResponseVO outBillQueryResponseVO = (OutBillQueryResponseVO)BillMemoryData.GetInstance().BillCommunicate.GetRepsonseVOByRequestVO(outBillQueryRequestVO);
            // Empty by default, so a missing reply, a negative RetCode or a null list all return
            // an empty list.
            List<OutBillCollectionVO> res = new List<OutBillCollectionVO>();
            if (outBillQueryResponseVO == null)
            {
                BillMemoryData.GetInstance().BillLogger.Error("查询已出库仓单出错，返回包为空");
            }
            else if (outBillQueryResponseVO.Result.RetCode < 0)
            {
                // A negative code is turned into text by looking it up under its string form, e.g.
                // -6 as "-6"; the text is used only in the log line below.
                outBillQueryResponseVO.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(outBillQueryResponseVO.Result.RetCode.ToString());
                BillMemoryData.GetInstance().BillLogger.Error(string.Format("查询已出库仓单出错:{0}({1})", outBillQueryResponseVO.Result.RetMessage.ToString(), outBillQueryResponseVO.Result.RetCode.ToString()));
            }
            else if (outBillQueryResponseVO.ResultList.OutBillInfoVOInfoList != null)
            {
                // Set only when the reply succeeded and carried a list, so after a failure the
                // shared total still reflects the previous successful query.
                BillMemoryData.GetInstance().OutBillTotalCount = outBillQueryResponseVO.Result.TotalCount;
                res = outBillQueryResponseVO.ResultList.OutBillInfoVOInfoList;
            }
            return res;
        }
    }
}
