/*
 * Encrypts the decimal string of an integer code with SimpleCrypt.EncryptionStr.
 */
using Crypt.Util;
using SYSCommon.Interface;

namespace Client
{
    /// <summary>
    /// 系统时间查询的校验码：把服务端上次返回的序号加密后回传
    /// </summary>
    public class SysTimeEncrypt : IEncrypt
    {
        public string Encrpt(int code)
        {
            return SimpleCrypt.EncryptionStr(code.ToString());
        }
    }
}
