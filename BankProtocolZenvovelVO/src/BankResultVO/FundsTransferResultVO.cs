using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace BankProtocol.Zenvovel.VO.BankResultVO
{
    /// <summary>
    /// 资金划转的返回结果
    /// </summary>
    public class FundsTransferResultVO : ResultVO
    {
    }
}
