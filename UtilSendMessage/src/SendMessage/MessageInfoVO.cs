/*
 * Carries one message between forms and is copied field by field into unmanaged memory as a window
 * message's LParam. Sequential layout fixes the field order, and CharSet.Unicode passes the string
 * as a UTF-16 pointer, so the receiver must read it back with this same type.
 */
using System.Runtime.InteropServices;
using UtilSendMessage.Enum;

namespace UtilSendMessage.SendMessage
{
    /// <summary>
    /// 窗体间消息；接收方在 DefWndProc 中以 m.GetLParam(typeof(MessageInfoVO)) 取回
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public class MessageInfoVO
    {
        /// <summary>
        /// The private fields, not the properties, make up the layout that is copied, so reordering
        /// or adding fields changes what the receiver reads.
        /// </summary>
        private EFormName formName;

        private EFormName sendFormName;

        private int messageType;

        private EMessageFormat messageFormat;

        private string messageContent;

        /// <summary>
        /// 接收窗体
        /// </summary>
        public EFormName FormName
        {
            get { return formName; }
            set { formName = value; }
        }

        /// <summary>
        /// 发送窗体
        /// </summary>
        public EFormName SendFormName
        {
            get { return sendFormName; }
            set { sendFormName = value; }
        }

        /// <summary>
        /// 窗口消息号
        /// </summary>
        public int MessageType
        {
            get { return messageType; }
            set { messageType = value; }
        }

        public EMessageFormat MessageFormat
        {
            get { return messageFormat; }
            set { messageFormat = value; }
        }

        public string MessageContent
        {
            get { return messageContent; }
            set { messageContent = value; }
        }
    }
}
