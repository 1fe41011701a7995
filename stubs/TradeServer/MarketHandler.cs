// Stand-in trading server (not part of the client): what the Sale and Directsell modules answer alike from a
// market of their own (orders, trades, holdings, funds, commodities and quotes), each with its own error codes.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace TradeServer
{
    /// <summary>
    /// A module that keeps a market of its own (Sale, Directsell): its error replies and the answers both modules
    /// give from their market. Where their records differ, the module passes its record.
    /// </summary>
    public abstract class MarketHandler : ModuleHandler
    {
        private readonly Dictionary<long, string> messages;

        /// <summary>The module's error messages by code.</summary>
        protected MarketHandler(Server server, Dictionary<long, string> messages)
            : base(server)
        {
            this.messages = messages;
            Market = new Market(() => State.Now);
        }

        /// <summary>Orders, trades, holdings, hold details, accounts and fund flows of the module's market.</summary>
        public Market Market { get; private set; }

        #region helpers

        /// <summary>The module's error reply for one of its codes.</summary>
        public Reply Error(long code)
        {
            return Reply.Error(code, messages[code]);
        }

        /// <summary>The module's error code for a refusal of the market.</summary>
        protected abstract long ErrorCodeOf(MarketError error);

        /// <summary>A decimal field; a comma decimal separator (the client writes doubles in its culture) is read too.</summary>
        protected static decimal Num(Request r, string tag)
        {
            string text = (r[tag] ?? string.Empty).Trim();
            if (text.IndexOf('.') < 0)
            {
                text = text.Replace(',', '.');
            }
            decimal v;
            return decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out v) ? v : 0;
        }

        public string NameOf(string commodityID)
        {
            return Market.NameOf(commodityID);
        }

        protected DateTime Today
        {
            get { return State.Now.Date; }
        }

        protected long Available(string user, string commodityID)
        {
            Holding h = Market.HoldingOf(user, commodityID, false);
            return h == null ? 0 : h.Available;
        }

        protected long MaxBuyQty(string user, string commodityID, decimal price)
        {
            if (price <= 0 || Market.CommodityOf(commodityID) == null)
            {
                return 0;
            }
            return (long)Math.Floor(Market.AccountOf(user).Usable / (price * (1 + Market.FeeRateOf(commodityID))));
        }

        /// <summary>Runs a comma list of order numbers through withdraw; EON answers "ON:code" per order (0 withdrawn).</summary>
        protected Reply WithdrawList(Request r, Func<long, long> withdraw)
        {
            long noOrder = ErrorCodeOf(MarketError.NoOrder);
            List<string> results = new List<string>();
            long firstError = 0;
            bool any = false;
            foreach (string text in (r["ON"] ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                long orderNo;
                long code = long.TryParse(text.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out orderNo) ? withdraw(orderNo) : noOrder;
                results.Add(text.Trim() + ":" + code);
                if (code == 0)
                {
                    any = true;
                }
                else if (firstError == 0)
                {
                    firstError = code;
                }
            }
            if (results.Count == 0)
            {
                return Error(noOrder).Set("EON", string.Empty);
            }
            return (any ? Reply.Ok() : Error(firstError)).Set("EON", string.Join(",", results));
        }

        /// <summary>The answer to a placed order: ON, OT and TR (the time taken in microseconds).</summary>
        protected static Reply Placed(long orderNo, DateTime time, Stopwatch watch)
        {
            return Reply.Ok()
                .Set("ON", orderNo)
                .Set("OT", time)
                .Set("TR", (long)(watch.Elapsed.TotalMilliseconds * 1000));
        }

        /// <summary>TC, UT (the market's change counter) and a record per row.</summary>
        protected Reply Changes<T>(IEnumerable<T> rows, Func<T, XElement> rec)
        {
            List<T> list = rows.ToList();
            return Reply.Ok().Set("TC", list.Count).Set("UT", Market.Seq).Add(list.Select(rec));
        }

        #endregion

        #region orders, trades and holdings

        /// <summary>order: places an order (with pendingNo: takes that resting order) → ON, OT, TR; the tags are kept with the order.</summary>
        protected Reply PlaceOrder(Request r, long pendingNo, params string[] tags)
        {
            Stopwatch watch = Stopwatch.StartNew();
            Order order;
            MarketError error = Market.Place(r.User, r["COI"], (int)r.Long("BS"), Num(r, "OP"), r.Long("OQ"), (int)r.Long("OPT", 1), (int)r.Long("OC", 1), pendingNo, out order);
            if (error != MarketError.None)
            {
                return Error(ErrorCodeOf(error));
            }
            foreach (string tag in tags)
            {
                if (r[tag] != null)
                {
                    order.Tags[tag] = r[tag];
                }
            }
            return Placed(order.OrderNo, order.Time, watch);
        }

        /// <summary>order_wd: withdraws the orders of the comma list ON.</summary>
        protected Reply OrderWithdraw(Request r)
        {
            return WithdrawList(r, orderNo =>
            {
                MarketError error = Market.Withdraw(r.User, orderNo);
                return error == MarketError.None ? 0 : ErrorCodeOf(error);
            });
        }

        /// <summary>my_order_query: the user's orders changed since UT (today's, or still resting) → R:TC, UT.</summary>
        protected Reply OrderChanges(Request r, Func<Order, XElement> rec)
        {
            long since = r.Long("UT", -1);
            DateTime today = Today;
            return Changes(Market.Orders.Where(o => o.User == r.User && o.Seq > since && (o.Time.Date == today || o.IsResting)).OrderBy(o => o.OrderNo), rec);
        }

        /// <summary>A trade_query record of the user's side of a trade.</summary>
        public abstract XElement TradeRec(string user, Trade t);

        /// <summary>trade_query: today's trades of the user after LTI, at most RECCNT (when positive), newest first.</summary>
        protected Reply TradeQuery(Request r)
        {
            long last = r.Long("LTI");
            long count = r.Long("RECCNT", -1);
            DateTime today = Today;
            IEnumerable<Trade> trades = Market.TradesOf(r.User).Where(t => t.TradeNo > last && t.Time.Date == today).OrderBy(t => t.TradeNo);
            if (count > 0)
            {
                trades = trades.Take((int)count);
            }
            List<Trade> list = trades.Reverse().ToList();
            return Reply.Ok().Set("TC", list.Count).Set("REW", 1).Add(list.Select(t => TradeRec(r.User, t)));
        }

        /// <summary>trade_sum_query: a record per commodity of the user's trades of today, from what it bought and what it sold.</summary>
        protected Reply TradeSums(Request r, Func<string, List<Trade>, List<Trade>, XElement> rec)
        {
            DateTime today = Today;
            return Reply.Ok().Add(Market.TradesOf(r.User).Where(t => t.Time.Date == today).GroupBy(t => t.CommodityID).Select(g =>
                rec(g.Key, g.Where(t => t.SideOf(r.User) == 1).ToList(), g.Where(t => t.SideOf(r.User) == 2).ToList())));
        }

        /// <summary>hold_query: the user's holdings (COI when given) changed since UT, closed ones with HQ 0.</summary>
        protected Reply HoldingChanges(Request r, Func<Holding, XElement> rec)
        {
            long since = r.Long("UT", -1);
            string commodity = r["COI"];
            return Changes(Market.HoldingsOf(r.User).Where(h => h.Seq > since && (string.IsNullOrEmpty(commodity) || h.CommodityID == commodity)), rec);
        }

        /// <summary>holddetail_query: the user's hold details (COI when given) changed since UT, sold ones with HQ 0.</summary>
        protected Reply HoldDetailChanges(Request r, Func<HoldDetail, XElement> rec)
        {
            long since = r.Long("UT", -1);
            string commodity = r["COI"];
            return Changes(Market.HoldDetailsOf(r.User).Where(d => d.Seq > since && (string.IsNullOrEmpty(commodity) || d.CommodityID == commodity)), rec);
        }

        /// <summary>firm_sum_info: UF usable, DF transferable, AF total (balance + market value), HPL.</summary>
        protected Reply FirmSumInfo(Request r)
        {
            Account account = Market.AccountOf(r.User);
            decimal mv = Market.MarketValue(r.User);
            return Reply.Ok()
                .Set("UF", Market.Money(account.Usable))
                .Set("DF", Market.Money(account.Usable))
                .Set("AF", Market.Money(account.Balance + mv))
                .Set("HPL", Market.HoldProfitLoss(r.User));
        }

        /// <summary>query_buyorsell_quantity: most the user can buy at P with usable funds, or sell from the holding.</summary>
        protected Reply BuySellQuantityQuery(Request r)
        {
            return Reply.Ok().Set("Q", r.Long("BS") == 2 ? Available(r.User, r["COI"]) : MaxBuyQty(r.User, r["COI"], Num(r, "P")));
        }

        #endregion

        #region commodities and quotes

        protected IEnumerable<Commodity> Selected(Request r)
        {
            string id = r["COI"];
            return Market.Commodities.Where(c => string.IsNullOrEmpty(id) || c.ID == id);
        }

        /// <summary>commodity_query: the commodities (COI when given): their common terms, then the module's own.</summary>
        protected Reply CommodityQuery(Request r, Func<Commodity, object[]> terms)
        {
            List<Commodity> list = Selected(r).ToList();
            return Reply.Ok().Set("TC", list.Count).Add(list.Select(c => Reply.Rec(new object[]
            {
                "COI", c.ID,
                "CON", c.Name,
                "LTD", c.Attr("LastTradeDay", Day(Today.AddYears(1))),
                "CS", c.Status,
                "CTS", c.Attr("Unit"),
                "MPM", c.Attr("PriceTick", "0.01"),
                "MQM", c.MinQty,
                "SPU", c.PriceUp,
                "SPD", c.PriceDown,
                "PRC", c.PrevClose
            }.Concat(terms(c)).ToArray())));
        }

        /// <summary>commodity_query_initial / directfirm_commodity_query: the IDs of every commodity.</summary>
        protected Reply CommodityIDs(Request r)
        {
            return Reply.Ok().Set("TC", Market.Commodities.Count).Add(Market.Commodities.Select(c => Reply.Rec("COI", c.ID)));
        }

        /// <summary>The five best price levels of each side (BS: BP BQ SP SQ) for commodity_data_query.</summary>
        protected List<XElement> BookLevels(string commodityID)
        {
            List<IGrouping<decimal, Order>> buys = Market.Resting(commodityID, 1).GroupBy(o => o.Price).Take(5).ToList();
            List<IGrouping<decimal, Order>> sells = Market.Resting(commodityID, 2).GroupBy(o => o.Price).Take(5).ToList();
            List<XElement> levels = new List<XElement>();
            for (int i = 0; i < 5; i++)
            {
                levels.Add(Reply.Element("BS",
                    "BP", i < buys.Count ? buys[i].Key : 0m,
                    "BQ", i < buys.Count ? buys[i].Sum(o => o.Balance) : 0,
                    "SP", i < sells.Count ? sells[i].Key : 0m,
                    "SQ", i < sells.Count ? sells[i].Sum(o => o.Balance) : 0));
            }
            return levels;
        }

        /// <summary>What a quote card shows of one commodity's resting orders.</summary>
        protected class Card
        {
            public decimal LowSell { get; set; }

            public decimal HighSell { get; set; }

            public long SellQty { get; set; }

            /// <summary>Resting sell quantity at the lowest sell price.</summary>
            public long LowSellQty { get; set; }

            public decimal LowBuy { get; set; }

            public decimal HighBuy { get; set; }

            public long BuyQty { get; set; }

            /// <summary>Resting buy quantity at the highest buy price.</summary>
            public long HighBuyQty { get; set; }
        }

        /// <summary>
        /// One card per commodity on sale, from its resting orders. C is the number of commodities on sale; RP is
        /// set when the client's C differs, so it rebuilds its cards.
        /// </summary>
        protected Reply Cards(Request r, Func<Commodity, Card, XElement> rec)
        {
            List<Commodity> onSale = Market.Commodities.Where(c => c.Status == 0).ToList();
            string count = onSale.Count.ToString(CultureInfo.InvariantCulture);
            return Reply.Ok()
                .Set("C", count)
                .Set("RP", r["C"] == count ? string.Empty : "1")
                .Add(onSale.Select(c =>
                {
                    List<Order> sells = Market.Resting(c.ID, 2);
                    List<Order> buys = Market.Resting(c.ID, 1);
                    decimal lowSell = sells.Count > 0 ? sells.Min(o => o.Price) : 0m;
                    decimal highBuy = buys.Count > 0 ? buys.Max(o => o.Price) : 0m;
                    return rec(c, new Card
                    {
                        LowSell = lowSell,
                        HighSell = sells.Count > 0 ? sells.Max(o => o.Price) : 0m,
                        SellQty = sells.Sum(o => o.Balance),
                        LowSellQty = sells.Where(o => o.Price == lowSell).Sum(o => o.Balance),
                        LowBuy = buys.Count > 0 ? buys.Min(o => o.Price) : 0m,
                        HighBuy = highBuy,
                        BuyQty = buys.Sum(o => o.Balance),
                        HighBuyQty = buys.Where(o => o.Price == highBuy).Sum(o => o.Balance)
                    });
                }));
        }

        /// <summary>
        /// my_pending_order_query / pending_order_query: rows SN..EN (from 1) of the resting orders of one commodity
        /// and side, best price first, as the JSON array DA of {ON, OP, OQ, SQ, BI, OT}. ST is the side's change
        /// marker: when the client sends the current one back, IC is 0 and nothing else is sent.
        /// </summary>
        protected Reply PendingOrderQuery(Request r)
        {
            string commodityID = r["COI"] ?? string.Empty;
            int buySell = (int)r.Long("BS");
            Commodity commodity = Market.CommodityOf(commodityID);
            if (commodity == null)
            {
                return Error(ErrorCodeOf(MarketError.UnknownCommodity));
            }
            string version = Market.BookVersion(commodityID, buySell).ToString(CultureInfo.InvariantCulture);
            List<Order> resting = Market.Resting(commodityID, buySell);
            Reply reply = Reply.Ok()
                .Set("ST", version)
                .Set("COI", commodityID)
                .Set("BS", buySell)
                .Set("CON", commodity.Name)
                .Set("SN", r["SN"])
                .Set("EN", r["EN"])
                .Set("T", resting.Count);
            if (r["ST"] == version)
            {
                return reply.Set("IC", 0);
            }
            long start = Math.Max(1, r.Long("SN", 1));
            long end = r.Long("EN", resting.Count);
            StringBuilder json = new StringBuilder("[");
            foreach (Order o in resting.Skip((int)(start - 1)).Take((int)Math.Max(0, end - start + 1)))
            {
                if (json.Length > 1)
                {
                    json.Append(',');
                }
                json.AppendFormat(CultureInfo.InvariantCulture, "{{\"ON\":{0},\"OP\":{1},\"OQ\":{2},\"SQ\":{3},\"BI\":\"{4}\",\"OT\":\"{5}\"}}",
                    o.OrderNo, o.Price, o.Quantity, o.Balance, JsonText(o.User), Reply.Text(o.Time));
            }
            json.Append(']');
            return reply.Set("IC", 1).Set("DA", json.ToString());
        }

        private static string JsonText(string s)
        {
            return (s ?? string.Empty).Replace("\\", "\\\\").Replace("\"", "\\\"");
        }

        /// <summary>
        /// commodity_hisprice_query: day lines (D date in the module's format, P close, Q quantity) of a commodity
        /// from its trades, oldest first. BF 1 takes the CNT days up to SD (or up to today), otherwise the CNT days
        /// from SD.
        /// </summary>
        protected Reply HisPriceQuery(Request r, string dateFormat)
        {
            string commodityID = r["COI"] ?? string.Empty;
            List<DayLine> lines = Market.DayLines(commodityID);
            DateTime? from = r.Date("SD");
            long count = r.Long("CNT", 0);
            IEnumerable<DayLine> chosen;
            if (r["BF"] == "1" || from == null)
            {
                List<DayLine> upTo = lines.Where(l => from == null || l.Date <= from.Value.Date).ToList();
                chosen = count > 0 ? upTo.Skip(Math.Max(0, upTo.Count - (int)count)) : upTo;
            }
            else
            {
                IEnumerable<DayLine> after = lines.Where(l => l.Date >= from.Value.Date);
                chosen = count > 0 ? after.Take((int)count) : after;
            }
            return Reply.Ok().Set("COI", commodityID).Add(chosen.Select(l => Reply.Rec("D", l.Date.ToString(dateFormat, CultureInfo.InvariantCulture), "P", l.Close, "Q", l.Quantity)));
        }

        #endregion
    }
}
