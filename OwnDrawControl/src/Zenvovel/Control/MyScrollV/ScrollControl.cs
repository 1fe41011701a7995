namespace OwnDrawControl.Zenvovel.Control.MyScrollV
{
    /// <summary>
    /// 滚动条类型，值与Windows的SB_VERT相同
    /// </summary>
    public enum ScrollControl
    {
        /// <summary>
        /// 垂直滚动条
        /// </summary>
        SBT_VERT = 1
    }
}
