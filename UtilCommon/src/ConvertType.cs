/*
 * Extension methods turn text into numbers or a bool without throwing. Each input is trimmed,
 * parsed with the invariant culture, and the default is returned on null or unreadable text. The
 * one-argument overloads pass a built-in default to the two-argument ones, which do all the
 * parsing.
 */
using System;
using System.Globalization;

namespace UtilCommon
{
    /// <summary>
    /// 字符串类型转换；空值或无法识别的文本不抛异常，返回缺省值
    /// </summary>
    public static class ConvertType
    {
        /// <summary>
        /// 转换为 long；无法识别时返回 -1
        /// </summary>
        public static long StrToLong(this string s)
        {
            // The -1 default differs from the 0 used by the other numeric parsers, so a real 0 can
            // be told apart from bad input.
            return StrToLong(s, -1);
        }

        public static long StrToLong(this string s, long defaultValue)
        {
            long value;
            // NumberStyles.Integer allows only an optional sign, so "1,000" and "12.5" return the
            // default, as does a number outside long's range.
            return long.TryParse(Trim(s), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : defaultValue;
        }

        public static int StrToInt(this string s)
        {
            return StrToInt(s, 0);
        }

        public static int StrToInt(this string s, int defaultValue)
        {
            int value;
            return int.TryParse(Trim(s), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : defaultValue;
        }

        public static short StrToShort(this string s)
        {
            return StrToShort(s, 0);
        }

        public static short StrToShort(this string s, short defaultValue)
        {
            short value;
            return short.TryParse(Trim(s), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : defaultValue;
        }

        public static double StrToDouble(this string s)
        {
            return StrToDouble(s, 0);
        }

        public static double StrToDouble(this string s, double defaultValue)
        {
            double value;
            // NumberStyles.Float accepts a decimal point and an exponent but no thousands
            // separator; with the invariant culture, "3.5" parses and "3,5" returns the default.
            return double.TryParse(Trim(s), NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : defaultValue;
        }

        public static decimal StrToDecimal(this string s)
        {
            return StrToDecimal(s, 0);
        }

        public static decimal StrToDecimal(this string s, decimal defaultValue)
        {
            decimal value;
            return decimal.TryParse(Trim(s), NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : defaultValue;
        }

        /// <summary>
        /// 转换为 bool："true"/"false" 或 "1"/"0"，其余返回缺省值
        /// </summary>
        public static bool StrToBool(this string s, bool defaultValue)
        {
            string text = Trim(s);
            bool value;
            // bool.TryParse ignores case, so "TRUE" is accepted; the digit forms are tried only
            // after it fails.
            if (bool.TryParse(text, out value))
            {
                return value;
            }
            if (text == "1")
            {
                return true;
            }
            if (text == "0")
            {
                return false;
            }
            return defaultValue;
        }

        private static string Trim(string s)
        {
            // A null input stays null, so TryParse fails and the default is returned instead of an
            // exception.
            return s == null ? null : s.Trim();
        }
    }
}
