using System.Text;

namespace BankView.SelfControls
{
    /// <summary>
    /// 半角/全角 转换帮助类
    /// </summary>
    public class EncodeConvert
    {
        /// <summary>
        /// 判断字符串以个中字符是否半角字符
        /// </summary>
        /// <param name="checkString">字符串</param>
        /// <returns>bool</returns>
        public static bool IsDBC(string checkString)
        {
            //全角字符unicode编码从65281~65374 ；
            //半角字符unicode编码从33~126
            //空格特殊处理
            //全角空格为12288，半角空格为32
            //其他字符半角(33-126)与全角(65281-65374)的对应关系是：均相差65248
            //全角字符的编码长度为2，半角为1。
            if (checkString.Length == Encoding.Default.GetByteCount(checkString))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 转全角的函数(SBC case)
        /// </summary>
        /// <param name="input">任意字符串</param>
        /// <returns>全角字符串</returns>
        ///<remarks>
        ///全角空格为12288，半角空格为32
        ///其他字符半角(33-126)与全角(65281-65374)的对应关系是：均相差65248
        ///</remarks>
        public static string ToSBC(string input)
        {
            //半角转全角：
            char[] c = input.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                //转全角的空格
                if (c[i] == 32)
                {
                    c[i] = (char)12288;
                    continue;
                }
                //转全角
                if (c[i] > 32 && c[i] < 127)
                    c[i] = (char)(c[i] + 65248);
            }
            return new string(c);
        }

        /// <summary>
        /// 转半角的函数(DBC case)
        /// </summary>
        /// <param name="input">任意字符串</param>
        /// <returns>半角字符串</returns>
        ///<remarks>
        ///全角空格为12288，半角空格为32
        ///其他字符半角(33-126)与全角(65281-65374)的对应关系是：均相差65248
        ///</remarks>
        public static string ToDBC(string input)
        {
            //全角转半角：
            char[] c = input.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                //转半角的空格
                if (c[i] == 12288)
                {
                    c[i] = (char)32;
                    continue;
                }
                //转半角
                if (c[i] > 65280 && c[i] < 65375)
                    c[i] = (char)(c[i] - 65248);
            }

            return new string(c);
        }
    }
}
