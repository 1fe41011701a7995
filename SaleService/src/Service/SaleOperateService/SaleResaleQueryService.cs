/*
 * Fetches the logged-in user's resale records from the "SalePurchase" channel, either blocking the
 * caller or on a thread-pool thread. Both public entry points run the same private query. That
 * query builds a request from the current user's ID and session, sends it, and turns every failure
 * into a null list: no user, no response, or a negative RetCode. The synchronous path also turns
 * exceptions into a logged null, while the asynchronous path hands the list or null to the
 * supplied callback.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using SYSCommon;
using SYSCommon.VO.CommonVO;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace SaleService.Service.SaleOperateService
{
    public class SaleResaleQueryService
    {
        #region 同步查询

        /// <summary>
        /// Every failure path ends in null, whether it is logged inside SaleResaleQuery or caught
        /// here, so a null result must be read as a failed query.
        /// </summary>
        public List<SaleResaleQueryResultCollectionVO> SaleResaleQueryBySync()
        {
            try
            {
                return SaleResaleQuery();
            }
            catch (Exception exc)
            {
                // Exceptions from the query are logged with their message only and become null.
                // One example is an InvalidCastException when the channel returns a different
                // response type.
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步查询转售记录出错:{0}", exc.Message.ToString()));
                return null;
            }
        }

        #endregion

        #region 异步查询

        public void SaleResaleQueryByAsync(WaitCallback callback)
        {
            // The callback itself is the work-item state and is cast back in SaleResaleQueryState,
            // so this method returns at once without waiting for the query.
            ThreadPool.QueueUserWorkItem(SaleResaleQueryState, callback);
        }

        private void SaleResaleQueryState(object o)
        {
            try
            {
                WaitCallback callback = (WaitCallback)o;

                List<SaleResaleQueryResultCollectionVO> returnVO = SaleResaleQuery();

                // The list, possibly null, reaches the callback as its object argument; if the
                // query or the cast throws, the exception is logged and the callback is not
                // reached.
                callback(returnVO);
            }
            catch (Exception exc)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(exc.Message.ToString());
            }
        }

        #endregion

        #region 查询转售记录的具体操作

        private List<SaleResaleQueryResultCollectionVO> SaleResaleQuery()
        {
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("查询转售记录出错，用户信息为空");
                return null;
            }

            //建立请求包
            SaleResaleQueryRequestVO saleResaleQueryRequestVO = new SaleResaleQueryRequestVO();
            saleResaleQueryRequestVO.UserID = userInfo.UserID;
            // A user whose UserLogoedInfo is null throws here, and the exception propagates to the
            // wrapper's catch block.
            saleResaleQueryRequestVO.SessionID = userInfo.UserLogoedInfo.SessionID.ToString();

            //处理返回包
            SaleResaleQueryResponseVO saleResaleQueryResponseVO = (SaleResaleQueryResponseVO)SaleMemoryData.GetInstance()
                .SaleCommunicates["SalePurchase"].GetRepsonseVOByRequestVO(saleResaleQueryRequestVO);

            //返回结果集初始化
            List<SaleResaleQueryResultCollectionVO> resultCollection = null;

            // A missing response and a negative RetCode both leave resultCollection null, and only
            // the negative case also stores the server's Result with SetRetMessage under
            // "SalePurchase". For example, RetCode -2 gives null plus a stored message, while
            // RetCode 0 returns ResultList.ResultCollection.
            if (saleResaleQueryResponseVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("查询转售记录出错，返回包为空");
            }
            else if (saleResaleQueryResponseVO.Result.RetCode < 0)
            {
                //设置返回参数
                SaleMemoryData.GetInstance().SetRetMessage("SalePurchase", saleResaleQueryResponseVO.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("查询转售记录出错：{0}({1})", saleResaleQueryResponseVO.Result.RetMessage, saleResaleQueryResponseVO.Result.RetCode.ToString()));
            }
            else
            {
                resultCollection = saleResaleQueryResponseVO.ResultList.ResultCollection;
            }

            return resultCollection;
        }

        #endregion
    }
}
