using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace BankProtocol.Zenvovel.VO.BankResultVO
{
    /// <summary>
    /// 用户总资金查询的返回结果
    /// </summary>
    public class TotalFundsQueryResultVO : ResultVO
    {
    }
}
