/*
 * Fetches one page of the current user's sell bills, sorted and paged as the caller's condition
 * asks. Both entry points end in QuerySellBillInfo, which builds the request from the signed-in
 * user's ID and session and sends it through the shared communicator. It turns any empty or failed
 * reply into an empty list. The async path queues QuerySellBillInfoState on the thread pool with
 * the condition and callback packed in a WaitCallStateVO. A successful query also writes the
 * server's total count into the shared BillMemoryData singleton.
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
    /// 卖方仓单查询服务类
    /// </summary>
    public class SellBillQueryService
    {
        #region 公开的方法
        /// <summary>
        /// Any exception from the query, including a missing user, is logged and reported as an
        /// empty list. So an empty result does not by itself mean the user has no sell bills.
        /// </summary>
        public List<SellBillCollectionVO> QuerySellBillBySync(SellBillConditionVO sellBillConditionVO)
        {
            if (sellBillConditionVO == null)
            {
                throw new ArgumentException("同步查询卖仓单出错，参数sellBillConditionVO为空");
            }

            try
            {
                return this.QuerySellBillInfo(sellBillConditionVO);
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());
                return new List<SellBillCollectionVO>();
            }
        }

        /// <summary>
        /// 异步查询卖方仓单
        /// </summary>
        /// <param name="sellBillConditionVO">异步查询卖仓单VO类</param>
        /// <param name="callback">查询完成后运行的方法</param>
        public void QuerySellBillByAsync(SellBillConditionVO sellBillConditionVO, WaitCallback callback)
        {
            if (sellBillConditionVO == null)
            {
                throw new ArgumentException("异步查询卖仓单出错，参数sellBillConditionVO为空");
            }

            if (callback == null)
            {
                throw new ArgumentException("异步查询卖仓单出错，参数callback值为空");
            }

            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.RequestCondition = sellBillConditionVO;
            waitCallStateVO.CallBack = callback;
            // Both arguments are checked on the caller's thread before queuing. The query and the
            // callback then run on a pool thread.
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.QuerySellBillInfoState), waitCallStateVO);
        }

        /// <summary>
        /// 卖方仓单线程池工作状态
        /// </summary>
        /// <param name="o">WaitCallStateVO类</param>
        private void QuerySellBillInfoState(object o)
        {
            if (o == null)
            {
                throw new ArgumentException("异步查询卖仓单出错，参数为空");
            }

            // Both are declared outside the try so the catch can tell whether the query finished.
            // The query never returns null, so a non-null list means the exception came from the
            // callback itself, and the callback is then not called again.
            WaitCallStateVO waitCallStateVO = null;
            List<SellBillCollectionVO> listSellBillCollectionVO = null;
            try
            {
                waitCallStateVO = (WaitCallStateVO)o;
                SellBillConditionVO sellBillConditionVO = (SellBillConditionVO)waitCallStateVO.RequestCondition;

                listSellBillCollectionVO = this.QuerySellBillInfo(sellBillConditionVO);
                // If the query throws, the caller receives an empty list from the catch below.
                waitCallStateVO.CallBack(listSellBillCollectionVO);
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());
                if (listSellBillCollectionVO == null && waitCallStateVO != null && waitCallStateVO.CallBack != null)
                {
                    try
                    {
                        // This fallback call is wrapped on its own, so a callback that throws
                        // again is only logged and does not escape on the pool thread.
                        waitCallStateVO.CallBack(new List<SellBillCollectionVO>());
                    }
                    catch (Exception callbackEx)
                    {
                        BillMemoryData.GetInstance().BillLogger.Error(callbackEx.Message.ToString());
                    }
                }
            }
        }
        #endregion

        #region 私有
        private List<SellBillCollectionVO> QuerySellBillInfo(SellBillConditionVO sellBillConditionVO)
        {
            UserInfoVO userInfoVO = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfoVO == null)
            {
                throw new Exception("查询卖仓单出错，用户信息为空");
            }

            SellBillQueryRequestVO sellBillQueryRequestVO = new SellBillQueryRequestVO();
            sellBillQueryRequestVO.UserID = userInfoVO.UserID;
            // Page number, sort direction, page size and sort field are copied unchanged from the
            // condition; no range checks are made here.
            sellBillQueryRequestVO.CurrentPag = sellBillConditionVO.CurrentPag;
            sellBillQueryRequestVO.IsAscDesc = sellBillConditionVO.IsAscDesc;
            sellBillQueryRequestVO.PagNum = sellBillConditionVO.PagNum;
            sellBillQueryRequestVO.SortFiled = sellBillConditionVO.SortFiled;
            sellBillQueryRequestVO.SessionID = userInfoVO.UserLogoedInfo.SessionID;
            SellBillQueryResponseVO sellBillQueryResponseVO = (SellBillQueryResponseVO)BillMemoryData.GetInstance().BillCommunicate.GetRepsonseVOByRequestVO(sellBillQueryRequestVO);

            // Starting from an empty list means every branch below that finds no results returns
            // an empty list, not null.
            List<SellBillCollectionVO> listSellBillCollectionVO = new List<SellBillCollectionVO>();
            if (sellBillQueryResponseVO == null)
            {
                BillMemoryData.GetInstance().BillLogger.Error("查询卖仓单出错，返回包为空");
            }
            else if (sellBillQueryResponseVO.Result.RetCode < 0)
            {
                // The looked-up message replaces RetMessage only so it can be logged; the caller
                // still receives an empty list.
                sellBillQueryResponseVO.Result.RetMessage = SYSCommon.Library.SysErrorCode.GetErrorMessageByErrorCode(sellBillQueryResponseVO.Result.RetCode.ToString());
                BillMemoryData.GetInstance().BillLogger.Error(string.Format("查询卖仓单出错:{0}({1})", sellBillQueryResponseVO.Result.RetMessage.ToString(), sellBillQueryResponseVO.Result.RetCode.ToString()));
            }
            else if (sellBillQueryResponseVO.ResultList.SellBillInfoList != null)
            {
                // The total is stored only on success, so after a failed query SellBillTotalCount
                // keeps the value from the last successful one. If ResultList is null, the access
                // above throws, and the callers turn that into an empty list.
                BillMemoryData.GetInstance().SellBillTotalCount = sellBillQueryResponseVO.Result.TotalCount;
                // The server's list is returned by reference, not copied.
                listSellBillCollectionVO = sellBillQueryResponseVO.ResultList.SellBillInfoList;
            }

            return listSellBillCollectionVO;
        }
        #endregion
    }
}
