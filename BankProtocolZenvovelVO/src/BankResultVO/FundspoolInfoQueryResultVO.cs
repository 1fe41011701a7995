using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace BankProtocol.Zenvovel.VO.BankResultVO
{
    /// <summary>
    /// 资金池查询的返回结果
    /// </summary>
    public class FundspoolInfoQueryResultVO : ResultVO
    {
    }
}
