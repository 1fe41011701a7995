/*
 * Revokes conditional orders through the "SaleTrader" channel, sending one revoke request per
 * order number in the caller's list, synchronously or on a thread-pool thread. ConditionRevoke
 * collects a response for each answered request, including those the server rejected, so callers
 * must check each response's RetCode. A missing user is thrown; the sync wrapper turns it into an
 * empty list, and the async worker passes an empty list to the callback instead of skipping it.
 */
using System;
using System.Collections.Generic;
using System.Threading;

using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO;
using SaleService.VO;
using SYSCommon;
using SYSCommon.VO.CommonVO;

namespace SaleService.Service
{
    /// <summary>
    /// 条件下单撤销委托单
    /// </summary>
    public class ConditionRevokeService
    {
        /// <summary>
        /// 条件下单撤销委托单(同步方式)
        /// </summary>
        /// <param name="conditionRevokeConditionVO">撤单条件</param>
        /// <returns>撤单结果</returns>
        #region public List<ConditionRevokeResponseVO> ConditionRevokeBySync(ConditionRevokeConditionVO conditionRevokeConditionVO)
        public List<ConditionRevokeResponseVO> ConditionRevokeBySync(ConditionRevokeConditionVO conditionRevokeConditionVO)
        {
            // Outside the try, so a null condition throws to the caller.
            if (conditionRevokeConditionVO == null)
            {
                throw new ArgumentException("同步条件下单撤销委托单出错，参数conditionRevokeConditionVO值为null");
            }
            // Only failures thrown by ConditionRevoke, such as a missing user or a failed cast,
            // become a logged empty list; per-order errors come back inside the list.
            try
            {
                return this.ConditionRevoke(conditionRevokeConditionVO);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
                return new List<ConditionRevokeResponseVO>();
            }
        }

        #endregion

        /// <summary>
        /// 条件下单撤销委托单(异步方式)
        /// </summary>
        /// <param name="conditionRevokeConditionVO">撤单条件</param>
        /// <param name="callback">异步回叫</param>
        #region public void ConditionRevokeByAsync(ConditionRevokeConditionVO conditionRevokeConditionVO, WaitCallback callback)
        public void ConditionRevokeByAsync(ConditionRevokeConditionVO conditionRevokeConditionVO, WaitCallback callback)
        {
            // Thrown on the calling thread before anything is queued.
            if (conditionRevokeConditionVO == null)
            {
                throw new ArgumentException("异步条件下单撤销委托单出错，参数conditionRevokeConditionVO值为null");
            }
            if (callback == null)
            {
                throw new ArgumentException("异步条件下单撤销委托单出错，参数callback值为null");
            }
            // QueueUserWorkItem passes one state object, so the condition and callback are bundled
            // here.
            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.RequestCondition = conditionRevokeConditionVO;
            waitCallStateVO.CallBack = callback;
            ThreadPool.QueueUserWorkItem(this.ConditionRevokeState, waitCallStateVO);
        }

        #endregion

        #region private void ConditionRevokeState(object o)
        private void ConditionRevokeState(object o)
        {
            if (o == null)
            {
                throw new Exception("条件下单撤销委托单出错,参数为空");
            }
            // The as cast yields null for a wrong state type; the catch below checks for that
            // before calling back.
            WaitCallStateVO waitCallStateVO = o as WaitCallStateVO;
            // Declared outside the try so the catch can tell whether the revoke finished: it stays
            // null only if ConditionRevoke threw.
            List<ConditionRevokeResponseVO> ConditionRevokeInfoVOList = null;
            try
            {
                ConditionRevokeConditionVO conditionRevokeConditionVO = (ConditionRevokeConditionVO)waitCallStateVO.RequestCondition;

                ConditionRevokeInfoVOList = this.ConditionRevoke(conditionRevokeConditionVO);

                waitCallStateVO.CallBack.Invoke(ConditionRevokeInfoVOList);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
                // When ConditionRevoke threw, the callback still gets an empty list so an
                // asynchronous caller gets a reply; if the list was set and the callback itself
                // threw, it is not called a second time.
                if (ConditionRevokeInfoVOList == null && waitCallStateVO != null && waitCallStateVO.CallBack != null)
                {
                    waitCallStateVO.CallBack.Invoke(new List<ConditionRevokeResponseVO>());
                }
            }
        }
        #endregion

        #region private List<ConditionRevokeResponseVO> ConditionRevoke(ConditionRevokeConditionVO ConditionRevokeReqVO)
        private List<ConditionRevokeResponseVO> ConditionRevoke(ConditionRevokeConditionVO ConditionRevokeReqVO)
        {
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                throw new Exception("条件下单撤销委托单出错，用户信息为空");
            }

            // One request object is reused; only ConditionOrderNo changes on each pass.
            List<ConditionRevokeResponseVO> ConditionRevokeInfoVOList = new List<ConditionRevokeResponseVO>();
            ConditionRevokeRequestVO conditionRevokeRequestVO = new ConditionRevokeRequestVO();
            conditionRevokeRequestVO.UserID = userInfo.UserID;
            conditionRevokeRequestVO.CustomerID = ConditionRevokeReqVO.CustomerID;
            conditionRevokeRequestVO.SessionID = userInfo.UserLogoedInfo.SessionID;

            // Orders are revoked one at a time in list order; an empty ConditionOrderNo list sends
            // nothing and returns an empty list.
            for (int i = 0; i < ConditionRevokeReqVO.ConditionOrderNo.Count; i++)
            {
                conditionRevokeRequestVO.ConditionOrderNo = ConditionRevokeReqVO.ConditionOrderNo[i];
                ConditionRevokeResponseVO ConditionRevokeResponseVO = (ConditionRevokeResponseVO)SaleMemoryData.GetInstance().
                    SaleCommunicates["SaleTrader"].GetRepsonseVOByRequestVO(conditionRevokeRequestVO);
                // A null response is logged and left out, so with three order numbers and one null
                // answer the result holds two entries and no longer lines up with the input by
                // index.
                if (ConditionRevokeResponseVO == null)
                {
                    SaleMemoryData.GetInstance().SaleLogger.Error("条件下单撤销委托单出错：返回包为空");
                    continue;
                }

                // A rejected revoke is stored via SetRetMessage and logged, yet still added below,
                // and the loop goes on with the remaining orders.
                if (ConditionRevokeResponseVO.Result.RetCode < 0)
                {
                    SaleMemoryData.GetInstance().SetRetMessage("SaleTrader", ConditionRevokeResponseVO.Result);
                    SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("条件下单撤销委托单出错：{0}({1})", ConditionRevokeResponseVO.Result.RetMessage, ConditionRevokeResponseVO.Result.RetCode.ToString()));
                }

                ConditionRevokeInfoVOList.Add(ConditionRevokeResponseVO);
            }

            return ConditionRevokeInfoVOList;
        }
        #endregion
    }
}
