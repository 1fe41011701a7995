/*
 * Names used in log file names, one file per name per day.
 */
namespace UtilLog.Enum
{
    /// <summary>
    /// 日志标识：每个标识写入自己的日志文件
    /// </summary>
    public enum ELogIdentify
    {
        Common,
        Bill,
        ELog_Sale,
        MebsLogger,
        RAR,
        渠道消息_消息类,
        Bank
    }
}
