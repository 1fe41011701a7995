// Stand-in trading server (not part of the client): the Report module's protocols.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace TradeServer
{
    /// <summary>
    /// What a module that keeps warehouse bills offers the bill reports (trusteeship_report_query,
    /// sale_trusteeship_report_query). The Bill handler implements it once it keeps bills; until then those
    /// reports answer an empty list with TC 0.
    /// </summary>
    public interface IBillReportSource
    {
        /// <summary>The user's warehouse bills, one row per bill.</summary>
        IEnumerable<BillReportRow> BillReportRows(string user);
    }

    /// <summary>One warehouse bill as the bill reports show it.</summary>
    public class BillReportRow
    {
        /// <summary>State name of a bill in trusteeship (托管).</summary>
        public const string Trusteeship = "trusteeship";

        public string BillID { get; set; }

        public string CommodityID { get; set; }

        public string CommodityName { get; set; }

        public string WarehouseID { get; set; }

        public string WarehouseName { get; set; }

        public long Quantity { get; set; }

        public decimal Price { get; set; }

        /// <summary>The bill's state, e.g. Trusteeship.</summary>
        public string State { get; set; }

        public DateTime Created { get; set; }

        public DateTime Updated { get; set; }
    }

    /// <summary>A fund pool (资金池, 核算账户): the accounts of one module's market.</summary>
    public class FundPool
    {
        public string ID { get; set; }

        public string Name { get; set; }

        public string EnglishName { get; set; }

        /// <summary>Sale or Directsell: whose market keeps the pool's accounts.</summary>
        public string Module { get; set; }
    }

    /// <summary>
    /// Report protocols, answered from the other modules' state (the Sale and Directsell markets and
    /// applications, the bills of an IBillReportSource) and the fund pools of the data file's &lt;Report&gt;
    /// section. Every *_report_query with a list filters its rows by ST..ET on the row's trade date TD, sorts
    /// them by SF (ISD -1 descending, otherwise ascending), answers TC and the totals of all filtered rows, and
    /// sends page PN of PS rows. Reports of data the server does not keep answer an empty list with TC 0.
    /// Both the issue (发行) and the sale (转让) report families read the one Sale market.
    /// </summary>
    public class ReportHandler : ModuleHandler
    {
        /// <summary>Reports of markets and records the server does not keep: an empty list, TC 0.</summary>
        private static readonly string[] Unkept =
        {
            "quoteorder_report_query", "quotetradedetail_report_query", "quoteholddetail_report_query", "quotedelivery_report_query", "quotefundsinfo_report_query",
            "react_order_report_query", "react_trade_report_query", "react_holddetail_report_query", "react_fundsinfo_report_query", "react_delivery_report_query",
            "timebargainorder_report_query", "timebargaintradedetail_report_query", "timebargainhold_report_query", "timebargainholddetail_report_query", "timebargainfundsinfo_report_query",
            "delaydlvrorder_report_query", "delayorderdlvrprop_report_query", "dlvrholddetail_report_query",
            "issuetradesum_report_query", "issue_report_query", "commodityregister_report_query", "operation_report_query",
            "trustpurchasetrade_report_query", "sale_trustpurchasetrade_report_query", "issuetrade_report_query", "sale_trade_report_query",
            "spectrade_report_query", "sale_spectrade_report_query", "ratiotrade_report_query", "sale_ratiotrade_report_query",
            "ratioassign_report_query", "sale_ratioassign_report_query", "issuesale_detail_report_query", "sale_kfirmrewardbill_report_query",
            "sale_ration_report_query", "sale_temporaryorration_report_query", "toberationed_report_query"
        };

        /// <summary>Fund flow kinds; a kind's abstract number (摘要编号, SN) is 101 + its index, other kinds 999.</summary>
        private static readonly string[] FlowKinds = { "入金", "出金", "货款", "手续费", "交收货款", "交收费用", "转让费用" };

        public ReportHandler(Server server, XElement data)
            : base(server)
        {
            FundPools = new List<FundPool>();
            if (data != null)
            {
                foreach (XElement p in data.Elements("FundPool"))
                {
                    FundPools.Add(new FundPool
                    {
                        ID = (string)p.Attribute("ID"),
                        Name = (string)p.Attribute("Name"),
                        EnglishName = (string)p.Attribute("EnglishName") ?? string.Empty,
                        Module = (string)p.Attribute("Module") ?? string.Empty
                    });
                }
            }
            Register();
        }

        public override IEnumerable<string> Keys
        {
            get { return new[] { "Report" }; }
        }

        /// <summary>The fund pools (fundspool_info_query) and the market each one reads.</summary>
        public List<FundPool> FundPools { get; private set; }

        private Market SaleMarket
        {
            get { return Server.Sale.Market; }
        }

        private Market DirectsellMarket
        {
            get { return Server.Directsell.Market; }
        }

        private Market MarketOf(FundPool pool)
        {
            return pool.Module == "Directsell" ? DirectsellMarket : pool.Module == "Sale" ? SaleMarket : null;
        }

        private void Register()
        {
            foreach (string name in Unkept)
            {
                Protocols[name] = Empty;
            }

            // 销售（转让与发行同读销售市场）
            foreach (string name in new[] { "sale_order_report_query", "issueorder_report_query" })
            {
                Protocols[name] = r => Report(r, SaleOrderRows(r.User), "TOQ", "OQ", "TTQ", "TQ");
            }
            foreach (string name in new[] { "sale_tradedetail_report_query", "issuetradedetail_report_query" })
            {
                Protocols[name] = r => Report(r, SaleTradeRows(r.User), "TTQ", "TQ", "TTPM", "TPM", "TTC", "TC", "TACF", "ACF", "TCPL", "CPL", "TPAT", "PAT", "TINF", "INF", "TWHF", "WHF", "TTRF", "TRF");
            }
            foreach (string name in new[] { "sale_hold_report_query", "issuehold_report_query" })
            {
                Protocols[name] = r => Report(r, SaleHoldRows(r.User), "THQ", "HQ", "THF", "HF", "TOFQ", "OFQ", "TLFQ", "LFQ", "TDQ", "DQ");
            }
            foreach (string name in new[] { "sale_holddetail_report_query", "issueholddetail_report_query" })
            {
                Protocols[name] = r => Report(r, SaleHoldDetailRows(r.User), "TOQ", "OQ", "THQ", "HQ", "TDQ", "DQ", "THF", "HF");
            }
            foreach (string name in new[] { "sale_fundsinfo_report_query", "issuefundsinfo_report_query" })
            {
                Protocols[name] = r => Report(r, SaleFundsRows(r.User), SaleFundsFields.SelectMany(f => new[] { "T" + f, f }).ToArray());
            }
            foreach (string name in new[] { "sale_commoditydlvr_report_query", "commoditydelivery_report_query" })
            {
                Protocols[name] = r => Report(r, SaleDeliveryRows(r.User), "TDQ", "DQ", "TAQ", "AQTY", "TDF", "DF", "TIF", "IF", "TSF", "SF", "TTF", "TF");
            }
            foreach (string name in new[] { "sale_commoditytransfer_report_query", "commoditytransfer_report_query" })
            {
                Protocols[name] = r => Report(r, SaleTransferRows(r.User), "TTQ", "TQ", "TAQ", "AQTY", "TTF", "TF", "TIF", "IF", "TSF", "SF", "TTTF", "TTF");
            }
            foreach (string name in new[] { "sale_trustpurchase_report_query", "trustpurchase_report_query" })
            {
                Protocols[name] = r => Report(r, SalePurchaseRows(r.User, SaleApplication.TrustPurchase), "TOQ", "AQ", "TTQ", "TQ", "TFPM", "FPM", "TFF", "FF", "TIPM", "IPM", "TIF", "IF");
            }
            foreach (string name in new[] { "sale_apply_report_query", "issueapply_report_query" })
            {
                Protocols[name] = r => Report(r, SalePurchaseRows(r.User, SaleApplication.IssueApply), "TAQ", "AQ", "TTQ", "TQ", "TFPM", "FPM", "TFF", "FF", "TIPM", "IPM", "TIF", "IF");
            }
            foreach (string name in new[] { "sale_specassign_report_query", "specassign_report_query" })
            {
                Protocols[name] = r => Report(r, SaleSpecAssignRows(r.User), "TAQ", "AQ", "TAP", "AP", "TAF", "AF");
            }
            Protocols["issueresale_report_query"] = r => Report(r, SaleResaleRows(r.User), "TRQ", "RQ");
            Protocols["sale_getselectnum_report_query"] = SelectNum;
            Protocols["issuegetselectnum_report_query"] = SelectNum;

            // 直销
            Protocols["directsellorder_report_query"] = r => Report(r, DirectsellOrderRows(r.User), "TOQ", "OQ", "TTQ", "TQ");
            Protocols["directselltradedetail_report_query"] = r => Report(r, DirectsellTradeRows(r.User), "TTQ", "TQ", "TFU", "TFU", "TTF", "TF", "TACF", "ACF", "TCPL", "CPL", "TCAT", "CAT");
            Protocols["directsellhold_report_query"] = r => Report(r, DirectsellHoldRows(r.User), "THQ", "HQ", "TGQ", "GQ", "THF", "HF", "THM", "HM", "THPL", "HPL");
            Protocols["directsellholddetail_report_query"] = r => Report(r, DirectsellHoldDetailRows(r.User), "THQ", "HQ", "TOQ", "OQ", "TGQ", "GQ", "THF", "HF", "THM", "HM");
            Protocols["directsellfundsinfo_report_query"] = r => DirectsellFundsReport(r);
            Protocols["directselldelaydlvrorder_report_query"] = r => Report(r, DirectsellDeliveryOrderRows(r.User), "TOGQ", "OGQ", "TOQ", "OQ", "TTQ", "TQ", "TTGQ", "TGQ");
            Protocols["directselldelayorderdlvrprop_report_query"] = DirectsellDeliveryPropReport;
            Protocols["directselldlvrholddetail_report_query"] = r => Report(r, DirectsellMatchRows(r.User), "TDGQ", "DGQ", "TDQ", "DQ", "TDPL", "DPL", "TDAT", "DAT", "TDM", "DM", "TDF", "DF", "TDPA", "DPA");

            // 资金
            Protocols["fundsflow_report_query"] = r => Report(r, FundFlowRows(r.User, r["FPI"]));
            Protocols["fundsdetailinfo_report_query"] = r => Report(r, FundsDetailRows(r.User));
            Protocols["fundssuminfo_report_query"] = FundsSumReport;
            Protocols["fundspool_info_query"] = r => Reply.Ok().Add(FundPools.Select(p => Reply.Rec("ID", p.ID, "CN", p.Name, "EN", p.EnglishName)));

            // 仓单
            Protocols["trusteeship_report_query"] = r => Report(r, TrusteeshipRows(r.User), "TAQ", "AQ", "TRQ", "RQTY", "TTF", "TF", "TOF", "OF", "TPQ", "PQTY", "TBPM", "BPM", "TIF", "IF");
            Protocols["sale_trusteeship_report_query"] = Protocols["trusteeship_report_query"];
        }

        #region paging, sorting, dates, totals

        /// <summary>An empty report: TC 0 and an empty list.</summary>
        private static Reply Empty(Request r)
        {
            return Reply.Ok().Set("TC", 0).Add();
        }

        private static DateTime? RowDay(XElement row)
        {
            DateTime d;
            return DateTime.TryParseExact((string)row.Element("TD") ?? string.Empty, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? d : (DateTime?)null;
        }

        /// <summary>The rows whose TD lies in ST..ET (either bound may be absent).</summary>
        private static IEnumerable<XElement> InRange(IEnumerable<XElement> rows, Request r)
        {
            DateTime? start = r.Date("ST");
            DateTime? end = r.Date("ET");
            return rows.Where(row =>
            {
                DateTime? day = RowDay(row);
                return day == null || ((start == null || day.Value >= start.Value.Date) && (end == null || day.Value <= end.Value.Date));
            });
        }

        private static decimal Sum(IEnumerable<XElement> rows, string tag)
        {
            decimal total = 0;
            foreach (XElement row in rows)
            {
                decimal v;
                if (decimal.TryParse((string)row.Element(tag) ?? string.Empty, NumberStyles.Float, CultureInfo.InvariantCulture, out v))
                {
                    total += v;
                }
            }
            return total;
        }

        /// <summary>
        /// A paged report: rows in ST..ET, totals (pairs of RESULT tag and row tag summed over every row in
        /// range), then Reply.Page with ISD read as the reports mean it (-1 descending, 0 and 1 ascending); without
        /// SF the rows keep their natural order (oldest first), reversed by ISD -1.
        /// </summary>
        private static Reply Report(Request r, IEnumerable<XElement> rows, params string[] totals)
        {
            List<XElement> list = InRange(rows, r).ToList();
            Reply reply = Reply.Ok();
            for (int i = 0; i + 1 < totals.Length; i += 2)
            {
                reply.Set(totals[i], Sum(list, totals[i + 1]));
            }
            r.Fields["ISD"] = r["ISD"] == "-1" ? "-1" : "1";
            if (string.IsNullOrEmpty(r["SF"]) && r["ISD"] == "-1")
            {
                list.Reverse();
            }
            return reply.Page(list, r);
        }

        /// <summary>The days of the user's fund flows and trades in a market, and today, oldest first.</summary>
        private List<DateTime> ActiveDays(Market market, string user)
        {
            return market.FundFlowsOf(user).Select(f => f.Time.Date)
                .Concat(market.TradesOf(user).Select(t => t.Time.Date))
                .Concat(new[] { State.Now.Date })
                .Distinct().OrderBy(d => d).ToList();
        }

        #endregion

        #region sale

        /// <summary>Buy 1 + 现货 1 = 1, buy + 仓单 2 = 2, sell + 现货 = 3, sell + 仓单 = 4, as the sale protocols combine them.</summary>
        private static int TransactionCode(int buySell, int transactionType)
        {
            return buySell == 1 ? (transactionType == 2 ? 2 : 1) : (transactionType == 2 ? 4 : 3);
        }

        private IEnumerable<XElement> SaleOrderRows(string user)
        {
            Market m = SaleMarket;
            return m.Orders.Where(o => o.User == user).OrderBy(o => o.Time).ThenBy(o => o.OrderNo).Select(o => Reply.Rec(
                "TD", Day(o.Time),
                "ON", o.OrderNo,
                "COI", o.CommodityID,
                "CON", m.NameOf(o.CommodityID),
                "BS", o.BuySell,
                "OP", o.Price,
                "OQ", o.Quantity,
                "OS", o.Status,
                "TQ", o.Traded,
                "CF", o.FrozenFunds,
                "OT", o.Time,
                "WDT", o.WithdrawTime,
                "TST", TransactionCode(o.BuySell, o.TransactionType)));
        }

        private IEnumerable<XElement> SaleTradeRows(string user)
        {
            Market m = SaleMarket;
            return m.TradesOf(user).OrderBy(t => t.Time).ThenBy(t => t.TradeNo).Select(t =>
            {
                int side = t.SideOf(user);
                Order own = t.OrderOf(user);
                decimal amount = Market.Money(t.Amount);
                return Reply.Rec(
                    "TD", Day(t.Time),
                    "TN", t.TradeNo,
                    "COI", t.CommodityID,
                    "CON", m.NameOf(t.CommodityID),
                    "TI", t.Time,
                    "BS", side,
                    "TP", t.Price,
                    "TQ", t.Quantity,
                    "TPM", amount,
                    "TC", t.FeeOf(user),
                    "ACF", 0,
                    "CPL", side == 2 ? t.SellClosePL : 0m,
                    "PAT", 0,
                    "TT", side == t.TakerSide ? 2 : 1,
                    "PI", t.CounterOrderOf(user).User,
                    "HP", side == 2 ? Math.Round((amount - t.SellClosePL) / t.Quantity, 2) : t.Price,
                    "HT", side == 1 ? Reply.Text(t.Time) : string.Empty,
                    "INF", 0,
                    "WHF", 0,
                    "TRF", 0,
                    "TST", TransactionCode(side, own.TransactionType));
            });
        }

        private IEnumerable<XElement> SaleHoldRows(string user)
        {
            Market m = SaleMarket;
            string today = Day(State.Now);
            return m.HoldingsOf(user).Where(h => h.Quantity > 0).OrderBy(h => h.CommodityID).Select(h => Reply.Rec(
                "TD", today,
                "COI", h.CommodityID,
                "CON", m.NameOf(h.CommodityID),
                "HQ", h.Quantity,
                "HF", Market.Money(h.Cost),
                "HAP", Math.Round(h.AveragePrice, 2),
                "OFQ", h.OrderFrozen,
                "LFQ", h.OtherFrozen,
                "DQ", h.DeliveryFrozen));
        }

        private IEnumerable<XElement> SaleHoldDetailRows(string user)
        {
            Market m = SaleMarket;
            string today = Day(State.Now);
            return m.HoldDetailsOf(user).Where(d => d.Quantity > 0).OrderBy(d => d.Time).ThenBy(d => d.HoldNo).Select(d => Reply.Rec(
                "TD", today,
                "HID", d.HoldNo,
                "COI", d.CommodityID,
                "CON", m.NameOf(d.CommodityID),
                "PRC", d.Price,
                "OQ", d.OpenQty,
                "HQ", d.Quantity,
                "DQ", 0,
                "HT", d.Time,
                "HF", Market.Money(d.Price * d.Quantity)));
        }

        private static readonly string[] SaleFundsFields = { "OFF", "DFPM", "PFF", "AFPM", "AFF", "DFF", "HFF", "TPMS", "TPMB", "ATAX", "TF", "PPM", "PF", "APM", "AF", "DF", "HF" };

        /// <summary>One row per active day: today's frozen funds, and each day's trade amounts and fees.</summary>
        private IEnumerable<XElement> SaleFundsRows(string user)
        {
            Market m = SaleMarket;
            Account account = m.AccountOf(user);
            DateTime today = State.Now.Date;
            return ActiveDays(m, user).Select(day =>
            {
                List<Trade> trades = m.TradesOf(user).Where(t => t.Time.Date == day).ToList();
                decimal deliveryFees = -m.FundFlowsOf(user).Where(f => f.Time.Date == day && f.Kind == "交收费用").Sum(f => f.Amount);
                bool isToday = day == today;
                return Reply.Rec(
                    "TD", Day(day),
                    "OFF", isToday ? Market.Money(account.OrderFrozen) : 0m,
                    "DFPM", isToday ? Market.Money(account.OtherFrozen) : 0m,
                    "PFF", 0,
                    "AFPM", 0,
                    "AFF", 0,
                    "DFF", 0,
                    "HFF", 0,
                    "TPMS", Market.Money(trades.Where(t => t.SideOf(user) == 2).Sum(t => t.Amount)),
                    "TPMB", Market.Money(trades.Where(t => t.SideOf(user) == 1).Sum(t => t.Amount)),
                    "ATAX", 0,
                    "TF", trades.Sum(t => t.FeeOf(user)),
                    "PPM", 0,
                    "PF", 0,
                    "APM", 0,
                    "AF", 0,
                    "DF", deliveryFees,
                    "HF", 0);
            });
        }

        private string WarehouseName(string id)
        {
            Warehouse w = Server.Sale.WarehouseOf(id);
            return w == null ? string.Empty : w.Name;
        }

        private IEnumerable<SaleApplication> ApplicationsOf(string user, string kind)
        {
            return Server.Sale.ApplicationsOf(user, kind).OrderBy(a => a.Time).ThenBy(a => a.ID);
        }

        /// <summary>Delivery applications (DS 0 applied, 1 confirmed, 2 revoked); fees count once confirmed.</summary>
        private IEnumerable<XElement> SaleDeliveryRows(string user)
        {
            Market m = SaleMarket;
            return ApplicationsOf(user, SaleApplication.Delivery).Select(a =>
            {
                Commodity c = m.CommodityOf(a.CommodityID);
                bool charged = a.Status == 1;
                return Reply.Rec(
                    "TD", Day(a.Time),
                    "DAI", a.ID,
                    "COI", a.CommodityID,
                    "CON", m.NameOf(a.CommodityID),
                    "WHI", a.WarehouseID,
                    "WHN", WarehouseName(a.WarehouseID),
                    "DQ", a.Quantity,
                    "AQTY", a.Quantity,
                    "UN", c == null ? string.Empty : c.Attr("Unit"),
                    "DD", a.Field("DD"),
                    "DS", a.Status,
                    "IN", a.Field("N") == string.Empty ? 0 : 1,
                    "CT", a.Time,
                    "UT", a.Updated,
                    "DF", charged ? a.Fees[0] : 0m,
                    "IF", charged ? a.Fees[1] : 0m,
                    "SF", charged ? a.Fees[2] : 0m,
                    "TF", charged ? a.Fees[3] : 0m);
            });
        }

        /// <summary>Transfer applications (TS 0 unconfirmed, 1 confirmed, 2 revoked) with their fees.</summary>
        private IEnumerable<XElement> SaleTransferRows(string user)
        {
            Market m = SaleMarket;
            return ApplicationsOf(user, SaleApplication.Transfer).Select(a =>
            {
                Commodity c = m.CommodityOf(a.CommodityID);
                return Reply.Rec(
                    "TD", Day(a.Time),
                    "TAID", a.ID,
                    "COI", a.CommodityID,
                    "CON", m.NameOf(a.CommodityID),
                    "TQ", a.Quantity,
                    "AQTY", a.Quantity,
                    "UN", c == null ? string.Empty : c.Attr("Unit"),
                    "TS", a.Status,
                    "ABI", a.Field("ABI"),
                    "CT", a.Time,
                    "UT", a.Updated,
                    "TF", a.Fees[0],
                    "IF", a.Fees[1],
                    "SF", a.Fees[2],
                    "TTF", a.Fees[3]);
            });
        }

        /// <summary>Consignment purchases or issue purchases (status 1 applied, 2 deleted); payment and fee stay frozen while applied.</summary>
        private IEnumerable<XElement> SalePurchaseRows(string user, string kind)
        {
            Market m = SaleMarket;
            return ApplicationsOf(user, kind).Select(a =>
            {
                decimal payment = Market.Money(a.Price * a.Quantity);
                return Reply.Rec(
                    "TD", Day(a.Time),
                    "AI", a.ID,
                    "COI", a.CommodityID,
                    "CON", m.NameOf(a.CommodityID),
                    "SD", Server.Sale.PlanStart(a),
                    "ED", Server.Sale.PlanEnd(a),
                    "OS", a.Status,
                    "AS", a.Status,
                    "AP", a.Price,
                    "AQ", a.Quantity,
                    "TQ", 0,
                    "FPM", a.Status == 1 ? payment : 0m,
                    "FF", a.Status == 1 ? a.FrozenFunds - payment : 0m,
                    "IPM", 0,
                    "IF", 0,
                    "AT", a.Time,
                    "WT", a.Status == 2 ? Reply.Text(a.Updated) : string.Empty);
            });
        }

        private IEnumerable<XElement> SaleSpecAssignRows(string user)
        {
            Market m = SaleMarket;
            return ApplicationsOf(user, SaleApplication.SpecAssign).Select(a =>
            {
                return Reply.Rec(
                    "TD", Day(a.Time),
                    "AID", a.ID,
                    "SAI", a.PlanID,
                    "COI", a.CommodityID,
                    "CON", m.NameOf(a.CommodityID),
                    "SD", Server.Sale.PlanStart(a),
                    "ED", Server.Sale.PlanEnd(a),
                    "IP", a.Price,
                    "AQ", a.Quantity,
                    "CT", a.Time,
                    "AP", Market.Money(a.Price * a.Quantity),
                    "AF", m.Fee(a.CommodityID, a.Price * a.Quantity));
            });
        }

        /// <summary>Resale applications (RS 0 applied, 1 cancelled).</summary>
        private IEnumerable<XElement> SaleResaleRows(string user)
        {
            Market m = SaleMarket;
            return ApplicationsOf(user, SaleApplication.Resale).Select(a => Reply.Rec(
                "TD", Day(a.Time),
                "COI", a.CommodityID,
                "CON", m.NameOf(a.CommodityID),
                "RP", a.Price,
                "RQ", a.Quantity,
                "TQ", 0,
                "TM", 0,
                "RT", a.Time,
                "RS", a.Status));
        }

        /// <summary>sale_getselectnum / issuegetselectnum: SN, the numbers chosen for delivery application DAI (empty when none).</summary>
        private Reply SelectNum(Request r)
        {
            long id = r.Long("DAI", -1);
            SaleApplication a = Server.Sale.ApplicationsOf(r.User, SaleApplication.Delivery).FirstOrDefault(x => x.ID == id);
            return Reply.Ok().Set("SN", a == null ? string.Empty : a.Field("N"));
        }

        #endregion

        #region directsell

        private IEnumerable<XElement> DirectsellOrderRows(string user)
        {
            Market m = DirectsellMarket;
            return m.Orders.Where(o => o.User == user).OrderBy(o => o.Time).ThenBy(o => o.OrderNo).Select(o =>
            {
                bool withdrawn = o.Status == OrderStatus.Withdrawn || o.Status == OrderStatus.PartlyWithdrawn;
                return Reply.Rec(
                    "TD", Day(o.Time),
                    "ON", o.OrderNo,
                    "OT", o.Time,
                    "OS", DirectsellHandler.StatusCode(o.Status),
                    "BS", o.BuySell,
                    "OC", o.TransactionType,
                    "CM", o.Tag("CM", "0"),
                    "ST", o.Tag("ST", "0"),
                    "SP", o.Tag("SP", "0"),
                    "SH", o.Tag("SH", string.Empty),
                    "COI", o.CommodityID,
                    "CON", m.NameOf(o.CommodityID),
                    "OP", o.Price,
                    "OQ", o.Quantity,
                    "TQ", o.Traded,
                    "CF", 0,
                    "BT", o.Tag("BT", "0"),
                    "WDTY", withdrawn ? "1" : string.Empty,
                    "WDT", o.WithdrawTime);
            });
        }

        private IEnumerable<XElement> DirectsellTradeRows(string user)
        {
            DirectsellHandler d = Server.Directsell;
            return d.Market.TradesOf(user).OrderBy(t => t.Time).ThenBy(t => t.TradeNo).Select(t =>
            {
                XElement row = d.TradeRec(user, t);
                row.AddFirst(new XElement("TD", Day(t.Time)));
                row.Add(new XElement("HT", t.SideOf(user) == 1 ? Reply.Text(t.Time) : string.Empty));
                return row;
            });
        }

        private IEnumerable<XElement> DirectsellHoldRows(string user)
        {
            DirectsellHandler d = Server.Directsell;
            string today = Day(State.Now);
            return d.Market.HoldingsOf(user).Where(h => h.Quantity > 0).OrderBy(h => h.CommodityID).Select(h => Reply.Rec(
                "TD", today,
                "COI", h.CommodityID,
                "CON", d.NameOf(h.CommodityID),
                "BS", 1,
                "HQ", h.Quantity,
                "HAP", Math.Round(h.AveragePrice, 2),
                "GQ", h.Available,
                "HF", Market.Money(h.Cost),
                "HM", 0,
                "HPL", Market.Money((d.Market.LastPrice(h.CommodityID) - h.AveragePrice) * h.Quantity),
                "LHQ", d.LockedQty(user, h.CommodityID)));
        }

        private IEnumerable<XElement> DirectsellHoldDetailRows(string user)
        {
            Market m = DirectsellMarket;
            string today = Day(State.Now);
            return m.HoldDetailsOf(user).Where(h => h.Quantity > 0).OrderBy(h => h.Time).ThenBy(h => h.HoldNo).Select(h =>
            {
                Trade opened = h.TradeNo == 0 ? null : m.Trades.FirstOrDefault(t => t.TradeNo == h.TradeNo);
                return Reply.Rec(
                    "TD", today,
                    "HN", h.HoldNo,
                    "TN", h.TradeNo,
                    "COI", h.CommodityID,
                    "BS", 1,
                    "OP", opened == null ? h.Price : opened.BuyOrder.Price,
                    "P", h.Price,
                    "OQ", h.OpenQty,
                    "HQ", h.Quantity,
                    "GQ", h.Quantity,
                    "HF", Market.Money(h.Price * h.Quantity),
                    "HM", 0,
                    "RD", h.Quantity,
                    "HT", h.Time);
            });
        }

        private static readonly string[] DirectsellFundsTotals = { "TTI", "TI", "TTO", "TO", "TTF", "TF", "TCPL", "CPL", "TAT", "AT", "TDF", "DF", "TDPL", "DPL", "TPF", "PF", "TDCF", "DCF", "TSF", "SF", "TPO", "PO", "TPI", "PI", "TAF", "AF" };

        /// <summary>directsellfundsinfo: one row per active day: opening and closing balance, flows by kind, gains; TOFF/TDFF are today's frozen funds.</summary>
        private Reply DirectsellFundsReport(Request r)
        {
            DirectsellHandler d = Server.Directsell;
            Market m = d.Market;
            string user = r.User;
            Account account = m.AccountOf(user);
            DateTime today = State.Now.Date;
            List<XElement> rows = ActiveDays(m, user).Select(day =>
            {
                List<FundFlow> flows = m.FundFlowsOf(user).Where(f => f.Time.Date == day).ToList();
                Func<string, decimal> sum = kind => flows.Where(f => f.Kind == kind).Sum(f => f.Amount);
                decimal closing = m.BalanceBefore(user, day.AddDays(1));
                bool isToday = day == today;
                decimal sellPL = m.TradesOf(user).Where(t => t.Time.Date == day && t.SideOf(user) == 2).Sum(t => t.SellClosePL);
                decimal deliveryPL = d.MatchesOf(user).Where(x => x.Time.Date == day && x.SideOf(user) == 2).Sum(x => x.SellPL);
                return Reply.Rec(
                    "TD", Day(day),
                    "IF", m.BalanceBefore(user, day),
                    "TI", sum("入金"),
                    "TO", -sum("出金"),
                    "RM", 0,
                    "CM", 0,
                    "RF", 0,
                    "CF", 0,
                    "TF", -sum("手续费"),
                    "AT", 0,
                    "CPL", sellPL,
                    "HPL", isToday ? m.HoldProfitLoss(user) : 0m,
                    "RDM", 0,
                    "CDM", 0,
                    "DF", -sum("交收费用"),
                    "DPL", deliveryPL,
                    "PF", 0,
                    "DCF", 0,
                    "SF", 0,
                    "EF", closing,
                    "EQT", isToday ? Market.Money(closing + m.MarketValue(user)) : closing,
                    "MCD", 0,
                    "MOD", 0,
                    "PO", -flows.Where(f => (f.Kind == "货款" || f.Kind == "交收货款") && f.Amount < 0).Sum(f => f.Amount),
                    "PI", flows.Where(f => (f.Kind == "货款" || f.Kind == "交收货款") && f.Amount > 0).Sum(f => f.Amount),
                    "AF", 0);
            }).ToList();
            Reply reply = Report(r, rows, DirectsellFundsTotals);
            return reply.Set("TOFF", Market.Money(account.OrderFrozen)).Set("TDFF", Market.Money(account.OtherFrozen)).Set("TDP", 0);
        }

        private IEnumerable<XElement> DirectsellDeliveryOrderRows(string user)
        {
            DirectsellHandler d = Server.Directsell;
            return d.DeliveryOrdersOf(user).OrderBy(o => o.Time).ThenBy(o => o.OrderNo).Select(o =>
            {
                XElement row = d.DeliveryOrderRec(o);
                row.AddFirst(new XElement("TD", Day(o.Time)));
                row.Element("COI").AddAfterSelf(new XElement("CON", d.NameOf(o.CommodityID)));
                return row;
            });
        }

        /// <summary>directselldelayorderdlvrprop: the properties of the user's delivery order DAI.</summary>
        private Reply DirectsellDeliveryPropReport(Request r)
        {
            DirectsellHandler d = Server.Directsell;
            DeliveryOrder order = d.DeliveryOrderOf(r.Long("DAI", -1));
            return Reply.Ok().Add(order == null || order.User != r.User ? Enumerable.Empty<XElement>() : d.PropertyRecs(order));
        }

        /// <summary>The user's side of each delivery match.</summary>
        private IEnumerable<XElement> DirectsellMatchRows(string user)
        {
            DirectsellHandler d = Server.Directsell;
            return d.MatchesOf(user).OrderBy(x => x.Time).Select(x =>
            {
                int side = x.SideOf(user);
                DeliveryOrder own = side == 1 ? x.BuyOrder : x.SellOrder;
                return Reply.Rec(
                    "TD", Day(x.Time),
                    "DI", x.MatchID,
                    "HN", own.OrderNo,
                    "COI", x.CommodityID,
                    "CON", d.NameOf(x.CommodityID),
                    "BS", side,
                    "DQ", x.Quantity,
                    "DGQ", x.Quantity,
                    "DP", x.Price,
                    "PR", x.Premium,
                    "P", x.Price - x.Premium,
                    "DPL", side == 2 ? x.SellPL : 0m,
                    "DAT", 0,
                    "DM", 0,
                    "DF", side == 1 ? x.BuyFee : x.SellFee,
                    "DPA", Market.Money(x.Amount),
                    "DW", 1);
            });
        }

        #endregion

        #region funds

        private static int KindCode(string kind)
        {
            int i = Array.IndexOf(FlowKinds, kind);
            return i < 0 ? 999 : 101 + i;
        }

        private IEnumerable<FundPool> PoolsFor(string id)
        {
            return FundPools.Where(p => MarketOf(p) != null && (string.IsNullOrEmpty(id) || p.ID == id));
        }

        /// <summary>fundsflow: the user's fund flows of pool FPI (every pool without FPI), oldest first.</summary>
        private IEnumerable<XElement> FundFlowRows(string user, string poolID)
        {
            return PoolsFor(poolID).SelectMany(pool => MarketOf(pool).FundFlowsOf(user).OrderBy(f => f.Time).ThenBy(f => f.FlowNo).Select(f => Reply.Rec(
                "FID", pool.ID + f.FlowNo.ToString("D8", CultureInfo.InvariantCulture),
                "SN", KindCode(f.Kind),
                "SNA", f.Kind,
                "ON", user,
                "ONA", f.Reference == 0 ? f.Kind : f.Kind + " " + f.Reference.ToString(CultureInfo.InvariantCulture),
                "A", f.BalanceAfter,
                "B", f.Amount,
                "AA", f.Amount,
                "O", user,
                "CT", f.Time,
                "TD", Day(f.Time))));
        }

        /// <summary>An element for a pool over [from, to): FPI, the opening (IF) and closing (CF) balance and one SF (SN, NAME, VALUE, FS) per flow kind.</summary>
        private XElement PoolElement(string name, FundPool pool, string user, DateTime? from, DateTime? to)
        {
            Market m = MarketOf(pool);
            decimal opening = from == null ? 0 : m.BalanceBefore(user, from.Value);
            decimal closing = to == null ? m.AccountOf(user).Balance : m.BalanceBefore(user, to.Value);
            XElement element = Reply.Element(name, "FPI", pool.ID, "IF", opening, "CF", closing);
            foreach (IGrouping<string, FundFlow> g in m.FundFlowsOf(user).Where(f => (from == null || f.Time >= from.Value) && (to == null || f.Time < to.Value)).GroupBy(f => f.Kind).OrderBy(g => KindCode(g.Key)))
            {
                decimal total = g.Sum(f => f.Amount);
                element.Add(Reply.Element("SF", "SN", KindCode(g.Key), "NAME", g.Key, "VALUE", Math.Abs(total), "FS", total < 0 ? "-" : "+"));
            }
            return element;
        }

        /// <summary>fundsdetailinfo: one row per day with a flow in any pool; SFS per pool with its balances and flows by kind.</summary>
        private IEnumerable<XElement> FundsDetailRows(string user)
        {
            List<FundPool> pools = PoolsFor(null).ToList();
            return pools.SelectMany(p => MarketOf(p).FundFlowsOf(user).Select(f => f.Time.Date)).Distinct().OrderBy(d => d).Select(day =>
            {
                XElement row = Reply.Rec("TD", Day(day));
                foreach (FundPool pool in pools)
                {
                    row.Add(PoolElement("SFS", pool, user, day, day.AddDays(1)));
                }
                return row;
            });
        }

        /// <summary>fundssuminfo: per pool, the balance before ST, the balance at the end of ET and the flows in between by kind.</summary>
        private Reply FundsSumReport(Request r)
        {
            DateTime? start = r.Date("ST");
            DateTime? end = r.Date("ET");
            return Reply.Ok().Add(PoolsFor(null).Select(pool =>
                PoolElement("REC", pool, r.User, start == null ? (DateTime?)null : start.Value.Date, end == null ? (DateTime?)null : end.Value.Date.AddDays(1))));
        }

        #endregion

        #region bills

        /// <summary>Bills in trusteeship, from the Bill handler when it is an IBillReportSource (none otherwise).</summary>
        private IEnumerable<XElement> TrusteeshipRows(string user)
        {
            IBillReportSource source = Server.Bill as IBillReportSource;
            if (source == null)
            {
                return Enumerable.Empty<XElement>();
            }
            return source.BillReportRows(user).Where(b => b.State == BillReportRow.Trusteeship).OrderBy(b => b.Created).Select(b => Reply.Rec(
                "TD", Day(b.Created),
                "AID", b.BillID,
                "TSD", Day(b.Created),
                "TED", string.Empty,
                "COI", b.CommodityID,
                "CON", b.CommodityName,
                "PR", b.Price,
                "AQ", b.Quantity,
                "RQTY", b.Quantity,
                "TF", 0,
                "OF", 0,
                "PQTY", 0,
                "BPM", 0,
                "IF", 0,
                "TS", 1,
                "WHI", b.WarehouseID,
                "WHN", b.WarehouseName,
                "CT", b.Created,
                "MT", b.Updated,
                "AUT", b.Updated,
                "TFLD", string.Empty,
                "TFPD", string.Empty,
                "PFPD", string.Empty,
                "PFPS", 0,
                "BPS", 0));
        }

        #endregion
    }
}
