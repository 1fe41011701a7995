using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace BankProtocol.Zenvovel.VO.BankResultVO
{
    /// <summary>
    /// 客户账户查询的返回结果
    /// </summary>
    public class AccountInfoQueryResultVO : ResultVO
    {
    }
}
