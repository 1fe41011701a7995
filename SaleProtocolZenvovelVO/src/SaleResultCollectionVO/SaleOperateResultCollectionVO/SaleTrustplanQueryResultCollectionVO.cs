/*
 * Keeps one consignment-plan row as ten raw strings behind read-only properties. The plan ID and
 * four rates or prices are parsed through ConvertType on each read, while the codes, names, two
 * dates and OFD come back as text. ToString writes all ten fields as tagged values.
 */
using System.Text;
using UtilCommon;

namespace SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO
{
	/// <summary>
	/// 查询寄售交易品种应答VO（包括已过期和未过期的品种——如果实施了寄售品种信息维护，进行寄售申请时选择查询（已经设置寄售结束日期且未过期的寄售品种列表），否则，查询指定品种的寄售交易品种明细）
	/// </summary>
	public class SaleTrustplanQueryResultCollectionVO
	{
		/// <summary>
        /// M_TrustPlan(寄售品种编号)
		/// </summary>
		public long TrustPlanID
		{
			// TPI is reparsed to long each time; nothing is cached.
			get{return ConvertType.StrToLong(TPI);}
		}
		/// <summary>
        /// M_Commodity(商品编码)
		/// </summary>
		public string CommodityID
		{
			get{return COI;}
		}
		/// <summary>
        /// M_Commodity(商品名称)
		/// </summary>
		public string CommodityName
		{
			get{return CON;}
		}
		/// <summary>
        /// M_TrustPlan(寄售开始日)
		/// </summary>
		public string TrustStartDate
		{
			get{return SD;}
		}
		/// <summary>
        /// M_TrustPlan(寄售截至日)
		/// </summary>
		public string TrustEndDate
		{
			get{return ED;}
		}
		/// <summary>
        /// M_TrustPlan(交易商托管费比率)
		/// </summary>
		public double TrustFeeRate
		{
			// The rate fields FR, TPR and OFR are parsed as double; whether a value is a fraction
			// or a percentage is not fixed here.
			get{return ConvertType.StrToDouble(FR);}
		}
		/// <summary>
        /// M_TrustPlan(交易商寄售价格)
		/// </summary>
		public double TrustPrice
		{
			get{return ConvertType.StrToDouble(TP);}
		}
		/// <summary>
        /// M_TrustPlan(交易商购买比率)
		/// </summary>
		public double PurchaseRate
		{
			get{return ConvertType.StrToDouble(TPR);}
		}
		/// <summary>
        /// M_TrustPlan(货款回收每天罚息比率)
		/// </summary>
		public double OverdueFeeRate
		{
			get{return ConvertType.StrToDouble(OFR);}
		}
		/// <summary>
        /// M_TrustPlan(货款回收最晚日期)
		/// </summary>
		public string OverdueFeeDate
		{
			// OFD is handed back untouched as a string.
			get{return OFD;}
		}
		/// <summary>
		/// For example, FR="0.02" alone gives
		/// &lt;COI&gt;&lt;/COI&gt;&lt;CON&gt;&lt;/CON&gt;&lt;TPI&gt;&lt;/TPI&gt;&lt;FR&gt;0.02&lt;/FR&gt;
		/// followed by six empty pairs.
		/// </summary>
		public override string ToString()
		{
			StringBuilder result = new StringBuilder();
			result.Append("<COI>"+this.COI+"</COI>");
			result.Append("<CON>"+this.CON+"</CON>");
			result.Append("<TPI>"+this.TPI+"</TPI>");
			result.Append("<FR>"+this.FR+"</FR>");
			result.Append("<SD>"+this.SD+"</SD>");
			result.Append("<ED>"+this.ED+"</ED>");
			result.Append("<TP>"+this.TP+"</TP>");
			result.Append("<TPR>"+this.TPR+"</TPR>");
			result.Append("<OFD>"+this.OFD+"</OFD>");
			// OFR is written after OFD, reversing their property order.
			result.Append("<OFR>"+this.OFR+"</OFR>");
			return result.ToString();
		}

		#region 私有字段
		/// <summary>品种ID</summary>
		private string TPI = string.Empty;
		/// <summary>品种代码</summary>
		private string COI = string.Empty;
		/// <summary>品种名称</summary>
		private string CON = string.Empty;
		/// <summary>寄售开始日期</summary>
		private string SD = string.Empty;
		/// <summary>寄售结束日期</summary>
		private string ED = string.Empty;
		/// <summary>寄售手续费比率</summary>
		private string FR = string.Empty;
		/// <summary>寄售价格</summary>
		private string TP = string.Empty;
		/// <summary>寄售购买比率（返利）</summary>
		private string TPR = string.Empty;
		/// <summary>逾期赔偿金比率</summary>
		private string OFR = string.Empty;
		/// <summary>逾期赔偿最迟天数</summary>
		private string OFD = string.Empty;
		#endregion
	}
}
