/*
 * Describes the properties attached to a delivery listing through a list wrapper and a
 * per-property class. Each property has an identifier, name, value, linked key, classification and
 * required flag. The properties read and write the short string fields directly, except
 * IsMustRead, which converts.
 */
using System.Collections.Generic;
using UtilCommon;

namespace DirectsellService.VO.DirectsellDeliveryVO
{
    public class DeliveryPropertyListVO
    {
        /// <summary>
        /// No list is created by default, so DeliveryPropertyVOList is null until one is assigned.
        /// </summary>
        private List<DeliveryPropertyVO> DP;

        public List<DeliveryPropertyVO> DeliveryPropertyVOList
        {
            get { return DP; }
            set { DP = value; }
        }
    }

    public class DeliveryPropertyVO
    {
        private string PI;//属性标识段
        private string PN;//属性名称段
        private string PV;//属性值段
        private string VDN;//关联属性段
        private string PTI;//分类属性段
        private string IR;//是否必录
        /// <summary>
        /// 属性标识段
        /// </summary>
        public string PropertyID
        {
            get { return PI; }
            set { PI = value; }
        }

        /// <summary>
        /// 属性名称段
        /// </summary>
        public string PropertyName
        {
            get { return PN; }
            set { PN = value; }
        }

        /// <summary>
        /// 属性值段
        /// </summary>
        public string PropertyValue
        {
            get { return PV; }
            set { PV = value; }
        }

        /// <summary>
        /// 关联属性段
        /// </summary>
        public string ValueKeyName
        {
            get { return VDN; }
            set { VDN = value; }
        }

        /// <summary>
        /// 分类属性段
        /// </summary>
        public string ClassifyPropertyID
        {
            get { return PTI; }
            set { PTI = value; }
        }

        /// <summary>
        /// 是否必录(0是 1否)
        /// </summary>
        public short IsMustRead
        {
            // Stored as text and parsed through ConvertType.StrToShort on every read. Setting 0,
            // which the doc calls required, stores "0".
            get { return ConvertType.StrToShort(IR); }
            set { IR = value.ToString(); }
        }
    }
}
