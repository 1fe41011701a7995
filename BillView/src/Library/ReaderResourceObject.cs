/*
 * Wraps lookups on the shared BillResourceManager and returns string.Empty instead of throwing
 * when a lookup fails.
 */
using System;

namespace BillView.Library
{
    /// <summary>
    /// 读取资源对象信息.
    /// </summary>
    public class ReaderResourceObject
    {
        /// <summary>
        /// 读取资源文件.
        /// </summary>
        /// <param name="str">资源key</param>
        /// <returns>返回资源文件</returns>
        public static string GetResourceString(string str)
        {
            string s = string.Empty;
            // Any exception is swallowed and the empty string is returned; a result from the
            // lookup itself is passed through as given.
            try
            {
                s = BillService.BillMemoryData.GetInstance().BillResourceManager.GetString(str);
            }
            catch (Exception)
            { }
            return s;
        }

        /// <summary>
        /// 资源对象.
        /// </summary>
        /// <param name="str">资源key.</param>
        /// <returns>返回资源对象.</returns>
        public static object GetResourceObject(string str)
        {
            object obj = string.Empty;
            // The default is string.Empty, not null, so a failed lookup yields a string object
            // that callers expecting another type must check for.
            try
            {
                obj = BillService.BillMemoryData.GetInstance().BillResourceManager.GetObject(str);
            }
            catch (Exception)
            { }
            return obj;
        }
    }
}
