/*
 * Fetches one page of the current user's registered bills from the server and returns them as a
 * list, either directly or through a thread-pool callback. The public entry points check their
 * arguments and then call a private query. That query builds a paged, sorted request with the
 * logged-in user's ID and session, sends it through the shared bill communicator, and turns the
 * response into a list. Errors during the query are logged and produce an empty list, or no
 * callback in the async case. A successful query also records the server's total count in the
 * shared bill memory data for paging.
 */
using System;
using System.Collections.Generic;
using System.Threading;

using BillProtocol.Zenvovel.VO;
using BillProtocol.Zenvovel.VO.BillRequestVO;
using BillProtocol.Zenvovel.VO.BillResponseVO;
using BillProtocol.Zenvovel.VO.BillResultCollectionVO;

using SYSCommon;
using SYSCommon.VO.CommonVO;
using SYSCommon.Library;

using BillService.VO;

namespace BillService.Service
{
    /// <summary>
    /// 仓单服务
    /// </summary>
    public class RegisterBillQueryService
    {

        #region 同步写法

        /// <summary>
        /// A null condition is thrown before the try. Any later exception, such as having no
        /// current user, is logged and becomes an empty list, which looks the same to the caller as
        /// a query with no rows.
        /// </summary>
        public List<RegisterBillCollectionVO> QueryRegisterBillBySync(RegisterBillQueryConditionVO registerBillConditionVO)
        {
            if (registerBillConditionVO == null)
            {
                throw new ArgumentException("同步查询注册仓单出错，参数registerBillConditionVO为空");
            }
            try
            {
                return QueryRegisterBillInfo(registerBillConditionVO);
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());
                return new List<RegisterBillCollectionVO>();
            }
        }


        #endregion


        #region 异步写法

        public void QueryRegisterBillByAsync(RegisterBillQueryConditionVO registerBillConditionVO, WaitCallback callback)
        {
            if (registerBillConditionVO == null)
            {
                throw new ArgumentException("异步查询注册仓单出错，参数registerBillConditionVO为空");
            }
            if (callback == null)
            {
                throw new ArgumentException("异步查询注册仓单出错，参数callback值为空");
            }
            // 构造异步回访所需的条件参数
            WaitCallStateVO callState = new WaitCallStateVO();
            // 注册异步回访所需的条件
            callState.RequestCondition = registerBillConditionVO;
            // 注册异步回访的处理函数
            callState.CallBack = callback;
            // Condition and callback are stored before queuing because the worker reads them from
            // a pool thread. The list is delivered only through the callback, on that thread.
            ThreadPool.QueueUserWorkItem(new WaitCallback(QueryRegisterBillInfoState), callState);
        }


        /// <summary>
        /// Thread-pool worker that runs the same query as the sync path and passes the list to the
        /// caller's callback.
        /// </summary>
        private void QueryRegisterBillInfoState(Object o)
        {
            if (o == null)
            {
                throw new ArgumentException("异步查询注册仓单出错，参数为空");
            }
            try
            {
                WaitCallStateVO callState = (WaitCallStateVO)o;
                RegisterBillQueryConditionVO registerBillConditionVO = (RegisterBillQueryConditionVO)callState.RequestCondition;
                List<RegisterBillCollectionVO> registerBillInfoList = QueryRegisterBillInfo(registerBillConditionVO);
                // Because this call sits inside the try, an exception thrown by the callback is
                // also just logged. If the query throws, the callback never runs and the caller
                // hears nothing.
                callState.CallBack.Invoke(registerBillInfoList);
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());
            }
        }


        #endregion


        #region 私有方法

        /// <summary>
        /// 查询会员注册仓单
        /// </summary>
        /// <returns>注册仓单信息列表</returns>
        private List<RegisterBillCollectionVO> QueryRegisterBillInfo(RegisterBillQueryConditionVO registerBillConditionVO)
        {
            // The query always runs as the currently logged-in user; with none, it throws, and the
            // wrappers catch and log it.
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                throw new Exception("查询注册仓单出错，用户信息为空");
            }
            // 构造请求包
            RegisterBillQueryRequestVO registerBillQueryRequestVO = new RegisterBillQueryRequestVO();
            registerBillQueryRequestVO.UserID = userInfo.UserID;
            // Page, order and sort field are forwarded as given, with no range or value checks
            // here.
            registerBillQueryRequestVO.CurrentPag = registerBillConditionVO.CurrentPag;
            registerBillQueryRequestVO.IsAscDesc = registerBillConditionVO.IsAscDesc;
            registerBillQueryRequestVO.PagNum = registerBillConditionVO.PagNum;
            registerBillQueryRequestVO.SortFiled = registerBillConditionVO.SortFiled;
            registerBillQueryRequestVO.SessionID = userInfo.UserLogoedInfo.SessionID;
            // 获取返回包
            RegisterBillQueryResponseVO registerBillQueryResponseVO = (RegisterBillQueryResponseVO)BillMemoryData.GetInstance().BillCommunicate.GetRepsonseVOByRequestVO(registerBillQueryRequestVO);
            // Initialised empty so that a missing reply, a server error, or a null result list all
            // return an empty, non-null list.
            List<RegisterBillCollectionVO> reslultList = new List<RegisterBillCollectionVO>();
            if (registerBillQueryResponseVO == null)
            {
                BillMemoryData.GetInstance().BillLogger.Error("查询注册仓单出错，返回包为空");
            }
            else if (registerBillQueryResponseVO.Result.RetCode < 0)
            {
                // A negative RetCode is translated by its string form into the local message text,
                // then logged as "message(code)". An empty list is returned in this case.
                registerBillQueryResponseVO.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(registerBillQueryResponseVO.Result.RetCode.ToString());
                BillMemoryData.GetInstance().BillLogger.Error(string.Format("查询注册仓单出错:{0}({1})",
                    registerBillQueryResponseVO.Result.RetMessage.ToString(), registerBillQueryResponseVO.Result.RetCode.ToString()));
            }
            else if (registerBillQueryResponseVO.ResultList.RegisterBillInfoList != null)
            {
                // RegisterBillTotalCount is updated only on success with a non-null list. After
                // any failure, it still holds the total from the last successful query.
                BillMemoryData.GetInstance().RegisterBillTotalCount = registerBillQueryResponseVO.Result.TotalCount;
                reslultList = registerBillQueryResponseVO.ResultList.RegisterBillInfoList;
            }
            return reslultList;
        }


        #endregion

    }
}
