using System.Collections.Generic;

namespace BillView.Library
{
    /// <summary>
    /// 无单交易结果类
    /// </summary>
    public class BillUnregisterJsonVO
    {
        /// ///<summary>
        /// 商品大类代码 
        /// </summary>
        public string CTI
        {
            get;
            set;
        }
        /// ///<summary>
        /// 商品大类名称  
        /// </summary>
        public string CTN
        {
            get;
            set;
        }
        /// <summary>
        /// Subcategories under this category; null when the data carries none, so check before
        /// iterating.
        /// </summary>
        public List<CommodityTypeTwoJsonVO> CTT
        {
            get;
            set;
        }

    }

    /// <summary>
    /// 商品小类类
    /// </summary>
    public class CommodityTypeTwoJsonVO
    {
        /// ///<summary>
        /// 商品小类代码 
        /// </summary>
        public string CTI
        {
            get;
            set;
        }
        /// ///<summary>
        /// 商品小类名称  
        /// </summary>
        public string CTN
        {
            get;
            set;
        }
        /// ///<summary>
        /// 品种  
        /// </summary>
        public List<BreedJsonVO> BRE
        {
            // Breeds under this subcategory; may be null like the other lists.
            get;
            set;
        }

    }

    /// <summary>
    /// 品种类
    /// </summary>
    public class BreedJsonVO
    {
        /// ///<summary>
        /// 品种代码 
        /// </summary>
        public string BRI
        {
            get;
            set;
        }
        /// ///<summary>
        /// 品种名称  
        /// </summary>
        public string BRN
        {
            get;
            set;
        }
        /// ///<summary>
        /// 比重   
        /// </summary>
        public string IL
        {
            // Kept as a string as received; parse before arithmetic and expect possible empty or
            // null values.
            get;
            set;
        }
        /// ///<summary>
        /// 最小交易单位  
        /// </summary>
        public string MIN
        {
            // Also a string; convert before comparing quantities against it.
            get;
            set;
        }
        /// ///<summary>
        /// 单位  
        /// </summary>
        public string BRU
        {
            get;
            set;
        }
        /// <summary>
        /// Property types of this breed; null when absent.
        /// </summary>
        public List<PropertyTypeJsonVO> PT
        {
            get;
            set;
        }
    }

    /// <summary>
    ///属性类型类
    /// </summary>
    public class PropertyTypeJsonVO
    {
        /// ///<summary>
        ///属性类型代码 
        /// </summary>
        public string PTI;
        /// ///<summary>
        /// 属性类型名称  
        /// </summary>
        public string PTN;

        /// <summary>
        /// Values of this property type; same null rule as the other lists.
        /// </summary>
        public List<BreedPropsJsonVO> BP;
    }

    /// <summary>
    /// 仓库类
    /// </summary>
    public class WareHouseJsonVO
    {
        /// ///<summary>
        /// 仓库代码 
        /// </summary>
        public string WHI
        {
            // Code and name arrive as plain strings; nothing here checks them for empty or
            // duplicate values.
            get;
            set;
        }
        /// ///<summary>
        /// 仓库名称  
        /// </summary>
        public string WHN
        {
            get;
            set;
        }
    }
}
