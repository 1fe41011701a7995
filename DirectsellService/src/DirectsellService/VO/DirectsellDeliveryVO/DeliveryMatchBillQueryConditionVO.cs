namespace DirectsellService.VO.DirectsellDeliveryVO
{
    /// <summary>
    /// 交收配对仓单关联查询的条件实体类
    /// </summary>
    public class DeliveryMatchBillQueryConditionVO
    {
        /// <summary>
        /// 交收配对编号
        /// </summary>
        private string marchId = string.Empty;

        /// <summary>
        /// 交收方式
        /// </summary>
        private string deliveryWay = string.Empty;

        /// <summary>
        /// 交收配对仓单关联查询的条件实体类的默认构造函数
        /// </summary>
        public DeliveryMatchBillQueryConditionVO()
        {
        }

        /// <summary>
        /// 交收配对编号属性
        /// </summary>
        public string MarchID
        {
            // Starts as an empty string rather than null; it is sent unchanged as the request's
            // MarchID.
            get { return marchId; }
            set { marchId = value; }
        }

        /// <summary>
        /// 交收方式
        /// </summary>
        public string DeliveryWay
        {
            // Text that the query service converts to a short with ConvertType.StrToShort before
            // sending.
            get { return deliveryWay; }
            set { deliveryWay = value; }
        }
    }
}
