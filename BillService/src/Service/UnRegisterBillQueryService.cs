/*
 * Fetches one page of unregistered bills for the logged-in user, synchronously or through the
 * thread pool. QueryUnRegisterBillBySync and QueryUnRegisterBillByAsync both validate their
 * arguments and then rely on QueryUnRegisterBillInfo. That method copies paging and sorting from
 * the condition, adds the current user's ID and session, and sends the request through the shared
 * BillCommunicate. A negative return code or a null reply yields an empty list. A present result
 * list also updates the shared UnRegisterBilltotalCount before it is returned.
 */
using System;
using System.Collections.Generic;
using SYSCommon;
using SYSCommon.Library;
using SYSCommon.VO.CommonVO;
using BillProtocol.Zenvovel.VO.BillRequestVO;
using BillProtocol.Zenvovel.VO.BillResponseVO;
using BillService.VO;
using System.Threading;


namespace BillService.Service
{
    public class UnRegisterBillQueryService
    {
        /// <summary>
        /// 同步查询未注册仓单
        /// </summary>
        /// <param name="unRegisterBillConditionVO">未注册查询条件</param>
        /// <returns></returns>
        public List<BillProtocol.Zenvovel.VO.BillResultCollectionVO.UnRegisterBillCollectionVO> QueryUnRegisterBillBySync(UnRegisterBillConditionVO unRegisterBillConditionVO)
        {
            // A null condition throws before the try, unlike failures during the query, which are
            // swallowed.
            if (unRegisterBillConditionVO == null)
            {
                throw new ArgumentException("同步查询未注册仓单出错，参数unRegisterBillConditionVO值为空");
            }
            // Logging and returning an empty list means a failed query looks the same to callers
            // as a page with no bills.
            try
            {
                return this.QueryUnRegisterBillInfo(unRegisterBillConditionVO);
            }
            catch (Exception exp)
            {
                BillMemoryData.GetInstance().BillLogger.Error(exp.Message.ToString());
                return new List<BillProtocol.Zenvovel.VO.BillResultCollectionVO.UnRegisterBillCollectionVO>();
            }
        }

        /// <summary>
        /// 异步查询未注册仓单
        /// </summary>
        /// <param name="unRegisterBillConditionVO">未注册查询条件</param>
        /// <param name="callback">回调函数</param>
        public void QueryUnRegisterBillByAsync(UnRegisterBillConditionVO unRegisterBillConditionVO, WaitCallback callback)
        {
            // Validation happens on the calling thread, so a null condition or callback throws
            // immediately instead of failing on the worker.
            if (unRegisterBillConditionVO == null)
            {
                throw new ArgumentException("异步查询未注册仓单出错，参数unRegisterBillConditionVO为空");
            }
            if (callback == null)
            {
                throw new ArgumentException("异步查询未注册仓单出错，参数callback值为空");
            }
            // The worker receives only one object, so the condition and the callback are bundled
            // here.
            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.RequestCondition = unRegisterBillConditionVO;
            waitCallStateVO.CallBack = callback;
            // Control returns at once, and the callback is invoked later on a pool thread.
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.QueryUnRegisterBillInfoState), waitCallStateVO);
        }

        /// <summary>
        /// 异步查询未注册仓单
        /// </summary>
        /// <param name="o">对象</param>
        private void QueryUnRegisterBillInfoState(object o)
        {
            // Thrown on a pool thread outside the try; QueryUnRegisterBillByAsync, the only place
            // that queues this method, always passes a non-null state.
            if (o == null)
            {
                throw new ArgumentException("异步查询未注册仓单出错，参数为空");
            }
            try
            {
                WaitCallStateVO waitCallStateVO = (WaitCallStateVO)o;
                // Both casts match what QueryUnRegisterBillByAsync stored, and any mismatch lands
                // in the catch below.
                UnRegisterBillConditionVO unRegisterBillConditionVO = (UnRegisterBillConditionVO)waitCallStateVO.RequestCondition;

                List<BillProtocol.Zenvovel.VO.BillResultCollectionVO.UnRegisterBillCollectionVO> resultList = this.QueryUnRegisterBillInfo(unRegisterBillConditionVO);
                // The callback receives the List as object and is skipped entirely when the query
                // throws, so a waiting caller is never told of the failure.
                waitCallStateVO.CallBack(resultList);
            }
            catch (Exception exp)
            {
                BillMemoryData.GetInstance().BillLogger.Error(exp.Message.ToString());
            }
        }

        /// <summary>
        /// 查询未注册仓单
        /// </summary>
        /// <param name="unRegisterBillConditionVO">未注册查询条件</param>
        /// <returns></returns>
        private List<BillProtocol.Zenvovel.VO.BillResultCollectionVO.UnRegisterBillCollectionVO> QueryUnRegisterBillInfo(UnRegisterBillConditionVO unRegisterBillConditionVO)
        {
            // The current user's ID and session are needed for the request, and a null user raises
            // an exception for the callers to log.
            UserInfoVO userInfoVO = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfoVO == null)
            {
                throw new Exception("查询未注册仓单出错，用户信息为空");
            }
            UnRegisterBillQueryRequestVO unRegisterBillQueryRequestVO = new UnRegisterBillQueryRequestVO();
            unRegisterBillQueryRequestVO.UserID = userInfoVO.UserID;
            unRegisterBillQueryRequestVO.CurrentPag = unRegisterBillConditionVO.CurrentPag;
            unRegisterBillQueryRequestVO.IsAscDesc = unRegisterBillConditionVO.IsAscDesc;
            unRegisterBillQueryRequestVO.PagNum = unRegisterBillConditionVO.PagNum;
            unRegisterBillQueryRequestVO.SortFiled = unRegisterBillConditionVO.SortFiled;
            // UserLogoedInfo is dereferenced unchecked, and a null value ends in the callers'
            // catch blocks.
            unRegisterBillQueryRequestVO.SessionID = userInfoVO.UserLogoedInfo.SessionID;

            // The reply is cast to the matching response type, and a mismatched type throws
            // InvalidCastException.
            UnRegisterBillQueryResponseVO unRegisterBillQueryResponseVO = (UnRegisterBillQueryResponseVO)BillMemoryData.GetInstance().BillCommunicate.GetRepsonseVOByRequestVO(unRegisterBillQueryRequestVO);
            List<BillProtocol.Zenvovel.VO.BillResultCollectionVO.UnRegisterBillCollectionVO> receptionCollection = new List<BillProtocol.Zenvovel.VO.BillResultCollectionVO.UnRegisterBillCollectionVO>();
            // Only a non-null reply with a RetCode of zero or more can fill the list, and every
            // other outcome returns it empty after logging.
            if (unRegisterBillQueryResponseVO == null)
            {
                BillMemoryData.GetInstance().BillLogger.Error("查询未注册仓单出错，返回包为空");
            }
            else if (unRegisterBillQueryResponseVO.Result.RetCode < 0)
            {
                // The server's message is overwritten by the local text for the code's string
                // form, so RetCode -2 is looked up as "-2".
                unRegisterBillQueryResponseVO.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(unRegisterBillQueryResponseVO.Result.RetCode.ToString());
                BillMemoryData.GetInstance().BillLogger.Error(string.Format("查询未注册仓单出错:{0}({1})", unRegisterBillQueryResponseVO.Result.RetMessage.ToString(), unRegisterBillQueryResponseVO.Result.RetCode.ToString()));
            }
            else
            {
                // ResultList itself is not null-checked. When UnRegisterBillInfoList is null the
                // list stays empty and the shared total keeps its old value.
                if (unRegisterBillQueryResponseVO.ResultList.UnRegisterBillInfoList != null)
                {

                    BillMemoryData.GetInstance().UnRegisterBilltotalCount = unRegisterBillQueryResponseVO.Result.TotalCount;
                    // The response's own list instance is handed back rather than a copy.
                    receptionCollection = unRegisterBillQueryResponseVO.ResultList.UnRegisterBillInfoList;
                }
            }
            return receptionCollection;
        }
    }
}
