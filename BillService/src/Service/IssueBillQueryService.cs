/*
 * Fetches one sorted page of issue bills for the logged-in user, either synchronously or on a
 * thread-pool worker. Both public paths check their arguments, then call the same private query.
 * That query builds a request from the condition plus the current user's ID and session, sends it
 * through the shared BillMemoryData communicator, and turns the reply into a list. The user must
 * be logged in before any call. State shared across calls lives in the singletons: the logger, the
 * communicator, the current user and IssueBillTotalCount.
 */
using System;
using System.Collections.Generic;
using System.Threading;

using BillProtocol.Zenvovel.VO.BillRequestVO;
using BillProtocol.Zenvovel.VO.BillResponseVO;
using BillProtocol.Zenvovel.VO.BillResultCollectionVO;
using BillService.VO;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SYSCommon.VO.CommonVO;

namespace BillService.Service
{
    /// <summary>
    /// 发行入库单查询服务类
    /// </summary>
    public class IssueBillQueryService
    {
        #region 公开的方法
        /// <summary>
        /// Returns an empty list, never null, on failure or exception.
        /// </summary>
        public List<IssueBillCollectionVO> QueryIssueBillBySync(IssueBillConditionVO issueBillConditionVO)
        {
            // A null condition throws to the caller; the check sits outside the try, so it is
            // neither logged nor turned into an empty list.
            if (issueBillConditionVO == null)
            {
                throw new ArgumentException("同步查询发行入库仓单出错，参数issueBillConditionVO为空");
            }

            try
            {
                return this.QueryIssueBillInfo(issueBillConditionVO);
            }
            catch (Exception ex)
            {
                // Only the message is logged, not the stack trace; the missing-user throw and a
                // reply with a null Result or ResultList both end up here.
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());
                return new List<IssueBillCollectionVO>();
            }
        }

        /// <summary>
        /// 异步查询发行入库单
        /// </summary>
        /// <param name="issueBillConditionVO">异步查询发行入库单VO类</param>
        /// <param name="callback">查询完成后运行的方法</param>
        public void QueryIssueBillByAsync(IssueBillConditionVO issueBillConditionVO, WaitCallback callback)
        {
            // Checked on the caller's thread so bad input throws instead of vanishing in the
            // worker.
            if (issueBillConditionVO == null)
            {
                throw new ArgumentException("异步查询发行入库仓单出错，参数issueBillConditionVO为空");
            }

            if (callback == null)
            {
                throw new ArgumentException("异步查询发行入库仓单出错，参数callback值为空");
            }

            // QueueUserWorkItem passes a single object, so the condition and callback travel to
            // the worker packed together in this state object.
            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.RequestCondition = issueBillConditionVO;
            waitCallStateVO.CallBack = callback;
            // The callback runs on a thread-pool thread with the List as its argument.
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.QueryIssueBillInfoState), waitCallStateVO);
        }

        /// <summary>
        /// 发行入库单线程池工作状态
        /// </summary>
        /// <param name="o">WaitCallStateVO类</param>
        private void QueryIssueBillInfoState(object o)
        {
            // Not covered by the try; an unlogged throw on a pool thread.
            if (o == null)
            {
                throw new ArgumentException("异步查询发行入库仓单出错，参数为空");
            }

            try
            {
                // A state of any other type makes this cast throw; that error is caught and only
                // logged.
                WaitCallStateVO waitCallStateVO = (WaitCallStateVO)o;
                IssueBillConditionVO issueBillConditionVO = (IssueBillConditionVO)waitCallStateVO.RequestCondition;

                List<IssueBillCollectionVO> listIssueBillCollectionVO = this.QueryIssueBillInfo(issueBillConditionVO);
                // Not invoked if the query throws.
                waitCallStateVO.CallBack(listIssueBillCollectionVO);
            }
            catch (Exception ex)
            {

                // Unlike the sync path, no empty list is handed back here, so an async caller gets
                // no signal at all when the query fails.
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());

            }

        }
        #endregion

        #region 私有
        /// <summary>
        /// 查询发行入库仓单
        /// </summary>
        private List<IssueBillCollectionVO> QueryIssueBillInfo(IssueBillConditionVO issueBillConditionVO)
        {
            // Reads the current user from the shared CommonMemoryData; with nobody logged in, the
            // throw below runs.
            UserInfoVO userInfoVO = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfoVO == null)
            {
                throw new Exception("查询发行入库仓单出错，用户信息为空");
            }

            IssueBillQueryRequestVO issueBillQueryRequestVO = new IssueBillQueryRequestVO();
            issueBillQueryRequestVO.UserID = userInfoVO.UserID;
            // Paging and sort fields are copied unchanged; nothing here checks the page number or
            // page size.
            issueBillQueryRequestVO.CurrentPag = issueBillConditionVO.CurrentPag;
            issueBillQueryRequestVO.IsAscDesc = issueBillConditionVO.IsAscDesc;
            issueBillQueryRequestVO.PagNum = issueBillConditionVO.PagNum;
            issueBillQueryRequestVO.SortFiled = issueBillConditionVO.SortFiled;
            // UserLogoedInfo is used without a null check, so a user with no login info throws
            // NullReferenceException, which the calling method catches.
            issueBillQueryRequestVO.SessionID = userInfoVO.UserLogoedInfo.SessionID;
            // The cast assumes the communicator answers this request with an
            // IssueBillQueryResponseVO; a null reply passes the cast and is handled below.
            IssueBillQueryResponseVO issueBillQueryResponseVO = (IssueBillQueryResponseVO)BillMemoryData.GetInstance().BillCommunicate.GetRepsonseVOByRequestVO(issueBillQueryRequestVO);

            // Empty default so every failure branch returns a list.
            List<IssueBillCollectionVO> listIssueBillCollectionVO = new List<IssueBillCollectionVO>();
            if (issueBillQueryResponseVO == null)
            {
                BillMemoryData.GetInstance().BillLogger.Error("查询发行入库仓单出错，返回包为空");
            }
            else if (issueBillQueryResponseVO.Result.RetCode < 0)
            {
                // A negative RetCode marks failure; its text is looked up by the code's string
                // form (a code of -3 is looked up as "-3") and stored in RetMessage before
                // logging.
                issueBillQueryResponseVO.Result.RetMessage = SYSCommon.Library.SysErrorCode.GetErrorMessageByErrorCode(issueBillQueryResponseVO.Result.RetCode.ToString());
                BillMemoryData.GetInstance().BillLogger.Error(string.Format("查询发行入库仓单出错:{0}({1})", issueBillQueryResponseVO.Result.RetMessage.ToString(), issueBillQueryResponseVO.Result.RetCode.ToString()));
            }
            else if (issueBillQueryResponseVO.ResultList.IssueBillInfoList != null)
            {
                // The total is cached globally only on success, so a failed page keeps the
                // previous total; parallel queries overwrite it.
                BillMemoryData.GetInstance().IssueBillTotalCount = issueBillQueryResponseVO.Result.TotalCount;
                // When RetCode is non-negative but the list is null, this branch is skipped, so
                // the empty default is returned and the stored total stays unchanged.
                listIssueBillCollectionVO = issueBillQueryResponseVO.ResultList.IssueBillInfoList;
            }

            return listIssueBillCollectionVO;
        }
        #endregion
    }
}
