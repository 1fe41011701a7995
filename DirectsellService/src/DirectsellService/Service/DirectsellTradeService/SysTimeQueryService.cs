/*
 * Queries the server's system time for the logged-in user and keeps a number on each instance
 * between calls. Each request after a successful reply carries the Number from the previous reply,
 * passed through CommonMemoryData's Encrypt.Encrpt, so calls on one instance form a chain and
 * their order matters. QuerySysTimeBySync returns the result of QuerySysTimeInfo directly, and
 * QuerySysTimeByAsync runs it on a thread pool thread; both read and update the same
 * lastSystimeNumber.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellTradeRequestVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO;
using DirectsellService.VO;
using SYSCommon.VO.CommonVO;
using System;
using System.Threading;

namespace DirectsellService.Service.DirectsellTradeService
{
    public class SysTimeQueryService
    {
        /// <summary>
        /// Holds the Number from the last successful reply, and is 0 before the first call or when
        /// the reply had none; a value of 0 makes the next request send an empty EncryptCode.
        /// </summary>
        private int lastSystimeNumber;

        /// <summary>
        /// 同步系统时间查询
        /// </summary>
        /// <returns>SysTimeQueryResponseVO系统时间查询应答VO</returns>
        public SysTimeQueryResponseVO QuerySysTimeBySync()
        {
            // Exceptions are logged and give null, including a FormatException from parsing a
            // non-numeric Number; in that case the stored number is left unchanged.
            try
            {
                return QuerySysTimeInfo();
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(string.Format("同步查询系统时间出错:{0}", ex.Message.ToString()));

                return null;
            }
        }

        /// <summary>
        /// 异步查询系统时间
        /// </summary>
        /// <param name="callback">回调函数</param>
        public void QuerySysTimeByAsync(WaitCallback callback)
        {
            if (callback == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("异步查询系统时间出错，参数callback值为空");
                return;
            }
            // Only the callback is stored, because the query needs no request condition.
            WaitCallStateVO waitCallStateVO = new WaitCallStateVO();
            waitCallStateVO.CallBack = callback;
            ThreadPool.QueueUserWorkItem(QuerySysTimeInfoState, waitCallStateVO);
        }

        /// <summary>
        /// 异步查询系统时间
        /// </summary>
        /// <param name="o">回调函数封装</param>
        private void QuerySysTimeInfoState(object o)
        {
            // An exception here, including one thrown by the callback, is only logged, and the
            // callback is then not called with any result.
            try
            {
                WaitCallStateVO waitCallStateVO = o as WaitCallStateVO;
                SysTimeQueryResponseVO result = QuerySysTimeInfo();
                waitCallStateVO.CallBack(result);
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(ex.Message.ToString());
            }
        }

        /// <summary>
        /// 系统时间查询
        /// </summary>
        /// <returns>SysTimeQueryResponseVO系统时间查询应答VO</returns>
        private SysTimeQueryResponseVO QuerySysTimeInfo()
        {
            //封装request包
            UserInfoVO userinfo = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userinfo == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("系统时间查询出错，用户信息为空");
                return null;
            }
            // The user data is only checked, not read; when it is missing, no request is sent and
            // null is returned.
            UserDataVO userData = DirectsellMemoryData.GetInstance().GetUserDataInfo();
            if (userData == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("系统时间查询出错,内存中没有用户数据");
                return null;
            }
            SysTimeQueryRequestVO sysTimeQueryRequestVO = new SysTimeQueryRequestVO();
            //获取当前用户otc系统内用户编号
            sysTimeQueryRequestVO.UserID = userinfo.UserID;
            //从CommonMemoryData获取登陆用户sessinID
            sysTimeQueryRequestVO.SessionID = userinfo.UserLogoedInfo.SessionID;
            // Example: the first call sends "", a reply with Number "57" stores 57, and the next
            // call sends Encrpt(57).ToString(); a reply Number of "0" sends the chain back to an
            // empty code.
            if (lastSystimeNumber != 0)
            {
                sysTimeQueryRequestVO.EncryptCode = SYSCommon.CommonMemoryData.GetInstance().Encrypt.Encrpt(lastSystimeNumber).ToString();
            }
            else
            {
                sysTimeQueryRequestVO.EncryptCode = "";
            }
            //发包收包
            SysTimeQueryResponseVO re = (SysTimeQueryResponseVO)DirectsellMemoryData.GetInstance().DirectsellCommunicates["DirectsellTrader"].GetRepsonseVOByRequestVO(sysTimeQueryRequestVO);
            if (re == null||re.Result == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("系统时间查询出错，返回包为空");
                return re;
            }
            else if (re.Result.RetCode < 0)
            {
                DirectsellMemoryData.GetInstance().SetRetMessage(re.Result);
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(string.Format("查询系统时间出错:{0}", re.Result.RetMessage.ToString()));
                return re;
            }
            // Updated only after a successful reply; a rejected reply keeps the stored number.
            if (re.Result.Number != null)
            {
                lastSystimeNumber = int.Parse(re.Result.Number);
            }
            else
            {
                lastSystimeNumber = 0;
            }
            return re;


        }
    }
}
