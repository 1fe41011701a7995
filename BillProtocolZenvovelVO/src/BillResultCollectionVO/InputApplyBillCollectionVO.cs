using System.Text;

namespace BillProtocol.Zenvovel.VO.BillResultCollectionVO
{
    /// <summary>
    /// 保存一条入库单查询结果信息，即对应入库单，出库单查询的每一条记录
    /// </summary>
    public class InputApplyBillCollectionVO
    {
        /// <summary>
        /// 凭证申请ID
        /// </summary>
        private string AI = null;
        /// <summary>
        /// 仓单编号
        /// </summary>
        private string OVI = null;
        /// <summary>
        /// 电子合同ID
        /// </summary>
        private string BII = null;
        /// <summary>
        /// 资源ID
        /// </summary>
        private string BRI = null;
        /// <summary>
        /// 仓库号
        /// </summary>
        private string WHI = null;
        /// <summary>
        /// 商品数量
        /// </summary>
        private string CQ = null;
        /// <summary>
        /// 合同类型
        /// </summary>
        private string BT = null;
        /// <summary>
        /// 修改时间。返回作为下次更新使用。
        /// </summary>
        private string UT = null;
        /// <summary>
        /// 创建时间
        /// </summary>
        private string CT = null;
        /// <summary>
        /// 单据审核状态
        /// </summary>
        private string ST = null;
        /// <summary>
        /// 属性列表
        /// </summary>
        private string BPS = null;
        /// <summary>
        /// 审核意见
        /// </summary>
        private string NT = null;
        /// <summary>
        /// 是否可选择框
        /// </summary>
        private string ISN = null;
        /// <summary>
        /// 商品单位
        /// </summary>
        private string UN = null;

        /// <summary>
        /// 商品单位
        /// </summary>
        public string CommdityUnit
        {
            // All fields in this record are read-only. Values are only read here and are never
            // assigned in this class.
            get { return UN; }
        }

        /// <summary>
        /// 属性列表
        /// </summary>
        public string PropsList
        {
            get { return BPS; }
        }

        /// <summary>
        /// 仓单编号
        /// </summary>
        public string WarehouseVoucherID
        {
            get { return OVI; }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreateTime
        {
            get { return CT; }
        }

        /// <summary>
        /// 修改时间。返回作为下次更新使用。
        /// </summary>
        public string UpdateTime
        {
            // The time is returned as the raw text received. Per the field comment, it is sent
            // back on the next update, so it should not be reformatted.
            get { return UT; }
        }

        /// <summary>
        /// 合同类型
        /// </summary>
        public short BillType
        {
            // The type code is kept as text and parsed as a short on read through
            // UtilCommon.ConvertType.
            get { return UtilCommon.ConvertType.StrToShort(BT); }
        }

        /// <summary>
        /// 商品数量
        /// </summary>
        public double CommodityQty
        {
            // The quantity is parsed as a double, so a fractional amount such as "12.5" is read as
            // 12.5.
            get { return UtilCommon.ConvertType.StrToDouble(CQ); }
        }

        /// <summary>
        /// 仓库号
        /// </summary>
        public string WarehouseID
        {
            get { return WHI; }
        }

        /// <summary>
        /// 资源ID
        /// </summary>
        public string BreedName
        {
            get { return BRI; }
        }

        /// <summary>
        /// 电子合同ID
        /// </summary>
        public long BillID
        {
            // The electronic contract ID is kept as text and parsed as a long on read.
            get { return UtilCommon.ConvertType.StrToLong(BII); }
        }

        /// <summary>
        /// 凭证申请ID
        /// </summary>
        public string ApplyID
        {
            // The apply ID is returned as text, unlike BillID, and is never parsed.
            get { return AI; }
        }

        /// <summary>
        /// 单据审核状态
        /// </summary>
        public long CheckStatus
        {
            // The review status is kept as text and parsed as a long on read.
            get { return UtilCommon.ConvertType.StrToLong(ST); }
        }

        /// <summary>
        /// 审核意见
        /// </summary>
        public string CheckNote
        {
            get { return NT; }
        }

        /// <summary>
        /// 是否可选择框
        /// </summary>
        public long IsSelectNum
        {
            // The selectable flag is kept as text and parsed as a long on read.
            get { return UtilCommon.ConvertType.StrToLong(ISN); }
        }


        #region ToString方法
        /// <summary>
        /// 格式化输出
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            System.Text.StringBuilder sbr = new System.Text.StringBuilder();
            // Tags are written in a different order from the field declarations, all on one line
            // with no separator. The caller adds the line break after each record.
            sbr.Append("<BII>" + BII + "</BII>");
            sbr.Append("<BRI>" + BRI + "</BRI>");
            sbr.Append("<OVI>" + OVI + "</OVI>");
            sbr.Append("<WHI>" + WHI + "</WHI>");
            sbr.Append("<CQ>" + CQ + "</CQ>");
            sbr.Append("<AI>" + AI + "</AI>");
            sbr.Append("<CT>" + CT + "</CT>");

            sbr.Append("<BT>" + BT + "</BT>");
            sbr.Append("<UT>" + UT + "</UT>");
            sbr.Append("<ST>" + ST + "</ST>");
            sbr.Append("<BPS>" + BPS + "</BPS>");
            sbr.Append("<NT>" + NT + "</NT>");
            sbr.Append("<ISN>" + ISN + "</ISN>");
            sbr.Append("<UN>" + UN + "</UN>");
            return sbr.ToString();
        }
        #endregion
    }
}
