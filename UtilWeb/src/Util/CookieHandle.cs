/*
 * Converts cookie collections into a Hashtable keyed by upper-cased cookie name, and writes such a
 * table into the WinINet cookie store through InternetSetCookie. GetCookie is what
 * UtilHttpCommunicate uses to build the cookie table in its result objects. That table has the
 * same shape its request methods accept, so a result's cookies can be passed straight into the
 * next call or into SetExploreCookie.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Net;

namespace UtilWeb.Util
{
    /// <summary>
    /// cookie处理静态类
    /// </summary>
    public sealed class CookieHandle
    {
        /// <summary>
        /// 设置浏览器内部Cookie相关操作
        /// </summary>
        [DllImport("wininet.dll", CharSet = CharSet.Auto, SetLastError = true)]
        extern static private bool InternetSetCookie(string lpszUrlName, string lbszCookieName, string lpszCookieData);

        /// <summary>
        ///  获取cookie集合
        /// </summary>
        /// <param name="cookieCollection">cookie集合</param>
        /// <returns>以cookie集合生成的Hashtable</returns>
        public static Hashtable GetCookie(CookieCollection cookieCollection)
        {
            // An empty table, not null, is returned for null or empty input, so callers can
            // enumerate the result without a null check.
            Hashtable htCookie = new Hashtable();
            if (cookieCollection == null || cookieCollection.Count == 0)
            {
                return htCookie;
            }
            try
            {
                foreach (Cookie cookie in cookieCollection)
                {
                    // Cookies without a name are skipped.
                    if (!string.IsNullOrEmpty(cookie.Name))
                    {
                        // Keys are upper-cased, so names differing only in case collide: the first
                        // one enumerated is kept and later ones are dropped instead of making Add
                        // throw. For example, sid=1 followed by SID=2 gives {"SID": "1"}.
                        if (!htCookie.ContainsKey(cookie.Name.ToUpper()))
                        {
                            htCookie.Add(cookie.Name.ToUpper(), cookie.Value);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return htCookie;
        }

        /// <summary>
        /// 设置浏览器Cookie(使用说明：GET请求发送前，如需携带cookie,请调用此方法设置cookie)
        /// </summary>
        /// <param name="url">要访问的站点地址，访问的页面必须处于同一个主域名和同一个虚拟目录下。该参数不为空，否则抛出异常</param>
        /// <param name="cookie">存储cookie的Hashtable，该参数不为空也不包含记录值为空的cookie，否则抛出异常</param>
        public static void SetExploreCookie(string url, Hashtable cookie)
        {
            if (string.IsNullOrEmpty(url))
            {
                throw new ArgumentException("设置浏览器cookie缓存方法出错，参数url的值为空！！！");
            }
            if (cookie == null)
            {
                throw new ArgumentException("设置浏览器cookie缓存方法出错，参数cookie的值为空！！！");
            }
            //cookie不存在则不需要设置cookie
            if (cookie.Count == 0)
            {
                return;
            }
            string cookieName = string.Empty;
            string cookieValue = string.Empty;
            // The Uri constructor throws for a relative or malformed url before any cookie is
            // written.
            Uri uri = new Uri(url);
            try
            {
                foreach (DictionaryEntry de in cookie)
                {
                    cookieName = de.Key.ToString();
                    // A null value throws here, which is the exception the summary promises for
                    // entries with an empty value.
                    cookieValue = de.Value.ToString();

                    if (uri.Segments.Length > 1)
                    {
                        string completeURL = uri.GetLeftPart(UriPartial.Authority) + uri.Segments[0];
                        for (int i = 1; i < uri.Segments.Length; i++)
                        {
                            completeURL += uri.Segments[i];
                            InternetSetCookie(url, cookieName, cookieValue);
                        }
                    }
                    else
                    {
                        // With one segment or none the loop body would never run, so this branch
                        // handles those cases.
                        InternetSetCookie(url, cookieName, cookieValue);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
