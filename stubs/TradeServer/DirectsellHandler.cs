// Stand-in trading server (not part of the client): the Directsell module's protocols.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace TradeServer
{
    /// <summary>
    /// A delivery order (交收订单): a listing (DT 1, 挂牌) that rests until others take it, or a delisting (DT 2,
    /// 摘牌) that takes a listing at once. Sells freeze the holding for delivery, buys freeze the payment.
    /// </summary>
    public class DeliveryOrder
    {
        public const int Listing = 1;
        public const int Delisting = 2;

        public long OrderNo { get; set; }

        public string User { get; set; }

        public string CommodityID { get; set; }

        /// <summary>1 listing (挂牌), 2 delisting (摘牌).</summary>
        public int DeclareType { get; set; }

        /// <summary>1 buy, 2 sell.</summary>
        public int BuySell { get; set; }

        public long Quantity { get; set; }

        public long Traded { get; set; }

        /// <summary>Premium (升贴水) over the settlement price.</summary>
        public decimal Premium { get; set; }

        /// <summary>Delivery price: the settlement price when placed plus the premium.</summary>
        public decimal Price { get; set; }

        public decimal FrozenFunds { get; set; }

        public long FrozenQty { get; set; }

        /// <summary>As OrderStatus, with withdrawn reported as 5 (已撤).</summary>
        public int Status { get; set; }

        public DateTime Time { get; set; }

        public DateTime? WithdrawTime { get; set; }

        /// <summary>1 withdrawn by the user, 2 withdrawn by the system (nothing matched at once).</summary>
        public int WithdrawType { get; set; }

        /// <summary>The listing a delisting took (OND).</summary>
        public long ListingNo { get; set; }

        /// <summary>IUM: 1 matches at once and withdraws what is left.</summary>
        public int IsMatch { get; set; }

        /// <summary>The delivery properties as sent (DPL).</summary>
        public string Properties { get; set; }

        public long Balance
        {
            get { return Quantity - Traded; }
        }

        public bool IsOpen
        {
            get { return (Status == OrderStatus.Accepted || Status == OrderStatus.PartlyTraded) && Balance > 0; }
        }
    }

    /// <summary>A match between a buy and a sell delivery order: goods leave the seller's holding and reach the buyer as warehouse bills.</summary>
    public class DeliveryMatch
    {
        public string MatchID { get; set; }

        public string CommodityID { get; set; }

        public long Quantity { get; set; }

        public decimal Premium { get; set; }

        public decimal Price { get; set; }

        public DeliveryOrder BuyOrder { get; set; }

        public DeliveryOrder SellOrder { get; set; }

        public decimal BuyFee { get; set; }

        public decimal SellFee { get; set; }

        /// <summary>Seller's gain against the cost of the holding delivered.</summary>
        public decimal SellPL { get; set; }

        public string BillID { get; set; }

        public string WarehouseID { get; set; }

        public DateTime Time { get; set; }

        /// <summary>Log lines (操作日志) with their time.</summary>
        public List<KeyValuePair<DateTime, string>> Log { get; private set; }

        public DeliveryMatch()
        {
            Log = new List<KeyValuePair<DateTime, string>>();
        }

        public decimal Amount
        {
            get { return Price * Quantity; }
        }

        public bool Involves(string user)
        {
            return BuyOrder.User == user || SellOrder.User == user;
        }

        public int SideOf(string user)
        {
            return BuyOrder.User == user ? 1 : 2;
        }
    }

    /// <summary>
    /// Directsell protocols, answered from this module's in-memory state seeded from the data file's
    /// &lt;Directsell&gt; section: a market of its own (commodities, orders, trades, holdings, hold details, funds
    /// and fund flows per user), locked holdings, warehouse bills received by delivery, delivery orders and
    /// delivery matches.
    /// </summary>
    public class DirectsellHandler : MarketHandler
    {
        #region error codes (SYSCommon/ErrorCode.xml, 直销)

        public const long ErrNoFunds = -307200000001;
        public const long ErrNoHolding = -307200000002;
        public const long ErrNoOrder = -307200000003;
        public const long ErrFullyTraded = -307200000004;
        public const long ErrAlreadyWithdrawn = -307200000005;
        public const long ErrUnknownCommodity = -307200000006;
        public const long ErrBadOrder = -307200000007;
        public const long ErrPriceOutOfRange = -307200000008;
        public const long ErrPendingGone = -307200000009;
        public const long ErrOwnPending = -307200000010;
        public const long ErrSameSide = -307200000011;
        public const long ErrPendingQty = -307200000012;
        public const long ErrNoDeliveryOrder = -307200000013;
        public const long ErrDeliveryClosed = -307200000014;
        public const long ErrUnlockExceeded = -307200000015;

        private static readonly Dictionary<long, string> Messages = new Dictionary<long, string>
        {
            { ErrNoFunds, "可用资金不足" },
            { ErrNoHolding, "可用持仓不足" },
            { ErrNoOrder, "委托单不存在" },
            { ErrFullyTraded, "委托已全部成交，不能撤单" },
            { ErrAlreadyWithdrawn, "委托已撤单，不能重复撤单" },
            { ErrUnknownCommodity, "商品不存在" },
            { ErrBadOrder, "委托价格或数量无效" },
            { ErrPriceOutOfRange, "委托价格超出涨跌幅限制" },
            { ErrPendingGone, "挂单不存在或已全部成交" },
            { ErrOwnPending, "不能摘自己的挂单" },
            { ErrSameSide, "摘单方向与挂单方向相同" },
            { ErrPendingQty, "摘单数量超过挂单剩余数量" },
            { ErrNoDeliveryOrder, "交收订单不存在" },
            { ErrDeliveryClosed, "交收订单已成交或已撤销" },
            { ErrUnlockExceeded, "解锁数量超过已锁定数量" }
        };

        #endregion

        private long nextMatchNo = 1;

        private XElement seed;

        public DirectsellHandler(Server server, XElement data)
            : base(server, Messages)
        {
            DeliveryOrders = new List<DeliveryOrder>();
            Matches = new List<DeliveryMatch>();
            Locked = new Dictionary<string, long>();
            Bills = new Dictionary<string, long>();
            Warehouses = new List<Warehouse>();
            Load(data);
            Register();
        }

        public override IEnumerable<string> Keys
        {
            get { return new[] { "DirectsellTrader", "DirectsellDelivery" }; }
        }

        #region state

        public List<DeliveryOrder> DeliveryOrders { get; private set; }

        public List<DeliveryMatch> Matches { get; private set; }

        /// <summary>Holding locked for conversion to spot (lock_hold_record), by "user|commodity".</summary>
        public Dictionary<string, long> Locked { get; private set; }

        /// <summary>Warehouse bills received by delivery (or seeded), by "user|commodity".</summary>
        public Dictionary<string, long> Bills { get; private set; }

        public List<Warehouse> Warehouses { get; private set; }

        public IEnumerable<DeliveryOrder> DeliveryOrdersOf(string user)
        {
            return DeliveryOrders.Where(o => o.User == user);
        }

        public IEnumerable<DeliveryMatch> MatchesOf(string user)
        {
            return Matches.Where(m => m.Involves(user));
        }

        public long LockedQty(string user, string commodityID)
        {
            long v;
            return Locked.TryGetValue(user + "|" + commodityID, out v) ? v : 0;
        }

        public long BillQty(string user, string commodityID)
        {
            long v;
            return Bills.TryGetValue(user + "|" + commodityID, out v) ? v : 0;
        }

        /// <summary>
        /// The delivery properties of a DPL text: properties separated by ';', each "PI|PN|PV|VDN|PTI|IR"
        /// (a ',' between parts is read too).
        /// </summary>
        public static List<string[]> ParseProperties(string text)
        {
            List<string[]> list = new List<string[]>();
            foreach (string item in (text ?? string.Empty).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = item.Split(item.IndexOf('|') >= 0 ? '|' : ',');
                string[] full = new string[6];
                for (int i = 0; i < full.Length; i++)
                {
                    full[i] = i < parts.Length ? parts[i].Trim() : string.Empty;
                }
                list.Add(full);
            }
            return list;
        }

        /// <summary>
        /// Seeds the market (see Market.Load), then &lt;Warehouse ID Name Commodities/&gt;, &lt;Bill User Commodity
        /// Qty/&gt; and &lt;DeliveryOrder User Commodity BuySell Qty Premium MinutesAgo Properties/&gt; (resting
        /// listings). &lt;BreedProp/&gt; and &lt;DeliveryNode/&gt; are read when asked for.
        /// </summary>
        private void Load(XElement data)
        {
            seed = data ?? new XElement("Directsell");
            Market.Load(data);
            Warehouses.AddRange(seed.Elements("Warehouse").Select(Warehouse.Load));
            foreach (XElement b in seed.Elements("Bill"))
            {
                string key = (string)b.Attribute("User") + "|" + (string)b.Attribute("Commodity");
                Bills[key] = BillQty((string)b.Attribute("User"), (string)b.Attribute("Commodity")) + ((long?)b.Attribute("Qty") ?? 0);
            }
            foreach (XElement o in seed.Elements("DeliveryOrder"))
            {
                DeliveryOrder order;
                long error = PlaceDelivery((string)o.Attribute("User"), (string)o.Attribute("Commodity"), (int)o.Attribute("BuySell"), (long)o.Attribute("Qty"),
                    (decimal?)o.Attribute("Premium") ?? 0, 0, (string)o.Attribute("Properties") ?? string.Empty, out order);
                if (error != 0)
                {
                    throw new InvalidOperationException("seed delivery order refused (" + error + "): " + o);
                }
                order.Time = State.Now.AddMinutes(-((int?)o.Attribute("MinutesAgo") ?? 60));
            }
        }

        #endregion

        private void Register()
        {
            // 交易 [DirectsellTrader]
            Protocols["order"] = Order;
            Protocols["order_wd"] = OrderWithdraw;
            Protocols["my_order_query"] = MyOrderQuery;
            Protocols["trade_query"] = TradeQuery;
            Protocols["trade_sum_query"] = TradeSumQuery;
            Protocols["hold_query"] = HoldQuery;
            Protocols["holddetail_query"] = HoldDetailQuery;
            Protocols["firm_info"] = FirmInfo;
            Protocols["firm_sum_info"] = FirmSumInfo;
            Protocols["commodity_query"] = CommodityQuery;
            Protocols["commodity_data_query"] = CommodityDataQuery;
            Protocols["directfirm_commodity_query"] = CommodityIDs;
            Protocols["market_info_query"] = r => Reply.Ok().Set("PLCT", (string)seed.Attribute("PLCountType") ?? "1");
            Protocols["query_buyorsell_quantity"] = BuySellQuantityQuery;
            Protocols["lock_hold_record"] = r => LockHold(r, true);
            Protocols["unlock_hold_record"] = r => LockHold(r, false);
            Protocols["pending_order_query"] = PendingOrderQuery;
            Protocols["commodity_hisprice_query"] = r => HisPriceQuery(r, "yyyyMMdd");
            Protocols["commodity_bid_query"] = CommodityBidQuery;

            // 交收 [DirectsellDelivery]
            Protocols["dlvr_quotation"] = DeliveryQuotation;
            Protocols["dlvr_order"] = DeliveryOrderApply;
            Protocols["delist_order"] = DelistOrder;
            Protocols["dlvr_wd"] = DeliveryWithdraw;
            Protocols["dlvr_order_query"] = DeliveryOrderQuery;
            Protocols["breed_prop_query"] = BreedPropQuery;
            Protocols["order_dlvrprop_query"] = OrderDeliveryPropQuery;
            Protocols["dlvr_time_query"] = DeliveryTimeQuery;
            Protocols["dlvrstatus_query"] = r => Reply.Ok().Set("SS", State.SystemStatus);
            Protocols["gagebill_qty_query"] = GageBillQtyQuery;
            Protocols["dlvr_matchdispose"] = MatchQuery;
            Protocols["dlvr_match_log"] = MatchLogQuery;
            Protocols["dlvr_match_bill"] = MatchBillQuery;
        }

        #region helpers

        protected override long ErrorCodeOf(MarketError error)
        {
            switch (error)
            {
                case MarketError.UnknownCommodity: return ErrUnknownCommodity;
                case MarketError.PriceOutOfRange: return ErrPriceOutOfRange;
                case MarketError.NoFunds: return ErrNoFunds;
                case MarketError.NoHolding: return ErrNoHolding;
                case MarketError.NoOrder: return ErrNoOrder;
                case MarketError.FullyTraded: return ErrFullyTraded;
                case MarketError.AlreadyWithdrawn: return ErrAlreadyWithdrawn;
                case MarketError.PendingGone: return ErrPendingGone;
                case MarketError.OwnPending: return ErrOwnPending;
                case MarketError.SameSide: return ErrSameSide;
                case MarketError.PendingQuantityExceeded: return ErrPendingQty;
                default: return ErrBadOrder;
            }
        }

        /// <summary>Order status as 007 numbers it (EOrderInfoState): withdrawn orders are 5 (已撤).</summary>
        public static int StatusCode(int status)
        {
            return status == OrderStatus.Withdrawn || status == OrderStatus.PartlyWithdrawn ? 5 : status;
        }

        #endregion

        #region orders

        /// <summary>
        /// order: places an order (with PN: takes that resting order) → ON, OT, TR. OC (1 订立, 2 转让), CM, ST,
        /// SP, SH and BT are kept with the order and sent back by my_order_query.
        /// </summary>
        private Reply Order(Request r)
        {
            return PlaceOrder(r, r.Long("PN"), "CM", "ST", "SP", "SH", "BT", "TI");
        }

        /// <summary>my_order_query: the user's orders changed since UT (today's, or still resting) → R:TC, UT.</summary>
        private Reply MyOrderQuery(Request r)
        {
            return OrderChanges(r, o => Reply.Rec(
                "ON", o.OrderNo,
                "OPT", o.OrderType,
                "COI", o.CommodityID,
                "OT", o.Time,
                "OS", StatusCode(o.Status),
                "BS", o.BuySell,
                "OC", o.TransactionType,
                "CM", o.Tag("CM", "0"),
                "ST", o.Tag("ST", "0"),
                "SP", o.Tag("SP", "0"),
                "SH", o.Tag("SH", string.Empty),
                "OP", o.Price,
                "OQ", o.Quantity,
                "FF", o.FrozenFunds,
                "BAL", o.Balance,
                "CF", 0,
                "BT", o.Tag("BT", "0"),
                "WDT", o.WithdrawTime));
        }

        /// <summary>The hold detail a trade opened for the user (0 when none).</summary>
        private long HoldNoOf(string user, Trade t)
        {
            HoldDetail d = Market.HoldDetails.FirstOrDefault(h => h.TradeNo == t.TradeNo && h.User == user);
            return d == null ? 0 : d.HoldNo;
        }

        /// <summary>A trade_query record; OB/OO name the resting (pending) side.</summary>
        public override XElement TradeRec(string user, Trade t)
        {
            Order own = t.OrderOf(user);
            int side = t.SideOf(user);
            Order maker = t.TakerSide == 1 ? t.SellOrder : t.BuyOrder;
            long holdNo = HoldNoOf(user, t);
            return Reply.Rec(
                "TN", t.TradeNo,
                "ON", own.OrderNo,
                "TI", t.Time,
                "BS", side,
                "COI", t.CommodityID,
                "OC", own.TransactionType,
                "TP", t.Price,
                "TQ", t.Quantity,
                "TFU", Market.Money(t.Amount),
                "OP", own.Price,
                "CPL", side == 2 ? t.SellClosePL : 0m,
                "CAT", 0,
                "TF", t.FeeOf(user),
                "ACF", 0,
                "HN", holdNo == 0 ? string.Empty : holdNo.ToString(CultureInfo.InvariantCulture),
                "ATD", t.Time.ToString("yyyyMMdd", CultureInfo.InvariantCulture),
                "TT", own.TransactionType == 2 ? 2 : 0,
                "OB", maker.User,
                "OPT", own.OrderType,
                "OO", maker.OrderNo);
        }

        /// <summary>trade_sum_query: today's trades per commodity: bought (OQ OF OP), sold (CQ CF CP) and the sellers' gain.</summary>
        private Reply TradeSumQuery(Request r)
        {
            return TradeSums(r, (commodityID, buys, sells) =>
            {
                long bq = buys.Sum(t => t.Quantity);
                long sq = sells.Sum(t => t.Quantity);
                return Reply.Rec(
                    "COI", commodityID,
                    "OQ", bq,
                    "OF", buys.Sum(t => t.BuyFee),
                    "OP", bq == 0 ? 0m : Math.Round(buys.Sum(t => t.Amount) / bq, 2),
                    "CQ", sq,
                    "CF", sells.Sum(t => t.SellFee),
                    "CP", sq == 0 ? 0m : Math.Round(sells.Sum(t => t.Amount) / sq, 2),
                    "CPL", sells.Sum(t => t.SellClosePL),
                    "CAT", 0);
            });
        }

        /// <summary>hold_query: the user's holdings (COI when given) changed since UT; BS is always 1 (held goods).</summary>
        private Reply HoldQuery(Request r)
        {
            return HoldingChanges(r, h =>
            {
                decimal pl = Market.Money((Market.LastPrice(h.CommodityID) - h.AveragePrice) * h.Quantity);
                return Reply.Rec(
                    "COI", h.CommodityID,
                    "BS", 1,
                    "HQ", h.Quantity,
                    "HAP", Math.Round(h.AveragePrice, 2),
                    "OFQ", h.OrderFrozen,
                    "GQ", h.Available,
                    "DQ", h.DeliveryFrozen,
                    "HF", Market.Money(h.Cost),
                    "HM", 0,
                    "HPL", pl,
                    "NPL", pl,
                    "LHQ", LockedQty(h.User, h.CommodityID));
            });
        }

        /// <summary>holddetail_query: the user's hold details (COI when given) changed since UT, sold ones with HQ 0.</summary>
        private Reply HoldDetailQuery(Request r)
        {
            return HoldDetailChanges(r, d => Reply.Rec(
                "HN", d.HoldNo,
                "TN", d.TradeNo,
                "COI", d.CommodityID,
                "BS", 1,
                "P", d.Price,
                "OQ", d.OpenQty,
                "HQ", d.Quantity,
                "GQ", d.Quantity,
                "HF", Market.Money(d.Price * d.Quantity),
                "HM", 0,
                "RD", d.Quantity,
                "HT", d.Time));
        }

        /// <summary>firm_info: balances, today's flows by kind, frozen funds and today's gains.</summary>
        private Reply FirmInfo(Request r)
        {
            Account account = Market.AccountOf(r.User);
            DateTime today = Today;
            List<FundFlow> flows = Market.FundFlowsOf(r.User).Where(f => f.Time.Date == today).ToList();
            Func<string, decimal> sum = kind => flows.Where(f => f.Kind == kind).Sum(f => f.Amount);
            decimal initial = Market.BalanceBefore(r.User, today);
            decimal mv = Market.MarketValue(r.User);
            decimal closePL = Market.TradesOf(r.User).Where(t => t.Time.Date == today && t.SideOf(r.User) == 2).Sum(t => t.SellClosePL)
                + MatchesOf(r.User).Where(m => m.Time.Date == today && m.SideOf(r.User) == 2).Sum(m => m.SellPL);
            return Reply.Ok()
                .Set("IF", initial)
                .Set("IQT", initial)
                .Set("EF", account.Balance)
                .Set("EQT", Market.Money(account.Balance + mv))
                .Set("UF", Market.Money(account.Usable))
                .Set("TI", sum("入金"))
                .Set("TO", -sum("出金"))
                .Set("VF", 0)
                .Set("MCD", 0)
                .Set("MOD", 0)
                .Set("OFF", Market.Money(account.OrderFrozen))
                .Set("RM", 0)
                .Set("CM", 0)
                .Set("RF", 0)
                .Set("CF", 0)
                .Set("TF", -sum("手续费"))
                .Set("CPL", closePL)
                .Set("AT", 0)
                .Set("HPL", Market.HoldProfitLoss(r.User))
                .Set("DFF", Market.Money(account.OtherFrozen))
                .Set("RDM", 0)
                .Set("CDM", 0)
                .Set("DF", -sum("交收费用"))
                .Set("DPL", MatchesOf(r.User).Where(m => m.Time.Date == today && m.SideOf(r.User) == 2).Sum(m => m.SellPL))
                .Set("DPI", flows.Where(f => f.Kind == "交收货款" && f.Amount > 0).Sum(f => f.Amount))
                .Set("DPO", -flows.Where(f => f.Kind == "交收货款" && f.Amount < 0).Sum(f => f.Amount))
                .Set("PF", 0)
                .Set("DCF", 0)
                .Set("SF", 0);
        }

        /// <summary>
        /// lock_hold_record: locks QTY of the available holding for conversion to spot (shown as LHQ);
        /// unlock_hold_record: releases QTY of what lock_hold_record locked.
        /// </summary>
        private Reply LockHold(Request r, bool locking)
        {
            string commodity = r["COI"];
            if (Market.CommodityOf(commodity) == null)
            {
                return Error(ErrUnknownCommodity);
            }
            long qty = r.Long("QTY");
            if (qty <= 0)
            {
                return Error(ErrBadOrder);
            }
            if (locking)
            {
                if (!Market.FreezeHolding(r.User, commodity, qty, false))
                {
                    return Error(ErrNoHolding);
                }
            }
            else
            {
                if (qty > LockedQty(r.User, commodity))
                {
                    return Error(ErrUnlockExceeded);
                }
                Market.ReleaseHolding(r.User, commodity, qty, false);
            }
            Locked[r.User + "|" + commodity] = LockedQty(r.User, commodity) + (locking ? qty : -qty);
            return Reply.Ok();
        }

        #endregion

        #region commodities and quotes

        /// <summary>commodity_query: the commodities (COI when given) with their trading and delivery terms.</summary>
        private Reply CommodityQuery(Request r)
        {
            return CommodityQuery(r, c => new object[]
            {
                "MAQ", c.Attr("MaxHoldQty", "0"),
                "MIQ", c.Attr("MinHoldQty", "0"),
                "TP", c.Attr("TradeMode", "1"),
                "BI", c.Attr("Breed"),
                "MAA", 1,
                "MAB", 0,
                "MAS", 0,
                "TFA", 1,
                "TFBO", c.FeeRate,
                "TFSO", c.FeeRate,
                "TFBCT", c.FeeRate,
                "TFSCT", c.FeeRate,
                "TFBCH", c.FeeRate,
                "TFSCH", c.FeeRate,
                "FCFA", 1,
                "FCFB", c.FeeRate,
                "FCFS", c.FeeRate,
                "DPA", 1,
                "DMAB", 1,
                "DP", 1,
                "DMB", 0,
                "DMAS", 1,
                "DMS", 0,
                "DFA", 2,
                "DFB", c.AttrDecimal("DeliveryFee"),
                "DFS", c.AttrDecimal("DeliveryFee"),
                "BDR", 0,
                "SDR", 0,
                "MDU", c.Attr("MinDeliveryUnit", "1"),
                "MDQ", c.Attr("MinDeliveryQty", "1"),
                "DW", c.Attr("DeliveryMode", "1"),
                "IN", 0,
                "MINP", c.Attr("MinPremium", "0"),
                "MAXP", c.Attr("MaxPremium", "0"),
                "SF", c.Attr("StorageFee", "0")
            });
        }

        /// <summary>commodity_data_query: today's high/low/last, change, volume, trade count, average and five book levels.</summary>
        private Reply CommodityDataQuery(Request r)
        {
            DateTime today = Today;
            List<Commodity> list = Selected(r).ToList();
            return Reply.Ok().Set("TC", list.Count).Add(list.Select(c =>
            {
                List<Trade> day = Market.Trades.Where(t => t.CommodityID == c.ID && t.Time.Date == today).ToList();
                decimal last = Market.LastPrice(c.ID);
                long volume = day.Sum(t => t.Quantity);
                return Reply.Rec(
                    "COI", c.ID,
                    "HIGH", day.Count > 0 ? day.Max(t => t.Price) : 0m,
                    "LOW", day.Count > 0 ? day.Min(t => t.Price) : 0m,
                    "LAST", last,
                    "CHA", last - c.PrevClose,
                    "TA", volume,
                    "RC", day.Count,
                    "YCP", c.PrevClose,
                    "AVP", volume == 0 ? 0m : Math.Round(day.Sum(t => t.Amount) / volume, 2),
                    "BSL", BookLevels(c.ID));
            }));
        }

        /// <summary>commodity_bid_query: one card per commodity on sale (see Cards): SLP/SHP/SQ sells, BLP/BHP/BQ buys.</summary>
        private Reply CommodityBidQuery(Request r)
        {
            return Cards(r, (c, card) => Reply.Rec(
                "COI", c.ID,
                "CON", c.Name,
                "SLP", card.LowSell,
                "SHP", card.HighSell,
                "SQ", card.SellQty,
                "BLP", card.LowBuy,
                "BHP", card.HighBuy,
                "BQ", card.BuyQty,
                "MQ", c.MinQty,
                "BHPC", card.HighBuyQty,
                "SLPC", card.LowSellQty));
        }

        #endregion

        #region delivery

        public DeliveryOrder DeliveryOrderOf(long orderNo)
        {
            return DeliveryOrders.FirstOrDefault(o => o.OrderNo == orderNo);
        }

        /// <summary>Delivery fee of a quantity (the commodity's DeliveryFee per unit).</summary>
        private decimal DeliveryFee(string commodityID, long qty)
        {
            Commodity c = Market.CommodityOf(commodityID);
            return c == null ? 0 : Market.Money(qty * c.AttrDecimal("DeliveryFee"));
        }

        /// <summary>Checks and freezes a new delivery order: a sell freezes the holding, a buy the payment and fee. 0 or an error code.</summary>
        private long PlaceDelivery(string user, string commodityID, int buySell, long qty, decimal premium, long listingNo, string properties, out DeliveryOrder order)
        {
            order = null;
            Commodity c = Market.CommodityOf(commodityID);
            if (c == null)
            {
                return ErrUnknownCommodity;
            }
            if ((buySell != 1 && buySell != 2) || qty <= 0)
            {
                return ErrBadOrder;
            }
            decimal price = listingNo > 0 ? DeliveryOrderOf(listingNo).Price : c.PrevClose + premium;
            if (price <= 0)
            {
                return ErrBadOrder;
            }
            decimal funds = 0;
            if (buySell == 2)
            {
                if (!Market.FreezeHolding(user, commodityID, qty, true))
                {
                    return ErrNoHolding;
                }
            }
            else
            {
                funds = Market.Money(price * qty) + DeliveryFee(commodityID, qty);
                if (!Market.FreezeFunds(user, funds))
                {
                    return ErrNoFunds;
                }
            }
            order = new DeliveryOrder
            {
                OrderNo = Market.NextNumber(),
                User = user,
                CommodityID = commodityID,
                DeclareType = listingNo > 0 ? DeliveryOrder.Delisting : DeliveryOrder.Listing,
                BuySell = buySell,
                Quantity = qty,
                Premium = premium,
                Price = price,
                FrozenFunds = funds,
                FrozenQty = buySell == 2 ? qty : 0,
                Status = OrderStatus.Accepted,
                Time = State.Now,
                ListingNo = listingNo,
                Properties = properties ?? string.Empty
            };
            DeliveryOrders.Add(order);
            Market.Touch();
            return 0;
        }

        /// <summary>Releases what a delivery order still freezes.</summary>
        private void Release(DeliveryOrder order)
        {
            if (order.FrozenQty > 0)
            {
                Market.ReleaseHolding(order.User, order.CommodityID, order.FrozenQty, true);
                order.FrozenQty = 0;
            }
            if (order.FrozenFunds > 0)
            {
                Market.ReleaseFunds(order.User, order.FrozenFunds);
                order.FrozenFunds = 0;
            }
        }

        /// <summary>
        /// One delivery between two orders at the listing's price: the seller's goods leave the holding and
        /// reach the buyer as warehouse bills; the buyer pays the seller; both pay the delivery fee.
        /// </summary>
        private DeliveryMatch Deliver(DeliveryOrder buy, DeliveryOrder sell, decimal price, long qty)
        {
            DateTime now = State.Now;
            decimal amount = Market.Money(price * qty);
            DeliveryMatch match = new DeliveryMatch
            {
                MatchID = "M" + now.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + (nextMatchNo++).ToString("D4", CultureInfo.InvariantCulture),
                CommodityID = buy.CommodityID,
                Quantity = qty,
                Premium = buy.DeclareType == DeliveryOrder.Listing ? buy.Premium : sell.Premium,
                Price = price,
                BuyOrder = buy,
                SellOrder = sell,
                BuyFee = DeliveryFee(buy.CommodityID, qty),
                SellFee = DeliveryFee(buy.CommodityID, qty),
                Time = now
            };
            Warehouse w = Warehouses.FirstOrDefault(x => x.Commodities.Contains(buy.CommodityID));
            match.WarehouseID = w == null ? string.Empty : w.ID;
            match.BillID = "B" + match.MatchID.Substring(1);

            // Buyer: the frozen share is released, the payment and fee paid, the bills received.
            decimal share = buy.Balance == qty ? buy.FrozenFunds : Math.Min(buy.FrozenFunds, amount + match.BuyFee);
            buy.FrozenFunds -= share;
            Market.ReleaseFunds(buy.User, share);
            Market.AddFlow(buy.User, "交收货款", -amount, buy.OrderNo, buy.CommodityID, now);
            if (match.BuyFee != 0)
            {
                Market.AddFlow(buy.User, "交收费用", -match.BuyFee, buy.OrderNo, buy.CommodityID, now);
            }
            Bills[buy.User + "|" + buy.CommodityID] = BillQty(buy.User, buy.CommodityID) + qty;

            // Seller: the frozen goods are delivered, the payment received and the fee paid.
            long take = Math.Min(sell.FrozenQty, qty);
            Market.ReleaseHolding(sell.User, sell.CommodityID, take, true);
            sell.FrozenQty -= take;
            decimal cost = Market.RemoveHolding(sell.User, sell.CommodityID, qty);
            match.SellPL = Market.Money(amount - cost);
            Market.AddFlow(sell.User, "交收货款", amount, sell.OrderNo, sell.CommodityID, now);
            if (match.SellFee != 0)
            {
                Market.AddFlow(sell.User, "交收费用", -match.SellFee, sell.OrderNo, sell.CommodityID, now);
            }

            foreach (DeliveryOrder o in new[] { buy, sell })
            {
                o.Traded += qty;
                o.Status = o.Balance == 0 ? OrderStatus.Traded : OrderStatus.PartlyTraded;
                if (o.Balance == 0)
                {
                    Release(o);
                }
            }
            match.Log.Add(new KeyValuePair<DateTime, string>(now, string.Format(CultureInfo.InvariantCulture, "配对成功：买方订单{0}，卖方订单{1}，数量{2}", buy.OrderNo, sell.OrderNo, qty)));
            match.Log.Add(new KeyValuePair<DateTime, string>(now, string.Format(CultureInfo.InvariantCulture, "交收完成：货款{0}，仓单{1}", amount, match.BillID)));
            Matches.Add(match);
            Market.Touch();
            return match;
        }

        /// <summary>Open listings of the other side that a new order of this side could take, best premium first, then oldest.</summary>
        private IEnumerable<DeliveryOrder> OpenListings(string commodityID, int side, string exceptUser)
        {
            IEnumerable<DeliveryOrder> open = DeliveryOrders.Where(o => o.DeclareType == DeliveryOrder.Listing && o.IsOpen && o.CommodityID == commodityID && o.BuySell == side && o.User != exceptUser);
            return (side == 2 ? open.OrderBy(o => o.Premium) : open.OrderByDescending(o => o.Premium)).ThenBy(o => o.Time).ThenBy(o => o.OrderNo);
        }

        /// <summary>
        /// dlvr_order: lists a delivery order (BS, COI, AQTY, premium PR, properties DPL) → ON, OT, TR. With IUM 1
        /// it takes the opposite listings whose premium suits it at once and what is left is withdrawn.
        /// </summary>
        private Reply DeliveryOrderApply(Request r)
        {
            Stopwatch watch = Stopwatch.StartNew();
            DeliveryOrder order;
            int buySell = (int)r.Long("BS");
            long error = PlaceDelivery(r.User, r["COI"], buySell, r.Long("AQTY"), Num(r, "PR"), 0, r["DPL"], out order);
            if (error != 0)
            {
                return Error(error);
            }
            order.IsMatch = (int)r.Long("IUM");
            if (order.IsMatch == 1)
            {
                foreach (DeliveryOrder other in OpenListings(order.CommodityID, buySell == 1 ? 2 : 1, r.User).Where(o => buySell == 1 ? o.Premium <= order.Premium : o.Premium >= order.Premium).ToList())
                {
                    if (order.Balance == 0)
                    {
                        break;
                    }
                    long q = Math.Min(order.Balance, other.Balance);
                    Deliver(buySell == 1 ? order : other, buySell == 1 ? other : order, other.Price, q);
                }
                if (order.Balance > 0)
                {
                    order.Status = order.Traded == 0 ? OrderStatus.Withdrawn : OrderStatus.PartlyWithdrawn;
                    order.WithdrawType = 2;
                    order.WithdrawTime = State.Now;
                    Release(order);
                }
            }
            return Placed(order.OrderNo, order.Time, watch);
        }

        /// <summary>delist_order: takes AQTY of listing OND (摘牌) at the listing's price → ON, OT, TR.</summary>
        private Reply DelistOrder(Request r)
        {
            Stopwatch watch = Stopwatch.StartNew();
            DeliveryOrder listing = DeliveryOrderOf(r.Long("OND", -1));
            if (listing == null || listing.DeclareType != DeliveryOrder.Listing || !listing.IsOpen)
            {
                return Error(ErrPendingGone);
            }
            if (listing.User == r.User)
            {
                return Error(ErrOwnPending);
            }
            long qty = r.Long("AQTY");
            if (qty > listing.Balance)
            {
                return Error(ErrPendingQty);
            }
            DeliveryOrder order;
            int buySell = listing.BuySell == 1 ? 2 : 1;
            long error = PlaceDelivery(r.User, listing.CommodityID, buySell, qty, listing.Premium, listing.OrderNo, listing.Properties, out order);
            if (error != 0)
            {
                return Error(error);
            }
            Deliver(buySell == 1 ? order : listing, buySell == 1 ? listing : order, listing.Price, qty);
            return Placed(order.OrderNo, order.Time, watch);
        }

        /// <summary>dlvr_wd: withdraws the user's open delivery orders of the comma list ON (EON "ON:code").</summary>
        private Reply DeliveryWithdraw(Request r)
        {
            return WithdrawList(r, orderNo =>
            {
                DeliveryOrder order = DeliveryOrderOf(orderNo);
                if (order == null || order.User != r.User)
                {
                    return ErrNoDeliveryOrder;
                }
                if (!order.IsOpen)
                {
                    return ErrDeliveryClosed;
                }
                order.Status = order.Traded == 0 ? OrderStatus.Withdrawn : OrderStatus.PartlyWithdrawn;
                order.WithdrawType = 1;
                order.WithdrawTime = State.Now;
                Release(order);
                Market.Touch();
                return 0;
            });
        }

        /// <summary>A dlvr_order_query record (also used by the delivery order report).</summary>
        public XElement DeliveryOrderRec(DeliveryOrder o)
        {
            return Reply.Rec(
                "ON", o.OrderNo,
                "COI", o.CommodityID,
                "DT", o.DeclareType,
                "BS", o.BuySell,
                "OQ", o.Quantity,
                "OGQ", o.Quantity,
                "OP", o.Price,
                "PR", o.Premium,
                "FF", o.FrozenFunds,
                "OT", o.Time,
                "TQ", o.Traded,
                "TGQ", o.Traded,
                "OS", StatusCode(o.Status),
                "OND", o.ListingNo == 0 ? string.Empty : o.ListingNo.ToString(CultureInfo.InvariantCulture),
                "WDT", o.WithdrawTime,
                "IUM", o.IsMatch,
                "WT", o.WithdrawType);
        }

        /// <summary>dlvr_order_query: the user's delivery orders (listings and delistings).</summary>
        private Reply DeliveryOrderQuery(Request r)
        {
            return Reply.Ok().Add(DeliveryOrdersOf(r.User).OrderBy(o => o.OrderNo).Select(DeliveryOrderRec));
        }

        /// <summary>dlvr_quotation: the open listings of a commodity (every commodity without COI), best premium first.</summary>
        private Reply DeliveryQuotation(Request r)
        {
            string commodity = r["COI"];
            return Reply.Ok().Add(DeliveryOrders
                .Where(o => o.DeclareType == DeliveryOrder.Listing && o.IsOpen && (string.IsNullOrEmpty(commodity) || o.CommodityID == commodity))
                .OrderBy(o => o.CommodityID).ThenBy(o => o.BuySell).ThenBy(o => o.Premium).ThenBy(o => o.OrderNo)
                .Select(o => Reply.Rec("ON", o.OrderNo, "COI", o.CommodityID, "BS", o.BuySell, "OQ", o.Balance, "PR", o.Premium, "OT", o.Time)));
        }

        /// <summary>breed_prop_query: the delivery properties of breed BI (every breed without BI), with their choices VDL.</summary>
        private Reply BreedPropQuery(Request r)
        {
            string breed = r["BI"];
            return Reply.Ok().Add(seed.Elements("BreedProp")
                .Where(p => string.IsNullOrEmpty(breed) || (string)p.Attribute("Breed") == breed)
                .Select(p =>
                {
                    string[] values = ((string)p.Attribute("Values") ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    return Reply.Rec(
                        "PI", (string)p.Attribute("ID"),
                        "PN", (string)p.Attribute("Name"),
                        "HVD", values.Length > 0 ? 1 : 0,
                        "VDL", values.Select(v => Reply.Element("VD", "V", v.Trim())).ToList(),
                        "SN", (string)p.Attribute("Sort") ?? "0",
                        "PVT", (string)p.Attribute("Type") ?? "1",
                        "PTI", (string)p.Attribute("Classify") ?? string.Empty,
                        "IR", (string)p.Attribute("MustRead") ?? "1");
                }));
        }

        /// <summary>The properties of a delivery order as PI, PN, PV, PTI, IR records (also used by the report).</summary>
        public IEnumerable<XElement> PropertyRecs(DeliveryOrder order)
        {
            return ParseProperties(order == null ? null : order.Properties).Select(p => Reply.Rec("PI", p[0], "PN", p[1], "PV", p[2], "PTI", p[4], "IR", p[5]));
        }

        /// <summary>order_dlvrprop_query: the properties delivery order DAI was listed with.</summary>
        private Reply OrderDeliveryPropQuery(Request r)
        {
            DeliveryOrder order = DeliveryOrderOf(r.Long("DAI", -1));
            if (order == null || (order.User != r.User && !(order.DeclareType == DeliveryOrder.Listing && order.IsOpen)))
            {
                return Error(ErrNoDeliveryOrder);
            }
            return Reply.Ok().Add(PropertyRecs(order));
        }

        /// <summary>dlvr_time_query: the delivery nodes (&lt;DeliveryNode ID Name Type Begin End Days/&gt;), each from today for Days days.</summary>
        private Reply DeliveryTimeQuery(Request r)
        {
            DateTime today = Today;
            return Reply.Ok().Add(seed.Elements("DeliveryNode").Select(n => Reply.Rec(
                "SI", (string)n.Attribute("ID"),
                "SN", (string)n.Attribute("Name"),
                "ST", (string)n.Attribute("Type") ?? "1",
                "BT", (string)n.Attribute("Begin") ?? "09:00:00",
                "ET", (string)n.Attribute("End") ?? "15:00:00",
                "BD", Day(today),
                "ED", Day(today.AddDays((int?)n.Attribute("Days") ?? 0)))));
        }

        /// <summary>gagebill_qty_query: per commodity, the bills received (BQ), the holding locked (GFQ) and frozen for delivery (DFQ).</summary>
        private Reply GageBillQtyQuery(Request r)
        {
            return Reply.Ok().Add(Market.Commodities
                .Select(c => new { c, bills = BillQty(r.User, c.ID), locked = LockedQty(r.User, c.ID), holding = Market.HoldingOf(r.User, c.ID, false) })
                .Where(x => x.bills > 0 || x.locked > 0 || (x.holding != null && x.holding.DeliveryFrozen > 0))
                .Select(x => Reply.Rec("COI", x.c.ID, "CON", x.c.Name, "BQ", x.bills, "GFQ", x.locked, "DFQ", x.holding == null ? 0 : x.holding.DeliveryFrozen)));
        }

        /// <summary>The matches MID names: empty gives the user's matches of today, "*" all of the user's, otherwise that one.</summary>
        private IEnumerable<DeliveryMatch> MatchesFor(Request r)
        {
            string id = r["MID"];
            IEnumerable<DeliveryMatch> mine = MatchesOf(r.User);
            if (string.IsNullOrEmpty(id))
            {
                DateTime today = Today;
                return mine.Where(m => m.Time.Date == today);
            }
            return id == "*" ? mine : mine.Where(m => m.MatchID == id);
        }

        /// <summary>A dlvr_matchdispose record: both sides' prices, payments and fees.</summary>
        public XElement MatchRec(DeliveryMatch m)
        {
            decimal amount = Market.Money(m.Amount);
            decimal reference = Market.Money((m.Price - m.Premium) * m.Quantity);
            return Reply.Rec(
                "MID", m.MatchID,
                "COI", m.CommodityID,
                "CF", 1,
                "QTY", m.Quantity,
                "GQTY", m.Quantity,
                "PR", m.Premium,
                "MS", 2,
                "RS", 1,
                "DW", 1,
                "DPW", 1,
                "BB", m.BuyOrder.User,
                "BTB", 1,
                "DPB", m.Price,
                "BPR", reference,
                "TPB", amount,
                "DMB", 0,
                "TBB", 0,
                "PBB", 0,
                "DPLB", 0,
                "BS", m.SellOrder.User,
                "BTS", 1,
                "DPS", m.Price,
                "SPR", reference,
                "PPS", amount,
                "DMS", 0,
                "TBS", 0,
                "PBS", 0,
                "DPLS", m.SellPL,
                "DD", Day(m.Time),
                "MF", string.Empty,
                "ITF", m.BuyOrder.User,
                "PBPR", Market.Money(-m.Premium * m.Quantity),
                "PSPR", Market.Money(m.Premium * m.Quantity),
                "MFS", m.BuyFee + m.SellFee,
                "CT", m.Time,
                "MT", m.Time);
        }

        /// <summary>dlvr_matchdispose: the user's delivery matches (see MatchesFor).</summary>
        private Reply MatchQuery(Request r)
        {
            return Reply.Ok().Add(MatchesFor(r).Select(MatchRec));
        }

        /// <summary>dlvr_match_log: the log lines of the user's matches (see MatchesFor).</summary>
        private Reply MatchLogQuery(Request r)
        {
            List<XElement> rows = new List<XElement>();
            foreach (DeliveryMatch m in MatchesFor(r))
            {
                for (int i = 0; i < m.Log.Count; i++)
                {
                    rows.Add(Reply.Rec("ID", m.MatchID + "-" + (i + 1).ToString(CultureInfo.InvariantCulture), "MID", m.MatchID, "OT", "system", "OL", m.Log[i].Value, "CT", m.Log[i].Key));
                }
            }
            return Reply.Ok().Add(rows);
        }

        /// <summary>dlvr_match_bill: the warehouse bill each of the user's matches delivered (see MatchesFor).</summary>
        private Reply MatchBillQuery(Request r)
        {
            return Reply.Ok().Add(MatchesFor(r).Select(m =>
            {
                Warehouse w = Warehouses.FirstOrDefault(x => x.ID == m.WarehouseID);
                return Reply.Rec("ID", m.MatchID, "BID", m.BillID, "COI", m.CommodityID, "BQTY", m.Quantity, "WID", m.WarehouseID, "WNM", w == null ? string.Empty : w.Name);
            }));
        }

        #endregion
    }
}
