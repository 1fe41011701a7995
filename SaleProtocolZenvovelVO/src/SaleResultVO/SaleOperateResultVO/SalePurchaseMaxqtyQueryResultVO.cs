/*
 * Holds a reply with one extra value, MAQ, a string initialised to string.Empty and exposed
 * read-only as MaxApplyQty. ToString prints it after the inherited codes.
 */
using System.Text;
namespace SaleProtocol.Zenvovel.VO.SaleResultVO.SaleOperateResultVO
{
    /// <summary>
    /// 最大求购量查询响应对象。
    /// </summary>
    public class SalePurchaseMaxqtyQueryResultVO : CommunicateInterface.Zenvovel.VO.XmlVO.ResultVO
    {
        #region 字段定义
        /// <summary>最大求购量。</summary>
        private string MAQ = string.Empty;
        #endregion
        #region 属性
        /// <summary>
        /// 最大求购量。
        /// </summary>
        public string MaxApplyQty
        {
            // MaxApplyQty returns MAQ's raw text, and nothing here parses or range-checks it.
            get { return MAQ; }
        }
        #endregion
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("<RETCODE>" + this.RETCODE + "</RETCODE>");
            stringBuilder.Append("<MESSAGE>" + this.MESSAGE + "</MESSAGE>");
            // The tag is <MAQ>, the field name, not the property name.
            stringBuilder.Append("<MAQ>" + MAQ + "</MAQ>");
            return stringBuilder.ToString();
        }
    }
}
