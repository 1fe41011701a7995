/*
 * Holds the reply to the bill-apply request: SetProtocolName labels it add_bill_apply to match
 * AddBillApplyRequestVO, and the read-only Result returns the AddBillApplyResultVO kept in RESULT,
 * which is null unless assigned.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BillProtocol.Zenvovel.VO.BillResultVO;

namespace BillProtocol.Zenvovel.VO.BillResponseVO
{
    /// <summary>
    /// 功能名称：新增凭证申请
    /// 发送方：客户端
    /// 接收方：交易中心
    /// </summary>
    public class AddBillApplyResponseVO : ResponseVO
    {
        private AddBillApplyResultVO RESULT = null;
        protected override void SetProtocolName()
        {
            this.protocolName = EProtocolName.add_bill_apply.ToString();
        }
        public AddBillApplyResultVO Result
        {
            get { return RESULT; }
        }
    }
}
