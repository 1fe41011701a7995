/*
 * One-method contract through which service code sends a request and gets its response.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace CommunicateInterface.Zenvovel.Interface
{
    /// <summary>
    /// 通讯接口：发送请求包并返回响应包，没有应答时返回 null
    /// </summary>
    public interface ICommunicate
    {
        ResponseVO GetRepsonseVOByRequestVO(RequestVO request);
    }
}
