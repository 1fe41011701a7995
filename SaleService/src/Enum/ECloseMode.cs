namespace SaleService.Enum
{
    public enum ECloseMode
    {
        /// <summary>
        /// 不指定
        /// </summary>
        UnSpecific = 1,
        /// <summary>
        /// 指定
        /// </summary>
        Specific = 2
    }
}
