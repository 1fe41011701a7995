/*
 * Resolves paths against the application's base directory instead of the current working
 * directory.
 */
using System;
using System.IO;

namespace UtilCommon
{
    /// <summary>
    /// 运行环境相关方法
    /// </summary>
    public static class EnvironmentUtil
    {
        /// <summary>
        /// 把相对于程序目录的路径转为完整路径
        /// </summary>
        public static string GetFullPath(string relativePath)
        {
            // If relativePath is already absolute, Path.Combine returns it unchanged.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relativePath);
        }
    }
}
