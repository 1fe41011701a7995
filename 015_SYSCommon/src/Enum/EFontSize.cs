using System;

namespace SYSCommon.Enum
{
    /// <summary>
    /// Each value is the base pixel size used for scaling.
    /// </summary>
    public enum EFontSize
    {
        MSYH12PX = 12,
        MSYH14PX = 14,
        MSYH16PX = 16,
        MSYH18PX = 18,
        MSYH20PX = 20,
        MSYH22PX = 22,
        MSYH24PX = 24,
    }
}
