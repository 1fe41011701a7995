/*
 * Result object returned by GetResponseBinaryReader. It holds the cookie table built by
 * CookieHandle.GetCookie, keyed by upper-cased name, and a BinaryReader over the still-open
 * response stream.
 */
using System.Collections;
using System.IO;

namespace UtilWeb.VO
{
    /// <summary>
    /// httpwebrequest（二进制方式）发送请求后服务端响应的信息对象
    /// </summary>
    public class ResponseStreamVO
    {
        /// <summary>
        /// 响应的cookie集合
        /// </summary>
        private Hashtable htCookie;
        /// <summary>
        /// 响应二进制读取流
        /// </summary>
        private BinaryReader responseBinaryReader;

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
        /// 响应二进制读取流
        /// </summary>
        public BinaryReader ResponseBinaryReader
        {
            // The reader wraps the live network stream, so whoever holds this object has to close
            // it to free the connection.
            get
            {
                return this.responseBinaryReader;
            }
            set
            {
                this.responseBinaryReader = value;
            }
        }
    }
}
