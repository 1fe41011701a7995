using System.IO;

namespace UtilWeb.Interface
{
    /// <summary>
    /// 二进制发送请求流数据的接口
    /// </summary>
    public interface ISendBinaryRequestStream
    {
        /// <summary>
        /// 发送二进制请求流数据的方法
        /// </summary>
        /// <param name="stream">发送请求时要写入流数据的入口</param>
        void SendBinaryRequest(Stream stream);
    }
}
