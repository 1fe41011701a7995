/*
 * Represents one match row of a dlvr_matchdispose reply. It holds 36 string fields: match
 * identity, quantities, status codes, a buyer block, a matching seller block, dates and fees.
 * Read-only properties either return the text unchanged or parse it on each read to long, short or
 * double through ConvertType helpers. ToString writes all 36 fields as tags named after the
 * fields, in declaration order. The match response concatenates that output for each row in its
 * list.
 */
using System.Linq;
using System.Text;
using UtilCommon;

using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellDeliveryResultCollectionVO
{
    /// <summary>
    /// 配对查询返回结果记录集合VO
    /// </summary>
    public class DeliveryMatchQueryResultCollectionVO
    {
        /// <summary>
        /// 配对ID
        /// </summary>
        private string MID = string.Empty;
        /// <summary>
        /// 商品代码
        /// </summary>
        private string COI = string.Empty;
        /// <summary>
        /// 合约乘数
        /// </summary>
        private string CF = string.Empty;
        /// <summary>
        /// 数量
        /// </summary>
        private string QTY = string.Empty;
        /// <summary>
        /// 实际交割数量
        /// </summary>
        private string GQTY = string.Empty;
        /// <summary>
        /// 升贴水
        /// </summary>
        private string PR = string.Empty;
        /// <summary>
        /// 配对状态
        /// </summary>
        private string MS = string.Empty;
        /// <summary>
        /// 交割结果
        /// </summary>
        private string RS = string.Empty;
        /// <summary>
        /// 交割方式
        /// </summary>
        private string DW = string.Empty;
        /// <summary>
        /// 交割价格方式
        /// </summary>
        private string DPW = string.Empty;
        /// <summary>
        /// 买方归属会员
        /// </summary>
        private string BB = string.Empty;
        /// <summary>
        /// 买方归属会员类型
        /// </summary>
        private string BTB = string.Empty;
        /// <summary>
        /// 买方交割价
        /// </summary>
        private string DPB = string.Empty;
        /// <summary>
        /// 买方参考交割货款
        /// </summary>
        private string BPR = string.Empty;
        /// <summary>
        /// 买方实际交割货款
        /// </summary>
        private string TPB = string.Empty;
        /// <summary>
        /// 买方交割保证金
        /// </summary>
        private string DMB = string.Empty;
        /// <summary>
        /// 买方提货商品违约金
        /// </summary>
        private string TBB = string.Empty;
        /// <summary>
        /// 买方支付商品违约金
        /// </summary>
        private string PBB = string.Empty;
        /// <summary>
        /// 买方交割商品盈亏
        /// </summary>
        private string DPLB = string.Empty;
        /// <summary>
        /// 卖方归属会员代码
        /// </summary>
        private string BS = string.Empty;
        /// <summary>
        /// 卖方归属会员类型
        /// </summary>
        private string BTS = string.Empty;
        /// <summary>
        /// 卖方交割价
        /// </summary>
        private string DPS = string.Empty;
        /// <summary>
        /// 卖方参考交割货款
        /// </summary>
        private string SPR = string.Empty;
        /// <summary>
        /// 卖方实际交割货款
        /// </summary>
        private string PPS = string.Empty;
        /// <summary>
        /// 卖方交割保证金
        /// </summary>
        private string DMS = string.Empty;
        /// <summary>
        /// 卖方提货商品违约金
        /// </summary>
        private string TBS = string.Empty;
        /// <summary>
        /// 卖方支付商品违约金
        /// </summary>
        private string PBS = string.Empty;
        /// <summary>
        /// 卖方交割商品盈亏
        /// </summary>
        private string DPLS = string.Empty;
        /// <summary>
        /// 交割日期
        /// </summary>
        private string DD = string.Empty;
        /// <summary>
        /// 调整员
        /// </summary>
        private string MF = string.Empty;
        /// <summary>
        /// 转让商品的提货商/买方
        /// </summary>
        private string ITF = string.Empty;
        /// <summary>
        /// 买方升贴水盈亏
        /// </summary>
        private string PBPR = string.Empty;
        /// <summary>
        /// 卖方升贴水盈亏
        /// </summary>
        private string PSPR = string.Empty;
        /// <summary>
        /// 市场交收手续费
        /// </summary>
        private string MFS = string.Empty;
        /// <summary>
        /// 创建时间
        /// </summary>
        private string CT = string.Empty;
        /// <summary>
        /// 修改时间
        /// </summary>
        private string MT = string.Empty;

        /// <summary>
        /// 配对ID
        /// </summary>
        public string MatchID
        {
            // The match id is returned as text. The log row's MatchID and the requests' MarchID
            // carry values of the same kind.
            get { return MID; }
        }

        /// <summary>
        /// 商品代码
        /// </summary>
        public string CommodityID
        {
            // The commodity code is returned unchanged.
            get { return COI; }
        }

        /// <summary>
        /// 合约乘数
        /// </summary>
        public string ContractFactor
        {
            // CF stays a string, unlike most numeric-looking fields here, so callers must parse
            // the multiplier themselves.
            get { return CF; }
        }

        /// <summary>
        /// 数量
        /// </summary>
        public long Quantity
        {
            // QTY is parsed to long on each read. Text such as "10" gives 10, and anything
            // StrToLong cannot parse follows that helper's rule.
            get { return UtilCommon.ConvertType.StrToLong(this.QTY); }
        }

        /// <summary>
        /// 实际交割数量
        /// </summary>
        public long GageQty
        {
            // GageQty reads GQTY, so the property name and the field name differ. The value is
            // parsed to long like Quantity.
            get { return UtilCommon.ConvertType.StrToLong(this.GQTY); }
        }

        /// <summary>
        /// 升贴水
        /// </summary>
        public double Premium
        {
            // PR is parsed to double. For money values, the double can differ in its last digits
            // from the decimal text that ToString prints.
            get { return UtilCommon.ConvertType.StrToDouble(this.PR); }
        }

        /// <summary>
        /// 配对状态
        /// </summary>
        public short MatchStatus
        {
            // MS is parsed to short. The numeric codes are not interpreted anywhere in these
            // classes.
            get { return UtilCommon.ConvertType.StrToShort(this.MS); }
        }

        /// <summary>
        /// 交割结果
        /// </summary>
        public short ResultStatus
        {
            // RS is parsed to short the same way, and its codes are likewise not interpreted here.
            get { return UtilCommon.ConvertType.StrToShort(this.RS); }
        }

        /// <summary>
        /// 交割方式
        /// </summary>
        public short DeliveryWay
        {
            // DW is parsed to short. On the request side, the same field name is written from a
            // short.
            get { return UtilCommon.ConvertType.StrToShort(this.DW); }
        }

        /// <summary>
        /// 交割价格方式
        /// </summary>
        public short DeliveryPriceWay
        {
            // DPW is parsed to short, with the codes left uninterpreted.
            get { return UtilCommon.ConvertType.StrToShort(this.DPW); }
        }

        /// <summary>
        /// 买方归属会员
        /// </summary>
        public string Belonger_B
        {
            // This is the buyer block. Each buyer field ends in B and has a seller counterpart
            // ending in S: BB/BS, BTB/BTS, DPB/DPS, BPR/SPR, TPB/PPS, DMB/DMS, TBB/TBS, PBB/PBS,
            // DPLB/DPLS.
            get { return BB; }
        }

        /// <summary>
        /// 买方归属会员类型
        /// </summary>
        public short BelongerType_B
        {
            // The buyer member type is parsed to short. Its seller counterpart is BelongerType_S.
            get { return UtilCommon.ConvertType.StrToShort(this.BTB); }
        }

        /// <summary>
        /// 买方交割价
        /// </summary>
        public double DeliveryPrice
        {
            // DeliveryPrice has no _B suffix but reads DPB, the buyer's price. The seller's price
            // is DeliveryPrice_S, which reads DPS.
            get { return UtilCommon.ConvertType.StrToDouble(this.DPB); }
        }

        /// <summary>
        /// 买方参考交割货款
        /// </summary>
        public double BuyPayout_Ref
        {
            // The buyer reference payout is parsed to double from BPR. The seller equivalent is
            // SellPayout_Ref.
            get { return UtilCommon.ConvertType.StrToDouble(this.BPR); }
        }

        /// <summary>
        /// 买方实际交割货款
        /// </summary>
        public double TakePayout_B
        {
            // TakePayout_B reads TPB. Its seller counterpart, PayPayment_S, reads PPS.
            get { return UtilCommon.ConvertType.StrToDouble(this.TPB); }
        }

        /// <summary>
        /// 买方交割保证金
        /// </summary>
        public double DeliveryMargin_B
        {
            // The buyer's delivery margin is parsed from DMB, and the seller's from DMS.
            get { return UtilCommon.ConvertType.StrToDouble(this.DMB); }
        }

        /// <summary>
        /// 买方提货商品违约金
        /// </summary>
        public double TakeBreach_B
        {
            // The buyer's take-delivery breach amount is parsed from TBB, and the seller's from
            // TBS.
            get { return UtilCommon.ConvertType.StrToDouble(this.TBB); }
        }

        /// <summary>
        /// 买方支付商品违约金
        /// </summary>
        public double PayBreach_B
        {
            // PayBreach_B reads PBB, and PayBreach_S reads PBS.
            get { return UtilCommon.ConvertType.StrToDouble(this.PBB); }
        }

        /// <summary>
        /// 买方交割商品盈亏
        /// </summary>
        public double DeliveryPL_B
        {
            // The buyer's profit or loss is parsed from DPLB, and the seller's from DPLS.
            get { return UtilCommon.ConvertType.StrToDouble(this.DPLB); }
        }

        /// <summary>
        /// 卖方归属会员代码
        /// </summary>
        public string Belonger_S
        {
            // The seller block starts here and mirrors the buyer block field for field.
            get { return BS; }
        }

        /// <summary>
        /// 卖方归属会员类型
        /// </summary>
        public short BelongerType_S
        {
            // The seller member type is parsed to short from BTS.
            get { return UtilCommon.ConvertType.StrToShort(this.BTS); }
        }

        /// <summary>
        /// 卖方交割价
        /// </summary>
        public double DeliveryPrice_S
        {
            get { return UtilCommon.ConvertType.StrToDouble(this.DPS); }
        }

        /// <summary>
        /// 卖方参考交割货款
        /// </summary>
        public double SellPayout_Ref
        {
            get { return UtilCommon.ConvertType.StrToDouble(this.SPR); }
        }

        /// <summary>
        /// 卖方实际交割货款
        /// </summary>
        public double PayPayment_S
        {
            // The name pattern differs from the buyer side, but the value is still the seller's
            // actual payout, parsed from PPS.
            get { return UtilCommon.ConvertType.StrToDouble(this.PPS); }
        }

        /// <summary>
        /// 卖方交割保证金
        /// </summary>
        public double DeliveryMargin_S
        {
            get { return UtilCommon.ConvertType.StrToDouble(this.DMS); }
        }

        /// <summary>
        /// 卖方提货商品违约金
        /// </summary>
        public double TakeBreach_S
        {
            get { return UtilCommon.ConvertType.StrToDouble(this.TBS); }
        }

        /// <summary>
        /// 卖方支付商品违约金
        /// </summary>
        public double PayBreach_S
        {
            get { return UtilCommon.ConvertType.StrToDouble(this.PBS); }
        }

        /// <summary>
        /// 卖方交割商品盈亏
        /// </summary>
        public double DeliveryPL_S
        {
            get { return UtilCommon.ConvertType.StrToDouble(this.DPLS); }
        }

        /// <summary>
        /// 交割日期
        /// </summary>
        public string DeliveryDate
        {
            // The delivery date is kept as raw text and is not converted to a date type.
            get { return DD; }
        }

        /// <summary>
        /// 调整员
        /// </summary>
        public string Modifier
        {
            // The modifier is returned as text.
            get { return MF; }
        }

        /// <summary>
        /// 转让商品的提货商/买方
        /// </summary>
        public short IsTransfer
        {
            // IsTransfer is a short parsed from ITF, not a bool, so callers compare it to numeric
            // codes.
            get { return UtilCommon.ConvertType.StrToShort(this.ITF); }
        }

        /// <summary>
        /// 买方升贴水盈亏
        /// </summary>
        public double Premium_BuyPayout_Ref
        {
            // The buyer premium profit or loss is parsed from PBPR. The seller side is PSPR, read
            // just below.
            get { return UtilCommon.ConvertType.StrToDouble(this.PBPR); }
        }

        /// <summary>
        /// 卖方升贴水盈亏
        /// </summary>
        public double Premium_SellPayout_Ref
        {
            get { return UtilCommon.ConvertType.StrToDouble(this.PSPR); }
        }

        /// <summary>
        /// 市场交收手续费
        /// </summary>
        public double MarketFunds
        {
            // MarketFunds reads MFS, so the property name and the field name differ. The value is
            // parsed to double.
            get { return UtilCommon.ConvertType.StrToDouble(this.MFS); }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreateTime
        {
            // The creation time is kept as raw text, as in the log row.
            get { return CT; }
        }

        /// <summary>
        /// 修改时间
        /// </summary>
        public string ModifyTime
        {
            // The modification time is also returned as unparsed text.
            get { return MT; }
        }

        /// <summary>
        /// VO转换为字符串
        /// </summary>
        /// <returns>字符串</returns>
        public override string ToString()
        {
            // Every field is printed from its raw string, so values that the properties parse
            // appear here exactly as received.
            StringBuilder result = new StringBuilder();

            // These 36 tags match the 36 fields one for one, in declaration order. An added field
            // needs its own line here, or it will not appear in the output.
            result.Append("<MID>" + MID + "</MID>");
            result.Append("<COI>" + COI + "</COI>");
            result.Append("<CF>" + CF + "</CF>");
            result.Append("<QTY>" + QTY + "</QTY>");
            result.Append("<GQTY>" + GQTY + "</GQTY>");
            result.Append("<PR>" + PR + "</PR>");
            result.Append("<MS>" + MS + "</MS>");
            result.Append("<RS>" + RS + "</RS>");
            result.Append("<DW>" + DW + "</DW>");
            result.Append("<DPW>" + DPW + "</DPW>");
            result.Append("<BB>" + BB + "</BB>");
            result.Append("<BTB>" + BTB + "</BTB>");
            result.Append("<DPB>" + DPB + "</DPB>");
            result.Append("<BPR>" + BPR + "</BPR>");
            result.Append("<TPB>" + TPB + "</TPB>");
            result.Append("<DMB>" + DMB + "</DMB>");
            result.Append("<TBB>" + TBB + "</TBB>");
            result.Append("<PBB>" + PBB + "</PBB>");
            result.Append("<DPLB>" + DPLB + "</DPLB>");
            // The seller tags repeat the buyer pattern, from BS through DPLS.
            result.Append("<BS>" + BS + "</BS>");
            result.Append("<BTS>" + BTS + "</BTS>");
            result.Append("<DPS>" + DPS + "</DPS>");
            result.Append("<SPR>" + SPR + "</SPR>");
            result.Append("<PPS>" + PPS + "</PPS>");
            result.Append("<DMS>" + DMS + "</DMS>");
            result.Append("<TBS>" + TBS + "</TBS>");
            result.Append("<PBS>" + PBS + "</PBS>");
            result.Append("<DPLS>" + DPLS + "</DPLS>");
            // Dates, flags, fees and timestamps follow. MT closes the row, and the next row's MID
            // follows directly.
            result.Append("<DD>" + DD + "</DD>");
            result.Append("<MF>" + MF + "</MF>");
            result.Append("<ITF>" + ITF + "</ITF>");
            result.Append("<PBPR>" + PBPR + "</PBPR>");
            result.Append("<PSPR>" + PSPR + "</PSPR>");
            result.Append("<MFS>" + MFS + "</MFS>");
            result.Append("<CT>" + CT + "</CT>");
            result.Append("<MT>" + MT + "</MT>");

            return result.ToString();
        }
	}
}
