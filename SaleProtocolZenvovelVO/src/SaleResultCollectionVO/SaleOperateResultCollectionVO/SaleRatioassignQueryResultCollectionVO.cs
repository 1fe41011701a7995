/*
 * Holds one ratio-allotment record as nineteen raw strings. IDs and quantities are converted to
 * long, prices and money to double, and type and status codes to short through UtilCommon's
 * ConvertType on every read. Names, registration date, start and end dates and creation time stay
 * text. ToString writes all nineteen fields as sibling elements named after their fields, with COI
 * and CON first.
 */
using System;
using System.Text;
using UtilCommon;

namespace SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO
{
    /// <summary>
    /// 比例配售查询结果
    /// </summary>
    public class SaleRatioassignQueryResultCollectionVO
    {
        #region 私有变量
        /// <summary>
        /// Each field starts empty. No member here writes to them, because every property is
        /// get-only.
        /// </summary>
        private string AI = string.Empty;
        private string RAI = string.Empty;
        private string COI = string.Empty;
        private string CON = string.Empty;
        private string RD = string.Empty;
        private string SD = string.Empty;
        private string ED = string.Empty;
        private string RP = string.Empty;
        private string PAQ = string.Empty;
        private string AQ = string.Empty;
        private string PAP = string.Empty;
        private string FAP = string.Empty;
        private string AP = string.Empty;
        private string PAF = string.Empty;
        private string FAF = string.Empty;
        private string AF = string.Empty;
        private string T = string.Empty;
        private string IS = string.Empty;
        private string CT = string.Empty;
        #endregion

        #region 公共属性
        /// <summary>
        /// 委托配售ID
        /// </summary>
        public long AssignID
        {
            // AI is the allotment order's ID and RAI the plan's ID. Both are parsed to long
            // independently on each access.
            get { return ConvertType.StrToLong(this.AI); }
        }

        /// <summary>
        /// 比例配售ID
        /// </summary>
        public long AssignPlanID
        {
            // In SaleRadiotradeQueryResultCollectionVO, AssignPlanID also reads a field named RAI,
            // but the order ID there is held in AID rather than AI.
            get { return ConvertType.StrToLong(this.RAI); }
        }

        /// <summary>
        /// 商品编号
        /// </summary>
        public string CommodityID
        {
            get { return this.COI; }
        }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string CommodityName
        {
            get { return this.CON; }
        }

        /// <summary>
        /// 申报时间
        /// </summary>
        public string RegistDate
        {
            get { return this.RD; }
        }

        /// <summary>
        /// 期货开始时间
        /// </summary>
        public string StartDate
        {
            get { return this.SD; }
        }

        /// <summary>
        /// 期货结束时间
        /// </summary>
        public string EndDate
        {
            get { return this.ED; }
        }

        /// <summary>
        /// 比例配售价格
        /// </summary>
        public double RatioPrice
        {
            get { return ConvertType.StrToDouble(this.RP); }
        }

        /// <summary>
        /// 计划配售数量
        /// </summary>
        public long PlanAssignQty
        {
            // PlanAssignQty reads PAQ and AssignQty reads AQ. The class keeps the planned and
            // actual quantities separately and does not compute one from the other.
            get { return ConvertType.StrToLong(this.PAQ); }
        }

        /// <summary>
        /// 实际配售数量
        /// </summary>
        public long AssignQty
        {
            get { return ConvertType.StrToLong(this.AQ); }
        }

        /// <summary>
        /// 计划冻结货款
        /// </summary>
        public double PlanAssignPayout
        {
            // Payment and fee each come as a triple: planned (PAP, PAF), frozen (FAP, FAF) and
            // paid (AP, AF). Every value is parsed to double on its own.
            get { return ConvertType.StrToDouble(this.PAP); }
        }

        /// <summary>
        /// 冻结货款
        /// </summary>
        public double FrozenAssignPayment
        {
            get { return ConvertType.StrToDouble(this.FAP); }
        }

        /// <summary>
        /// 所付货款
        /// </summary>
        public double AssignPayment
        {
            get { return ConvertType.StrToDouble(this.AP); }
        }

        /// <summary>
        /// 计划冻结费用
        /// </summary>
        public double PlanAssignFee
        {
            get { return ConvertType.StrToDouble(this.PAF); }
        }

        /// <summary>
        /// 冻结费用
        /// </summary>
        public double FrozenAssignFee
        {
            get { return ConvertType.StrToDouble(this.FAF); }
        }

        /// <summary>
        /// 所付费用
        /// </summary>
        public double AssignFee
        {
            get { return ConvertType.StrToDouble(this.AF); }
        }

        /// <summary>
        /// 配售类型
        /// </summary>
        public short Type
        {
            // Type reads T and is converted to short. The meanings of the codes are not given in
            // this class.
            get { return ConvertType.StrToShort(this.T); }
        }

        /// <summary>
        /// 配售状态
        /// </summary>
        public short isAssign
        {
            // isAssign reads IS and is also converted to short, and the property keeps its
            // lower-case name.
            get { return ConvertType.StrToShort(this.IS); }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreateTime
        {
            // CreateTime returns CT as raw text.
            get { return this.CT; }
        }
        #endregion

        #region 构造函数
        public SaleRatioassignQueryResultCollectionVO()
        { }
        #endregion

        #region override ToString
        /// <summary>
        /// 格式化XML
        /// </summary>
        /// <returns>XML格式字符串</returns>
        public override string ToString()
        {
            // Element order follows the declarations except that COI and CON are moved to the
            // front, so the first element is <COI>.
            StringBuilder XML = new System.Text.StringBuilder();
            XML.Append("<COI>" + this.COI + "</COI>");
            XML.Append("<CON>" + this.CON + "</CON>");
            XML.Append("<AI>" + this.AI + "</AI>");
            XML.Append("<RAI>" + this.RAI + "</RAI>");
            XML.Append("<RD>" + this.RD + "</RD>");
            XML.Append("<SD>" + this.SD + "</SD>");
            XML.Append("<ED>" + this.ED + "</ED>");
            XML.Append("<RP>" + this.RP + "</RP>");
            XML.Append("<PAQ>" + this.PAQ + "</PAQ>");
            XML.Append("<AQ>" + this.AQ + "</AQ>");
            XML.Append("<PAP>" + this.PAP + "</PAP>");
            XML.Append("<FAP>" + this.FAP + "</FAP>");
            XML.Append("<AP>" + this.AP + "</AP>");
            XML.Append("<PAF>" + this.PAF + "</PAF>");
            XML.Append("<FAF>" + this.FAF + "</FAF>");
            XML.Append("<AF>" + this.AF + "</AF>");
            XML.Append("<T>" + this.T + "</T>");
            XML.Append("<IS>" + this.IS + "</IS>");
            XML.Append("<CT>" + this.CT + "</CT>");
            return XML.ToString();
        }
        #endregion
    }
}
