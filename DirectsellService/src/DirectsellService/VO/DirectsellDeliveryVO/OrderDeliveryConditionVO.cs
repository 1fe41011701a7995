/*
 * Collects the fields of a delivery listing order. Every value is kept as a string, and the typed
 * properties convert on each access: setters store value.ToString() and getters parse through
 * ConvertType. Numeric fields start at "0" and text fields start empty, except isMatch and DPL,
 * which start null.
 */
using UtilCommon;
using SYSCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using MebsService.VO.MebsTradeVO;
using SYSCommon.Library;

namespace DirectsellService.VO.DirectsellDeliveryVO
{
    public class OrderDeliveryConditionVO
    {
        private string buySell = string.Empty;
        /// <summary>
        /// The "0" default means DidingQty, like ApplyQuantity, parses the text "0" until it is
        /// set.
        /// </summary>
        private string didingQty = "0";
        private string commodityID = string.Empty;
        private string applyQuantity = "0";
        private string premValue = "0";
        /// <summary>
        /// The only converted field with no default, so reading IsMatch before setting it passes
        /// null to ConvertType.StrToShort.
        /// </summary>
        private string isMatch;
        private string timeConsuming = string.Empty;
        /// <summary>
        /// Holds all properties in one delimited string. DeliveryProperty neither splits nor checks
        /// it, so the caller must build it in the documented layout.
        /// </summary>
        private string DPL;//挂牌属性结构
        
        /// <summary>
        /// 买卖方向
        /// </summary>
        public short BuySell
        {
            get
            {
                return ConvertType.StrToShort(buySell);
            }
            set { buySell = value.ToString(); }
        }

        /// <summary>
        /// 挂牌数量
        /// </summary>
        public long DidingQty
        {
            get
            {
                return ConvertType.StrToLong(didingQty);
            }
            set
            {
                didingQty = value.ToString();
            }
        }

        /// <summary>
        /// 商品代码
        /// </summary>
        public string CommodityID
        {
            get
            {
                return commodityID;
            }
            set
            {
                commodityID = value;
            }
        }

        /// <summary>
        /// 摘牌申请量(和Quantity的作用相同，都不能大于挂牌合同量，true值为Quantity)
        /// </summary>
        public long ApplyQuantity
        {
            get
            {
                return ConvertType.StrToLong(applyQuantity);
            }
            set
            {
                applyQuantity = value.ToString();
            }
        }

        /// <summary>
        /// 升贴水
        /// </summary>
        public double PremValue
        {
            get
            {
                return ConvertType.StrToDouble(premValue);
            }
            set
            {
                premValue = value.ToString();
            }
        }

        /// <summary>
        /// 是否无成交则全撤(主要用于远期交收)
        /// </summary>
        public short IsMatch
        {
            get
            {
                return ConvertType.StrToShort(isMatch);
            }
            set
            {
                isMatch = value.ToString();
            }
        }
        /// <summary>
        /// 时间
        /// </summary>
        public string TimeConsuming
        {
            get { return timeConsuming; }
            set { timeConsuming = value; }
        }

        /// <summary>
        /// 属性以(DELIMITER_COLLECTION_SEPARATOR)隔开，属性内部结构为
        /// 属性标识段(DELIMITER_CLASSIFY)属性名称段(DELIMITER_CLASSIFY)属性值段
        /// 	(DELIMITER_CLASSIFY)关联属性段(DELIMITER_CLASSIFY)分类属性段
        /// 	(DELIMITER_CLASSIFY)是否必录
        /// </summary>
        public string DeliveryProperty
        {
            get { return DPL; }
            set { DPL = value; }
        }
    }
}
