using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace BankProtocol.Zenvovel.VO.BankResultVO
{
    /// <summary>
    /// 银行信息查询的返回结果
    /// </summary>
    public class BanksInfoQueryResultVO : ResultVO
    {
    }
}
