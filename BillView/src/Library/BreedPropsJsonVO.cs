namespace BillView.Library
{
    /// <summary>
    /// 品种属性类
    /// </summary>
    public class BreedPropsJsonVO
    {
        /// ///<summary>
        ///品种属性代码 
        /// </summary>
        public string BPI
        {
            get;
            set;
        }
        /// ///<summary>
        /// 品种属性名称  
        /// </summary>
        public string BPN
        {
            get;
            set;
        }
        /// ///<summary>
        /// 品种属性值  
        /// </summary>
        public string BPV
        {
            // Value held as text whatever its kind; callers convert it as needed.
            get;
            set;
        }
        /// ///<summary>
        /// 品种属性单位
        /// </summary>
        public string ISN
        {
            // Unit text that goes with BPV; may be null or empty.
            get;
            set;
        }

    }
}
