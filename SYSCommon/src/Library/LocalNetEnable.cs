/*
 * Checks outbound network reachability by pinging a public host and records a readable outcome in
 * a shared static string.
 */
using System;
using System.Net.NetworkInformation;

namespace SYSCommon.Library
{
    ///<summary>
    ///外网连接测试
    ///时间 2016-05-20
    ///</summary>
    public static class LocalNetEnable
    {
        /// <summary>
        /// Returns true only on a successful echo reply; a timeout or unreachable status returns
        /// false, and any exception, such as a failed name lookup, returns false with its message
        /// put into pingInfo.
        /// </summary>
        public static bool isNetEnable()
        {
            try
            {
                Ping ping = new Ping();
                pingInfo = string.Empty;
                PingReply pr = ping.Send("www.baidu.com");
                if (pr.Status == IPStatus.Success)
                {
                    pingInfo = "网络测试成功";
                    return true;
                }
                pingInfo = "网络测试失败";

                return false;
            }
            catch (Exception ex)
            {
                pingInfo = "网络测试异常：" + ex.Message;
                return false;

            }
        }
        /// <summary>
        /// Result text of the latest isNetEnable call, shared by all callers and overwritten on
        /// each call.
        /// </summary>
        public static string pingInfo = string.Empty;

    }
}
