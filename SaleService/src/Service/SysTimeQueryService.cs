/*
 * Asks the "SaleTrader" channel for the server's system time, either directly or on a thread-pool
 * thread that hands the reply to a callback. Each query needs a current user and in-memory user
 * data, and it sends the user and session IDs. Between calls, the instance keeps the Number from
 * the last successful reply in lastSystimeNumber. When that value is nonzero, it is encrypted
 * through the shared Encrypt object and sent as EncryptCode on the next request. Each query
 * therefore depends on the one before it on the same instance, and a new instance sends no
 * EncryptCode on its first query.
 */
using System;
using System.Threading;
using SYSCommon;
using SYSCommon.VO.CommonVO;
using SaleProtocol;
using SaleProtocol.Zenvovel.VO;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;
namespace SaleService.Service
{  
    public class SysTimeQueryService
    {        
        /// <summary>
        /// Zero means no number is held, either before any successful reply or after a reply
        /// without a Number. The synchronous and asynchronous calls on one instance read and write
        /// this same field.
        /// </summary>
        private int lastSystimeNumber;        
        /// <summary>
        /// Any exception is logged and turned into null, including one thrown by int.Parse on a
        /// non-numeric Number.
        /// </summary>
        public SysTimeQueryResponseVO QuerySysTimeBySync()
        {
            try
            {          
                return QuerySysTimeInfo();
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("同步查询系统时间出错:{0}", ex.Message.ToString()));
                return null;
            }
        }
        /// <summary>
        /// Only the callback is checked. It receives the reply or null on a pool thread, and it is
        /// not called if the query throws.
        /// </summary>
        public void QuerySysTimeByAsync(WaitCallback callback)
        {
            if (callback == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("异步查询系统时间出错，参数callback值为空");
                return;
            }
            WaitCallStateVO callState = new WaitCallStateVO();
            callState.CallBack = callback;            
            ThreadPool.QueueUserWorkItem(new WaitCallback(QuerySysTimeInfoState), callState);
        }       
        private void QuerySysTimeInfoState(object o)
        {
            try
            {
                WaitCallStateVO callState = (WaitCallStateVO)o;
                SysTimeQueryResponseVO responeseVO = QuerySysTimeInfo();
                callState.CallBack(responeseVO);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());               
            }
        }        
        private SysTimeQueryResponseVO QuerySysTimeInfo()
        {
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("系统时间查询出错，用户信息为空");
                return null;
            }
            if (SaleMemoryData.GetInstance().GetUserDataInfo() == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("系统时间查询出错,内存中没有用户数据");
                return null;
            }
            SysTimeQueryRequestVO requestVO = new SysTimeQueryRequestVO();
            requestVO.UserID = userInfo.UserID;
            requestVO.SessionID = userInfo.UserLogoedInfo.SessionID;
            // For example, after a reply whose Number is "42", the next request carries
            // Encrypt.Encrpt(42) as a string. After a reply with no Number, no EncryptCode is
            // sent.
            if (lastSystimeNumber != 0)
            {
                requestVO.EncryptCode = CommonMemoryData.GetInstance().Encrypt.Encrpt(lastSystimeNumber).ToString();
            }                      
            SysTimeQueryResponseVO responeseVO = (SysTimeQueryResponseVO)SaleMemoryData.GetInstance().SaleCommunicates["SaleTrader"].GetRepsonseVOByRequestVO(requestVO);
            // Unlike the later failure checks, an empty reply is returned as it is, which may be
            // null or a reply without a Result. lastSystimeNumber is left unchanged.
            if (responeseVO == null || responeseVO.Result == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("系统时间查询出错，返回包为空");
                return responeseVO;
            }
            // A failed reply is returned before its Number is read, so the stored number is kept.
            if (responeseVO.Result.RetCode < 0)
            {
                SaleMemoryData.GetInstance().SetRetMessage("SaleTrader", responeseVO.Result);
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("查询系统时间出错:{0}", responeseVO.Result.RetMessage.ToString()));                
                return responeseVO;
            }
            // int.Parse throws on a Number that is non-numeric or out of int range. The exception
            // reaches the caller's catch block, and the stored number keeps its earlier value.
            if (responeseVO.Result.Number != null)
            {
                lastSystimeNumber = int.Parse(responeseVO.Result.Number);
            }
            else
            {
                lastSystimeNumber = 0;
            }
            return responeseVO;
        }
    }
}
