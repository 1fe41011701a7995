/*
 * Drives the sale trading window through its own controls on a dedicated thread and checks what it
 * shows and sends against the test server's sale market. The class fixture creates one Window, and
 * the constructor copies it into the static W so that the static helpers PlaceFromPanel, Take and
 * HasMessage can reach it. Window runs the form on an STA thread that pumps messages. Ui marshals
 * every read and write of controls onto that thread, and a 100 ms timer answers dialogs:
 * registered handlers go first, and any other message box has its text recorded and is confirmed.
 * Tests place orders through the panel, have trader2 take them straight over HTTP, then poll pages
 * with QueryRow or Wait until the grids reflect the server. Because the window, its settings and
 * its files are shared, tests that change filters, timers, settings or layout files restore them
 * in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CommunicateHttpXML;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;
using SaleTradeView;
using TradeServer;
using Xunit;
using static Client.Tests.UiThread;

namespace Client.Tests
{
    /// <summary>
    /// The sale trading window (014 SaleTrade), opened once as the start opens it, used through its order panel,
    /// its pages and its own query and service path against the stand-in server.
    /// </summary>
    public class SaleTradeTests : IClassFixture<SaleTradeTests.WindowFixture>
    {
        /// <summary>Opens the window for this class's tests and closes it afterwards, so no window of this class is left
        /// running beside other tests' windows.</summary>
        public sealed class WindowFixture : IDisposable
        {
            /// <summary>
            /// Built together with the fixture, so the window opens before the class's first test
            /// and every test of the class shares it.
            /// </summary>
            internal readonly Window Window = new Window();

            /// <summary>
            /// Close blocks until the window's thread has ended, so disposing the fixture leaves no
            /// message loop running for the next test class.
            /// </summary>
            public void Dispose()
            {
                Window.Close();
            }
        }

        /// <summary>
        /// Every constructor assigns the same fixture window, so the value is the same for all
        /// tests of the class; it is static only so the static helpers can use it.
        /// </summary>
        private static Window W;

        /// <summary>
        /// The condition runs on the window's thread through Wait, which polls every 100 ms for up
        /// to 20 s before the assertion fails.
        /// </summary>
        public SaleTradeTests(WindowFixture fixture)
        {
            W = fixture.Window;
            // A dialog of the previous test may still be closing; while it is open the window takes no clicks.
            Assert.True(W.Wait(() => W.Form.Enabled && !W.OpenDialogs().Any()), "no dialog open");
        }

        #region the window
        /// <summary>SaleTrade shown on its own STA thread with a message loop; dialogs it opens are answered.</summary>
        internal sealed class Window
        {
            /// <summary>
            /// Assigned on the window's thread before ready is set; the test thread reads it only
            /// after WaitOne returns, so it is never null there.
            /// </summary>
            public SaleTrade Form;

            /// <summary>
            /// Returned by InstallContext on the window's thread; Ui invokes through it, so bodies
            /// run on the thread that owns the form and its controls.
            /// </summary>
            private Control marshal;

            /// <summary>
            /// Kept so Close can join it and the next test class starts only after this loop has
            /// stopped.
            /// </summary>
            private Thread thread;

            /// <summary>
            /// Set by Close's body, which itself runs on the window's thread; volatile makes the
            /// pump loop read the current value on each pass.
            /// </summary>
            private volatile bool closing;

            /// <summary>Texts of the message boxes the window showed, in order.</summary>
            public readonly List<string> Messages = new List<string>();

            /// <summary>One-shot handlers for other dialogs (settings, save file); true when handled.</summary>
            public readonly List<Func<Form, bool>> Dialogs = new List<Func<Form, bool>>();

            /// <summary>
            /// Precondition: TestClient.Communicates must already be set up. The constructor
            /// returns only once the form is shown, its tab control is enabled and the commodity
            /// list has items, then switches off the order confirmation for all tests of the class.
            /// </summary>
            public Window()
            {
                Assert.NotNull(TestClient.Communicates);
                // The event lets the constructor continue only after Form, marshal and the
                // answering timer exist, because the Wait below invokes through marshal and reads
                // Form.
                using (ManualResetEvent ready = new ManualResetEvent(false))
                {
                    thread = new Thread(() =>
                    {
                        marshal = InstallContext();
                        // Opened through the program's own entry, with the same "saletrade" key
                        // the start uses, and cast because the tests reach into SaleTrade's
                        // members.
                        Form = (SaleTrade)global::Client.Program.Open("saletrade");
                        Form.Show();
                        // Created on the window's thread, so Tick runs there and Answer can touch
                        // dialogs directly. It also ticks inside a modal dialog's own loop, which
                        // lets a Ui call that opens a modal dialog be answered while it is
                        // blocked.
                        System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 100 };
                        answer.Tick += (s, e) => Answer();
                        answer.Start();
                        ready.Set();
                        // Mono's message loop does not leave Application.Run when told to from here; the thread pumps
                        // messages itself until the window is closed.
                        while (!closing)
                        {
                            // Processes queued messages, including the Invoke calls from Ui and
                            // the timer's ticks; the short sleep keeps the loop from spinning a
                            // core.
                            Application.DoEvents();
                            Thread.Sleep(10);
                        }
                        // Disposed on its own thread once the loop has ended, after the form is
                        // gone.
                        answer.Dispose();
                    });
                    // Background, so a loop that never ends cannot keep the test process alive.
                    thread.IsBackground = true;
                    // Windows Forms needs a single-threaded apartment for its dialogs and OLE
                    // features; the thread must be set up before Start.
                    thread.SetApartmentState(ApartmentState.STA);
                    thread.Start();
                    // Blocks the test thread until the form and the timer exist.
                    ready.WaitOne();
                }
                // Both conditions are read on the window's thread; an empty commodity list would
                // mean the window has not finished loading its data, and the panel would have
                // nothing to order.
                Assert.True(Wait(() => Field<Control>(Form, "tabControl").Enabled && Panel.cboCommodityID.Items.Count > 0), "window built");
                // The order panel asks before ordering unless the settings say not to; the tests order without asking.
                SetSaleSet("orderShowDialog", 1);
            }

            /// <summary>Closes the window and ends its thread's message loop.</summary>
            public void Close()
            {
                // Runs on the window's thread. closing is set last, so the pump loop stops only
                // after this invoked body has returned and the form is disposed.
                Ui(() =>
                {
                    Form.Close();
                    Form.Dispose();
                    closing = true;
                });
                // Mono's X11 driver crashes when two threads run windows at once: the next tests wait for this thread.
                Assert.True(thread.Join(20000), "the window's thread ended");
            }

            /// <summary>The visible dialogs of this window's thread (windows of other tests live on other threads).</summary>
            public IEnumerable<Form> OpenDialogs()
            {
                // The != Form test leaves out the main window. IsHandleCreated is checked first
                // because InvokeRequired is false for a form without a handle, which would
                // otherwise let other threads' unshown forms count. !InvokeRequired keeps only
                // forms owned by the calling thread, which is the window's thread both in Answer
                // and inside Ui.
                return Application.OpenForms.Cast<Form>().Where(f => f.Visible && f != Form && f.IsHandleCreated && !f.InvokeRequired);
            }

            /// <summary>
            /// Runs on each timer tick. Each visible dialog goes first to the registered handlers
            /// in order; the first that returns true has taken it and is removed. A dialog no
            /// handler takes is treated as a message box: its text is recorded and its yes button,
            /// or OK when yes is hidden, is clicked. A box still open at the next tick is recorded
            /// again, so Messages can hold repeats; tests only search it with Any and Contains.
            /// </summary>
            private void Answer()
            {
                // Copied to a list because handlers and clicks can close forms and change
                // Application.OpenForms while the loop runs.
                foreach (Form dialog in OpenDialogs().ToList())
                {
                    // Handlers see dialogs of every kind and must return false for ones they do
                    // not recognise, so that later handlers or the message-box path can take them.
                    Func<Form, bool> handler = Dialogs.FirstOrDefault(h => h(dialog));
                    if (handler != null)
                    {
                        // Removing the handler makes it one-shot, so a later dialog of the same
                        // kind is not filled in again by an old test's handler.
                        Dialogs.Remove(handler);
                        continue;
                    }
                    MyMessageBox box = dialog as MyMessageBox;
                    if (box != null && !box.IsDisposed)
                    {
                        Messages.Add(Field<Control>(box, "lbInfo").Text);
                        // Find(...)[0] throws if the box has no btnYes; both btnYes and btnOK are
                        // expected among its controls.
                        Button yes = (Button)box.Controls.Find("btnYes", true)[0];
                        Button click = (Button)box.Controls.Find(yes.Visible ? "btnYes" : "btnOK", true)[0];
                        // Posted rather than called, so the click runs after this tick has
                        // finished walking the list and the closing box does not disturb it.
                        box.BeginInvoke((Action)click.PerformClick);
                    }
                }
            }

            /// <summary>
            /// The form's orderV field. Reading the property is only a field read; the tests use
            /// its controls inside Ui.
            /// </summary>
            public SaleTradeView.SaleTradeControl.OrderVertical Panel
            {
                get { return Field<SaleTradeView.SaleTradeControl.OrderVertical>(Form, "orderV"); }
            }

            /// <summary>Runs on the window's thread and returns the result.</summary>
            public T Ui<T>(Func<T> body)
            {
                // Control.Invoke blocks the caller until the body has run on the window's thread
                // and hands back its boxed result, which is cast to T.
                return (T)marshal.Invoke(body);
            }

            public void Ui(Action body)
            {
                marshal.Invoke(body);
            }

            /// <summary>Polls the condition (on the window's thread) until it holds or the time is up.</summary>
            public bool Wait(Func<bool> condition, int milliseconds = 20000)
            {
                // Each pass runs the condition on the window's thread and sleeps 100 ms, so the
                // default 20000 ms allows about 200 polls. A condition that throws one of the two
                // caught types, for example while a grid is still being rebuilt, counts as not yet
                // true; any other exception ends the test.
                Stopwatch watch = Stopwatch.StartNew();
                while (watch.ElapsedMilliseconds < milliseconds)
                {
                    try
                    {
                        if (Ui(condition))
                        {
                            return true;
                        }
                    }
                    catch (TargetInvocationException)
                    {
                    }
                    catch (InvalidOperationException)
                    {
                    }
                    Thread.Sleep(100);
                }
                return false;
            }

            public SaleTradeView.SaleTradeControl.DataQueryAbstract Page(string key)
            {
                // dataOrderQueryWindows is read on the window's thread; a key the form does not
                // hold throws KeyNotFoundException.
                return Ui(() => Form.dataOrderQueryWindows[key]);
            }

            /// <summary>Asks a page to query the server (its DataQuery) and waits until its grid shows a matching row.</summary>
            public DataRowView QueryRow(string key, Func<DataRowView, bool> match)
            {
                // The page queries once and the grid is then polled until a row matches, so rows
                // that arrive after the query are still found. The row is assigned inside the
                // condition and read after Wait returns; if nothing matches within 20 s the
                // assertion fails and names the page key.
                SaleTradeView.SaleTradeControl.DataQueryAbstract page = Page(key);
                Ui(() => page.DataQuery());
                DataRowView row = null;
                Assert.True(Wait(() => (row = Rows(page).FirstOrDefault(match)) != null), key + " shows the row");
                return row;
            }

            public List<DataRowView> Rows(SaleTradeView.SaleTradeControl.DataQueryAbstract page)
            {
                // currentDgv is the page's current grid. Before a query has bound a DataView the
                // source is null or of another type, which gives an empty list, so callers simply
                // keep polling.
                DataView view = Field<DataGridView>(page, "currentDgv").DataSource as DataView;
                return view == null ? new List<DataRowView>() : view.Cast<DataRowView>().ToList();
            }
        }

        /// <summary>
        /// The market the window's figures are compared with; it is read directly on the test
        /// thread, while the window sees it only through its HTTP requests.
        /// </summary>
        private static Market Market
        {
            get { return TestServer.Instance.Sale.Market; }
        }

        /// <summary>
        /// Sets a public static field of SaleSetInfo through reflection, converting the value to
        /// the field's type, so SetSaleSet("orderShowDialog", 1) stores the int 1 as whatever type
        /// that field has. An unknown name leaves GetField null and throws.
        /// </summary>
        private static void SetSaleSet(string name, object value)
        {
            Type saleSetInfo = typeof(SaleTrade).Assembly.GetType("SaleTradeView.Library.SaleSetInfo");
            FieldInfo field = saleSetInfo.GetField(name);
            field.SetValue(null, Convert.ChangeType(value, field.FieldType));
        }

        /// <summary>
        /// Returns the boxed value, so callers must compare with the field's own type, as the
        /// (short)150 check does.
        /// </summary>
        private static object GetSaleSet(string name)
        {
            return typeof(SaleTrade).Assembly.GetType("SaleTradeView.Library.SaleSetInfo").GetField(name).GetValue(null);
        }
        #endregion

        #region orders
        /// <summary>Fills the order panel and presses its order button; returns the server's new order of trader1.</summary>
        private static Order PlaceFromPanel(string commodityID, int buySell, string price, string quantity)
        {
            // The highest order number trader1 has so far, or 0 when there is none; the new order
            // is then found as the first one above it. With orders 7 and 9 already present last is
            // 9, and order 10 is taken as the new one. ToList copies the list before the query
            // runs over it.
            long last = Market.Orders.ToList().Where(o => o.User == "trader1").Select(o => o.OrderNo).DefaultIfEmpty(0).Max();
            // While a box is open the window takes no clicks.
            Assert.True(W.Wait(() => W.Form.Enabled && !W.OpenDialogs().Any(f => f.Modal)), "no dialog open");
            string state = W.Ui(() =>
            {
                var panel = W.Panel;
                // Index 0 is the buy side and 1 the sell side, so a buySell of 1 selects 0 and any
                // other value selects 1.
                panel.cboBuySell.SelectedIndex = buySell == 1 ? 0 : 1;
                panel.cboCommodityID.Text = commodityID;
                panel.txtPrice.Text = price;
                panel.txtNum.Text = quantity;
                // Captured before the click only so a failed wait can report what the panel held.
                string before = string.Format("visible={0} canSelect={1} node={2} price={3} num={4}", panel.Visible, panel.btnOK.CanSelect, W.Form.curNodeName, panel.txtPrice.Text, panel.txtNum.Text);
                panel.btnOK.PerformClick();
                return before;
            });
            Order order = null;
            // The failure message adds the panel's lbInfo text, which holds the panel's own
            // refusal when the order was never sent.
            Assert.True(W.Wait(() => (order = Market.Orders.ToList().FirstOrDefault(o => o.User == "trader1" && o.OrderNo > last)) != null),
                "order reached the server; " + state + "; panel: " + W.Ui(() => Field<Label>(W.Panel, "lbInfo").Text));
            Assert.Equal(commodityID, order.CommodityID);
            Assert.Equal(buySell, order.BuySell);
            // The server has the order before the window shows its 下单成功 box: the next click waits for that box.
            Assert.True(W.Wait(() => HasMessage("下单成功，委托号：" + order.OrderNo)), "下单成功 shown");
            return order;
        }

        /// <summary>trader2 takes the given resting order of trader1 (a pending-order take, as another client would).</summary>
        private static void Take(Order order, long quantity)
        {
            // Sent by trader2 on the opposite side at the order's own price, with PendingNO naming
            // the order to take, so the server matches it against trader1's order directly rather
            // than through the window.
            OrderRequestVO request = new OrderRequestVO();
            request.UserID = "trader2";
            request.SessionID = 1;
            request.CommodityID = order.CommodityID;
            // An order with BuySell 1 gets 2, and an order with any other value gets 1.
            request.BuySell = (short)(order.BuySell == 1 ? 2 : 1);
            request.OrderPrice = (double)order.Price;
            request.OrderQuantity = quantity;
            request.OrderType = 2;
            request.PendingNO = order.OrderNo.ToString();
            OrderResponseVO reply = (OrderResponseVO)new HttpXmlCommunicate(TestServer.Url("SaleTrader")).GetRepsonseVOByRequestVO(request);
            // A RetCode of 0 is required; any other code fails the test before it checks the
            // window.
            Assert.Equal(0, reply.Result.RetCode);
        }

        private static bool HasMessage(string text)
        {
            // Runs on the window's thread because Answer adds to Messages there and List is not
            // safe to read during a concurrent add.
            return W.Ui(() => W.Messages.Any(m => m.Contains(text)));
        }
        #endregion

        [Fact]
        public void SaleTrade_FundsHeaderShowsTheServersFigures()
        {
            // The refresh handler is called directly with null sender and arguments, then the
            // labels are polled because the figures arrive from the server afterwards.
            W.Ui(() => Call(W.Form, "btnRefresh_Click", null, null));
            Assert.True(W.Wait(() =>
            {
                Account account = Market.AccountOf("trader1");
                // N2 formats in the current culture on both sides, for example 1234.5 as 1,234.50
                // in an English culture, so the label and the account match only when the window
                // used the same two-decimal figure.
                return Field<Label>(W.Form, "lbkyzjValue").Text == account.Usable.ToString("N2")
                    && Field<Label>(W.Form, "lbcyszValue").Text == Market.MarketValue("trader1").ToString("N2");
            }), "usable funds and market value");
            Assert.Equal("trader1", W.Ui(() => Field<Label>(W.Form, "lbUserIDValue").Text));
        }

        [Fact]
        public void SaleTrade_TheRefreshButtonShowsTheFundsAnotherClientChanged()
        {
            // The periodic refresh timer is stopped so the label cannot change on its own;
            // otherwise the stale check and the button's effect could not be told apart. It is
            // restarted in finally even when an assertion fails.
            System.Windows.Forms.Timer timer = W.Ui(() => Field<System.Windows.Forms.Timer>(W.Form, "firmSumInfoQueryRefresh"));
            W.Ui(() => timer.Stop());
            try
            {
                // Sent straight to the server as another client of trader1, so the window is not
                // told and its usable funds label stays stale.
                OrderRequestVO request = new OrderRequestVO { UserID = "trader1", SessionID = 1, CommodityID = "S0005", BuySell = 1, OrderPrice = 11.69, OrderQuantity = 3, OrderType = 1, TransactionType = 1 };
                Assert.Equal(0, ((OrderResponseVO)new HttpXmlCommunicate(TestServer.Url("SaleTrader")).GetRepsonseVOByRequestVO(request)).Result.RetCode);
                string usable = Market.AccountOf("trader1").Usable.ToString("N2");
                // Proves the label is stale before the button is pressed, so the later match can
                // only come from the refresh.
                Assert.NotEqual(usable, W.Ui(() => Field<Label>(W.Form, "lbkyzjValue").Text));

                W.Ui(() => Field<Button>(W.Form, "btnRefresh").PerformClick());
                Assert.True(W.Wait(() => Field<Label>(W.Form, "lbkyzjValue").Text == usable), "usable funds after 刷 新");
            }
            finally
            {
                W.Ui(() => timer.Start());
            }
        }

        [Fact]
        public void SaleTrade_OrderPanelPlacesABuyAndASellOrder()
        {
            // Read before the buy so the freeze it causes can be seen as an increase.
            decimal frozenBefore = Market.AccountOf("trader1").OrderFrozen;
            Order buy = PlaceFromPanel("S0005", 1, "11.61", "50");
            Assert.Equal(11.61m, buy.Price);
            Assert.Equal(50, buy.Quantity);
            // Only an increase is required, because other tests' resting orders already hold
            // frozen funds.
            Assert.True(Market.AccountOf("trader1").OrderFrozen > frozenBefore, "the buy freezes funds");
            Assert.True(W.Wait(() => HasMessage("下单成功，委托号：" + buy.OrderNo)));

            Order sell = PlaceFromPanel("S0004", 2, "571.21", "1");
            // The S0004 sell stays resting, because no one takes it in this test.
            Assert.Equal(OrderStatus.Accepted, sell.Status);
            Assert.True(W.Wait(() => HasMessage("下单成功，委托号：" + sell.OrderNo)));
        }

        [Fact]
        public void SaleTrade_OrderPanelRefusesAnEmptyOrNonNumericPriceOrQuantity()
        {
            int before = Market.Orders.Count;
            // Each triple is price, quantity and the lbInfo text expected. The second and fourth
            // inputs hold a letter where a digit would be, so both the empty case and the
            // non-numeric case are tried for each field.
            foreach (string[] input in new[] { new[] { "", "50", "价格不符合要求" }, new[] { "1l.6", "50", "价格不符合要求" }, new[] { "11.62", "", "数量不符合要求" }, new[] { "11.62", "5O", "数量不符合要求" } })
            {
                string info = W.Ui(() =>
                {
                    var panel = W.Panel;
                    panel.cboBuySell.SelectedIndex = 0;
                    panel.cboCommodityID.Text = "S0005";
                    panel.txtPrice.Text = input[0];
                    panel.txtNum.Text = input[1];
                    panel.btnOK.PerformClick();
                    // lbInfo is read in the same Ui call as the click, because the panel checks
                    // its inputs synchronously before anything is sent.
                    return Field<Label>(panel, "lbInfo").Text;
                });
                Assert.Equal(input[2], info);
            }
            // Gives any order the refused clicks might still have sent time to reach the server
            // before the counts are compared.
            Thread.Sleep(500);
            Assert.Equal(before, Market.Orders.Count);
        }

        [Fact]
        public void SaleTrade_TheOrderShowsInTheOrderPendingAndUntradedPages()
        {
            Order resting = PlaceFromPanel("S0005", 1, "11.63", "50");
            DataRowView row = W.QueryRow("OrderQuery", r => Convert.ToInt64(r["OrderNo"]) == resting.OrderNo);
            Assert.Equal("未成交", row["Status"]);
            // The column holds a boxed long, so the expected value is written as 50L for
            // Assert.Equal to compare them as equal.
            Assert.Equal(50L, row["BalanceQty"]);
            // Rows whose OrderNo is DBNull are skipped first, because Convert.ToInt64 of DBNull
            // throws.
            W.QueryRow("UnTradeOrderQuery", r => !(r["OrderNo"] is DBNull) && Convert.ToInt64(r["OrderNo"]) == resting.OrderNo);

            // The pending page lists the finished buy orders.
            Order traded = PlaceFromPanel("S0005", 1, "11.64", "50");
            // Taking the whole 50 leaves nothing resting, so the order is listed with its finished
            // status.
            Take(traded, 50);
            W.QueryRow("PendingQuery", r => !(r["NewOrderNo"] is DBNull) && Convert.ToInt64(r["NewOrderNo"]) == traded.OrderNo && (string)r["Status"] == "全部成交");
        }

        [Fact]
        public void SaleTrade_PendingPageFilteredByACommodityShowsTheNewlyFinishedOrder()
        {
            var pending = W.Page("PendingQuery");
            // The field is read on the window's thread; the filter is set back to index 0 in
            // finally so later tests see every commodity.
            ComboBox commodity = W.Ui(() => Field<ComboBox>(pending, "cboCommodityID"));
            W.Ui(() => commodity.SelectedIndex = commodity.Items.IndexOf("S0005"));
            try
            {
                Order traded = PlaceFromPanel("S0005", 1, "11.62", "50");
                Take(traded, 50);
                // The page queries again with its commodity filter set.
                W.QueryRow("PendingQuery", r => !(r["NewOrderNo"] is DBNull) && Convert.ToInt64(r["NewOrderNo"]) == traded.OrderNo && (string)r["Status"] == "全部成交");
                // Besides S0005 rows, only a row whose CommodityID is 合计 may appear on the
                // filtered page.
                Assert.True(W.Ui(() => W.Rows(pending).All(r => Convert.ToString(r["CommodityID"]) == "S0005" || Convert.ToString(r["CommodityID"]) == "合计")), "only S0005 listed");
            }
            finally
            {
                W.Ui(() => commodity.SelectedIndex = 0);
            }
        }

        [Fact]
        public void SaleTrade_WithdrawsOneOrderAndThenAllOrders()
        {
            Order first = PlaceFromPanel("S0005", 1, "11.65", "50");
            Order second = PlaceFromPanel("S0005", 1, "11.66", "50");
            var orderQuery = W.Page("OrderQuery");
            // Polling for the second order ensures both orders are in the grid before a row is
            // picked.
            W.QueryRow("OrderQuery", r => Convert.ToInt64(r["OrderNo"]) == second.OrderNo);

            // One: double-click its row.
            W.Ui(() =>
            {
                DataGridView grid = Field<DataGridView>(orderQuery, "dgvOrder");
                // The row is found by its OrderNo cell, because the grid's order of rows depends
                // on the page.
                int index = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["OrderNo"].Value) == second.OrderNo.ToString()).Index;
                // The handler is called directly with a left double-click on column 1 of that row,
                // as the grid would raise it.
                Call(orderQuery, "dgvOrder_CellMouseDoubleClick", grid, new DataGridViewCellMouseEventArgs(1, index, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
            });
            // second is the server's own Order object, so its Status changes in place once the
            // withdrawal arrives.
            Assert.True(W.Wait(() => second.Status == OrderStatus.Withdrawn), "one order withdrawn");
            // Checks that the double-click withdrew only the clicked order.
            Assert.Equal(OrderStatus.Accepted, first.Status);
            Assert.True(W.Wait(() => W.Messages.Any(m => m.Contains(second.OrderNo.ToString()) && m.Contains("撤单申请成功"))), "success message");

            // All: the grid shows this commodity only, then 全撤.
            W.QueryRow("OrderQuery", r => Convert.ToInt64(r["OrderNo"]) == second.OrderNo && (string)r["Status"] == "已撤单");
            List<long> shown = W.Ui(() =>
            {
                ComboBox commodity = Field<ComboBox>(orderQuery, "cboCommodityID");
                commodity.SelectedIndex = commodity.Items.IndexOf("S0005");
                // Collected after the commodity filter is set and in the same Ui call as
                // RevokeReady, so the list is exactly what the grid showed when 全撤 was pressed.
                List<long> open = W.Rows(orderQuery).Where(r => (r["Status"] as string) == "未成交").Select(r => Convert.ToInt64(r["OrderNo"])).ToList();
                ((SaleTradeView.SaleTradeControl.OrderQuery)orderQuery).RevokeReady("BtnRevokeAll");
                return open;
            });
            Assert.Contains(first.OrderNo, shown);
            // Checks every collected order, including ones other tests left resting, and not only
            // first.
            Assert.True(W.Wait(() => Market.Orders.ToList().Where(o => shown.Contains(o.OrderNo)).All(o => o.Status == OrderStatus.Withdrawn)), "every order in the grid withdrawn");
            // WithdrawTime.Value throws if the server left it unset, so this also checks that a
            // time was recorded.
            Assert.Equal(first.Time.Date, first.WithdrawTime.Value.Date);
        }

        [Fact]
        public void SaleTrade_TickingAnOrdersBoxAndPressingRevokeWithdrawsIt()
        {
            Order order = PlaceFromPanel("S0005", 1, "11.64", "50");
            var orderQuery = W.Page("OrderQuery");
            W.QueryRow("OrderQuery", r => Convert.ToInt64(r["OrderNo"]) == order.OrderNo);
            W.Ui(() =>
            {
                // A click on the row's check box, as the grid takes it, then 撤单.
                DataGridView grid = Field<DataGridView>(orderQuery, "dgvOrder");
                int index = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["OrderNo"].Value) == order.OrderNo.ToString()).Index;
                // Scrolled into view first, because GetCellDisplayRectangle returns an empty
                // rectangle for a row that is not displayed and the click would land outside the
                // cell.
                grid.FirstDisplayedScrollingRowIndex = index;
                System.Drawing.Rectangle box = grid.GetCellDisplayRectangle(0, index, false);
                // Down, up and click are raised in that order through the grid's protected
                // handlers, at the centre of column 0 of that row, as the grid receives a real
                // click.
                foreach (string step in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                {
                    typeof(DataGridView).GetMethod(step, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(MouseEventArgs) }, null)
                        .Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, box.X + box.Width / 2, box.Y + box.Height / 2, 0) });
                }
                // Pressing 撤单 takes the focus from the grid, which ends its edit.
                grid.EndEdit();
                // Called directly, like a press of 撤单 once the edit has ended.
                Call(orderQuery, "BtnRevoke_Click", null, EventArgs.Empty);
            });
            Assert.True(W.Wait(() => order.Status == OrderStatus.Withdrawn), "the ticked order withdrawn");
        }

        [Fact]
        public void SaleTrade_WithdrawingAnOrderThatIsAlreadyTradedShowsTheServersError()
        {
            Order sell = PlaceFromPanel("S0004", 2, "566.31", "1");
            var orderQuery = W.Page("OrderQuery");
            // Waiting for the 未成交 status means the grid holds the order as untraded before trader2
            // takes it.
            W.QueryRow("OrderQuery", r => Convert.ToInt64(r["OrderNo"]) == sell.OrderNo && (string)r["Status"] == "未成交");
            Take(sell, 1);
            // The Order object is the server's, so its status has already changed when Take
            // returns.
            Assert.Equal(OrderStatus.Traded, sell.Status);

            // The grid still shows it untraded, so the window sends the withdrawal.
            W.Ui(() =>
            {
                DataGridView grid = Field<DataGridView>(orderQuery, "dgvOrder");
                int index = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["OrderNo"].Value) == sell.OrderNo.ToString()).Index;
                Call(orderQuery, "dgvOrder_CellMouseDoubleClick", grid, new DataGridViewCellMouseEventArgs(1, index, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
            });
            // Both the window's failure text with the order number and the server's reason must be
            // in one recorded box.
            Assert.True(W.Wait(() => W.Messages.Any(m => m.Contains(sell.OrderNo + "撤单失败") && m.Contains("委托已全部成交，不能撤单"))), "the server's error as the message");
            // The server keeps the order traded; the failed withdrawal changes nothing.
            Assert.Equal(OrderStatus.Traded, sell.Status);
        }

        [Fact]
        public void SaleTrade_RevokedPageListsTheWithdrawnOrder()
        {
            Order sell = PlaceFromPanel("S0004", 2, "571.41", "1");
            W.QueryRow("UnTradeOrderQuery", r => !(r["OrderNo"] is DBNull) && Convert.ToInt64(r["OrderNo"]) == sell.OrderNo);
            // Withdrawn from the untraded page: V withdraws the last order.
            W.Ui(() => ((SaleTradeView.SaleTradeControl.UnTradeOrderQuery)W.Form.dataOrderQueryWindows["UnTradeOrderQuery"]).ChangeIndex(Keys.V));
            Assert.True(W.Wait(() => sell.Status == OrderStatus.Withdrawn), "withdrawn");
            // The untraded page queries again after the withdrawal; the revoked page then reads the orders the
            // order service keeps (its memory-data path) without asking the server.
            W.Ui(() => W.Page("UnTradeOrderQuery").DataQuery());
            var revoked = W.Page("Revoked");
            DataRowView row = null;
            Assert.True(W.Wait(() =>
            {
                // Rebuilt on every poll, because the data held in memory fills only after the
                // untraded page's query has returned.
                revoked.MemoryDataQuery();
                return (row = W.Rows(revoked).FirstOrDefault(r => !(r["NewOrderNo"] is DBNull) && Convert.ToInt64(r["NewOrderNo"]) == sell.OrderNo && (string)r["Status"] == "已撤单")) != null;
            }), "the revoked page shows the withdrawn order from memory");
            Assert.Equal("已撤单", row["Status"]);
            // Checks both the revoked status and the BuySellText of a sell order.
            Assert.Equal("销售", row["BuySellText"]);
        }

        [Fact]
        public void SaleTrade_TheMessagesWindowForwardsTradeAndWithdrawalReportsToThePages()
        {
            BaseDirectoryEndsWithSlash();
            // The forms open before the test, so finally closes only the ones this test opened.
            List<Form> before = W.Ui(() => Application.OpenForms.Cast<Form>().ToList());
            W.Ui(() => global::Client.Program.Open("message").Show());
            try
            {
                Order buy = PlaceFromPanel("S0004", 1, "511.21", "1");
                Take(buy, 1);
                // Last picks the newest trade whose BuyOrder is this order object.
                long tradeNo = Market.Trades.ToList().Last(t => t.BuyOrder == buy).TradeNo;
                Assert.True(W.Wait(() =>
                {
                    // The trade list is read from the memory data the message window fills,
                    // polling until a report with this trade number, order number and price is
                    // there.
                    object trades = SaleService.SaleMemoryData.GetInstance().GetUserDataInfo().HtDataInfo["TradeData"];
                    return ((List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO.TradeDetailResultCollectionVO>)trades)
                        .Any(d => d.TradeNo == tradeNo && d.OrderNo == buy.OrderNo && d.TradePrice == 511.21);
                }), "the trade report is recorded");

                Order withdrawn = PlaceFromPanel("S0004", 1, "511.22", "1");
                var orderQuery = W.Page("OrderQuery");
                W.QueryRow("OrderQuery", r => Convert.ToInt64(r["OrderNo"]) == withdrawn.OrderNo && (string)r["Status"] == "未成交");
                W.Ui(() =>
                {
                    DataGridView grid = Field<DataGridView>(orderQuery, "dgvOrder");
                    int index = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["OrderNo"].Value) == withdrawn.OrderNo.ToString()).Index;
                    Call(orderQuery, "dgvOrder_CellMouseDoubleClick", grid, new DataGridViewCellMouseEventArgs(1, index, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
                });
                // The page is not asked to query: the withdrawal report refreshes it.
                Assert.True(W.Wait(() => W.Rows(orderQuery).Any(r => Convert.ToInt64(r["OrderNo"]) == withdrawn.OrderNo && (string)r["Status"] == "已撤单")), "the withdrawal report refreshes the order page");
            }
            finally
            {
                // Runs on the window's thread and closes every form opened since the snapshot,
                // including any the message window opened.
                W.Ui(() => Application.OpenForms.Cast<Form>().Except(before).ToList().ForEach(f => f.Close()));
            }
        }

        [Fact]
        public void SaleTrade_HoldSumAndHoldDetailShowTheHoldingAfterATrade()
        {
            Order buy = PlaceFromPanel("S0005", 1, "11.67", "100");
            Take(buy, 100);
            // All of trader1's S0005 holdings, not just this trade's, because earlier tests of the
            // class may have bought S0005 as well; hence only at least 100 is required.
            long held = Market.HoldingsOf("trader1").Where(h => h.CommodityID == "S0005").Sum(h => h.Quantity);
            Assert.True(held >= 100);
            // The HoldSum row must show the server's total for S0005.
            W.QueryRow("HoldSum", r => (string)r["CommodityID"] == "S0005" && Convert.ToInt64(r["HoldQty"]) == held);
            // The newest hold detail of S0004 or S0005 is not guaranteed to be this trade's, so
            // the test takes the last S0005 detail the server has and matches its number and
            // quantity.
            HoldDetail detail = Market.HoldDetailsOf("trader1").Last(d => d.CommodityID == "S0005");
            W.QueryRow("HoldDetail", r => !(r["HoldNo"] is DBNull) && Convert.ToInt64(r["HoldNo"]) == detail.HoldNo && Convert.ToInt64(r["HoldQty"]) == detail.Quantity);
        }

        [Fact]
        public void SaleTrade_TradeDetailPendingTradeDetailAndTradeSumShowTheTrades()
        {
            Order buy = PlaceFromPanel("S0004", 1, "511.11", "2");
            Take(buy, 2);
            Order sell = PlaceFromPanel("S0004", 2, "566.41", "1");
            Take(sell, 1);
            Trade bought = Market.Trades.Last(t => t.BuyOrder == buy);
            Trade sold = Market.Trades.Last(t => t.SellOrder == sell);

            W.QueryRow("TradeDetailQuery", r => !(r["TradeNo"] is DBNull) && Convert.ToInt64(r["TradeNo"]) == bought.TradeNo && Convert.ToDouble(r["TradePrice"]) == 511.11);
            W.QueryRow("PendingTradeDetailQuery", r => !(r["TradeNo"] is DBNull) && Convert.ToInt64(r["TradeNo"]) == sold.TradeNo && Convert.ToDouble(r["TradePrice"]) == 566.41);
            // All of trader1's S0004 trades today, including earlier tests', because the sum page
            // totals the whole day.
            List<Trade> today = Market.TradesOf("trader1").Where(t => t.CommodityID == "S0004" && t.Time.Date == DateTime.Today).ToList();
            long boughtQty = today.Where(t => t.SideOf("trader1") == 1).Sum(t => t.Quantity);
            long soldQty = today.Where(t => t.SideOf("trader1") == 2).Sum(t => t.Quantity);
            // 采购均价 and 销售均价 are amount / quantity.
            double boughtAverage = (double)Market.Money(today.Where(t => t.SideOf("trader1") == 1).Sum(t => t.Amount) / boughtQty);
            double soldAverage = (double)Market.Money(today.Where(t => t.SideOf("trader1") == 2).Sum(t => t.Amount) / soldQty);
            // All four figures must match on the same S0004 row for it to count.
            W.QueryRow("TradeSum", r => (string)r["CommodityID"] == "S0004" && Convert.ToInt64(r["BuyQty"]) == boughtQty && Convert.ToInt64(r["SellQty"]) == soldQty
                && Convert.ToDouble(r["BuyAverage"]) == boughtAverage && Convert.ToDouble(r["SellAverage"]) == soldAverage);
        }

        [Fact]
        public void SaleTrade_TradeSumsTotalRowAddsABoughtQuantityAboveAShort()
        {
            // Two commodities traded today, so the page shows a total row.
            Order other = PlaceFromPanel("S0004", 1, "511.31", "1");
            Take(other, 1);
            Order buy = PlaceFromPanel("S0005", 1, "11.53", "32800");
            // 32800 alone is above short.MaxValue, 32767, so the total is checked on a value that
            // does not fit a 16-bit count.
            Take(buy, 32800);
            long bought = Market.TradesOf("trader1").Where(t => t.Time.Date == DateTime.Today && t.SideOf("trader1") == 1).Sum(t => t.Quantity);
            // Counts all of trader1's bought quantity today over every commodity, matching the
            // total row.
            Assert.True(bought > short.MaxValue);
            // The total row (合计) sums the 采购数量 of every commodity's row.
            W.QueryRow("TradeSum", r => Convert.ToString(r["CommodityID"]) == "合计" && Convert.ToInt64(r["BuyQty"]) == bought);
        }

        [Fact]
        public void SaleTrade_FirmInfoShowsTheFrozenFunds()
        {
            // The resting buy makes sure some funds are frozen when the page is compared with the
            // server.
            PlaceFromPanel("S0005", 1, "11.68", "50");
            var firmInfo = W.Page("FirmInfo");
            W.Ui(() => firmInfo.DataQuery());
            Assert.True(W.Wait(() =>
            {
                DataView view = Field<DataGridView>(firmInfo, "myDgFirmInfo").DataSource as DataView;
                if (view == null)
                {
                    return false;
                }
                foreach (DataRowView row in view)
                {
                    // The grid shows its items in three pairs of columns, with suffixes L, R and
                    // T; each pair is searched for the 委托冻结资金 item.
                    foreach (string pair in new[] { "L", "R", "T" })
                    {
                        if ((row["Project" + pair] as string) == "委托冻结资金")
                        {
                            // Compared within 0.005, so the two figures must agree to the cent.
                            return Math.Abs(Convert.ToDouble(row["ProjectVal" + pair]) - (double)Market.AccountOf("trader1").OrderFrozen) < 0.005;
                        }
                    }
                }
                return false;
            }), "委托冻结资金 equals the server's order-frozen funds");
        }

        [Fact]
        public void SaleTrade_CommodityInfoShowsTheChosenCommodity()
        {
            var commodityInfo = W.Page("CommodityInfo");
            W.Ui(() =>
            {
                // The field is read inside the Ui call, so selecting S0002 runs the page's
                // selection handler on the window's thread.
                ComboBox commodity = Field<ComboBox>(commodityInfo, "cboCommodityID");
                commodity.SelectedIndex = commodity.Items.IndexOf("S0002");
            });
            List<string> cells = W.Ui(() => ((DataView)Field<DataGridView>(commodityInfo, "myCommodityInfo").DataSource).Cast<DataRowView>()
                .SelectMany(r => r.Row.ItemArray.Select(Convert.ToString)).ToList());
            Assert.Contains("新疆红枣", cells);
            Assert.Contains("最小变动价位", cells);
            Assert.Contains("涨停板价", cells);
            // Only the start is compared, so the cell passes however many decimals the page
            // formats.
            Assert.Contains(cells, c => c.StartsWith("40.15"));
        }

        [Fact]
        public void SaleTrade_ATransferCountTypedBeforeTheCommodityShowsItsQuantity()
        {
            // This page is held in dataOperatorQueryWindows, not in the order pages.
            var transfer = W.Ui(() => W.Form.dataOperatorQueryWindows["SaleTransferQuery"]);
            W.Ui(() => transfer.DataQuery());
            Assert.True(W.Wait(() => Field<ComboBox>(transfer, "cbCommodityId").Items.Contains("S0004")), "transferable commodities listed");
            // The count is typed before the commodity is chosen, and the label is read in the same
            // Ui call because the selection handler fills it synchronously.
            string shown = W.Ui(() =>
            {
                Field<TextBox>(transfer, "tbTransferCount").Text = "3";
                ComboBox commodity = Field<ComboBox>(transfer, "cbCommodityId");
                commodity.SelectedIndex = commodity.Items.IndexOf("S0004");
                return Field<Label>(transfer, "lbTransferQtyValue").Text;
            });
            // The 过户数量 the confirmation shows: 3 pieces of S0004 (ConversionQty 1).
            Assert.Equal("3", shown);
        }

        [Fact]
        public void SaleTrade_PointingAtAPendingResaleApplicationsOperateCellShowsTheHand()
        {
            // A pending 二次订购 application of trader1, sent as another client of trader1 would.
            var apply = new SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO.ResaleApplyRequestVO { UserID = "trader1", SessionID = "1", SalePlanID = "IP001", ApplyQty = "100" };
            var reply = new HttpXmlCommunicate(TestServer.Url("SalePurchase")).GetRepsonseVOByRequestVO(apply);
            Assert.Equal(0, ((SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO.ResaleApplyResponseVO)reply).Result.RetCode);
            // The newest application of trader1 of the IssueApply kind is taken as the one just
            // sent.
            SaleApplication application = TestServer.Instance.Sale.ApplicationsOf("trader1", SaleApplication.IssueApply).Last();
            var page = W.Ui(() => W.Form.dataOperatorQueryWindows["ResaleApplyQuery"]);
            try
            {
                W.Ui(() => page.DataQuery());
                // Only the field is read on the test thread; its rows are read inside the Wait
                // condition on the window's thread.
                DataGridView grid = Field<DataGridView>(page, "dgvResaleApplyQuery");
                int index = -1;
                Assert.True(W.Wait(() => (index = grid.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToString(r.Cells["PurchaseID"].Value) == application.ID.ToString()).Select(r => r.Index).DefaultIfEmpty(-1).First()) >= 0), "the application listed");
                Cursor cursor = W.Ui(() =>
                {
                    // Set to Arrow first, so a Hand afterwards can only come from the mouse-enter
                    // handler.
                    page.Cursor = Cursors.Arrow;
                    typeof(DataGridView).GetMethod("OnCellMouseEnter", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns.Count - 1, index) });
                    return page.Cursor;
                });
                Assert.Equal(Cursors.Hand, cursor);
            }
            finally
            {
                // The application is deleted even when an assertion fails, so later tests do not
                // list it; the reply is not checked.
                var delete = new SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO.ResaleDeletepurchaseRequestVO { UserID = "trader1", SessionID = "1", PurchaseID = application.ID.ToString() };
                new HttpXmlCommunicate(TestServer.Url("SalePurchase")).GetRepsonseVOByRequestVO(delete);
            }
        }

        [Fact]
        public void SaleTrade_TheSettingsDialogChangesTheOrderDefaults()
        {
            // The per-user settings file the dialog writes; it is deleted in finally so later runs
            // start from the defaults.
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SaleModule/Config/trader1_SaleTradeSet.ini");
            try
            {
                // Added on the window's thread because Answer reads Dialogs there.
                W.Ui(() => W.Dialogs.Add(dialog =>
                {
                    // Returns false for any other dialog, so it stays registered until a settings
                    // dialog appears.
                    if (!(dialog is SaleTradeView.DialogForm.Set))
                    {
                        return false;
                    }
                    Control set = dialog.Controls.Find("UserSet", true)[0];
                    Field<TextBox>(set, "txtDefaultBuyCount").Text = "150";
                    Field<TextBox>(set, "txtDefaultSellCount").Text = "3";
                    Button save = Field<Button>(set, "btnOK");
                    // Posted so the save runs inside the dialog's own loop, after the handler has
                    // returned true.
                    dialog.BeginInvoke((Action)save.PerformClick);
                    return true;
                }));
                // 设置 opens the dialog modally; the handler fills it and saves.
                W.Ui(() => Call(W.Form, "btnSet_Click", null, null));

                // The field holds a short, so the expected value is boxed as a short for
                // Assert.Equal to match.
                Assert.Equal((short)150, GetSaleSet("defaultBuyCount"));
                Assert.Contains("DefaultBuyCount=150", File.ReadAllLines(file));
                // The quantity box shows the default buy or sell count only after the panel's
                // layout is set for the chosen node.
                W.Ui(() => W.Panel.SetTextLatoutWithSelectNode("BuyCommodity"));
                Assert.Equal("150", W.Ui(() => W.Panel.txtNum.Text));
                W.Ui(() => W.Panel.SetTextLatoutWithSelectNode("SellCommodity"));
                Assert.Equal("3", W.Ui(() => W.Panel.txtNum.Text));
            }
            finally
            {
                File.Delete(file);
                W.Ui(() =>
                {
                    // InitSaleSetInfo reloads the settings without the file; orderShowDialog is
                    // set again so later tests still order without a confirmation dialog.
                    typeof(SaleTrade).Assembly.GetType("SaleTradeView.Library.SaleSetInfo").GetMethod("InitSaleSetInfo").Invoke(null, null);
                    SetSaleSet("orderShowDialog", 1);
                    W.Panel.SetTextLatoutWithSelectNode("BuyCommodity");
                });
            }
        }

        [Fact]
        public void SaleTrade_AGridsColumnMenuHidesAColumnSavesTheLayoutAndExportsToXls()
        {
            PlaceFromPanel("S0005", 1, "11.69", "50");
            // The saved text is written back in finally, so later runs start from the same column
            // layout.
            string ini = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SaleModule/Config/SaleItems/OrderAll.ini");
            string saved = File.ReadAllText(ini);
            // A unique name in the temp directory, so runs cannot collide and the file is deleted
            // in finally.
            string xls = Path.Combine(Path.GetTempPath(), "orders-" + Guid.NewGuid().ToString("N") + ".xls");
            var orderQuery = W.Page("OrderQuery");
            // Waits for any row, so the grid is bound and its menu acts on real columns.
            W.QueryRow("OrderQuery", r => true);
            try
            {
                List<string> headers = W.Ui(() =>
                {
                    DataGridView grid = Field<DataGridView>(orderQuery, "dgvOrder");
                    ContextMenuStrip menu = grid.ContextMenuStrip;
                    ((ToolStripMenuItem)menu.Items[0]).DropDownItems["WithdrawTime"].PerformClick();
                    // The hidden column is checked at once, before the layout is saved.
                    Assert.False(grid.Columns["WithdrawTime"].Visible);
                    menu.Items[1].PerformClick();
                    // Registered before the XLS item is clicked because that click opens the save
                    // dialog modally and blocks this Ui body; the timer answers it in the
                    // meantime.
                    W.Dialogs.Add(dialog =>
                    {
                        if (dialog.GetType().Name != "DialogForm")
                        {
                            return false;
                        }
                        // The file name is typed into the dialog's editable combo box, which is
                        // the only ComboBox with DropDown style.
                        dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = xls;
                        Button save = dialog.Controls.OfType<Button>().First(b => b.Text == "Save");
                        dialog.BeginInvoke((Action)save.PerformClick);
                        return true;
                    });
                    ((ToolStripMenuItem)menu.Items[2]).DropDownItems["XLS"].PerformClick();
                    // The expected headers are the visible columns without image or check-box
                    // columns, in the grid's column order.
                    return grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible && c.ValueType != typeof(System.Drawing.Image) && c.ValueType != typeof(bool)).Select(c => c.HeaderText).ToList();
                });
                // The hidden column's line in the layout file must have 1 in its fifth
                // semicolon-separated field.
                Assert.Contains(File.ReadAllLines(ini), l => l.StartsWith("WithdrawTime=") && l.Split(';')[4] == "1");
                Assert.True(W.Wait(() => HasMessage("导出完毕")), "exported");
                using (FileStream stream = File.OpenRead(xls))
                {
                    ISheet sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                    // Row 0 holds the headers; each cell is read as a string.
                    List<string> written = sheet.GetRow(0).Cells.Select(c => c.StringCellValue).ToList();
                    Assert.DoesNotContain("撤单时间", written);
                    // The written headers must equal the visible ones, in the same order.
                    Assert.Equal(headers, written);
                }
            }
            finally
            {
                // Restores the layout and removes the export even when an assertion fails.
                File.WriteAllText(ini, saved);
                File.Delete(xls);
            }
        }
    }
}
