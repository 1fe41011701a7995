namespace OwnDrawControl.Zenvovel.Control
{
    /// <summary>
    /// 控件绘制风格。One setting per kind of control, shared by every instance: ZenvovelButton
    /// paints with ButtonStyle and MyScrollV reports ScrollStyle.
    /// </summary>
    public static class ControlStyle
    {
        /// <summary>
        /// 按钮风格
        /// </summary>
        public static ControlStyleEnum ButtonStyle = ControlStyleEnum.Win8;

        /// <summary>
        /// 滚动条风格
        /// </summary>
        public static ControlStyleEnum ScrollStyle = ControlStyleEnum.Win8;
    }
}
