/*
 * Drives the bank funds window BankForm through its controls against the in-process trade server,
 * and checks what each module shows or changes against the server's own records for trader1. Every
 * test runs inside WithBankForm, which opens the window on a UI thread and waits until the
 * fund-flow and transfer modules exist before the test body runs. Modules are reached by clicking
 * their tab buttons and then read back from the window's private subForms table, with Field and
 * Call reaching private members. A MessageBoxes timer records and answers the boxes the form
 * raises, so that a click which pops up confirmations can run to its end. Expected values come
 * from Trader's flows, in/out records, transfers and pool balances, read at the moment of each
 * check.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BankProtocol.Zenvovel.VO.BankInfoVO;
using BankProtocol.Zenvovel.VO.BankResponseVO;
using BankView;
using BankView.SelfControls;
using BankView.Util;
using BankView.View;
using BankView.View.SubForm;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using SYSCommon;
using TradeServer;
using Xunit;
using static Client.Tests.UiThread;
using Timer = System.Windows.Forms.Timer;

namespace Client.Tests
{
    /// <summary>
    /// 002's bank funds window (BankForm) against the stand-in server, through its own modules and BankService.
    /// The user is trader1, who has three fund pools, a sub-account owner and two signed cards.
    /// </summary>
    public class BankTests
    {
        /// <summary>
        /// Looked up on each use, so a check made after an action reads the server's state as that
        /// action left it.
        /// </summary>
        private static BankUser Trader
        {
            get { return TestServer.Instance.Bank.Users["trader1"]; }
        }

        #region helpers
        /// <summary>
        /// Opens BankForm on its own STA thread (as the start does), waits until its modules are built, runs the
        /// body and closes every window the thread opened. Earlier tests' web browsers that were never disposed are
        /// finalized first: Mono's stand-in browser engine is shut down for the whole process whenever any browser is
        /// disposed or finalized, and the window's two pages need it when they navigate, in its Shown and first tick.
        /// </summary>
        private static void WithBankForm(Action<BankForm> body)
        {
            var communicates = TestClient.Communicates;
            BaseDirectoryEndsWithSlash();
            // Collecting and then waiting for finalizers makes any undisposed browser from an
            // earlier test shut the engine down now, before this window's pages navigate, rather
            // than while they do.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            WithWindows(() =>
            {
                BankForm form = new BankForm();
                form.Show();
                // Both keys must be in subForms before the body runs, because Module and SubForms
                // index the dictionary by key and would throw on a missing one.
                Assert.True(Pump(() => SubForms(form).ContainsKey("fundflowQueryForm") && SubForms(form).ContainsKey("transferFundForm")), "modules built");
                body(form);
            });
        }

        /// <summary>
        /// While alive, records the text of each message box the window shows and answers it: Yes when it asks,
        /// otherwise OK.
        /// </summary>
        private class MessageBoxes : IDisposable
        {
            /// <summary>
            /// A Windows Forms timer ticks on the thread that created it, so boxes are found and
            /// clicked on the window's own UI thread, checked every 100 ms.
            /// </summary>
            private readonly Timer timer = new Timer { Interval = 100 };

            /// <summary>
            /// Texts are kept in the order the boxes were seen, and callers compare both their
            /// count and their wording with what the action should raise.
            /// </summary>
            public readonly List<string> Texts = new List<string>();

            public MessageBoxes()
            {
                timer.Tick += (s, e) =>
                {
                    // ToList takes a snapshot of the open forms first, because clicking a button
                    // can close a box and change Application.OpenForms while the loop runs.
                    foreach (MyMessageBox box in Application.OpenForms.OfType<MyMessageBox>().Where(b => b.Visible).ToList())
                    {
                        Texts.Add(Field<Control>(box, "lbInfo").Text);
                        // btnYes is looked up only to decide which button to press: when Yes is
                        // visible the box is asking, so it gets Yes; otherwise it gets OK.
                        Button yes = (Button)box.Controls.Find("btnYes", true)[0];
                        ((Button)box.Controls.Find(yes.Visible ? "btnYes" : "btnOK", true)[0]).PerformClick();
                    }
                };
                timer.Start();
            }

            public void Dispose()
            {
                // Disposing stops the timer, so boxes raised after the using block are neither
                // answered nor recorded.
                timer.Dispose();
            }
        }

        /// <summary>
        /// Searches every descendant. When no control has the name, indexing the empty result
        /// throws, and the test fails at the lookup itself.
        /// </summary>
        private static T Find<T>(Control owner, string name) where T : Control
        {
            return (T)owner.Controls.Find(name, true)[0];
        }

        private static Dictionary<string, Control> SubForms(BankForm form)
        {
            // The window's private table of the modules built so far, keyed by name; it grows over
            // time, which is why callers poll it instead of reading it once.
            return Field<Dictionary<string, Control>>(form, "subForms");
        }

        /// <summary>Shows a module through its tab button, as a click does.</summary>
        private static T Module<T>(BankForm form, string button, string key) where T : Control
        {
            // DoEvents processes the messages the click queued before the module is read from
            // subForms.
            Find<Button>(form, button).PerformClick();
            Application.DoEvents();
            return (T)SubForms(form)[key];
        }

        private static void Select(ComboBox combo, string text)
        {
            int index = combo.Items.IndexOf(text);
            // The index must be above 0, so the text has to be present and must not be the combo's
            // first item.
            Assert.True(index > 0, text + " offered");
            combo.SelectedIndex = index;
        }

        /// <summary>The record numbers a grid shows, top down.</summary>
        private static List<long> Shown(MyDataGridViewPage grid)
        {
            // Convert.ToInt64 accepts whatever numeric or string type the bound column holds, so
            // the result compares directly with the server's long IDs.
            return grid.dgvDefine.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt64(r.Cells["RecordFlowNumber"].Value)).ToList();
        }

        /// <summary>Runs a query and waits for the grid to be bound anew.</summary>
        private static void Query(MyDataGridViewPage grid, Action start)
        {
            // The current source is captured so that the wait passes only on a new binding, not on
            // one left by an earlier query.
            object before = grid.DataSource;
            start();
            Assert.True(Pump(() => grid.DataSource != null && grid.DataSource != before), "query answered");
        }

        /// <summary>
        /// Shows 出入金查询 once its page is set up (its filters filled), and waits for the query that showing it
        /// sends: before that setup its answer is dropped, after it the answer binds the grid.
        /// </summary>
        private static QuerynoutFund InOutPage(BankForm form)
        {
            // Polls the module in subForms before it is shown: more than one transfer-bank entry
            // means its filters are filled, the setup after which the first query's answer binds
            // the grid.
            Assert.True(Pump(() => Find<ComboBox>(SubForms(form)["querynoutFund"], "cmbTransferBank").Items.Count > 1), "filters filled");
            QuerynoutFund inout = Module<QuerynoutFund>(form, "btnInoutFundQuery", "querynoutFund");
            Assert.True(Pump(() => Find<MyDataGridViewPage>(inout, "dgvFundQuery").DataSource != null), "first query answered");
            return inout;
        }

        private static decimal Balance(string owner, long pool)
        {
            // Reads one owner's pool from the server. Pool 0 is 资金系统, 1 is 销售交易系统 and 2 is 直销交易系统,
            // as the transfer and total-funds tests check.
            return Trader.FundsOf(owner, pool).Balance;
        }

        /// <summary>Fills the transfer section and presses its OK button; the boxes it showed.</summary>
        private static List<string> Transfer(TransferFundForm transfer, string outPool, string inPool, string amount, int expectedBoxes)
        {
            // Waits for the server to fill the out-pool list, since Select fails while the wanted
            // text is not yet an item.
            Assert.True(Pump(() => Find<ComboBox>(transfer, "cmbFundsTransferOutFundspoolNumber").Items.Count > 1), "pools listed");
            Select(Find<ComboBox>(transfer, "cmbFundsTransferOutFundspoolNumber"), outPool);
            Select(Find<ComboBox>(transfer, "cmbFundsTransferInFundspoolNumber"), inPool);
            Find<TextBox>(transfer, "txtFundsTransferMoneyAmonut").Text = amount;
            Find<TextBox>(transfer, "txtFundsTransferFundPassword").Text = "123456";
            using (MessageBoxes boxes = new MessageBoxes())
            {
                Find<Button>(transfer, "btnFundsTransferOK").PerformClick();
                // Waits up to 8000 ms for the expected number of boxes. The result is not
                // asserted; a shortfall shows up when the caller compares the texts.
                Pump(() => boxes.Texts.Count >= expectedBoxes, 8000);
                // Pumps 500 ms longer so that a box beyond the expected count is still captured
                // before the timer is disposed, which makes the callers' exact list comparisons
                // catch extras.
                Pump(() => false, 500);
                return boxes.Texts;
            }
        }
        #endregion

        [Fact]
        public void Bank_FundFlowShowsEachPoolsFlowsNewestFirstWithPaging()
        {
            WithBankForm(form =>
            {
                FundflowQueryForm flows = Module<FundflowQueryForm>(form, "btnFundflowQuery", "fundflowQueryForm");
                TabControl tabs = Find<TabControl>(flows, "tabControl");
                Assert.Equal(new[] { "资金系统流水", "销售交易系统流水", "直销交易系统流水" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Text).ToArray());

                MyDataGridViewPage grid = Field<MyDataGridViewPage>(tabs.TabPages[0].Controls[0], "dgvFundflowQuery");
                // Pool 0 is the first tab. The grid lists record numbers newest first, so the
                // expected list is the IDs in descending order.
                List<long> expected = Trader.Flows.Where(f => f.Pool == 0).OrderByDescending(f => f.ID).Select(f => f.ID).ToList();
                // More than 100 flows guarantees a second page at 100 rows a page. For example,
                // 130 flows give a TotalCount of 130, a PageCount of 2 and a second page of 30
                // rows.
                Assert.True(expected.Count > 100, "more than a page");
                Assert.True(Pump(() => grid.dgvDefine.Rows.Count == 100), "first page");
                Assert.Equal(expected.Count, grid.TotalCount);
                Assert.Equal(2, grid.PageCount);
                Assert.Equal(expected.Take(100), Shown(grid));
                // Opening the page queries the first tab more than once; each query disables the pager until its
                // answer, and an earlier page-1 answer may still come after 下一页's.
                Assert.True(Pump(() => Find<Button>(grid, "btnNext").Enabled), "pager enabled");
                Find<Button>(grid, "btnNext").PerformClick();
                // Waiting for the exact second-page rows, rather than any change, skips a late
                // page-1 answer that briefly rebinds the grid.
                Assert.True(Pump(() => Shown(grid).SequenceEqual(expected.Skip(100))), "second page");
                Assert.Equal(2, grid.PageIndex);

                // The third tab holds pool 2. The wait is on the full row count, which assumes all
                // of that pool's flows fit on one page.
                tabs.SelectedIndex = 2;
                MyDataGridViewPage direct = Field<MyDataGridViewPage>(tabs.TabPages[2].Controls[0], "dgvFundflowQuery");
                List<long> directExpected = Trader.Flows.Where(f => f.Pool == 2).OrderByDescending(f => f.ID).Select(f => f.ID).ToList();
                Assert.True(Pump(() => direct.dgvDefine.Rows.Count == directExpected.Count), "direct pool flows");
                Assert.Equal(directExpected, Shown(direct));
            });
        }

        [Fact]
        public void Bank_TotalFundsDrawsTheTreeOfEveryPoolsBalances()
        {
            WithBankForm(form =>
            {
                TotalFundsQueryForm total = Module<TotalFundsQueryForm>(form, "btnTotalFundsQuery", "totalFundsQueryForm");
                PictureBox picture = Find<PictureBox>(total, "picTotalFundsTree");
                // Waits for both the drawn image and the stored answer, because the names and sums
                // below are read from lastResult.
                Assert.True(Pump(() => picture.Image != null && Field<TotalFundsQueryResponseVO>(total, "lastResult") != null), "tree drawn");
                List<TotalFundsInfo> shown = Field<TotalFundsQueryResponseVO>(total, "lastResult").ResultList.TotalFundsInfoList;
                Assert.Equal(new[] { "资金系统", "销售交易系统", "直销交易系统" }, shown.Select(i => i.FundsFoolName).ToArray());
                for (int pool = 0; pool < 3; pool++)
                {
                    // Each pool's total is summed over every owner, the sub-account included, and
                    // compared with the decimal the window received as text.
                    List<BankPoolFunds> funds = Trader.Owners.Select(o => Trader.FundsOf(o.Name, pool)).ToList();
                    Assert.Equal(funds.Sum(f => f.Balance), decimal.Parse(shown[pool].Balance));
                    Assert.Equal(funds.Sum(f => f.Frozen), decimal.Parse(shown[pool].FrozenFunds));
                    Assert.Equal(funds.Sum(f => f.Available), decimal.Parse(shown[pool].AvailableFunds));
                }
                // The picture's height must equal the drawn image's height.
                Assert.Equal(picture.Height, picture.Image.Height);
            });
        }

        [Fact]
        public void Bank_InOutRecordsFollowTheDateRangeAndType()
        {
            WithBankForm(form =>
            {
                QuerynoutFund inout = InOutPage(form);
                MyDataGridViewPage grid = Find<MyDataGridViewPage>(inout, "dgvFundQuery");
                ComboBox type = Find<ComboBox>(inout, "cmbTransferType");
                // The range stays within three months of today, so the form accepts it; ending two
                // days back leaves out records from the last two days.
                DateTime start = DateTime.Now.Date.AddMonths(-3);
                DateTime end = DateTime.Now.Date.AddDays(-2);
                Find<DateTimePicker>(inout, "dtpInoutFundStart").Value = start;
                Find<DateTimePicker>(inout, "dtpInOutFundsEnd").Value = end;
                // A t below 0 means every type, otherwise only that type. Both ends are compared
                // by day and are inclusive.
                Func<int, List<long>> expected = t => Trader.Inouts.Where(i => i.Time.Date >= start && i.Time.Date <= end && (t < 0 || i.Type == t))
                    .OrderByDescending(i => i.ID).Select(i => i.ID).ToList();

                // Index 0 is the all-types choice, matching expected(-1); index 1 gives type 0,
                // whose rows the grid labels 入金.
                type.SelectedIndex = 0;
                Query(grid, () => Find<Button>(inout, "btnInoutFundsFlowSearch").PerformClick());
                Assert.Equal(expected(-1), Shown(grid));
                List<DataGridViewRow> rows = grid.dgvDefine.Rows.Cast<DataGridViewRow>().ToList();
                // The unfiltered range must include at least one 出金 row and one failed transfer,
                // so both labels are known to appear.
                Assert.Contains("出金", rows.Select(r => r.Cells["InoutOpertionType"].Value));
                Assert.Contains("转账失败", rows.Select(r => r.Cells["State"].Value));

                type.SelectedIndex = 1;
                Query(grid, () => Find<Button>(inout, "btnInoutFundsFlowSearch").PerformClick());
                // NotEmpty guards the All check below, which would pass vacuously on an empty
                // grid.
                Assert.NotEmpty(expected(0));
                Assert.Equal(expected(0), Shown(grid));
                Assert.All(grid.dgvDefine.Rows.Cast<DataGridViewRow>(), r => Assert.Equal("入金", r.Cells["InoutOpertionType"].Value));
            });
        }

        [Fact]
        public void Bank_InOutRecordsOverThreeMonthsAreRefusedByTheForm()
        {
            WithBankForm(form =>
            {
                QuerynoutFund inout = InOutPage(form);
                MyDataGridViewPage grid = Find<MyDataGridViewPage>(inout, "dgvFundQuery");
                // A start one day before the three-month limit is the nearest date the form
                // refuses.
                Find<DateTimePicker>(inout, "dtpInoutFundStart").Value = DateTime.Now.Date.AddMonths(-3).AddDays(-1);
                object before = grid.DataSource;
                using (MessageBoxes boxes = new MessageBoxes())
                {
                    Find<Button>(inout, "btnInoutFundsFlowSearch").PerformClick();
                    Assert.Equal(new[] { "只能查询三个月内的数据" }, boxes.Texts);
                }
                Pump(() => false, 500);
                // After 500 ms the grid still has the same instance, so the refused search bound
                // nothing new.
                Assert.Same(before, grid.DataSource);
            });
        }

        [Fact]
        public void Bank_TransferMovesTheAmountAndShowsInTheTransferRecords()
        {
            WithBankForm(form =>
            {
                TransferFundForm transfer = Module<TransferFundForm>(form, "btnTransferFund", "transferFundForm");
                // Balances and the flow count are taken before the transfer, so the checks below
                // are relative to whatever earlier tests left.
                decimal fundsSystem = Balance("trader1", 0);
                decimal sale = Balance("trader1", 1);
                int flows = Trader.Flows.Count;

                // Two boxes are expected: the first is answered Yes or OK, and the last holds the
                // result.
                List<string> boxes = Transfer(transfer, "资金系统", "销售交易系统", "1000.5", 2);

                Assert.Equal("资金划转成功", boxes.Last());
                Assert.Equal(fundsSystem - 1000.5m, Balance("trader1", 0));
                Assert.Equal(sale + 1000.5m, Balance("trader1", 1));
                // The transfer adds two fund flows to trader1's records.
                Assert.Equal(flows + 2, Trader.Flows.Count);
                BankTransferRecord record = Trader.Transfers.Last();
                Assert.Equal(new object[] { 0L, 1L, 1000.5m }, new object[] { record.OutPool, record.InPool, record.Amount });
                MyDataGridViewPage grid = Find<MyDataGridViewPage>(transfer, "dgvFundsTransferFlowQuery");
                // The grid lists today's transfers newest first, so the one just made is on top,
                // and row 0 must name its two pools.
                List<long> today = Trader.Transfers.Where(t => t.Time.Date == DateTime.Now.Date).OrderByDescending(t => t.ID).Select(t => t.ID).ToList();
                Assert.True(Pump(() => grid.dgvDefine.Rows.Count == today.Count), "transfer records");
                Assert.Equal(today, Shown(grid));
                Assert.Equal("资金系统", grid.dgvDefine.Rows[0].Cells["OutFundspoolName"].Value);
                Assert.Equal("销售交易系统", grid.dgvDefine.Rows[0].Cells["InFundspoolName"].Value);
            });
        }

        [Fact]
        public void Bank_AllotMovesTheAmountToTheSubAccountsPool()
        {
            WithBankForm(form =>
            {
                TransferFundForm transfer = Module<TransferFundForm>(form, "btnTransferFund", "transferFundForm");
                // More than two items are needed: the first item is not selectable through Select,
                // so both trader1 and trader1-01 must follow it.
                Assert.True(Pump(() => Find<ComboBox>(transfer, "cmbFundsAllotOutFundspoolBelongMan").Items.Count > 2), "owners listed");
                decimal outSale = Balance("trader1", 1);
                decimal inDirect = Balance("trader1-01", 2);

                Select(Find<ComboBox>(transfer, "cmbFundsAllotOutFundspoolBelongMan"), "trader1");
                Select(Find<ComboBox>(transfer, "cmbFundsAllotOutFundspoolNumber"), "销售交易系统");
                Select(Find<ComboBox>(transfer, "cmbFundsAllotInFundspoolBelongMan"), "trader1-01");
                Select(Find<ComboBox>(transfer, "cmbFundsAllotInFundspoolNumber"), "直销交易系统");
                Find<TextBox>(transfer, "txtFundsAllotFundsMoneyAmount").Text = "500";
                Find<TextBox>(transfer, "txtFundsAllotFundPassword").Text = "123456";
                using (MessageBoxes boxes = new MessageBoxes())
                {
                    Find<Button>(transfer, "btnFundsAllotOK").PerformClick();
                    // One box for the confirmation and one for the server's answer, whose text is
                    // checked below.
                    Assert.True(Pump(() => boxes.Texts.Count == 2), "confirmed and answered");
                    Assert.Equal("附属账户资金划转成功", boxes.Texts[1]);
                }
                Assert.Equal(outSale - 500, Balance("trader1", 1));
                Assert.Equal(inDirect + 500, Balance("trader1-01", 2));
                BankTransferRecord record = Trader.Transfers.Last();
                // The newest record names both owners, showing that the amount left trader1 and
                // reached the sub-account.
                Assert.Equal(new object[] { "trader1", "trader1-01", 500m }, new object[] { record.OutOwner, record.InOwner, record.Amount });
            });
        }

        [Fact]
        public void Bank_TransferAmountEmptyOrOverTenDigitsIsRefusedByTheForm()
        {
            WithBankForm(form =>
            {
                TransferFundForm transfer = Module<TransferFundForm>(form, "btnTransferFund", "transferFundForm");
                // Neither refused amount may reach the server as a transfer, so the record count
                // must stay the same. "12345678901" has eleven digits, one past the limit.
                int records = Trader.Transfers.Count;
                Assert.Equal(new[] { "划转金额不能为空" }, Transfer(transfer, "资金系统", "直销交易系统", "", 1));
                Assert.Equal(new[] { "划转金额不合法，不能超过10位" }, Transfer(transfer, "资金系统", "直销交易系统", "12345678901", 1));
                Assert.Equal(records, Trader.Transfers.Count);
            });
        }

        [Fact]
        public void Bank_TransferPastTheTransferableFundsShowsTheServersRefusal()
        {
            WithBankForm(form =>
            {
                TransferFundForm transfer = Module<TransferFundForm>(form, "btnTransferFund", "transferFundForm");
                decimal direct = Balance("trader1", 2);
                int records = Trader.Transfers.Count;
                // One more than the pool's available funds, written with at most two decimals; for
                // example, 2500.5 available gives "2501.5".
                decimal tooMuch = Trader.FundsOf("trader1", 2).Available + 1;

                List<string> boxes = Transfer(transfer, "直销交易系统", "资金系统", tooMuch.ToString("0.##"), 2);

                // The server's refusal is the last box, and the pool's balance and the transfer
                // records are unchanged.
                Assert.Equal("可划转资金不足", boxes.Last());
                Assert.Equal(direct, Balance("trader1", 2));
                Assert.Equal(records, Trader.Transfers.Count);
            });
        }

        [Fact]
        public void Bank_InOutPageOpensAtTheConfiguredAddressWithTheSession()
        {
            WithBankForm(form =>
            {
                BrowseForm page = Field<BrowseForm>(form, "inOutFundFormWeb");
                // The session id the client holds after logging in; the page's address must carry
                // it and the user id as query parameters.
                string session = CommonMemoryData.GetInstance().GetCurUserInfo().UserLogoedInfo.SessionID.ToString();
                Assert.Equal(Config.InOutUrl + "?sessionID=" + session + "&userID=trader1&FromLogonType=pc&FromSystemID=103&LogonType=pc&skin=black",
                    Field<Uri>(page, "uri").OriginalString);
                Assert.StartsWith("http://127.0.0.1:8090/BankWeb/InOutFund", Config.InOutUrl);
                // This page is the window's current module as soon as the window opens.
                Assert.Equal("inOutFundFormWeb", Field<string>(form, "curMoudleName"));

                PictureBox loading = Find<PictureBox>(form, "pbLoading");
                // Switches to another module and back after hiding the loading picture, so that
                // its reappearance can only come from reopening the page.
                Module<Control>(form, "btnFundflowQuery", "fundflowQueryForm");
                loading.Visible = false;
                Module<Control>(form, "btnInOutFundWeb", "inOutFundFormWeb");
                Assert.Equal("inOutFundFormWeb", Field<string>(form, "curMoudleName"));
                Assert.True(loading.Visible, "reloading the page shows the loading picture");
            });
        }

        [Fact]
        public void Bank_SubBankPickerRadioRaisesItsClickOnceForAClickAndForTheSpaceKey()
        {
            WithBankForm(form =>
            {
                DataProvider.GetSubBankName();
                SubBankName picker = new SubBankName(null);
                picker.Show();
                // Queries by the number 1021 so that the grid has at least one row, whose first
                // cell is the radio cell under test.
                Find<TextBox>(picker, "txtSubNo").Text = "1021";
                Find<Button>(picker, "btnQuery").PerformClick();
                DataGridView grid = Find<MyDataGridViewPage>(picker, "dgvSubBankName").dgvDefine;
                Assert.True(grid.Rows.Count > 0, "sub-banks listed");
                DataGridViewRadioButtonCell cell = (DataGridViewRadioButtonCell)grid.Rows[0].Cells[0];
                // Waits until the cell has been painted and holds a radio size before a click at
                // its centre is sent.
                Assert.True(Pump(() => Field<Size>(cell, "radioButtonSize").Width > 0), "radio drawn");
                List<bool> raised = new List<bool>();
                cell.OnRadioButtonClicked += (sender, state) => raised.Add(state);

                Rectangle bounds = grid.GetCellDisplayRectangle(0, 0, false);
                // OnCellMouseClick is protected, so it is invoked by reflection with a left click
                // at the centre of cell (0,0), in coordinates relative to that cell.
                typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[]
                {
                    new DataGridViewCellMouseEventArgs(0, 0, bounds.Width / 2, bounds.Height / 2, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0))
                });
                Assert.True(cell.Checked, "the click checks the radio");
                // Exactly one event for one click, carrying the new checked state.
                Assert.Equal(new[] { true }, raised);

                // Mono's grid passes no key-up to its cells, so the space key goes to the cell as the grid does on Windows.
                Call(cell, "OnKeyUp", new KeyEventArgs(Keys.Space), 0);
                Assert.False(cell.Checked, "the space key unchecks it");
                // The space key adds exactly one more event, carrying the unchecked state, after
                // the click's.
                Assert.Equal(new[] { true, false }, raised);
            });
        }
    }
}
