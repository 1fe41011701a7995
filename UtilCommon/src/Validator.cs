/*
 * Static input checks, each a regular-expression or length test. A null input returns false
 * instead of throwing. Every pattern is anchored with ^ and $, so the whole string must match, not
 * just part of it.
 */
using System.Text.RegularExpressions;

namespace UtilCommon
{
    /// <summary>
    /// 输入校验
    /// </summary>
    public static class Validator
    {
        private static bool Match(string input, string pattern)
        {
            // The null check comes first because Regex.IsMatch throws on null input.
            return input != null && Regex.IsMatch(input, pattern);
        }

        /// <summary>
        /// 整数（数字串）
        /// </summary>
        public static bool IsInteger(string input)
        {
            // Accepts digits only, with no sign, no point and no length limit, so "007" passes.
            return Match(input, @"^[0-9]+$");
        }

        /// <summary>
        /// 带小数部分的数
        /// </summary>
        public static bool IsDecimal(string input)
        {
            // Both sides of the point need a digit: "1.5" passes, while ".5", "1." and "15" fail.
            return Match(input, @"^[0-9]+\.[0-9]+$");
        }

        /// <summary>
        /// 资金金额（输入中）：整数部分加最多两位小数
        /// </summary>
        public static bool IsFundNumber(string input)
        {
            // A trailing point with no decimals is allowed, so partly typed input such as "12."
            // passes; "12.345" and ".5" fail.
            return Match(input, @"^[0-9]+(\.[0-9]{0,2})?$");
        }

        /// <summary>
        /// 资金密码：6 位数字
        /// </summary>
        public static bool ValidateFundPassword(string input)
        {
            return Match(input, @"^[0-9]{6}$");
        }

        /// <summary>
        /// 长度在 min 与 max 之间
        /// </summary>
        public static bool IsIntegerLength(string input, int min, int max)
        {
            // Counts characters without checking that they are digits, so "abc" passes with min 1
            // and max 5.
            return input != null && input.Length >= min && input.Length <= max;
        }

        /// <summary>
        /// 长度在 min 与 max 之间
        /// </summary>
        public static bool IsStringLength(string input, int min, int max)
        {
            return IsIntegerLength(input, min, max);
        }

        /// <summary>
        /// 全部为汉字
        /// </summary>
        public static bool IsChineseCharacter(string input)
        {
            // The range is the common CJK Unified Ideographs block, so Chinese punctuation and
            // spaces fail.
            return Match(input, @"^[\u4e00-\u9fa5]+$");
        }

        /// <summary>
        /// 全部为汉字或英文字母
        /// </summary>
        public static bool IsChineseAndEnglishCharacter(string input)
        {
            return Match(input, @"^[\u4e00-\u9fa5A-Za-z]+$");
        }

        /// <summary>
        /// 全部为数字或英文字母
        /// </summary>
        public static bool IsIntegerAndEnglishCharacter(string input)
        {
            return Match(input, @"^[0-9A-Za-z]+$");
        }

        public static bool IsIDCard15(string input)
        {
            return Match(input, @"^[0-9]{15}$");
        }

        public static bool IsIDCard18(string input)
        {
            // The last of the 18 characters may be X in either case; no checksum or date is
            // checked.
            return Match(input, @"^[0-9]{17}[0-9Xx]$");
        }

        /// <summary>
        /// 15 位或 18 位身份证号
        /// </summary>
        public static bool IsIDCard(string input)
        {
            return IsIDCard15(input) || IsIDCard18(input);
        }

        public static bool IsEmail(string input)
        {
            return Match(input, @"^[\w.+-]+@[\w-]+(\.[\w-]+)+$");
        }

        /// <summary>
        /// 手机号：1 开头 11 位
        /// </summary>
        public static bool IsMobilePhoneNumber(string input)
        {
            return Match(input, @"^1[0-9]{10}$");
        }

        /// <summary>
        /// 固定电话：可带区号与分机号
        /// </summary>
        public static bool IsTelePhoneNumber(string input)
        {
            // Allows an optional area code of 0 plus 2 or 3 digits with an optional dash, a 7- or
            // 8-digit number, and an optional dash with a 1–6 digit extension; for example,
            // "010-12345678-123" passes.
            return Match(input, @"^(0[0-9]{2,3}-?)?[0-9]{7,8}(-[0-9]{1,6})?$");
        }

        /// <summary>
        /// 手机或固定电话
        /// </summary>
        public static bool IsPhoneNumber(string input)
        {
            return IsMobilePhoneNumber(input) || IsTelePhoneNumber(input);
        }

        /// <summary>
        /// 6 位邮政编码
        /// </summary>
        public static bool IsZipCode(string input)
        {
            // Uses the same pattern as ValidateFundPassword, so any six digits pass.
            return Match(input, @"^[0-9]{6}$");
        }
    }
}
