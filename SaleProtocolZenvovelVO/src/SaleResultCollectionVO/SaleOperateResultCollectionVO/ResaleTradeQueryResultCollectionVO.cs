/*
 * Keeps one trade row as thirteen raw strings. Typed properties parse the trade number, IDs, side
 * flag, price, quantity, payment and fee through ConvertType on each read, while names, dates and
 * trade time are returned as stored. ToString serialises all thirteen fields as tagged text in its
 * own fixed order.
 */
using System.Text;
using ConvertType = UtilCommon.ConvertType;

namespace SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO
{
	/// <summary>
	/// 市价转现货成交查询应答VO
	/// </summary>
	public class ResaleTradeQueryResultCollectionVO
	{
		/// <summary>
		/// MI_ReSaleTrade(成交编号)
		/// </summary>
		public long TradeNo
		{
			// TN is parsed to long on every read; the field itself stays a string.
			get{return ConvertType.StrToLong(TN);}
		}
		/// <summary>
		/// MI_ReSaleTrade(申请ID)
		/// </summary>
		public long PurchaseID
		{
			get{return ConvertType.StrToLong(AI);}
		}
		/// <summary>
		/// MI_Issue(发行计划ID)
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
		/// MI_ReSaleTrade(买卖标记:1买2卖)
		/// </summary>
		public short BSFlag
		{
			// The side flag is converted to short; under the comment, 1 is buy and 2 is sell, and
			// no other value is rejected here.
			get{return ConvertType.StrToShort(BS);}
		}
		/// <summary>
		/// MI_ReSaleTrade(成交价)
		/// </summary>
		public double TradePrice
		{
			get{return ConvertType.StrToDouble(P);}
		}
		/// <summary>
		/// MI_ReSaleTrade(交易数量)
		/// </summary>
		public long TradeQuantity
		{
			get{return ConvertType.StrToLong(Q);}
		}
		/// <summary>
		/// MI_ReSaleTrade(货款)
		/// </summary>
		public double Payment
		{
			// Payment reads IC, not a field named after payment; keep this mapping when renaming.
			get{return ConvertType.StrToDouble(IC);}
		}
		/// <summary>
		/// MI_ReSaleTrade(费用)
		/// </summary>
		public double Fee
		{
			get{return ConvertType.StrToDouble(F);}
		}
		/// <summary>
		/// MI_ReSaleTrade(成交时间,格式为YYYY-MM-DD HH:MM:SS)
		/// </summary>
		public string TradeTime
		{
			// The time comes back as text, in the format the comment states, with no parsing.
			get{return TI;}
		}
		/// <summary>
		/// Unset fields print empty; for example, with only BS="1" and P="3.2" set, those two tags
		/// hold these values and the other eleven tags are empty pairs.
		/// </summary>
		public override string ToString()
		{
			StringBuilder result = new StringBuilder();
			// COI, CN and TN lead, then AI, SD, ED and IPI; this order, not the declaration order,
			// shapes the text.
			result.Append("<COI>"+this.COI+"</COI>");
			result.Append("<CN>"+this.CN+"</CN>");
			result.Append("<TN>"+this.TN+"</TN>");
			result.Append("<AI>"+this.AI+"</AI>");
			result.Append("<SD>"+this.SD+"</SD>");
			result.Append("<ED>"+this.ED+"</ED>");
			result.Append("<IPI>"+this.IPI+"</IPI>");
			result.Append("<BS>"+this.BS+"</BS>");
			result.Append("<P>"+this.P+"</P>");
			result.Append("<Q>"+this.Q+"</Q>");
			result.Append("<IC>"+this.IC+"</IC>");
			result.Append("<F>"+this.F+"</F>");
			result.Append("<TI>"+this.TI+"</TI>");
			return result.ToString();
		}

		#region 私有字段
		/// <summary>成交编号</summary>
		private string TN = string.Empty;
		/// <summary>申请ID</summary>
		private string AI = string.Empty;
		/// <summary>发行计划ID</summary>
		private string IPI = string.Empty;
		/// <summary>商品代码</summary>
		private string COI = string.Empty;
		/// <summary>商品简称</summary>
		private string CN = string.Empty;
		/// <summary>发行开始时间</summary>
		private string SD = string.Empty;
		/// <summary>发行结束时间</summary>
		private string ED = string.Empty;
		/// <summary>买卖标记</summary>
		private string BS = string.Empty;
		/// <summary>成交价</summary>
		private string P = string.Empty;
		/// <summary>交易数量</summary>
		private string Q = string.Empty;
		/// <summary>货款</summary>
		private string IC = string.Empty;
		/// <summary>费用</summary>
		private string F = string.Empty;
		/// <summary>成交时间</summary>
		private string TI = string.Empty;
		#endregion
	}
}
