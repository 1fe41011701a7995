namespace CommunicateInterface.Zenvovel.VO.XmlVO
{
    /// <summary>
    /// 响应包基类：子类的私有字段按标签名由通讯层填充
    /// </summary>
    public abstract class ResponseVO
    {
        /// <summary>
        /// 协议名称
        /// </summary>
        protected string protocolName;

        protected ResponseVO()
        {
            SetProtocolName();
        }

        /// <summary>
        /// 设置协议名称
        /// </summary>
        protected abstract void SetProtocolName();
    }
}
