/*
 * Carries a reply that lists five frozen fee amounts alongside the inherited RETCODE and MESSAGE.
 * Each amount sits in a private string initialised to string.Empty and is returned unparsed
 * through a read-only property. ToString prints the two inherited values first and then the five
 * fee tags.
 */
using System.Text;
namespace SaleProtocol.Zenvovel.VO.SaleResultVO.SaleOperateResultVO
{
    /// <summary>
    /// 交收预冻结资金查询响应对象。
    /// </summary>
    public class SaleDeliveryFundApplyResultVO : CommunicateInterface.Zenvovel.VO.XmlVO.ResultVO
    {
        #region 字段定义
        /// <summary>冻结交收费用。</summary>
        private string FDF = string.Empty;
        /// <summary>冻结保险费。</summary>
        private string FIF = string.Empty;
        /// <summary>冻结仓储费。</summary>
        private string FSF = string.Empty;
        /// <summary>冻结委托费。</summary>
        private string FTF = string.Empty;
        /// <summary>冻结配送费用。</summary>
        private string FPF = string.Empty;
        #endregion
        #region 属性
        /// <summary>
        /// 冻结交收费用。
        /// </summary>
        public string FrozenDeliveryFee
        {
            // The amount stays text. Callers that need a number must parse it themselves, and a
            // field that was never assigned reads as string.Empty.
            get { return FDF; }
        }
        /// <summary>
        /// 冻结保险费。
        /// </summary>
        public string FrozenInsuranceFee
        {
            get { return FIF; }
        }
        /// <summary>
        /// 冻结仓储费。
        /// </summary>
        public string FrozenStorageFee
        {
            get { return FSF; }
        }
        /// <summary>
        /// 冻结委托费。
        /// </summary>
        public string FrozenTrusteeFee
        {
            get { return FTF; }
        }
        /// <summary>
        /// 冻结配送费用。
        /// </summary>
        public string FrozenPersentFee
        {
            // This property is named FrozenPersentFee, but it reads FPF, and the output shows it
            // under the tag <FPF>.
            get { return FPF; }
        }
        #endregion
        /// <summary>
        /// Prints FDF, FIF, FSF, FTF and FPF in declaration order.
        /// </summary>
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            // The inherited tags come first, so with every field unassigned the output ends in
            // <FDF></FDF><FIF></FIF><FSF></FSF><FTF></FTF><FPF></FPF>.
            stringBuilder.Append("<RETCODE>" + this.RETCODE + "</RETCODE>");
            stringBuilder.Append("<MESSAGE>" + this.MESSAGE + "</MESSAGE>");
            stringBuilder.Append("<FDF>" + FDF + "</FDF>");
            stringBuilder.Append("<FIF>" + FIF + "</FIF>");
            stringBuilder.Append("<FSF>" + FSF + "</FSF>");
            stringBuilder.Append("<FTF>" + FTF + "</FTF>");
            stringBuilder.Append("<FPF>" + FPF + "</FPF>");
            return stringBuilder.ToString();
        }
    }
}
