/*
 * Holds a trader's permission reply as eight private strings, each initialised to string.Empty and
 * exposed read-only. Every property returns its field's raw text, so no flag is turned into a bool
 * and no amount into a number; callers must interpret each value. ToString prints all eight after
 * the inherited codes, in declaration order.
 */
using System.Text;
namespace SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO
{
    /// <summary>
    /// 交易员权限查询响应对象。
    /// </summary>
    public class UserPrivilegeQueryResultVO : CommunicateInterface.Zenvovel.VO.XmlVO.ResultVO
    {
        #region 字段定义
        /// <summary>是否禁止环保费。</summary>
        private string OF = string.Empty;
        /// <summary>环保费。</summary>
        private string PA = string.Empty;
        /// <summary>认购资格。</summary>
        private string PP = string.Empty;
        /// <summary>转售资格。</summary>
        private string RP = string.Empty;
        /// <summary>商品求购交易。</summary>
        private string BOP = string.Empty;
        /// <summary>商品认购交易。</summary>
        private string BCP = string.Empty;
        /// <summary>商品配售交易。</summary>
        private string SOP = string.Empty;
        /// <summary>商品转售交易。</summary>
        private string SCP = string.Empty;
        #endregion
        #region 属性
        /// <summary>
        /// 是否禁止环保费。
        /// </summary>
        public string IsMembershipFeeEnabled
        {
            // IsMembershipFeeEnabled returns OF's text unchanged; the string type means nothing
            // here turns it into true or false.
            get { return OF; }
        }
        /// <summary>
        /// 环保费。
        /// </summary>
        public string MembershipFeeAmount
        {
            // PA is returned as text; no numeric parsing is done.
            get { return PA; }
        }
        /// <summary>
        /// 认购资格。
        /// </summary>
        public string SubscriptionAuthority
        {
            // Reads PP. The same tag in FirmInfoResultVO carries a payment amount, so the meaning
            // of <PP> depends on which reply class printed it.
            get { return PP; }
        }
        /// <summary>
        /// 转售资格。
        /// </summary>
        public string ResalePermission
        {
            // Reads RP, which SellCommodityQueryResultVO also uses as a tag, there for its refresh
            // flag.
            get { return RP; }
        }
        /// <summary>
        /// 商品求购交易权限。
        /// </summary>
        public string PurchasePermission
        {
            // PurchasePermission, BuyPingPermission, SellingPermission and SellingFlatPermissions
            // read BOP, BCP, SOP and SCP in that order.
            get { return BOP; }
        }
        /// <summary>
        /// 商品认购交易权限。
        /// </summary>
        public string BuyPingPermission
        {
            get { return BCP; }
        }
        /// <summary>
        /// 商品配售交易权限。
        /// </summary>
        public string SellingPermission
        {
            get { return SOP; }
        }
        /// <summary>
        /// 商品转售交易权限。
        /// </summary>
        public string SellingFlatPermissions
        {
            get { return SCP; }
        }
        #endregion

        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();

            stringBuilder.Append("<RETCODE>" + this.RETCODE + "</RETCODE>");
            stringBuilder.Append("<MESSAGE>" + this.MESSAGE + "</MESSAGE>");
            // The eight permission tags follow in field order: OF, PA, PP, RP, BOP, BCP, SOP, SCP.
            stringBuilder.Append("<OF>" + OF + "</OF>");
            stringBuilder.Append("<PA>" + PA + "</PA>");
            stringBuilder.Append("<PP>" + PP + "</PP>");
            stringBuilder.Append("<RP>" + RP + "</RP>");
            stringBuilder.Append("<BOP>" + BOP + "</BOP>");
            stringBuilder.Append("<BCP>" + BCP + "</BCP>");
            stringBuilder.Append("<SOP>" + SOP + "</SOP>");
            stringBuilder.Append("<SCP>" + SCP + "</SCP>");

            return stringBuilder.ToString();
        }
    }
}
