/*
 * Encrypts and decrypts strings with DES, using the provider's default mode and padding and one
 * fixed key and IV shared by both methods, so text from Encrypt comes back through Decrypt. Text
 * is UTF-8 encoded before encryption and the cipher bytes are carried as Base64. Either method
 * returns null or empty input unchanged.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Crypt.Util
{
    /// <summary>
    /// DES 加解密（报文中身份证号、电话等字段），结果为 Base64 文本
    /// </summary>
    public static class DESCrypt
    {
        /// <summary>
        /// Eight ASCII characters give the eight bytes that DES needs for a key. The IV below has
        /// the same length.
        /// </summary>
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("Zv7q2Lk9");

        private static readonly byte[] IV = Encoding.ASCII.GetBytes("3hN8xR1c");

        public static string Encrypt(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (ICryptoTransform transform = des.CreateEncryptor(Key, IV))
            {
                byte[] data = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(transform.TransformFinalBlock(data, 0, data.Length));
            }
        }

        public static string Decrypt(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (ICryptoTransform transform = des.CreateDecryptor(Key, IV))
            {
                // Input that is not valid Base64 throws FormatException here, before any
                // decryption is attempted.
                byte[] data = Convert.FromBase64String(text);
                return Encoding.UTF8.GetString(transform.TransformFinalBlock(data, 0, data.Length));
            }
        }
    }
}
