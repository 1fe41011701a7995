namespace DirectsellService.VO.DirectsellDeliveryVO
{
    /// <summary>
    /// 交收配对查询的条件实体类
    /// </summary>
    public class DeliveryMatchQueryConditionVO
    {
        /// <summary>
        /// 交收配对编号
        /// </summary>
        private string marchId = string.Empty;

        /// <summary>
        /// 交收配对查询的条件实体类的默认构造函数
        /// </summary>
        public DeliveryMatchQueryConditionVO()
        {
        }

        /// <summary>
        /// 交收配对编号属性
        /// </summary>
        public string MarchID
        {
            // Defaults to an empty string and is copied as-is into the request's MarchID by both
            // the match and log queries.
            get { return marchId; }
            set { marchId = value; }
        }
    }
}
