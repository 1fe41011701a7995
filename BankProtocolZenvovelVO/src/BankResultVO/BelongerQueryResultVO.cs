using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace BankProtocol.Zenvovel.VO.BankResultVO
{
    /// <summary>
    /// 资金所属人查询的返回结果
    /// </summary>
    public class BelongerQueryResultVO : ResultVO
    {
    }
}
