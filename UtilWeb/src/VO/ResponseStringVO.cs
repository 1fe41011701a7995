/*
 * Result object returned by GetResponseString. It holds the cookie table built by
 * CookieHandle.GetCookie, keyed by upper-cased name, and the response body decoded with the
 * encoding the caller passed in.
 */
using System.Collections;

namespace UtilWeb.VO
{
    /// <summary>
    /// httpwebrequest(XML方式)发送请求后服务端响应的信息对象
    /// </summary>
    public class ResponseStringVO
    {
        /// <summary>
        /// 响应的cookie集合
        /// </summary>
        private Hashtable htCookie;
        
        /// <summary>
        /// 响应的字符串内容
        /// </summary>
        private string responseStr;
        /// <summary>
        /// 响应的cookie集合
        /// </summary>
        public Hashtable HtCookie
        {
            get
            {
                return this.htCookie;
            }
            set
            {
                this.htCookie = value;
            }
        }
        /// <summary>
        /// 响应的字符串内容
        /// </summary>
        public string ResponseStr
        {
            // The whole body is already read into this string, so nothing here needs closing.
            get
            {
                return this.responseStr; 
            }
            set
            {
                this.responseStr = value;
            }
        }
    }
}
