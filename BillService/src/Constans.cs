namespace BillService
{
    /// <summary>
    /// 一般仓单对外常量定义类
    /// </summary>
    public class Constans
    {
        /// <summary>
        /// 配置文件目录
        /// </summary>
        public const string ErrorCONFIGPATH = @"BillModule/Config/";

        /// <summary>
        /// 配置文件名称
        /// </summary>
        public const string BillCONFIGNAME = "Bill.xml";
    }
}
