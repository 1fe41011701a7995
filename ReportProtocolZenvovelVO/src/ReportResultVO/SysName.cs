/*
 * Holds one system name entry as four strings: a code, a name, a field value and a separator.
 * Read-only properties return the fields unchanged, and ToString writes them as SN, NAME, VALUE
 * and FS elements. It has no base class, so unlike the report results it carries no RETCODE or
 * MESSAGE and does no numeric conversion.
 */
using System.Text;
namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
	/// <summary>
	///类名：SysName
	///功能描述：系统名称信息
	/// </summary>
    public class SysName
    {

		#region private Name
        /// <summary>
        /// The property names do not follow the field names. Name returns SN, GeneralLedgerName
        /// returns NAME, FieldValue returns VALUE and Symbol returns FS.
        /// </summary>
        private string SN = string.Empty;
        private string NAME = string.Empty;
        private string VALUE = string.Empty;
        private string FS = string.Empty;
		#endregion
		
		#region 类public方法
        public override string ToString()
        {
            StringBuilder sb=new StringBuilder();
            sb.Append("<SN>"+SN+"</SN>");
            sb.Append("<NAME>"+NAME+"</NAME>");
            sb.Append("<VALUE>"+VALUE+"</VALUE>");
            sb.Append("<FS>"+FS+"</FS>");
            return sb.ToString();
        }
		
		/// <summary>
		/// 编码
		/// </summary>	
        public string Name
        {
            get
            {
                // Returns the code held in SN; the NAME field is exposed by GeneralLedgerName
                // instead.
                return SN;
            }
        }

		/// <summary>
		/// 名称
		/// </summary>	
        public string GeneralLedgerName
        {
            get
            {
                return NAME;
            }
        }

		/// <summary>
		/// 字段值
		/// </summary>	
        public string FieldValue
        {
            get
            {
                return VALUE;
            }
        }

		/// <summary>
		/// 分隔符
		/// </summary>	
        public string Symbol
        {
            get
            {
                return FS;
            }
        }
		#endregion		
    }
}
