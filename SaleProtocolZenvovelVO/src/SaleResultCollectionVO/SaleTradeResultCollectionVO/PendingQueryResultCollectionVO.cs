using System.Text;
using UtilCommon;

namespace SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO {
    /// <summary>
    /// 当前委托查询结果集类
    /// </summary>
    public class PendingQueryResultCollectionVO {

        /// <summary>
        /// 委托号
        /// </summary>
        private string ON = string.Empty;

        /// <summary>
        /// Gets or sets the order no.
        /// </summary>
        /// <value>The order no.</value>
        public long OrderNo {
            get {
                return ConvertType.StrToLong(this.ON);
            }
            set {
                // OrderNo = 1001 stores "1001". The getter parses the stored text again on each
                // read.
                this.ON = value.ToString();
            }
        }

        /// <summary>
        /// 商品代码
        /// </summary>
        private string COI = string.Empty;

        /// <summary>
        /// Gets or sets the commodity ID.
        /// </summary>
        /// <value>The commodity ID.</value>
        public string CommodityID {
            get {
                return COI;
            }
            set {
                COI = value;
            }
        }

        /// <summary>
        /// 商品名称
        /// </summary>
        private string CON = string.Empty;

        /// <summary>
        /// Gets or sets the name of the commodity.
        /// </summary>
        /// <value>The name of the commodity.</value>
        public string CommodityName {
            get {
                return CON;
            }
            set {
                CON = value;
            }
        }

        /// <summary>
        /// 委托价格
        /// </summary>
        private string P = string.Empty;

        /// <summary>
        /// Gets or sets the price.
        /// </summary>
        /// <value>The price.</value>
        public double Price {
            get {
                return ConvertType.StrToDouble(this.P);
            }
            set {
                // Price is stored through double.ToString() with the current culture. That exact
                // text is what ToString sends under <P>, for example "12.5" where the separator is
                // a period.
                this.P = value.ToString();
            }
        }

        /// <summary>
        /// 委托总数量
        /// </summary>
        private string TPQ = string.Empty;

        /// <summary>
        /// Gets or sets the total pending qty.
        /// </summary>
        /// <value>The total pending qty.</value>
        public long TotalPendingQty {
            get {
                return ConvertType.StrToLong(this.TPQ);
            }
            set {
                this.TPQ = value.ToString();
            }
        }

        /// <summary>
        /// 委托余量
        /// </summary>
        private string BPQ = string.Empty;

        /// <summary>
        /// Gets or sets the balance pending qty.
        /// </summary>
        /// <value>The balance pending qty.</value>
        public long BalancePendingQty {
            // TPQ is the total ordered quantity and BPQ the part still outstanding. The filled
            // amount is TotalPendingQty - BalancePendingQty, for example 100 - 40 = 60.
            get {
                return ConvertType.StrToLong(this.BPQ);
            }
            set {
                this.BPQ = value.ToString();
            }
        }

        /// <summary>
        /// 买卖方商户代码
        /// </summary>
        private string PI = string.Empty;

        /// <summary>
        /// Gets or sets the person ID.
        /// </summary>
        /// <value>The person ID.</value>
        public string PersonID {
            get {
                return this.PI;
            }
            set {
                this.PI = value;
            }
        }

        /// <summary>
        /// 买卖方商户名称
        /// </summary>
        private string PN = string.Empty;

        /// <summary>
        /// Gets or sets the name of the person.
        /// </summary>
        /// <value>The name of the person.</value>
        public string PersonName {
            get {
                return this.PN;
            }
            set {
                this.PN = value;
            }
        }

        /// <summary>
        /// 委托时间
        /// </summary>
        private string PT = string.Empty;

        /// <summary>
        /// Gets or sets the pending time.
        /// </summary>
        /// <value>The pending time.</value>
        public string PendingTime {
            get {
                return this.PT;
            }
            set {
                this.PT = value;
            }
        }

        /// <summary>
        /// 重写ToString()
        /// </summary>
        /// <returns></returns>
        public override string ToString() {
            // Writes all nine fields in declaration order, each tag named after its field. PT, PI
            // and PN go out as stored text, unparsed.
            StringBuilder sRtn = new StringBuilder();
            sRtn.Append("<ON>" + this.ON + "</ON>");
            sRtn.Append("<COI>" + this.COI + "</COI>");
            sRtn.Append("<CON>" + this.CON + "</CON>");
            sRtn.Append("<P>" + this.P + "</P>");
            sRtn.Append("<TPQ>" + this.TPQ + "</TPQ>");
            sRtn.Append("<BPQ>" + this.BPQ + "</BPQ>");
            sRtn.Append("<PI>" + this.PI + "</PI>");
            sRtn.Append("<PN>" + this.PN + "</PN>");
            sRtn.Append("<PT>" + this.PT + "</PT>");
            return sRtn.ToString();
        }
    }
}
