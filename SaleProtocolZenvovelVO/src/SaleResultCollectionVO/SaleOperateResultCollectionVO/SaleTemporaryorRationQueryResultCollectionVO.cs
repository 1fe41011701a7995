/*
 * Stores one temporary ration record as raw strings and exposes them through read-only properties.
 * The price, ration, success-quantity and funds values are converted to Double on each read. The
 * commodity, time, status, date and type values are returned as stored.
 */
using System;
using UtilCommon;

namespace SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO
{
    public class SaleTemporaryorRationQueryResultCollectionVO
    {
        /// <summary>
        /// 商品ID
        /// </summary>
        public String CommodityID
        {
            get { return COI; }
        }

        /// <summary>
        /// 商品名称
        /// </summary>
        public String CommodityName
        {
            get { return COIN; }
        }

        /// <summary>
        /// 申请价格
        /// </summary>
        public Double price
        {
            // price and requiredfunds call StrToDouble with no argument, while rationNum and
            // successRationQuty pass 0; the conversion runs again on every read and nothing is
            // cached.
            get { return P.StrToDouble(); }
        }

        /// <summary>
        /// 申请配额
        /// </summary>
        public Double rationNum
        {
            get { return RN.StrToDouble(0); }
        }

        /// <summary>
        /// 成功配额
        /// </summary>
        public Double successRationQuty
        {
            get { return ARQ.StrToDouble(0); }
        }

        /// <summary>
        /// 要求资金
        /// </summary>
        public Double requiredfunds
        {
            get { return RF.StrToDouble(); }
        }

        /// <summary>
        /// 修改时间
        /// </summary>
        public String modityTime
        {
            get { return MT; }
        }

        /// <summary>
        /// 申请状态
        /// </summary>
        public String status
        {
            // Property names and field names do not correspond one to one: status reads IC and
            // modityTime reads MT.
            get { return IC; }
        }

        /// <summary>
        /// 配售日期
        /// </summary>
        public String TradeDate
        {
            get { return TD; }
        }

        /// <summary>
        /// 配售类型（3 静态，其他 动态）
        /// </summary>
        public String RationType
        {
            get { return RT; }
        }


        /// <summary>
        /// All fields start as empty strings and no member here writes them, so on a new instance
        /// every text property returns an empty string.
        /// </summary>
        private String COI = String.Empty;
        private String COIN = String.Empty;
        private String P = String.Empty;
        private String RN = String.Empty;
        private String ARQ = String.Empty;
        private String RF = String.Empty;
        private String MT = String.Empty;
        private String IC = String.Empty;
        private String TD = String.Empty;
        private String RT = String.Empty;
    }
}
