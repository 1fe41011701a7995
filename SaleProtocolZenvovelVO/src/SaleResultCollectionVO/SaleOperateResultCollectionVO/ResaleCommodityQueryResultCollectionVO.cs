/*
 * Keeps one row of a commodity-plan answer as thirteen raw strings, with typed read-only
 * properties. The ID, price and quantity limits are parsed through ConvertType, while the dates,
 * fee algorithm, fee coefficient and contract unit pass through as text. ToString writes every
 * field back as a tagged value, starting with COI and CON.
 */
using System.Text;
using ConvertType = UtilCommon.ConvertType;

namespace SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO
{
	/// <summary>
	/// 现货品种查询应答VO
	/// </summary>
	public class ResaleCommodityQueryResultCollectionVO
	{
		/// <summary>
		/// MI_IssuePlan(发行计划ID)
		/// </summary>
		public long SalePlanID
		{
			// Each numeric property reparses its string on every access.
			get{return ConvertType.StrToLong(IPI);}
		}
		/// <summary>
		/// M_Commodity(商品唯一代码)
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
		/// MI_IssuePlan(价格)
		/// </summary>
		public double SalePrice
		{
			get{return ConvertType.StrToDouble(IP);}
		}
		/// <summary>
		/// MI_IssuePlan(数量)
		/// </summary>
		public long SaleQty
		{
			get{return ConvertType.StrToLong(IQ);}
		}
		/// <summary>
		/// MI_IssuePlan(每次最大申请数量)
		/// </summary>
		public long MaxPurchaseQty
		{
			// MAPQ, MIPQ and MIPCQ are three separate limits read independently; nothing here
			// checks that the minimum is below the maximum.
			get{return ConvertType.StrToLong(MAPQ);}
		}
		/// <summary>
		/// MI_IssuePlan(每次最小申请数量)
		/// </summary>
		public long MinPurchaseQty
		{
			get{return ConvertType.StrToLong(MIPQ);}
		}
		/// <summary>
		/// MI_IssuePlan(最小累加整手数量)
		/// </summary>
		public long MinPurchaseChangeQty
		{
			get{return ConvertType.StrToLong(MIPCQ);}
		}
		/// <summary>
		/// MI_IssuePlan(开始时间)
		/// </summary>
		public string SaleStartDate
		{
			get{return ISD;}
		}
		/// <summary>
		/// MI_IssuePlan(结束时间)
		/// </summary>
		public string SaleEndDate
		{
			get{return IED;}
		}
		/// <summary>
		/// MI_IssuePlan(预收费算法:1固定值:每笔收取固定金额2每笔比例)
		/// </summary>
		public string PreSaleFeeAlgorithm
		{
			// IFA stays a string; the property comment gives 1 as a fixed amount per order and 2
			// as a per-order ratio, and no conversion or check of the code happens here.
			get{return IFA;}
		}
		/// <summary>
		/// MI_IssuePlan(预收费系数，当预收费算法=2时，它表示百分比（填写时已经乘100，显示时已经经过除100操作）；当预收费算法=1时，它表示每笔发行固定费用金额，与交易币种对应)
		/// </summary>
		public string PreSaleFeeCoefficient
		{
			// Also kept as text, so the caller must read it together with IFA; for example, IFA
			// "2" with IFRB "5" is a percentage under the comment above, not a sum of money.
			get{return IFRB;}
		}
		/// <summary>
		/// M_Commodity(合同份额)
		/// </summary>
		public string ContractUnit
		{
			get{return CF;}
		}
		/// <summary>
		/// The thirteen tags come out in a fixed order; with only IP="10.5" set, the output begins
		/// &lt;COI&gt;&lt;/COI&gt;&lt;CON&gt;&lt;/CON&gt;&lt;IPI&gt;&lt;/IPI&gt;&lt;IP&gt;10.5&lt;/IP&gt;.
		/// </summary>
		public override string ToString()
		{
			StringBuilder result = new StringBuilder();
			result.Append("<COI>"+this.COI+"</COI>");
			result.Append("<CON>"+this.CON+"</CON>");
			result.Append("<IPI>"+this.IPI+"</IPI>");
			result.Append("<IP>"+this.IP+"</IP>");
			result.Append("<IQ>"+this.IQ+"</IQ>");
			result.Append("<MAPQ>"+this.MAPQ+"</MAPQ>");
			result.Append("<MIPQ>"+this.MIPQ+"</MIPQ>");
			result.Append("<MIPCQ>"+this.MIPCQ+"</MIPCQ>");
			result.Append("<ISD>"+this.ISD+"</ISD>");
			result.Append("<IED>"+this.IED+"</IED>");
			result.Append("<IFA>"+this.IFA+"</IFA>");
			result.Append("<IFRB>"+this.IFRB+"</IFRB>");
			result.Append("<CF>"+this.CF+"</CF>");
			return result.ToString();
		}

		#region 私有字段
		/// <summary>发行计划ID</summary>
		private string IPI = string.Empty;
		/// <summary>商品ID</summary>
		private string COI = string.Empty;
		/// <summary>商品名称</summary>
		private string CON = string.Empty;
		/// <summary>发行价格</summary>
		private string IP = string.Empty;
		/// <summary>发行数量</summary>
		private string IQ = string.Empty;
		/// <summary>每次最大申请数量</summary>
		private string MAPQ = string.Empty;
		/// <summary>每次最小申请量</summary>
		private string MIPQ = string.Empty;
		/// <summary>最小累加整手数量</summary>
		private string MIPCQ = string.Empty;
		/// <summary>发行开始时间</summary>
		private string ISD = string.Empty;
		/// <summary>发行截至时间</summary>
		private string IED = string.Empty;
		/// <summary>发行费计算算法</summary>
		private string IFA = string.Empty;
		/// <summary>交割费用附加系数</summary>
		private string IFRB = string.Empty;
		/// <summary>份额</summary>
		private string CF = string.Empty;
		#endregion
	}
}
