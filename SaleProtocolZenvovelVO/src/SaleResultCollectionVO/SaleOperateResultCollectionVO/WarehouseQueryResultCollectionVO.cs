/*
 * Keeps a warehouse ID and name as raw strings, returns them unchanged through read-only
 * properties, and writes them as <WI> and <WN> tags in ToString.
 */
using System.Text;
using UtilCommon;

namespace SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO
{
	/// <summary>
	/// 仓库查询应答VO
	/// </summary>
	public class WarehouseQueryResultCollectionVO
	{
		/// <summary>
        /// M_Warehouse(仓库编码)
		/// </summary>
		public string WarehouseID
		{
			get{return WI;}
		}
		/// <summary>
        /// M_Warehouse(仓库名称)
		/// </summary>
		public string WarehouseName
		{
			get{return WN;}
		}
		public override string ToString()
		{
			StringBuilder result = new StringBuilder();
			result.Append("<WI>"+this.WI+"</WI>");
			result.Append("<WN>"+this.WN+"</WN>");
			return result.ToString();
		}

		#region 私有字段
		/// <summary>仓库编码</summary>
		private string WI = string.Empty;
		/// <summary>
		/// Starts as string.Empty, so an unset name prints as &lt;WN&gt;&lt;/WN&gt;.
		/// </summary>
		private string WN = string.Empty;
		#endregion
	}
}
