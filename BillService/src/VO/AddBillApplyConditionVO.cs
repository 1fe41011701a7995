namespace BillService.VO
{
    /// <summary>
    /// 类名称：AddBillApplyConditionVO
    /// 类描述：仓单录入查询条件VO
    /// 创建时间：2011/06/12
    /// 修改时间：2011/06/12
    /// 修改说明：无
    /// </summary>
    public class AddBillApplyConditionVO
    {
        /// <summary>
        /// Every property defaults to null; AddBillApply copies each one into the request
        /// unchanged, with no validation.
        /// </summary>
        public AddBillApplyConditionVO()
        { }

        #region 属性
        /// <summary>
        /// 名称：PicUrl
        /// 类型：string
        /// 描述：仓单图片的URL
        /// 创建日期：2011/06/12
        /// 修改日期：2011/06/12
        /// 修改说明：无
        /// </summary>
        private string PU;
		public string PicUrl
		{
			get { return PU; }
			set { PU = value; }
        }

        /// <summary>
        /// 名称：ResourceInitNumber
        /// 类型：string
        /// 描述：客户资源，非必填项
        /// 创建日期：2011/06/12
        /// 修改日期：2011/06/12
        /// 修改说明：无
        /// </summary>
        private string RBI;
        public string ResourceInitNumber
        {
            get { return RBI; }
            set { RBI = value; }
        }

        /// <summary>
        /// 名称：BillType
        /// 类型：string
        /// 描述：仓单类型
        /// 创建日期：2011/06/12
        /// 修改日期：2011/06/12
        /// 修改说明：无
        /// </summary>
        private string BT;
        public string BillType
		{
            get { return BT; }
            set { BT = value; }
        }

        /// <summary>
        /// 名称：BillBelongType
        /// 类型：string
        /// 描述：仓单权益
        /// 创建日期：2011/06/12
        /// 修改日期：2011/06/12
        /// 修改说明：无
        /// </summary>
        private string BBT;
		 public string BillBelongType
		{
			get { return BBT; }
			set { BBT = value; }
        }

        /// <summary>
        /// 名称：UserCode
        /// 类型：string
        /// 描述：机构交易员编号
        /// 创建日期：2011/06/12
        /// 修改日期：2011/06/12
        /// 修改说明：无
        /// </summary>
        private string UI;
		public string UserCode
		{
			get { return UI; }
			set { UI = value; }
        }

        /// <summary>
        /// 名称：UserType
        /// 类型：string
        /// 描述：用户类型
        /// 创建日期：2011/06/12
        /// 修改日期：2011/06/12
        /// 修改说明：无
        /// </summary>
        private string UT;
		public string UserType
		{
			get { return UT; }
			set { UT = value; }
        }

        /// <summary>
        /// 名称：BreedID
        /// 类型：string
        /// 描述：品种
        /// 创建日期：2011/06/12
        /// 修改日期：2011/06/12
        /// 修改说明：无
        /// </summary>
        private string BRI;
		public string BreedID
		{
			get { return BRI; }
			set { BRI = value; }
        }

        /// <summary>
        /// 名称：BreedPro
        /// 类型：string
        /// 描述：商品品种
        /// 创建日期：2011/06/12
        /// 修改日期：2011/06/12
        /// 修改说明：无
        /// </summary>
        private string BP;
		public string BreedPro
		{
			get { return BP; }
			set { BP = value; }
        }

        /// <summary>
        /// 名称：wareHouseID
        /// 类型：string
        /// 描述：仓库
        /// 创建日期：2011/06/12
        /// 修改日期：2011/06/12
        /// 修改说明：无
        /// </summary>
        private string WHI;
		public string wareHouseID
		{
			get { return WHI; }
			set { WHI = value; }
        }
                   
        /// <summary>
        /// 名称：CmdCount
        /// 类型：string
        /// 描述：数量
        /// 创建日期：2011/06/12
        /// 修改日期：2011/06/12
        /// 修改说明：无
        /// </summary>
        private string CQ;
		public string CmdCount
		{
            get { return CQ; }
            set{CQ=value;}
        }

        /// <summary>
        /// 名称：MinValue
        /// 类型：string
        /// 描述：类型值
        /// 创建日期：2011/06/12
        /// 修改日期：2011/06/12
        /// 修改说明：无
        /// </summary>
        private string SBN;
		public string MinValue
		{
			get { return SBN; }
			set { SBN = value; }
        }

        /// <summary>
        /// 名称：MaxValue
        /// 类型：string
        /// 描述：类型值
        /// 创建日期：2011/06/12
        /// 修改日期：2011/06/12
        /// 修改说明：无
        /// </summary>
        private string EBN;
		public string MaxValue
		{
			get { return EBN; }
			set { EBN = value; }
        }
        #endregion
    }
}
