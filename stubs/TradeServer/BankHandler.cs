// Stand-in trading server (not part of the client): the Bank module's protocols.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace TradeServer
{
    /// <summary>A bank the market works with, and what it lets the client do.</summary>
    public class BankInfo
    {
        public string ID { get; set; }

        public string Name { get; set; }

        /// <summary>What the bank calls its card password (银行密码, 取款密码, ...).</summary>
        public string PasswordName { get; set; }

        public string Start { get; set; }

        public string End { get; set; }

        /// <summary>0 ordinary transfer, 1 cloud transfer (云转账).</summary>
        public string PCSpecialState { get; set; }

        /// <summary>The special bank's signing page (特约银行), or empty.</summary>
        public string SpecialUrl { get; set; }

        /// <summary>Out-of-funds fee: amount × FeeRate, at least MinFee (0 rate: no fee).</summary>
        public decimal FeeRate { get; set; }

        public decimal MinFee { get; set; }

        public XElement Seed { get; set; }

        /// <summary>A switch of the seed (1 on); every switch but NeedSubBankNumber defaults to on.</summary>
        public bool Flag(string name)
        {
            string value = (string)Seed.Attribute(name) ?? (name == "NeedSubBankNumber" ? "0" : "1");
            return value == "1";
        }
    }

    /// <summary>A user's signed bank card (签约).</summary>
    public class BankCard
    {
        public string BankID { get; set; }

        public string Number { get; set; }

        public string SubBankName { get; set; }

        public string SubBankNumber { get; set; }

        public string CellPhone { get; set; }

        public string Phone { get; set; }

        public string Email { get; set; }

        public bool Primary { get; set; }

        public string Password { get; set; }

        /// <summary>Money on the card at the bank.</summary>
        public decimal Balance { get; set; }
    }

    /// <summary>Who money in a fund pool belongs to: the user's main account or a sub-account (附属账户).</summary>
    public class BankFundOwner
    {
        public string Name { get; set; }

        public string Type { get; set; }

        /// <summary>0 main account, 1 sub-account.</summary>
        public string FundAccountType { get; set; }
    }

    /// <summary>The money one owner keeps in one fund pool.</summary>
    public class BankPoolFunds
    {
        public decimal Balance { get; set; }

        public decimal Frozen { get; set; }

        public decimal Available
        {
            get { return Balance - Frozen; }
        }
    }

    /// <summary>One change of a pool's balance (资金流水).</summary>
    public class BankFundFlow
    {
        public long ID { get; set; }

        public long Pool { get; set; }

        public string Owner { get; set; }

        public string AbstractNumber { get; set; }

        public string AbstractName { get; set; }

        /// <summary>The in/out or transfer record this flow belongs to.</summary>
        public long OperationNumber { get; set; }

        public string OperationName { get; set; }

        /// <summary>Signed: money in is positive.</summary>
        public decimal Accrual { get; set; }

        /// <summary>The owner's balance in the pool after the change.</summary>
        public decimal Balance { get; set; }

        public string AdditionAccount { get; set; }

        public string Operator { get; set; }

        public DateTime Time { get; set; }
    }

    /// <summary>A move of money between a bank card and a pool (出入金).</summary>
    public class BankInoutRecord
    {
        public long ID { get; set; }

        public string MarketNumber { get; set; }

        public string BankID { get; set; }

        /// <summary>0 in (入金), 1 out (出金).</summary>
        public int Type { get; set; }

        public decimal Amount { get; set; }

        public long Pool { get; set; }

        public decimal Fee { get; set; }

        /// <summary>1 done, -1 failed (the other states of the protocol are not reached here).</summary>
        public int State { get; set; }

        public string Note { get; set; }

        public DateTime Time { get; set; }

        public string Operator { get; set; }
    }

    /// <summary>A move of money between two pools (划转) or two owners' pools (调拨).</summary>
    public class BankTransferRecord
    {
        public long ID { get; set; }

        public long OutPool { get; set; }

        public long InPool { get; set; }

        public string OutOwner { get; set; }

        public string InOwner { get; set; }

        public decimal Amount { get; set; }

        public DateTime Time { get; set; }

        public string Operator { get; set; }
    }

    /// <summary>A user's bank account: identity, fund password, owners, cards, pool funds and what happened.</summary>
    public class BankUser
    {
        public BankUser()
        {
            Owners = new List<BankFundOwner>();
            Cards = new List<BankCard>();
            Funds = new Dictionary<string, BankPoolFunds>();
            Flows = new List<BankFundFlow>();
            Inouts = new List<BankInoutRecord>();
            Transfers = new List<BankTransferRecord>();
        }

        public string ID { get; set; }

        public string AccountName { get; set; }

        public string CardType { get; set; }

        public string CardID { get; set; }

        /// <summary>1 company, 2 person.</summary>
        public string UserType { get; set; }

        public string FundPassword { get; set; }

        public List<BankFundOwner> Owners { get; private set; }

        public List<BankCard> Cards { get; private set; }

        /// <summary>Funds by "owner|pool".</summary>
        public Dictionary<string, BankPoolFunds> Funds { get; private set; }

        public List<BankFundFlow> Flows { get; private set; }

        public List<BankInoutRecord> Inouts { get; private set; }

        public List<BankTransferRecord> Transfers { get; private set; }

        /// <summary>The main account's owner name.</summary>
        public string MainOwner
        {
            get
            {
                BankFundOwner main = Owners.FirstOrDefault(o => o.FundAccountType == "0");
                return main != null ? main.Name : ID;
            }
        }

        public BankPoolFunds FundsOf(string owner, long pool)
        {
            string key = owner + "|" + pool;
            BankPoolFunds funds;
            if (!Funds.TryGetValue(key, out funds))
            {
                funds = new BankPoolFunds();
                Funds.Add(key, funds);
            }
            return funds;
        }

        public BankCard CardOf(string bankID)
        {
            return Cards.FirstOrDefault(c => c.BankID == bankID);
        }
    }

    /// <summary>
    /// Bank protocols, answered from this module's in-memory state seeded from the data file's &lt;Bank&gt;
    /// section: the fund pools (资金池), banks and certificate types, and per user the fund password, the
    /// owners (main account and sub-accounts), the signed bank cards, each owner's balance and frozen funds
    /// per pool and the flows, in/out records and transfer records. A user's seeded history (In, Out,
    /// Transfer, Allot) is replayed through the same code as the requests, so balances and lists agree.
    /// Moving money past what is available is refused with RETCODE &lt; 0.
    /// </summary>
    public class BankHandler : ModuleHandler
    {
        public const long ErrNotTransferable = -307400000001;
        public const long ErrFundPassword = -307400000002;
        public const long ErrBankPassword = -307400000003;
        public const long ErrNoAccount = -307400000004;
        public const long ErrBadAmount = -307400000005;
        public const long ErrSameAccount = -307400000006;
        public const long ErrNotOutable = -307400000007;
        public const long ErrCardBalance = -307400000008;
        public const long ErrNoBank = -307400000009;
        public const long ErrNotSigned = -307400000010;
        public const long ErrSigned = -307400000011;
        public const long ErrNotSupported = -307400000012;

        private static readonly Dictionary<long, string> Messages = new Dictionary<long, string>
        {
            { ErrNotTransferable, "可划转资金不足" },
            { ErrFundPassword, "资金密码错误" },
            { ErrBankPassword, "银行密码错误" },
            { ErrNoAccount, "资金账户不存在" },
            { ErrBadAmount, "金额必须是大于零的数字" },
            { ErrSameAccount, "划出与划入不能是同一账户" },
            { ErrNotOutable, "可出金额不足" },
            { ErrCardBalance, "银行卡余额不足" },
            { ErrNoBank, "银行不存在" },
            { ErrNotSigned, "尚未签约该银行" },
            { ErrSigned, "已签约该银行" },
            { ErrNotSupported, "该银行不支持此业务" }
        };

        /// <summary>Operator type of everything done here: 1 trader (交易员).</summary>
        private const string TraderOperator = "1";

        private long nextFlow = 1;

        private long nextInout = 1;

        private long nextTransfer = 1;

        public BankHandler(Server server, XElement data)
            : base(server)
        {
            Pools = new List<KeyValuePair<long, string>>();
            Banks = new List<BankInfo>();
            CardTypes = new List<XElement>();
            Users = new Dictionary<string, BankUser>();
            if (data != null)
            {
                Load(data);
            }
            Register();
        }

        public override IEnumerable<string> Keys
        {
            get { return new[] { "Bank" }; }
        }

        /// <summary>Fund pools: ID (0 the funds system, 资金系统) and name.</summary>
        public List<KeyValuePair<long, string>> Pools { get; private set; }

        public List<BankInfo> Banks { get; private set; }

        /// <summary>Certificate types: ID, Name, UserType.</summary>
        public List<XElement> CardTypes { get; private set; }

        public Dictionary<string, BankUser> Users { get; private set; }

        private void Register()
        {
            Protocols["banks_info_query"] = BanksInfo;
            Protocols["special_bank_url_query"] = r => Reply.Ok().Add(Banks.Where(b => !string.IsNullOrEmpty(b.SpecialUrl)).Select(b => Reply.Rec("BI", b.ID, "SBU", b.SpecialUrl)));
            Protocols["fundspool_info_query"] = r => Reply.Ok().Add(Pools.Select(p => Reply.Rec("FI", p.Key, "FN", p.Value)));
            Protocols["fundspool_fundinfo_query"] = FundspoolFundInfo;
            Protocols["account_info_query"] = r => Identity(Reply.Ok(), UserOf(r));
            Protocols["regest_info_query"] = RegestInfo;
            Protocols["card_type_query"] = r => Reply.Ok().Add(CardTypes.Select(t => Reply.Rec("CTI", (string)t.Attribute("ID"), "CTN", (string)t.Attribute("Name"), "UT", (string)t.Attribute("UserType"))));
            Protocols["belonger_query"] = r => Reply.Ok().Add(UserOf(r).Owners.Select(o => Reply.Rec("BM", o.Name, "BMT", o.Type, "FAT", o.FundAccountType)));
            Protocols["total_funds_query"] = TotalFunds;
            Protocols["funds_flow_query"] = FundsFlow;
            Protocols["inout_funds_flow_query"] = InoutRecords;
            Protocols["transfer_funds_flow_query"] = TransferRecords;
            Protocols["funds_transfer"] = r =>
            {
                BankUser user = UserOf(r);
                if (r["FP"] != user.FundPassword)
                {
                    return Error(ErrFundPassword);
                }
                return Transfer(user, r.Long("OFPN", -1), user.MainOwner, r.Long("IFPN", -1), user.MainOwner, r["TM"], State.Now);
            };
            Protocols["funds_allot"] = r =>
            {
                BankUser user = UserOf(r);
                if (r["FP"] != user.FundPassword)
                {
                    return Error(ErrFundPassword);
                }
                return Transfer(user, r.Long("OFPN", -1), r["OBM"], r.Long("IFPN", -1), r["IBM"], r["TM"], State.Now);
            };
            Protocols["in_funds"] = r => Inout(r, 0);
            Protocols["out_funds"] = r => Inout(r, 1);
            Protocols["fee_query"] = Fee;
            Protocols["regest_bank"] = RegestBank;
            Protocols["delete_regest_bank"] = DeleteRegestBank;
            Protocols["set_primary_bank"] = SetPrimaryBank;
            Protocols["balance_query"] = BalanceQuery;
            Protocols["change_user_info"] = ChangeUserInfo;
        }

        #region seed

        private void Load(XElement data)
        {
            foreach (XElement p in data.Elements("FundPool"))
            {
                Pools.Add(new KeyValuePair<long, string>((long)p.Attribute("ID"), (string)p.Attribute("Name")));
            }
            CardTypes.AddRange(data.Elements("CardType"));
            foreach (XElement b in data.Elements("Bank"))
            {
                Banks.Add(new BankInfo
                {
                    ID = (string)b.Attribute("ID"),
                    Name = (string)b.Attribute("Name"),
                    PasswordName = (string)b.Attribute("PasswordName") ?? "银行密码",
                    Start = (string)b.Attribute("Start") ?? string.Empty,
                    End = (string)b.Attribute("End") ?? string.Empty,
                    PCSpecialState = (string)b.Attribute("PCSpecialState") ?? "0",
                    SpecialUrl = (string)b.Attribute("SpecialUrl") ?? string.Empty,
                    FeeRate = (decimal?)b.Attribute("FeeRate") ?? 0,
                    MinFee = (decimal?)b.Attribute("MinFee") ?? 0,
                    Seed = b
                });
            }
            foreach (XElement u in data.Elements("User"))
            {
                BankUser user = new BankUser
                {
                    ID = (string)u.Attribute("ID"),
                    AccountName = (string)u.Attribute("AccountName") ?? string.Empty,
                    CardType = (string)u.Attribute("CardType") ?? string.Empty,
                    CardID = (string)u.Attribute("CardID") ?? string.Empty,
                    UserType = (string)u.Attribute("UserType") ?? "2",
                    FundPassword = (string)u.Attribute("FundPassword") ?? string.Empty
                };
                foreach (XElement o in u.Elements("Owner"))
                {
                    user.Owners.Add(new BankFundOwner { Name = (string)o.Attribute("Name"), Type = (string)o.Attribute("Type") ?? "1", FundAccountType = (string)o.Attribute("FundAccountType") ?? "0" });
                }
                if (user.Owners.Count == 0)
                {
                    user.Owners.Add(new BankFundOwner { Name = user.ID, Type = "1", FundAccountType = "0" });
                }
                foreach (XElement c in u.Elements("Card"))
                {
                    user.Cards.Add(new BankCard
                    {
                        BankID = (string)c.Attribute("Bank"),
                        Number = (string)c.Attribute("Number"),
                        SubBankName = (string)c.Attribute("SubBankName") ?? string.Empty,
                        SubBankNumber = (string)c.Attribute("SubBankNumber") ?? string.Empty,
                        CellPhone = (string)c.Attribute("CellPhone") ?? string.Empty,
                        Phone = (string)c.Attribute("Phone") ?? string.Empty,
                        Email = (string)c.Attribute("Email") ?? string.Empty,
                        Primary = (string)c.Attribute("Primary") == "Y",
                        Password = (string)c.Attribute("Password") ?? string.Empty,
                        Balance = (decimal?)c.Attribute("Balance") ?? 0
                    });
                }
                Users.Add(user.ID, user);
                Replay(user, u);
            }
        }

        /// <summary>Replays a user's seeded history in its order; each step must succeed.</summary>
        private void Replay(BankUser user, XElement seed)
        {
            // A step with Repeat="n" stands for n steps one minute apart.
            foreach (XElement step in seed.Elements().SelectMany(e => Enumerable.Range(0, (int?)e.Attribute("Repeat") ?? 1).Select(i => Minute(e, i))))
            {
                DateTime time = State.Now.Date.AddDays(-((int?)step.Attribute("DaysAgo") ?? 0)).AddHours(10).AddMinutes((int?)step.Attribute("Minute") ?? 0);
                string amount = (string)step.Attribute("Amount");
                Reply reply = null;
                switch (step.Name.LocalName)
                {
                    case "In":
                    case "Out":
                        int type = step.Name.LocalName == "In" ? 0 : 1;
                        if ((string)step.Attribute("State") == "-1")
                        {
                            // A failed transfer the bank refused: recorded, no money moves.
                            user.Inouts.Add(new BankInoutRecord
                            {
                                ID = nextInout++, MarketNumber = MarketNumber(time), BankID = (string)step.Attribute("Bank"), Type = type,
                                Amount = decimal.Parse(amount, CultureInfo.InvariantCulture), Pool = (long)step.Attribute("Pool"), State = -1,
                                Note = (string)step.Attribute("Note") ?? string.Empty, Time = time, Operator = user.ID
                            });
                            continue;
                        }
                        reply = MoveInout(user, type, (string)step.Attribute("Bank"), (long)step.Attribute("Pool"), amount, time);
                        break;
                    case "Transfer":
                        reply = Transfer(user, (long)step.Attribute("Out"), user.MainOwner, (long)step.Attribute("In"), user.MainOwner, amount, time);
                        break;
                    case "Allot":
                        reply = Transfer(user, (long)step.Attribute("Out"), (string)step.Attribute("OutOwner"), (long)step.Attribute("In"), (string)step.Attribute("InOwner"), amount, time);
                        break;
                    case "Frozen":
                        user.FundsOf((string)step.Attribute("Owner") ?? user.MainOwner, (long)step.Attribute("Pool")).Frozen = decimal.Parse(amount, CultureInfo.InvariantCulture);
                        continue;
                    default:
                        continue;
                }
                if (reply.RetCode < 0)
                {
                    throw new InvalidOperationException(string.Format("Bank seed of {0}: {1} failed ({2})", user.ID, step, reply.Result.Element("MESSAGE").Value));
                }
            }
        }

        /// <summary>A copy of a seed step at the given minute past ten.</summary>
        private static XElement Minute(XElement step, int minute)
        {
            XElement copy = new XElement(step);
            copy.SetAttributeValue("Minute", minute);
            return copy;
        }

        #endregion

        #region helpers

        public static Reply Error(long code)
        {
            return Reply.Error(code, Messages[code]);
        }

        /// <summary>The request's user; a user the data file does not name gets an empty account.</summary>
        private BankUser UserOf(Request request)
        {
            string id = request.User ?? string.Empty;
            BankUser user;
            if (!Users.TryGetValue(id, out user))
            {
                XElement known;
                State.Users.TryGetValue(id, out known);
                user = new BankUser { ID = id, AccountName = known != null ? (string)known.Attribute("Name") : id, UserType = "2", CardType = string.Empty, CardID = string.Empty, FundPassword = string.Empty };
                user.Owners.Add(new BankFundOwner { Name = id, Type = "1", FundAccountType = "0" });
                Users.Add(id, user);
            }
            return user;
        }

        private string PoolName(long pool)
        {
            return Pools.Where(p => p.Key == pool).Select(p => p.Value).FirstOrDefault();
        }

        private BankInfo BankOf(string id)
        {
            return Banks.FirstOrDefault(b => b.ID == id);
        }

        /// <summary>A positive amount with at most two decimals, or null.</summary>
        private static decimal? Amount(string text)
        {
            decimal amount;
            if (!decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out amount) || amount <= 0 || decimal.Round(amount, 2) != amount)
            {
                return null;
            }
            return amount;
        }

        private static string Money(decimal value)
        {
            return value.ToString("0.00", CultureInfo.InvariantCulture);
        }

        private static string MarketNumber(DateTime time)
        {
            return "M" + time.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture);
        }

        private string CardText(BankCard card)
        {
            BankInfo bank = BankOf(card.BankID);
            string tail = card.Number.Length > 4 ? card.Number.Substring(card.Number.Length - 4) : card.Number;
            return string.Format("{0}({1})", bank != null ? bank.Name : card.BankID, tail);
        }

        private void AddFlow(BankUser user, string owner, long pool, string abstractNumber, string abstractName, long operation, string operationName,
            decimal accrual, string additionAccount, DateTime time)
        {
            BankPoolFunds funds = user.FundsOf(owner, pool);
            funds.Balance += accrual;
            user.Flows.Add(new BankFundFlow
            {
                ID = nextFlow++, Pool = pool, Owner = owner, AbstractNumber = abstractNumber, AbstractName = abstractName,
                OperationNumber = operation, OperationName = operationName, Accrual = accrual, Balance = funds.Balance,
                AdditionAccount = additionAccount, Operator = user.ID, Time = time
            });
        }

        /// <summary>Page PN (from 1) of PS rows; without PS every row.</summary>
        private static IEnumerable<T> PageOf<T>(IList<T> rows, Request request)
        {
            long size = request.Long("PS");
            long page = Math.Max(1, request.Long("PN", 1));
            return size > 0 ? rows.Skip((int)((page - 1) * size)).Take((int)size) : rows;
        }

        /// <summary>Whether the time lies in SDT..EDT (whole days; a missing end is open).</summary>
        private static bool InRange(DateTime time, Request request)
        {
            DateTime? start = request.Date("SDT");
            DateTime? end = request.Date("EDT");
            return (start == null || time >= start.Value.Date) && (end == null || time < end.Value.Date.AddDays(1));
        }

        private static Reply Identity(Reply reply, BankUser user)
        {
            return reply.Set("AN", user.AccountName).Set("CI", user.CardID).Set("CT", user.CardType).Set("UT", user.UserType);
        }

        /// <summary>The bank and card password checks a bank asks for a business (flag prefixes of the seed).</summary>
        private Reply CheckPasswords(Request request, BankUser user, BankInfo bank, BankCard card, string bankFlag, string fundFlag)
        {
            if (bank.Flag(fundFlag) && request["FP"] != user.FundPassword)
            {
                return Error(ErrFundPassword);
            }
            if (card != null && bank.Flag(bankFlag) && request["BP"] != card.Password)
            {
                return Error(ErrBankPassword);
            }
            return null;
        }

        #endregion

        #region queries

        /// <summary>banks_info_query: every bank with its switches and the user's signing state (RS 1 signed, -1 not).</summary>
        private Reply BanksInfo(Request request)
        {
            BankUser user = UserOf(request);
            return Reply.Ok().Add(Banks.Select(b => Reply.Rec(
                "BI", b.ID, "BN", b.Name, "BPN", b.PasswordName, "STT", b.Start, "ETT", b.End,
                "INSBN", b.Flag("NeedSubBankNumber") ? 1 : 0,
                "ISMR", b.Flag("Regest") ? 1 : 0, "ISMDR", b.Flag("DeleteRegest") ? 1 : 0,
                "ISMIF", b.Flag("InFund") ? 1 : 0, "ISMOF", b.Flag("OutFund") ? 1 : 0, "ISQB", b.Flag("QueryBalance") ? 1 : 0,
                "MRBP", b.Flag("RegestBankPassword") ? 1 : 0, "MRFP", b.Flag("RegestFundPassword") ? 1 : 0,
                "MDRBP", b.Flag("DeleteRegestBankPassword") ? 1 : 0, "MDRFP", b.Flag("DeleteRegestFundPassword") ? 1 : 0,
                "MIFBP", b.Flag("InFundBankPassword") ? 1 : 0, "MIFFP", b.Flag("InFundFundPassword") ? 1 : 0,
                "MOFBP", b.Flag("OutFundBankPassword") ? 1 : 0, "MOFFP", b.Flag("OutFundFundPassword") ? 1 : 0,
                "QBBP", b.Flag("QueryBalanceBankPassword") ? 1 : 0, "QBFP", b.Flag("QueryBalanceFundPassword") ? 1 : 0,
                "PSS", b.PCSpecialState, "RS", user.CardOf(b.ID) != null ? 1 : -1)));
        }

        /// <summary>
        /// fundspool_fundinfo_query: the pool FPI's outable and transferable funds (both the available balance), for
        /// every owner when IQAC is 1, otherwise for the main account only.
        /// </summary>
        private Reply FundspoolFundInfo(Request request)
        {
            BankUser user = UserOf(request);
            long pool = request.Long("FPI", -1);
            if (PoolName(pool) == null)
            {
                return Reply.Ok().Add();
            }
            IEnumerable<BankFundOwner> owners = request["IQAC"] == "1" ? user.Owners : user.Owners.Where(o => o.Name == user.MainOwner);
            return Reply.Ok().Add(owners.Select(o =>
            {
                BankPoolFunds funds = user.FundsOf(o.Name, pool);
                return Reply.Rec("BM", o.Name, "OF", Money(funds.Available), "TF", Money(funds.Available));
            }));
        }

        /// <summary>regest_info_query: the user's identity, whether any card is signed, and the cards.</summary>
        private Reply RegestInfo(Request request)
        {
            BankUser user = UserOf(request);
            return Identity(Reply.Ok(), user).Set("IHR", user.Cards.Count > 0 ? 1 : 0)
                .Add(user.Cards.Select(c => Reply.Rec("BI", c.BankID, "BCN", c.Number, "SBN", c.SubBankName, "SBNO", c.SubBankNumber,
                    "CPN", c.CellPhone, "PNO", c.Phone, "BE", c.Email, "IPB", c.Primary ? "Y" : "N")));
        }

        /// <summary>total_funds_query: per pool the balance, available and frozen funds over all the user's owners.</summary>
        private Reply TotalFunds(Request request)
        {
            BankUser user = UserOf(request);
            return Reply.Ok().Add(Pools.Select(p =>
            {
                List<BankPoolFunds> funds = user.Owners.Select(o => user.FundsOf(o.Name, p.Key)).ToList();
                return Reply.Rec("FN", p.Value, "BL", Money(funds.Sum(f => f.Balance)), "AF", Money(funds.Sum(f => f.Available)), "FF", Money(funds.Sum(f => f.Frozen)));
            }));
        }

        /// <summary>funds_flow_query: the flows of pool FPI (all owners), newest first when SD is 1; TC and page PN of PS.</summary>
        private Reply FundsFlow(Request request)
        {
            BankUser user = UserOf(request);
            long pool = request.Long("FPI", -1);
            List<BankFundFlow> flows = user.Flows.Where(f => f.Pool == pool).ToList();
            flows = request["SD"] == "1" ? flows.OrderByDescending(f => f.ID).ToList() : flows.OrderBy(f => f.ID).ToList();
            return Reply.Ok().Set("TC", flows.Count).Add(PageOf(flows, request).Select(f => Reply.Rec(
                "FID", f.ID, "ABN", f.AbstractNumber, "ABS", f.AbstractName, "ONO", f.OperationNumber, "ONM", f.OperationName,
                "ACC", Money(f.Accrual), "AMT", Money(f.Balance), "AA", f.AdditionAccount, "OPR", f.Operator, "HT", f.Time)));
        }

        /// <summary>
        /// inout_funds_flow_query: the in/out records in SDT..EDT, of type OT (-1 all), state ST (-100 all) and bank
        /// TBN (All every bank), newest first; TRC and page PN of PS.
        /// </summary>
        private Reply InoutRecords(Request request)
        {
            BankUser user = UserOf(request);
            long type = request.Long("OT", -1);
            long state = request.Long("ST", -100);
            string bank = request["TBN"];
            List<BankInoutRecord> rows = user.Inouts
                .Where(i => InRange(i.Time, request) && (type == -1 || i.Type == type) && (state == -100 || i.State == state)
                    && (string.IsNullOrEmpty(bank) || bank == "All" || i.BankID == bank))
                .OrderByDescending(i => i.ID).ToList();
            return Reply.Ok().Set("TRC", rows.Count).Add(PageOf(rows, request).Select(i => Reply.Rec(
                "RFN", i.ID, "MFN", i.MarketNumber, "TBI", i.BankID, "IOT", i.Type, "IM", Money(i.Amount), "FPI", i.Pool, "FEE", Money(i.Fee),
                "ST", i.State, "NT", i.Note, "IOTM", i.Time, "OM", i.Operator, "OMT", TraderOperator)));
        }

        /// <summary>transfer_funds_flow_query: the transfer and allot records in SDT..EDT, newest first; TRC and page PN of PS.</summary>
        private Reply TransferRecords(Request request)
        {
            BankUser user = UserOf(request);
            List<BankTransferRecord> rows = user.Transfers.Where(t => InRange(t.Time, request)).OrderByDescending(t => t.ID).ToList();
            return Reply.Ok().Set("TRC", rows.Count).Add(PageOf(rows, request).Select(t => Reply.Rec(
                "RFN", t.ID, "FPN", t.OutPool, "IFPN", t.InPool, "OBM", t.OutOwner, "IBM", t.InOwner, "TM", Money(t.Amount),
                "ST", 1, "TT", t.Time, "OM", t.Operator, "OMT", TraderOperator)));
        }

        /// <summary>fee_query: the fee of taking IM out through bank BI (IT 1); money in (IT 0) costs nothing.</summary>
        private Reply Fee(Request request)
        {
            BankInfo bank = BankOf(request["BI"]);
            if (bank == null)
            {
                return Error(ErrNoBank);
            }
            return Reply.Ok().Set("FEE", Money(request["IT"] == "1" ? OutFee(bank, request.Decimal("IM")) : 0));
        }

        private static decimal OutFee(BankInfo bank, decimal amount)
        {
            return bank.FeeRate <= 0 ? 0 : Math.Max(bank.MinFee, decimal.Round(amount * bank.FeeRate, 2));
        }

        #endregion

        #region money

        /// <summary>
        /// Moves an amount from one owner's pool to another's (划转 between the main account's pools, 调拨 between
        /// owners): refused past the outgoing side's available funds; writes a flow on both sides and a transfer record.
        /// </summary>
        private Reply Transfer(BankUser user, long outPool, string outOwner, long inPool, string inOwner, string amountText, DateTime time)
        {
            if (PoolName(outPool) == null || PoolName(inPool) == null
                || !user.Owners.Any(o => o.Name == outOwner) || !user.Owners.Any(o => o.Name == inOwner))
            {
                return Error(ErrNoAccount);
            }
            if (outPool == inPool && outOwner == inOwner)
            {
                return Error(ErrSameAccount);
            }
            decimal? amount = Amount(amountText);
            if (amount == null)
            {
                return Error(ErrBadAmount);
            }
            if (amount.Value > user.FundsOf(outOwner, outPool).Available)
            {
                return Error(ErrNotTransferable);
            }
            bool allot = outOwner != inOwner;
            BankTransferRecord record = new BankTransferRecord
            {
                ID = nextTransfer++, OutPool = outPool, InPool = inPool, OutOwner = outOwner, InOwner = inOwner,
                Amount = amount.Value, Time = time, Operator = user.ID
            };
            user.Transfers.Add(record);
            string operation = allot ? "资金调拨" : "资金划转";
            AddFlow(user, outOwner, outPool, allot ? "106" : "104", allot ? "调拨转出" : "划转转出", record.ID, operation, -amount.Value,
                allot ? PoolName(inPool) + "/" + inOwner : PoolName(inPool), time);
            AddFlow(user, inOwner, inPool, allot ? "105" : "103", allot ? "调拨转入" : "划转转入", record.ID, operation, amount.Value,
                allot ? PoolName(outPool) + "/" + outOwner : PoolName(outPool), time);
            return Reply.Ok();
        }

        /// <summary>in_funds (type 0) and out_funds (type 1) of the main account through bank BI's signed card.</summary>
        private Reply Inout(Request request, int type)
        {
            BankUser user = UserOf(request);
            BankInfo bank = BankOf(request["BI"]);
            if (bank == null)
            {
                return Error(ErrNoBank);
            }
            if (!bank.Flag(type == 0 ? "InFund" : "OutFund"))
            {
                return Error(ErrNotSupported);
            }
            BankCard card = user.CardOf(bank.ID);
            if (card == null)
            {
                return Error(ErrNotSigned);
            }
            Reply refused = type == 0
                ? CheckPasswords(request, user, bank, card, "InFundBankPassword", "InFundFundPassword")
                : CheckPasswords(request, user, bank, card, "OutFundBankPassword", "OutFundFundPassword");
            if (refused != null)
            {
                return refused;
            }
            return MoveInout(user, type, bank.ID, request.Long("FPN", -1), request["AM"], State.Now).Set("BU", string.Empty);
        }

        /// <summary>
        /// Moves money between the card and the main account's pool: in needs the card balance, out needs the amount
        /// and fee available in the pool. Writes the in/out record and the flows.
        /// </summary>
        private Reply MoveInout(BankUser user, int type, string bankID, long pool, string amountText, DateTime time)
        {
            BankInfo bank = BankOf(bankID);
            BankCard card = user.CardOf(bankID);
            if (bank == null || card == null || PoolName(pool) == null)
            {
                return Error(bank == null ? ErrNoBank : card == null ? ErrNotSigned : ErrNoAccount);
            }
            decimal? amount = Amount(amountText);
            if (amount == null)
            {
                return Error(ErrBadAmount);
            }
            string owner = user.MainOwner;
            decimal fee = type == 1 ? OutFee(bank, amount.Value) : 0;
            if (type == 0 && amount.Value > card.Balance)
            {
                return Error(ErrCardBalance);
            }
            if (type == 1 && amount.Value + fee > user.FundsOf(owner, pool).Available)
            {
                return Error(ErrNotOutable);
            }
            BankInoutRecord record = new BankInoutRecord
            {
                ID = nextInout++, MarketNumber = MarketNumber(time), BankID = bankID, Type = type, Amount = amount.Value, Pool = pool,
                Fee = fee, State = 1, Note = string.Empty, Time = time, Operator = user.ID
            };
            user.Inouts.Add(record);
            card.Balance += type == 0 ? -amount.Value : amount.Value;
            AddFlow(user, owner, pool, type == 0 ? "101" : "102", type == 0 ? "入金" : "出金", record.ID, type == 0 ? "入金" : "出金",
                type == 0 ? amount.Value : -amount.Value, CardText(card), time);
            if (fee > 0)
            {
                AddFlow(user, owner, pool, "107", "出金手续费", record.ID, "出金", -fee, bank.Name, time);
            }
            return Reply.Ok();
        }

        #endregion

        #region signing

        /// <summary>regest_bank: signs a card of bank BI (the first card becomes the primary one).</summary>
        private Reply RegestBank(Request request)
        {
            BankUser user = UserOf(request);
            BankInfo bank = BankOf(request["BI"]);
            if (bank == null)
            {
                return Error(ErrNoBank);
            }
            if (!bank.Flag("Regest"))
            {
                return Error(ErrNotSupported);
            }
            if (user.CardOf(bank.ID) != null)
            {
                return Error(ErrSigned);
            }
            Reply refused = CheckPasswords(request, user, bank, null, "RegestBankPassword", "RegestFundPassword");
            if (refused != null)
            {
                return refused;
            }
            user.Cards.Add(new BankCard
            {
                BankID = bank.ID, Number = request["BCN"] ?? string.Empty, SubBankName = request["SBN"] ?? string.Empty,
                SubBankNumber = request["SBNO"] ?? string.Empty, CellPhone = request["CPN"] ?? string.Empty, Phone = request["PNO"] ?? string.Empty,
                Email = request["BE"] ?? string.Empty, Primary = user.Cards.Count == 0, Password = request["BP"] ?? string.Empty
            });
            return Reply.Ok().Set("BU", string.Empty);
        }

        /// <summary>delete_regest_bank: unsigns bank BI's card; the next card becomes primary if it was.</summary>
        private Reply DeleteRegestBank(Request request)
        {
            BankUser user = UserOf(request);
            BankInfo bank = BankOf(request["BI"]);
            if (bank == null)
            {
                return Error(ErrNoBank);
            }
            BankCard card = user.CardOf(bank.ID);
            if (card == null)
            {
                return Error(ErrNotSigned);
            }
            Reply refused = CheckPasswords(request, user, bank, card, "DeleteRegestBankPassword", "DeleteRegestFundPassword");
            if (refused != null)
            {
                return refused;
            }
            user.Cards.Remove(card);
            if (card.Primary && user.Cards.Count > 0)
            {
                user.Cards[0].Primary = true;
            }
            return Reply.Ok().Set("BU", string.Empty);
        }

        /// <summary>set_primary_bank: makes bank BI's card the primary one.</summary>
        private Reply SetPrimaryBank(Request request)
        {
            BankUser user = UserOf(request);
            BankCard card = user.CardOf(request["BI"]);
            if (card == null)
            {
                return Error(BankOf(request["BI"]) == null ? ErrNoBank : ErrNotSigned);
            }
            foreach (BankCard c in user.Cards)
            {
                c.Primary = c == card;
            }
            return Reply.Ok();
        }

        /// <summary>balance_query: the balance of bank BI's signed card.</summary>
        private Reply BalanceQuery(Request request)
        {
            BankUser user = UserOf(request);
            BankInfo bank = BankOf(request["BI"]);
            if (bank == null)
            {
                return Error(ErrNoBank);
            }
            if (!bank.Flag("QueryBalance"))
            {
                return Error(ErrNotSupported);
            }
            BankCard card = user.CardOf(bank.ID);
            if (card == null)
            {
                return Error(ErrNotSigned);
            }
            Reply refused = CheckPasswords(request, user, bank, card, "QueryBalanceBankPassword", "QueryBalanceFundPassword");
            return refused ?? Reply.Ok().Set("BB", Money(card.Balance));
        }

        /// <summary>change_user_info: the user's account name and certificate.</summary>
        private Reply ChangeUserInfo(Request request)
        {
            BankUser user = UserOf(request);
            user.AccountName = request["AN"] ?? user.AccountName;
            user.CardID = request["CI"] ?? user.CardID;
            user.CardType = request["CT"] ?? user.CardType;
            user.UserType = request["UT"] ?? user.UserType;
            return Reply.Ok();
        }

        #endregion
    }
}
