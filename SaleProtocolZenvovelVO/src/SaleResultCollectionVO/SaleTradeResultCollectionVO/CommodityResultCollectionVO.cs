using System.Text;
using UtilCommon;

namespace SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO {
    /// <summary>
    /// 商品实体类
    /// </summary>
    public class CommodityResultCollectionVO {
        /// <summary>
        /// 商品代码
        /// </summary>
        private string COI = string.Empty;

        /// <summary>
        /// Gets the commodity ID.
        /// </summary>
        /// <value>The commodity ID.</value>
        public string CommodityID {
            get {
                return COI;
            }
        }

        /// <summary>
        /// 商品名称
        /// </summary>
        private string CON = string.Empty;

        /// <summary>
        /// Gets the name of the commodity.
        /// </summary>
        /// <value>The name of the commodity.</value>
        public string CommodityName {
            get {
                return CON;
            }
        }

        /// <summary>
        /// 最后交易日
        /// </summary>
        private string LTD = string.Empty;

        /// <summary>
        /// Gets the last trade day.
        /// </summary>
        /// <value>The last trade day.</value>
        public string LastTradeDay {
            get {
                // LastTradeDay is the server's text as received. No date parsing or formatting is
                // applied here.
                return this.LTD;
            }
        }

        /// <summary>
        /// 商品状态
        /// </summary>
        private string CS = string.Empty;

        /// <summary>
        /// Gets the commodity status.
        /// </summary>
        /// <value>The commodity status.</value>
        public short CommodityStatus {
            get {
                return ConvertType.StrToShort(this.CS);
            }
        }

        /// <summary>
        /// 交易单位
        /// </summary>
        private string CTS = string.Empty;

        /// <summary>
        /// Gets the trade unit.
        /// </summary>
        /// <value>The trade unit.</value>
        public string TradeUnit {
            get {
                // TradeUnit stays raw text rather than a parsed number, so whatever unit wording
                // the server sends passes through unchanged.
                return CTS;
            }
        }

        /// <summary>
        /// 最小变动价
        /// </summary>
        private string MPM = string.Empty;

        /// <summary>
        /// Gets the min price move.
        /// </summary>
        /// <value>The min price move.</value>
        public double MinPriceMove {
            get {
                return ConvertType.StrToDouble(MPM);
            }
        }

        /// <summary>
        /// 最小变动量
        /// </summary>
        private string MQM = string.Empty;

        /// <summary>
        /// Gets the min quantity move.
        /// </summary>
        /// <value>The min quantity move.</value>
        public long MinQuantityMove {
            get {
                return ConvertType.StrToLong(this.MQM);
            }
        }

        /// <summary>
        /// 涨板幅度
        /// </summary>
        private string SPU = string.Empty;

        /// <summary>
        /// Gets the spread up LMT.
        /// </summary>
        /// <value>The spread up LMT.</value>
        public double SpreadUpLmt {
            get {
                return ConvertType.StrToDouble(this.SPU);
            }
        }

        /// <summary>
        /// 跌板幅度
        /// </summary>
        private string SPD = string.Empty;

        /// <summary>
        /// Gets the spread down LMT.
        /// </summary>
        /// <value>The spread down LMT.</value>
        public double SpreadDownLmt {
            get {
                return ConvertType.StrToDouble(this.SPD);
            }
        }

        /// <summary>
        /// 结算价
        /// </summary>
        private string PRC = string.Empty;

        /// <summary>
        /// Gets the pre clear.
        /// </summary>
        /// <value>The pre clear.</value>
        public double PreClear {
            get {
                return ConvertType.StrToDouble(this.PRC);
            }
        }

        /// <summary>
        /// 单笔持仓上限
        /// </summary>
        private string OMOQ = string.Empty;

        /// <summary>
        /// Gets the one max hold qty.
        /// </summary>
        /// <value>The one max hold qty.</value>
        public long OneMaxHoldQty {
            get {
                return ConvertType.StrToLong(this.OMOQ);
            }
        }

        /// <summary>
        /// 更新时间
        /// </summary>
        private string UT = string.Empty;

        /// <summary>
        /// Gets the update time.
        /// </summary>
        /// <value>The update time.</value>
        public string UpdateTime {
            get {
                // UpdateTime is returned as the stored text, without conversion to a date or time
                // type.
                return UT;
            }
        }
        /// <summary>
        /// 计价转换系数
        /// </summary>
        private string CQ = string.Empty;

        /// <summary>
        /// Gets or sets the conversion qty.
        /// </summary>
        /// <value>The conversion qty.</value>
        public long ConversionQty {
            get {
                return ConvertType.StrToLong(this.CQ);
            }
            set {
                // ConversionQty and IsLabelled are the only settable values. The setter stores
                // value.ToString(), so ConversionQty = 1000 stores "1000", which ToString then
                // writes under <CQ>.
                this.CQ = value.ToString();
            }
        }
        /// <summary>
        /// 计价单位标志
        /// </summary>
        private string IL = string.Empty;

        /// <summary>
        /// Gets or sets the is labelled.
        /// </summary>
        /// <value>The is labelled.</value>
        public short IsLabelled {
            get {
                // IsLabelled is a flag held as short, not bool. Setting it to 1 stores "1".
                return ConvertType.StrToShort(this.IL);
            }
            set {
                this.IL = value.ToString();
            }
        }

        /// <summary>
        /// 重写ToString()
        /// </summary>
        /// <returns></returns>
        public override string ToString() {
            // COI and CON go out as <I> and <SYI>. Every other tag matches its field name. Order
            // follows declaration, ending with CQ and IL.
            StringBuilder sRtn = new StringBuilder();
            sRtn.Append("<I>" + this.COI + "</I>");
            sRtn.Append("<SYI>" + this.CON + "</SYI>");
            sRtn.Append("<LTD>" + this.LTD + "</LTD>");
            sRtn.Append("<CS>" + this.CS + "</CS>");
            sRtn.Append("<CTS>" + this.CTS + "</CTS>");
            sRtn.Append("<MPM>" + this.MPM + "</MPM>");
            sRtn.Append("<MQM>" + this.MQM + "</MQM>");
            sRtn.Append("<SPU>" + this.SPU + "</SPU>");
            sRtn.Append("<SPD>" + this.SPD + "</SPD>");
            sRtn.Append("<PRC>" + this.PRC + "</PRC>");
            sRtn.Append("<OMOQ>" + this.OMOQ + "</OMOQ>");
            sRtn.Append("<UT>" + this.UT + "</UT>");
            sRtn.Append("<CQ>" + this.CQ + "</CQ>");
            sRtn.Append("<IL>" + this.IL + "</IL>");
            return sRtn.ToString();
        }
    }
}
