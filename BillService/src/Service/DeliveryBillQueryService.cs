/*
 * Fetches one page of delivery bills for the logged-in user and returns them as a list. The
 * synchronous and asynchronous public methods both route to QueryDeliveryBillInfo. It copies the
 * paging and sorting fields from the condition into a request, adds the current user's ID and
 * session, and sends it through the communicator held by the BillMemoryData singleton. On success
 * it also stores the server's total row count in BillMemoryData.DeliveryBillTotalCount, shared
 * state that other code can read after the call. Errors are logged rather than thrown, so the
 * synchronous caller gets an empty list when anything fails.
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
    ///  交收仓单查询服务类
    /// </summary>
    public class DeliveryBillQueryService
    {
        /// <summary>
        /// 同步获取查询交收仓单
        /// </summary>
        /// <param name="deliveryBillConditionVO">查询交收仓单VO</param>
        public List<DeliveryBillCollectionVO> QueryDeliveryBillBySync(DeliveryBillConditionVO deliveryBillConditionVO)
        {
            // Thrown before the try, so a missing condition reaches the caller rather than the
            // log.
            if (deliveryBillConditionVO == null)
            {
                throw (new System.ArgumentException("同步查询交收仓单出错，参数deliveryBillConditionVO为空"));
            }
            try
            {
                return (QueryDeliveryBillInfo(deliveryBillConditionVO));
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());
                // An empty list here looks the same as a page with no rows; the error text is kept
                // only in the log.
                return (new List<DeliveryBillCollectionVO>());
            }
        }

        /// <summary>
        /// 异步查询交收仓单信息服务
        /// </summary>
        /// <param name="deliveryBillConditionVO">查询交收仓单</param>
        /// <param name="callback">回调方法委托</param>
        public void QueryDeliveryBillByAsync(DeliveryBillConditionVO deliveryBillConditionVO, WaitCallback callback)
        {
            if (deliveryBillConditionVO == null)
            {
                throw (new System.ArgumentException("异步查询交收仓单出错，参数deliveryBillConditionVO为空"));
            }
            if (callback == null)
            {
                throw (new System.ArgumentException("异步查询交收仓单出错，参数callback值为空"));
            }
            // Condition and callback travel together to the pool worker inside this state object.
            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.RequestCondition = deliveryBillConditionVO;
            waitCallStateVO.CallBack = callback;
            //使用线程池方式
            ThreadPool.QueueUserWorkItem(QueryDeliveryBillInfoState, waitCallStateVO);
        }

        private void QueryDeliveryBillInfoState(object o)
        {
            if (o == null)
            {
                throw (new System.ArgumentException("异步查询交收仓单出错，参数为空"));
            }
            try
            {
                WaitCallStateVO waitCallStateVO = (WaitCallStateVO)o;
                DeliveryBillConditionVO deliveryBillConditionVO = (DeliveryBillConditionVO)waitCallStateVO.RequestCondition;
                List<DeliveryBillCollectionVO> res = QueryDeliveryBillInfo(deliveryBillConditionVO);
                // Invoked on the pool thread with the list as its state; if any step above throws,
                // the callback is skipped and the exception is only logged.
                waitCallStateVO.CallBack(res);
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());
            }
        }

        private List<DeliveryBillCollectionVO> QueryDeliveryBillInfo(DeliveryBillConditionVO deliveryBillConditionVO)
        {
            //获取用户信息       
            UserInfoVO userInfoVO = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfoVO == null)
            {
                throw new Exception("查询交收仓单出错，用户信息为空");
            }
            //构建查询交收仓单请求VO          
            DeliveryBillQueryRequestVO deliveryBillQueryRequestVO = new DeliveryBillQueryRequestVO();
            deliveryBillQueryRequestVO.UserID = userInfoVO.UserID;
            // CurrentPag, PagNum, IsAscDesc and SortFiled are passed on unchanged; no range check
            // or default is applied here.
            deliveryBillQueryRequestVO.CurrentPag = deliveryBillConditionVO.CurrentPag;
            deliveryBillQueryRequestVO.IsAscDesc = deliveryBillConditionVO.IsAscDesc;
            deliveryBillQueryRequestVO.PagNum = deliveryBillConditionVO.PagNum;
            deliveryBillQueryRequestVO.SortFiled = deliveryBillConditionVO.SortFiled;
            deliveryBillQueryRequestVO.SessionID = userInfoVO.UserLogoedInfo.SessionID;
            DeliveryBillQueryResponseVO deliveryBillQueryResponseVO = (DeliveryBillQueryResponseVO)BillMemoryData.GetInstance().BillCommunicate.GetRepsonseVOByRequestVO(deliveryBillQueryRequestVO);
            // Starts empty, so a missing reply, a negative RetCode or a null bill list all yield
            // an empty list rather than null.
            List<DeliveryBillCollectionVO> res = new List<DeliveryBillCollectionVO>();
            if (deliveryBillQueryResponseVO == null)
            {
                BillMemoryData.GetInstance().BillLogger.Error("查询交收仓单出错，返回包为空");
            }
            else if (deliveryBillQueryResponseVO.Result.RetCode < 0)
            {
                // The negative code is turned into readable text by looking it up under its string
                // form, e.g. -3 as "-3"; that text goes only into the log line below, because this
                // branch returns the empty list.
                deliveryBillQueryResponseVO.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(deliveryBillQueryResponseVO.Result.RetCode.ToString());
                BillMemoryData.GetInstance().BillLogger.Error(string.Format("查询交收仓单出错:{0}({1})", deliveryBillQueryResponseVO.Result.RetMessage.ToString(), deliveryBillQueryResponseVO.Result.RetCode.ToString()));
            }
            else if (deliveryBillQueryResponseVO.ResultList.DeliveryBillInfoList != null)
            {
                // The total count is written only on this success branch, so after a failed call
                // BillMemoryData still holds the count from the last successful query.
                BillMemoryData.GetInstance().DeliveryBillTotalCount = deliveryBillQueryResponseVO.Result.TotalCount;
                res = deliveryBillQueryResponseVO.ResultList.DeliveryBillInfoList;
            }
            return res;
        }
    }
}
