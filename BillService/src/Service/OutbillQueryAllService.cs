/*
 * Fetches one page of bills from the server for the current user, using a condition that is itself
 * an OutbillQueryAllRequestVO. Both entry points reach OutbillQueryAll, which sends a fresh
 * request through BillCommunicate in BillMemoryData. It returns a list that is empty on any
 * failure. A successful reply with a list also updates FrozenBillTotalCount in the shared
 * BillMemoryData, which outlives the call.
 */
using System;
using System.Collections.Generic;
using SYSCommon;
using SYSCommon.VO.CommonVO;
using BillProtocol.Zenvovel.VO.BillResponseVO;
using BillProtocol.Zenvovel.VO.BillRequestVO;
using SYSCommon.Library;
using BillService.VO;
using System.Threading;
using BillProtocol.Zenvovel.VO.BillResultCollectionVO;

namespace BillService.Service
{
    public class OutbillQueryAllService
    {

        /// <summary>
        /// A null input is thrown to the caller. Any other exception is logged and becomes an empty
        /// list, which looks the same as an empty page.
        /// </summary>
        public List<OutbillQueryAllCollectionVO> OutbillQueryAllBySync(OutbillQueryAllRequestVO frozenBillConditionVO)
        {
            if (frozenBillConditionVO == null)
            {
                throw new ArgumentException("同步查询冻结仓单出错，参数frozenBillConditionVO为空");
            }
            try
            {
                return OutbillQueryAll(frozenBillConditionVO);
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());
                return new List<OutbillQueryAllCollectionVO>();
            }
        }

        public void OutbillQueryAllByAsync(OutbillQueryAllRequestVO frozenBillConditionVO, WaitCallback callback)
        {
            if (frozenBillConditionVO == null)
            {
                throw new ArgumentException("异步查询冻结仓单出错，参数frozenBillConditionVO为空");
            }
            if (callback == null)
            {
                throw new ArgumentException("异步查询冻结仓单出错，参数callback值为空");
            }
            WaitCallStateVO state = new WaitCallStateVO();
            state.RequestCondition = frozenBillConditionVO;
            state.CallBack = callback;
            // The caller returns immediately, and the list arrives on a pool thread through the
            // callback.
            ThreadPool.QueueUserWorkItem(new WaitCallback(OutbillQueryAllInfoState), state);
        }

        /// <summary>
        /// Any exception here is only logged, and the callback is then never invoked.
        /// </summary>
        private void OutbillQueryAllInfoState(object o)
        {
            if (o == null)
            {
                throw new ArgumentException("异步查询冻结仓单出错，参数为空");
            }
            try
            {
                WaitCallStateVO waitCallStateVO = (WaitCallStateVO)o;
                OutbillQueryAllRequestVO condition = (OutbillQueryAllRequestVO)waitCallStateVO.RequestCondition;
                List<OutbillQueryAllCollectionVO> responseVO = OutbillQueryAll(condition);
                waitCallStateVO.CallBack(responseVO);
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());
            }
        }

        private List<OutbillQueryAllCollectionVO> OutbillQueryAll(OutbillQueryAllRequestVO frozenBillConditionVO)
        {
            UserInfoVO userInfoVO = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfoVO == null)
            {
                throw new Exception("查询冻结仓单出错，用户信息为空");
            }
            // A new request is built instead of sending the caller's object. Only the paging and
            // sort fields are taken from it, while UserID and SessionID always come from the
            // logged-in user, so the caller's object is left unchanged.
            OutbillQueryAllRequestVO outbillQueryAllRequestVO = new OutbillQueryAllRequestVO();
            outbillQueryAllRequestVO.UserID = userInfoVO.UserID;
            outbillQueryAllRequestVO.CurrentPag = frozenBillConditionVO.CurrentPag;
            outbillQueryAllRequestVO.IsAscDesc = frozenBillConditionVO.IsAscDesc;
            outbillQueryAllRequestVO.PagNum = frozenBillConditionVO.PagNum;
            outbillQueryAllRequestVO.SortFiled = frozenBillConditionVO.SortFiled;
            outbillQueryAllRequestVO.SessionID = userInfoVO.UserLogoedInfo.SessionID;
            OutbillQueryAllResponseVO responseVO = (OutbillQueryAllResponseVO)BillMemoryData.GetInstance().BillCommunicate.GetRepsonseVOByRequestVO(outbillQueryAllRequestVO);
            // Filled in advance so that every path other than success returns an empty list rather
            // than null.
            List<OutbillQueryAllCollectionVO> collectionVO = new List<OutbillQueryAllCollectionVO>();
            if (responseVO == null)
            {
                BillMemoryData.GetInstance().BillLogger.Error("查询冻结仓单出错，返回包为空");
            }
            else if (responseVO.Result.RetCode < 0)
            {
                // A negative RetCode replaces the server's message with local text for that code,
                // logs it, and leaves the list empty.
                responseVO.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(responseVO.Result.RetCode.ToString());
                BillMemoryData.GetInstance().BillLogger.Error(string.Format("查询冻结仓单出错:{0}({1})", responseVO.Result.RetMessage.ToString(), responseVO.Result.RetCode.ToString()));
            }
            else if (null != responseVO.ResultList.OutbillQueryAllList)
            {
                // For example, RetCode 0 with a list of 10 and TotalCount 48 returns the 10 and
                // sets the shared count to 48. A null list leaves the previous count in place.
                BillMemoryData.GetInstance().FrozenBillTotalCount = responseVO.Result.TotalCount;
                collectionVO = responseVO.ResultList.OutbillQueryAllList;
            }
            return collectionVO;
        }

    }
}
