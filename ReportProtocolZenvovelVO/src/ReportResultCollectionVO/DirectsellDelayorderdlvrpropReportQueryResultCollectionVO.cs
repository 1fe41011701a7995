/*
 * Models one property entry of a direct-sell pending delivery order. It keeps the same five raw
 * text fields as the non-direct-sell property class: four are exposed as text and the required
 * flag is converted to short through ConvertType on each read. ToString outputs each field as a
 * tag of the same name.
 */
using System.Text;

using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    public class DirectsellDelayorderdlvrpropReportQueryResultCollectionVO 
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
        /// The fields start as null because they have no initializer. ToString still produces empty
        /// tags for them, since concatenating null yields empty text. IsMustRead, however, passes
        /// the null unchanged into StrToShort.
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
