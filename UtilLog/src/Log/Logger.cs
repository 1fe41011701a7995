/*
 * Appends lines with a timestamp and a level tag to a daily file per log identity, under the Log
 * folder in the program directory. Error, Info and Warn differ only in the level tag.
 */
using System;
using System.IO;
using System.Text;
using UtilLog.Enum;

namespace UtilLog.Log
{
    /// <summary>
    /// 日志：按标识写入程序目录下 Log/标识_日期.log，每行带时间与级别
    /// </summary>
    public class Logger
    {
        /// <summary>
        /// The lock is static, so all Logger instances in the process share it and their writes
        /// never interleave.
        /// </summary>
        private static readonly object fileLock = new object();

        private readonly ELogIdentify identify;

        public Logger(ELogIdentify identify)
        {
            this.identify = identify;
        }

        /// <summary>
        /// 当天的日志文件
        /// </summary>
        public string FilePath
        {
            // Built from DateTime.Now on every read, so writes after midnight go to the next day's
            // file.
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", string.Format("{0}_{1:yyyyMMdd}.log", identify, DateTime.Now)); }
        }

        public void Error(string message)
        {
            Write("ERROR", message);
        }

        public void Info(string message)
        {
            Write("INFO", message);
        }

        public void Warn(string message)
        {
            Write("WARN", message);
        }

        private void Write(string level, string message)
        {
            // Only IOException is swallowed; other exceptions, such as
            // UnauthorizedAccessException, still reach the caller.
            try
            {
                lock (fileLock)
                {
                    string file = FilePath;
                    Directory.CreateDirectory(Path.GetDirectoryName(file));
                    File.AppendAllText(file, string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} [{1}] {2}{3}", DateTime.Now, level, message, Environment.NewLine), Encoding.UTF8);
                }
            }
            catch (IOException)
            {
                // 日志写不进去时不影响业务
            }
        }
    }
}
