using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace BankProtocol.Zenvovel.VO.BankResultVO
{
    /// <summary>
    /// 资金调拨（附属账户资金划转）的返回结果
    /// </summary>
    public class FundsAllotResultVO : ResultVO
    {
    }
}
