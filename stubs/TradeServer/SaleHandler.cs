// Stand-in trading server (not part of the client): the Sale module's protocols.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace TradeServer
{
    /// <summary>A seeded sale plan: a consignment (trust) plan, an issue (resale) plan or a specified assignment.</summary>
    public class SalePlan
    {
        public const string Trust = "trust";
        public const string Issue = "issue";
        public const string Assign = "assign";

        public string ID { get; set; }

        public string Kind { get; set; }

        public string CommodityID { get; set; }

        public decimal Price { get; set; }

        /// <summary>Quantity offered, and how much of it is taken by applications.</summary>
        public long Quantity { get; set; }

        public long Taken { get; set; }

        public long MaxQty { get; set; }

        public long MinQty { get; set; }

        public DateTime Start { get; set; }

        public DateTime End { get; set; }

        public XElement Seed { get; set; }

        public string Attr(string name, string defaultValue = "0")
        {
            return Seed == null ? defaultValue : (string)Seed.Attribute(name) ?? defaultValue;
        }
    }

    /// <summary>
    /// A request a user made that is not an order: a consignment application, a purchase, an issue purchase, a
    /// resale, a delivery, a transfer, a specified-assignment order or a ration. Status numbers per kind are
    /// given in SaleApplication's constants.
    /// </summary>
    public class SaleApplication
    {
        public const string TrustApply = "trust_apply";           // AS: 0 applied, 1 revoked
        public const string TrustPurchase = "trust_purchase";     // OS: 1 applied, 2 deleted
        public const string IssueApply = "issue_apply";           // STA: 1 applied, 2 deleted
        public const string Resale = "resale";                    // RS: 0 applied, 1 cancelled
        public const string Delivery = "delivery";                // DS: 0 applied, 1 confirmed, 2 revoked
        public const string Transfer = "transfer";                // STA: 0 unconfirmed, 1 confirmed, 2 revoked
        public const string SpecAssign = "spec_assign";           // 0 ordered, 1 confirmed (goods added to the holding)
        public const string Ration = "ration";                    // 0 applied, 1 agreed
        public const string HoldtoScore = "holdtoscore";          // 1 applied (the hold detail stays frozen)
        public const string Condition = "condition";              // 0 waiting, 1 withdrawn

        public long ID { get; set; }

        public string Kind { get; set; }

        public string User { get; set; }

        public string CommodityID { get; set; }

        public string PlanID { get; set; }

        public string WarehouseID { get; set; }

        public long Quantity { get; set; }

        public decimal Price { get; set; }

        public int Status { get; set; }

        public DateTime Time { get; set; }

        public DateTime Updated { get; set; }

        /// <summary>Funds and holding this application keeps frozen until it ends.</summary>
        public decimal FrozenFunds { get; set; }

        public long FrozenQty { get; set; }

        /// <summary>Fees (delivery: delivery, insurance, storage, trustee; transfer: transfer, insurance, storage, trustee).</summary>
        public decimal[] Fees { get; set; }

        /// <summary>The other request fields as sent.</summary>
        public Dictionary<string, string> Fields { get; private set; }

        public SaleApplication()
        {
            Fields = new Dictionary<string, string>();
            Fees = new decimal[4];
        }

        public string Field(string tag)
        {
            string v;
            return Fields.TryGetValue(tag, out v) ? v : string.Empty;
        }
    }

    /// <summary>An area of the personal delivery addresses: a province (no parent), a city or a county.</summary>
    public class Area
    {
        public string ID { get; set; }

        public string ParentID { get; set; }

        public string Name { get; set; }
    }

    /// <summary>A personal delivery address (个人收货地址) of a user.</summary>
    public class PersonalAddress
    {
        public long ID { get; set; }

        public string User { get; set; }

        public string Person { get; set; }

        public string Phone { get; set; }

        public string ProvinceID { get; set; }

        public string CityID { get; set; }

        public string CountryID { get; set; }

        /// <summary>The area names as the client joins them ("省 市 县区").</summary>
        public string CityName { get; set; }

        public string Detail { get; set; }

        public bool IsDefault { get; set; }
    }

    public class Warehouse
    {
        public string ID { get; set; }

        public string Name { get; set; }

        public List<string> Commodities { get; set; }

        /// <summary>A seeded &lt;Warehouse ID Name Commodities/&gt; (Commodities a comma list).</summary>
        public static Warehouse Load(XElement w)
        {
            return new Warehouse
            {
                ID = (string)w.Attribute("ID"),
                Name = (string)w.Attribute("Name"),
                Commodities = ((string)w.Attribute("Commodities") ?? string.Empty).Split(',').Select(s => s.Trim()).Where(s => s.Length > 0).ToList()
            };
        }
    }

    /// <summary>
    /// Sale protocols, answered from this module's in-memory state seeded from the data file's &lt;Sale&gt; section:
    /// the market (orders, trades, holdings, hold details, funds and fund flows per user), plans, applications,
    /// warehouses and privileges.
    /// </summary>
    public class SaleHandler : MarketHandler
    {
        #region error codes (SYSCommon/ErrorCode.xml, 销售)

        public const long ErrNoFunds = -307100000001;
        public const long ErrNoHolding = -307100000002;
        public const long ErrNoPrivilege = -307100000003;
        public const long ErrNoOrder = -307100000004;
        public const long ErrFullyTraded = -307100000005;
        public const long ErrAlreadyWithdrawn = -307100000006;
        public const long ErrUnknownCommodity = -307100000007;
        public const long ErrBadOrder = -307100000008;
        public const long ErrPriceOutOfRange = -307100000009;
        public const long ErrPendingGone = -307100000010;
        public const long ErrOwnPending = -307100000011;
        public const long ErrSameSide = -307100000012;
        public const long ErrPendingQty = -307100000013;
        public const long ErrNoApplication = -307100000014;
        public const long ErrBadState = -307100000015;
        public const long ErrQtyExceeded = -307100000016;
        public const long ErrNoAddress = -307100000017;
        public const long ErrAddress = -307100000018;

        /// <summary>RETCODE of personal_delivery_address_op when an address is added or updated (the client checks them).</summary>
        public const long AddressCreated = 307110000002;
        public const long AddressUpdated = 307110000003;

        private static readonly Dictionary<long, string> Messages = new Dictionary<long, string>
        {
            { ErrNoFunds, "可用资金不足" },
            { ErrNoHolding, "可用持仓不足" },
            { ErrNoPrivilege, "您尚未开通此项权限" },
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
            { ErrNoApplication, "申请记录不存在" },
            { ErrBadState, "申请记录当前状态不能进行此操作" },
            { ErrQtyExceeded, "申请数量超过可申请数量" },
            { ErrNoAddress, "收货地址不存在" },
            { ErrAddress, "收货地址信息不完整" }
        };

        #endregion

        private long nextApplicationNo = 30001;

        private long nextAddressID = 1;

        public SaleHandler(Server server, XElement data)
            : base(server, Messages)
        {
            Plans = new List<SalePlan>();
            Applications = new List<SaleApplication>();
            Warehouses = new List<Warehouse>();
            Areas = new List<Area>();
            Addresses = new List<PersonalAddress>();
            Privileged = new HashSet<string>();
            MembershipFee = 0;
            Load(data);
            Register();
            // Trades and withdrawals from now on (not the seeded ones) are reported through the user messages.
            Market.Traded += Report;
            Market.Withdrawn += Report;
        }

        public override IEnumerable<string> Keys
        {
            get { return new[] { "SaleTrader", "SaleDelivery", "SalePurchase" }; }
        }

        #region state

        public List<SalePlan> Plans { get; private set; }

        /// <summary>Every non-order request (see SaleApplication.Kind).</summary>
        public List<SaleApplication> Applications { get; private set; }

        public List<Warehouse> Warehouses { get; private set; }

        /// <summary>Provinces, cities and counties of the personal delivery addresses.</summary>
        public List<Area> Areas { get; private set; }

        /// <summary>Every user's personal delivery addresses.</summary>
        public List<PersonalAddress> Addresses { get; private set; }

        /// <summary>Users who opened the pick privilege (open_privilege).</summary>
        public HashSet<string> Privileged { get; private set; }

        public decimal MembershipFee { get; set; }

        public IEnumerable<SaleApplication> ApplicationsOf(string user, string kind)
        {
            return Applications.Where(a => a.User == user && a.Kind == kind);
        }

        private void Load(XElement data)
        {
            if (data == null)
            {
                return;
            }
            Market.Load(data);
            MembershipFee = (decimal?)data.Attribute("MembershipFee") ?? 0;
            DateTime today = State.Now.Date;
            Warehouses.AddRange(data.Elements("Warehouse").Select(Warehouse.Load));
            foreach (XElement p in data.Elements("Plan"))
            {
                Plans.Add(new SalePlan
                {
                    ID = (string)p.Attribute("ID"),
                    Kind = (string)p.Attribute("Kind"),
                    CommodityID = (string)p.Attribute("Commodity"),
                    Price = (decimal?)p.Attribute("Price") ?? 0,
                    Quantity = (long?)p.Attribute("Qty") ?? 0,
                    MaxQty = (long?)p.Attribute("MaxQty") ?? 0,
                    MinQty = (long?)p.Attribute("MinQty") ?? 1,
                    Start = today.AddDays(-((int?)p.Attribute("StartDaysAgo") ?? 10)),
                    End = today.AddDays((int?)p.Attribute("EndDaysAhead") ?? 30),
                    Seed = p
                });
            }
            foreach (XElement p in data.Elements("Privilege"))
            {
                Privileged.Add((string)p.Attribute("User"));
            }
            foreach (XElement a in data.Elements("Area"))
            {
                Areas.Add(new Area { ID = (string)a.Attribute("ID"), ParentID = (string)a.Attribute("Parent"), Name = (string)a.Attribute("Name") });
            }
            foreach (XElement a in data.Elements("PersonalAddress"))
            {
                PersonalAddress address = new PersonalAddress
                {
                    ID = nextAddressID++,
                    User = (string)a.Attribute("User"),
                    Person = (string)a.Attribute("Person"),
                    Phone = (string)a.Attribute("Phone"),
                    ProvinceID = (string)a.Attribute("Province"),
                    CityID = (string)a.Attribute("City"),
                    CountryID = (string)a.Attribute("Country"),
                    Detail = (string)a.Attribute("Detail"),
                    IsDefault = (bool?)a.Attribute("Default") ?? false
                };
                address.CityName = string.Join(" ", new[] { address.ProvinceID, address.CityID, address.CountryID }.Select(id => AreaOf(id).Name));
                Addresses.Add(address);
            }
            foreach (XElement r in data.Elements("Ration"))
            {
                string commodity = (string)r.Attribute("Commodity");
                SaleApplication a = new SaleApplication
                {
                    ID = nextApplicationNo++,
                    Kind = SaleApplication.Ration,
                    User = (string)r.Attribute("User"),
                    CommodityID = commodity,
                    Quantity = (long?)r.Attribute("Qty") ?? 0,
                    Price = (decimal?)r.Attribute("Price") ?? Market.LastPrice(commodity),
                    Time = State.Now.AddDays(-((int?)r.Attribute("DaysAgo") ?? 0)),
                    Updated = State.Now
                };
                a.Fields["RT"] = (string)r.Attribute("Type") ?? "3";
                Applications.Add(a);
            }
        }

        #endregion

        private void Register()
        {
            // 交易 [SaleTrader]
            Protocols["order"] = Order;
            Protocols["order_wd"] = OrderWithdraw;
            Protocols["my_order_query"] = MyOrderQuery;
            Protocols["trade_query"] = TradeQuery;
            Protocols["hold_query"] = HoldQuery;
            Protocols["holddetail_query"] = HoldDetailQuery;
            Protocols["firm_info"] = FirmInfo;
            Protocols["firm_sum_info"] = r => FirmSumInfo(r).Set("MV", Market.MarketValue(r.User));
            Protocols["commodity_query"] = CommodityQuery;
            Protocols["commodity_query_initial"] = CommodityIDs;
            Protocols["commodity_data_query"] = CommodityDataQuery;
            Protocols["trade_sum_query"] = TradeSumQuery;
            Protocols["query_buyorsell_quantity"] = BuySellQuantityQuery;
            Protocols["sell_commodity_query"] = SellCommodityQuery;
            Protocols["my_pending_order_query"] = PendingOrderQuery;
            Protocols["conditionorder"] = ConditionOrder;
            Protocols["conditionorder_wd"] = r => EndApplication(r, "ORDER_NO", SaleApplication.Condition, 0, 1);
            Protocols["conditionorder_query"] = ConditionOrderQuery;
            Protocols["consignment_query"] = r => Reply.Ok().Set("Q", Available(r.User, r["COI"]));
            Protocols["rebuy_query"] = r => Reply.Ok().Set("Q", MaxBuyQty(r.User, r["COI"], Num(r, "RPR")));
            Protocols["recommendfirm_query"] = RecommendFirmQuery;
            Protocols["lable_sell_num_query"] = r => Reply.Ok().Set("COI", r["COI"]).Set("LID", r["LID"]).Set("QTY", Available(r.User, r["COI"]));
            Protocols["sale_query"] = SaleQuery;
            Protocols["sale_detail_query"] = SaleDetailQuery;
            Protocols["issue_temp_oraryor_ration"] = RationApply;
            Protocols["issue_temp_oraryor_ration_query"] = RationQuery;
            Protocols["holdtoscore_fee_query"] = HoldtoScoreFeeQuery;
            Protocols["holdtoscore_apply"] = HoldtoScoreApply;
            Protocols["holdtoscore_query"] = HoldtoScoreQuery;

            // 行情 [SaleDelivery]
            Protocols["commodity_hisprice_query"] = r => HisPriceQuery(r, "yyyy-MM-dd");

            // 权限 [SalePurchase]
            Protocols["open_privilege"] = OpenPrivilege;
            Protocols["user_privilege_query"] = UserPrivilegeQuery;

            // 寄售 [SalePurchase]
            Protocols["issue_trustplan_query"] = TrustPlanQuery;
            Protocols["warehouse_query"] = WarehouseQuery;
            Protocols["issue_trust_bill_query"] = r => Reply.Ok().Add();
            Protocols["issue_trust_apply"] = TrustApply;
            Protocols["issue_trustapply_query"] = TrustApplyQuery;
            Protocols["issue_trustapply_revoke"] = r => EndApplication(r, "AI", SaleApplication.TrustApply, 0, 1);
            Protocols["trust_commodity_query"] = TrustCommodityQuery;
            Protocols["trust_purchase_maxqty_query"] = r => PlanMaxQty(r, "TPI", SalePlan.Trust, "MAQ");
            Protocols["trust_purchase"] = r => PlanPurchase(r, "TPI", SalePlan.Trust, "IQ", SaleApplication.TrustPurchase);
            Protocols["trust_deletepurchase"] = r => EndApplication(r, "PI", SaleApplication.TrustPurchase, 1, 2);
            Protocols["trust_purchaseorder_query"] = TrustPurchaseOrderQuery;
            Protocols["trusttrade_query"] = r => Reply.Ok().Add();

            // 配售、指派 [SalePurchase]
            Protocols["issue_ratioassign_query"] = r => Reply.Ok().Add();
            Protocols["issue_ratioassign_maxqty_query"] = r => Error(ErrNoApplication);
            Protocols["issue_ratioassign_sure"] = r => Error(ErrNoApplication);
            Protocols["issue_radiotrade_query"] = r => Reply.Ok().Add();
            Protocols["issue_specassign_order"] = SpecAssignOrder;
            Protocols["issue_specassign_order_query"] = SpecAssignOrderQuery;
            Protocols["issue_specassign_trade_query"] = r => Reply.Ok().Add();
            Protocols["issue_specassign_confirm_query"] = SpecAssignConfirmQuery;
            Protocols["issue_specassign_confirm"] = SpecAssignConfirm;

            // 转售 [SalePurchase]
            Protocols["issue_commodity_query"] = IssueCommodityQuery;
            Protocols["issue_purchase_maxqty_query"] = r => PlanMaxQty(r, "IPI", SalePlan.Issue, "MAQ");
            Protocols["issue_apply"] = r => PlanPurchase(r, "IPI", SalePlan.Issue, "AQ", SaleApplication.IssueApply);
            Protocols["issue_apply_query"] = IssueApplyQuery;
            Protocols["issue_deletepurchase"] = r => EndApplication(r, "PI", SaleApplication.IssueApply, 1, 2);
            Protocols["issue_trade_query"] = r => Reply.Ok().Add();
            Protocols["issue_maxresale_query"] = MaxResaleQuery;
            Protocols["issue_resale_apply"] = ResaleApply;
            Protocols["issue_resale_query"] = ResaleQuery;
            Protocols["issue_resale_cancel"] = r => EndApplication(r, "RAI", SaleApplication.Resale, 0, 1);

            // 提货 [SaleDelivery]
            Protocols["issue_enable_delivery_query"] = r => Reply.Ok().Add(Market.HoldingsOf(r.User).Where(h => h.Available > 0).Select(h => Reply.Rec("COI", h.CommodityID, "DQ", h.Available)));
            Protocols["issue_warehouse_query"] = IssueWarehouseQuery;
            Protocols["issue_delivery_fund_apply"] = DeliveryFundApply;
            Protocols["issue_delivery_apply"] = DeliveryApply;
            Protocols["simple_delivery_fund_query"] = SimpleDeliveryFundQuery;
            Protocols["simple_delivery"] = DeliveryApply;
            Protocols["issue_delivery_query"] = DeliveryQuery;
            Protocols["issue_delivery_revoke"] = r => EndApplication(r, "DAI", SaleApplication.Delivery, 0, 2);
            Protocols["issue_delivery_sure"] = r => ConfirmApplication(r, "DAI", SaleApplication.Delivery);
            Protocols["issue_verifycode_apply"] = r => Reply.Ok();
            Protocols["issueget_interval_num"] = IntervalNum;
            Protocols["issueget_labelled"] = Labelled;
            Protocols["issueget_selectnum"] = SelectNum;
            Protocols["submit_num"] = SubmitNum;

            // 个人收货地址 [SaleDelivery]
            Protocols["personal_all_address_query"] = r => Reply.Ok().Set("TC", Areas.Count).Add(Areas.Select(a => Reply.Rec("AID", a.ID, "APID", a.ParentID ?? "null", "AN", a.Name)));
            Protocols["personal_delivery_address_query"] = PersonalAddressQuery;
            Protocols["personal_delivery_address_op"] = PersonalAddressOp;

            // 转让 [SaleDelivery]
            Protocols["issue_enable_transfer_query"] = r => Reply.Ok().Add(Market.HoldingsOf(r.User).Where(h => h.Available > 0).Select(h => Reply.Rec("COI", h.CommodityID, "TQ", h.Available)));
            Protocols["issue_transfer_fund_apply"] = TransferFundApply;
            Protocols["issue_transfer_apply"] = TransferApply;
            Protocols["issue_transfer_query"] = TransferQuery;
            Protocols["issue_transfer_revoke"] = r => EndApplication(r, "TAI", SaleApplication.Transfer, 0, 2);
            Protocols["issue_transfer_sure"] = r => ConfirmApplication(r, "TAI", SaleApplication.Transfer);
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

        /// <summary>Buy 1 + 现货 1 = 1, buy + 仓单 2 = 2, sell + 现货 = 3, sell + 仓单 = 4, as the client combines them.</summary>
        private static int TransactionCode(int buySell, int transactionType)
        {
            return buySell == 1 ? (transactionType == 2 ? 2 : 1) : (transactionType == 2 ? 4 : 3);
        }

        private SaleApplication NewApplication(Request r, string kind, string commodityID, long qty, decimal price, int status)
        {
            SaleApplication a = new SaleApplication
            {
                ID = nextApplicationNo++,
                Kind = kind,
                User = r.User,
                CommodityID = commodityID,
                Quantity = qty,
                Price = price,
                Status = status,
                Time = State.Now,
                Updated = State.Now
            };
            foreach (KeyValuePair<string, string> f in r.Fields)
            {
                if (f.Key != "U" && f.Key != "SI")
                {
                    a.Fields[f.Key] = f.Value;
                }
            }
            Applications.Add(a);
            Market.Touch();
            return a;
        }

        private SaleApplication FindApplication(Request r, string idTag, string kind)
        {
            long id = r.Long(idTag, -1);
            return Applications.FirstOrDefault(a => a.ID == id && a.Kind == kind && a.User == r.User);
        }

        /// <summary>Ends an application in state 'from' (revoke, delete, cancel): releases what it froze.</summary>
        private Reply EndApplication(Request r, string idTag, string kind, int from, int to)
        {
            SaleApplication a = FindApplication(r, idTag, kind);
            if (a == null)
            {
                return Error(ErrNoApplication);
            }
            if (a.Status != from)
            {
                return Error(ErrBadState);
            }
            Release(a);
            a.Status = to;
            a.Updated = State.Now;
            if (a.PlanID != null)
            {
                SalePlan plan = PlanOf(a);
                if (plan != null && (kind == SaleApplication.TrustPurchase || kind == SaleApplication.IssueApply))
                {
                    plan.Taken -= a.Quantity;
                }
            }
            Market.Touch();
            return Reply.Ok();
        }

        private void Release(SaleApplication a)
        {
            if (a.FrozenFunds > 0)
            {
                Market.ReleaseFunds(a.User, a.FrozenFunds);
                a.FrozenFunds = 0;
            }
            if (a.FrozenQty > 0)
            {
                Market.ReleaseHolding(a.User, a.CommodityID, a.FrozenQty, a.Kind == SaleApplication.Delivery);
                a.FrozenQty = 0;
            }
        }

        /// <summary>Confirms a delivery or transfer: the frozen goods leave the holding and the fees are paid.</summary>
        private Reply ConfirmApplication(Request r, string idTag, string kind)
        {
            SaleApplication a = FindApplication(r, idTag, kind);
            if (a == null)
            {
                return Error(ErrNoApplication);
            }
            if (a.Status != 0)
            {
                return Error(ErrBadState);
            }
            long qty = a.FrozenQty;
            Release(a);
            decimal cost = Market.RemoveHolding(a.User, a.CommodityID, qty);
            decimal fee = a.Fees.Sum();
            if (fee != 0)
            {
                Market.AddFlow(a.User, kind == SaleApplication.Delivery ? "交收费用" : "转让费用", -fee, a.ID, a.CommodityID);
            }
            if (kind == SaleApplication.Transfer && Market.Accounts.ContainsKey(a.Field("ABI")) && qty > 0)
            {
                Market.AddHolding(a.Field("ABI"), a.CommodityID, qty, Math.Round(cost / qty, 4), State.Now, 0);
            }
            a.Status = 1;
            a.Updated = State.Now;
            Market.Touch();
            return Reply.Ok();
        }

        /// <summary>Per-unit fees of a commodity: delivery (or transfer), insurance, storage, trustee.</summary>
        private decimal[] UnitFees(string commodityID, long qty, bool transfer)
        {
            Commodity c = Market.CommodityOf(commodityID);
            if (c == null)
            {
                return new decimal[4];
            }
            return new[]
            {
                Market.Money(qty * c.AttrDecimal(transfer ? "TransferFee" : "DeliveryFee")),
                Market.Money(qty * c.AttrDecimal("InsuranceFee")),
                Market.Money(qty * c.AttrDecimal("StorageFee")),
                Market.Money(qty * c.AttrDecimal("TrusteeFee"))
            };
        }

        public Warehouse WarehouseOf(string id)
        {
            return Warehouses.FirstOrDefault(w => w.ID == id);
        }

        #endregion

        #region orders

        /// <summary>order: places an order (with PN: takes that resting order, which needs the privilege) → ON, OT, TR.</summary>
        private Reply Order(Request r)
        {
            long pendingNo = r.Long("PN");
            if (pendingNo > 0 && !Privileged.Contains(r.User))
            {
                return Error(ErrNoPrivilege);
            }
            return PlaceOrder(r, pendingNo, "TI");
        }

        /// <summary>my_order_query: the user's orders changed since UT (today's, or still resting) → R:TC, UT.</summary>
        private Reply MyOrderQuery(Request r)
        {
            return OrderChanges(r, o => Reply.Rec(
                "OPT", o.OrderType,
                "COI", o.CommodityID,
                "OP", o.Price,
                "TST", TransactionCode(o.BuySell, o.TransactionType),
                "ON", o.OrderNo,
                "OQ", o.Quantity,
                "OT", o.Time,
                "OS", o.Status,
                "BS", o.BuySell,
                "BAL", o.Balance,
                "WDT", o.WithdrawTime));
        }

        public override XElement TradeRec(string user, Trade t)
        {
            Order own = t.OrderOf(user);
            Order other = t.CounterOrderOf(user);
            int side = t.SideOf(user);
            return Reply.Rec(
                "TN", t.TradeNo,
                "ON", own.OrderNo,
                "TI", t.Time,
                "TY", side,
                "TST", TransactionCode(side, own.TransactionType),
                "COI", t.CommodityID,
                "TP", t.Price,
                "TQ", t.Quantity,
                "TPM", Market.Money(t.Amount),
                "OP", own.Price,
                "CPL", side == 2 ? t.SellClosePL : 0m,
                "CAT", 0,
                "TF", t.FeeOf(user),
                "ACF", 0,
                "WF", 0,
                "IF", 0,
                "TRF", 0,
                "TT", side == t.TakerSide ? 2 : 1,
                "PI", other.User,
                "OT", own.OrderType,
                "PON", other.OrderNo,
                "WHAF", 0,
                "WHCF", 0,
                "WHEF", 0,
                "CF", 0);
        }

        /// <summary>
        /// A 30701 trade report to the buyer and to the seller: the side's trade_query record with the counterpart
        /// as OPB and OPO and the commodity's name CON.
        /// </summary>
        private void Report(Trade t)
        {
            Commodity c = Market.CommodityOf(t.CommodityID);
            foreach (string user in new[] { t.BuyOrder.User, t.SellOrder.User })
            {
                XElement rec = TradeRec(user, t);
                rec.Element("PI").Name = "OPB";
                rec.Element("PON").Name = "OPO";
                rec.Element("TST").Remove();
                rec.Add(new XElement("CON", c.Name));
                Server.UserMessage.Queue(user, 30701, "挂售成交回报", string.Format(CultureInfo.InvariantCulture, "您的{0}{1}委托（委托号 {2}）已成交，成交数量 {3} {4}，成交价格 {5}。",
                    c.Name, t.SideOf(user) == 1 ? "买入" : "卖出", t.OrderOf(user).OrderNo, t.Quantity, c.Attr("Unit"), t.Price), rec);
            }
        }

        /// <summary>A 30702 withdrawal report to the order's owner: OQ its quantity, OT its side, WR the quantity withdrawn.</summary>
        private void Report(Order o)
        {
            Commodity c = Market.CommodityOf(o.CommodityID);
            Server.UserMessage.Queue(o.User, 30702, "挂售撤单回报", string.Format(CultureInfo.InvariantCulture, "您的{0}{1}挂单（委托号 {2}）已撤单，撤单数量 {3} {4}。",
                c.Name, o.BuySell == 1 ? "买入" : "卖出", o.OrderNo, o.Balance, c.Attr("Unit")),
                Reply.Rec("ON", o.OrderNo, "OQ", o.Quantity, "OT", o.BuySell, "WR", o.Balance, "WT", o.WithdrawTime));
        }

        /// <summary>hold_query: the user's holdings (COI when given) changed since UT, closed ones with HQ 0.</summary>
        private Reply HoldQuery(Request r)
        {
            return HoldingChanges(r, h =>
            {
                decimal last = Market.LastPrice(h.CommodityID);
                return Reply.Rec(
                    "COI", h.CommodityID,
                    "CON", NameOf(h.CommodityID),
                    "HQ", h.Quantity,
                    "HAP", Math.Round(h.AveragePrice, 2),
                    "OFQ", h.OrderFrozen,
                    "LFQ", h.OtherFrozen,
                    "DQ", h.DeliveryFrozen,
                    "HF", Market.Money(h.Cost),
                    "HPL", Market.Money((last - h.AveragePrice) * h.Quantity),
                    "MV", Market.Money(last * h.Quantity));
            });
        }

        /// <summary>holddetail_query: the user's hold details (COI when given) changed since UT, sold ones with HQ 0.</summary>
        private Reply HoldDetailQuery(Request r)
        {
            return HoldDetailChanges(r, d =>
            {
                Trade opened = d.TradeNo == 0 ? null : Market.Trades.FirstOrDefault(t => t.TradeNo == d.TradeNo);
                return Reply.Rec(
                    "HN", d.HoldNo,
                    "COI", d.CommodityID,
                    "P", d.Price,
                    "OQ", d.OpenQty,
                    "HQ", d.Quantity,
                    "DQ", 0,
                    "HF", Market.Money(d.Price * d.Quantity),
                    "HT", d.Time,
                    "SUI", opened == null ? string.Empty : opened.SellOrder.User);
            });
        }

        /// <summary>firm_info: frozen funds and today's trade amounts and fees.</summary>
        private Reply FirmInfo(Request r)
        {
            Account account = Market.AccountOf(r.User);
            DateTime today = Today;
            List<Trade> trades = Market.TradesOf(r.User).Where(t => t.Time.Date == today).ToList();
            decimal deliveryFees = -Market.FundFlowsOf(r.User).Where(f => f.Time.Date == today && f.Kind == "交收费用").Sum(f => f.Amount);
            return Reply.Ok()
                .Set("VF", 0)
                .Set("OFF", Market.Money(account.OrderFrozen))
                .Set("DFPM", Market.Money(account.OtherFrozen))
                .Set("PFF", 0)
                .Set("AFPM", 0)
                .Set("AFF", 0)
                .Set("DFF", 0)
                .Set("DHFF", 0)
                .Set("TPMS", Market.Money(trades.Where(t => t.SideOf(r.User) == 2).Sum(t => t.Amount)))
                .Set("TPMB", Market.Money(trades.Where(t => t.SideOf(r.User) == 1).Sum(t => t.Amount)))
                .Set("AT", 0)
                .Set("TF", trades.Sum(t => t.FeeOf(r.User)))
                .Set("PP", 0)
                .Set("PF", 0)
                .Set("AP", 0)
                .Set("AF", 0)
                .Set("DF", deliveryFees)
                .Set("HF", 0)
                .Set("PCF", 0)
                .Set("ICF", 0);
        }

        /// <summary>trade_sum_query: today's trades of the user per commodity.</summary>
        private Reply TradeSumQuery(Request r)
        {
            // BUA/SEA are average prices: amount / quantity, 0 with no quantity
            Func<List<Trade>, decimal> average = ts => ts.Sum(t => t.Quantity) == 0 ? 0 : Market.Money(ts.Sum(t => t.Amount) / ts.Sum(t => t.Quantity));
            return TradeSums(r, (commodityID, buys, sells) => Reply.Rec(
                "COI", commodityID,
                "BQ", buys.Sum(t => t.Quantity),
                "BF", buys.Sum(t => t.BuyFee),
                "BUA", average(buys),
                "SQ", sells.Sum(t => t.Quantity),
                "SF", sells.Sum(t => t.SellFee),
                "SEA", average(sells),
                "WF", 0,
                "IF", 0,
                "TF", 0));
        }

        /// <summary>conditionorder: keeps a conditional order (it never triggers) for conditionorder_query and conditionorder_wd.</summary>
        private Reply ConditionOrder(Request r)
        {
            string commodity = r["COMMODITY_ID"];
            if (Market.CommodityOf(commodity) == null)
            {
                return Error(ErrUnknownCommodity);
            }
            long qty = r.Long("QTY");
            decimal price = Num(r, "PRICE");
            if (qty <= 0 || price <= 0)
            {
                return Error(ErrBadOrder);
            }
            NewApplication(r, SaleApplication.Condition, commodity, qty, price, 0);
            return Reply.Ok();
        }

        /// <summary>conditionorder_query: the user's conditional orders (COMMODITY_ID, BUY_SELL, ORDER_NO when given), STARTNUM/RECCNT paged.</summary>
        private Reply ConditionOrderQuery(Request r)
        {
            List<SaleApplication> rows = ApplicationsOf(r.User, SaleApplication.Condition)
                .Where(a => string.IsNullOrEmpty(r["COMMODITY_ID"]) || a.CommodityID == r["COMMODITY_ID"])
                .Where(a => string.IsNullOrEmpty(r["BUY_SELL"]) || a.Field("BUY_SELL") == r["BUY_SELL"])
                .Where(a => string.IsNullOrEmpty(r["ORDER_NO"]) || a.ID.ToString(CultureInfo.InvariantCulture) == r["ORDER_NO"])
                .ToList();
            Reply reply = Reply.Ok().Set("UT", Market.Seq);
            reply.Result.Add(Reply.Element("TOTALROW", "TOTALNUM", rows.Count, "TOTALQTY", rows.Sum(a => a.Quantity)));
            IEnumerable<SaleApplication> page = rows.Skip((int)Math.Max(0, r.Long("STARTNUM", 1) - 1));
            if (r.Long("RECCNT") > 0)
            {
                page = page.Take((int)r.Long("RECCNT"));
            }
            return reply.Add(page.Select(a => Reply.Rec(
                "ORDER_NO", a.ID,
                "COMMODITY_ID", a.CommodityID,
                "BUY_SELL", a.Field("BUY_SELL"),
                "PRICE", a.Price,
                "QTY", a.Quantity,
                "CONTYPE", a.Field("CONTYPE"),
                "CONOPERATOR", a.Field("CONOPERATOR"),
                "CONPRICE", a.Field("CONPRICE"),
                "CONEXPIRE", a.Field("CONEXPIRE"),
                "STATUS", a.Status,
                "TIME", a.Time)));
        }

        #endregion

        #region commodities and quotes

        /// <summary>commodity_query: the commodities (COI when given).</summary>
        private Reply CommodityQuery(Request r)
        {
            return CommodityQuery(r, c => new object[]
            {
                "OMOQ", c.Attr("MaxHoldQty", "0"),
                "UT", Day(Today),
                "CQ", c.Attr("ConversionQty", "1"),
                "IL", c.Attr("IsLabelled", "2")
            });
        }

        /// <summary>commodity_data_query: today's high/low, last, change and five book levels (BSL/BS: BP BQ SP SQ).</summary>
        private Reply CommodityDataQuery(Request r)
        {
            DateTime today = Today;
            List<Commodity> list = Selected(r).ToList();
            return Reply.Ok().Set("TTLREC", list.Count).Add(list.Select(c =>
            {
                List<Trade> day = Market.Trades.Where(t => t.CommodityID == c.ID && t.Time.Date == today).ToList();
                decimal last = Market.LastPrice(c.ID);
                return Reply.Rec(
                    "COI", c.ID,
                    "CON", c.Name,
                    "HIGH", day.Count > 0 ? day.Max(t => t.Price) : 0m,
                    "LOW", day.Count > 0 ? day.Min(t => t.Price) : 0m,
                    "LAST", last,
                    "CHA", last - c.PrevClose,
                    "BSL", BookLevels(c.ID));
            }));
        }

        /// <summary>sell_commodity_query: one card per commodity on sale (see Cards).</summary>
        private Reply SellCommodityQuery(Request r)
        {
            return Cards(r, (c, card) => Reply.Rec(
                "MQ", c.MinQty,
                "COI", c.ID,
                "CON", c.Name,
                "LP", card.LowSell,
                "HP", card.HighSell,
                "Q", card.SellQty,
                "BLP", card.LowBuy,
                "BHP", card.HighBuy,
                "BQ", card.BuyQty,
                "BHPC", card.HighBuyQty,
                "SLPC", card.LowSellQty));
        }

        #endregion

        #region users

        private Reply OpenPrivilege(Request r)
        {
            Privileged.Add(r.User);
            Market.Touch();
            return Reply.Ok();
        }

        private Reply UserPrivilegeQuery(Request r)
        {
            string on = Privileged.Contains(r.User) ? "1" : "0";
            return Reply.Ok()
                .Set("OF", MembershipFee > 0 ? "0" : "1")
                .Set("PA", MembershipFee)
                .Set("PP", on)
                .Set("RP", on)
                .Set("BOP", on)
                .Set("BCP", on)
                .Set("SOP", on)
                .Set("SCP", on);
        }

        /// <summary>recommendfirm_query: the other known users (FID, N).</summary>
        private Reply RecommendFirmQuery(Request r)
        {
            List<string> ids = State.Users.Keys.Union(Market.Accounts.Keys).Where(u => u != r.User).Distinct().ToList();
            return Reply.Ok().Set("TC", ids.Count).Add(ids.Select(id =>
            {
                XElement user;
                return Reply.Rec("FID", id, "N", State.Users.TryGetValue(id, out user) ? (string)user.Attribute("Name") ?? id : id);
            }));
        }

        /// <summary>sale_query: the user's holdings as sale statistics.</summary>
        private Reply SaleQuery(Request r)
        {
            return Changes(Market.HoldingsOf(r.User), h => Reply.Rec(
                "COI", h.CommodityID,
                "CON", NameOf(h.CommodityID),
                "APR", Math.Round(h.AveragePrice, 2),
                "TQ", h.Quantity,
                "FQ", h.OrderFrozen + h.OtherFrozen + h.DeliveryFrozen,
                "HF", Market.Money(h.Cost),
                "TPL", Market.Money((Market.LastPrice(h.CommodityID) - h.AveragePrice) * h.Quantity)));
        }

        /// <summary>sale_detail_query: the user's trades.</summary>
        private Reply SaleDetailQuery(Request r)
        {
            return Changes(Market.TradesOf(r.User).OrderByDescending(t => t.TradeNo), t => Reply.Rec(
                "COI", t.CommodityID,
                "CON", NameOf(t.CommodityID),
                "SHT", t.Time,
                "P", t.Price,
                "Q", t.Quantity,
                "SQ", t.OrderOf(r.User).Balance,
                "DP", 0,
                "TM", Market.Money(t.Amount),
                "F", t.FeeOf(r.User),
                "TT", t.Time));
        }

        /// <summary>issue_temp_oraryor_ration: with TD (the ration's date) and RT agrees to that open ration; without TD applies for one.</summary>
        private Reply RationApply(Request r)
        {
            if (Market.CommodityOf(r["COI"]) == null)
            {
                return Error(ErrUnknownCommodity);
            }
            if (!string.IsNullOrEmpty(r["TD"]))
            {
                SaleApplication ration = ApplicationsOf(r.User, SaleApplication.Ration).FirstOrDefault(a =>
                    a.CommodityID == r["COI"] && Day(a.Time) == r["TD"] && a.Field("RT") == (r["RT"] ?? string.Empty));
                if (ration == null)
                {
                    return Error(ErrNoApplication);
                }
                if (ration.Status != 0)
                {
                    return Error(ErrBadState);
                }
                ration.Status = 1;
                ration.Updated = State.Now;
                Market.Touch();
                return Reply.Ok();
            }
            NewApplication(r, SaleApplication.Ration, r["COI"], 0, Market.LastPrice(r["COI"]), 0);
            return Reply.Ok();
        }

        private Reply RationQuery(Request r)
        {
            // COI "0" (what the client sends) or none: every commodity
            string commodity = r["COI"] == "0" ? null : r["COI"];
            List<SaleApplication> rows = ApplicationsOf(r.User, SaleApplication.Ration).Where(a => string.IsNullOrEmpty(commodity) || a.CommodityID == commodity).ToList();
            return Reply.Ok().Set("TC", rows.Count).Add(rows.Select(a => Reply.Rec(
                "COI", a.CommodityID,
                "COIN", NameOf(a.CommodityID),
                "P", a.Price,
                "RN", a.Quantity,
                "ARQ", a.Status == 1 ? a.Quantity : 0,
                "RF", Market.Money(a.Price * a.Quantity),
                "MT", a.Updated,
                "IC", a.Status,
                "TD", Day(a.Time),
                "RT", a.Field("RT"))));
        }

        #endregion

        #region plans: consignment (trust), issue (resale), specified assignment

        /// <summary>The plan an application was made under, or null.</summary>
        private SalePlan PlanOf(SaleApplication a)
        {
            return Plans.FirstOrDefault(p => p.ID == a.PlanID);
        }

        /// <summary>The first day of the plan an application was made under; empty without one.</summary>
        public string PlanStart(SaleApplication a)
        {
            SalePlan plan = PlanOf(a);
            return plan == null ? string.Empty : Day(plan.Start);
        }

        /// <summary>The last day of the plan an application was made under; empty without one.</summary>
        public string PlanEnd(SaleApplication a)
        {
            SalePlan plan = PlanOf(a);
            return plan == null ? string.Empty : Day(plan.End);
        }

        private SalePlan PlanOf(Request r, string idTag, string kind)
        {
            return Plans.FirstOrDefault(p => p.ID == r[idTag] && p.Kind == kind);
        }

        private long PlanMax(SalePlan plan, string user)
        {
            long left = plan.Quantity - plan.Taken;
            if (plan.MaxQty > 0)
            {
                left = Math.Min(left, plan.MaxQty);
            }
            return Math.Max(0, Math.Min(left, MaxBuyQty(user, plan.CommodityID, plan.Price)));
        }

        private Reply PlanMaxQty(Request r, string idTag, string kind, string tag)
        {
            SalePlan plan = PlanOf(r, idTag, kind);
            return plan == null ? Error(ErrNoApplication) : Reply.Ok().Set(tag, PlanMax(plan, r.User));
        }

        /// <summary>trust_purchase / issue_apply: buys from a plan: freezes the payment and fee until deleted.</summary>
        private Reply PlanPurchase(Request r, string idTag, string planKind, string qtyTag, string kind)
        {
            SalePlan plan = PlanOf(r, idTag, planKind);
            if (plan == null)
            {
                return Error(ErrNoApplication);
            }
            long qty = r.Long(qtyTag);
            if (qty <= 0 || qty < plan.MinQty)
            {
                return Error(ErrBadOrder);
            }
            if (qty > PlanMax(plan, r.User))
            {
                return Error(qty > plan.Quantity - plan.Taken ? ErrQtyExceeded : ErrNoFunds);
            }
            decimal freeze = Market.Money(plan.Price * qty * (1 + Market.FeeRateOf(plan.CommodityID)));
            if (!Market.FreezeFunds(r.User, freeze))
            {
                return Error(ErrNoFunds);
            }
            SaleApplication a = NewApplication(r, kind, plan.CommodityID, qty, plan.Price, 1);
            a.PlanID = plan.ID;
            a.FrozenFunds = freeze;
            plan.Taken += qty;
            return Reply.Ok();
        }

        private Reply TrustPlanQuery(Request r)
        {
            return Reply.Ok().Add(Plans.Where(p => p.Kind == SalePlan.Trust).Select(p => Reply.Rec(
                "TPI", p.ID,
                "COI", p.CommodityID,
                "CON", NameOf(p.CommodityID),
                "SD", Day(p.Start),
                "ED", Day(p.End),
                "FR", p.Attr("FeeRate"),
                "TP", p.Price,
                "TPR", p.Attr("PurchaseRate"),
                "OFR", p.Attr("OverdueFeeRate"),
                "OFD", Day(p.End))));
        }

        private Reply WarehouseQuery(Request r)
        {
            string commodity = r["COI"];
            return Reply.Ok().Add(Warehouses.Where(w => string.IsNullOrEmpty(commodity) || w.Commodities.Contains(commodity)).Select(w => Reply.Rec("WI", w.ID, "WN", w.Name)));
        }

        /// <summary>issue_trust_apply: applies to consign goods under a plan into a warehouse.</summary>
        private Reply TrustApply(Request r)
        {
            SalePlan plan = PlanOf(r, "TPI", SalePlan.Trust);
            if (plan == null || WarehouseOf(r["WI"]) == null)
            {
                return Error(ErrNoApplication);
            }
            long qty = r.Long("AQ");
            if (qty <= 0)
            {
                return Error(ErrBadOrder);
            }
            SaleApplication a = NewApplication(r, SaleApplication.TrustApply, plan.CommodityID, qty, plan.Price, 0);
            a.PlanID = plan.ID;
            a.WarehouseID = r["WI"];
            return Reply.Ok();
        }

        private Reply TrustApplyQuery(Request r)
        {
            return Reply.Ok().Add(ApplicationsOf(r.User, SaleApplication.TrustApply).Select(a =>
            {
                Warehouse w = WarehouseOf(a.WarehouseID);
                return Reply.Rec(
                    "AI", a.ID,
                    "COI", a.CommodityID,
                    "AQ", a.Quantity,
                    "TQ", 0,
                    "TSD", PlanStart(a),
                    "TED", PlanEnd(a),
                    "TF", 0,
                    "ODF", 0,
                    "AS", a.Status,
                    "WHI", a.WarehouseID,
                    "WHN", w == null ? string.Empty : w.Name,
                    "CT", a.Time,
                    "AD", a.Updated,
                    "TP", a.Price,
                    "PQ", 0,
                    "BPS", 0,
                    "TFPD", string.Empty,
                    "TFPS", 0);
            }));
        }

        private Reply TrustCommodityQuery(Request r)
        {
            return Reply.Ok().Add(Plans.Where(p => p.Kind == SalePlan.Trust).Select(p => Reply.Rec(
                "TPI", p.ID,
                "COI", p.CommodityID,
                "CON", NameOf(p.CommodityID),
                "IP", p.Price,
                "IQ", p.Quantity - p.Taken,
                "MAPQ", p.MaxQty,
                "MIPQ", p.MinQty,
                "MIPCQ", p.Attr("StepQty", "1"),
                "ISD", Day(p.Start),
                "IED", Day(p.End))));
        }

        private Reply TrustPurchaseOrderQuery(Request r)
        {
            return Reply.Ok().Add(ApplicationsOf(r.User, SaleApplication.TrustPurchase).Select(a =>
            {
                decimal payment = Market.Money(a.Price * a.Quantity);
                return Reply.Rec(
                    "PI", a.ID,
                    "COI", a.CommodityID,
                    "CON", NameOf(a.CommodityID),
                    "SD", PlanStart(a),
                    "ED", PlanEnd(a),
                    "OS", a.Status,
                    "OP", a.Price,
                    "OQ", a.Quantity,
                    "TQ", 0,
                    "FIP", a.Status == 1 ? payment : 0m,
                    "FIF", a.Status == 1 ? a.FrozenFunds - payment : 0m,
                    "IP", 0,
                    "IF", 0,
                    "OT", a.Time,
                    "WT", a.Status == 2 ? Reply.Text(a.Updated) : string.Empty);
            }));
        }

        /// <summary>issue_specassign_order: orders what a specified assignment (AID) assigns to the user.</summary>
        private Reply SpecAssignOrder(Request r)
        {
            SalePlan plan = PlanOf(r, "AID", SalePlan.Assign);
            if (plan == null)
            {
                return Error(ErrNoApplication);
            }
            SaleApplication a = NewApplication(r, SaleApplication.SpecAssign, plan.CommodityID, plan.Quantity, plan.Price, 0);
            a.PlanID = plan.ID;
            return Reply.Ok();
        }

        private Reply SpecAssignOrderQuery(Request r)
        {
            return Reply.Ok().Add(ApplicationsOf(r.User, SaleApplication.SpecAssign).Select(a =>
            {
                return Reply.Rec(
                    "AI", a.ID,
                    "SAI", a.PlanID,
                    "COI", a.CommodityID,
                    "CON", NameOf(a.CommodityID),
                    "SD", PlanStart(a),
                    "ED", PlanEnd(a),
                    "IP", a.Price,
                    "AQ", a.Quantity,
                    "CT", a.Time,
                    "AP", Market.Money(a.Price * a.Quantity),
                    "AF", Market.Fee(a.CommodityID, a.Price * a.Quantity));
            }));
        }

        /// <summary>issue_specassign_confirm_query: the user's specified-assignment orders with their allotment state (ST, SS: 1 when confirmed).</summary>
        private Reply SpecAssignConfirmQuery(Request r)
        {
            List<SaleApplication> rows = ApplicationsOf(r.User, SaleApplication.SpecAssign).ToList();
            return Reply.Ok().Set("TC", rows.Count).Add(rows.Select(a =>
            {
                return Reply.Rec(
                    "UI", a.ID,
                    "SPI", a.PlanID,
                    "COI", a.CommodityID,
                    "SD", PlanStart(a),
                    "ED", PlanEnd(a),
                    "AP", Market.Money(a.Price * a.Quantity),
                    "AQ", a.Quantity,
                    "ST", a.Status,
                    "SS", a.Status);
            }));
        }

        /// <summary>issue_specassign_confirm: confirms the order UI: pays the goods and adds them to the holding.</summary>
        private Reply SpecAssignConfirm(Request r)
        {
            SaleApplication a = FindApplication(r, "UI", SaleApplication.SpecAssign);
            if (a == null)
            {
                return Error(ErrNoApplication);
            }
            if (a.Status != 0)
            {
                return Error(ErrBadState);
            }
            decimal amount = Market.Money(a.Price * a.Quantity);
            if (Market.AccountOf(a.User).Usable < amount)
            {
                return Error(ErrNoFunds);
            }
            Market.AddFlow(a.User, "货款", -amount, a.ID, a.CommodityID);
            Market.AddHolding(a.User, a.CommodityID, a.Quantity, a.Price, State.Now, 0);
            a.Status = 1;
            a.Updated = State.Now;
            Market.Touch();
            return Reply.Ok();
        }

        private Reply IssueCommodityQuery(Request r)
        {
            return Reply.Ok().Add(Plans.Where(p => p.Kind == SalePlan.Issue).Select(p => Reply.Rec(
                "IPI", p.ID,
                "COI", p.CommodityID,
                "CON", NameOf(p.CommodityID),
                "IP", p.Price,
                "IQ", p.Quantity - p.Taken,
                "MAPQ", p.MaxQty,
                "MIPQ", p.MinQty,
                "MIPCQ", p.Attr("StepQty", "1"),
                "ISD", Day(p.Start),
                "IED", Day(p.End),
                "IFA", p.Attr("FeeAmount"),
                "IFRB", p.Attr("FeeRate"),
                "CF", p.Attr("ContractUnit", "1"))));
        }

        private Reply IssueApplyQuery(Request r)
        {
            return Reply.Ok().Add(ApplicationsOf(r.User, SaleApplication.IssueApply).Select(a =>
            {
                decimal payment = Market.Money(a.Price * a.Quantity);
                return Reply.Rec(
                    "AI", a.ID,
                    "IPI", a.PlanID,
                    "COI", a.CommodityID,
                    "CN", NameOf(a.CommodityID),
                    "SD", PlanStart(a),
                    "ED", PlanEnd(a),
                    "STA", a.Status,
                    "AP", a.Price,
                    "AQ", a.Quantity,
                    "AT", a.Time,
                    "FPM", a.Status == 1 ? payment : 0m,
                    "FF", a.Status == 1 ? a.FrozenFunds - payment : 0m,
                    "WT", a.Status == 2 ? Reply.Text(a.Updated) : string.Empty);
            }));
        }

        /// <summary>issue_maxresale_query: how much of the plan's commodity the user can resell.</summary>
        private Reply MaxResaleQuery(Request r)
        {
            SalePlan plan = PlanOf(r, "IPI", SalePlan.Issue);
            return plan == null ? Error(ErrNoApplication) : Reply.Ok().Set("MRQ", Available(r.User, plan.CommodityID));
        }

        /// <summary>issue_resale_apply: offers AQ of the holding at CP; the holding stays frozen until cancelled.</summary>
        private Reply ResaleApply(Request r)
        {
            SalePlan plan = PlanOf(r, "IPI", SalePlan.Issue);
            if (plan == null)
            {
                return Error(ErrNoApplication);
            }
            long qty = r.Long("AQ");
            decimal price = Num(r, "CP");
            if (qty <= 0 || price <= 0)
            {
                return Error(ErrBadOrder);
            }
            if (!Market.FreezeHolding(r.User, plan.CommodityID, qty, false))
            {
                return Error(ErrNoHolding);
            }
            SaleApplication a = NewApplication(r, SaleApplication.Resale, plan.CommodityID, qty, price, 0);
            a.PlanID = plan.ID;
            a.FrozenQty = qty;
            return Reply.Ok();
        }

        private Reply ResaleQuery(Request r)
        {
            return Reply.Ok().Add(ApplicationsOf(r.User, SaleApplication.Resale).Select(a => Reply.Rec(
                "COI", a.CommodityID,
                "CON", NameOf(a.CommodityID),
                "RAI", a.ID,
                "RP", a.Price,
                "RQ", a.Quantity,
                "TQ", 0,
                "TM", 0,
                "F", 0,
                "RT", a.Time,
                "RS", a.Status)));
        }

        #endregion

        #region hold to score (存货转积分)

        /// <summary>The user's hold detail HN that still holds goods, or null.</summary>
        private HoldDetail OpenHoldDetail(Request r)
        {
            long holdNo = r.Long("HN", -1);
            return Market.HoldDetailsOf(r.User).FirstOrDefault(d => d.HoldNo == holdNo && d.Quantity > 0);
        }

        /// <summary>What of a hold detail can turn into points: its goods not frozen by orders or applications.</summary>
        private long ScoreQty(HoldDetail detail)
        {
            return Math.Min(detail.Quantity, Available(detail.User, detail.CommodityID));
        }

        /// <summary>holdtoscore_fee_query: insurance, storage and trustee fees of turning hold detail HN into points.</summary>
        private Reply HoldtoScoreFeeQuery(Request r)
        {
            HoldDetail detail = OpenHoldDetail(r);
            if (detail == null)
            {
                return Error(ErrNoHolding);
            }
            decimal[] fees = UnitFees(detail.CommodityID, ScoreQty(detail), false);
            return Reply.Ok().Set("FIF", fees[1]).Set("FSF", fees[2]).Set("FTF", fees[3]).Set("DU", string.Empty);
        }

        /// <summary>holdtoscore_apply: applies to turn hold detail HN into points; its goods stay frozen while the application is open.</summary>
        private Reply HoldtoScoreApply(Request r)
        {
            HoldDetail detail = OpenHoldDetail(r);
            if (detail == null)
            {
                return Error(ErrNoHolding);
            }
            if (ApplicationsOf(r.User, SaleApplication.HoldtoScore).Any(a => a.Field("HN") == r["HN"] && a.Status == 1))
            {
                return Error(ErrBadState);
            }
            long qty = ScoreQty(detail);
            if (!Market.FreezeHolding(r.User, detail.CommodityID, qty, false))
            {
                return Error(ErrNoHolding);
            }
            SaleApplication application = NewApplication(r, SaleApplication.HoldtoScore, detail.CommodityID, qty, Market.LastPrice(detail.CommodityID), 1);
            application.FrozenQty = qty;
            application.Fees = UnitFees(detail.CommodityID, qty, false);
            return Reply.Ok();
        }

        /// <summary>holdtoscore_query: the user's hold-to-score applications; the reference points are the goods' value at the last price.</summary>
        private Reply HoldtoScoreQuery(Request r)
        {
            List<SaleApplication> rows = ApplicationsOf(r.User, SaleApplication.HoldtoScore).ToList();
            return Reply.Ok().Set("TC", rows.Count).Add(rows.Select(a => Reply.Rec(
                "AI", a.ID,
                "HN", a.Field("HN"),
                "COI", a.CommodityID,
                "CP", Market.Money(a.Price * a.Quantity),
                "AP", 0,
                "STA", a.Status,
                "HQ", a.Quantity,
                "FSF", a.Fees[2],
                "FIF", a.Fees[1],
                "FTF", a.Fees[3],
                "NT", string.Empty,
                "AT", a.Time,
                "ADT", string.Empty)));
        }

        #endregion

        #region personal delivery addresses

        private Area AreaOf(string id)
        {
            return Areas.FirstOrDefault(a => a.ID == id) ?? new Area { ID = id, Name = string.Empty };
        }

        /// <summary>personal_delivery_address_query: the user's addresses, the default first.</summary>
        private Reply PersonalAddressQuery(Request r)
        {
            List<PersonalAddress> list = Addresses.Where(a => a.User == r.User).OrderByDescending(a => a.IsDefault).ThenBy(a => a.ID).ToList();
            return Reply.Ok().Set("TC", list.Count).Add(list.Select(a => Reply.Rec(
                "RID", a.ID, "DP", a.Person, "TEL", a.Phone, "PID", a.ProvinceID, "CID", a.CityID, "COID", a.CountryID,
                "CN", a.CityName, "DA", a.Detail, "IDF", a.IsDefault ? "1" : "0")));
        }

        /// <summary>
        /// personal_delivery_address_op OT: C adds, U updates, D deletes address RID (DP TEL PID CID COID CN DA IDF).
        /// A county must lie in the city and the city in the province; the user's first address, or one with IDF 1, becomes the default.
        /// </summary>
        private Reply PersonalAddressOp(Request r)
        {
            string op = r["OT"];
            PersonalAddress address = null;
            if (op == "U" || op == "D")
            {
                long id = r.Long("RID", -1);
                address = Addresses.FirstOrDefault(a => a.ID == id && a.User == r.User);
                if (address == null)
                {
                    return Error(ErrNoAddress);
                }
            }
            if (op == "D")
            {
                if (address.IsDefault)
                {
                    return Error(ErrBadState);
                }
                Addresses.Remove(address);
                return Reply.Ok();
            }
            if (op != "C" && op != "U")
            {
                return Error(ErrBadState);
            }
            Area province = Areas.FirstOrDefault(a => a.ID == r["PID"] && a.ParentID == null);
            Area city = Areas.FirstOrDefault(a => a.ID == r["CID"] && a.ParentID == r["PID"]);
            Area country = Areas.FirstOrDefault(a => a.ID == r["COID"] && a.ParentID == r["CID"]);
            if (province == null || city == null || country == null || string.IsNullOrEmpty(r["DP"]) || string.IsNullOrEmpty(r["TEL"]) || string.IsNullOrEmpty(r["DA"]))
            {
                return Error(ErrAddress);
            }
            if (address == null)
            {
                address = new PersonalAddress { ID = nextAddressID++, User = r.User };
                Addresses.Add(address);
            }
            address.Person = r["DP"];
            address.Phone = r["TEL"];
            address.ProvinceID = province.ID;
            address.CityID = city.ID;
            address.CountryID = country.ID;
            address.CityName = r["CN"] ?? string.Empty;
            address.Detail = r["DA"];
            if (r["IDF"] == "1" || !Addresses.Any(a => a.User == r.User && a.IsDefault && a != address))
            {
                foreach (PersonalAddress other in Addresses.Where(a => a.User == r.User))
                {
                    other.IsDefault = other == address;
                }
            }
            else
            {
                address.IsDefault = false;
            }
            return Reply.Ok().Set("RETCODE", op == "C" ? AddressCreated : AddressUpdated);
        }

        #endregion

        #region delivery and transfer

        private Reply IssueWarehouseQuery(Request r)
        {
            string commodity = r["COI"] ?? string.Empty;
            long qty = Available(r.User, commodity);
            return Reply.Ok().Add(Warehouses.Where(w => w.Commodities.Contains(commodity)).Select(w => Reply.Rec("COI", commodity, "WHI", w.ID, "WHN", w.Name, "Q", qty)));
        }

        private Reply DeliveryFundApply(Request r)
        {
            decimal[] fees = UnitFees(r["COI"], r.Long("DQ"), false);
            return Reply.Ok().Set("FDF", fees[0]).Set("FIF", fees[1]).Set("FSF", fees[2]).Set("FTF", fees[3]);
        }

        /// <summary>Freight of a simple delivery: DT 2 (distribution) pays FreightFee per unit.</summary>
        private decimal Freight(Request r)
        {
            Commodity c = Market.CommodityOf(r["COI"]);
            return c == null || r["DT"] != "2" ? 0m : Market.Money(r.Long("DQ") * c.AttrDecimal("FreightFee"));
        }

        private Reply SimpleDeliveryFundQuery(Request r)
        {
            decimal[] fees = UnitFees(r["COI"], r.Long("DQ"), false);
            return Reply.Ok().Set("DF", fees[0]).Set("IF", fees[1]).Set("SF", fees[2]).Set("TF", fees[3]).Set("DVF", Freight(r));
        }

        /// <summary>issue_delivery_apply / simple_delivery: freezes DQ of the holding for delivery from warehouse WI.</summary>
        private Reply DeliveryApply(Request r)
        {
            string commodity = r["COI"];
            if (Market.CommodityOf(commodity) == null)
            {
                return Error(ErrUnknownCommodity);
            }
            Warehouse w = WarehouseOf(r["WI"]);
            if (w == null || !w.Commodities.Contains(commodity))
            {
                return Error(ErrNoApplication);
            }
            long qty = r.Long("DQ");
            if (qty <= 0)
            {
                return Error(ErrBadOrder);
            }
            if (!Market.FreezeHolding(r.User, commodity, qty, true))
            {
                return Error(ErrNoHolding);
            }
            SaleApplication a = NewApplication(r, SaleApplication.Delivery, commodity, qty, 0, 0);
            a.WarehouseID = w.ID;
            a.FrozenQty = qty;
            a.Fees = UnitFees(commodity, qty, false);
            a.Fees[0] += Freight(r);
            return Reply.Ok();
        }

        private Reply DeliveryQuery(Request r)
        {
            return Reply.Ok().Add(ApplicationsOf(r.User, SaleApplication.Delivery).Select(a =>
            {
                Warehouse w = WarehouseOf(a.WarehouseID);
                Commodity c = Market.CommodityOf(a.CommodityID);
                bool open = a.Status == 0;
                return Reply.Rec(
                    "DAI", a.ID,
                    "COI", a.CommodityID,
                    "CON", NameOf(a.CommodityID),
                    "WHI", a.WarehouseID,
                    "WHN", w == null ? string.Empty : w.Name,
                    "DQ", a.Quantity,
                    "AQ", a.Quantity,
                    "U", c == null ? string.Empty : c.Attr("Unit"),
                    "DD", a.Field("DD"),
                    "DS", a.Status,
                    "IN", a.Field("N") == string.Empty ? 0 : 1,
                    "FDF", open ? a.Fees[0] : 0m,
                    "FIF", open ? a.Fees[1] : 0m,
                    "FSF", open ? a.Fees[2] : 0m,
                    "FTF", open ? a.Fees[3] : 0m,
                    "DF", a.Status == 1 ? a.Fees[0] : 0m,
                    "IF", a.Status == 1 ? a.Fees[1] : 0m,
                    "SF", a.Status == 1 ? a.Fees[2] : 0m,
                    "TF", a.Status == 1 ? a.Fees[3] : 0m,
                    "CT", a.Time,
                    "UT", a.Updated);
            }));
        }

        private Reply IntervalNum(Request r)
        {
            SaleApplication a = FindApplication(r, "DAI", SaleApplication.Delivery);
            return a == null ? Error(ErrNoApplication) : Reply.Ok().Set("MN", 1).Set("C", a.Quantity);
        }

        /// <summary>issueget_labelled: the numbers SN..EN within the delivery's quantity.</summary>
        private Reply Labelled(Request r)
        {
            SaleApplication a = FindApplication(r, "DAI", SaleApplication.Delivery);
            if (a == null)
            {
                return Error(ErrNoApplication);
            }
            long start = Math.Max(1, r.Long("SN", 1));
            long end = Math.Min(a.Quantity, r.Long("EN", a.Quantity));
            List<string> numbers = new List<string>();
            for (long n = start; n <= end; n++)
            {
                numbers.Add(n.ToString(CultureInfo.InvariantCulture));
            }
            return Reply.Ok().Set("L", string.Join(",", numbers));
        }

        private Reply SelectNum(Request r)
        {
            SaleApplication a = FindApplication(r, "DAI", SaleApplication.Delivery);
            return a == null ? Error(ErrNoApplication) : Reply.Ok().Set("SN", a.Field("N"));
        }

        /// <summary>submit_num: stores the chosen numbers N with the delivery.</summary>
        private Reply SubmitNum(Request r)
        {
            SaleApplication a = FindApplication(r, "DAI", SaleApplication.Delivery);
            if (a == null)
            {
                return Error(ErrNoApplication);
            }
            a.Fields["N"] = r["N"] ?? string.Empty;
            a.Updated = State.Now;
            Market.Touch();
            return Reply.Ok().Set("L", a.Fields["N"]);
        }

        private Reply TransferFundApply(Request r)
        {
            decimal[] fees = UnitFees(r["COI"], r.Long("TQ"), true);
            return Reply.Ok().Set("IF", fees[1]).Set("SF", fees[2]).Set("TTF", fees[3]).Set("TF", fees[0]);
        }

        /// <summary>issue_transfer_apply: freezes TQ of the holding for a transfer to ABI until confirmed or revoked.</summary>
        private Reply TransferApply(Request r)
        {
            string commodity = r["COI"];
            if (Market.CommodityOf(commodity) == null)
            {
                return Error(ErrUnknownCommodity);
            }
            long qty = r.Long("TQ");
            if (qty <= 0)
            {
                return Error(ErrBadOrder);
            }
            if (!Market.FreezeHolding(r.User, commodity, qty, false))
            {
                return Error(ErrNoHolding);
            }
            SaleApplication a = NewApplication(r, SaleApplication.Transfer, commodity, qty, 0, 0);
            a.FrozenQty = qty;
            a.Fees = UnitFees(commodity, qty, true);
            return Reply.Ok();
        }

        private Reply TransferQuery(Request r)
        {
            return Reply.Ok().Add(ApplicationsOf(r.User, SaleApplication.Transfer).Select(a =>
            {
                Commodity c = Market.CommodityOf(a.CommodityID);
                return Reply.Rec(
                    "TAI", a.ID,
                    "COI", a.CommodityID,
                    "CON", NameOf(a.CommodityID),
                    "TQ", a.Quantity,
                    "AQ", a.Quantity,
                    "U", c == null ? string.Empty : c.Attr("Unit"),
                    "STA", a.Status,
                    "ABI", a.Field("ABI"),
                    "TF", a.Fees[0],
                    "IF", a.Fees[1],
                    "SF", a.Fees[2],
                    "TTF", a.Fees[3],
                    "CT", a.Time,
                    "UT", a.Updated);
            }));
        }

        #endregion
    }
}
