/*
 * Holds one row of a trading funds report as twenty string fields, with a read-only Double view of
 * every field except the trade date. Each property runs ConvertType.StrToDouble on its backing
 * string whenever it is read, so the object stores only text and never caches or combines values.
 * ToString writes all twenty fields as tag-wrapped values. Several properties read fields whose
 * keys do not spell out their names, so the mapping matters when changing either side.
 */
using System;
using System.Text;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    public class QuotefundsinfoReportQueryResultCollectionVO
    {
        //交易日
        private String TD = String.Empty;
        //期初资金
        private String IQT = String.Empty;
        //当前可用资金
        private String UF = String.Empty;
        //当日出入金
        private String IOF = String.Empty;
        //实时开仓盈亏
        private String RCPL = String.Empty;
        //持有净盈亏
        private String HPL = String.Empty;
        //本日盈亏
        private String PL = String.Empty;
        //交易保证金
        private String TM = String.Empty;
        //交易手续费
        private String TF = String.Empty;
        //交收手续费
        private String DF = String.Empty;
        //订单冻结资金
        private String ORF = String.Empty;
        //实时取回金额
        private String BF = String.Empty;
        //交收货款
        private String DP = String.Empty;
        //实时交收保证金
        private String CDM = String.Empty;
        //实时交收手续费
        private String CDF = String.Empty;
        //交收进账
        private String DB = String.Empty;
        //交收出账
        private String DT = String.Empty;
        //剔除品种
        private String CP = String.Empty;
        //当前权益
        private String EQT = String.Empty;
        //风险率
        private String FR = String.Empty;



        /// <summary>
        /// Writes CDM before DP, so the dump order differs from the declarations at that one spot;
        /// every other tag follows field order.
        /// </summary>
        public override String ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<TD>" + TD + "</TD>");
            sb.Append("<IQT>" + IQT + "</IQT>");
            sb.Append("<UF>" + UF + "</UF>");
            sb.Append("<IOF>" + IOF + "</IOF>");
            sb.Append("<RCPL>" + RCPL + "</RCPL>");
            sb.Append("<HPL>" + HPL + "</HPL>");
            sb.Append("<PL>" + PL + "</PL>");
            sb.Append("<TM>" + TM + "</TM>");
            sb.Append("<TF>" + TF + "</TF>");
            sb.Append("<DF>" + DF + "</DF>");
            sb.Append("<ORF>" + ORF + "</ORF>");
            sb.Append("<BF>" + BF + "</BF>");
            sb.Append("<CDM>" + CDM + "</CDM>");
            sb.Append("<DP>" + DP + "</DP>");
            sb.Append("<CDF>" + CDF + "</CDF>");
            sb.Append("<DB>" + DB + "</DB>");
            sb.Append("<DT>" + DT + "</DT>");
            sb.Append("<CP>" + CP + "</CP>");
            sb.Append("<EQT>" + EQT + "</EQT>");
            sb.Append("<FR>" + FR + "</FR>");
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
        /// Reads IQT, the opening funds.
        /// </summary>
        public Double IintCapital
        {
            get
            {
                return ConvertType.StrToDouble(IQT);
            }
        }



        public Double RealFund
        {
            get
            {
                return ConvertType.StrToDouble(UF);
            }
        }



        public Double InOutFund
        {
            get
            {
                return ConvertType.StrToDouble(IOF);
            }
        }



        /// <summary>
        /// The properties are declared in a different order from the fields. HoldNetPL reads HPL
        /// here, while ProfitLoss, further down, reads PL.
        /// </summary>
        public Double HoldNetPL
        {
            get
            {
                return ConvertType.StrToDouble(HPL);
            }
        }



        public Double TradeFee
        {
            get
            {
                return ConvertType.StrToDouble(TF);
            }
        }



        /// <summary>
        /// Reads DF as a Double.
        /// </summary>
        public Double DelayFee
        {
            get
            {
                return ConvertType.StrToDouble(DF);
            }
        }



        public Double OrderFreezeFund
        {
            get
            {
                return ConvertType.StrToDouble(ORF);
            }
        }



        public Double ProfitLoss
        {
            get
            {
                return ConvertType.StrToDouble(PL);
            }
        }



        public Double TradeMargin
        {
            get
            {
                return ConvertType.StrToDouble(TM);
            }
        }



        /// <summary>
        /// Reads RCPL, the real-time open profit or loss.
        /// </summary>
        public Double RealTimeOpen
        {
            get
            {
                return ConvertType.StrToDouble(RCPL);
            }
        }



        public Double CutPip
        {
            get
            {
                return ConvertType.StrToDouble(CP);
            }
        }



        public Double CurrentCapital
        {
            get
            {
                return ConvertType.StrToDouble(EQT);
            }
        }



        /// <summary>
        /// Reads FR and returns it without scaling, so whether half is written as 0.5 or 50 depends
        /// on the text as stored.
        /// </summary>
        public Double RiskRate
        {
            get
            {
                return ConvertType.StrToDouble(FR);
            }
        }



        public Double RealTimeTakeBackMoney
        {
            get
            {
                return ConvertType.StrToDouble(BF);
            }
        }



        public Double SettlementPayment
        {
            get
            {
                return ConvertType.StrToDouble(DP);
            }
        }



        public Double RealTimeSettlementDeposit
        {
            get
            {
                return ConvertType.StrToDouble(CDM);
            }
        }



        public Double RealTimeSettlementFee
        {
            get
            {
                return ConvertType.StrToDouble(CDF);
            }
        }



        /// <summary>
        /// Reads DB, the delivery inflow.
        /// </summary>
        public Double SettlementDedit
        {
            get
            {
                return ConvertType.StrToDouble(DB);
            }
        }



        /// <summary>
        /// Reads DT, the field whose comment labels it as delivery outflow, as a Double; it is the
        /// last property in the class.
        /// </summary>
        public Double SettlementTaxMoney
        {
            get
            {
                return ConvertType.StrToDouble(DT);
            }
        }



    }
}
