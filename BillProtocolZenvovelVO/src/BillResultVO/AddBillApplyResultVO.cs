/*
 * Carries the bill-apply outcome using only the inherited RETCODE and MESSAGE; ToString formats
 * those two as tags, so a code 0 with message OK gives <RETCODE>0</RETCODE><MESSAGE>OK</MESSAGE>.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace BillProtocol.Zenvovel.VO.BillResultVO
{
    /// <summary>
    /// 功能名称：新增凭证申请结果结果
    /// </summary>
    public class AddBillApplyResultVO : ResultVO
    {
        /// <summary>
        /// 格式化输出
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            System.Text.StringBuilder sbr = new System.Text.StringBuilder();
            sbr.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            sbr.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");

            return sbr.ToString();
        }
    }
}
