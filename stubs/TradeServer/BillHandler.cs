// Stand-in trading server (not part of the client): the Bill module's protocols (warehouse bills, 仓单).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace TradeServer
{
    /// <summary>A breed (品种) that warehouse bills hold.</summary>
    public class BillBreed
    {
        public string ID { get; set; }

        public string Name { get; set; }

        public string Unit { get; set; }

        public decimal Price { get; set; }

        /// <summary>The commodity category and sub-category the breed is listed under (bill_unregister_query).</summary>
        public string Category { get; set; }

        public string SubCategory { get; set; }
    }

    /// <summary>A warehouse (交割仓库) of the bill module.</summary>
    public class BillWarehouse
    {
        public string ID { get; set; }

        public string Name { get; set; }
    }

    /// <summary>
    /// A warehouse bill (仓单). Its State says which list shows it: unregistered (未注册), registered (已注册), outApplied
    /// (出库申请中), out (已出库), split (已拆完), splitting (拆单申请中), and the seeded states delivery, frozen, gagedelivery, trusteeship,
    /// financing, sell and issue.
    /// </summary>
    public class WarehouseBill
    {
        public const string Unregistered = "unregistered";
        public const string Registered = "registered";
        public const string OutApplied = "outApplied";
        public const string Out = "out";
        public const string Split = "split";
        public const string Splitting = "splitting";

        public long ID { get; set; }

        public string User { get; set; }

        /// <summary>入库单号 (OVI).</summary>
        public long VoucherID { get; set; }

        public BillBreed Breed { get; set; }

        public BillWarehouse Warehouse { get; set; }

        public decimal Quantity { get; set; }

        /// <summary>Quantity split off into other bills (DQ).</summary>
        public decimal SplitQuantity { get; set; }

        /// <summary>0 普通仓单 (parts of a split add up to the quantity), 1 库存仓单 (parts add up to less).</summary>
        public int Type { get; set; }

        /// <summary>ISN: 0 the goods are numbered and numbers can be picked when splitting, 1 not numbered.</summary>
        public int SelectNum { get; set; }

        /// <summary>The numbers of the goods (ISN 0), ascending.</summary>
        public List<long> Numbers { get; set; }

        public string State { get; set; }

        /// <summary>The system (SysNO, e.g. 303) that holds a delivery, frozen, gage-delivery or trusteeship bill.</summary>
        public string System { get; set; }

        /// <summary>The id of the delivery/frozen/trusteeship record that holds the bill, and its contract or application number.</summary>
        public long HoldID { get; set; }

        public long ContractID { get; set; }

        /// <summary>The state code (BS) within the holding list, e.g. 1 交收中.</summary>
        public int HoldState { get; set; }

        public DateTime Created { get; set; }

        public DateTime Updated { get; set; }

        /// <summary>When the holding list releases the bill (RT).</summary>
        public DateTime? Released { get; set; }

        public WarehouseBill()
        {
            Numbers = new List<long>();
        }
    }

    /// <summary>One part of a split (拆单): the bill split, the new bill made of the part, and the split's state.</summary>
    public class BillSplit
    {
        public const int Applying = 0;
        public const int Done = 1;
        public const int Failed = 2;

        public long ID { get; set; }

        public string User { get; set; }

        public WarehouseBill Bill { get; set; }

        /// <summary>The bill's quantity when the split was applied for.</summary>
        public decimal BillQuantity { get; set; }

        public decimal Quantity { get; set; }

        /// <summary>The new bill (null until the split is done).</summary>
        public WarehouseBill NewBill { get; set; }

        public int State { get; set; }

        public DateTime Applied { get; set; }

        public DateTime? Handled { get; set; }
    }

    /// <summary>
    /// An application to take a bill out of the warehouse (出库申请). State: 0 applied (出库申请), 1 dispatch fee set
    /// (已设置配送费用), 2 fee confirmed (已确定配送费用), 3 out (出库完成), 4 revoked (撤销).
    /// </summary>
    public class OutApplication
    {
        public const int Applied = 0;
        public const int FeeSet = 1;
        public const int FeeConfirmed = 2;
        public const int Done = 3;
        public const int Revoked = 4;

        public long ID { get; set; }

        public string User { get; set; }

        public WarehouseBill Bill { get; set; }

        /// <summary>0 self-pickup (自提), 1 delivery (配送).</summary>
        public int Mode { get; set; }

        public string Name { get; set; }

        /// <summary>ID card and phone as the client sent them (DES text).</summary>
        public string IDCard { get; set; }

        public string Phone { get; set; }

        public string Address { get; set; }

        public string PostCode { get; set; }

        /// <summary>提货密码.</summary>
        public string Key { get; set; }

        public decimal? Fee { get; set; }

        public int State { get; set; }

        public string ExpressCompany { get; set; }

        public string ExpressNumber { get; set; }

        public DateTime Created { get; set; }

        public DateTime? Handled { get; set; }
    }

    /// <summary>A delivery address (收货地址) of a user.</summary>
    public class DeliveryAddress
    {
        public long ID { get; set; }

        public string User { get; set; }

        public string Name { get; set; }

        public string IDCard { get; set; }

        public string Phone { get; set; }

        public string Address { get; set; }

        public string PostCode { get; set; }

        public bool IsDefault { get; set; }
    }

    /// <summary>An application to put goods into the warehouse as a bill (入库申请, add_bill_apply); 0 awaiting review.</summary>
    public class InputApplication
    {
        public long ID { get; set; }

        public string User { get; set; }

        public string BreedID { get; set; }

        public string WarehouseID { get; set; }

        public decimal Quantity { get; set; }

        public string BillType { get; set; }

        public string Properties { get; set; }

        public int State { get; set; }

        public DateTime Created { get; set; }
    }

    /// <summary>
    /// Bill protocols, answered from this module's in-memory state seeded from the data file's &lt;Bill&gt; section:
    /// breeds, warehouses, the users' warehouse bills, splits, out-bill applications, delivery addresses and input
    /// applications. Paged queries take PN (from 1) and PS, sort by the tag SF (ISD 1 descending, as the bill
    /// window sends it, otherwise ascending) and answer TC and the quantity totals of every matching row.
    /// </summary>
    public class BillHandler : ModuleHandler, IBillReportSource
    {
        #region error codes (SYSCommon/ErrorCode.xml, 仓单)

        public const long ErrNoBill = -307300000001;
        public const long ErrBillState = -307300000002;
        public const long ErrSplitQty = -307300000003;
        public const long ErrSplitTotal = -307300000004;
        public const long ErrSplitNumbers = -307300000005;
        public const long ErrNoOutApply = -307300000006;
        public const long ErrOutApplyState = -307300000007;
        public const long ErrNoAddress = -307300000008;
        public const long ErrAddress = -307300000009;
        public const long ErrNotNumbered = -307300000010;
        public const long ErrOperation = -307300000011;
        public const long ErrInputApply = -307300000012;

        private static readonly Dictionary<long, string> Messages = new Dictionary<long, string>
        {
            { ErrNoBill, "仓单不存在" },
            { ErrBillState, "仓单当前状态不能进行此操作" },
            { ErrSplitQty, "拆单数量无效" },
            { ErrSplitTotal, "拆单总数量与仓单数量不符" },
            { ErrSplitNumbers, "所选号码无效" },
            { ErrNoOutApply, "出库申请不存在" },
            { ErrOutApplyState, "出库申请当前状态不能进行此操作" },
            { ErrNoAddress, "收货地址不存在" },
            { ErrAddress, "收货地址信息不完整" },
            { ErrNotNumbered, "该仓单不支持选号" },
            { ErrOperation, "不支持的操作类型" },
            { ErrInputApply, "入库申请信息无效" }
        };

        #endregion

        private long nextBillID = 1001;
        private long nextSplitID = 1;
        private long nextOutApplyID = 1;
        private long nextAddressID = 1;
        private long nextInputID = 1;
        private long nextHoldID = 5001;

        public BillHandler(Server server, XElement data)
            : base(server)
        {
            Breeds = new List<BillBreed>();
            Warehouses = new List<BillWarehouse>();
            Bills = new List<WarehouseBill>();
            Splits = new List<BillSplit>();
            OutApplications = new List<OutApplication>();
            Addresses = new List<DeliveryAddress>();
            InputApplications = new List<InputApplication>();
            Load(data ?? new XElement("Bill"));
            Register();
        }

        public override IEnumerable<string> Keys
        {
            get { return new[] { "Bill" }; }
        }

        #region state

        public List<BillBreed> Breeds { get; private set; }

        public List<BillWarehouse> Warehouses { get; private set; }

        public List<WarehouseBill> Bills { get; private set; }

        public List<BillSplit> Splits { get; private set; }

        public List<OutApplication> OutApplications { get; private set; }

        public List<DeliveryAddress> Addresses { get; private set; }

        public List<InputApplication> InputApplications { get; private set; }

        /// <summary>Dispatch fee per unit set on a delivery application (配送费).</summary>
        public decimal DispatchFeeRate { get; set; }

        /// <summary>Numbers per interval offered for picking (get_interval_num C).</summary>
        public long NumberInterval { get; set; }

        /// <summary>Held while a request is answered; lock it to read the state from another thread.</summary>
        public object Sync
        {
            get { return Bills; }
        }

        public WarehouseBill Bill(long id)
        {
            return Bills.FirstOrDefault(b => b.ID == id);
        }

        public IEnumerable<WarehouseBill> BillsOf(string user, string state)
        {
            return Bills.Where(b => b.User == user && b.State == state);
        }

        /// <summary>The bills for the bill reports (IBillReportSource).</summary>
        public IEnumerable<BillReportRow> BillReportRows(string user)
        {
            lock (Sync)
            {
                return Bills.Where(b => b.User == user && b.State != WarehouseBill.Split).Select(b => new BillReportRow
                {
                    BillID = b.ID.ToString(CultureInfo.InvariantCulture),
                    CommodityID = b.Breed.ID,
                    CommodityName = b.Breed.Name,
                    WarehouseID = b.Warehouse.ID,
                    WarehouseName = b.Warehouse.Name,
                    Quantity = (long)b.Quantity,
                    Price = b.Breed.Price,
                    State = b.State,
                    Created = b.Created,
                    Updated = b.Updated
                }).ToList();
            }
        }

        /// <summary>
        /// Seeds &lt;Breed ID Name Unit Price Category SubCategory/&gt;, &lt;Warehouse ID Name/&gt;, &lt;WarehouseBill User Breed
        /// Warehouse Qty Type Numbered State System HoldState DaysAgo/&gt; (Numbered: the goods carry the numbers 1..Qty),
        /// &lt;Split User Bill Parts State DaysAgo/&gt; (a split of a seeded bill: State 1 done, 0 applying, 2 failed),
        /// &lt;OutApply User Bill Mode Name Address PostCode Phone State Company Number DaysAgo/&gt; and &lt;Address User Name
        /// IDCard Phone Address PostCode Default/&gt;.
        /// </summary>
        private void Load(XElement data)
        {
            DispatchFeeRate = (decimal?)data.Attribute("DispatchFeeRate") ?? 2m;
            NumberInterval = (long?)data.Attribute("NumberInterval") ?? 20;
            foreach (XElement b in data.Elements("Breed"))
            {
                Breeds.Add(new BillBreed
                {
                    ID = (string)b.Attribute("ID"),
                    Name = (string)b.Attribute("Name"),
                    Unit = (string)b.Attribute("Unit"),
                    Price = (decimal?)b.Attribute("Price") ?? 0,
                    Category = (string)b.Attribute("Category") ?? string.Empty,
                    SubCategory = (string)b.Attribute("SubCategory") ?? string.Empty
                });
            }
            foreach (XElement w in data.Elements("Warehouse"))
            {
                Warehouses.Add(new BillWarehouse { ID = (string)w.Attribute("ID"), Name = (string)w.Attribute("Name") });
            }
            DateTime now = State.Now;
            foreach (XElement e in data.Elements("WarehouseBill"))
            {
                DateTime created = now.AddDays(-((int?)e.Attribute("DaysAgo") ?? 1));
                WarehouseBill bill = NewBill((string)e.Attribute("User"), Breeds.First(b => b.ID == (string)e.Attribute("Breed")),
                    Warehouses.First(w => w.ID == (string)e.Attribute("Warehouse")), (decimal)e.Attribute("Qty"), (int?)e.Attribute("Type") ?? 0, created);
                bill.SelectNum = (bool?)e.Attribute("Numbered") == true ? 0 : 1;
                if (bill.SelectNum == 0)
                {
                    for (long n = 1; n <= (long)bill.Quantity; n++)
                    {
                        bill.Numbers.Add(n);
                    }
                }
                bill.State = (string)e.Attribute("State") ?? WarehouseBill.Unregistered;
                bill.System = (string)e.Attribute("System") ?? string.Empty;
                if (bill.System.Length > 0)
                {
                    bill.HoldID = nextHoldID++;
                    bill.ContractID = 90000 + bill.HoldID;
                    bill.HoldState = (int?)e.Attribute("HoldState") ?? 1;
                    bill.Released = created.AddDays(30);
                }
            }
            foreach (XElement e in data.Elements("Split"))
            {
                WarehouseBill bill = Bill((long)e.Attribute("Bill"));
                DateTime applied = now.AddDays(-((int?)e.Attribute("DaysAgo") ?? 1));
                List<KeyValuePair<decimal, List<long>>> parts;
                ParseSplit((string)e.Attribute("Parts"), out parts);
                int state = (int?)e.Attribute("State") ?? BillSplit.Done;
                if (state == BillSplit.Done)
                {
                    long error = SplitBill(bill, parts, applied);
                    if (error != 0)
                    {
                        throw new InvalidOperationException("seed split refused (" + error + "): " + e);
                    }
                    continue;
                }
                if (state == BillSplit.Applying)
                {
                    bill.State = WarehouseBill.Splitting;
                }
                foreach (KeyValuePair<decimal, List<long>> part in parts)
                {
                    Splits.Add(new BillSplit
                    {
                        ID = nextSplitID++,
                        User = bill.User,
                        Bill = bill,
                        BillQuantity = bill.Quantity,
                        Quantity = part.Key,
                        State = state,
                        Applied = applied,
                        Handled = state == BillSplit.Failed ? applied.AddHours(2) : (DateTime?)null
                    });
                }
            }
            foreach (XElement e in data.Elements("OutApply"))
            {
                WarehouseBill bill = Bill((long)e.Attribute("Bill"));
                DateTime created = now.AddDays(-((int?)e.Attribute("DaysAgo") ?? 1));
                OutApplication apply = NewOutApplication(bill, (int?)e.Attribute("Mode") ?? 0, (string)e.Attribute("Name"), string.Empty,
                    (string)e.Attribute("Address") ?? string.Empty, (string)e.Attribute("PostCode") ?? string.Empty,
                    Crypt.Util.DESCrypt.Encrypt((string)e.Attribute("Phone") ?? string.Empty), created);
                apply.State = (int?)e.Attribute("State") ?? OutApplication.Applied;
                apply.ExpressCompany = (string)e.Attribute("Company") ?? string.Empty;
                apply.ExpressNumber = (string)e.Attribute("Number") ?? string.Empty;
                apply.Handled = apply.State >= OutApplication.FeeConfirmed ? created.AddDays(1) : apply.Handled;
                bill.State = apply.State >= OutApplication.FeeConfirmed ? WarehouseBill.Out : WarehouseBill.OutApplied;
            }
            foreach (XElement e in data.Elements("Address"))
            {
                Addresses.Add(new DeliveryAddress
                {
                    ID = nextAddressID++,
                    User = (string)e.Attribute("User"),
                    Name = (string)e.Attribute("Name"),
                    IDCard = (string)e.Attribute("IDCard") ?? string.Empty,
                    Phone = (string)e.Attribute("Phone") ?? string.Empty,
                    Address = (string)e.Attribute("Address") ?? string.Empty,
                    PostCode = (string)e.Attribute("PostCode") ?? string.Empty,
                    IsDefault = (bool?)e.Attribute("Default") == true
                });
            }
        }

        #endregion

        private void Register()
        {
            // 仓单列表
            Answer("unregister_bill_query", UnRegisterBillQuery);
            Answer("register_bill_query", r => BillPage(r, WarehouseBill.Registered, RegisterRecord));
            Answer("delivery_bill_query", r => BillPage(r, "delivery", b => HoldRecord(b, "DBII", "CN")));
            Answer("frozen_bill_query", r => BillPage(r, "frozen", b => HoldRecord(b, "FBII", null)));
            Answer("gage_delivery_bill_query", r => BillPage(r, "gagedelivery", b => HoldRecord(b, "DBII", "CN")));
            Answer("trusteeship_bill_query", r => BillPage(r, BillReportRow.Trusteeship, b => HoldRecord(b, "TBII", "TAID")));
            Answer("financing_bill_query", r => BillPage(r, "financing", b => HoldRecord(b, "FBII", null)));
            Answer("sell_bill_query", r => BillPage(r, "sell", b => HoldRecord(b, "SBII", "ON")));
            Answer("issue_bill_query", r => BillPage(r, "issue", IssueRecord));
            Answer("outbill_query", r => BillPage(r, WarehouseBill.Out, OutRecord));
            // 注册、注销、拆单、选号
            Answer("register_bill", r => ChangeState(r, WarehouseBill.Unregistered, WarehouseBill.Registered));
            Answer("logout_bill", r => ChangeState(r, WarehouseBill.Registered, WarehouseBill.Unregistered));
            Answer("separate_bill", SeparateBill);
            Answer("separate_bill_query", SeparateBillQuery);
            Answer("get_interval_num", GetIntervalNum);
            Answer("get_labelled", GetLabelled);
            Answer("getselectnum_query", GetSelectNum);
            // 出库
            Answer("out_bill", OutBill);
            Answer("applyout_bill_query", ApplyOutBillQuery);
            Answer("logoutout_bill", LogoutOutBill);
            Answer("confirm_dispatchfee", ConfirmDispatchFee);
            Answer("outbill_query_all", OutBillQueryAll);
            // 收货地址
            Answer("delivery_address_query", AddressQuery);
            Answer("delivery_address_update", AddressUpdate);
            Answer("delivery_address_def", AddressDefault);
            // 入库申请
            Answer("bill_unregister_query", BillUnregisterQuery);
            Answer("add_bill_apply", AddBillApply);
            Answer("add_bill_query", AddBillQuery);
        }

        /// <summary>Registers a protocol, answered while holding Sync.</summary>
        private void Answer(string name, Func<Request, Reply> answer)
        {
            Protocols[name] = r =>
            {
                lock (Sync)
                {
                    return answer(r);
                }
            };
        }

        #region helpers

        public static Reply Error(long code)
        {
            return Reply.Error(code, Messages[code]);
        }

        private static string Qty(decimal value)
        {
            return value.ToString("0.##", CultureInfo.InvariantCulture);
        }

        private static string Numbers(IEnumerable<long> numbers)
        {
            return string.Join(",", numbers.Select(n => n.ToString(CultureInfo.InvariantCulture)));
        }

        /// <summary>Sorts by SF (ISD 1 descending, otherwise ascending), sets TC and adds page PN of PS rows.</summary>
        private static Reply Page(Reply reply, IEnumerable<XElement> rows, Request r)
        {
            List<XElement> all = rows.ToList();
            if (!string.IsNullOrEmpty(r["SF"]))
            {
                // Reply.Sort reads ISD 1 as ascending; the bill window sends 1 for descending, 0 for ascending.
                all = Reply.Sort(all, r).Reverse().ToList();
            }
            reply.Set("TC", all.Count);
            long size = r.Long("PS");
            long page = Math.Max(1, r.Long("PN", 1));
            return reply.Add(size > 0 ? all.Skip((int)((page - 1) * size)).Take((int)size) : all);
        }

        private WarehouseBill NewBill(string user, BillBreed breed, BillWarehouse warehouse, decimal qty, int type, DateTime created)
        {
            WarehouseBill bill = new WarehouseBill
            {
                ID = nextBillID++,
                User = user,
                Breed = breed,
                Warehouse = warehouse,
                Quantity = qty,
                Type = type,
                SelectNum = 1,
                State = WarehouseBill.Unregistered,
                Created = created,
                Updated = created
            };
            bill.VoucherID = 880000 + bill.ID;
            Bills.Add(bill);
            return bill;
        }

        private WarehouseBill UserBill(Request r)
        {
            WarehouseBill bill = Bill(r.Long("BII", -1));
            return bill != null && bill.User == r.User ? bill : null;
        }

        /// <summary>The fields every bill record carries.</summary>
        private static List<object> BillFields(WarehouseBill b)
        {
            return new List<object>
            {
                "BII", b.ID, "BRI", b.Breed.Name, "WHI", b.Warehouse.ID, "CQ", Qty(b.Quantity), "UN", b.Breed.Unit,
                "BT", b.Type, "CT", b.Created, "UT", b.Updated, "OVI", b.VoucherID
            };
        }

        private static XElement Rec(List<object> fields)
        {
            return Reply.Rec(fields.ToArray());
        }

        private static XElement RegisterRecord(WarehouseBill b)
        {
            return Rec(BillFields(b));
        }

        private static XElement OutRecord(WarehouseBill b)
        {
            return Rec(BillFields(b));
        }

        /// <summary>A bill held by a delivery, frozen, gage-delivery, trusteeship, financing or sell record.</summary>
        private static XElement HoldRecord(WarehouseBill b, string idTag, string contractTag)
        {
            List<object> fields = BillFields(b);
            fields.AddRange(new object[] { idTag, b.HoldID, "SN", b.System, "BS", b.HoldState, "RT", b.Released });
            if (contractTag != null)
            {
                fields.AddRange(new object[] { contractTag, b.ContractID });
            }
            return Rec(fields);
        }

        private static XElement IssueRecord(WarehouseBill b)
        {
            List<object> fields = BillFields(b);
            fields.AddRange(new object[] { "IBII", b.HoldID, "CID", b.Breed.ID, "CN", b.Breed.Name, "BS", b.HoldState, "RT", b.Released });
            return Rec(fields);
        }

        private Reply BillPage(Request r, string state, Func<WarehouseBill, XElement> record)
        {
            List<WarehouseBill> bills = BillsOf(r.User, state).ToList();
            return Page(Reply.Ok().Set("TCQ", Qty(bills.Sum(b => b.Quantity))), bills.Select(record), r);
        }

        #endregion

        #region bills

        /// <summary>unregister_bill_query: the user's unregistered bills, with the totals TCQ, TFQ, TDQ and TOQ.</summary>
        private Reply UnRegisterBillQuery(Request r)
        {
            List<WarehouseBill> bills = BillsOf(r.User, WarehouseBill.Unregistered).ToList();
            Reply reply = Reply.Ok()
                .Set("TCQ", Qty(bills.Sum(b => b.Quantity)))
                .Set("TFQ", 0)
                .Set("TDQ", Qty(bills.Sum(b => b.SplitQuantity)))
                .Set("TOQ", 0);
            return Page(reply, bills.Select(b =>
            {
                List<object> fields = BillFields(b);
                fields.AddRange(new object[] { "FQ", 0, "DQ", Qty(b.SplitQuantity), "OQ", 0, "ISN", b.SelectNum });
                return Rec(fields);
            }), r);
        }

        /// <summary>register_bill / logout_bill BII: moves the user's bill from one state to the other.</summary>
        private Reply ChangeState(Request r, string from, string to)
        {
            WarehouseBill bill = UserBill(r);
            if (bill == null)
            {
                return Error(ErrNoBill);
            }
            if (bill.State != from)
            {
                return Error(ErrBillState);
            }
            bill.State = to;
            bill.Updated = State.Now;
            return Reply.Ok();
        }

        /// <summary>
        /// The parts of an SBQ text: "qty[:n,n,...];..." – each part's quantity and the numbers picked for it.
        /// </summary>
        private static long ParseSplit(string text, out List<KeyValuePair<decimal, List<long>>> parts)
        {
            parts = new List<KeyValuePair<decimal, List<long>>>();
            foreach (string part in (text ?? string.Empty).Split(';'))
            {
                string[] qtyAndNumbers = part.Split(':');
                decimal qty;
                if (!decimal.TryParse(qtyAndNumbers[0].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out qty) || qty <= 0)
                {
                    return ErrSplitQty;
                }
                List<long> numbers = new List<long>();
                if (qtyAndNumbers.Length > 1)
                {
                    foreach (string n in qtyAndNumbers[1].Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        long number;
                        if (!long.TryParse(n.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
                        {
                            return ErrSplitNumbers;
                        }
                        numbers.Add(number);
                    }
                }
                parts.Add(new KeyValuePair<decimal, List<long>>(qty, numbers));
            }
            return 0;
        }

        /// <summary>
        /// Splits an unregistered bill into new bills of the parts' quantities. A 普通仓单 (type 0) is used up and its
        /// parts must add up to its quantity; a 库存仓单 (type 1) keeps what the parts (adding up to less) leave. Numbered
        /// goods go to the part that picked them, the rest in ascending order.
        /// </summary>
        private long SplitBill(WarehouseBill bill, List<KeyValuePair<decimal, List<long>>> parts, DateTime now)
        {
            if (bill.State != WarehouseBill.Unregistered)
            {
                return ErrBillState;
            }
            decimal total = parts.Sum(p => p.Key);
            if (bill.Type == 0 ? total != bill.Quantity : total >= bill.Quantity)
            {
                return ErrSplitTotal;
            }
            List<long> picked = parts.SelectMany(p => p.Value).ToList();
            if (bill.SelectNum == 0)
            {
                if (parts.Any(p => p.Key != decimal.Truncate(p.Key) || p.Value.Count > p.Key)
                    || picked.Distinct().Count() != picked.Count || picked.Any(n => !bill.Numbers.Contains(n)))
                {
                    return ErrSplitNumbers;
                }
            }
            else if (picked.Count > 0)
            {
                return ErrNotNumbered;
            }
            Queue<long> free = new Queue<long>(bill.Numbers.Except(picked));
            foreach (KeyValuePair<decimal, List<long>> part in parts)
            {
                WarehouseBill newBill = NewBill(bill.User, bill.Breed, bill.Warehouse, part.Key, bill.Type, now);
                newBill.SelectNum = bill.SelectNum;
                if (bill.SelectNum == 0)
                {
                    newBill.Numbers.AddRange(part.Value);
                    while (newBill.Numbers.Count < part.Key)
                    {
                        newBill.Numbers.Add(free.Dequeue());
                    }
                    newBill.Numbers.Sort();
                }
                Splits.Add(new BillSplit
                {
                    ID = nextSplitID++,
                    User = bill.User,
                    Bill = bill,
                    BillQuantity = bill.Quantity,
                    Quantity = part.Key,
                    NewBill = newBill,
                    State = BillSplit.Done,
                    Applied = now,
                    Handled = now
                });
            }
            bill.SplitQuantity += total;
            bill.Numbers = free.ToList();
            bill.Quantity -= total;
            bill.Updated = now;
            if (bill.Quantity == 0)
            {
                bill.State = WarehouseBill.Split;
            }
            return 0;
        }

        /// <summary>separate_bill BII SBQ.</summary>
        private Reply SeparateBill(Request r)
        {
            WarehouseBill bill = UserBill(r);
            if (bill == null)
            {
                return Error(ErrNoBill);
            }
            List<KeyValuePair<decimal, List<long>>> parts;
            long error = ParseSplit(r["SBQ"], out parts);
            if (error == 0)
            {
                error = SplitBill(bill, parts, State.Now);
            }
            return error != 0 ? Error(error) : Reply.Ok();
        }

        /// <summary>separate_bill_query BS (0 applying, 1 done, 2 failed): one record per part, with the total TDQ.</summary>
        private Reply SeparateBillQuery(Request r)
        {
            int state = (int)r.Long("BS", BillSplit.Done);
            List<BillSplit> splits = Splits.Where(s => s.User == r.User && s.State == state).ToList();
            Reply reply = Reply.Ok()
                .Set("TCQ", Qty(splits.Sum(s => s.BillQuantity)))
                .Set("TDQ", Qty(splits.Sum(s => s.Quantity)));
            return Page(reply, splits.Select(s => Reply.Rec(
                "DBII", s.ID, "BII", s.Bill.ID, "BRI", s.Bill.Breed.Name, "WHI", s.Bill.Warehouse.ID, "CQ", Qty(s.BillQuantity),
                "BT", s.Bill.Type, "NBII", s.NewBill == null ? string.Empty : s.NewBill.ID.ToString(CultureInfo.InvariantCulture),
                "NOVI", s.NewBill == null ? string.Empty : s.NewBill.VoucherID.ToString(CultureInfo.InvariantCulture),
                "UN", s.Bill.Breed.Unit, "DQ", Qty(s.Quantity), "AT", s.Applied, "PT", s.Handled, "OVI", s.Bill.VoucherID)), r);
        }

        /// <summary>get_interval_num BII: MN the bill's highest number, C the numbers per interval.</summary>
        private Reply GetIntervalNum(Request r)
        {
            WarehouseBill bill = UserBill(r);
            if (bill == null)
            {
                return Error(ErrNoBill);
            }
            if (bill.SelectNum != 0)
            {
                return Error(ErrNotNumbered);
            }
            return Reply.Ok().Set("MN", bill.Numbers.Count == 0 ? 0 : bill.Numbers.Max()).Set("C", NumberInterval);
        }

        /// <summary>get_labelled BII SN EN: L the bill's numbers from SN to EN.</summary>
        private Reply GetLabelled(Request r)
        {
            WarehouseBill bill = UserBill(r);
            if (bill == null)
            {
                return Error(ErrNoBill);
            }
            long start = r.Long("SN", 0);
            long end = r.Long("EN", long.MaxValue);
            return Reply.Ok().Set("L", Numbers(bill.Numbers.Where(n => n >= start && n <= end)));
        }

        /// <summary>getselectnum_query BII: SN every number of the bill.</summary>
        private Reply GetSelectNum(Request r)
        {
            WarehouseBill bill = UserBill(r);
            if (bill == null)
            {
                return Error(ErrNoBill);
            }
            if (bill.SelectNum != 0)
            {
                return Error(ErrNotNumbered);
            }
            return Reply.Ok().Set("SN", Numbers(bill.Numbers));
        }

        #endregion

        #region out

        private OutApplication NewOutApplication(WarehouseBill bill, int mode, string name, string idCard, string address, string postCode, string phone, DateTime now)
        {
            OutApplication apply = new OutApplication
            {
                ID = nextOutApplyID++,
                User = bill.User,
                Bill = bill,
                Mode = mode,
                Name = name ?? string.Empty,
                IDCard = idCard ?? string.Empty,
                Address = address ?? string.Empty,
                PostCode = postCode ?? string.Empty,
                Phone = phone ?? string.Empty,
                Key = (100000 + (bill.ID * 7919 + nextOutApplyID * 104729) % 900000).ToString(CultureInfo.InvariantCulture),
                State = OutApplication.Applied,
                Created = now
            };
            if (mode == 1)
            {
                // The market sets the dispatch fee of a delivery at once; the user then confirms or revokes it.
                apply.Fee = bill.Quantity * DispatchFeeRate;
                apply.State = OutApplication.FeeSet;
                apply.Handled = now;
            }
            OutApplications.Add(apply);
            return apply;
        }

        /// <summary>out_bill BII OAT DP IN DA PC TEL: applies to take an unregistered bill out.</summary>
        private Reply OutBill(Request r)
        {
            WarehouseBill bill = UserBill(r);
            if (bill == null)
            {
                return Error(ErrNoBill);
            }
            if (bill.State != WarehouseBill.Unregistered)
            {
                return Error(ErrBillState);
            }
            int mode = (int)r.Long("OAT", 0);
            if (string.IsNullOrEmpty(r["DP"]) || (mode == 1 && string.IsNullOrEmpty(r["DA"])))
            {
                return Error(ErrAddress);
            }
            NewOutApplication(bill, mode, r["DP"], r["IN"], r["DA"], r["PC"], r["TEL"], State.Now);
            bill.State = WarehouseBill.OutApplied;
            bill.Updated = State.Now;
            return Reply.Ok();
        }

        private static XElement ApplyRecord(OutApplication a)
        {
            return Reply.Rec(
                "OAI", a.ID, "BII", a.Bill.ID, "BRI", a.Bill.Breed.Name, "OVI", a.Bill.VoucherID, "WHI", a.Bill.Warehouse.ID,
                "CQ", Qty(a.Bill.Quantity), "UN", a.Bill.Breed.Unit, "KEY", a.Key, "DP", a.Name, "IN", a.IDCard, "DA", a.Address,
                "PC", a.PostCode, "TEL", a.Phone, "CT", a.Created, "BT", a.Bill.Type, "DT", a.Mode, "BS", a.State, "PT", a.Handled,
                "DF", a.Fee == null ? string.Empty : Qty(a.Fee.Value));
        }

        /// <summary>applyout_bill_query: the user's out-bill applications that are not revoked.</summary>
        private Reply ApplyOutBillQuery(Request r)
        {
            List<OutApplication> list = OutApplications.Where(a => a.User == r.User && a.State != OutApplication.Revoked).ToList();
            return Page(Reply.Ok().Set("TCQ", Qty(list.Sum(a => a.Bill.Quantity))), list.Select(ApplyRecord), r);
        }

        private OutApplication UserApplication(Request r)
        {
            long id = r.Long("OAI", -1);
            return OutApplications.FirstOrDefault(a => a.ID == id && a.User == r.User);
        }

        /// <summary>logoutout_bill OAI: revokes an application not yet confirmed; the bill is unregistered again.</summary>
        private Reply LogoutOutBill(Request r)
        {
            OutApplication apply = UserApplication(r);
            if (apply == null)
            {
                return Error(ErrNoOutApply);
            }
            if (apply.State != OutApplication.Applied && apply.State != OutApplication.FeeSet)
            {
                return Error(ErrOutApplyState);
            }
            apply.State = OutApplication.Revoked;
            apply.Handled = State.Now;
            apply.Bill.State = WarehouseBill.Unregistered;
            apply.Bill.Updated = State.Now;
            return Reply.Ok();
        }

        /// <summary>confirm_dispatchfee OAI: accepts the fee set on a delivery; the bill goes out of the warehouse.</summary>
        private Reply ConfirmDispatchFee(Request r)
        {
            OutApplication apply = UserApplication(r);
            if (apply == null)
            {
                return Error(ErrNoOutApply);
            }
            if (apply.State != OutApplication.FeeSet)
            {
                return Error(ErrOutApplyState);
            }
            apply.State = OutApplication.FeeConfirmed;
            apply.Handled = State.Now;
            apply.Bill.State = WarehouseBill.Out;
            apply.Bill.Updated = State.Now;
            return Reply.Ok();
        }

        /// <summary>outbill_query_all: every out-bill application of the user with its state (出库状态查询).</summary>
        private Reply OutBillQueryAll(Request r)
        {
            List<OutApplication> list = OutApplications.Where(a => a.User == r.User).ToList();
            return Page(Reply.Ok().Set("TCQ", Qty(list.Sum(a => a.Bill.Quantity))), list.Select(a => Reply.Rec(
                "OAI", a.ID, "BII", a.Bill.ID, "BRI", a.Bill.Breed.Name, "BRN", a.Bill.Breed.ID, "WHI", a.Bill.Warehouse.ID,
                "WHN", a.Bill.Warehouse.Name, "CQ", Qty(a.Bill.Quantity), "UN", a.Bill.Breed.Unit, "BS", a.State, "DA", a.Address,
                "PC", a.PostCode, "TEL", Crypt.Util.DESCrypt.Decrypt(a.Phone), "DF", a.Fee == null ? string.Empty : Qty(a.Fee.Value),
                "EC", a.ExpressCompany, "EN", a.ExpressNumber, "CT", a.Created, "PT", a.Handled, "DT", a.Mode, "DP", a.Name)), r);
        }

        #endregion

        #region addresses

        /// <summary>delivery_address_query QF (1 only the default): the user's addresses, the default first.</summary>
        private Reply AddressQuery(Request r)
        {
            List<DeliveryAddress> list = Addresses.Where(a => a.User == r.User && (r["QF"] != "1" || a.IsDefault))
                .OrderByDescending(a => a.IsDefault).ThenBy(a => a.ID).ToList();
            return Reply.Ok().Set("TC", list.Count).Add(list.Select(a => Reply.Rec(
                "ADI", a.ID, "RVN", a.Name, "RID", a.IDCard, "RVP", a.Phone, "RVAD", a.Address, "RVPC", a.PostCode, "IDAD", a.IsDefault ? "1" : "0")));
        }

        private DeliveryAddress UserAddress(Request r)
        {
            long id = r.Long("ADI", -1);
            return Addresses.FirstOrDefault(a => a.ID == id && a.User == r.User);
        }

        /// <summary>delivery_address_update OPR (1 add, 2 update) [ADI] RVN RID RVP RVAD RVPC.</summary>
        private Reply AddressUpdate(Request r)
        {
            string opr = r["OPR"];
            DeliveryAddress address;
            if (opr == "1")
            {
                address = new DeliveryAddress { ID = nextAddressID++, User = r.User };
            }
            else if (opr == "2")
            {
                address = UserAddress(r);
                if (address == null)
                {
                    return Error(ErrNoAddress);
                }
            }
            else
            {
                return Error(ErrOperation);
            }
            if (string.IsNullOrEmpty(r["RVN"]) || string.IsNullOrEmpty(r["RVAD"]))
            {
                return Error(ErrAddress);
            }
            address.Name = r["RVN"];
            address.IDCard = r["RID"] ?? string.Empty;
            address.Phone = r["RVP"] ?? string.Empty;
            address.Address = r["RVAD"];
            address.PostCode = r["RVPC"] ?? string.Empty;
            if (opr == "1")
            {
                // A user's first address is the default one.
                address.IsDefault = !Addresses.Any(a => a.User == r.User);
                Addresses.Add(address);
            }
            return Reply.Ok().Set("ADI", address.ID);
        }

        /// <summary>delivery_address_def ADI OPR (1 delete, 2 make default).</summary>
        private Reply AddressDefault(Request r)
        {
            DeliveryAddress address = UserAddress(r);
            if (address == null)
            {
                return Error(ErrNoAddress);
            }
            switch (r["OPR"])
            {
                case "1":
                    Addresses.Remove(address);
                    return Reply.Ok();
                case "2":
                    foreach (DeliveryAddress a in Addresses.Where(a => a.User == r.User))
                    {
                        a.IsDefault = a == address;
                    }
                    return Reply.Ok();
                default:
                    return Error(ErrOperation);
            }
        }

        #endregion

        #region input applications

        /// <summary>bill_unregister_query: CTO the commodity categories with their breeds, WH the warehouses (JSON).</summary>
        private Reply BillUnregisterQuery(Request r)
        {
            StringBuilder cto = new StringBuilder("[");
            foreach (IGrouping<string, BillBreed> category in Breeds.GroupBy(b => b.Category))
            {
                cto.Append(cto.Length > 1 ? "," : string.Empty)
                    .AppendFormat("{{\"CTI\":\"C{0}\",\"CTN\":\"{1}\",\"CTT\":[", cto.Length, Json(category.Key));
                bool firstSub = true;
                foreach (IGrouping<string, BillBreed> sub in category.GroupBy(b => b.SubCategory))
                {
                    cto.Append(firstSub ? string.Empty : ",").AppendFormat("{{\"CTI\":\"{0}\",\"CTN\":\"{0}\",\"BRE\":[", Json(sub.Key));
                    cto.Append(string.Join(",", sub.Select(b => string.Format("{{\"BRI\":\"{0}\",\"BRN\":\"{1}\",\"IL\":\"0\",\"MIN\":\"1\",\"BRU\":\"{2}\",\"PT\":[]}}",
                        Json(b.ID), Json(b.Name), Json(b.Unit)))));
                    cto.Append("]}");
                    firstSub = false;
                }
                cto.Append("]}");
            }
            cto.Append("]");
            string wh = "[" + string.Join(",", Warehouses.Select(w => string.Format("{{\"WHI\":\"{0}\",\"WHN\":\"{1}\"}}", Json(w.ID), Json(w.Name)))) + "]";
            return Reply.Ok().Set("CTO", cto.ToString()).Set("WH", wh);
        }

        private static string Json(string text)
        {
            return (text ?? string.Empty).Replace("\\", "\\\\").Replace("\"", "\\\"");
        }

        /// <summary>add_bill_apply BRI WHI CQ BBT BP …: an input application awaiting review (ST 0).</summary>
        private Reply AddBillApply(Request r)
        {
            if (Breeds.All(b => b.ID != r["BRI"]) || Warehouses.All(w => w.ID != r["WHI"] && w.Name != r["WHI"]) || r.Decimal("CQ") <= 0)
            {
                return Error(ErrInputApply);
            }
            InputApplications.Add(new InputApplication
            {
                ID = nextInputID++,
                User = r.User,
                BreedID = r["BRI"],
                WarehouseID = r["WHI"],
                Quantity = r.Decimal("CQ"),
                BillType = r["BBT"] ?? r["BT"] ?? string.Empty,
                Properties = r["BP"] ?? string.Empty,
                State = 0,
                Created = State.Now
            });
            return Reply.Ok();
        }

        /// <summary>add_bill_query: the user's input applications, with the totals.</summary>
        private Reply AddBillQuery(Request r)
        {
            List<InputApplication> list = InputApplications.Where(a => a.User == r.User).ToList();
            Reply reply = Reply.Ok().Set("TCQ", Qty(list.Sum(a => a.Quantity))).Set("TFQ", 0).Set("TDQ", 0).Set("TOQ", 0);
            return Page(reply, list.Select(a =>
            {
                BillBreed breed = Breeds.First(b => b.ID == a.BreedID);
                return Reply.Rec("AI", a.ID, "OVI", string.Empty, "BII", string.Empty, "BRI", breed.Name, "WHI", a.WarehouseID,
                    "CQ", Qty(a.Quantity), "BT", a.BillType, "UT", a.Created, "CT", a.Created, "ST", a.State, "BPS", a.Properties,
                    "NT", string.Empty, "ISN", 1, "UN", breed.Unit);
            }), r);
        }

        #endregion
    }
}
