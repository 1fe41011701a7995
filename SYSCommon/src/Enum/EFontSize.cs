/*
 * Names base font sizes in pixels from 12 to 24; many members share a value, so they compare
 * equal, and converting a value back to text yields only one of its names.
 */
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
        Point_Normal = 12,
        size12 = 12,
        ef14 = 14,
        size14 = 14,
        Size14 = 14,
        quatorze = 14,
        F16 = 16,
        Font16 = 16,
        FontSize16 = 16,
        Size16 = 16,
        size16 = 16,
        seize = 16,
        /// <summary>
        /// The value is the pixel size 16, not the count the name suggests.
        /// </summary>
        Three = 16,
        F18 = 18,
        Font18 = 18,
        FontSize18 = 18,
        Size18 = 18,
        dix_huit = 18,
        /// <summary>
        /// Likewise 22 pixels, equal to MSYH22PX.
        /// </summary>
        Two = 22,
        size22 = 22,
        Font24 = 24,
    }
}
