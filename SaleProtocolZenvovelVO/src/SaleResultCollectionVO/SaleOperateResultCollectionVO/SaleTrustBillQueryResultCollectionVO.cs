/*
 * Keeps one bill row as four raw strings with read-only views, parsing only the quantity. ToString
 * prints the fields as BI, CQ, UT and CT tags.
 */
using System.Text;
using UtilCommon;

namespace SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO
{
	/// <summary>
	/// 寄售提单信息查询应答VO
	/// </summary>
	public class SaleTrustBillQueryResultCollectionVO
	{
		/// <summary>
        /// MI_Bill(提单编号)
		/// </summary>
		public string BillID
		{
			get{return BI;}
		}
		/// <summary>
        /// MI_Bill(结算数量)
		/// </summary>
		public double Quantity
		{
			// CQ is parsed as a double, not as a long like the quantities in the other rows of
			// this document.
			get{return ConvertType.StrToDouble(CQ);}
		}
		/// <summary>
        /// MI_Bill(单位)
		/// </summary>
		public string Unit
		{
			// UT is the unit in this class.
			get{return UT;}
		}
		/// <summary>
        /// MI_Bill(创建时间)
		/// </summary>
		public string CreateTime
		{
			get{return CT;}
		}
		/// <summary>
		/// Unset fields print as empty pairs, such as &lt;UT&gt;&lt;/UT&gt;.
		/// </summary>
		public override string ToString()
		{
			StringBuilder result = new StringBuilder();
			result.Append("<BI>"+this.BI+"</BI>");
			result.Append("<CQ>"+this.CQ+"</CQ>");
			result.Append("<UT>"+this.UT+"</UT>");
			result.Append("<CT>"+this.CT+"</CT>");
			return result.ToString();
		}

		#region 私有字段
		/// <summary>结算单号</summary>
		private string BI = string.Empty;
		/// <summary>提单数量</summary>
		private string CQ = string.Empty;
		/// <summary>单位</summary>
		private string UT = string.Empty;
		/// <summary>创建时间</summary>
		private string CT = string.Empty;
		#endregion
	}
}
