using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace BankProtocol.Zenvovel.VO.BankResultVO
{
    /// <summary>
    /// 设置主银行的返回结果
    /// </summary>
    public class SetPrimaryBankResultVO : ResultVO
    {
    }
}
