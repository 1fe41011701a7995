using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace BankProtocol.Zenvovel.VO.BankResultVO
{
    /// <summary>
    /// 修改客户信息的返回结果
    /// </summary>
    public class ChangeUserInfoResultVO : ResultVO
    {
    }
}
