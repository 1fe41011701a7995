/*
 * Plain holder of a bank's name, code, link and image strings, all null until set.
 */
using System;

namespace BankView.Model
{
    class SpecialBankVO
    {
        //名称
        public String Name;
        //代码
        public String Code;
        //超级链接
        public String Url;
        //银行图片
        public String Icon;

        public SpecialBankVO() { }
    }
}
