/*
 * Plain holder of a sub-account's ID and name, both null until set.
 */
using System;
/*
 * 子账户信息。
 * */
namespace BankView.Model
{
    public class SubBankVO
    {
        public String SubBankId;
        public String SubBankName;


        public SubBankVO()
        {
        }
    }
}
