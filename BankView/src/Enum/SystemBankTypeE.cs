using System;

namespace BankView.Enum
{
    /// <summary>
    /// 系统支持业务的银行类别
    /// </summary>
    public enum SystemBankTypeE
    {
        /// <summary>
        /// 普通业务
        /// </summary>
        Normal = 0,
         /// <summary>
        /// 特殊业务加普通业务
        /// </summary>
        NormalAndSpecial,
         /// <summary>
        /// 特殊业务
        /// </summary>
        Special
    }
}
