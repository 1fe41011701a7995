using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace BankProtocol.Zenvovel.VO.BankResultVO
{
    /// <summary>
    /// 特约银行网址查询的返回结果
    /// </summary>
    public class SpecialBankURLQueryResultVO : ResultVO
    {
    }
}
