/*
 * Drives the bill window end to end against the in-process TestServer. Each test runs inside
 * WithForm, which builds a fresh BillForm on the UI thread and waits for its first grid query. The
 * test then acts on the form's private views through reflection, while a Script answers the modal
 * dialogs and message boxes that the window's own handlers open. Expected results come straight
 * from the server's BillHandler, read under its Sync lock. The assertions compare grid columns,
 * recorded message texts and the server objects whose states the window's requests changed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BillView;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using TradeServer;
using Xunit;
using static Client.Tests.UiThread;
using Timer = System.Windows.Forms.Timer;

namespace Client.Tests
{
    /// <summary>
    /// 005's warehouse bill window against the stand-in server, through BillForm's own views, dialogs and queries.
    /// </summary>
    public class BillTests
    {
        /// <summary>
        /// Every server-side lookup in these tests filters by this user, so it has to be the
        /// account the window queries as. Otherwise the expected lists and the grid columns would
        /// differ.
        /// </summary>
        private const string User = "trader1";

        /// <summary>
        /// This is the live handler object, so a test that reads a bill or application sees the
        /// state the window's last request left it in. A test that changes server state must
        /// restore it, because later tests share the same instance.
        /// </summary>
        private static BillHandler Server
        {
            get { return TestServer.Instance.Bill; }
        }

        #region helpers
        /// <summary>
        /// Opens the window on its own STA thread (as the start does), waits for the unregistered bills, runs the
        /// body and closes every window the thread opened. BillForm allows one window per process (its static table
        /// of system names refuses a second fill), so the table is emptied first.
        /// </summary>
        private static void WithForm(Action<BillForm> body)
        {
            var communicates = TestClient.Communicates;
            BaseDirectoryEndsWithSlash();
            WithWindows(() =>
            {
                ((Dictionary<string, string>)typeof(BillForm).Assembly.GetType("BillView.Config").GetField("SysNameDic").GetValue(null)).Clear();
                BillForm form = new BillForm();
                form.Show();
                // The unregistered grid's DataSource stays null until the first query answers,
                // which marks the end of the form's startup. The body must not run earlier, or its
                // row lookups would see an empty grid.
                Assert.True(Pump(() => Grid(form, "unRegisterBillQuery", "dgvUnRegisterBill").DataSource != null), "first query");
                body(form);
            });
        }

        /// <summary>
        /// Walks two private fields: the named view object on the form, then the named grid page on
        /// that view.
        /// </summary>
        private static MyDataGridViewPage Grid(BillForm form, string view, string grid)
        {
            return Field<MyDataGridViewPage>(Field<object>(form, view), grid);
        }

        /// <summary>Opens a tab of the window with its button (BtnBillClick) and waits for the grid to be filled anew.</summary>
        private static MyDataGridViewPage Open(BillForm form, string button, string view, string grid)
        {
            // The page is fetched before the click so that Query can remember its current
            // DataSource and tell the new result from the old one.
            MyDataGridViewPage page = Grid(form, view, grid);
            Query(page, () => Field<Button>(form, button).PerformClick());
            return page;
        }

        /// <summary>Runs something that queries a grid and waits for the grid to be filled anew.</summary>
        private static void Query(MyDataGridViewPage page, Action start)
        {
            // The previous DataSource is kept by reference. The wait ends only when a different
            // object arrives, so a query answered by reusing the same object would time out here.
            object before = page.DataSource;
            start();
            // Requiring the grid's row count to equal the DataView's count waits for the bound
            // rows as well as the data. For example, a new view of 3 rows with 0 rows drawn yet
            // keeps the wait going.
            Assert.True(Pump(() => page.DataSource != null && page.DataSource != before
                && page.dgvDefine.Rows.Count == ((System.Data.DataView)page.DataSource).Count), "query answered");
        }

        private static List<string> Column(MyDataGridViewPage page, string column)
        {
            // Every cell is compared as text, so numeric IDs match their ToString form, and a null
            // cell reads as an empty string.
            return page.dgvDefine.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToList();
        }

        private static int Row(MyDataGridViewPage page, string column, object value)
        {
            // IndexOf returns the first matching row. A missing value gives -1, and the assertion
            // names the value that was not found.
            int row = Column(page, column).IndexOf(Convert.ToString(value));
            Assert.True(row >= 0, value + " is listed");
            return row;
        }

        /// <summary>A mouse click in a cell at a fraction of the cell's width (the grids read the click's X).</summary>
        private static void ClickCell(MyDataGridViewPage page, int column, int row, double x = 0.5)
        {
            // The click's X is a fraction of the column's width. With a width of 80, x = 0.1 gives
            // 8, 0.375 gives 30 and 0.8 gives 64, so one cell can hold several actions chosen by
            // position.
            int width = page.dgvDefine.Columns[column].Width;
            // OnCellMouseClick is protected, so it is invoked by reflection. This raises
            // CellMouseClick with the grid's own handlers attached, without a real mouse; Y is
            // fixed at 5.
            typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page.dgvDefine, new object[]
            {
                new DataGridViewCellMouseEventArgs(column, row, (int)(width * x), 5, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0))
            });
        }

        private static void ClickHeader(MyDataGridViewPage page, string column)
        {
            // Row index -1 is the header row. The protected OnColumnHeaderMouseClick raises the
            // same event a real header click would, which the grids answer with a sorted server
            // query.
            typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page.dgvDefine, new object[]
            {
                new DataGridViewCellMouseEventArgs(page.dgvDefine.Columns[column].Index, -1, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0))
            });
        }

        private static List<WarehouseBill> Bills(string state)
        {
            // The lock keeps a request being handled on the server side from changing the bill
            // list while it is filtered. ToList copies the result before the lock is released.
            lock (Server.Sync)
            {
                return Server.BillsOf(User, state).ToList();
            }
        }

        /// <summary>
        /// Steps run from a timer while the window's own code shows its modal windows: each step waits for its
        /// window, acts on it and posts its clicks, so a click that opens the next modal window does not block the
        /// script. Box answers a message box and records its text.
        /// </summary>
        private sealed class Script
        {
            /// <summary>
            /// Steps run strictly in queue order. A step that returns false stays at the head and
            /// is tried again on the next tick.
            /// </summary>
            private readonly Queue<Func<bool>> steps = new Queue<Func<bool>>();

            /// <summary>
            /// Holds the message boxes already handled. A box stays visible for a moment after its
            /// posted click, and without this set the next Box step would record and click the same
            /// box again.
            /// </summary>
            private readonly HashSet<Form> answered = new HashSet<Form>();

            /// <summary>
            /// A 100 ms WinForms timer ticks on the UI thread. It keeps ticking inside a modal
            /// dialog's message loop, which is what lets steps act while ShowDialog is blocking the
            /// window's code.
            /// </summary>
            private readonly Timer timer = new Timer { Interval = 100 };

            /// <summary>
            /// The deadline runs from the script's construction, not per step, so a whole script
            /// gets 20 seconds in total.
            /// </summary>
            private readonly Stopwatch clock = Stopwatch.StartNew();

            /// <summary>
            /// If a step's action runs a nested message loop, ticks arrive inside it. This flag
            /// makes those ticks return, so the queue is never run re-entrantly.
            /// </summary>
            private bool busy;

            public readonly List<string> Messages = new List<string>();

            public Script()
            {
                timer.Tick += (s, e) =>
                {
                    // After 20 s the script gives up. Run's own 20 s wait then fails, with the
                    // messages recorded so far.
                    if (clock.ElapsedMilliseconds > 20000)
                    {
                        // a step that never comes: close the modal windows so the test fails instead of hanging
                        timer.Stop();
                        // Records each open form as its type name, + or - for visible, and m if
                        // modal, so the failure message shows what was on screen.
                        Messages.Add("open: " + string.Join(",", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + (f.Visible ? "+" : "-") + (f.Modal ? "m" : ""))));
                        // The modal forms are copied to a list before any is closed, because
                        // closing changes Application.OpenForms while it is being enumerated.
                        Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.Close());
                        return;
                    }
                    if (busy || steps.Count == 0)
                    {
                        return;
                    }
                    busy = true;
                    try
                    {
                        // Peek first and dequeue only on success, so an exception from a step
                        // leaves that step queued and still clears busy in the finally block.
                        if (steps.Peek()())
                        {
                            steps.Dequeue();
                        }
                    }
                    finally
                    {
                        busy = false;
                    }
                };
                timer.Start();
            }

            public static void Click(Control button)
            {
                // The click is posted, not performed. The step returns and the tick finishes
                // before PerformClick runs, so a click that opens the next modal dialog does not
                // block the script inside its own tick. The cast throws if the control is not a
                // Button.
                button.BeginInvoke((Action)(() => ((Button)button).PerformClick()));
            }

            private T Top<T>() where T : Form
            {
                // Picks the most recently opened visible form of the type that has not been
                // answered. It returns null while no such form is shown, which makes the step
                // wait.
                return Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible && !answered.Contains(f));
            }

            public Script On<T>(Func<T, bool> act) where T : Form
            {
                steps.Enqueue(() =>
                {
                    T form = Top<T>();
                    // The step is done only when a matching window exists and the action reports
                    // success. The action can therefore return false to wait for data the window
                    // loads later.
                    return form != null && act(form);
                });
                return this;
            }

            public Script On<T>(Action<T> act) where T : Form
            {
                // For actions with no condition, finding the window is enough, so the step
                // completes on its first match.
                return On<T>(f =>
                {
                    act(f);
                    return true;
                });
            }

            /// <summary>Acts on a window of Mono's own (file dialog, message box) found by its class name.</summary>
            public Script OnMono(string typeName, Action<Form> act)
            {
                steps.Enqueue(() =>
                {
                    // Mono's own dialogs are matched by runtime class name only and are not
                    // tracked in answered. Two consecutive steps for the same name could therefore
                    // both find one window that is still visible.
                    Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.GetType().Name == typeName);
                    if (form == null)
                    {
                        return false;
                    }
                    act(form);
                    return true;
                });
                return this;
            }

            public Script Box(string button = "btnOK")
            {
                // Boxes are answered in the order they appear, so Messages[0] is the first box's
                // text, Messages[1] the second's, and so on.
                return On<MyMessageBox>(box =>
                {
                    answered.Add(box);
                    // The label text is recorded before the click is posted, while the box is
                    // still fully populated.
                    Messages.Add(Field<Control>(box, "lbInfo").Text);
                    Click(Field<Control>(box, button));
                });
            }

            /// <summary>Runs the action (which may show modal windows) and waits for every step.</summary>
            public Script Run(Action action)
            {
                // The action runs synchronously on the UI thread. If it shows a modal dialog, it
                // returns only when that dialog's loop ends, and the timer's steps run inside that
                // loop.
                action();
                // Steps that are still queued, for example a box shown after the action returned,
                // get up to 20 s more. The message pump keeps the timer ticking during the wait.
                bool done = Pump(() => steps.Count == 0, 20000);
                // The timer is stopped so that no leftover step acts on windows the test opens
                // afterwards.
                timer.Stop();
                Assert.True(done, "script finished; messages: " + string.Join(" | ", Messages));
                return this;
            }
        }

        /// <summary>Chooses the 选号 dialog's interval that holds the number, once the intervals have come.</summary>
        private static bool PickInterval(BillView.DialogForm.SelectNumForm form, long number)
        {
            ComboBox intervals = Field<ComboBox>(form, "cbNoInterval");
            // Interval items read like "a~b". The first one with a ≤ number ≤ b is chosen; for
            // number 57 and items "1~50", "51~100" this gives index 1. Items that do not split
            // into two parts are passed over, and long.Parse throws on a non-numeric part.
            int interval = intervals.Items.Cast<object>().Select(i => i.ToString().Split('~')).ToList()
                .FindIndex(range => range.Length == 2 && long.Parse(range[0]) <= number && number <= long.Parse(range[1]));
            // Returns false while the intervals have not arrived or none contains the number, so
            // the step retries on the next tick.
            if (interval < 0)
            {
                return false;
            }
            // Selecting the interval is what the following step waits on: that step looks for the
            // interval's numbers in the list of available numbers.
            intervals.SelectedIndex = interval;
            return true;
        }

        /// <summary>Adds the number to the 选号 dialog's picks and submits them, once the interval's numbers have come.</summary>
        private static bool PickNumber(BillView.DialogForm.SelectNumForm form, string number)
        {
            ListBox all = Field<ListBox>(form, "lstAllEableSelectNum");
            // Numbers in the list are strings, so the caller passes the number's text. Until it
            // appears, the step reports false and is retried.
            if (!all.Items.Contains(number))
            {
                return false;
            }
            all.SelectedIndex = all.Items.IndexOf(number);
            // The add handler is called directly and synchronously, so the number is in the picks
            // before the submit click is posted on the next line.
            Call(form, "btnAddOne_Click", null, EventArgs.Empty);
            Script.Click(Field<Control>(form, "btnSubmit"));
            return true;
        }

        /// <summary>
        /// A lazy, depth-first, pre-order walk: each child comes before its own descendants. It is
        /// needed because address cards sit inside nested panels, not directly on the dialog.
        /// </summary>
        private static IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in Descendants(child))
                {
                    yield return grandChild;
                }
            }
        }

        #endregion

        [Fact]
        public void Bill_UnregisteredBillsAreListedAndOneIsRegistered()
        {
            WithForm(form =>
            {
                MyDataGridViewPage grid = Grid(form, "unRegisterBillQuery", "dgvUnRegisterBill");
                // Both sides are sorted because the grid's row order is not part of the check. The
                // grid must hold exactly the server's unregistered bills for the user, with no
                // extras and none missing.
                Assert.Equal(Bills(WarehouseBill.Unregistered).Select(b => b.ID.ToString()).OrderBy(s => s), Column(grid, "BillID").OrderBy(s => s));
                WarehouseBill bill = Bills(WarehouseBill.Unregistered).First();
                // The breed name is shown per row, so this checks that the row for a given bill
                // carries that bill's own breed.
                Assert.Equal(bill.Breed.Name, grid.dgvDefine.Rows[Row(grid, "BillID", bill.ID)].Cells["BreedName"].Value);

                // Two boxes are expected: the confirmation the click raises, then the server's
                // answer. The second-to-last column at 0.1 of its width is the register action;
                // the same cell is used with other X fractions for other actions.
                Script script = new Script().Box().Box().Run(() =>
                    ClickCell(grid, grid.dgvDefine.Columns.Count - 2, Row(grid, "BillID", bill.ID), 0.1));

                Assert.Equal("确认要注册" + bill.ID + "号仓单吗？", script.Messages[0]);
                Assert.Equal("仓单号" + bill.ID + "注册成功", script.Messages[1]);
                // The bill is the server's own object, so its state reflects the register request
                // that has just been handled.
                Assert.Equal(WarehouseBill.Registered, bill.State);
                // The list is refreshed after the result box, so the wait polls until the bill's
                // row is gone.
                Assert.True(Pump(() => !Column(grid, "BillID").Contains(bill.ID.ToString())), "the bill leaves the list");
            });
        }

        [Fact]
        public void Bill_ARegisterRefusedByTheServerShowsTheErrorCodeMessage()
        {
            WithForm(form =>
            {
                MyDataGridViewPage grid = Grid(form, "unRegisterBillQuery", "dgvUnRegisterBill");
                WarehouseBill bill = Bills(WarehouseBill.Unregistered).First();
                // The row is looked up while the bill is still unregistered and listed. Only then
                // is its state changed, so the grid still offers a bill the server will refuse.
                int row = Row(grid, "BillID", bill.ID);
                lock (Server.Sync)
                {
                    // Changed under the lock so that no request being handled sees a half-made
                    // change.
                    bill.State = WarehouseBill.Registered;
                }
                try
                {
                    Script script = new Script().Box().Box().Run(() => ClickCell(grid, grid.dgvDefine.Columns.Count - 2, row, 0.1));
                    // The second box carries the server's refusal text after the bill number,
                    // which shows the error code was mapped to its message.
                    Assert.Equal("仓单号" + bill.ID + "注册失败:仓单当前状态不能进行此操作", script.Messages[1]);
                }
                finally
                {
                    lock (Server.Sync)
                    {
                        // Restored even when the script or an assertion fails, because later tests
                        // pick unregistered bills from the same server.
                        bill.State = WarehouseBill.Unregistered;
                    }
                }
            });
        }

        [Fact]
        public void Bill_SplittingAnUnnumberedBillMakesNewBillsOfThePartsAndListsTheSplit()
        {
            WithForm(form =>
            {
                MyDataGridViewPage grid = Grid(form, "unRegisterBillQuery", "dgvUnRegisterBill");
                // The bill needs a quantity of at least 2, so that both parts can be nonzero. Type
                // 0 and SelectNum 1 choose a bill whose split asks for quantities only, with no
                // number picks.
                WarehouseBill bill = Bills(WarehouseBill.Unregistered).First(b => b.Type == 0 && b.SelectNum == 1 && b.Quantity >= 2);
                // The "0.##" format drops trailing zeros: a quantity of 5 gives "4" and "1", and
                // 5.5 gives "4.5" and "1".
                string first = (bill.Quantity - 1).ToString("0.##"), second = "1";
                // Splits are appended to the server's list. Counting them first lets the test take
                // only the splits this click created.
                int splitsBefore = Server.Splits.Count;

                Script script = new Script()
                    .On<BillView.DialogForm.SplitBillForm>(f =>
                    {
                        Field<TextBox>(f, "txtSplitBill1").Text = first;
                        Field<TextBox>(f, "txtSplitBill2").Text = second;
                        Script.Click(Field<Control>(f, "btnSubmit"));
                    })
                    .Box().Box()
                    .Run(() => ClickCell(grid, grid.dgvDefine.Columns.Count - 2, Row(grid, "BillID", bill.ID), 0.375));

                Assert.Equal("您确定要拆" + bill.ID + "号仓单吗？", script.Messages[0]);
                Assert.EndsWith("拆单成功", script.Messages[1]);
                // The new splits come in part order, so the first is the part typed in the first
                // box.
                List<BillSplit> splits = Server.Splits.Skip(splitsBefore).ToList();
                Assert.Equal(new[] { first, second }, splits.Select(s => s.NewBill.Quantity.ToString("0.##")));
                Assert.Equal(WarehouseBill.Split, bill.State);
                // The new bills appear in the unregistered list after a refresh that follows the
                // result box, so the wait polls for them.
                Assert.True(Pump(() => splits.All(s => Column(grid, "BillID").Contains(s.NewBill.ID.ToString()))), "the new bills are listed");

                // Opens split management. Its first tab holds the applying list; the done list is
                // on tab index 1.
                Open(form, "SplitBill", "splitBillQuery", "dgvSplitBillApply");
                MyDataGridViewPage done = Grid(form, "splitBillQuery", "dgvAlreadySplitBill");
                // Switching to tab 1 starts that tab's query, which Query waits for.
                Query(done, () => Field<TabControl>(Field<object>(form, "splitBillQuery"), "tabSplitBill").SelectedIndex = 1);
                Assert.Contains(splits[0].NewBill.ID.ToString(), Column(done, "NewBillID"));
            });
        }

        [Fact]
        public void Bill_SplittingANumberedBillGivesThePickedNumbersToTheirPart()
        {
            WithForm(form =>
            {
                MyDataGridViewPage grid = Grid(form, "unRegisterBillQuery", "dgvUnRegisterBill");
                // SelectNum 0 marks a bill whose parts take picked numbers. At least 3 units
                // leaves part 2 with a nonzero quantity after part 1 takes 2.
                WarehouseBill bill = Bills(WarehouseBill.Unregistered).First(b => b.Type == 0 && b.SelectNum == 0 && b.Quantity >= 3);
                // The second and third numbers become part 1's picks, matching its quantity of 2.
                List<long> picked = bill.Numbers.Skip(1).Take(2).ToList();
                // The cast truncates, so part 2's quantity is the whole-number remainder, quantity
                // - 2.
                long quantity = (long)bill.Quantity;
                int splitsBefore = Server.Splits.Count;

                Script script = new Script()
                    .On<BillView.DialogForm.SplitBillForm>(f =>
                    {
                        Field<TextBox>(f, "txtSplitBill1").Text = "2";
                        Field<TextBox>(f, "txtSplitBill2").Text = (quantity - 2).ToString();
                        // The quantities are typed before the part's pick button is pressed,
                        // because the pick dialog works from part 1's quantity.
                        Script.Click(Field<Control>(f, "btnBill1"));
                    })
                    .On<BillView.DialogForm.SelectNumForm>(f =>
                    {
                        ComboBox intervals = Field<ComboBox>(f, "cbNoInterval");
                        // The step waits until at least two intervals have arrived, then selects
                        // the second. The picks below are looked up in the list that this interval
                        // fills.
                        if (intervals.Items.Count < 2)
                        {
                            return false;
                        }
                        intervals.SelectedIndex = 1;
                        return true;
                    })
                    .On<BillView.DialogForm.SelectNumForm>(f =>
                    {
                        ListBox all = Field<ListBox>(f, "lstAllEableSelectNum");
                        if (all.Items.Count == 0)
                        {
                            return false;
                        }
                        foreach (long number in picked)
                        {
                            // Each pick is selected by its text and added with the add handler,
                            // one at a time.
                            all.SelectedIndex = all.Items.IndexOf(number.ToString());
                            Call(f, "btnAddOne_Click", null, EventArgs.Empty);
                        }
                        Script.Click(Field<Control>(f, "btnSubmit"));
                        return true;
                    })
                    .On<BillView.DialogForm.SplitBillForm>(f =>
                    {
                        // The split form is visible under the pick dialog. It is acted on only
                        // once no pick dialog is visible, so submit is not clicked while the pick
                        // is still closing.
                        if (Application.OpenForms.OfType<BillView.DialogForm.SelectNumForm>().Any(s => s.Visible))
                        {
                            return false;
                        }
                        Script.Click(Field<Control>(f, "btnSubmit"));
                        return true;
                    })
                    .Box().Box()
                    .Run(() => ClickCell(grid, grid.dgvDefine.Columns.Count - 2, Row(grid, "BillID", bill.ID), 0.375));

                Assert.EndsWith("拆单成功", script.Messages[1]);
                List<BillSplit> splits = Server.Splits.Skip(splitsBefore).ToList();
                // Part 1 must carry exactly the picked numbers in this order. Part 2 gets the
                // remaining quantity - 2 numbers, none of them picked.
                Assert.Equal(picked, splits[0].NewBill.Numbers);
                Assert.Equal(quantity - 2, splits[1].NewBill.Numbers.Count);
                Assert.Empty(splits[1].NewBill.Numbers.Intersect(picked));
            });
        }

        [Fact]
        public void Bill_NumbersTakenBackWhenAPickIsReopenedAreNotSentWithThePart()
        {
            WithForm(form =>
            {
                MyDataGridViewPage grid = Grid(form, "unRegisterBillQuery", "dgvUnRegisterBill");
                WarehouseBill bill = Bills(WarehouseBill.Unregistered).First(b => b.Type == 0 && b.SelectNum == 0 && b.Quantity >= 3);
                // The highest number is picked for part 1, then taken back when the pick is
                // reopened.
                long highest = bill.Numbers.Max();
                long quantity = (long)bill.Quantity;
                int splitsBefore = Server.Splits.Count;

                Script script = new Script()
                    .On<BillView.DialogForm.SplitBillForm>(f =>
                    {
                        Field<TextBox>(f, "txtSplitBill1").Text = "2";
                        Field<TextBox>(f, "txtSplitBill2").Text = (quantity - 2).ToString();
                        Script.Click(Field<Control>(f, "btnBill1"));
                    })
                    .On<BillView.DialogForm.SelectNumForm>(f => PickInterval(f, highest))
                    .On<BillView.DialogForm.SelectNumForm>(f =>
                    {
                        ListBox all = Field<ListBox>(f, "lstAllEableSelectNum");
                        if (!all.Items.Contains(highest.ToString()))
                        {
                            return false;
                        }
                        all.SelectedIndex = all.Items.IndexOf(highest.ToString());
                        Call(f, "btnAddOne_Click", null, EventArgs.Empty);
                        Script.Click(Field<Control>(f, "btnSubmit"));
                        return true;
                    })
                    .On<BillView.DialogForm.SplitBillForm>(f =>
                    {
                        if (Application.OpenForms.OfType<BillView.DialogForm.SelectNumForm>().Any(s => s.Visible))
                        {
                            return false;
                        }
                        // Pressing the part-1 button again reopens the pick for that part, with
                        // its earlier selection.
                        Script.Click(Field<Control>(f, "btnBill1"));
                        return true;
                    })
                    .On<BillView.DialogForm.SelectNumForm>(f =>
                    {
                        // the reopened pick shows the number again, with no interval chosen yet
                        if (Field<ListBox>(f, "lstMySelectNum").Items.Count == 0)
                        {
                            return false;
                        }
                        Script.Click(Field<Control>(f, "btnDelete"));
                        Script.Click(Field<Control>(f, "btnSubmit"));
                        return true;
                    })
                    .On<BillView.DialogForm.SplitBillForm>(f =>
                    {
                        if (Application.OpenForms.OfType<BillView.DialogForm.SelectNumForm>().Any(s => s.Visible))
                        {
                            return false;
                        }
                        Script.Click(Field<Control>(f, "btnSubmit"));
                        return true;
                    })
                    .Box().Box()
                    .Run(() => ClickCell(grid, grid.dgvDefine.Columns.Count - 2, Row(grid, "BillID", bill.ID), 0.375));

                Assert.EndsWith("拆单成功", script.Messages[1]);
                List<BillSplit> splits = Server.Splits.Skip(splitsBefore).ToList();
                // The number taken back is not sent with part 1 and ends up among part 2's
                // numbers.
                Assert.DoesNotContain(highest, splits[0].NewBill.Numbers);
                Assert.Contains(highest, splits[1].NewBill.Numbers);
            });
        }

        [Fact]
        public void Bill_ANumberAPartNoLongerPicksCanBePickedForAnotherPart()
        {
            WithForm(form =>
            {
                MyDataGridViewPage grid = Grid(form, "unRegisterBillQuery", "dgvUnRegisterBill");
                WarehouseBill bill = Bills(WarehouseBill.Unregistered).First(b => b.Type == 0 && b.SelectNum == 0 && b.Quantity >= 3);
                long highest = bill.Numbers.Max();
                long quantity = (long)bill.Quantity;
                int splitsBefore = Server.Splits.Count;
                // Set inside a step and read after Run; this records the number part 1 takes
                // instead of the highest.
                string other = null;
                // Stays false unless part 2's dialog offers the highest number. The final
                // assertion then reports that case instead of the script timing out.
                bool offered = false;

                Script script = new Script()
                    .On<BillView.DialogForm.SplitBillForm>(f =>
                    {
                        Field<TextBox>(f, "txtSplitBill1").Text = "2";
                        Field<TextBox>(f, "txtSplitBill2").Text = (quantity - 2).ToString();
                        Script.Click(Field<Control>(f, "btnBill1"));
                    })
                    .On<BillView.DialogForm.SelectNumForm>(f => PickInterval(f, highest))
                    .On<BillView.DialogForm.SelectNumForm>(f => PickNumber(f, highest.ToString()))
                    .On<BillView.DialogForm.SplitBillForm>(f =>
                    {
                        if (Application.OpenForms.OfType<BillView.DialogForm.SelectNumForm>().Any(s => s.Visible))
                        {
                            return false;
                        }
                        Script.Click(Field<Control>(f, "btnBill1"));
                        return true;
                    })
                    .On<BillView.DialogForm.SelectNumForm>(f => Field<ListBox>(f, "lstMySelectNum").Items.Count > 0 && PickInterval(f, highest))
                    .On<BillView.DialogForm.SelectNumForm>(f =>
                    {
                        // the first part gives the number back and takes another one of the interval instead
                        ListBox all = Field<ListBox>(f, "lstAllEableSelectNum");
                        if (all.Items.Count == 0)
                        {
                            return false;
                        }
                        // The earlier pick is the only entry, at index 0. It is removed through
                        // the delete-one handler, which returns it to the available numbers.
                        Field<ListBox>(f, "lstMySelectNum").SelectedIndex = 0;
                        Call(f, "btnDeleteOne_Click", null, EventArgs.Empty);
                        // Takes the first number in the interval's list that is not the highest.
                        // The strings are cast because the list holds number texts.
                        other = all.Items.Cast<string>().First(n => n != highest.ToString());
                        return PickNumber(f, other);
                    })
                    .On<BillView.DialogForm.SplitBillForm>(f =>
                    {
                        if (Application.OpenForms.OfType<BillView.DialogForm.SelectNumForm>().Any(s => s.Visible))
                        {
                            return false;
                        }
                        // The part-2 pick opens only after part 1's dialog has closed, so it sees
                        // part 1's final picks.
                        Script.Click(Field<Control>(f, "btnBill2"));
                        return true;
                    })
                    .On<BillView.DialogForm.SelectNumForm>(f => PickInterval(f, highest))
                    .On<BillView.DialogForm.SelectNumForm>(f =>
                    {
                        // the number the first part gave back is offered to the second part
                        if (Field<ListBox>(f, "lstAllEableSelectNum").Items.Count == 0)
                        {
                            return false;
                        }
                        offered = PickNumber(f, highest.ToString());
                        if (!offered)
                        {
                            // If the number is not offered, the dialog is cancelled so that the
                            // remaining steps can still finish and the assertion after Run reports
                            // the failure.
                            Script.Click(Field<Control>(f, "btnCancel"));
                        }
                        return true;
                    })
                    .On<BillView.DialogForm.SplitBillForm>(f =>
                    {
                        if (Application.OpenForms.OfType<BillView.DialogForm.SelectNumForm>().Any(s => s.Visible))
                        {
                            return false;
                        }
                        Script.Click(Field<Control>(f, "btnSubmit"));
                        return true;
                    })
                    .Box().Box()
                    .Run(() => ClickCell(grid, grid.dgvDefine.Columns.Count - 2, Row(grid, "BillID", bill.ID), 0.375));

                Assert.True(offered, highest + " is offered to the second part");
                Assert.EndsWith("拆单成功", script.Messages[1]);
                List<BillSplit> splits = Server.Splits.Skip(splitsBefore).ToList();
                // Part 1 carries the replacement number, and part 2 carries the one part 1 gave
                // back.
                Assert.Contains(long.Parse(other), splits[0].NewBill.Numbers);
                Assert.Contains(highest, splits[1].NewBill.Numbers);
            });
        }

        [Fact]
        public void Bill_ANumberAnotherPartPickedHidesOnlyThatNumberNotTheOnesItEndsWith()
        {
            WithForm(form =>
            {
                MyDataGridViewPage grid = Grid(form, "unRegisterBillQuery", "dgvUnRegisterBill");
                // a numbered bill with two numbers of one interval where the longer ends with the shorter, like 12 and 2
                var pair = Bills(WarehouseBill.Unregistered).Where(b => b.Type == 0 && b.SelectNum == 0).SelectMany(b => b.Numbers.SelectMany(
                    shorter => b.Numbers.Where(longer => longer != shorter && longer.ToString().EndsWith(shorter.ToString())
                        && (longer - 1) / Server.NumberInterval == (shorter - 1) / Server.NumberInterval),
                    (shorter, longer) => new { Bill = b, Shorter = shorter, Longer = longer })).First();
                List<string> offered = null;

                new Script()
                    .On<BillView.DialogForm.SplitBillForm>(f =>
                    {
                        // Part 1 gets one unit, which the longer number fills; part 2 gets the
                        // rest in the same "0.##" format.
                        Field<TextBox>(f, "txtSplitBill1").Text = "1";
                        Field<TextBox>(f, "txtSplitBill2").Text = (pair.Bill.Quantity - 1).ToString("0.##");
                        Script.Click(Field<Control>(f, "btnBill1"));
                    })
                    .On<BillView.DialogForm.SelectNumForm>(f => PickInterval(f, pair.Longer))
                    .On<BillView.DialogForm.SelectNumForm>(f => PickNumber(f, pair.Longer.ToString()))
                    .On<BillView.DialogForm.SplitBillForm>(f =>
                    {
                        if (Application.OpenForms.OfType<BillView.DialogForm.SelectNumForm>().Any(s => s.Visible))
                        {
                            return false;
                        }
                        Script.Click(Field<Control>(f, "btnBill2"));
                        return true;
                    })
                    .On<BillView.DialogForm.SelectNumForm>(f => PickInterval(f, pair.Shorter))
                    .On<BillView.DialogForm.SelectNumForm>(f =>
                    {
                        ListBox all = Field<ListBox>(f, "lstAllEableSelectNum");
                        if (all.Items.Count == 0)
                        {
                            return false;
                        }
                        // Part 2's offered numbers are copied before the dialog is cancelled. The
                        // list must still include the shorter number, with only the longer one
                        // hidden by part 1's pick.
                        offered = all.Items.Cast<string>().ToList();
                        Script.Click(Field<Control>(f, "btnCancel"));
                        return true;
                    })
                    .On<BillView.DialogForm.SplitBillForm>(f =>
                    {
                        if (Application.OpenForms.OfType<BillView.DialogForm.SelectNumForm>().Any(s => s.Visible))
                        {
                            return false;
                        }
                        // Both dialogs are cancelled and no Box step follows, so this test submits
                        // nothing to the server.
                        Script.Click(Field<Control>(f, "btnCancel"));
                        return true;
                    })
                    .Run(() => ClickCell(grid, grid.dgvDefine.Columns.Count - 2, Row(grid, "BillID", pair.Bill.ID), 0.375));

                Assert.Contains(pair.Shorter.ToString(), offered);
                Assert.DoesNotContain(pair.Longer.ToString(), offered);
            });
        }

        [Fact]
        public void Bill_TheSplitFormRefusesAZeroOrEmptyQuantity()
        {
            WithForm(form =>
            {
                MyDataGridViewPage grid = Grid(form, "unRegisterBillQuery", "dgvUnRegisterBill");
                // Any unnumbered bill with at least 2 units will do; the split is refused before
                // any number pick is needed.
                WarehouseBill bill = Bills(WarehouseBill.Unregistered).First(b => b.Type == 0 && b.Quantity >= 2);
                int splitsBefore = Server.Splits.Count;

                Script script = new Script()
                    .On<BillView.DialogForm.SplitBillForm>(f =>
                    {
                        // A zero first part with the whole quantity in the second must raise one
                        // box and leave the split form open. The next step finds the same form
                        // again.
                        Field<TextBox>(f, "txtSplitBill1").Text = "0";
                        Field<TextBox>(f, "txtSplitBill2").Text = bill.Quantity.ToString("0.##");
                        Script.Click(Field<Control>(f, "btnSubmit"));
                    })
                    .Box()
                    .On<BillView.DialogForm.SplitBillForm>(f =>
                    {
                        Field<TextBox>(f, "txtSplitBill1").Text = bill.Quantity.ToString("0.##");
                        // The second try swaps to a whole first part and an empty second part.
                        // Again one box is raised and the form stays open.
                        Field<TextBox>(f, "txtSplitBill2").Text = string.Empty;
                        Script.Click(Field<Control>(f, "btnSubmit"));
                    })
                    .Box()
                    .On<BillView.DialogForm.SplitBillForm>(f => Script.Click(Field<Control>(f, "btnCancel")))
                    .Run(() => ClickCell(grid, grid.dgvDefine.Columns.Count - 2, Row(grid, "BillID", bill.ID), 0.375));

                // Exactly two messages in this order, with no split recorded and the bill still
                // unregistered, show that neither refusal reached the server.
                Assert.Equal(new[] { "拆单数量不能为0", "拆单数量不能为空" }, script.Messages);
                Assert.Equal(splitsBefore, Server.Splits.Count);
                Assert.Equal(WarehouseBill.Unregistered, bill.State);
            });
        }

        [Fact]
        public void Bill_AnOutApplicationTakesAPickedAddedAndEditedAddress()
        {
            WithForm(form =>
            {
                MyDataGridViewPage grid = Grid(form, "unRegisterBillQuery", "dgvUnRegisterBill");
                WarehouseBill bill = Bills(WarehouseBill.Unregistered).First();
                int outBefore = Server.OutApplications.Count;

                Script script = new Script()
                    .On<BillView.DialogForm.OutApplyForm>(f =>
                    {
                        // the default address is filled in when it arrives
                        if (Field<TextBox>(f, "txtBillLoading").Text != Server.Addresses.First(a => a.User == User && a.IsDefault).Name)
                        {
                            return false;
                        }
                        // This radio button selects the delivery mode, which the application later
                        // carries as mode 1.
                        Field<RadioButton>(f, "rdoDistribution").Checked = true;
                        Script.Click(Field<Control>(f, "btnSeleceAddress"));
                        return true;
                    })
                    .On<BillView.DialogForm.DeliveryAddressSelect>(f => Script.Click(Field<Control>(f, "btnAdd")))
                    .On<BillView.DialogForm.DeliveryAddressEdit>(f =>
                    {
                        Field<TextBox>(f, "txtBillLoading").Text = "赵敏";
                        Field<TextBox>(f, "txtBillLoadingID").Text = "420101199201015527";
                        Field<RichTextBox>(f, "richTextTakeGoodsAddress").Text = "武汉市洪山区珞喻路1号";
                        Field<TextBox>(f, "txtPostCode").Text = "430070";
                        Field<TextBox>(f, "txtTelPhone").Text = "13612345678";
                        Script.Click(Field<Control>(f, "btnOut"));
                    })
                    .Box()
                    .On<BillView.DialogForm.DeliveryAddressSelect>(f =>
                    {
                        // The new address's card sits in nested panels and appears after the list
                        // reloads, so the step retries until a card's name label shows the added
                        // name.
                        BillView.MyControl.DeliveryAddressSelectItem item = Descendants(f).OfType<BillView.MyControl.DeliveryAddressSelectItem>()
                            .FirstOrDefault(i => Field<Control>(i, "lblName").Text.Contains("赵敏"));
                        if (item == null)
                        {
                            return false;
                        }
                        item.Checked = true;
                        Script.Click(Field<Control>(f, "btnOut"));
                        return true;
                    })
                    .On<BillView.DialogForm.OutApplyForm>(f =>
                    {
                        if (Field<TextBox>(f, "txtBillLoading").Text != "赵敏")
                        {
                            return false;
                        }
                        // The address text is edited on the application form after the saved
                        // address was chosen. The application must carry this edited text.
                        Field<RichTextBox>(f, "richTextTakeGoodsAddress").Text = "武汉市洪山区珞喻路2号";
                        Script.Click(Field<Control>(f, "btnOut"));
                        return true;
                    })
                    .Box().Box()
                    .Run(() => ClickCell(grid, grid.dgvDefine.Columns.Count - 2, Row(grid, "BillID", bill.ID), 0.8));

                // Messages[0] is the add-address result. Messages[1] is the application's
                // confirmation and Messages[2] its result.
                Assert.Equal("添加提货地址成功", script.Messages[0]);
                Assert.Equal("仓单号" + bill.ID + "出库申请成功", script.Messages[2]);
                OutApplication apply = Server.OutApplications.Skip(outBefore).Single();
                // Single fails if the click made more or fewer than one application. The phone is
                // stored encrypted and is decrypted with DESCrypt before comparing.
                Assert.Equal(new object[] { bill, 1, "赵敏", "武汉市洪山区珞喻路2号", "430070", "13612345678" },
                    new object[] { apply.Bill, apply.Mode, apply.Name, apply.Address, apply.PostCode, Crypt.Util.DESCrypt.Decrypt(apply.Phone) });
                Assert.Equal(WarehouseBill.OutApplied, bill.State);
                // The address added from within the application flow is saved for the user as
                // well.
                Assert.Contains(Server.Addresses, a => a.User == User && a.Name == "赵敏");
            });
        }

        [Fact]
        public void Bill_TheSelectedNumbersOfANumberedBillAreShown()
        {
            WithForm(form =>
            {
                MyDataGridViewPage grid = Grid(form, "unRegisterBillQuery", "dgvUnRegisterBill");
                // Any bill with SelectNum 0 has numbers to show. The last column's centre opens
                // the numbers dialog.
                WarehouseBill bill = Bills(WarehouseBill.Unregistered).First(b => b.SelectNum == 0);
                string shown = null;

                new Script()
                    .On<BillView.DialogForm.BillSelectnumMessage>(f =>
                    {
                        shown = Field<TextBox>(f, "showSelectNum").Text;
                        // Closing is posted so that the step returns before the dialog's modal
                        // loop ends.
                        f.BeginInvoke((Action)f.Close);
                    })
                    .Run(() => ClickCell(grid, grid.dgvDefine.Columns.Count - 1, Row(grid, "BillID", bill.ID)));

                // The dialog shows the bill's numbers joined by commas in the server's order.
                Assert.Equal(string.Join(",", bill.Numbers), shown);
            });
        }

        [Fact]
        public void Bill_RegisteredTabsFollowTheSystemsAndABillIsLoggedOut()
        {
            WithForm(form =>
            {
                MyDataGridViewPage available = Open(form, "RegisterBill", "registerBillQuery", "dgvAvailable");
                object view = Field<object>(form, "registerBillQuery");
                TabControl tabs = Field<TabControl>(view, "tabRegisterBill");
                // The tab pages and their order are the ones built from the configured systems.
                Assert.Equal(new[] { "tabAvailable", "tabDeliveryBill", "tabFrozenBill", "tabTrusteeshipBill", "tabGageDeliveryBill" },
                    tabs.TabPages.Cast<TabPage>().Select(p => p.Name));
                Assert.Equal(Bills(WarehouseBill.Registered).Select(b => b.ID.ToString()).OrderBy(s => s), Column(available, "BillID").OrderBy(s => s));

                // Each entry holds a tab name, its grid field and the server bill state that tab
                // must list. Trusteeship uses the BillReportRow constant, and the other three use
                // literal state strings.
                foreach (var tab in new[] { new[] { "tabDeliveryBill", "dgvDeliveryBill", "delivery" }, new[] { "tabFrozenBill", "dgvFrozenBill", "frozen" },
                    new[] { "tabTrusteeshipBill", "dgvTrusteeshipBill", BillReportRow.Trusteeship }, new[] { "tabGageDeliveryBill", "dgvGageDeliveryBill", "gagedelivery" } })
                {
                    MyDataGridViewPage page = Field<MyDataGridViewPage>(view, tab[1]);
                    // Selecting the tab starts that tab's query, which Query waits for.
                    Query(page, () => tabs.SelectedTab = tabs.TabPages[tab[0]]);
                    Assert.Equal(Bills(tab[2]).Select(b => b.ID.ToString()).OrderBy(s => s), Column(page, "BillID").OrderBy(s => s));
                }

                tabs.SelectedTab = tabs.TabPages["tabAvailable"];
                // The available grid is re-queried after returning to its tab, so the row looked
                // up below comes from current data.
                Query(available, () => Field<Button>(view, "btnQuery").PerformClick());
                WarehouseBill bill = Bills(WarehouseBill.Registered).First();
                // The last column on the available list logs the bill out. Two boxes follow: the
                // confirmation, then the result.
                Script script = new Script().Box().Box().Run(() =>
                    ClickCell(available, available.dgvDefine.Columns.Count - 1, Row(available, "BillID", bill.ID)));
                Assert.EndsWith("注销成功", script.Messages[1]);
                // A logged-out bill returns to the unregistered state.
                Assert.Equal(WarehouseBill.Unregistered, bill.State);
            });
        }

        [Fact]
        public void Bill_SplitManagementTabsListTheSplitsByState()
        {
            WithForm(form =>
            {
                object view = Field<object>(form, "splitBillQuery");
                TabControl tabs = Field<TabControl>(view, "tabSplitBill");
                MyDataGridViewPage applying = Open(form, "SplitBill", "splitBillQuery", "dgvSplitBillApply");
                string[] grids = { "dgvSplitBillApply", "dgvAlreadySplitBill", "dgvSplitBillFailue" };
                // The state value 0, 1 or 2 doubles as the tab index and the index into grids, so
                // each tab is checked against the splits with the same state.
                for (int state = 0; state < 3; state++)
                {
                    MyDataGridViewPage page = Field<MyDataGridViewPage>(view, grids[state]);
                    // Tab 0 was loaded by Open. The other tabs query only when selected.
                    if (state > 0)
                    {
                        int index = state;
                        Query(page, () => tabs.SelectedIndex = index);
                    }
                    List<string> expected;
                    lock (Server.Sync)
                    {
                        expected = Server.Splits.Where(s => s.User == User && s.State == state).Select(s => s.ID.ToString()).OrderBy(s => s).ToList();
                    }
                    // Each state must have splits, so that an empty grid cannot pass by matching
                    // an empty expectation.
                    Assert.NotEmpty(expected);
                    Assert.Equal(expected, Column(page, "SplitBillID").OrderBy(s => s));
                }
            });
        }

        [Fact]
        public void Bill_OutApplicationsAreRevokedOrTheirDispatchFeeConfirmed()
        {
            // Two unregistered bills are given out applications through the server before the
            // window opens, so its first query already lists them.
            List<WarehouseBill> bills = Bills(WarehouseBill.Unregistered).Take(2).ToList();
            OutApplication selfPickup, delivery;
            lock (Server.Sync)
            {
                // Builds an out_bill request for one bill, with the mode as an attribute value.
                // Mode 0 and mode 1 give the two applications below.
                TradeServer.Request request(WarehouseBill b, int mode) => new TradeServer.Request("Bill", new System.Xml.Linq.XElement("REQ",
                    new System.Xml.Linq.XAttribute("name", "out_bill"), new System.Xml.Linq.XElement("U", User), new System.Xml.Linq.XElement("BII", b.ID),
                    new System.Xml.Linq.XElement("OAT", mode), new System.Xml.Linq.XElement("DP", "张伟"), new System.Xml.Linq.XElement("DA", "北京")));
                // RetCode 0 is the server's success code; each request must be accepted.
                Assert.Equal(0, Server.Handle(request(bills[0], 0)).RetCode);
                Assert.Equal(0, Server.Handle(request(bills[1], 1)).RetCode);
                // The two applications just added are the last two in the list, in request order.
                selfPickup = Server.OutApplications[Server.OutApplications.Count - 2];
                delivery = Server.OutApplications.Last();
            }
            WithForm(form =>
            {
                MyDataGridViewPage grid = Open(form, "OutBillApply", "outBillQuery", "dgvOutBillApply");
                // The delivery application is already in the fee-set state, and its row shows the
                // matching state text.
                Assert.Equal(OutApplication.FeeSet, delivery.State);
                Assert.Equal("已设置配送费用", grid.dgvDefine.Rows[Row(grid, "OutBillID", delivery.ID)].Cells["State"].Value);

                // The last column's centre revokes the self-pickup application. Two boxes follow:
                // the confirmation, then the result.
                Script revoke = new Script().Box().Box().Run(() =>
                    ClickCell(grid, grid.dgvDefine.Columns.Count - 1, Row(grid, "OutBillID", selfPickup.ID)));
                Assert.Equal("撤销出库申请成功", revoke.Messages[1]);
                Assert.Equal(OutApplication.Revoked, selfPickup.State);
                // Revoking returns the bill to unregistered, and the application leaves the
                // pending list after the refresh.
                Assert.Equal(WarehouseBill.Unregistered, bills[0].State);
                Assert.True(Pump(() => !Column(grid, "OutBillID").Contains(selfPickup.ID.ToString())), "the revoked application leaves the list");

                // At 0.75 of the same column's width, the click confirms the dispatch fee for the
                // delivery application.
                Script confirm = new Script().Box().Box().Run(() =>
                    ClickCell(grid, grid.dgvDefine.Columns.Count - 1, Row(grid, "OutBillID", delivery.ID), 0.75));
                Assert.Equal("确定配送费成功", confirm.Messages[1]);
                Assert.Equal(OutApplication.FeeConfirmed, delivery.State);
                // Confirming the fee moves the delivery bill to the out state.
                Assert.Equal(WarehouseBill.Out, bills[1].State);

                MyDataGridViewPage status = Open(form, "OutbillQueryAll", "outbillQueryAllQuery", "dgvAlreadOutBill");
                // The status list keeps both applications and shows each one's final state text.
                Assert.Equal("撤销", status.dgvDefine.Rows[Row(status, "OutboundID", selfPickup.ID)].Cells["State"].Value);
                Assert.Equal("已确定配送费用", status.dgvDefine.Rows[Row(status, "OutboundID", delivery.ID)].Cells["State"].Value);
            });
        }

        [Fact]
        public void Bill_AlreadyOutBillsAreListed()
        {
            WithForm(form =>
            {
                MyDataGridViewPage grid = Open(form, "AlreadOutBill", "alreadOutBillQuery", "dgvAlreadOutBill");
                // At least one out bill must exist, so the row and breed checks below have
                // something to check.
                List<WarehouseBill> out_ = Bills(WarehouseBill.Out);
                Assert.NotEmpty(out_);
                Assert.Equal(out_.Select(b => b.ID.ToString()).OrderBy(s => s), Column(grid, "BillID").OrderBy(s => s));
                Assert.Equal(out_[0].Breed.Name, grid.dgvDefine.Rows[Row(grid, "BillID", out_[0].ID)].Cells["BreedName"].Value);
            });
        }

        [Fact]
        public void Bill_OutStatusQueryListsEveryApplicationWithItsState()
        {
            WithForm(form =>
            {
                MyDataGridViewPage grid = Open(form, "OutbillQueryAll", "outbillQueryAllQuery", "dgvAlreadOutBill");
                List<OutApplication> all;
                lock (Server.Sync)
                {
                    all = Server.OutApplications.Where(a => a.User == User).ToList();
                }
                Assert.Equal(all.Select(a => a.ID.ToString()).OrderBy(s => s), Column(grid, "OutboundID").OrderBy(s => s));
                // First throws unless the user has a finished delivery application. Its row must
                // show the state and mode texts with the express company and the warehouse name.
                OutApplication done = all.First(a => a.State == OutApplication.Done && a.Mode == 1);
                DataGridViewRow row = grid.dgvDefine.Rows[Row(grid, "OutboundID", done.ID)];
                Assert.Equal(new object[] { "出库完成", "配送", done.ExpressCompany, done.Bill.Warehouse.Name },
                    new[] { row.Cells["State"].Value, row.Cells["OutboundType"].Value, row.Cells["DeliveryCompany"].Value, row.Cells["WarehouseName"].Value });
            });
        }

        [Fact]
        public void Bill_DeliveryAddressesAreAddedEditedMadeDefaultAndDeleted()
        {
            WithForm(form =>
            {
                // The click shows the address view. Its cards load asynchronously, so the next
                // lines only poll them.
                Field<Button>(form, "DeliveryAddressManage").PerformClick();
                Control panel = Field<Control>(Field<object>(form, "deliveryAddressManageQuery"), "pnlAddressMain");
                Func<List<BillView.MyControl.DeliveryAddressItem>> cards = () => panel.Controls.OfType<BillView.MyControl.DeliveryAddressItem>().ToList();
                Func<List<DeliveryAddress>> mine = () => { lock (Server.Sync) { return Server.Addresses.Where(a => a.User == User).ToList(); } };
                // There is one card per saved address plus a trailing add card, which is why the
                // add handler is called on the last card.
                Assert.True(Pump(() => cards().Count == mine().Count + 1), "a card per address and the add card");

                // add
                new Script()
                    .On<BillView.DialogForm.DeliveryAddressEdit>(f =>
                    {
                        Field<TextBox>(f, "txtBillLoading").Text = "周杰";
                        Field<TextBox>(f, "txtBillLoadingID").Text = "500101199107073316";
                        Field<RichTextBox>(f, "richTextTakeGoodsAddress").Text = "重庆市渝中区解放碑1号";
                        Field<TextBox>(f, "txtPostCode").Text = "400010";
                        Field<TextBox>(f, "txtTelPhone").Text = "13500001234";
                        Script.Click(Field<Control>(f, "btnOut"));
                    })
                    .Box()
                    .Run(() => Call(cards().Last(), "pbAdd_Click", null, EventArgs.Empty));
                // Single fails unless exactly one address was saved under the new name.
                DeliveryAddress added = mine().Single(a => a.Name == "周杰");
                // Cards are named by address ID, which is how a card is matched to its server
                // address here and below.
                Assert.True(Pump(() => cards().Any(c => c.Name == added.ID.ToString())), "the new card is shown");

                // edit and make default
                new Script()
                    .On<BillView.DialogForm.DeliveryAddressEdit>(f =>
                    {
                        Field<TextBox>(f, "txtTelPhone").Text = "13500005678";
                        Field<CheckBox>(f, "chDefault").Checked = true;
                        Script.Click(Field<Control>(f, "btnOut"));
                    })
                    .Box()
                    .Run(() => Call(cards().Single(c => c.Name == added.ID.ToString()), "pbEdit_Click", null, EventArgs.Empty));
                Assert.Equal("13500005678", added.Phone);
                // Making the edited address the default leaves it as the user's only default
                // address.
                Assert.Equal(new[] { added }, mine().Where(a => a.IsDefault));

                // delete
                Assert.True(Pump(() => cards().Count == mine().Count + 1), "cards refreshed");
                // Any address other than the new default is deleted. The confirmation box is
                // answered with its yes button, then the result box with OK.
                DeliveryAddress other = mine().First(a => !a.IsDefault);
                Script deleted = new Script().Box("btnYes").Box()
                    .Run(() => Call(cards().Single(c => c.Name == other.ID.ToString()), "pbDelete_Click", null, EventArgs.Empty));
                Assert.Equal("删除地址成功", deleted.Messages[1]);
                Assert.DoesNotContain(other, mine());
                Assert.True(Pump(() => cards().All(c => c.Name != other.ID.ToString())), "the card is gone");
            });
        }

        [Fact]
        public void Bill_EveryGridPagesAndSortsThroughTheServer()
        {
            WithForm(form =>
            {
                // Each entry holds an opening button, its view, its grid and the numeric key
                // column that header sorting and paging are checked on.
                var grids = new[]
                {
                    new { Button = "UnRegisterBill", View = "unRegisterBillQuery", Grid = "dgvUnRegisterBill", Key = "BillID" },
                    new { Button = "RegisterBill", View = "registerBillQuery", Grid = "dgvAvailable", Key = "BillID" },
                    new { Button = "OutBillApply", View = "outBillQuery", Grid = "dgvOutBillApply", Key = "OutBillID" },
                    new { Button = "AlreadOutBill", View = "alreadOutBillQuery", Grid = "dgvAlreadOutBill", Key = "BillID" },
                    new { Button = "OutbillQueryAll", View = "outbillQueryAllQuery", Grid = "dgvAlreadOutBill", Key = "OutboundID" }
                };
                foreach (var g in grids)
                {
                    MyDataGridViewPage page = Open(form, g.Button, g.View, g.Grid);
                    // With one row per page, the page count equals the total, so the last page's
                    // index must equal TotalCount.
                    page.NumPerPage = 1;
                    // The header click re-queries sorted by the key, with a first click sorting
                    // descending. It also applies the new page size.
                    Query(page, () => ClickHeader(page, g.Key));
                    long total = page.TotalCount;
                    Assert.True(total >= 2, g.Grid + " has rows to page");
                    string first = Column(page, g.Key).Single();
                    Query(page, () => ((Button)page.Controls.Find("btnNext", true)[0]).PerformClick());
                    Assert.Equal(2, page.PageIndex);
                    string second = Column(page, g.Key).Single();
                    // For keys 30, 20 and 10, the first page shows 30 and the second 20, so first
                    // > second confirms descending order.
                    Assert.True(long.Parse(first) > long.Parse(second), g.Grid + " sorted by the header, descending first");
                    Query(page, () => ((Button)page.Controls.Find("btnEnd", true)[0]).PerformClick());
                    Assert.Equal(total, page.PageIndex);
                    string last = Column(page, g.Key).Single();
                    // A second header click flips to ascending, so the first page now shows the
                    // row that was last. In the example, 10 becomes the first page.
                    Query(page, () => ClickHeader(page, g.Key));
                    Query(page, () => ((Button)page.Controls.Find("btnFirst", true)[0]).PerformClick());
                    Assert.Equal(last, Column(page, g.Key).Single());
                }

                // The split lists' header sorts through the server too.
                MyDataGridViewPage splits = Open(form, "SplitBill", "splitBillQuery", "dgvSplitBillApply");
                // Split IDs sort through the server too: the first click gives descending order
                // and the second gives ascending.
                Query(splits, () => ClickHeader(splits, "SplitBillID"));
                List<long> descending = Column(splits, "SplitBillID").Select(long.Parse).ToList();
                Assert.True(descending.Count >= 2);
                Assert.Equal(descending.OrderByDescending(id => id), descending);
                Query(splits, () => ClickHeader(splits, "SplitBillID"));
                Assert.Equal(descending.OrderBy(id => id), Column(splits, "SplitBillID").Select(long.Parse));
            });
        }

        [Fact]
        public void Bill_TheSplitListsPageByTheServersTotal()
        {
            WithForm(form =>
            {
                object view = Field<object>(form, "splitBillQuery");
                Open(form, "SplitBill", "splitBillQuery", "dgvSplitBillApply");
                MyDataGridViewPage page = Field<MyDataGridViewPage>(view, "dgvAlreadySplitBill");
                Query(page, () => Field<TabControl>(view, "tabSplitBill").SelectedIndex = 1);
                int done;
                lock (Server.Sync)
                {
                    // The count comes from the server under its lock. It must be at least 2 so
                    // that there is a second page to reach.
                    done = Server.Splits.Count(s => s.User == User && s.State == BillSplit.Done);
                }
                Assert.True(done >= 2, "splits to page");
                page.NumPerPage = 1;
                // The first-page button re-queries with the new page size, after which TotalCount
                // must equal the server's count.
                Query(page, () => ((Button)page.Controls.Find("btnFirst", true)[0]).PerformClick());
                Assert.Equal(done, page.TotalCount);
                Query(page, () => ((Button)page.Controls.Find("btnNext", true)[0]).PerformClick());
                Assert.Equal(2, page.PageIndex);
            });
        }

        [Fact]
        public void Bill_TheColumnMenuHidesAColumnSavesTheLayoutAndExportsTheGridToXls()
        {
            // The grid layout file lives under the base directory. Its text is saved first and
            // written back in the finally block, so the layout change does not carry into later
            // runs.
            string ini = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BillModule/Config/BillItems/UnRegisterBill.ini");
            string saved = File.ReadAllText(ini);
            // A GUID in the file name keeps the export from clashing with another file in the temp
            // folder.
            string xls = Path.Combine(Path.GetTempPath(), "bills-" + Guid.NewGuid().ToString("N") + ".xls");
            try
            {
                WithForm(form =>
                {
                    DataGridView grid = Grid(form, "unRegisterBillQuery", "dgvUnRegisterBill").dgvDefine;
                    ContextMenuStrip menu = grid.ContextMenuStrip;
                    ToolStripMenuItem show = (ToolStripMenuItem)menu.Items[0];
                    // The first menu item lists the columns that can be shown or hidden. This
                    // column is not offered there.
                    Assert.DoesNotContain(show.DropDownItems.Cast<ToolStripItem>(), i => i.Name == "IsEnableSelectIDValue");

                    bool shown = grid.Columns["Unit"].Visible;
                    // Clicking a column's entry toggles its visibility; shown keeps the state from
                    // before the toggle.
                    show.DropDownItems["Unit"].PerformClick();
                    Assert.Equal(!shown, grid.Columns["Unit"].Visible);
                    // The second menu item writes the current layout to the file.
                    menu.Items[1].PerformClick();
                    // The fifth field is 1 exactly when the column is now hidden. A column shown
                    // before the toggle is hidden after it and is written as 1.
                    Assert.Contains("Unit=50;;5;0;" + (shown ? 1 : 0) + ";0;UN", File.ReadAllLines(ini));

                    ToolStripItem toXls = ((ToolStripMenuItem)menu.Items[2]).DropDownItems["XLS"];
                    Script export = new Script()
                        .OnMono("DialogForm", dialog =>
                        {
                            // Mono's save dialog takes the path in its editable combo box, then
                            // its Save button is clicked.
                            dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = xls;
                            Script.Click(dialog.Controls.OfType<Button>().First(b => b.Text == "Save"));
                        })
                        .Box()
                        .Run(() => toXls.PerformClick());
                    // The export ends with a message box whose text ends with the completion text.
                    Assert.EndsWith("导出完毕! ", export.Messages[0]);

                    // Only visible, non-image columns are exported, in grid order, so the expected
                    // header row is built the same way.
                    List<string> headers = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible && c.ValueType != typeof(System.Drawing.Image)).Select(c => c.HeaderText).ToList();
                    using (FileStream stream = File.OpenRead(xls))
                    {
                        ISheet sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                        Assert.Equal(headers, sheet.GetRow(0).Cells.Select(c => c.StringCellValue));
                        // LastRowNum is zero-based with the header at row 0. A grid of n rows
                        // gives a last index of n.
                        Assert.Equal(grid.Rows.Count, sheet.LastRowNum);
                        // The Unit column's header appears in the export exactly when the column
                        // is visible after the toggle.
                        Assert.Equal(!shown, headers.Contains("单位"));
                    }
                });
            }
            finally
            {
                // Restores the layout file and removes the export even if the test failed;
                // File.Delete does not throw when the file is missing.
                File.WriteAllText(ini, saved);
                File.Delete(xls);
            }
        }
    }
}
