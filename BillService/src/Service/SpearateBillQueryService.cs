/*
 * Fetches one page of the current user's split bills, sorted and paged by the caller's condition.
 * Both entry points end in QuerySpearateBillInfo, which builds the request from the signed-in
 * user's ID and session and sends it through the shared communicator in BillMemoryData. It returns
 * the server's list on success; after logging a missing or failed reply, it returns an empty list.
 * The async path packs the condition and callback into a WaitCallStateVO and runs
 * QuerySpearateBillInfoState on a pool thread.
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
    /// 拆单查询服务类
    /// </summary>
    public class SpearateBillQueryService
    {
        #region 公开的方法
        /// <summary>
        /// A null condition throws here. Any exception from the query itself, such as a missing
        /// user, is logged and turned into an empty list.
        /// </summary>
        public List<SpearateBillCollectionVO> QuerySpearateBillBySync(SpearateBillQueryConditonVO spearateBillQueryConditonVO)
        {
            if (spearateBillQueryConditonVO == null)
            {
                throw new ArgumentException("同步查询拆单出错，参数spearateBillQueryConditonVO为空");
            }

            try
            {
                return this.QuerySpearateBillInfo(spearateBillQueryConditonVO);
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());
                return new List<SpearateBillCollectionVO>();
            }
        }

        /// <summary>
        /// 异步查询拆单
        /// </summary>
        /// <param name="spearateBillQueryConditonVO">异步查询拆单VO类</param>
        /// <param name="callback">查询完成后运行的方法</param>
        public void QuerySpearateBillByAsync(SpearateBillQueryConditonVO spearateBillQueryConditonVO, WaitCallback callback)
        {
            if (spearateBillQueryConditonVO == null)
            {
                throw new ArgumentException("同步查询拆单出错，参数spearateBillQueryConditonVO为空");
            }

            if (callback == null)
            {
                throw new ArgumentException("异步查询拆单出错，参数callback值为空");
            }

            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.RequestCondition = spearateBillQueryConditonVO;
            waitCallStateVO.CallBack = callback;
            // The condition and callback reach the pool thread only through this state object, and
            // the callback runs there, not on the caller's thread.
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.QuerySpearateBillInfoState), waitCallStateVO);
        }

        /// <summary>
        /// 拆单线程池工作状态
        /// </summary>
        /// <param name="o">WaitCallStateVO类</param>
        private void QuerySpearateBillInfoState(object o)
        {
            if (o == null)
            {
                throw new ArgumentException("异步查询拆单出错，参数为空");
            }

            try
            {
                WaitCallStateVO waitCallStateVO = (WaitCallStateVO)o;
                SpearateBillQueryConditonVO spearateBillQueryConditonVO = (SpearateBillQueryConditonVO)waitCallStateVO.RequestCondition;

                List<SpearateBillCollectionVO> listSpearateBillCollectionVO = this.QuerySpearateBillInfo(spearateBillQueryConditonVO);
                // The callback is reached only when the query returns. On an exception the catch
                // below only logs, so on that path the callback is not called at all and a caller
                // waiting on it gets no reply.
                waitCallStateVO.CallBack(listSpearateBillCollectionVO);
            }
            catch (Exception ex)
            {
                
                // Exceptions thrown by the callback itself, or by a state object of the wrong
                // type, also land here and are only logged.
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());

            }

        }
        #endregion

        #region 私有
        /// <summary>
        /// Like the sell and issue queries, the total count is stored on success; the request also
        /// carries BillState as a filter.
        /// </summary>
        private List<SpearateBillCollectionVO> QuerySpearateBillInfo(SpearateBillQueryConditonVO spearateBillQueryConditonVO)
        {
            UserInfoVO userInfoVO = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfoVO == null)
            {
                throw new Exception("查询拆单出错，用户信息为空");
            }

            SpearateBillQueryRequestVO spearateBillQueryRequestVO = new SpearateBillQueryRequestVO();
            spearateBillQueryRequestVO.UserID = userInfoVO.UserID;
            // Page number, sort direction, page size and sort field are passed through without any
            // range checks.
            spearateBillQueryRequestVO.CurrentPag = spearateBillQueryConditonVO.CurrentPag;
            spearateBillQueryRequestVO.IsAscDesc = spearateBillQueryConditonVO.IsAscDesc;
            spearateBillQueryRequestVO.PagNum = spearateBillQueryConditonVO.PagNum;
            spearateBillQueryRequestVO.SortFiled = spearateBillQueryConditonVO.SortFiled;
            spearateBillQueryRequestVO.BillState = spearateBillQueryConditonVO.BillState;
            spearateBillQueryRequestVO.SessionID = userInfoVO.UserLogoedInfo.SessionID;
            SpearateBillQueryResponseVO spearateBillQueryResponseVO = (SpearateBillQueryResponseVO)BillMemoryData.GetInstance().BillCommunicate.GetRepsonseVOByRequestVO(spearateBillQueryRequestVO);

            // Starting from an empty list means a null reply or a negative RetCode yields an empty
            // list, not null.
            List<SpearateBillCollectionVO> listSpearateBillCollectionVO = new List<SpearateBillCollectionVO>();
            if (spearateBillQueryResponseVO == null)
            {
                BillMemoryData.GetInstance().BillLogger.Error("查询拆单出错，返回包为空");
            }
            else if (spearateBillQueryResponseVO.Result.RetCode < 0)
            {
                // A negative RetCode is looked up by its string form, for example -5 as "-5". The
                // text overwrites RetMessage before it is logged, and the response object is then
                // dropped.
                spearateBillQueryResponseVO.Result.RetMessage = SYSCommon.Library.SysErrorCode.GetErrorMessageByErrorCode(spearateBillQueryResponseVO.Result.RetCode.ToString());
                BillMemoryData.GetInstance().BillLogger.Error(string.Format("查询拆单出错:{0}({1})", spearateBillQueryResponseVO.Result.RetMessage.ToString(), spearateBillQueryResponseVO.Result.RetCode.ToString()));
            }
            else if (spearateBillQueryResponseVO.ResultList.SpearateBillInfoList != null)
            {
                // The count goes to SplitBillTotalCount on the shared singleton. A failed query
                // leaves the previous value in place. If ResultList is null, the access above
                // throws and the callers handle it.
                BillMemoryData.GetInstance().SplitBillTotalCount = spearateBillQueryResponseVO.Result.TotalCount;
                // The server's list is returned by reference, not copied.
                listSpearateBillCollectionVO = spearateBillQueryResponseVO.ResultList.SpearateBillInfoList;
            }

            return listSpearateBillCollectionVO;
        }
        #endregion
    }
}
