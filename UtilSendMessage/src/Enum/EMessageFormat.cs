/*
 * Tells the receiving form how to interpret MessageInfoVO.MessageContent.
 */
namespace UtilSendMessage.Enum
{
    /// <summary>
    /// 消息内容格式
    /// </summary>
    public enum EMessageFormat
    {
        Xml,
        Main,
        Text,
        UserInfo,
        ActivePush,
        MenuClickMessage,
        Normal
    }
}
