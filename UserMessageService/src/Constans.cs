namespace UserMessageService
{
	/// <summary>
	/// UserMessageService程序集中用到的公共常量
	/// </summary>
    public class Constans
    {
        /// <summary>
        /// 内部服务配置文件路径
        /// </summary>
        public const string ErrorCONFIGPATH = "UserMessageModule/Config/";
        /// <summary>
        /// 消息配置文件名称
        /// </summary>
        public const string MessageCONFIGNAME = "Message.xml";
    }
}
