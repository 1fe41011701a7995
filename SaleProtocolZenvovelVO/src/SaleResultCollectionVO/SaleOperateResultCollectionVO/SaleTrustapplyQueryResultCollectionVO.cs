/*
 * Keeps one consignment-application row as eighteen raw strings. Read-only properties parse the
 * quantities, fees, price, purchase count and three status codes through ConvertType each time
 * they are read. ApplyID and WarehouseName also have setters that overwrite the raw text. ToString
 * writes all eighteen fields as tagged values, so a value set through either setter shows up in
 * it.
 */
using System.Text;
using UtilCommon;

namespace SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO
{
	/// <summary>
	/// 寄售交易查询应答VO
	/// </summary>
	public class SaleTrustapplyQueryResultCollectionVO
	{
		/// <summary>
        /// MT_ApplyForApproach(寄售申请ID)
		/// </summary>
		public string ApplyID
		{
			// Reads and writes AI directly, so the getter returns exactly the string last set.
			get{return AI;}
			// Stores the value unchecked; a null assigned here prints as an empty <AI></AI> pair,
			// since string concatenation treats null as empty.
			set{AI = value;}
		}
		/// <summary>
        /// M_Commodity(商品代码)
		/// </summary>
		public string CommodityID
		{
			get{return COI;}
		}
		/// <summary>
        /// MT_ApplyForApproach(申请数量)
		/// </summary>
		public long ApplyQty
		{
			get{return ConvertType.StrToLong(AQ);}
		}
		/// <summary>
        /// MT_ApplyForApproach(实际确认数量)
		/// </summary>
		public long ActualCheckedQty
		{
			// ActualCheckedQty reads TQ, while ApplyQty reads AQ; the two counts are kept apart.
			get{return ConvertType.StrToLong(TQ);}
		}
		/// <summary>
        /// MT_ApplyForApproach(寄售开始日)
		/// </summary>
		public string TrustStartDate
		{
			get{return TSD;}
		}
		/// <summary>
        /// MT_ApplyForApproach(寄售截至日)
		/// </summary>
		public string TrustEndDate
		{
			get{return TED;}
		}
		/// <summary>
        /// MT_ApplyForApproach(托管费（预算）)
		/// </summary>
		public double TrustFee
		{
			get{return ConvertType.StrToDouble(TF);}
		}
		/// <summary>
        /// MT_ApplyForApproach(逾期违约金(预算))
		/// </summary>
		public double OverdueFee
		{
			get{return ConvertType.StrToDouble(ODF);}
		}
		/// <summary>
        /// MT_ApplyForApproach(申请状态)
		/// </summary>
		public short Status
		{
			// Reads the field AS and converts the status code to short, with no range check here.
			get{return ConvertType.StrToShort(AS);}
		}
		/// <summary>
        /// M_Warehouse(仓库编码)
		/// </summary>
		public string WareHouseID
		{
			get{return WHI;}
		}
		/// <summary>
        /// M_Warehouse(仓库名称)
		/// </summary>
		public string WarehouseName
		{
			get{return WHN;}
			// Only the name is writable; WHI, the ID it belongs to, has no setter, so the two can
			// be changed independently.
			set{WHN = value;}
		}
		/// <summary>
        /// MT_ApplyForApproach(申请时间)
		/// </summary>
		public string CreateTime
		{
			get{return CT;}
		}
		/// <summary>
        /// MT_ApplyForApproach(审批日期)
		/// </summary>
		public string AuditDate
		{
			get{return AD;}
		}
		/// <summary>
        /// MT_ApplyForApproach(寄售价格)
		/// </summary>
		public double TrustPrice
		{
			// The price and fee properties return doubles parsed from text on each access.
			get{return ConvertType.StrToDouble(TP);}
		}
		/// <summary>
        /// MT_ApplyForApproach(购买数量)
		/// </summary>
		public long PurchaseQty
		{
			get{return ConvertType.StrToLong(PQ);}
		}
		/// <summary>
        /// MT_ApplyForApproach(货款回收状态)
		/// </summary>
		public short BackPaymentStatus
		{
			// BackPaymentStatus and TrustFeePayStatus are separate short codes, read from BPS and
			// TFPS.
			get{return ConvertType.StrToShort(BPS);}
		}
		/// <summary>
        /// MT_ApplyForApproach(托管费收取日期)
		/// </summary>
		public string TrustFeePayDate
		{
			get{return TFPD;}
		}
		/// <summary>
        /// MT_ApplyForApproach(托管费收取状态)
		/// </summary>
		public short TrustFeePayStatus
		{
			get{return ConvertType.StrToShort(TFPS);}
		}
		/// <summary>
		/// With only AI set to "7", the output starts
		/// &lt;COI&gt;&lt;/COI&gt;&lt;AI&gt;7&lt;/AI&gt;, and the other sixteen tags are empty
		/// pairs.
		/// </summary>
		public override string ToString()
		{
			StringBuilder result = new StringBuilder();
			// CT is written last, even though it is declared in the middle.
			result.Append("<COI>"+this.COI+"</COI>");
			result.Append("<AI>"+this.AI+"</AI>");
			result.Append("<TSD>"+this.TSD+"</TSD>");
			result.Append("<TED>"+this.TED+"</TED>");
			result.Append("<TF>"+this.TF+"</TF>");
			result.Append("<ODF>"+this.ODF+"</ODF>");
			result.Append("<AQ>"+this.AQ+"</AQ>");
			result.Append("<TQ>"+this.TQ+"</TQ>");
			result.Append("<AS>"+this.AS+"</AS>");
			result.Append("<WHI>"+this.WHI+"</WHI>");
			result.Append("<WHN>"+this.WHN+"</WHN>");
			result.Append("<AD>"+this.AD+"</AD>");
			result.Append("<TP>"+this.TP+"</TP>");
			result.Append("<PQ>"+this.PQ+"</PQ>");
			result.Append("<BPS>"+this.BPS+"</BPS>");
			result.Append("<TFPD>"+this.TFPD+"</TFPD>");
			result.Append("<TFPS>"+this.TFPS+"</TFPS>");
			result.Append("<CT>"+this.CT+"</CT>");
			return result.ToString();
		}

		#region 私有字段
		/// <summary>合同寄售申请ID</summary>
		private string AI = string.Empty;
		/// <summary>合同ID</summary>
		private string COI = string.Empty;
		/// <summary>申请寄售数量(吨)</summary>
		private string AQ = string.Empty;
		/// <summary>审批后寄售数量(吨)</summary>
		private string TQ = string.Empty;
		/// <summary>寄售开始日期</summary>
		private string TSD = string.Empty;
		/// <summary>寄售结束日期</summary>
		private string TED = string.Empty;
		/// <summary>托管费</summary>
		private string TF = string.Empty;
		/// <summary>逾期违约金</summary>
		private string ODF = string.Empty;
		/// <summary>状态</summary>
		private string AS = string.Empty;
		/// <summary>仓库ID</summary>
		private string WHI = string.Empty;
		/// <summary>仓库名称</summary>
		private string WHN = string.Empty;
		/// <summary>申请日期</summary>
		private string CT = string.Empty;
		/// <summary>审批日期</summary>
		private string AD = string.Empty;
		/// <summary>寄售价格</summary>
		private string TP = string.Empty;
		/// <summary>购买数量</summary>
		private string PQ = string.Empty;
		/// <summary>货款回收状态</summary>
		private string BPS = string.Empty;
		/// <summary>托管费收取日期</summary>
		private string TFPD = string.Empty;
		/// <summary>托管费收取状态</summary>
		private string TFPS = string.Empty;
		#endregion
	}
}
