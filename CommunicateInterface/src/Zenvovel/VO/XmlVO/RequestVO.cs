namespace CommunicateInterface.Zenvovel.VO.XmlVO
{
    /// <summary>
    /// 请求包基类：子类的私有字符串字段即报文标签
    /// </summary>
    public abstract class RequestVO
    {
        /// <summary>
        /// 协议名称，由子类的 SetProtocolName 赋值
        /// </summary>
        protected string protocolName;

        /// <summary>
        /// 子类不需要赋值协议名称，父类统一调用
        /// </summary>
        protected RequestVO()
        {
            SetProtocolName();
        }

        /// <summary>
        /// 协议名称
        /// </summary>
        public string ProtocolName
        {
            get { return protocolName; }
        }

        /// <summary>
        /// 设置协议名称
        /// </summary>
        protected abstract void SetProtocolName();

        /// <summary>
        /// 获取与本请求对应的响应包
        /// </summary>
        public abstract ResponseVO GetResponseVO();

        /// <summary>
        /// 协议是否需要使用安全通道进行传输
        /// </summary>
        public abstract bool IsSafeCommunicateUrl();
    }
}
