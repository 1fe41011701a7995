namespace SaleService.Enum
{
    /// <summary>
    ///  身份
    /// </summary>
    public enum EIdentity
    {
        /// <summary>
        /// Zero is Client, so a default value reads as a client.
        /// </summary>
        Client = 0,
        Member = 1
    }
}
