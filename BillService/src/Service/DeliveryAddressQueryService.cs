/*
 * Fetches the logged-in user's delivery addresses from the bill server as a list of result rows.
 * Both public entry points reject null arguments up front, then reach QueryDeliveryAddressInfo,
 * either directly or through a thread-pool work item that carries the condition and callback in a
 * WaitCallStateVO. That method builds the request from the current user's ID and session plus the
 * condition's QueryDefault flag, and sends it over the shared BillCommunicate channel. Failures
 * inside the query are logged and become an empty list rather than null.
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
    /// <summary>
    /// Reads the logged-in user's delivery addresses, either the default or all, as chosen by
    /// QueryDefault.
    /// </summary>
    public class DeliveryAddressQueryService
    {
        /// <summary>
        /// Runs the query on the calling thread and blocks until the reply arrives; the null check
        /// sits before the try, so that ArgumentException reaches the caller.
        /// </summary>
        public List<DeliveryAddressQueryCollectionVO> QueryDeliveryAddressBySync(DeliveryAddressQueryConditionVO condition)
        {
            if (condition == null)
            {
                throw new ArgumentException("同步查询默认、全部提货地址出错，参数DeliveryAddressQueryConditionVO为空");
            }
            try
            {
                return QueryDeliveryAddressInfo(condition);
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());
                // Errors inside the query are logged and collapse into an empty list, the same
                // result as a user with no addresses.
                return new List<DeliveryAddressQueryCollectionVO>();
            }
        }

        /// <summary>
        /// The argument checks throw on the caller's thread, while the query and the callback run
        /// later on a thread-pool thread, so this method returns before any result exists.
        /// </summary>
        public void QueryDeliveryAddressByAsync(DeliveryAddressQueryConditionVO condition, WaitCallback callback)
        {
            if (condition == null)
            {
                throw new ArgumentException("异步查询默认、全部提货地址出错，参数DeliveryAddressQueryConditionVO为空");
            }
            if (callback == null)
            {
                throw new ArgumentException("异步查询默认、全部提货地址出错，参数callback值为空");
            }
            WaitCallStateVO state = new WaitCallStateVO();
            state.RequestCondition = condition;
            state.CallBack = callback;
            ThreadPool.QueueUserWorkItem(new WaitCallback(QueryDeliveryAddressInfoState), state);
        }

        /// <summary>
        /// If the worker throws, the failure is logged and the callback receives an empty list.
        /// </summary>
        private void QueryDeliveryAddressInfoState(object state)
        {
            if (state == null)
            {
                throw new ArgumentException("异步查询默认、全部提货地址出错，参数为空");
            }
            WaitCallStateVO waitCallStateVO = (WaitCallStateVO)state;
            List<DeliveryAddressQueryCollectionVO> responseVO = null;
            try
            {
                DeliveryAddressQueryConditionVO condition = (DeliveryAddressQueryConditionVO)waitCallStateVO.RequestCondition;
                responseVO = QueryDeliveryAddressInfo(condition);
                // If the callback itself throws, responseVO is already set, so the catch below
                // logs the error without calling the callback a second time.
                waitCallStateVO.CallBack(responseVO);
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error(ex.Message.ToString());
                // responseVO is still null only when the cast or the query threw, so this is the
                // one path that reports a failure through the callback.
                if (responseVO == null)
                {
                    waitCallStateVO.CallBack(new List<DeliveryAddressQueryCollectionVO>());
                }
            }
        }

        private List<DeliveryAddressQueryCollectionVO> QueryDeliveryAddressInfo(DeliveryAddressQueryConditionVO condition)
        {
            UserInfoVO userInfoVO = CommonMemoryData.GetInstance().GetCurUserInfo();
            // Without a current user there is no ID or session to send, so the query stops here
            // and the wrappers turn the exception into an empty list.
            if (userInfoVO == null)
            {
                throw new Exception("查询查询默认、全部提货地址出错，用户信息为空");
            }
            DeliveryAddressQueryRequestVO deliveryAddressQueryRequestVO = new DeliveryAddressQueryRequestVO();
            deliveryAddressQueryRequestVO.UserID = userInfoVO.UserID;
            deliveryAddressQueryRequestVO.SessionID = userInfoVO.UserLogoedInfo.SessionID;
            deliveryAddressQueryRequestVO.QueryDefault = condition.QueryDefault;
            DeliveryAddressQueryResponseVO responseVO = (DeliveryAddressQueryResponseVO)BillMemoryData.GetInstance().BillCommunicate.GetRepsonseVOByRequestVO(deliveryAddressQueryRequestVO);
            // Starts empty so a null reply, a negative code or a missing list all return an empty
            // list, never null.
            List<DeliveryAddressQueryCollectionVO> collectionVO = new List<DeliveryAddressQueryCollectionVO>();
            if (responseVO == null)
            {
                BillMemoryData.GetInstance().BillLogger.Error("查询查询默认、全部提货地址出错，返回包为空");
            }
            else if (responseVO.Result.RetCode < 0)
            {
                // Only negative codes count as failures; zero and positive codes fall through to
                // reading the list.
                responseVO.Result.RetMessage = SysErrorCode.GetErrorMessageByErrorCode(responseVO.Result.RetCode.ToString());
                BillMemoryData.GetInstance().BillLogger.Error(string.Format("查询查询默认、全部提货地址出错:{0}({1})", responseVO.Result.RetMessage.ToString(), responseVO.Result.RetCode.ToString()));
            }
            else if (null != responseVO.ResultList.AddressResultList)
            {
                // Returns the list held by the response itself. A null ResultList makes the check
                // above throw, and the wrappers turn that into an empty list.
                collectionVO = responseVO.ResultList.AddressResultList;
            }
            return collectionVO;
        }
    }
}
