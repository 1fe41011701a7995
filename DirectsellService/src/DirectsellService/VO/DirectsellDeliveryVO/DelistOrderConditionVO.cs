/*
 * Holds the fields of a delisting order in short string fields and exposes them as typed
 * properties. Each numeric setter stores value.ToString(), and each getter parses the text back
 * through ConvertType on every read.
 */
using UtilCommon;

namespace DirectsellService.VO.DirectsellDeliveryVO
{
    /// <summary>
    /// 摘牌下单条件类
    /// </summary>
    public class DelistOrderConditionVO
    {
        /// <summary>
        /// Kept as text: setting DelistType to 2 stores "2".
        /// </summary>
        private string DT;//摘牌类型
        private string OND;//摘牌合同编号
        private string AQTY;//摘牌申请数量
        private string TI;//时间

        /// <summary>
        /// 摘牌类型（0-摘牌交收  1-卖方摘牌  2-买方摘牌）
        /// </summary>
        public short DelistType
        {
            get
            {
                return ConvertType.StrToShort(DT);
            }
            set
            {
                DT = value.ToString();
            }
        }

        /// <summary>
        /// 摘牌合同编号
        /// </summary>
        public string DidingNO
        {
            get
            {
                return OND;
            }
            set
            {
                OND = value;
            }
        }

        /// <summary>
        /// 摘牌申请数量(赋值为挂牌合同持有数量，如提交挂牌合同总量小于挂牌申请量，则计数Quantity中的挂牌申请量)
        /// </summary>
        public long DidingQuantity
        {
            get
            {
                // Round-trips through text: setting 300 stores "300", and every read parses it
                // again.
                return ConvertType.StrToLong(AQTY);
            }
            set
            {
                AQTY = value.ToString();
            }
        }

        /// <summary>
        /// 时间
        /// </summary>
        public string TimeConsuming
        {
            get { return TI; }
            set { TI = value; }
        }

    }
}
