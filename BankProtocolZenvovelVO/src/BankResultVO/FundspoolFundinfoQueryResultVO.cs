using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace BankProtocol.Zenvovel.VO.BankResultVO
{
    /// <summary>
    /// 资金池资金查询的返回结果
    /// </summary>
    public class FundspoolFundinfoQueryResultVO : ResultVO
    {
    }
}
