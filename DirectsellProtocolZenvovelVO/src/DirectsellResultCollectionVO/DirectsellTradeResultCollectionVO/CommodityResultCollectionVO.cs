/*
 * Holds one commodity's trading and delivery parameters as forty-five text fields. Each field is
 * returned unchanged or converted on every read: codes and modes to short; prices, rates, margins
 * and fees to double; quantities to long. Several short properties named with Algorithm are codes
 * for how a group of double parameters applies, but no method here combines a code with its
 * parameters. No value is cached, so each read parses the text again. ToString writes every field
 * as tagged text, following the property order rather than the field declaration order.
 */
using System.Text;
using UtilCommon;
using System;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO
{
    [Serializable]
    public class CommodityResultCollectionVO
    {
        /// <summary>
        /// Every field starts as an empty string. The five string properties (CommodityID,
        /// CommodityName, LastTradeDay, TradeUnit, VarietyID) therefore return "" rather than null
        /// when nothing assigns them.
        /// </summary>
        private string COI = string.Empty;
        private string CON = string.Empty;
        /// <summary>
        /// LTD stays text, so the last trade day is never parsed as a date here.
        /// </summary>
        private string LTD = string.Empty;
        private string CS = string.Empty;
        /// <summary>
        /// CTS backs TradeUnit and is returned as text, not as a number.
        /// </summary>
        private string CTS = string.Empty;
        /// <summary>
        /// MPM, behind MinPriceMove, converts to double, while MQM, behind MinQuantityMove,
        /// converts to long.
        /// </summary>
        private string MPM = string.Empty;
        private string MQM = string.Empty;
        /// <summary>
        /// SPU and SPD back SpreadUpLmt and SpreadDownLmt. They are returned independently and are
        /// not checked against PRC or against each other.
        /// </summary>
        private string SPU = string.Empty;
        private string SPD = string.Empty;
        private string PRC = string.Empty;
        /// <summary>
        /// MAQ backs OneMaxHoldQty and MIQ backs OneMinHoldQty, both long. Nothing here checks that
        /// the minimum is not above the maximum.
        /// </summary>
        private string MAQ = string.Empty;
        private string MIQ = string.Empty;
        /// <summary>
        /// TP, behind TradeMode, converts to short, while BI, behind VarietyID, stays text.
        /// </summary>
        private string TP = string.Empty;
        private string BI = string.Empty;
        /// <summary>
        /// MAA is the margin calculation code, read as short, for the MAB and MAS parameters, which
        /// are read as double.
        /// </summary>
        private string MAA = string.Empty;
        private string MAB = string.Empty;
        private string MAS = string.Empty;
        /// <summary>
        /// TFA is the fee calculation code, read as short, for the six TF fee fields below. Each of
        /// those is read as double.
        /// </summary>
        private string TFA = string.Empty;
        private string TFBO = string.Empty;
        private string TFSO = string.Empty;
        private string TFBCT = string.Empty;
        private string TFSCT = string.Empty;
        private string TFBCH = string.Empty;
        private string TFSCH = string.Empty;
        /// <summary>
        /// FCFA is the forced-close fee code for FCFB on the buy side and FCFS on the sell side.
        /// </summary>
        private string FCFA = string.Empty;
        private string FCFB = string.Empty;
        private string FCFS = string.Empty;
        /// <summary>
        /// DPA pairs with DP, DMAB with DMB, and DMAS with DMS. DMS is declared near the end of the
        /// list but is still read by DeliverySellMargin.
        /// </summary>
        private string DPA = string.Empty;
        private string DMAB = string.Empty;
        private string DP = string.Empty;
        private string DMB = string.Empty;
        private string DMAS = string.Empty;
        /// <summary>
        /// DFA is the delivery fee code for DFB and DFS.
        /// </summary>
        private string DFA = string.Empty;
        private string DFB = string.Empty;
        private string DFS = string.Empty;
        /// <summary>
        /// BDR and SDR are converted to double as stored, with no scaling by 100 applied here.
        /// </summary>
        private string BDR = string.Empty;
        private string SDR = string.Empty;
        /// <summary>
        /// MDU, behind MinDeliveryUnit, converts to double, while MDQ, behind MinDeliveryQty,
        /// converts to long.
        /// </summary>
        private string MDU = string.Empty;
        private string MDQ = string.Empty;
        /// <summary>
        /// DW, behind DeliveryMode, and IN, behind IsEnableNeutral, are codes read as short. The
        /// getter does not limit IN to 0 or 1.
        /// </summary>
        private string DW = string.Empty;
        private string IN = string.Empty;
        /// <summary>
        /// MINP and MAXP bound the premium range. They are returned separately, and nothing here
        /// checks their order.
        /// </summary>
        private string MINP = string.Empty;
        private string MAXP = string.Empty;
        /// <summary>
        /// DMS sits outside its group but backs DeliverySellMargin alongside DMAS.
        /// </summary>
        private string DMS = string.Empty;
        /// <summary>
        /// SF backs WarehousingFee and is read as double.
        /// </summary>
        private string SF = string.Empty;

        /// <summary>
        /// 商品代码
        /// </summary>
        public string CommodityID { get { return this.COI; } }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string CommodityName { get { return this.CON; } }

        /// <summary>
        /// 商品最后交易日
        /// </summary>
        public string LastTradeDay { get { return this.LTD; } }

        /// <summary>
        /// 商品状态
        /// </summary>
        public short CommodityStatus { get { return ConvertType.StrToShort(this.CS); } }

        /// <summary>
        /// 交易单位
        /// </summary>
        public string TradeUnit { get { return this.CTS; } }

        /// <summary>
        /// 最小变动价
        /// </summary>
        public double MinPriceMove { get { return ConvertType.StrToDouble(this.MPM); } }

        /// <summary>
        /// 最小变动数
        /// </summary>
        public long MinQuantityMove { get { return ConvertType.StrToLong(this.MQM); } }

        /// <summary>
        /// 价格波动上限
        /// </summary>
        public double SpreadUpLmt { get { return ConvertType.StrToDouble(this.SPU); } }

        /// <summary>
        /// 价格波动下限
        /// </summary>
        public double SpreadDownLmt { get { return ConvertType.StrToDouble(this.SPD); } }

        /// <summary>
        /// 前一交易日结算价
        /// </summary>
        public double PreClear { get { return ConvertType.StrToDouble(this.PRC); } }

        /// <summary>
        /// 会员单日限仓
        /// </summary>
        public long OneMaxHoldQty { get { return ConvertType.StrToLong(this.MAQ); } }

        /// <summary>
        /// 会员单笔最小交易量
        /// </summary>
        public long OneMinHoldQty { get { return ConvertType.StrToLong(this.MIQ); } }

        /// <summary>
        /// 交易方式
        /// </summary>
        public short TradeMode { get { return ConvertType.StrToShort(this.TP); } }

        /// <summary>
        /// 商品品种ID
        /// </summary>
        public string VarietyID { get { return this.BI; } }

        /// <summary>
        /// 交易保证金计算方式
        /// </summary>
        public short MarginAlgorithm { get { return ConvertType.StrToShort(this.MAA); } }

        /// <summary>
        /// 交易买方保证金参数
        /// </summary>
        public double TradeBuyMargin { get { return ConvertType.StrToDouble(this.MAB); } }

        /// <summary>
        /// 交易卖方保证金参数
        /// </summary>
        public double TradeSellMargin { get { return ConvertType.StrToDouble(this.MAS); } }
      
        /// <summary>
        /// 交易手续费计算方式
        /// </summary>
        public short TradeFeeAlgorithm { get { return ConvertType.StrToShort(this.TFA); } }

        /// <summary>
        /// 开仓一单边手续费
        /// </summary>
        public double BuyOrderFee { get { return ConvertType.StrToDouble(this.TFBO); } }

        /// <summary>
        /// 平仓一单边手续费
        /// </summary>
        public double SellOrderFee { get { return ConvertType.StrToDouble(this.TFSO); } }

        /// <summary>
        /// 本交易日开仓一单边手续费
        /// </summary>
        public double BuyTransferOrderFee { get { return ConvertType.StrToDouble(this.TFBCT); } }

        /// <summary>
        /// 本交易日平仓一单边手续费
        /// </summary>
        public double SellTransferOrderFee { get { return ConvertType.StrToDouble(this.TFSCT); } }

        /// <summary>
        /// 往日开仓一单边手续费
        /// </summary>
        public double BuyTransferHistoryOrderFee { get { return ConvertType.StrToDouble(this.TFBCH); } }

        /// <summary>
        /// 往日平仓一单边手续费
        /// </summary>
        public double SellTransferHistoryOrderFee { get { return ConvertType.StrToDouble(this.TFSCH); } }

        /// <summary>
        /// 强制平仓手续费计算方式
        /// </summary>
        public short ForceTransferFeeAlgorithm { get { return ConvertType.StrToShort(this.FCFA); } }

        /// <summary>
        /// 强行平仓买方手续费参数
        /// </summary>
        public double BuyForceTransferFee { get { return ConvertType.StrToDouble(this.FCFB); } }

        /// <summary>
        /// 强行平仓卖方手续费参数
        /// </summary>
        public double SellForceTransferFee { get { return ConvertType.StrToDouble(this.FCFS); } }

        /// <summary>
        /// 交收货款计算方式  
        /// </summary>        
        public short DeliveryLoanAlgorithm { get { return ConvertType.StrToShort(this.DPA); } }

        /// <summary>
        /// 交收货款参数
        /// </summary>
        public double DeliveryLoan { get { return ConvertType.StrToDouble(this.DP); } }

        /// <summary>
        /// 交收买方保证金计算方式
        /// </summary>
        public short DeliveryBuyMarginAlgorithm { get { return ConvertType.StrToShort(this.DMAB); } }

        /// <summary>
        /// 交收买方保证金参数
        /// </summary>
        public double DeliveryBuyMargin { get { return ConvertType.StrToDouble(this.DMB); } }

        /// <summary>
        /// 交收卖方计算保证金方式
        /// </summary>       
        public short DeliverySellMarginAlgorithm { get { return ConvertType.StrToShort(this.DMAS); } }

        /// <summary>
        /// 交收卖方保证金参数
        /// </summary>
        public double DeliverySellMargin { get { return ConvertType.StrToDouble(this.DMS); } }

        /// <summary>
        /// 交收手续费计算方式
        /// </summary>        
        public short DeliveryFeeAlgorithm { get { return ConvertType.StrToShort(this.DFA); } }

        /// <summary>
        /// 交收买方一单边手续费
        /// </summary>       
        public double DeliveryBuyFee { get { return ConvertType.StrToDouble(this.DFB); } }

        /// <summary>
        /// 交收卖方一单边手续费
        /// </summary>     
        public double DeliverySellFee { get { return ConvertType.StrToDouble(this.DFS); } }

        /// <summary>
        /// 买方延期滚动费百分比 
        /// </summary>
        public double BuyDelayRate { get { return ConvertType.StrToDouble(this.BDR); } }

        /// <summary>
        /// 卖方延期滚动费百分比 
        /// </summary>
        public double SellDelayRate { get { return ConvertType.StrToDouble(this.SDR); } }

        /// <summary>
        /// 入库费
        /// </summary>
        public double WarehousingFee { get { return ConvertType.StrToDouble(this.SF); } }

        /// <summary>
        /// 投料单位
        /// </summary>        
        public double MinDeliveryUnit { get { return ConvertType.StrToDouble(this.MDU); } }

        /// <summary>  
        /// 最小申报数量
        /// </summary>        
        public long MinDeliveryQty { get { return ConvertType.StrToLong(this.MDQ); } }

        /// <summary>
        /// 实物买卖方式
        /// </summary>       
        public short DeliveryMode { get { return ConvertType.StrToShort(this.DW); } }

        /// <summary>
        /// 商品是否自动成交
        /// </summary>        
        public short IsEnableNeutral { get { return ConvertType.StrToShort(this.IN); } }

        /// <summary>
        /// 最小升贴水
        /// </summary>     
        public double DeferralMinPremValue { get { return ConvertType.StrToDouble(this.MINP); } }

        /// <summary>
        /// 最大升贴水
        /// </summary>        
        public double DeferralMaxPremValue { get { return ConvertType.StrToDouble(this.MAXP); } }

        /// <summary>
        /// Writes forty-five tags, each holding a field's raw text. An unassigned field still
        /// appears as an empty tag pair.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("<COI>" + COI + "</COI>");
            sb.Append("<CON>" + CON + "</CON>");
            sb.Append("<LTD>" + LTD + "</LTD>");
            sb.Append("<CS>" + CS + "</CS>");
            sb.Append("<CTS>" + CTS + "</CTS>");
            sb.Append("<MPM>" + MPM + "</MPM>");
            sb.Append("<MQM>" + MQM + "</MQM>");
            sb.Append("<SPU>" + SPU + "</SPU>");
            sb.Append("<SPD>" + SPD + "</SPD>");
            sb.Append("<PRC>" + PRC + "</PRC>");
            sb.Append("<MAQ>" + MAQ + "</MAQ>");
            sb.Append("<MIQ>" + MIQ + "</MIQ>");
            sb.Append("<TP>" + TP + "</TP>");
            sb.Append("<BI>" + BI + "</BI>");
            sb.Append("<MAA>" + MAA + "</MAA>");
            sb.Append("<MAB>" + MAB + "</MAB>");
            sb.Append("<MAS>" + MAS + "</MAS>");
            sb.Append("<TFA>" + TFA + "</TFA>");
            sb.Append("<TFBO>" + TFBO + "</TFBO>");
            sb.Append("<TFSO>" + TFSO + "</TFSO>");
            sb.Append("<TFBCT>" + TFBCT + "</TFBCT>");
            sb.Append("<TFSCT>" + TFSCT + "</TFSCT>");
            sb.Append("<TFBCH>" + TFBCH + "</TFBCH>");
            sb.Append("<TFSCH>" + TFSCH + "</TFSCH>");
            sb.Append("<FCFA>" + FCFA + "</FCFA>");
            sb.Append("<FCFB>" + FCFB + "</FCFB>");
            sb.Append("<FCFS>" + FCFS + "</FCFS>");
            // From here the order follows the properties: DP comes right after DPA, and DMS right
            // after DMAS.
            sb.Append("<DPA>" + DPA + "</DPA>");
            sb.Append("<DP>" + DP + "</DP>");
            sb.Append("<DMAB>" + DMAB + "</DMAB>");
            sb.Append("<DMB>" + DMB + "</DMB>");
            sb.Append("<DMAS>" + DMAS + "</DMAS>");
            sb.Append("<DMS>" + DMS + "</DMS>");
            sb.Append("<DFA>" + DFA + "</DFA>");
            sb.Append("<DFB>" + DFB + "</DFB>");
            sb.Append("<DFS>" + DFS + "</DFS>");
            sb.Append("<BDR>" + BDR + "</BDR>");
            sb.Append("<SDR>" + SDR + "</SDR>");
            // SF is written after SDR, again following the property order rather than its place
            // among the fields.
            sb.Append("<SF>" + SF + "</SF>");
            sb.Append("<MDU>" + MDU + "</MDU>");
            sb.Append("<MDQ>" + MDQ + "</MDQ>");
            sb.Append("<DW>" + DW + "</DW>");
            sb.Append("<IN>" + IN + "</IN>");
            sb.Append("<MINP>" + MINP + "</MINP>");
            sb.Append("<MAXP>" + MAXP + "</MAXP>");
    
            return sb.ToString();   
        }
    }
}
