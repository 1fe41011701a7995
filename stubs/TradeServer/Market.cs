// Stand-in trading server (not part of the client): a reusable in-memory market (commodities, funds,
// orders, matching, trades, holdings, hold details and fund flows per user). The Sale handler keeps one;
// another module can keep its own from the same seed format.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace TradeServer
{
    /// <summary>Why the market refused a request; each module maps it to its own error code.</summary>
    public enum MarketError
    {
        None = 0,
        UnknownCommodity,
        BadPriceOrQuantity,
        PriceOutOfRange,
        NoFunds,
        NoHolding,
        NoOrder,
        FullyTraded,
        AlreadyWithdrawn,
        PendingGone,
        OwnPending,
        SameSide,
        PendingQuantityExceeded
    }

    /// <summary>Order status, as the client numbers it: 1 accepted, 2 partly traded, 3 traded, 4 withdrawn, 5 partly traded then withdrawn.</summary>
    public static class OrderStatus
    {
        public const int Accepted = 1;
        public const int PartlyTraded = 2;
        public const int Traded = 3;
        public const int Withdrawn = 4;
        public const int PartlyWithdrawn = 5;
    }

    /// <summary>A commodity; every seed attribute stays readable through Attr.</summary>
    public class Commodity
    {
        public string ID { get; set; }

        public string Name { get; set; }

        /// <summary>Previous settlement price: the last price while nothing has traded.</summary>
        public decimal PrevClose { get; set; }

        /// <summary>Highest and lowest allowed order price (0: no limit).</summary>
        public decimal PriceUp { get; set; }

        public decimal PriceDown { get; set; }

        /// <summary>Trade fee as a share of the amount, charged to each side.</summary>
        public decimal FeeRate { get; set; }

        /// <summary>Smallest order quantity.</summary>
        public long MinQty { get; set; }

        /// <summary>0 trading; anything else is not on sale.</summary>
        public int Status { get; set; }

        public XElement Seed { get; set; }

        public string Attr(string name, string defaultValue = "")
        {
            return Seed == null ? defaultValue : (string)Seed.Attribute(name) ?? defaultValue;
        }

        public decimal AttrDecimal(string name, decimal defaultValue = 0)
        {
            decimal v;
            return decimal.TryParse(Attr(name, null), NumberStyles.Float, CultureInfo.InvariantCulture, out v) ? v : defaultValue;
        }
    }

    /// <summary>A user's funds. Balance includes what is frozen; Usable is what is free.</summary>
    public class Account
    {
        public string User { get; set; }

        public decimal Balance { get; set; }

        /// <summary>Funds frozen by open buy orders.</summary>
        public decimal OrderFrozen { get; set; }

        /// <summary>Funds frozen by other applications (subscriptions, purchases).</summary>
        public decimal OtherFrozen { get; set; }

        public decimal Usable
        {
            get { return Balance - OrderFrozen - OtherFrozen; }
        }
    }

    public class Order
    {
        public long OrderNo { get; set; }

        public string User { get; set; }

        public string CommodityID { get; set; }

        /// <summary>1 buy, 2 sell.</summary>
        public int BuySell { get; set; }

        public decimal Price { get; set; }

        public long Quantity { get; set; }

        /// <summary>Quantity not traded yet.</summary>
        public long Balance { get; set; }

        /// <summary>Order type as the client sent it (OPT).</summary>
        public int OrderType { get; set; }

        /// <summary>Transaction type as the client sent it (OC).</summary>
        public int TransactionType { get; set; }

        public int Status { get; set; }

        public DateTime Time { get; set; }

        public DateTime? WithdrawTime { get; set; }

        /// <summary>The resting order this order took (0: none).</summary>
        public long PendingNo { get; set; }

        /// <summary>Funds still frozen for this (buy) order.</summary>
        public decimal FrozenFunds { get; set; }

        /// <summary>Market change counter at this order's last change.</summary>
        public long Seq { get; set; }

        /// <summary>Module-specific request fields kept with the order.</summary>
        public Dictionary<string, string> Tags { get; private set; }

        public Order()
        {
            Tags = new Dictionary<string, string>();
        }

        public bool IsResting
        {
            get { return (Status == OrderStatus.Accepted || Status == OrderStatus.PartlyTraded) && Balance > 0; }
        }

        public long Traded
        {
            get { return Quantity - Balance; }
        }

        /// <summary>A kept request field (see Tags), or the default when it was not sent.</summary>
        public string Tag(string tag, string defaultValue)
        {
            string v;
            return Tags.TryGetValue(tag, out v) ? v : defaultValue;
        }
    }

    /// <summary>One match between a buy and a sell order; the price is the resting order's.</summary>
    public class Trade
    {
        public long TradeNo { get; set; }

        public string CommodityID { get; set; }

        public decimal Price { get; set; }

        public long Quantity { get; set; }

        public DateTime Time { get; set; }

        public Order BuyOrder { get; set; }

        public Order SellOrder { get; set; }

        public decimal BuyFee { get; set; }

        public decimal SellFee { get; set; }

        /// <summary>Seller's gain against the cost of the hold details sold.</summary>
        public decimal SellClosePL { get; set; }

        /// <summary>Side of the incoming (taking) order: 1 buy, 2 sell.</summary>
        public int TakerSide { get; set; }

        public long Seq { get; set; }

        public decimal Amount
        {
            get { return Price * Quantity; }
        }

        public bool Involves(string user)
        {
            return BuyOrder.User == user || SellOrder.User == user;
        }

        /// <summary>The user's side in this trade (1 buy, 2 sell).</summary>
        public int SideOf(string user)
        {
            return BuyOrder.User == user ? 1 : 2;
        }

        public Order OrderOf(string user)
        {
            return SideOf(user) == 1 ? BuyOrder : SellOrder;
        }

        public Order CounterOrderOf(string user)
        {
            return SideOf(user) == 1 ? SellOrder : BuyOrder;
        }

        public decimal FeeOf(string user)
        {
            return SideOf(user) == 1 ? BuyFee : SellFee;
        }
    }

    /// <summary>A user's position in one commodity (kept after it drops to zero).</summary>
    public class Holding
    {
        public string User { get; set; }

        public string CommodityID { get; set; }

        public long Quantity { get; set; }

        /// <summary>Average price of the open hold details.</summary>
        public decimal AveragePrice { get; set; }

        /// <summary>Frozen by open sell orders.</summary>
        public long OrderFrozen { get; set; }

        /// <summary>Frozen by other applications (transfers, resales, locks).</summary>
        public long OtherFrozen { get; set; }

        /// <summary>Frozen for delivery.</summary>
        public long DeliveryFrozen { get; set; }

        public long Seq { get; set; }

        public long Available
        {
            get { return Quantity - OrderFrozen - OtherFrozen - DeliveryFrozen; }
        }

        public decimal Cost
        {
            get { return AveragePrice * Quantity; }
        }
    }

    /// <summary>One lot bought (or seeded); sells take lots oldest first.</summary>
    public class HoldDetail
    {
        public long HoldNo { get; set; }

        public string User { get; set; }

        public string CommodityID { get; set; }

        public decimal Price { get; set; }

        public long OpenQty { get; set; }

        public long Quantity { get; set; }

        public DateTime Time { get; set; }

        /// <summary>The trade that opened it (0: seeded).</summary>
        public long TradeNo { get; set; }

        public long Seq { get; set; }
    }

    /// <summary>A change of a user's balance.</summary>
    public class FundFlow
    {
        public long FlowNo { get; set; }

        public string User { get; set; }

        public DateTime Time { get; set; }

        /// <summary>What moved the money, e.g. 入金, 货款, 手续费.</summary>
        public string Kind { get; set; }

        /// <summary>Signed amount: positive in, negative out.</summary>
        public decimal Amount { get; set; }

        public decimal BalanceAfter { get; set; }

        /// <summary>Related number (trade number, application number), 0 when none.</summary>
        public long Reference { get; set; }

        public string CommodityID { get; set; }
    }

    /// <summary>One day of trades of a commodity.</summary>
    public class DayLine
    {
        public DateTime Date { get; set; }

        public decimal Open { get; set; }

        public decimal High { get; set; }

        public decimal Low { get; set; }

        public decimal Close { get; set; }

        public long Quantity { get; set; }

        public decimal Amount { get; set; }
    }

    /// <summary>
    /// The market: orders freeze funds (buy) or holdings (sell), match resting opposite orders by price and
    /// time into trades, which move funds, holdings and hold details. Every change bumps Seq, and each
    /// order, holding, hold detail and trade remembers the Seq of its last change, so queries can send what
    /// changed since a client's marker.
    /// </summary>
    public class Market
    {
        private readonly Func<DateTime> clock;

        private readonly Dictionary<string, long> bookVersions = new Dictionary<string, long>();

        private readonly Dictionary<string, Trade> lastTrades = new Dictionary<string, Trade>();

        private long nextOrderNo = 10001;

        private long nextTradeNo = 50001;

        private long nextHoldNo = 20001;

        private long nextFlowNo = 1;

        public Market(Func<DateTime> clock)
        {
            this.clock = clock;
            Commodities = new List<Commodity>();
            Accounts = new Dictionary<string, Account>();
            Orders = new List<Order>();
            Trades = new List<Trade>();
            Holdings = new List<Holding>();
            HoldDetails = new List<HoldDetail>();
            FundFlows = new List<FundFlow>();
            DefaultFeeRate = 0.002m;
        }

        public List<Commodity> Commodities { get; private set; }

        public Dictionary<string, Account> Accounts { get; private set; }

        public List<Order> Orders { get; private set; }

        public List<Trade> Trades { get; private set; }

        public List<Holding> Holdings { get; private set; }

        public List<HoldDetail> HoldDetails { get; private set; }

        public List<FundFlow> FundFlows { get; private set; }

        /// <summary>Change counter: bumped by every change.</summary>
        public long Seq { get; private set; }

        public decimal DefaultFeeRate { get; set; }

        /// <summary>Raised for each trade made (seeding included) and each order withdrawn.</summary>
        public event Action<Trade> Traded;

        public event Action<Order> Withdrawn;

        public DateTime Now
        {
            get { return clock(); }
        }

        public long Touch()
        {
            return ++Seq;
        }

        public long NextNumber()
        {
            return nextOrderNo++;
        }

        #region lookups

        public Commodity CommodityOf(string id)
        {
            return Commodities.FirstOrDefault(c => c.ID == id);
        }

        /// <summary>The commodity's name; empty for an unknown commodity.</summary>
        public string NameOf(string commodityID)
        {
            Commodity c = CommodityOf(commodityID);
            return c == null ? string.Empty : c.Name;
        }

        /// <summary>The user's account; a user seen for the first time gets an empty one.</summary>
        public Account AccountOf(string user)
        {
            Account account;
            if (!Accounts.TryGetValue(user ?? string.Empty, out account))
            {
                account = new Account { User = user ?? string.Empty };
                Accounts[account.User] = account;
            }
            return account;
        }

        public Holding HoldingOf(string user, string commodityID, bool create)
        {
            Holding holding = Holdings.FirstOrDefault(h => h.User == user && h.CommodityID == commodityID);
            if (holding == null && create)
            {
                holding = new Holding { User = user, CommodityID = commodityID, Seq = Touch() };
                Holdings.Add(holding);
            }
            return holding;
        }

        public Order OrderOf(long orderNo)
        {
            return Orders.FirstOrDefault(o => o.OrderNo == orderNo);
        }

        public IEnumerable<Holding> HoldingsOf(string user)
        {
            return Holdings.Where(h => h.User == user);
        }

        public IEnumerable<HoldDetail> HoldDetailsOf(string user)
        {
            return HoldDetails.Where(d => d.User == user);
        }

        public IEnumerable<Trade> TradesOf(string user)
        {
            return Trades.Where(t => t.Involves(user));
        }

        public IEnumerable<FundFlow> FundFlowsOf(string user)
        {
            return FundFlows.Where(f => f.User == user);
        }

        /// <summary>Resting orders of one commodity and side, best first (buy: highest price, sell: lowest), then oldest.</summary>
        public List<Order> Resting(string commodityID, int buySell)
        {
            IEnumerable<Order> rest = Orders.Where(o => o.CommodityID == commodityID && o.BuySell == buySell && o.IsResting);
            IOrderedEnumerable<Order> sorted = buySell == 1 ? rest.OrderByDescending(o => o.Price) : rest.OrderBy(o => o.Price);
            return sorted.ThenBy(o => o.Time).ThenBy(o => o.OrderNo).ToList();
        }

        /// <summary>Seq of the last change to the resting orders of one commodity and side.</summary>
        public long BookVersion(string commodityID, int buySell)
        {
            long v;
            return bookVersions.TryGetValue(commodityID + "|" + buySell, out v) ? v : 0;
        }

        private void BookChanged(Order order)
        {
            bookVersions[order.CommodityID + "|" + order.BuySell] = Seq;
        }

        /// <summary>Price of the latest trade in time, or the previous settlement price while nothing has traded.</summary>
        public decimal LastPrice(string commodityID)
        {
            Trade last;
            if (lastTrades.TryGetValue(commodityID ?? string.Empty, out last))
            {
                return last.Price;
            }
            Commodity commodity = CommodityOf(commodityID);
            return commodity == null ? 0 : commodity.PrevClose;
        }

        /// <summary>Trades of one commodity grouped by day, oldest first.</summary>
        public List<DayLine> DayLines(string commodityID)
        {
            return Trades.Where(t => t.CommodityID == commodityID)
                .GroupBy(t => t.Time.Date)
                .OrderBy(g => g.Key)
                .Select(g =>
                {
                    List<Trade> day = g.OrderBy(t => t.Time).ThenBy(t => t.TradeNo).ToList();
                    return new DayLine
                    {
                        Date = g.Key,
                        Open = day[0].Price,
                        Close = day[day.Count - 1].Price,
                        High = day.Max(t => t.Price),
                        Low = day.Min(t => t.Price),
                        Quantity = day.Sum(t => t.Quantity),
                        Amount = day.Sum(t => t.Amount)
                    };
                }).ToList();
        }

        public decimal FeeRateOf(string commodityID)
        {
            Commodity commodity = CommodityOf(commodityID);
            return commodity == null ? DefaultFeeRate : commodity.FeeRate;
        }

        public decimal Fee(string commodityID, decimal amount)
        {
            return Money(amount * FeeRateOf(commodityID));
        }

        /// <summary>Market value of the user's holdings at last prices.</summary>
        public decimal MarketValue(string user)
        {
            return Money(HoldingsOf(user).Sum(h => h.Quantity * LastPrice(h.CommodityID)));
        }

        /// <summary>Unrealised gain of the user's holdings against their average price.</summary>
        public decimal HoldProfitLoss(string user)
        {
            return Money(HoldingsOf(user).Sum(h => (LastPrice(h.CommodityID) - h.AveragePrice) * h.Quantity));
        }

        /// <summary>The user's balance before the given time (0 when nothing happened before).</summary>
        public decimal BalanceBefore(string user, DateTime time)
        {
            FundFlow last = FundFlowsOf(user).Where(f => f.Time < time).OrderBy(f => f.Time).ThenBy(f => f.FlowNo).LastOrDefault();
            return last == null ? 0 : last.BalanceAfter;
        }

        public static decimal Money(decimal value)
        {
            return Math.Round(value, 2, MidpointRounding.AwayFromZero);
        }

        #endregion

        #region funds and holdings

        /// <summary>Moves the user's balance and records the flow.</summary>
        public FundFlow AddFlow(string user, string kind, decimal amount, long reference, string commodityID, DateTime? time = null)
        {
            Account account = AccountOf(user);
            account.Balance += amount;
            Touch();
            FundFlow flow = new FundFlow
            {
                FlowNo = nextFlowNo++,
                User = user,
                Time = time ?? Now,
                Kind = kind,
                Amount = amount,
                BalanceAfter = account.Balance,
                Reference = reference,
                CommodityID = commodityID ?? string.Empty
            };
            FundFlows.Add(flow);
            return flow;
        }

        /// <summary>Freezes usable funds for an application (not an order); false when they are short.</summary>
        public bool FreezeFunds(string user, decimal amount)
        {
            Account account = AccountOf(user);
            if (amount < 0 || account.Usable < amount)
            {
                return false;
            }
            account.OtherFrozen += amount;
            Touch();
            return true;
        }

        public void ReleaseFunds(string user, decimal amount)
        {
            Account account = AccountOf(user);
            account.OtherFrozen = Math.Max(0, account.OtherFrozen - amount);
            Touch();
        }

        /// <summary>Freezes available holding for an application; delivery freezes count as DeliveryFrozen, others as OtherFrozen.</summary>
        public bool FreezeHolding(string user, string commodityID, long qty, bool delivery)
        {
            Holding holding = HoldingOf(user, commodityID, false);
            if (qty <= 0 || holding == null || holding.Available < qty)
            {
                return false;
            }
            if (delivery)
            {
                holding.DeliveryFrozen += qty;
            }
            else
            {
                holding.OtherFrozen += qty;
            }
            holding.Seq = Touch();
            return true;
        }

        public void ReleaseHolding(string user, string commodityID, long qty, bool delivery)
        {
            Holding holding = HoldingOf(user, commodityID, false);
            if (holding == null)
            {
                return;
            }
            if (delivery)
            {
                holding.DeliveryFrozen = Math.Max(0, holding.DeliveryFrozen - qty);
            }
            else
            {
                holding.OtherFrozen = Math.Max(0, holding.OtherFrozen - qty);
            }
            holding.Seq = Touch();
        }

        /// <summary>Adds a lot to the user's holding.</summary>
        public HoldDetail AddHolding(string user, string commodityID, long qty, decimal price, DateTime time, long tradeNo)
        {
            Holding holding = HoldingOf(user, commodityID, true);
            HoldDetail detail = new HoldDetail
            {
                HoldNo = nextHoldNo++,
                User = user,
                CommodityID = commodityID,
                Price = price,
                OpenQty = qty,
                Quantity = qty,
                Time = time,
                TradeNo = tradeNo,
                Seq = Touch()
            };
            HoldDetails.Add(detail);
            Recalculate(holding);
            return detail;
        }

        /// <summary>Takes qty out of the user's holding, oldest lots first; returns the cost of what was taken.</summary>
        public decimal RemoveHolding(string user, string commodityID, long qty)
        {
            Holding holding = HoldingOf(user, commodityID, true);
            decimal cost = 0;
            long left = qty;
            foreach (HoldDetail detail in HoldDetails.Where(d => d.User == user && d.CommodityID == commodityID && d.Quantity > 0).OrderBy(d => d.Time).ThenBy(d => d.HoldNo))
            {
                if (left == 0)
                {
                    break;
                }
                long take = Math.Min(left, detail.Quantity);
                detail.Quantity -= take;
                detail.Seq = Touch();
                cost += take * detail.Price;
                left -= take;
            }
            Recalculate(holding);
            return cost;
        }

        private void Recalculate(Holding holding)
        {
            List<HoldDetail> open = HoldDetails.Where(d => d.User == holding.User && d.CommodityID == holding.CommodityID && d.Quantity > 0).ToList();
            holding.Quantity = open.Sum(d => d.Quantity);
            holding.AveragePrice = holding.Quantity == 0 ? 0 : Math.Round(open.Sum(d => d.Price * d.Quantity) / holding.Quantity, 4);
            holding.Seq = Touch();
        }

        #endregion

        #region orders

        /// <summary>
        /// Places an order: checks it, freezes funds (buy: amount plus fee at the order price) or holding
        /// (sell), then matches it against resting opposite orders (or only the order pendingNo names, taken at
        /// its price). What is left rests on the book.
        /// </summary>
        public MarketError Place(string user, string commodityID, int buySell, decimal price, long qty, int orderType, int transactionType, long pendingNo, out Order order, DateTime? time = null)
        {
            order = null;
            Commodity commodity = CommodityOf(commodityID);
            if (commodity == null)
            {
                return MarketError.UnknownCommodity;
            }
            if ((buySell != 1 && buySell != 2) || qty <= 0)
            {
                return MarketError.BadPriceOrQuantity;
            }
            Order pending = null;
            if (pendingNo > 0)
            {
                pending = OrderOf(pendingNo);
                if (pending == null || pending.CommodityID != commodityID || !pending.IsResting)
                {
                    return MarketError.PendingGone;
                }
                if (pending.User == user)
                {
                    return MarketError.OwnPending;
                }
                if (pending.BuySell == buySell)
                {
                    return MarketError.SameSide;
                }
                if (qty > pending.Balance)
                {
                    return MarketError.PendingQuantityExceeded;
                }
                price = pending.Price;
            }
            if (price <= 0)
            {
                return MarketError.BadPriceOrQuantity;
            }
            if ((commodity.PriceUp > 0 && price > commodity.PriceUp) || (commodity.PriceDown > 0 && price < commodity.PriceDown))
            {
                return MarketError.PriceOutOfRange;
            }
            Account account = AccountOf(user);
            decimal freeze = 0;
            if (buySell == 1)
            {
                freeze = Money(price * qty * (1 + commodity.FeeRate));
                if (account.Usable < freeze)
                {
                    return MarketError.NoFunds;
                }
            }
            else
            {
                Holding holding = HoldingOf(user, commodityID, false);
                if (holding == null || holding.Available < qty)
                {
                    return MarketError.NoHolding;
                }
            }

            order = new Order
            {
                OrderNo = nextOrderNo++,
                User = user,
                CommodityID = commodityID,
                BuySell = buySell,
                Price = price,
                Quantity = qty,
                Balance = qty,
                OrderType = orderType,
                TransactionType = transactionType,
                Status = OrderStatus.Accepted,
                Time = time ?? Now,
                PendingNo = pendingNo
            };
            if (buySell == 1)
            {
                account.OrderFrozen += freeze;
                order.FrozenFunds = freeze;
            }
            else
            {
                Holding holding = HoldingOf(user, commodityID, false);
                holding.OrderFrozen += qty;
                holding.Seq = Touch();
            }
            order.Seq = Touch();
            Orders.Add(order);
            BookChanged(order);

            List<Order> against = pending != null
                ? new List<Order> { pending }
                : Resting(commodityID, buySell == 1 ? 2 : 1).Where(o => o.User != user && (buySell == 1 ? o.Price <= price : o.Price >= price)).ToList();
            foreach (Order resting in against)
            {
                if (order.Balance == 0)
                {
                    break;
                }
                long q = Math.Min(order.Balance, resting.Balance);
                Execute(buySell == 1 ? order : resting, buySell == 1 ? resting : order, resting.Price, q, buySell, order.Time);
            }
            return MarketError.None;
        }

        /// <summary>Withdraws the user's resting order and releases what it froze.</summary>
        public MarketError Withdraw(string user, long orderNo)
        {
            Order order = OrderOf(orderNo);
            if (order == null || order.User != user)
            {
                return MarketError.NoOrder;
            }
            if (order.Status == OrderStatus.Traded)
            {
                return MarketError.FullyTraded;
            }
            if (order.Status == OrderStatus.Withdrawn || order.Status == OrderStatus.PartlyWithdrawn)
            {
                return MarketError.AlreadyWithdrawn;
            }
            order.Status = order.Status == OrderStatus.Accepted ? OrderStatus.Withdrawn : OrderStatus.PartlyWithdrawn;
            order.WithdrawTime = Now;
            Release(order);
            order.Seq = Touch();
            BookChanged(order);
            if (Withdrawn != null)
            {
                Withdrawn(order);
            }
            return MarketError.None;
        }

        /// <summary>Releases what a finished or withdrawn order still freezes.</summary>
        private void Release(Order order)
        {
            if (order.BuySell == 1)
            {
                Account account = AccountOf(order.User);
                account.OrderFrozen = Math.Max(0, account.OrderFrozen - order.FrozenFunds);
                order.FrozenFunds = 0;
            }
            else
            {
                Holding holding = HoldingOf(order.User, order.CommodityID, false);
                if (holding != null)
                {
                    holding.OrderFrozen = Math.Max(0, holding.OrderFrozen - order.Balance);
                    holding.Seq = Touch();
                }
            }
        }

        /// <summary>One fill: moves goods from seller to buyer and money from buyer to seller, both paying the fee.</summary>
        private Trade Execute(Order buy, Order sell, decimal price, long qty, int takerSide, DateTime time)
        {
            decimal amount = Money(price * qty);
            Trade trade = new Trade
            {
                TradeNo = nextTradeNo++,
                CommodityID = buy.CommodityID,
                Price = price,
                Quantity = qty,
                Time = time,
                BuyOrder = buy,
                SellOrder = sell,
                BuyFee = Fee(buy.CommodityID, amount),
                SellFee = Fee(buy.CommodityID, amount),
                TakerSide = takerSide
            };

            // Buyer: the frozen share of this quantity (at the order price) is released, the trade amount and fee paid.
            Account buyer = AccountOf(buy.User);
            decimal share = buy.Balance == qty ? buy.FrozenFunds : Math.Min(buy.FrozenFunds, Money(buy.Price * qty * (1 + FeeRateOf(buy.CommodityID))));
            buy.FrozenFunds -= share;
            buyer.OrderFrozen = Math.Max(0, buyer.OrderFrozen - share);
            AddFlow(buy.User, "货款", -amount, trade.TradeNo, buy.CommodityID, time);
            if (trade.BuyFee != 0)
            {
                AddFlow(buy.User, "手续费", -trade.BuyFee, trade.TradeNo, buy.CommodityID, time);
            }
            AddHolding(buy.User, buy.CommodityID, qty, price, time, trade.TradeNo);

            // Seller: the frozen holding is delivered, the amount received and the fee paid.
            Holding holding = HoldingOf(sell.User, sell.CommodityID, true);
            holding.OrderFrozen = Math.Max(0, holding.OrderFrozen - qty);
            decimal cost = RemoveHolding(sell.User, sell.CommodityID, qty);
            trade.SellClosePL = Money(amount - cost);
            AddFlow(sell.User, "货款", amount, trade.TradeNo, sell.CommodityID, time);
            if (trade.SellFee != 0)
            {
                AddFlow(sell.User, "手续费", -trade.SellFee, trade.TradeNo, sell.CommodityID, time);
            }

            foreach (Order order in new[] { buy, sell })
            {
                order.Balance -= qty;
                order.Status = order.Balance == 0 ? OrderStatus.Traded : OrderStatus.PartlyTraded;
                if (order.Balance == 0)
                {
                    Release(order);
                }
                order.Seq = Touch();
                BookChanged(order);
            }
            trade.Seq = Touch();
            Trades.Add(trade);
            Trade last;
            if (!lastTrades.TryGetValue(trade.CommodityID, out last) || last.Time <= trade.Time)
            {
                lastTrades[trade.CommodityID] = trade;
            }
            if (Traded != null)
            {
                Traded(trade);
            }
            return trade;
        }

        #endregion

        #region seeding

        /// <summary>
        /// Seeds the market from a module section: &lt;Commodity ID Name PrevClose PriceUp PriceDown FeeRate
        /// MinQty Status .../&gt;, &lt;Account User Funds/&gt;, &lt;Holding User Commodity Qty Price DaysAgo/&gt;,
        /// &lt;History Commodity Users="a,b" Days Qty="min-max" Seed Volatility/&gt; (a trade per weekday between
        /// the users, ending at PrevClose), &lt;Trade Buyer Seller Commodity Price Qty DaysAgo/&gt; and
        /// &lt;Order User Commodity BuySell Price Qty MinutesAgo/&gt; (placed resting orders), in that order.
        /// </summary>
        public void Load(XElement section)
        {
            if (section == null)
            {
                return;
            }
            DefaultFeeRate = Dec(section.Attribute("FeeRate"), DefaultFeeRate);
            DateTime now = Now;
            foreach (XElement c in section.Elements("Commodity"))
            {
                Commodities.Add(new Commodity
                {
                    ID = (string)c.Attribute("ID"),
                    Name = (string)c.Attribute("Name"),
                    PrevClose = Dec(c.Attribute("PrevClose"), 0),
                    PriceUp = Dec(c.Attribute("PriceUp"), 0),
                    PriceDown = Dec(c.Attribute("PriceDown"), 0),
                    FeeRate = Dec(c.Attribute("FeeRate"), DefaultFeeRate),
                    MinQty = (long?)c.Attribute("MinQty") ?? 1,
                    Status = (int?)c.Attribute("Status") ?? 0,
                    Seed = c
                });
            }
            foreach (XElement a in section.Elements("Account"))
            {
                AddFlow((string)a.Attribute("User"), "入金", Dec(a.Attribute("Funds"), 0), 0, null, now.Date.AddDays(-((int?)a.Attribute("DaysAgo") ?? 400)).AddHours(9));
            }
            foreach (XElement h in section.Elements("Holding"))
            {
                AddHolding((string)h.Attribute("User"), (string)h.Attribute("Commodity"), (long)h.Attribute("Qty"), Dec(h.Attribute("Price"), 0),
                    now.Date.AddDays(-((int?)h.Attribute("DaysAgo") ?? 400)).AddHours(9), 0);
            }
            foreach (XElement h in section.Elements("History"))
            {
                SeedHistory(h, now);
            }
            foreach (XElement t in section.Elements("Trade"))
            {
                int daysAgo = (int?)t.Attribute("DaysAgo") ?? 1;
                DateTime time = daysAgo == 0 ? now.AddMinutes(-((int?)t.Attribute("MinutesAgo") ?? 30)) : now.Date.AddDays(-daysAgo).AddHours(10).AddMinutes((int?)t.Attribute("Minute") ?? 15);
                SeedTrade(time, (string)t.Attribute("Buyer"), (string)t.Attribute("Seller"), (string)t.Attribute("Commodity"), Dec(t.Attribute("Price"), 0), (long)t.Attribute("Qty"), (int?)t.Attribute("OrderType") ?? 1);
            }
            foreach (XElement o in section.Elements("Order"))
            {
                Order order;
                MarketError error = Place((string)o.Attribute("User"), (string)o.Attribute("Commodity"), (int)o.Attribute("BuySell"), Dec(o.Attribute("Price"), 0), (long)o.Attribute("Qty"),
                    (int?)o.Attribute("OrderType") ?? 1, (int?)o.Attribute("TransactionType") ?? 1, 0, out order, now.AddMinutes(-((int?)o.Attribute("MinutesAgo") ?? 60)));
                if (error != MarketError.None)
                {
                    throw new InvalidOperationException("seed order refused (" + error + "): " + o);
                }
            }
        }

        /// <summary>A trade between two users at a past time, through two orders that fill each other at once.</summary>
        public Trade SeedTrade(DateTime time, string buyer, string seller, string commodityID, decimal price, long qty, int orderType)
        {
            Order sell = new Order { OrderNo = nextOrderNo++, User = seller, CommodityID = commodityID, BuySell = 2, Price = price, Quantity = qty, Balance = qty, OrderType = orderType, TransactionType = 1, Status = OrderStatus.Accepted, Time = time.AddMinutes(-5) };
            Order buy = new Order { OrderNo = nextOrderNo++, User = buyer, CommodityID = commodityID, BuySell = 1, Price = price, Quantity = qty, Balance = qty, OrderType = orderType, TransactionType = 1, Status = OrderStatus.Accepted, Time = time, PendingNo = sell.OrderNo };
            Holding holding = HoldingOf(seller, commodityID, false);
            if (holding == null || holding.Available < qty)
            {
                throw new InvalidOperationException(string.Format("seed trade: {0} holds too little {1}", seller, commodityID));
            }
            holding.OrderFrozen += qty;
            Orders.Add(sell);
            Orders.Add(buy);
            return Execute(buy, sell, price, qty, 1, time);
        }

        /// <summary>A year (Days) of daily trades alternating between two users, a random walk that ends at PrevClose.</summary>
        private void SeedHistory(XElement h, DateTime now)
        {
            Commodity commodity = CommodityOf((string)h.Attribute("Commodity"));
            string[] users = ((string)h.Attribute("Users")).Split(',');
            int days = (int?)h.Attribute("Days") ?? 365;
            string[] range = ((string)h.Attribute("Qty") ?? "10-50").Split('-');
            long minQty = long.Parse(range[0], CultureInfo.InvariantCulture);
            long maxQty = long.Parse(range[range.Length - 1], CultureInfo.InvariantCulture);
            double volatility = (double?)h.Attribute("Volatility") ?? 0.015;
            Random random = new Random((int?)h.Attribute("Seed") ?? 1);
            decimal tick = commodity.AttrDecimal("PriceTick", 0.01m);

            List<DateTime> dates = new List<DateTime>();
            for (int d = 1; d <= days; d++)
            {
                DateTime date = now.Date.AddDays(-d);
                if (date.DayOfWeek != DayOfWeek.Saturday && date.DayOfWeek != DayOfWeek.Sunday)
                {
                    dates.Add(date);
                }
            }
            // Walk backwards from the previous settlement price, then trade forwards in time.
            decimal[] prices = new decimal[dates.Count];
            double p = (double)commodity.PrevClose;
            for (int i = 0; i < dates.Count; i++)
            {
                prices[i] = Math.Max(tick, Math.Round((decimal)p / tick, 0, MidpointRounding.AwayFromZero) * tick);
                p *= 1 + (random.NextDouble() * 2 - 1) * volatility;
            }
            for (int i = dates.Count - 1; i >= 0; i--)
            {
                long qty = minQty + random.Next((int)(maxQty - minQty + 1));
                string seller = users[i % users.Length];
                string buyer = users[(i + 1) % users.Length];
                SeedTrade(dates[i].AddHours(10).AddMinutes(random.Next(240)), buyer, seller, commodity.ID, prices[i], qty, 1);
            }
        }

        private static decimal Dec(XAttribute attribute, decimal defaultValue)
        {
            decimal v;
            return attribute != null && decimal.TryParse(attribute.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out v) ? v : defaultValue;
        }

        #endregion
    }
}
