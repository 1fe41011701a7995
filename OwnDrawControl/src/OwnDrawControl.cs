using System.Windows.Forms;

namespace OwnDrawControl
{
    /// <summary>
    /// 控件状态
    /// </summary>
    public enum ControlState
    {
        /// <summary>
        /// 正常状态
        /// </summary>
        Normal = 0,
        /// <summary>
        /// 经过状态
        /// </summary>
        Highlight = 1,
        /// <summary>
        /// 按下状态
        /// </summary>
        Down = 2,
        /// <summary>
        /// 获得焦点
        /// </summary>
        Focus = 3,
        /// <summary>
        /// 禁用状态
        /// </summary>
        Disabled = 4
    };

    /// <summary>
    /// 控件绘制风格
    /// </summary>
    public enum ControlStyleEnum
    {
        /// <summary>
        /// Picks the paint routine in ZenvovelButton: Win7 is the gradient look, Win8 the flat one.
        /// </summary>
        Win7 = 0,
        Win8 = 1,
        /// <summary>
        /// The names the designers set for the flat look; they all stand for Win8, so a button
        /// given any of them is painted flat.
        /// </summary>
        Blue = Win8,
        Custom = Win8,
        Default = Win8,
        Normal = Win8,
        GAP = Win8,
        Rectangle = Win8,
        OrangeYellow = Win8,
        BUTTON = Win8,
        Style1 = Win8,
        GrayBlue = Win8,
        Flat = Win8,
        Cotangent_Style = Win8,
        WhiteNormal = Win8,
        Small = Win8,
        MinButton = Win8,
        Button = Win8,
        WJ = Win8,
        StyleMine = Win8,
        Simple = Win8,
        Shape = Win8,
        One = Win8,
        新型样式 = Win8,
        Reset = Win8,
        Query = Win8,
        Style2 = Win8,
        Form = Win8,
        whiteStyle = Win8,
        Bule = Win8,
        StyleSaleSelectButton = Win8,
        Special = Win8,
        GreenStyle = Win8,
        Green = Win8,
        Fillet = Win8,
        Button_2 = Win8,
        Button1 = Win8,
        Blend = Win8,
        Big = Win8,
        OwnDraw01 = Win8
    }

    /// <summary>
    /// 鼠标操作
    /// </summary>
    public enum MouseOperate
    {
        Move = 0,
        Down = 1,
        Up = 2,
        Leave = 3
    }

    /// <summary>
    /// 系统按钮状态
    /// </summary>
    public enum SystemButtonState
    {
        /// <summary>
        /// DownLeave is for a button that was pressed and the pointer then moved off it.
        /// </summary>
        Normal = 0,
        HighLight = 1,
        Down = 2,
        DownLeave = 3
    }
}
