/*
 * Holds one entry of a combined operation report: per-day balances, fees and profit or loss for a
 * fund-pool account as strings, plus a list of TIS child entries. Scalar values are parsed on read
 * with ConvertType.StrToLong or StrToDouble. The TIS list is handed out as is through Tis.
 * ToString dumps the scalar fields as tags, followed by one line per TIS entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    /// <summary>
    /// 交易数据　综合信息查询条目（资金信息查询/买方统计信息查询/卖方统计信息查询）VO
    /// </summary>
    public class OperationreportqueryCollectionVO
    {
        //交易日
        private String TD = String.Empty;
        //资金池账户号
        private String FPI = String.Empty;
        //期初结存
        private String BC = String.Empty;
        //期末结存
        private String EC = String.Empty;
        //结存
        private String B = String.Empty;
        //交易手续费
        private String FF = String.Empty;
        //会员持仓盈亏
        private String PL = String.Empty;

        //TIS
        private List<TIS> TIS;



        public override String ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<TD>" + TD + "</TD>");
            sb.Append("<FPI>" + FPI + "</FPI>");
            sb.Append("<BC>" + BC + "</BC>");
            sb.Append("<EC>" + EC + "</EC>");
            sb.Append("<B>" + B + "</B>");
            sb.Append("<FF>" + FF + "</FF>");
            sb.Append("<PL>" + PL + "</PL>");
            // The list may be null. In that case the dump gets a literal message instead of
            // failing on TIS.Count.
            if (TIS != null)
            {
                for (int i = 0; i < TIS.Count; i++)
                {
                    // Each child entry uses its own ToString and ends with CRLF, so three entries
                    // add three lines after the tag run and an empty list adds nothing.
                    sb.Append(TIS[i].ToString() + "\r\n");
                }
            }
            else
            {
                sb.Append("TIS为null");
            }
            return sb.ToString();
        }



        public String TradeDate
        {
            get
            {
                return TD;
            }
        }



        /// <summary>
        /// The account key is parsed as an Int64, so any leading zeros in FPI are dropped.
        /// </summary>
        public Int64 CapitalPoolNumber
        {
            get
            {
                return ConvertType.StrToLong(FPI);
            }
        }



        public Double InitialBalance
        {
            get
            {
                return ConvertType.StrToDouble(BC);
            }
        }



        public Double EndingBalance
        {
            get
            {
                return ConvertType.StrToDouble(EC);
            }
        }



        public Double Balance
        {
            get
            {
                return ConvertType.StrToDouble(B);
            }
        }



        public Double FrozenFee
        {
            get
            {
                return ConvertType.StrToDouble(FF);
            }
        }



        public Double ProfitLoss
        {
            get
            {
                return ConvertType.StrToDouble(PL);
            }
        }



        /// <summary>
        /// Returns the stored list instance itself, possibly null. Items a caller adds or removes
        /// through it change what this object holds and what ToString prints.
        /// </summary>
        public List<TIS> Tis
        {
            get
            {
                return TIS;
            }
        }



    }
}
