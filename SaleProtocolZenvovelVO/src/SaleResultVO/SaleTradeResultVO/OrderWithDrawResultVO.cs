/*
 * Carries the reply to an order withdrawal. It holds one string, EON, initialised to string.Empty
 * and exposed read-only as ErrorOrderNO, and ToString prints it after the inherited codes.
 */
using System.Text;
namespace SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO
{
    /// <summary>
    /// 委托撤销应答对象
    /// </summary>
    public class OrderWithDrawResultVO : CommunicateInterface.Zenvovel.VO.XmlVO.ResultVO
    {
        #region 字段定义
        /// <summary>错误委托单号。</summary>
        private string EON = string.Empty;
        #endregion
        #region 属性
        /// <summary>
        /// 错误委托单号。
        /// </summary>
        public string ErrorOrderNO
        {
            // EON is returned as raw text; an unassigned field reads as string.Empty.
            get { return EON; }
        }
        #endregion

        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("<RETCODE>" + this.RETCODE + "</RETCODE>");
            stringBuilder.Append("<MESSAGE>" + this.MESSAGE + "</MESSAGE>");
            // The value is printed under its field tag, <EON>.
            stringBuilder.Append("<EON>" + EON + "</EON>");
            return stringBuilder.ToString();
        }
    }
}
