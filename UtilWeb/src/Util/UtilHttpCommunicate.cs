/*
 * Sends HTTP requests and downloads through HttpWebRequest, WebRequest and WebClient. Most of them
 * share one static proxy that is read from Proxy.ini when the class is first used. The two POST
 * methods take request cookies as a Hashtable. After the response, they turn the request's cookie
 * container for the url into a Hashtable with CookieHandle.GetCookie and return it in a VO, either
 * with the decoded text or with a BinaryReader over the response. The two download methods return
 * the raw body as a byte array. Every method first calls CertificateValidation, which can replace
 * the certificate callback for the whole process.
 */
using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using UtilCommon;
using UtilWeb.Interface;
using UtilWeb.VO;

namespace UtilWeb.Util
{
    /// <summary>
    /// Http方式的通讯帮助类
    /// </summary>
    public class UtilHttpCommunicate
    {
        /// <summary>
        /// 代理服务器
        /// </summary>
        private static IWebProxy proxy = UtilHttpCommunicate.GetWebProxy();

        /// <summary>
        /// 获取系统代理服务器信息
        /// </summary>
        /// <returns></returns>
        private static IWebProxy GetWebProxy()
        {
            // Null stays the result when Enable is false and IeEnable is false, when Type is not
            // 2, or when reading fails. A null Proxy on HttpWebRequest or WebClient makes the
            // request bypass any proxy.
            IWebProxy proxy = null;
            try
            {
                UtilFile.INI.IniFile proxyFile = new UtilFile.INI.IniFile("Proxy.ini");
                //是否启用代理服务器
                bool useProxy = ConvertType.StrToBool(proxyFile.IniReadValue("ProxyServer", "Enable"), false);
                //是否启用IE代理服务器
                bool useIeProxy = ConvertType.StrToBool(proxyFile.IniReadValue("ProxyServer", "IeEnable"), false);
                //代理服务器类型
                int type = ConvertType.StrToInt(proxyFile.IniReadValue("ProxyServer", "Type"));
                //代理服务器IP
                string ip = proxyFile.IniReadValue("ProxyServer", "ProxyIP");
                //代理服务器端口
                int port = ConvertType.StrToInt(proxyFile.IniReadValue("ProxyServer", "ProxyPort"));
                // Enable takes precedence: when it is true, IeEnable is ignored, even if Type
                // rules out building a proxy.
                if (useProxy)
                {
                    // Only Type 2 builds an explicit proxy from ProxyIP and ProxyPort; any other
                    // Type leaves proxy null.
                    if (type == 2)//http代理
                    {
                        proxy = new WebProxy(ip, port);
                        string proxyUserName = proxyFile.IniReadValue("ProxyServer", "UserName");
                        string proxyPwd = string.Empty;
                        // An empty UserName means the proxy gets the current process's default
                        // network credentials instead of a named login.
                        if (proxyUserName.Length > 0)
                        {
                            proxyPwd = proxyFile.IniReadValue("ProxyServer", "Password");
                            // If creating or assigning the named credential fails, the code falls
                            // back to the default credentials instead of giving up on the proxy.
                            try
                            {
                                proxy.Credentials = new NetworkCredential(proxyUserName, proxyPwd);
                            }
                            catch
                            {
                                proxy.Credentials = CredentialCache.DefaultNetworkCredentials;
                            }
                        }
                        else
                        {
                            proxy.Credentials = CredentialCache.DefaultNetworkCredentials;
                        }
                    }
                }
                else
                {
                    if (useIeProxy)
                    {
                        // GetSystemWebProxy returns the proxy configured in the system's Internet
                        // settings, so the request follows the same proxy as the browser.
                        proxy = WebRequest.GetSystemWebProxy();
                        proxy.Credentials = CredentialCache.DefaultNetworkCredentials;
                    }
                }
                return proxy;
            }
            catch (Exception)
            {
                // Swallowing the error keeps the static field initializer from throwing; a throw
                // there would make the whole type unusable through TypeInitializationException.
                return null;
            }
        }

        /// <summary>
        /// 证书验证回调函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="certificate"></param>
        /// <param name="chain"></param>
        /// <param name="errors"></param>
        /// <returns></returns>
        private static bool CheckValidationResult(object sender, X509Certificate certificate, X509Chain chain, System.Net.Security.SslPolicyErrors errors)
        {
            //返回值：bool类型。如果返回true，则认为证书验证有效
            return errors == System.Net.Security.SslPolicyErrors.None;
        }

        /// <summary>
        /// 在https访问方式下验证证书方法
        /// </summary>
        /// <param name="url"></param>
        private static void CertificateValidation(string url)
        {
            // The callback is a process-wide ServicePointManager setting. Once installed it
            // applies to every later TLS connection in the process, not only this request, and it
            // accepts a certificate only when there are no SSL policy errors.
            if (url.Contains("https"))
            {
                ServicePointManager.ServerCertificateValidationCallback = CheckValidationResult;
            }
        }

        /// <summary>
        /// 发送xml数据方式的方法
        /// </summary>
        /// <param name="url">要发送的连接地址(POST模式)</param>
        /// <param name="postData">要上传的数据包</param>
        /// <param name="encodeType">向服务端发送请求以及响应服务端网页源码流的字符集类型</param>
        /// <param name="cookie">向服务端发送请求时的cookie键值对对象</param>
        /// <exception cref="ArgumentException">url参数为null或者为空字符串</exception>
        /// <exception cref="ArgumentException">postData参数为null或者为空字符串</exception>
        /// <exception cref="ArgumentException">encodeType参数为null或者为空字符串</exception>
        /// <exception cref="ArgumentException">cookie参数为null</exception>
        /// <remarks>该网页的编码格式要和xml中的编码格式一致才能保证数据的完整性</remarks>
        public static ResponseStringVO GetResponseString(string url, string postData, string encodeType, Hashtable cookie)
        {
            if (string.IsNullOrEmpty(url))
            {
                throw new ArgumentException("xml方式向服务端发送请求方法出错，参数url的值为空！！！");
            }
            if (string.IsNullOrEmpty(postData))
            {
                throw new ArgumentException("xml方式向服务端发送请求方法出错，参数postData的值为空！！！");
            }
            if (string.IsNullOrEmpty(encodeType))
            {
                throw new ArgumentException("xml方式向服务端发送请求方法出错，参数encodeType的值为空！！！");
            }
            // An empty Hashtable is accepted and simply sends no cookies; only null is rejected.
            if (cookie == null)
            {
                throw new ArgumentException("xml方式向服务端发送请求方法出错，参数cookie的值为空！！！");
            }
            Stream stream = null;
            HttpWebResponse response = null;
            Stream responstStream = null;
            StreamReader streamReader = null;
            ResponseStringVO vo = new ResponseStringVO();
            HttpWebRequest request = null;
            try
            {
                CertificateValidation(url);
                // An unknown encoding name makes GetEncoding throw, and that exception propagates.
                // The same encoding is used later to decode the response body.
                Encoding encoding = Encoding.GetEncoding(encodeType);
                // The body is encoded first so that ContentLength is a byte count and not a
                // character count. For example, "<a>é</a>" is 8 characters but 9 bytes in UTF-8.
                byte[] requestBytes = encoding.GetBytes(postData);
                request = WebRequest.Create(url) as HttpWebRequest;
                //设置代理
                request.Proxy = proxy;
                // A new container per call means no cookies carry over between calls except those
                // the caller passes back in through the Hashtable.
                CookieContainer requestCookies = new CookieContainer();
                request.CookieContainer = requestCookies;
                foreach (DictionaryEntry de in cookie)
                {
                    string cookieName = de.Key.ToString();
                    string cookieValue = de.Value.ToString();
                    // Each entry is stored as "name=value" scoped to the url, so the container
                    // attaches it to this request.
                    request.CookieContainer.SetCookies(new Uri(url), string.Format("{0}={1}", cookieName, cookieValue));
                }
                request.AllowAutoRedirect = true;
                request.Method = "POST";
                request.ContentType = "text/xml";
                request.ContentLength = requestBytes.Length;
                // Setting this on the ServicePoint sends the body together with the headers
                // instead of waiting for a 100 Continue reply. The setting is shared by other
                // requests to the same host.
                request.ServicePoint.Expect100Continue = false;
                stream = request.GetRequestStream();
                stream.Write(requestBytes, 0, requestBytes.Length);
                // Set after GetRequestStream, so the 100-second timeout covers the GetResponse
                // call below.
                request.Timeout = 100000;
                response = (HttpWebResponse)request.GetResponse();
                responstStream = response.GetResponseStream();
                // After the response, the container holds the cookies that were sent plus any the
                // server set for this url. The returned table is therefore the merged set, keyed
                // by upper-cased name.
                CookieCollection responstCookie = request.CookieContainer.GetCookies(new Uri(url));
                vo.HtCookie = CookieHandle.GetCookie(responstCookie);
                streamReader = new StreamReader(responstStream, encoding);
                vo.ResponseStr = streamReader.ReadToEnd();
                request.Abort();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs on success and on failure alike, so the request, the streams and the
                // response are released before the method returns.
                if (request != null)
                {
                    request.Abort();
                }
                if (stream != null)
                {
                    stream.Close();
                }
                if (response != null)
                {
                    response.Close();
                }
                if (responstStream != null)
                {
                    responstStream.Close();
                }
                if (streamReader != null)
                {
                    streamReader.Close();
                }
            }
            return vo;
        }

        /// <summary>
        /// 二进制发送请求方式的方法
        /// </summary>
        /// <param name="url">要访问的页面地址(POST模式)</param>
        /// <param name="sendBinaryRequestStream">向服务端发送请求流数据的接口实现类对象</param>
        /// <param name="cookie">向服务端发送请求时的cookie键值对对象</param>
        /// <exception cref="ArgumentException">url参数为null或者为空字符串</exception>
        /// <exception cref="ArgumentException">sendBinaryRequestStream参数为null</exception>
        /// <exception cref="ArgumentException">cookie参数为null</exception>
        public static ResponseStreamVO GetResponseBinaryReader(string url, ISendBinaryRequestStream sendBinaryRequestStream, Hashtable cookie)
        {
            if (string.IsNullOrEmpty(url))
            {
                throw new ArgumentException("二进制格式向服务端发送请求方法出错，参数url的值为空！！！");
            }
            if (sendBinaryRequestStream == null)
            {
                throw new ArgumentException("二进制格式向服务端发送请求方法出错，参数sendBinaryRequestStream的值为空！！！");
            }
            if (cookie == null)
            {
                throw new ArgumentException("二进制格式向服务端发送请求方法出错，参数cookie的值为空！！！");
            }
            Stream stream = null;
            Stream responseStream = null;
            ResponseStreamVO vo = new ResponseStreamVO();
            HttpWebRequest request = null;
            try
            {
                CertificateValidation(url);
                request = WebRequest.Create(url) as HttpWebRequest;
                //设置代理
                request.Proxy = proxy;
                CookieContainer requestCookies = new CookieContainer();
                request.CookieContainer = requestCookies;
                // Same cookie set-up as in GetResponseString: a fresh container per call, filled
                // from the caller's table.
                foreach (DictionaryEntry de in cookie)
                {
                    string cookieName = de.Key.ToString();
                    string cookieValue = de.Value.ToString();
                    request.CookieContainer.SetCookies(new Uri(url), string.Format("{0}={1}", cookieName, cookieValue));
                }
                request.AllowAutoRedirect = true;
                request.Method = "POST";
                request.ContentType = "application/octet-stream";
                // No ContentLength is set here. The implementer writes a body of any size into the
                // request stream, and HttpWebRequest works out the length from what was written.
                request.ServicePoint.Expect100Continue = false;
                stream = request.GetRequestStream();
                // The implementer must only write to the stream. GetResponse below is what sends
                // the request.
                sendBinaryRequestStream.SendBinaryRequest(stream);
                // Neither the response nor its stream is closed in this method. The returned
                // BinaryReader reads from the live response stream, so the caller owns it and must
                // close it to release the connection.
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                responseStream = response.GetResponseStream();
                CookieCollection responstCookie = request.CookieContainer.GetCookies(new Uri(url));
                vo.HtCookie = CookieHandle.GetCookie(responstCookie);
                // The cookie table is read before the body, so HtCookie is complete even if the
                // caller never reads the stream.
                vo.ResponseBinaryReader = new BinaryReader(responseStream);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return vo;
        }

        /// <summary>
        /// 获取可下载内容的方法
        /// </summary>
        /// <param name="url">资源的路径(注：http资源的返回的资源数据已经解压好了)</param>
        /// <exception cref="ArgumentException">url参数为null或者为空字符串</exception>
        /// <returns>返回的下载的资源数据字节流</returns>
        public static byte[] GetRepoent(string url)
        {
            if (string.IsNullOrEmpty(url))
            {
                throw new ArgumentException("下载资源数据方法出错，参数url的值为空！！！");
            }
            byte[] buffer;
            Stream stream = null;
            BinaryReader binaryReader = null;
            MemoryStream memoryStream = null;
            try
            {
                CertificateValidation(url);
                //设置代理
                WebClient downclient = new WebClient() { Proxy = proxy };
                stream = downclient.OpenRead(url);
                binaryReader = new BinaryReader(stream);
                memoryStream = new MemoryStream();
                byte[] bit = new byte[1];
                // Copies the body into memoryStream one byte per Read call, until Read returns 0
                // at the end of the stream.
                while (binaryReader.Read(bit, 0, bit.Length) > 0)
                {
                    memoryStream.Write(bit, 0, bit.Length);
                }
                // ToArray copies the bytes out before the finally block closes memoryStream, so
                // the returned array stays valid.
                buffer = memoryStream.ToArray();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                }
                if (binaryReader != null)
                {
                    binaryReader.Close();
                }
                if (memoryStream != null)
                {
                    memoryStream.Close();
                }
            }
            return buffer;
        }

        /// <summary>
        /// 下载更新文件方法
        /// </summary>
        /// <param name="url">要下载文件的地址</param>
        /// <exception cref="ArgumentException">url参数为null或者为空字符串</exception>
        /// <returns>返回物理文件数据字节流</returns>
        internal byte[] DownAutoUpdateFile(string url)
        {
            if (string.IsNullOrEmpty(url))
            {
                throw new ArgumentException("下载更新文件方法出错，参数rul的值为空！！！");
            }
            WebResponse webResponse = null;
            byte[] buffer = null;
            Stream stream = null;
            try
            {
                CertificateValidation(url);
                // No Proxy is assigned, so this request uses WebRequest's default proxy and not
                // the one read from Proxy.ini.
                WebRequest webRequest = WebRequest.Create(url);
                webRequest.Timeout = 30000; //超时设置30s
                webResponse = webRequest.GetResponse();
                stream = webResponse.GetResponseStream();
                // ContentLength is -1 when the response has no Content-Length header. The body is
                // then read in 4096-byte blocks, and only the count actually read is written each
                // time. Returning from inside try still runs the finally block.
                if (webResponse.ContentLength < 0)
                {
                    MemoryStream memoryStream = new MemoryStream();
                    byte[] block = new byte[4096];
                    int count;
                    while ((count = stream.Read(block, 0, block.Length)) > 0)
                    {
                        memoryStream.Write(block, 0, count);
                    }
                    return memoryStream.ToArray();
                }
                // With a known Content-Length the buffer is sized from it. Anything over
                // int.MaxValue is truncated by the cast.
                buffer = new byte[(int)webResponse.ContentLength];
                int locationOffset = 0;
                int length;
                do
                {
                    // Each read asks only for the space still left. For example, with
                    // Content-Length 10000 and a first read of 4096, the next read asks for 5904.
                    // Once the buffer is full, the request is for 0 bytes, Read returns 0, and the
                    // loop ends.
                    length = stream.Read(buffer, locationOffset, ((int)webResponse.ContentLength - locationOffset));
                    locationOffset += length;
                } while (length != 0);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (webResponse != null)
                {
                    webResponse.Close();
                }
                if (stream != null)
                {
                    stream.Close();
                }
            }
            // Like the other methods this is the whole body, but it is an instance method, so
            // callers need a UtilHttpCommunicate object.
            return buffer;
        }
    }
}
