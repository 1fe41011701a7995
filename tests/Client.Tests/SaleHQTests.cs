/*
 * Drives the sale quotes window end to end. Each test opens it through Program.Open on a UI thread
 * via WithForm, reads its private fields and raises its handlers by reflection, and checks cards,
 * grids, tabs and dialogs against the in-memory market of TestServer.Instance.Sale. Other traders'
 * orders are placed and withdrawn through the SaleTrader HTTP XML protocol. Tests that take an
 * order answer each modal dialog in turn through Dialogs, whose timer hands visible forms to the
 * next expected step. Tests that change trader1's privilege or the SaleTrader communicate put them
 * back in finally or Dispose.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CommunicateHttpXML;
using CommunicateInterface.Zenvovel.Interface;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using DirectsellHQ;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using OwnDrawControl.Zenvovel.Control.QuoteCard;
using SaleHQ;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO;
using SaleService;
using SaleTradeView.DialogForm;
using TradeServer;
using UtilFile.XML;
using Xunit;
using static Client.Tests.UiThread;
using Timer = System.Windows.Forms.Timer;

namespace Client.Tests
{
    /// <summary>
    /// 011's sale quotes window (with 001's day-line chart) against the stand-in server, through MainForm's own
    /// queries, cards, grids and dialogs.
    /// </summary>
    public class SaleHQTests : IDisposable
    {
        /// <summary>Whether trader1 had the pick privilege before the test, which some tests change.</summary>
        private readonly bool privileged = Sale.Privileged.Contains("trader1");

        /// <summary>
        /// xUnit creates and disposes one instance per test, so this puts trader1's privilege back
        /// to what the field read at construction, whichever way the test changed it.
        /// </summary>
        public void Dispose()
        {
            if (privileged)
            {
                Sale.Privileged.Add("trader1");
            }
            else
            {
                Sale.Privileged.Remove("trader1");
            }
        }

        /// <summary>
        /// One handler is shared by every test. Its Market and Privileged set are read and changed
        /// directly, so a change stays for later tests unless it is undone.
        /// </summary>
        private static SaleHandler Sale
        {
            get { return TestServer.Instance.Sale; }
        }

        #region helpers
        /// <summary>
        /// Opens the window on its own STA thread as the start does, waits for its quote cards, runs the body and
        /// closes what the thread opened. The saved favourites and detail tabs are cleared first unless 'keep'.
        /// </summary>
        private static void WithForm(Action<MainForm> body, bool keep = false)
        {
            var communicates = TestClient.Communicates;
            // Clearing the saved detail tabs and writing an empty favourites list means the window
            // starts with only its fixed tabs. The second half of the detail-tab test passes keep
            // to see what the first half saved.
            if (!keep)
            {
                string config = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SaleModule/Config/");
                new Configuration(config + "SaleHQConfig.xml").UpdateValue("SaleHQConfig", "PendingDetailComm", string.Empty);
                File.WriteAllText(config + "MyCommodity.xml", "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<CommodityList />\n");
            }
            // WithWindows and Pump come from the statically imported UiThread helper; Pump returns
            // false when its condition never holds.
            WithWindows(() =>
            {
                MainForm form = (MainForm)Open("salehq");
                // The cards come from a query that answers later, so the body runs only once at
                // least one visible card exists.
                Assert.True(Pump(() => Cards(form).Any()), "quote cards");
                body(form);
            });
        }

        /// <summary>Opens a window as the start does.</summary>
        private static Form Open(string window)
        {
            // The window name maps to a form the way the start maps it; the form is shown without
            // a modal loop.
            Form form = Program.Open(window);
            form.Show();
            return form;
        }

        /// <summary>A private static field of the type.</summary>
        private static T StaticField<T>(Type type, string name)
        {
            // Passing null to GetValue reads the static value. A wrong name makes GetField return
            // null, and the call then throws NullReferenceException.
            return (T)type.GetField(name, BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
        }

        /// <summary>
        /// Raises non-public instance methods, such as protected OnClick, on the calling thread as
        /// a user action would. Exceptions thrown inside arrive wrapped in
        /// TargetInvocationException.
        /// </summary>
        private static void Call(object owner, Type type, string method, params object[] args)
        {
            type.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);
        }

        /// <summary>The shown cards of the overview, or of the favourites tab.</summary>
        private static List<QuoteCardHQ> Cards(MainForm form, bool own = false)
        {
            // Only Visible cards count, so a card that stays in the list while hidden is not
            // returned.
            return Field<List<QuoteCardHQ>>(form, own ? "ownCommodityHQs" : "commodityHQs").Where(c => c.Visible).ToList();
        }

        private static QuoteCardHQ Card(MainForm form, string commodityID)
        {
            // Single throws unless exactly one visible card has that ID.
            return Cards(form).Single(c => c.CommodityID == commodityID);
        }

        /// <summary>Clicks one of a card's top icons: picAdd (favourite), picPopHQ (day lines).</summary>
        private static void ClickIcon(QuoteCardHQ card, string icon)
        {
            // Find searches nested controls, and [0] throws if the icon is missing. OnClick is
            // raised on the icon itself, so the card's own click handler runs.
            Call(card.Controls.Find(icon, true)[0], typeof(Control), "OnClick", EventArgs.Empty);
        }

        /// <summary>Opens a card's detail tab the way its double-click does, on the sell (2) or buy (1) side.</summary>
        private static void OpenDetail(MainForm form, string commodityID, short buySell)
        {
            // The double-click handler is driven from the overview tab, so index 0 is selected
            // before the card is looked up.
            Field<TabControl>(form, "tabControlHQ").SelectedIndex = 0;
            QuoteCardHQ card = Card(form, commodityID);
            // currentBS picks the side the new detail tab opens on: 2 for sell, 1 for buy.
            card.currentBS = buySell;
            card.commodityDoubleClick(card);
        }

        /// <summary>The pending-order grid of a detail tab: 1 buy orders, 2 sell orders.</summary>
        private static MyDataGridViewPage Grid(MainForm form, string commodityID, short buySell)
        {
            // Keyed by commodity ID, then by side. It throws KeyNotFoundException if that tab or
            // side has not been opened yet.
            return Field<Dictionary<string, Dictionary<short, MyDataGridViewPage>>>(form, "PendingDetailInfoDic")[commodityID][buySell];
        }

        /// <summary>Opens the sell side of S0003's detail tab and waits until it lists that pending order.</summary>
        private static MyDataGridViewPage OpenListed(MainForm form, long orderNo)
        {
            OpenDetail(form, "S0003", 2);
            MyDataGridViewPage sells = Grid(form, "S0003", 2);
            // The grid fills after a query, so the order number is awaited before any pick is
            // tried.
            Assert.True(Pump(() => Shown(sells).Contains(orderNo.ToString())), "pending order listed");
            return sells;
        }

        private static List<string> Shown(MyDataGridViewPage grid)
        {
            // OrderNo cells hold strings, so callers compare them with the long number's ToString.
            return grid.dgvDefine.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["OrderNo"].Value).ToList();
        }

        private static List<string> Resting(string commodityID, int buySell)
        {
            // Keeps the server's order, which the detail-tab test expects the grid to follow row
            // by row.
            return Sale.Market.Resting(commodityID, buySell).Select(o => o.OrderNo.ToString(CultureInfo.InvariantCulture)).ToList();
        }

        /// <summary>A resting order of another trader, placed through the server's own order protocol.</summary>
        private static long PlaceOrder(string user, string commodityID, short buySell, double price, long qty)
        {
            OrderRequestVO request = new OrderRequestVO
            {
                UserID = user, CommodityID = commodityID, BuySell = buySell, OrderPrice = price, OrderQuantity = qty, OrderType = 1, TransactionType = 1
            };
            var response = (SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO.OrderResponseVO)
                new HttpXmlCommunicate(TestServer.Url("SaleTrader")).GetRepsonseVOByRequestVO(request);
            // A RetCode of 0 must come back before the order is looked up in the market.
            Assert.Equal(0, response.Result.RetCode);
            // The number is found in the market by user, commodity, price and resting state, not
            // read from the response. Single throws if two resting orders match, so each test uses
            // its own price, e.g. 95.10, 95.20, 95.30.
            return Sale.Market.Orders.Single(o => o.User == user && o.CommodityID == commodityID && o.Price == (decimal)price && o.IsResting).OrderNo;
        }

        private static void Withdraw(string user, long orderNo)
        {
            // The response is not checked, so cleanup does not fail when the order was already
            // taken in full.
            new HttpXmlCommunicate(TestServer.Url("SaleTrader")).GetRepsonseVOByRequestVO(new OrderWithDrawRequestVO { UserID = user, OrderNo = orderNo.ToString(CultureInfo.InvariantCulture) });
        }

        /// <summary>Clicks the 摘单 cell of the grid row holding that pending order (MainForm's pick handler).</summary>
        private static void Pick(MyDataGridViewPage grid, long orderNo)
        {
            DataGridView dgv = grid.dgvDefine;
            // Single throws unless exactly one row shows that order number.
            int row = dgv.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["OrderNo"].Value == orderNo.ToString(CultureInfo.InvariantCulture)).Index;
            // The pick cell is the last column. Raising OnCellMouseClick sends a left click on
            // that cell through the grid's CellMouseClick handlers.
            Call(dgv, typeof(DataGridView), "OnCellMouseClick", new DataGridViewCellMouseEventArgs(dgv.Columns.Count - 1, row, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
        }

        private static bool Click(Control owner, string button)
        {
            Button b = (Button)owner.Controls.Find(button, true)[0];
            // BeginInvoke queues the click so the timer tick returns first. A click that opens
            // another modal box would otherwise keep the tick from returning until that box
            // closed.
            owner.BeginInvoke((MethodInvoker)b.PerformClick);
            // Always true, so it can end the && chain of a step.
            return true;
        }

        /// <summary>A step that answers the message box showing that text with one of its buttons.</summary>
        private static Func<Form, bool> Box(string text, string button = "btnOK")
        {
            // Line breaks are removed from the label before matching, so text that wraps still
            // matches. [0] expects every MyMessageBox to have an lbInfo label.
            return f => f is MyMessageBox && f.Controls.Find("lbInfo", true)[0].Text.Replace("\r\n", string.Empty).Contains(text) && Click(f, button);
        }

        /// <summary>
        /// Runs an action that opens modal windows; a timer gives the open windows to the steps in turn, each step
        /// returning true once it has handled its window. Fails unless every step ran.
        /// </summary>
        private static void Dialogs(Action open, params Func<Form, bool>[] steps)
        {
            // Index of the next step to satisfy; it also counts the steps handled.
            int done = 0;
            Stopwatch guard = Stopwatch.StartNew();
            // A WinForms timer ticks on the UI thread even inside a modal dialog's own message
            // loop. This is how steps reach the dialogs that open() blocks on.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                if (done < steps.Length)
                {
                    // Forms are tried newest first, since OpenForms lists them in opening order.
                    // ToList copies the list because a step may close forms. At most one step
                    // advances per tick, so each step sees the windows as they stand 100 ms after
                    // the previous one.
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible).Reverse().ToList())
                    {
                        if (steps[done](form))
                        {
                            done++;
                            break;
                        }
                    }
                }
                // After 20 seconds every modal form is closed, so a step that never matches cannot
                // hang the run. The assertion below then fails with the count reached.
                if (guard.ElapsedMilliseconds > 20000)
                {
                    timer.Stop();
                    Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.Close());
                }
            };
            timer.Start();
            // open runs on this thread and may sit in a modal loop until its dialogs close, while
            // the timer keeps ticking.
            open();
            // Later steps may match only after open returns, so this waits for them within the
            // same 20-second bound.
            Pump(() => done == steps.Length, 20000);
            timer.Stop();
            Assert.Equal(steps.Length, done);
        }

        /// <summary>Makes a pick dialog take the whole remaining quantity and submit it.</summary>
        private static bool TakeAll(Form form)
        {
            // Any other form returns false, so the timer goes on to the next visible form.
            if (!(form is SaleHQ.PendingApply))
            {
                return false;
            }
            ((Button)form.Controls.Find("btnPending", true)[0]).PerformClick();
            // btnPending is clicked at once to fill in the remaining quantity; only the OK click
            // is queued.
            return Click(form, "btnOK");
        }

        /// <summary>Passes every request on, but holds the order requests until released.</summary>
        private class HeldOrders : ICommunicate
        {
            private readonly ICommunicate inner;

            /// <summary>
            /// Set by the test to let held order requests through. It is never reset, so later
            /// orders pass at once.
            /// </summary>
            public readonly ManualResetEvent Release = new ManualResetEvent(false);

            public HeldOrders(ICommunicate inner)
            {
                this.inner = inner;
            }

            public ResponseVO GetRepsonseVOByRequestVO(RequestVO request)
            {
                if (request is OrderRequestVO)
                {
                    // Only order requests wait, on the caller's thread, for up to 20 seconds;
                    // after that they go on anyway. Queries pass straight through.
                    Release.WaitOne(20000);
                }
                return inner.GetRepsonseVOByRequestVO(request);
            }
        }
        #endregion

        [Fact]
        public void SaleHQ_QuoteCardsShowEachCommodityFromItsRestingOrdersAndRefresh()
        {
            WithForm(form =>
            {
                // Only commodities with Status 0 get a card. Both sides are sorted because card
                // order is not checked here.
                Assert.Equal(Sale.Market.Commodities.Where(c => c.Status == 0).Select(c => c.ID).OrderBy(id => id), Cards(form).Select(c => c.CommodityID).OrderBy(id => id));
                foreach (QuoteCardHQ card in Cards(form))
                {
                    List<Order> sells = Sale.Market.Resting(card.CommodityID, 2);
                    List<Order> buys = Sale.Market.Resting(card.CommodityID, 1);
                    // Min and Max throw on an empty side, so every listed commodity needs resting
                    // orders on both sides. The "n" format gives two decimals with group
                    // separators, e.g. 1234.5 as 1,234.50 in an English culture.
                    Assert.Equal(sells.Min(o => o.Price).ToString("n"), card.SellLowPrice);
                    Assert.Equal(sells.Sum(o => o.Balance).ToString(), card.SellCount);
                    Assert.Equal(buys.Max(o => o.Price).ToString("n"), card.BuyHighPrice);
                }

                // A new resting sell order shows on the next 3-second refresh.
                long orderNo = PlaceOrder("trader3", "S0004", 2, 561.25, 3);
                try
                {
                    // Read after placing, so the sum already includes the 3 new units the card
                    // must catch up to.
                    long count = Sale.Market.Resting("S0004", 2).Sum(o => o.Balance);
                    // 8 seconds covers more than two 3-second refreshes.
                    Assert.True(Pump(() => Card(form, "S0004").SellCount == count.ToString(), 8000), "refreshed");
                    Assert.Equal(Sale.Market.Resting("S0004", 2).Max(o => o.Price).ToString("n"), Card(form, "S0004").SellHighPrice);
                }
                finally
                {
                    // Withdrawn even on failure, so later tests see the market as it was.
                    Withdraw("trader3", orderNo);
                }
            });
        }

        [Fact]
        public void SaleHQ_AWindowMadeLargerKeepsShowingTheCards()
        {
            WithForm(form =>
            {
                List<string> shown = Cards(form).Select(c => c.CommodityID).ToList();
                // Room for more cards than the overview has made so far.
                form.Size = new Size(form.Width + 800, form.Height + 600);
                // SequenceEqual also checks that the cards keep their order after the resize.
                Assert.True(Pump(() => Cards(form).Select(c => c.CommodityID).SequenceEqual(shown)), "the same cards after the resize");
            });
        }

        [Fact]
        public void SaleHQ_AFailedQueryShowsTheReloadPromptWhichLoadsTheCards()
        {
            var setup = TestClient.Communicates;
            // The window takes its communicates from SaleMemoryData, so swapping the SaleTrader
            // entry changes where its queries go.
            var communicates = SaleMemoryData.GetInstance().SaleCommunicates;
            var trader = communicates["SaleTrader"];
            // Nothing answers on port 1 of the loopback address, so the first query fails.
            communicates["SaleTrader"] = new HttpXmlCommunicate("http://127.0.0.1:1/SaleTrader");
            try
            {
                // WithWindows is used directly, since WithForm would wait for cards that never
                // come.
                WithWindows(() =>
                {
                    MainForm form = (MainForm)Open("salehq");
                    SaleHQ.Refresh refresh = Field<SaleHQ.Refresh>(form, "refresh");
                    Assert.True(Pump(() => refresh.Visible), "reload prompt");
                    Assert.Empty(Cards(form));

                    // The real communicate is put back before the reload click, so the reload
                    // reaches the server.
                    communicates["SaleTrader"] = trader;
                    Call(refresh.picRefresh, typeof(Control), "OnClick", EventArgs.Empty);
                    Assert.True(Pump(() => Cards(form).Count == Sale.Market.Commodities.Count(c => c.Status == 0)), "cards after reload");
                    Assert.False(refresh.Visible);
                });
            }
            finally
            {
                // Restored again here in case an assertion failed before the swap back.
                communicates["SaleTrader"] = trader;
            }
        }

        [Fact]
        public void SaleHQ_SearchByIDOrNameKeepsTheMatchingCards()
        {
            WithForm(form =>
            {
                TextBox search = Field<TextBox>(form, "tbSearch");
                search.ForeColor = SYSCommon.Library.SysColors.ForeColor;
                search.Text = "S0003";
                // The search button's handler is called directly with a null sender and null args.
                Call(form, typeof(MainForm), "pnlSearchBtn_Click", null, null);
                Assert.Equal(new[] { "S0003" }, Cards(form).Select(c => c.CommodityID));

                search.Text = "红枣";
                // Enter in the box runs the same search, this time matching a name.
                Call(search, typeof(Control), "OnKeyDown", new KeyEventArgs(Keys.Enter));
                Assert.Equal(new[] { "S0002" }, Cards(form).Select(c => c.CommodityID));

                // Emptying the box lists everything again.
                search.Text = string.Empty;
                // No search call follows, so changing the text to empty is enough to bring every
                // card back.
                Assert.Equal(Sale.Market.Commodities.Count(c => c.Status == 0), Cards(form).Count);
            });
        }

        [Fact]
        public void SaleHQ_AFavouriteIsSavedShownOnItsTabAndRemoved()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SaleModule/Config/MyCommodity.xml");
            WithForm(form =>
            {
                TabControl tabs = Field<TabControl>(form, "tabControlHQ");
                // The favourite is stored as its ID with a 1_ prefix.
                ClickIcon(Card(form, "S0002"), "picAdd");
                Assert.Contains("<CommodityCode>1_S0002</CommodityCode>", File.ReadAllText(file));

                // Index 1 is the favourites tab; its cards are built when it is selected.
                tabs.SelectedIndex = 1;
                Assert.True(Pump(() => Cards(form, true).Count == 1), "favourites tab");
                QuoteCardHQ own = Cards(form, true)[0];
                Assert.Equal("S0002", own.CommodityID);
                Assert.Equal(Sale.Market.Resting("S0002", 2).Min(o => o.Price).ToString("n"), own.SellLowPrice);

                // The same icon on the favourites card removes it from the tab and from the file.
                ClickIcon(own, "picAdd");
                Assert.Empty(Cards(form, true));
                // With no favourites left, the tab shows its add panel.
                Assert.True(Field<SaleHQ.AddOwnCommodity>(form, "addOwnCommodity").Visible);
                Assert.DoesNotContain("CommodityCode", File.ReadAllText(file));
            });
        }

        [Fact]
        public void SaleHQ_AFavouriteNoLongerListedLeavesTheOtherFavouritesShown()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SaleModule/Config/MyCommodity.xml");
            try
            {
                WithForm(form =>
                {
                    // Saved while S0000 was still listed; the market lists it no longer.
                    File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<CommodityList><CommodityCode>1_S0000</CommodityCode><CommodityCode>1_S0002</CommodityCode></CommodityList>\n");
                    // The file is rewritten after the window opened but before this tab is
                    // selected, so the tab reads the new list.
                    Field<TabControl>(form, "tabControlHQ").SelectedIndex = 1;
                    Assert.True(Pump(() => Cards(form, true).Count == 1), "favourites tab");
                    Assert.Equal("S0002", Cards(form, true)[0].CommodityID);
                });
            }
            finally
            {
                // Windows opened without WithForm read the favourites as they are.
                File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<CommodityList />\n");
            }
        }

        [Fact]
        public void SaleHQ_ADetailTabListsTheSellAndBuyPendingOrdersAndPagesThroughThem()
        {
            WithForm(form =>
            {
                OpenDetail(form, "S0001", 2);
                MyDataGridViewPage sells = Grid(form, "S0001", 2);
                Assert.True(Pump(() => Shown(sells).SequenceEqual(Resting("S0001", 2))), "sell orders");
                // Row 0 must be the server's first resting sell order. F2 gives exactly two
                // decimals, e.g. 95.1 as 95.10.
                DataGridViewRow first = sells.dgvDefine.Rows[0];
                Order best = Sale.Market.Resting("S0001", 2)[0];
                Assert.Equal(best.Price.ToString("F2"), first.Cells["OrderPrice"].Value);
                Assert.Equal(best.Balance.ToString(), first.Cells["BalancePendingQty"].Value);
                Assert.Equal(best.User, first.Cells["PendingUserID"].Value);

                TabPage page = Field<TabControl>(form, "tabControlHQ").SelectedTab;
                Assert.Equal("S0001", page.Name);
                Button buy = page.Controls.OfType<Button>().Single(b => b.Text == "买挂单");
                // The side buttons are driven by a mouse click, which PerformClick would not
                // raise.
                Call(buy, typeof(Control), "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
                MyDataGridViewPage buys = Grid(form, "S0001", 1);
                Assert.True(Pump(() => Shown(buys).SequenceEqual(Resting("S0001", 1))), "buy orders");

                // Two per page: the next page holds the third and fourth sell orders.
                Call(page.Controls.OfType<Button>().Single(b => b.Text == "卖挂单"), typeof(Control), "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
                // The page size is set after switching back to sells. With 2 per page, page 2
                // holds rows 3 and 4, which Skip(2).Take(2) picks out.
                sells.NumPerPage = 2;
                ((Button)sells.Controls.Find("btnNext", true)[0]).PerformClick();
                Assert.True(Pump(() => sells.PageIndex == 2 && Shown(sells).SequenceEqual(Resting("S0001", 2).Skip(2).Take(2))), "second page");
                // TotalCount covers every resting sell order, not only the rows on the page.
                Assert.Equal(Resting("S0001", 2).Count, sells.TotalCount);
            });
        }

        [Fact]
        public void SaleHQ_TakingAPendingOrderInFullTradesIt()
        {
            long orderNo = PlaceOrder("trader2", "S0003", 2, 95.10, 7);
            // Added after the constructor read the old state, so Dispose can undo it.
            Sale.Privileged.Add("trader1");
            WithForm(form =>
            {
                MyDataGridViewPage sells = OpenListed(form, orderNo);

                // The pick dialog takes all 7, then the confirmation box and the success box are
                // answered with OK.
                Dialogs(() => Pick(sells, orderNo), TakeAll, Box("确定要摘单吗"), Box("摘单指令提交成功"));

                Order taken = Sale.Market.OrderOf(orderNo);
                Assert.Equal(0, taken.Balance);
                Trade trade = Sale.Market.TradesOf("trader1").Single(t => t.SellOrder == taken);
                Assert.Equal(7, trade.Quantity);
                // The buy order the take created points back to the picked order through
                // PendingNo.
                Assert.Equal(orderNo, trade.BuyOrder.PendingNo);
                // No withdrawal follows, because the take leaves the order a balance of 0.
                Assert.True(Pump(() => !Shown(sells).Contains(orderNo.ToString())), "taken order gone");
            });
        }

        [Fact]
        public void SaleHQ_WithoutThePrivilegeTheTakeIsRefusedWithThePrivilegePrompt()
        {
            long orderNo = PlaceOrder("trader2", "S0003", 2, 95.20, 4);
            Sale.Privileged.Remove("trader1");
            try
            {
                WithForm(form =>
                {
                    MyDataGridViewPage sells = OpenListed(form, orderNo);

                    // After confirming, the privilege box appears. Cancelling it returns to the
                    // pick dialog, which is still open and is cancelled too.
                    Dialogs(() => Pick(sells, orderNo), TakeAll, Box("确定要摘单吗"),
                        f => f is UserPrivilegeBoxs && Click(f, "btnCancel"),
                        f => f is SaleHQ.PendingApply && Click(f, "btnCancel"));

                    // The refused take leaves all 4 units resting.
                    Assert.Equal(4, Sale.Market.OrderOf(orderNo).Balance);
                    Assert.DoesNotContain(Sale.Market.TradesOf("trader1"), t => t.SellOrder.OrderNo == orderNo);
                });
            }
            finally
            {
                Withdraw("trader2", orderNo);
            }
        }

        [Fact]
        public void SaleHQ_ThePrivilegePromptOpensThePrivilege()
        {
            long orderNo = PlaceOrder("trader2", "S0003", 2, 95.30, 5);
            Sale.Privileged.Remove("trader1");
            try
            {
                WithForm(form =>
                {
                    MyDataGridViewPage sells = OpenListed(form, orderNo);

                    // btnSure on the privilege box leads to a second confirmation and a success
                    // box before the pick dialog comes back.
                    Dialogs(() => Pick(sells, orderNo), TakeAll, Box("确定要摘单吗"),
                        f => f is UserPrivilegeBoxs && Click(f, "btnSure"), Box("您确定开通会员吗"), Box("开通成功"),
                        f => f is SaleHQ.PendingApply && Click(f, "btnCancel"));

                    // The server's set now holds trader1; Dispose restores the earlier state.
                    Assert.Contains("trader1", Sale.Privileged);
                });
            }
            finally
            {
                Withdraw("trader2", orderNo);
            }
        }

        [Fact]
        public void SaleHQ_AQuantityAboveTheRemainingOneIsRefusedByTheDialog()
        {
            long orderNo = PlaceOrder("trader2", "S0003", 2, 95.40, 6);
            Sale.Privileged.Add("trader1");
            try
            {
                WithForm(form =>
                {
                    MyDataGridViewPage sells = OpenListed(form, orderNo);

                    Dialogs(() => Pick(sells, orderNo),
                        f =>
                        {
                            if (!(f is SaleHQ.PendingApply))
                            {
                                return false;
                            }
                            // 7 is one more than the 6 units resting, so the dialog refuses it
                            // before anything is sent.
                            f.Controls.Find("tbPendingValue", true)[0].Text = "7";
                            return Click(f, "btnOK");
                        },
                        Box("摘单数量不能超过剩余挂单量"),
                        f => f is SaleHQ.PendingApply && Click(f, "btnCancel"));

                    Assert.Equal(6, Sale.Market.OrderOf(orderNo).Balance);
                });
            }
            finally
            {
                Withdraw("trader2", orderNo);
            }
        }

        [Fact]
        public void SaleHQ_ASecondClickWhileTheTakeIsSentAsksForNoSecondTake()
        {
            long orderNo = PlaceOrder("trader2", "S0003", 2, 95.50, 7);
            Sale.Privileged.Add("trader1");
            var setup = TestClient.Communicates;
            var communicates = SaleMemoryData.GetInstance().SaleCommunicates;
            var trader = communicates["SaleTrader"];
            // Wraps the real communicate, so the take stays held while the second OK is clicked.
            HeldOrders held = new HeldOrders(trader);
            communicates["SaleTrader"] = held;
            try
            {
                WithForm(form =>
                {
                    MyDataGridViewPage sells = OpenListed(form, orderNo);
                    bool askedAgain = false;

                    Dialogs(() => Pick(sells, orderNo),
                        f =>
                        {
                            if (!(f is SaleHQ.PendingApply))
                            {
                                return false;
                            }
                            // 2 of the 7 units are taken, so the remaining balance shows whether
                            // one take or two went through.
                            f.Controls.Find("tbPendingValue", true)[0].Text = "2";
                            return Click(f, "btnOK");
                        },
                        Box("确定要摘单吗"),
                        // While the take is on its way, 确定 is clicked once more.
                        f => f is SaleHQ.PendingApply && !Application.OpenForms.OfType<MyMessageBox>().Any(b => b.Visible) && Click(f, "btnOK"),
                        f =>
                        {
                            // The hold is released when this step first sees a form, which is
                            // after the second OK was queued.
                            held.Release.Set();
                            if (f is MyMessageBox && f.Controls.Find("lbInfo", true)[0].Text.Contains("确定要摘单吗"))
                            {
                                askedAgain = true;
                                // Click returns true, so the negation keeps this step pending. A
                                // second confirmation is recorded and cancelled, and the step goes
                                // on waiting for the success box.
                                return !Click(f, "btnCancel");
                            }
                            return Box("摘单指令提交成功")(f);
                        });

                    Assert.False(askedAgain, "a second take was asked for");
                    // 7 - 2 = 5: exactly one take of 2 reached the server.
                    Assert.Equal(5, Sale.Market.OrderOf(orderNo).Balance);
                    Assert.Single(Sale.Market.TradesOf("trader1"), t => t.SellOrder.OrderNo == orderNo);
                });
            }
            finally
            {
                // The real communicate is restored before the withdrawal, so that request is not
                // held.
                communicates["SaleTrader"] = trader;
                Withdraw("trader2", orderNo);
            }
        }

        [Fact]
        public void SaleHQ_TheDayLineChartShowsTheTradesPerDayForOneThreeSixAndTwelveMonths()
        {
            WithForm(form =>
            {
                List<DayLine> lines = Sale.Market.DayLines("S0002");
                List<int> shown = new List<int>();
                Dialogs(() => ClickIcon(Card(form, "S0002"), "picPopHQ"), f =>
                {
                    if (!(f is HQDayLineView))
                    {
                        return false;
                    }
                    List<HQDataVO> all = Field<List<HQDataVO>>(f, "hqDataTotalList");
                    // The chart's full list must hold the market's last 356 day lines, in date
                    // order.
                    Assert.Equal(lines.Skip(lines.Count - 356).Select(l => l.Date), all.Select(d => d.Date));
                    // The last point's price is the last day's close.
                    Assert.Equal((double)lines[lines.Count - 1].Close, all[all.Count - 1].Price);
                    foreach (string button in new[] { "btnLastOneMonth", "btnLastThreeMonth", "btnLastSixMonth", "btnLastTwelveMonth" })
                    {
                        ((Button)f.Controls.Find(button, true)[0]).PerformClick();
                        // Counts the points shown after each range button is clicked.
                        shown.Add(Field<List<HQDataVO>>(f, "hqDataListNow").Count);
                    }
                    // For each m of 1, 3, 6 and 12, the shown count must equal the days strictly
                    // after the last date minus m months. For example, a last date of 31 March
                    // gives 28 or 29 February for m = 1, since AddMonths clamps to the month's
                    // end.
                    Assert.All(new[] { 1, 3, 6, 12 }.Zip(shown, (m, n) => n == all.Count(d => d.Date > all[all.Count - 1].Date.AddMonths(-m))), Assert.True);
                    // The close is queued so this step returns first and the chart's modal loop
                    // can end.
                    f.BeginInvoke((MethodInvoker)f.Close);
                    return true;
                });
                // Strictly increasing counts need day lines spanning more than six months.
                Assert.True(shown[0] < shown[1] && shown[1] < shown[2] && shown[2] < shown[3]);
            });
        }

        /// <summary>Presses and releases the close sign on the head of the named tab.</summary>
        private static void Close(TabControl tabs, string name)
        {
            // IndexOfKey gives -1 for a missing tab, and GetTabRect then throws
            // ArgumentOutOfRangeException.
            Rectangle head = tabs.GetTabRect(tabs.TabPages.IndexOfKey(name));
            // The point is 10 pixels left of the head's right edge, at mid height.
            MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, head.Right - 10, head.Y + head.Height / 2, 0);
            // Down and up are both raised at the same point, as a real click would send them.
            Call(tabs, typeof(Control), "OnMouseDown", click);
            Call(tabs, typeof(Control), "OnMouseUp", click);
        }

        [Fact]
        public void SaleHQ_ADetailTabClosedStaysClosedAndAnOpenOneReopensAtTheNextStart()
        {
            WithForm(form =>
            {
                OpenDetail(form, "S0002", 2);
                OpenDetail(form, "S0005", 2);
                // S0004 is opened last, so it is the one shown after the selected tab closes.
                OpenDetail(form, "S0004", 2);
                TabControl tabs = Field<TabControl>(form, "tabControlHQ");
                // A tab that is not shown is closed: the shown one stays shown.
                tabs.SelectedIndex = tabs.TabPages.IndexOfKey("S0002");
                Close(tabs, "S0005");
                Assert.False(tabs.TabPages.ContainsKey("S0005"));
                Assert.True(tabs.SelectedTab.Name == "S0002" && tabs.SelectedTab.Visible);
                // The selected tab is closed; the last opened one is shown and queried.
                Close(tabs, "S0002");
                Assert.False(tabs.TabPages.ContainsKey("S0002"));
                Assert.True(tabs.SelectedTab.Name == "S0004" && tabs.SelectedTab.Visible);
                Assert.Equal("S0004", Field<string>(form, "currentCommodityID"));
            });
            // A second start with keep reads what the first one saved about open detail tabs.
            WithForm(form =>
            {
                TabControl tabs = Field<TabControl>(form, "tabControlHQ");
                // Skip(2) passes the overview and favourites tabs. Only S0004 was left open, so
                // only it comes back.
                Assert.Equal(new[] { "S0004" }, tabs.TabPages.Cast<TabPage>().Skip(2).Select(p => p.Name));
                // The reopened tab is titled with the commodity's name, not its ID.
                Assert.Equal(Sale.Market.CommodityOf("S0004").Name, tabs.TabPages["S0004"].Text);
            }, keep: true);
        }

        [Fact]
        public void SaleHQ_ATakeTellsTheOpenSaleTradingWindowThatPendingOrdersChanged()
        {
            long orderNo = PlaceOrder("trader2", "S0003", 2, 95.50, 3);
            Sale.Privileged.Add("trader1");
            // The static table maps form names to window handles. It is copied here and put back
            // in finally, so entries changed while this test runs do not outlive it.
            var handles = StaticField<Dictionary<UtilSendMessage.Enum.EFormName, IntPtr>>(typeof(UtilSendMessage.SendMessage.UtilSendMessage), "handles");
            var saved = new Dictionary<UtilSendMessage.Enum.EFormName, IntPtr>(handles);
            try
            {
                WithForm(form =>
                {
                    // The second window of "Client salehq saletrade", made by the start on the same thread.
                    Form trade = Program.Open("saletrade");
                    trade.Show();
                    // An enabled tabControl is taken to mean the trading window is built; this may
                    // take up to 20 seconds.
                    Assert.True(Pump(() => Field<Control>(trade, "tabControl").Enabled, 20000), "trading window built");
                    object pending = Field<System.Collections.IDictionary>(trade, "dataOrderQueryWindows")["PendingQuery"];
                    // The pending page must not be the current page and its flag must start false,
                    // so a later true can only come from the take.
                    Assert.NotEqual("PendingQuery", Field<string>(trade, "curNodeName"));
                    Assert.False(Field<bool>(pending, "isRefreshMemoryData"));

                    MyDataGridViewPage sells = OpenListed(form, orderNo);
                    Dialogs(() => Pick(sells, orderNo), TakeAll, Box("确定要摘单吗"), Box("摘单指令提交成功"));

                    // 1046 marks the trading window's pending-order page for a reload from memory.
                    Assert.True(Pump(() => Field<bool>(pending, "isRefreshMemoryData"), 5000), "1046 received");
                });
            }
            finally
            {
                // Cleared and refilled in place, because the field itself is read-only to this
                // code and other code holds the same dictionary.
                handles.Clear();
                foreach (var entry in saved)
                {
                    handles[entry.Key] = entry.Value;
                }
            }
        }
    }
}
