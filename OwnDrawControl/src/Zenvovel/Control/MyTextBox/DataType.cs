using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace OwnDrawControl.Zenvovel.Control.MyTextBox
{
    /// <summary>
    /// 输入的数字类型
    /// </summary>
    public enum DataType
    {
        /// <summary>
        /// Selects what input is accepted. All places no number restriction.
        /// </summary>
        All = 0,
        Integer = 1,
        Uinteger = 2,
        /// <summary>
        /// Other names the designers use. Int and IntType stand for Integer; the rest stand for
        /// All, so MyTextBox puts no number restriction on them.
        /// </summary>
        Int = Integer,
        IntType = Integer,
        Normal = All,
        String = All,
        STRING = All,
        None = All,
        ALL = All,
        ALPHAEBT = All,
        Text = All,
        Character = All,
        CharCnEn = All,
        Byte = All,
        AllHave = All,
        Accept = All
    }
}
