/*
 * Holds one property's ID, name, chosen value, classification ID and must-enter flag as text, and
 * all five can be set. IsMustRead converts IR to short on read and stores the short's text on
 * write, so setting 0 leaves "0" in IR. ToString writes the five fields as tagged text in
 * declaration order.
 */
using UtilCommon;
using System;
using System.Text;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellDeliveryResultCollectionVO
{
    [Serializable]
    public class OrderDeliveryPropResultCollectionVO
    {
        private string PI;
        private string PN;
        private string PV;
        private string PTI;
        private string IR;

        public string PropertyID { get { return this.PI; } set { this.PI = value; } }//属性ID

        public string PropertyName { get { return this.PN; } set { this.PN = value; } } //属性名称         

        public string PropertyValue { get { return this.PV; } set { this.PV = value; } }// 属性取值值     

        public string ClassifyPropertyID { get { return this.PTI; } set { this.PTI = value; } }//属性值分类ID

        public short IsMustRead { get { return ConvertType.StrToShort(this.IR); } set { this.IR = value.ToString(); } }//是否必须录入

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("<PI>" + PI + "</PI>");
            sb.Append("<PN>" + PN + "</PN>");
            sb.Append("<PV>" + PV + "</PV>");
            sb.Append("<PTI>" + PTI + "</PTI>");
            sb.Append("<IR>" + IR + "</IR>");

            return sb.ToString();
        }
    }
}
