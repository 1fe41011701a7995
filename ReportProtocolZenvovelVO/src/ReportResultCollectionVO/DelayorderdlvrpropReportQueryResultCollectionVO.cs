/*
 * Holds one property entry of a pending delivery order. The identifier, name, value and
 * classification are plain text, and the required flag is parsed to short by ConvertType on each
 * read. ToString writes the five raw fields as named tags.
 */
using System.Text;

using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    public class DelayorderdlvrpropReportQueryResultCollectionVO 
    {
        /// <summary>
        /// 商品待交收委托属性编号
        /// </summary>
        public string PropertyID { get { return PI; } }
        /// <summary>
        /// 商品待交收委托属性名称
        /// </summary>
        public string PropertyName { get { return PN; } }
        /// <summary>
        /// 商品待交收委托属性值
        /// </summary>
        public string PropertyValue { get { return PV; } }
        /// <summary>
        /// 属性分类编号
        /// </summary>
        public string ClassifyPropertyID { get { return PTI; } }
        /// <summary>
        /// 是否是必录属性
        /// </summary>
        public short IsMustRead { get { return ConvertType.StrToShort(IR); } }
        /// <summary>
        /// These fields have no initializer and start as null. String concatenation in ToString
        /// turns null into empty text, giving &lt;PI&gt;&lt;/PI&gt;, but IsMustRead hands the null
        /// itself to StrToShort.
        /// </summary>
        private string PI;
        private string PN;
        private string PV;
        private string PTI;
        private string IR;

        /// <summary>
        /// 重写ToString方法
        /// </summary>
        /// <returns>输出xml格式字符串数据</returns>
        public override string ToString()
        {
            StringBuilder result = new StringBuilder();
            result.Append("<PI>" + PI + "</PI>");
            result.Append("<PN>" + PN + "</PN>");
            result.Append("<PV>" + PV + "</PV>");
            result.Append("<PTI>" + PTI + "</PTI>");
            result.Append("<IR>" + IR + "</IR>");
            return result.ToString();
        }
    }
}
