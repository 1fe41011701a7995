/*
 * Keeps one row of an apply-query answer as thirteen raw strings and offers typed views of them.
 * Numeric properties convert the stored text through ConvertType on every read, and the rest
 * return it unchanged. ToString rebuilds the row as a run of tag-wrapped values, one tag per
 * private field, so the string form and the typed properties come from the same fields.
 */
using System.Text;
using ConvertType = UtilCommon.ConvertType;

namespace SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO
{
	/// <summary>
	/// 申请查询应答VO
	/// </summary>
	public class ResaleApplyQueryResultCollectionVO
	{
		/// <summary>
		/// MI_ReSaleApply(申请ID)
		/// </summary>
		public long PurchaseID
		{
			// Parses AI on each read; no parsed value is cached, so repeated reads reparse the
			// text.
			get{return ConvertType.StrToLong(AI);}
		}
		/// <summary>
		/// MI_IssuePlan(发行计划ID)
		/// </summary>
		public long SalePlanID
		{
			get{return ConvertType.StrToLong(IPI);}
		}
		/// <summary>
		/// M_Commodity(商品代码)
		/// </summary>
		public string CommodityID
		{
			get{return COI;}
		}
		/// <summary>
		/// M_Commodity(商品简称)
		/// </summary>
		public string CommodityName
		{
			get{return CN;}
		}
		/// <summary>
		/// MI_IssuePlan(开始时间)
		/// </summary>
		public string StartDate
		{
			get{return SD;}
		}
		/// <summary>
		/// MI_IssuePlan(结束时间)
		/// </summary>
		public string EndDate
		{
			get{return ED;}
		}
		/// <summary>
		/// MI_ReSaleApply(状态)
		/// </summary>
		public short Status
		{
			// Status is narrowed to short; the meaning of each code is not defined here.
			get{return ConvertType.StrToShort(STA);}
		}
		/// <summary>
		/// MI_ReSaleApply(申请价格)
		/// </summary>
		public double ApplyPrice
		{
			get{return ConvertType.StrToDouble(AP);}
		}
		/// <summary>
		/// MI_ReSaleApply(申请数量)
		/// </summary>
		public long ApplyQty
		{
			get{return ConvertType.StrToLong(AQ);}
		}
		/// <summary>
		/// MI_ReSaleApply(申请时间)
		/// </summary>
		public string ApplyTime
		{
			get{return AT;}
		}
		/// <summary>
		/// MI_ReSaleApply(冻结货款,用于市价转现货申请的预先冻结)
		/// </summary>
		public double FrozenReSalePayment
		{
			// The money fields are parsed to double here, while ToString writes the raw string
			// instead of the parsed number.
			get{return ConvertType.StrToDouble(FPM);}
		}
		/// <summary>
		/// MI_ReSaleApply(冻结费用,用于市价转现货申请的预先冻结)
		/// </summary>
		public double FrozenReSaleFee
		{
			get{return ConvertType.StrToDouble(FF);}
		}
		/// <summary>
		/// MI_ReSaleApply(撤消时间,格式为YYYY-MM-DD HH:MM:SS)
		/// </summary>
		public string WithdrawTime
		{
			// Returned unparsed, so the caller gets the text in whatever format it was stored.
			get{return WT;}
		}
		/// <summary>
		/// Fields start as string.Empty, so an unset field prints as an empty tag pair; for
		/// example, COI="A1" and nothing else set gives
		/// &lt;COI&gt;A1&lt;/COI&gt;&lt;CN&gt;&lt;/CN&gt;&lt;AI&gt;&lt;/AI&gt; and so on, ending
		/// &lt;WT&gt;&lt;/WT&gt;.
		/// </summary>
		public override string ToString()
		{
			StringBuilder result = new StringBuilder();
			// The tag order differs from the field order: COI and CN come first, and AQ precedes
			// AP; changing this changes the output text.
			result.Append("<COI>"+this.COI+"</COI>");
			result.Append("<CN>"+this.CN+"</CN>");
			result.Append("<AI>"+this.AI+"</AI>");
			result.Append("<IPI>"+this.IPI+"</IPI>");
			result.Append("<SD>"+this.SD+"</SD>");
			result.Append("<ED>"+this.ED+"</ED>");
			result.Append("<STA>"+this.STA+"</STA>");
			result.Append("<AQ>"+this.AQ+"</AQ>");
			result.Append("<AP>"+this.AP+"</AP>");
			result.Append("<AT>"+this.AT+"</AT>");
			result.Append("<FPM>"+this.FPM+"</FPM>");
			result.Append("<FF>"+this.FF+"</FF>");
			result.Append("<WT>"+this.WT+"</WT>");
			return result.ToString();
		}

		#region 私有字段
		/// <summary>申请ID</summary>
		private string AI = string.Empty;
		/// <summary>发行计划ID</summary>
		private string IPI = string.Empty;
		/// <summary>商品ID</summary>
		private string COI = string.Empty;
		/// <summary>商品简称</summary>
		private string CN = string.Empty;
		/// <summary>发行开始时间</summary>
		private string SD = string.Empty;
		/// <summary>发行截至时间</summary>
		private string ED = string.Empty;
		/// <summary>状态</summary>
		private string STA = string.Empty;
		/// <summary>申请价格</summary>
		private string AP = string.Empty;
		/// <summary>申请数量</summary>
		private string AQ = string.Empty;
		/// <summary>申请时间</summary>
		private string AT = string.Empty;
		/// <summary>已冻结货款</summary>
		private string FPM = string.Empty;
		/// <summary>已冻结费用</summary>
		private string FF = string.Empty;
		/// <summary>撤单时间</summary>
		private string WT = string.Empty;
		#endregion
	}
}
