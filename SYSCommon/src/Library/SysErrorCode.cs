/*
 * Keeps a table from error-code strings to messages and builds display text from it. InitErrorCode
 * queues LoadErrorCode on the thread pool, which waits while the XML file is held for writing and
 * then replaces the table. Until that finishes, or if it fails, the table is empty and
 * GetErrorMessageByErrorCode returns the code itself. IsFileInUse is a separate check through
 * Win32 _lopen.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using Crypt.Util;
using UtilCommon;


namespace SYSCommon.Library
{
    public class SysErrorCode
    {
       
        public static readonly IntPtr HFILE_ERROR = new IntPtr(-1);

        private static string ErrorCodeConfigName = "ErrorCode.xml";

        /// <summary>
        /// Key of the fallback message for codes with no entry of their own.
        /// </summary>
        private static string DefaultErrorCode = "-998300000000";

        /// <summary>
        /// Only the last ShowErrorCodeNum characters are tested: if they start with "9" the code is
        /// appended, e.g. "12349001" gives "message[12349001]".
        /// </summary>
        private static string ShowErrorCodeType = "9";

        private static int ShowErrorCodeNum = 4;

        private static Dictionary<string, string> ErrorCodeDic = new Dictionary<string, string>();



        public const int OF_READWRITE = 2;
        public const int OF_SHARE_DENY_NONE = 64;

        [DllImport("kernel32.dll")]
        public static extern IntPtr _lopen(string lpPathName, int iReadWrite);
        [DllImport("kernel32.dll")]
        public static extern bool CloseHandle(IntPtr hObject);

        /// <summary>
        /// 开启线程加载配置文件
        /// </summary>
        public static void InitErrorCode()
        {
            ThreadPool.QueueUserWorkItem(new WaitCallback(LoadErrorCode));
        }

        /// <summary>
        /// 加载配置文件
        /// </summary>
        /// <param name="o"></param>
        private static void LoadErrorCode(Object o)
        {
            try
            {
                if (File.Exists(ErrorCodeConfigName))
                {
                    // Polls every 200 ms, with no limit, while the file cannot be opened with read
                    // sharing; a missing file skips the wait.
                    while (IsFileBeingWritten(ErrorCodeConfigName))
                    {
                        Thread.Sleep(200);
                    }
                }
                ErrorCodeDic = ErrorCodeVisit.GetErrorCodeList(UtilCommon.EnvironmentUtil.GetFullPath(ErrorCodeConfigName));
            }
            catch (Exception ex)
            {
                CommonMemoryData.GetInstance().CommonLogger.Error("加载错误码数据异常：" + ex.Message + ex.StackTrace);
            }
        }

        private static bool IsFileBeingWritten(string fileName)
        {
            try
            {
                // Read-shared open fails with IOException while another handle can write;
                // FileNotFoundException, itself an IOException, is caught first so it counts as
                // not written.
                using (new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    return false;
                }
            }
            catch (FileNotFoundException)
            {
                return false;
            }
            catch (IOException)
            {
                return true;
            }
        }

        public static bool IsFileInUse(string fileName)
        {
            bool inUse = false;

            IntPtr vHandle = _lopen(fileName, OF_READWRITE | OF_SHARE_DENY_NONE);

            // HFILE_ERROR means the read-write, deny-none open failed, taken as in use.
            if (vHandle == HFILE_ERROR)
            {
                //filen is in use;
                inUse = true;
            }
            CloseHandle(vHandle);
            return inUse;
        }


        public static string GetErrorMessageByErrorCode(string errorCode)
        {
            // Table not loaded yet or load failed: the raw code comes back.
            if (ErrorCodeDic == null || ErrorCodeDic.Count == 0)
            {
                return errorCode;
            }
            // Stays empty if neither the code nor DefaultErrorCode has an entry, or if lookup
            // throws, e.g. on a null code.
            string strRtnErrorMsg = "";
            try
            {

                if (ErrorCodeDic.ContainsKey(errorCode))
                {
                    string ShowErrorCode = string.Empty;
                    if (errorCode.Length > ShowErrorCodeNum)
                    {
                        ShowErrorCode = errorCode.Substring(errorCode.Length - ShowErrorCodeNum, ShowErrorCodeNum);
                    }
                    if(!string.IsNullOrEmpty(ShowErrorCode)&&ShowErrorCode.StartsWith(ShowErrorCodeType))
                    {
                        strRtnErrorMsg = string.Format("{0}[{1}]", ErrorCodeDic[errorCode], errorCode);
                    }
                    else
                    {
                        strRtnErrorMsg = string.Format("{0}", ErrorCodeDic[errorCode]);
                    }
                }
                else if (ErrorCodeDic.ContainsKey(DefaultErrorCode))
                {
                    // An unknown code always shows in brackets after the fallback message.
                    strRtnErrorMsg = string.Format("{0}[{1}]", ErrorCodeDic[DefaultErrorCode], errorCode);
                }

            }
            catch (Exception ep)
            {
                CommonMemoryData.GetInstance().CommonLogger.Error("根据错误码获取错误信息失败,原因为：" + ep.Message + ep.StackTrace);
            }

            return strRtnErrorMsg;

        }



    }
}
