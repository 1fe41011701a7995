using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace BankProtocol.Zenvovel.VO.BankResultVO
{
    /// <summary>
    /// 证件类型查询的返回结果
    /// </summary>
    public class CardTypeQueryResultVO : ResultVO
    {
    }
}
