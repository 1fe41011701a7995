/*
 * Keeps one delivery-warehouse row as six raw strings and parses only the quantity through
 * ConvertType. Callers can overwrite the warehouse name, and ToString writes all six fields as
 * tagged text.
 */
using System.Text;
using UtilCommon;

namespace SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO
{
	/// <summary>
	/// 查询交割仓库应答VO
	/// </summary>
	public class SaleWarehouseQueryResultCollectionVO
	{
		/// <summary>
		/// M_Commodity(商品唯一代码)
		/// </summary>
		public string CommodityID
		{
			get{return COI;}
		}
		/// <summary>
		/// M_Warehouse(仓库编码)
		/// </summary>
		public string WarehouseID
		{
			get{return WHI;}
		}
		/// <summary>
		/// M_Warehouse(仓库名称)
		/// </summary>
		public string WarehouseName
		{
			get{return WHN;}
			// Setting the name changes the <WHN> tag that ToString emits next, while WHI stays as
			// it was.
			set{WHN = value;}
		}
		/// <summary>
		/// R_DeliveryWarehouse(可交割数量)
		/// </summary>
		public long Quantity
		{
			// Quantity is the only parsed field, and it is reparsed on each read.
			get{return ConvertType.StrToLong(Q);}
		}
		/// <summary>
		/// 供货方ID
		/// </summary>
		public string SupplyID
		{
			get{return SUI;}
		}
		/// <summary>
		/// 仓库地址
		/// </summary>
		public string WarehouseAddress
		{
			get{return WHA;}
		}
		/// <summary>
		/// Tags follow the field declaration order, from COI to WHA; with nothing set, the output
		/// is six empty pairs starting &lt;COI&gt;&lt;/COI&gt;&lt;WHI&gt;&lt;/WHI&gt;.
		/// </summary>
		public override string ToString()
		{
			StringBuilder result = new StringBuilder();
			result.Append("<COI>"+this.COI+"</COI>");
			result.Append("<WHI>"+this.WHI+"</WHI>");
			result.Append("<WHN>"+this.WHN+"</WHN>");
			result.Append("<Q>"+this.Q+"</Q>");
			result.Append("<SUI>"+this.SUI+"</SUI>");
			result.Append("<WHA>"+this.WHA+"</WHA>");
			return result.ToString();
		}

		#region 私有字段
		/// <summary>品种ID</summary>
		private string COI = string.Empty;
		/// <summary>仓库ID</summary>
		private string WHI = string.Empty;
		/// <summary>仓库名称</summary>
		private string WHN = string.Empty;
		/// <summary>交割数量</summary>
		private string Q = string.Empty;
		/// <summary>供货方ID</summary>
		private string SUI = string.Empty;
		/// <summary>仓库地址</summary>
		private string WHA = string.Empty;
		#endregion
	}
}
