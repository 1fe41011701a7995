/*
 * Carries an order-statistics reply with a total count TC and an update time UT, both strings
 * without initialisers. TotalRecord converts TC to a long on each read, and UpdateTime returns UT
 * raw. ToString prints the inherited codes, then TC and UT.
 */
using System.Text;
namespace SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO
{
    /// <summary>
    /// 委托统计查询应答对象。
    /// </summary>
    public class OrderQueryResultVO : CommunicateInterface.Zenvovel.VO.XmlVO.ResultVO
    {
        #region 字段定义
        /// <summary>总记录数。</summary>
        private string TC;
        /// <summary>更新时间。</summary>
        private string UT;
        #endregion
        #region 属性
        /// <summary>
        /// 总记录数。
        /// </summary>
        public long TotalRecord
        {
            // StrToLong runs on every access, so the value always reflects TC's current text.
            get { return UtilCommon.ConvertType.StrToLong(TC); }
        }
        /// <summary>
        /// 更新时间。
        /// </summary>
        public string UpdateTime
        {
            // UT is not parsed; its text is returned as it stands.
            get { return UT; }
        }
        #endregion

        public override string ToString()
        {
            StringBuilder stringBuilder = new  StringBuilder();
            stringBuilder.Append("<RETCODE>" + this.RETCODE + "</RETCODE>");
            stringBuilder.Append("<MESSAGE>" + this.MESSAGE + "</MESSAGE>");
            // A null TC or UT concatenates as empty, giving an empty tag pair.
            stringBuilder.Append("<TC>"+TC+"</TC>");
            stringBuilder.Append("<UT>" + UT + "</UT>");
            return stringBuilder.ToString();
        }
    }
}
