/*
 * Reversibly scrambles text by XOR-ing each UTF-8 byte with one fixed mask and Base64-encoding the
 * result. DecryptionStr undoes the same steps in reverse order, and both methods return null or
 * empty input unchanged.
 */
using System;
using System.Text;

namespace Crypt.Util
{
    /// <summary>
    /// 本地缓存文件用的简单可逆变换
    /// </summary>
    public static class SimpleCrypt
    {
        private const byte Mask = 0x5A;

        public static string EncryptionStr(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }
            byte[] data = Encoding.UTF8.GetBytes(text);
            for (int i = 0; i < data.Length; i++)
            {
                // XOR with the same mask is its own inverse: byte 0x41 becomes 0x1B, and 0x1B XOR
                // 0x5A gives 0x41 again.
                data[i] ^= Mask;
            }
            return Convert.ToBase64String(data);
        }

        public static string DecryptionStr(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }
            byte[] data = Convert.FromBase64String(text);
            for (int i = 0; i < data.Length; i++)
            {
                data[i] ^= Mask;
            }
            return Encoding.UTF8.GetString(data);
        }
    }
}
