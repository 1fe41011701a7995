/*
 * Keeps one property record as eight private text fields plus an optional list of values. The flag
 * and type fields are converted to short on every read, and nothing is cached. ToString writes the
 * fields back as tagged text and then appends each listed value's own tag. Only PropertyID,
 * PropertyName and IsMustRead can be changed from outside.
 */
using UtilCommon;
using System;
using System.Text;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellDeliveryResultCollectionVO
{
    [Serializable]
    public class BreedPropResultCollectionVO
    {
        private string PI;
        private string PN;
        private string HVD;
        /// <summary>
        /// Null unless something assigns it. ToString checks both this and the inner list for null
        /// before walking the values.
        /// </summary>
        private KeyValueListVO VDL;
        private string SN;
        private string PVT;
        private string PTI;
        private string IR;

        public string PropertyID { get { return this.PI; } set { this.PI = value; } }//属性ID

        public string PropertyName { get { return this.PN; } set { this.PN = value; } } //属性名称         

        public short IsHaveKEY { get { return ConvertType.StrToShort(this.HVD); } }// 是否关键属性     

        public string SortNO { get { return this.SN; } }// 显示序号

        public string PropertyValueClassifyID { get { return this.PTI; } }//属性值分类ID

        public short PropertyValueType { get { return ConvertType.StrToShort(this.PVT); } }//属性值类型

        /// <summary>
        /// Setting IsMustRead to 1 stores the text "1" in IR, so ToString later writes 1 inside the
        /// IR tag.
        /// </summary>
        public short IsMustRead { get { return ConvertType.StrToShort(this.IR); } set { this.IR = value.ToString(); } }//是否必须录入

        public KeyValueListVO KeyValue { get { return this.VDL; } }//属性值键值对集合
        
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("<PI>" + PI + "</PI>");
            sb.Append("<PN>" + PN + "</PN>");
            sb.Append("<HVD>" + HVD + "</HVD>");
            sb.Append("<SN>" + SN + "</SN>");
            // IR is written before PVT and PTI, which is not the order the fields are declared in.
            sb.Append("<IR>" + IR + "</IR>");
            sb.Append("<PVT>" + PVT + "</PVT>");
            sb.Append("<PTI>" + PTI + "</PTI>");

            // With two values "1" and "2", the output ends with two V tags holding 1 and 2. They
            // come directly after the PTI tag, with no enclosing tag for the list.
            if (this.KeyValue != null && this.KeyValue.KeyValueVOList != null)
            {
                for (int i = 0; i < this.KeyValue.KeyValueVOList.Count; i++)
                {
                    sb.Append(this.KeyValue.KeyValueVOList[i].ToString());
                }
            }

            return sb.ToString();
        }
    }
}
