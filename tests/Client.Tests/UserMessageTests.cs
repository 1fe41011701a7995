/*
 * Drives the user messages window through UI tests and checks it against the test server's
 * UserMessage handler. Each test runs inside WithForm and sets the form's pickers and type combo,
 * clicks its buttons, or raises protected event handlers by reflection. It then compares the grid
 * rows with Expected, which recomputes the filter and order from Server.Broadcasts, so assertions
 * follow whatever data is seeded. Modal dialogs are answered by a WinForms timer that scans
 * Application.OpenForms while the blocking call runs. Messages pushed into Server.Messages are
 * picked up by the form's poll and checked in notifier pop-ups or in window messages sent to
 * Receiver windows.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using TradeServer;
using UserMessageView;
using UtilSendMessage.Enum;
using UtilSendMessage.SendMessage;
using Xunit;
using static Client.Tests.UiThread;
using Timer = System.Windows.Forms.Timer;

namespace Client.Tests
{
    /// <summary>
    /// 018's user messages window against the stand-in server, through its own controls, queries and poll.
    /// </summary>
    public class UserMessageTests
    {
        /// <summary>
        /// The tests read this handler's Broadcasts as expected data and add to its Messages to
        /// feed the form's poll.
        /// </summary>
        private static UserMessageHandler Server
        {
            get { return TestServer.Instance.UserMessage; }
        }

        #region helpers
        /// <summary>
        /// Opens the window on its own STA thread (as the start does), waits for its first query, runs the
        /// body and closes every window the thread opened.
        /// </summary>
        private static void WithForm(Action<UserMessageForm> body)
        {
            var communicates = TestClient.Communicates;
            BaseDirectoryEndsWithSlash();
            WithWindows(() =>
            {
                UserMessageForm form = new UserMessageForm();
                form.Show();
                // The form queries on its own once shown, so a non-null grid DataSource marks the
                // first reply; bodies always start from a filled grid.
                Assert.True(Pump(() => Grid(form).DataSource != null), "first query");
                body(form);
            });
        }

        /// <summary>
        /// Runs an action that opens a modal window; while it is open, 'handle' gets the windows of type T
        /// each 100 ms and returns true once it has closed the one it wanted.
        /// </summary>
        private static void Modal<T>(Action open, Func<T, bool> handle) where T : Form
        {
            // A WinForms timer is needed because open() blocks in a modal loop on this thread;
            // Tick is still dispatched inside that loop, which is how handle reaches the dialog.
            Timer timer = new Timer { Interval = 100 };
            Stopwatch guard = Stopwatch.StartNew();
            bool handled = false;
            timer.Tick += (s, e) =>
            {
                // The forms are copied with ToList first because handle may close one and change
                // Application.OpenForms during the loop.
                foreach (T form in Application.OpenForms.OfType<T>().ToList())
                {
                    // Once handled is set, handle is not called again, so a second window of type
                    // T in the same tick is left to the closing step below.
                    if (!handled && handle(form))
                    {
                        handled = true;
                    }
                }
                // After success or a 15 s guard, every remaining modal T is closed so open()
                // returns; on timeout handled stays false and the assertion fails instead of the
                // test hanging.
                if (handled || guard.ElapsedMilliseconds > 15000)
                {
                    timer.Stop();
                    Application.OpenForms.OfType<T>().Where(f => f.Modal).ToList().ForEach(f => f.Close());
                }
            };
            timer.Start();
            open();
            // Stopping again covers a dialog closed some other way before any tick set handled.
            timer.Stop();
            Assert.True(handled, typeof(T).Name + " was not handled");
        }

        private static OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage Grid(UserMessageForm form)
        {
            return Field<OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage>(form, "dgvBroadcast");
        }

        /// <summary>Runs a query from the form and waits for the grid to be filled anew.</summary>
        private static void Query(UserMessageForm form, Action start)
        {
            // A new answer is detected by reference: the reply must set a different DataSource
            // object than the one held before start, or the wait runs out.
            object before = Grid(form).DataSource;
            start();
            Assert.True(Pump(() => Grid(form).DataSource != before), "query answered");
        }

        private static void Search(UserMessageForm form, DateTime start, DateTime end, int type)
        {
            Field<DateTimePicker>(form, "dtpStart").Value = start;
            Field<DateTimePicker>(form, "dtpEnd").Value = end;
            // The tests pass the combo index as the broadcast type number that Expected filters
            // on, for example index 3 for Type 3 and index 0 for all.
            Field<ComboBox>(form, "cmbMessageType").SelectedIndex = type;
            Query(form, () => Field<Button>(form, "btnSearch").PerformClick());
        }

        private static List<long> ShownIDs(UserMessageForm form)
        {
            // The rows are read in display order; the unboxing cast requires the BroadcastID cells
            // to hold long values.
            return Grid(form).dgvDefine.Rows.Cast<DataGridViewRow>().Select(r => (long)r.Cells["BroadcastID"].Value).ToList();
        }

        /// <summary>The seeded broadcasts of a type (0 all) published between two days, newest first.</summary>
        private static List<long> Expected(int type, DateTime start, DateTime end)
        {
            // Only dates are compared, so with end set to today every broadcast published today
            // passes whatever its hour; broadcasts with equal Time keep their seeded order because
            // OrderByDescending is stable.
            return Server.Broadcasts.Where(b => (type == 0 || b.Type == type) && b.Time.Date >= start.Date && b.Time.Date <= end.Date)
                .OrderByDescending(b => b.Time).Select(b => b.ID).ToList();
        }

        private static void ClickCell(DataGridView grid, string column, int row)
        {
            // OnCellClick is protected, so reflection raises CellClick as a real click on that
            // cell would, with no screen position needed.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns[column].Index, row) });
        }

        private static void MouseUp(Control control, Point point)
        {
            // Raises MouseUp with the left button at a point in the control's client coordinates,
            // for targets that have no child control to click.
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, point.X, point.Y, 0) });
        }

        private static UserMessage AddMessage(int type, int subType, string title, string content, string json)
        {
            // SystemID takes the first 8 hex digits of a new Guid after "T", so each added message
            // gets its own ID; a null json becomes empty.
            UserMessage message = new UserMessage
            {
                User = "trader1",
                Type = type,
                SubType = subType,
                SystemID = "T" + Guid.NewGuid().ToString("N").Substring(0, 8),
                Title = title,
                Content = content,
                Json = json ?? string.Empty,
                Time = DateTime.Now
            };
            // Locking the list itself serializes the add with any other code that locks
            // Server.Messages.
            lock (Server.Messages)
            {
                Server.Messages.Add(message);
            }
            return message;
        }

        /// <summary>A window that records the window messages addressed to it.</summary>
        private class Receiver : Form
        {
            /// <summary>
            /// Holds pairs of message number and the MessageContent carried in LParam, in arrival
            /// order.
            /// </summary>
            public readonly List<KeyValuePair<int, string>> Received = new List<KeyValuePair<int, string>>();

            protected override void DefWndProc(ref Message m)
            {
                // Messages at or above 1024 (WM_USER) with a non-zero LParam are read as a
                // MessageInfoVO and kept without default processing; all others go on to the base.
                if (m.Msg >= 1024 && m.LParam != IntPtr.Zero)
                {
                    Received.Add(new KeyValuePair<int, string>(m.Msg, ((MessageInfoVO)m.GetLParam(typeof(MessageInfoVO))).MessageContent));
                    return;
                }
                base.DefWndProc(ref m);
            }
        }
        #endregion

        [Fact]
        public void UserMessage_SearchByTypeListsThatTypeNewestFirst()
        {
            WithForm(form =>
            {
                DateTime today = DateTime.Today;
                Search(form, today.AddYears(-1), today, 0);
                Assert.Equal(Expected(0, today.AddYears(-1), today), ShownIDs(form));

                // Type 3 must have seeded broadcasts, or an empty grid would pass; every row must
                // show that type's label, and the pager's TotalCount must equal the filtered
                // count.
                Search(form, today.AddYears(-1), today, 3);
                List<long> notices = Expected(3, today.AddYears(-1), today);
                Assert.NotEmpty(notices);
                Assert.Equal(notices, ShownIDs(form));
                Assert.All(Grid(form).dgvDefine.Rows.Cast<DataGridViewRow>(), r => Assert.Equal("市场公告", r.Cells["BroadcastType"].Value));
                Assert.Equal(notices.Count, Grid(form).TotalCount);
            });
        }

        [Fact]
        public void UserMessage_DateRangeKeepsTheBroadcastsOfThoseDays()
        {
            WithForm(form =>
            {
                DateTime start = DateTime.Today.AddDays(-45);
                DateTime end = DateTime.Today.AddDays(-15);
                Search(form, start, end, 0);

                List<long> expected = Expected(0, start, end);
                // The window from 45 to 15 days back must hold some broadcasts but not all of
                // them, so the test proves the range really filters.
                Assert.NotEmpty(expected);
                Assert.True(expected.Count < Server.Broadcasts.Count);
                Assert.Equal(expected, ShownIDs(form));
            });
        }

        [Fact]
        public void UserMessage_PagerMovesThroughTheResultPageByPage()
        {
            WithForm(form =>
            {
                var grid = Grid(form);
                // NumPerPage is set before Search so the reply comes back in pages of three; more
                // than six rows means there are at least three pages.
                grid.NumPerPage = 3;
                DateTime start = DateTime.Today.AddYears(-1);
                Search(form, start, DateTime.Today, 0);
                List<long> all = Expected(0, start, DateTime.Today);
                Assert.True(all.Count > 6);

                Assert.Equal(all.Take(3), ShownIDs(form));
                Assert.Equal(all.Count, grid.TotalCount);
                Query(form, () => ((Button)grid.Controls.Find("btnNext", true)[0]).PerformClick());
                // PageIndex counts from 1, so one Next leads from page 1 to page 2.
                Assert.Equal(2, grid.PageIndex);
                Assert.Equal(all.Skip(3).Take(3), ShownIDs(form));
                Query(form, () => ((Button)grid.Controls.Find("btnEnd", true)[0]).PerformClick());
                // For example, 8 rows give PageCount 3, and skipping (3 - 1) * 3 = 6 rows leaves
                // the final two rows shown on the last page.
                Assert.Equal(all.Skip((int)(grid.PageCount - 1) * 3), ShownIDs(form));
            });
        }

        [Fact]
        public void UserMessage_AHeaderClickSortsTheBroadcastsByThatColumn()
        {
            WithForm(form =>
            {
                DateTime start = DateTime.Today.AddYears(-1);
                Search(form, start, DateTime.Today, 0);
                DataGridView grid = Grid(form).dgvDefine;
                // The expected order uses the day only and breaks ties by ascending ID, so the
                // grid must sort BroadcastTime by day this way; the first header click must give
                // newest first and the second oldest first.
                List<long> newestFirst = Server.Broadcasts.Where(b => b.Time.Date >= start)
                    .OrderByDescending(b => b.Time.Date).ThenBy(b => b.ID).Select(b => b.ID).ToList();
                // Row index -1 in the event args addresses the column header rather than a cell.
                Action clickTime = () => typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[]
                {
                    new DataGridViewCellMouseEventArgs(grid.Columns["BroadcastTime"].Index, -1, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0))
                });

                clickTime();
                Assert.Equal(newestFirst, ShownIDs(form));
                clickTime();
                Assert.Equal(Server.Broadcasts.Where(b => b.Time.Date >= start).OrderBy(b => b.Time.Date).ThenBy(b => b.ID).Select(b => b.ID), ShownIDs(form));
            });
        }

        [Fact]
        public void UserMessage_ASearchWithNoBroadcastsShowsAnEmptyGrid()
        {
            WithForm(form =>
            {
                // The test relies on no broadcast being dated 30 to 60 days ahead, so both the
                // rows and TotalCount are zero.
                Search(form, DateTime.Today.AddDays(30), DateTime.Today.AddDays(60), 0);

                Assert.Empty(ShownIDs(form));
                Assert.Equal(0, Grid(form).TotalCount);
            });
        }

        [Fact]
        public void UserMessage_AnEndDateBeforeTheStartIsRefusedAndPulledUpToTheStart()
        {
            WithForm(form =>
            {
                DateTimePicker start = Field<DateTimePicker>(form, "dtpStart");
                DateTimePicker end = Field<DateTimePicker>(form, "dtpEnd");
                start.Value = DateTime.Today.AddDays(-3);
                // Start three days back and end ten days back make an inverted range.
                end.Value = DateTime.Today.AddDays(-10);
                object shown = Grid(form).DataSource;
                string text = null;

                Modal<OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox>(() => Field<Button>(form, "btnSearch").PerformClick(), box =>
                {
                    // Line breaks in the box's label are removed so the text compares as one line.
                    text = Field<Control>(box, "lbInfo").Text.Replace("\r", "").Replace("\n", "");
                    box.Close();
                    return true;
                });

                Assert.Equal("开始日期不能大于结束日期", text);
                // Besides the message, the form moves the end picker up to the start value.
                Assert.Equal(DateTime.Today.AddDays(-3), end.Value);
                // A condition that never holds makes Pump wait out the full second, so any query
                // the click sent would have time to arrive; the unchanged DataSource instance
                // shows that none did.
                Pump(() => false, 1000);
                Assert.Same(shown, Grid(form).DataSource);
            });
        }

        [Fact]
        public void UserMessage_ABroadcastsDetailCellOpensItInMessageForm()
        {
            WithForm(form =>
            {
                Search(form, DateTime.Today.AddYears(-1), DateTime.Today, 1);
                DataGridView grid = Grid(form).dgvDefine;
                // The first row is looked up on the server by its ID, so the dialog is compared
                // with server data rather than with grid text.
                Broadcast first = Server.Broadcasts.First(b => b.ID == (long)grid.Rows[0].Cells["BroadcastID"].Value);
                string title = null, content = null, time = null;

                Modal<MessageForm>(() => ClickCell(grid, "BroadcastDetail", 0), detail =>
                {
                    // The text is set by the form's delay timer once the dialog runs.
                    if (Field<Timer>(detail, "delayTimer").Enabled)
                    {
                        return false;
                    }
                    content = Field<Control>(detail, "messageContent").Text;
                    title = Field<Label>(detail, "lblTitle").Text;
                    time = Field<Label>(detail, "lblBroadcastTime").Text;
                    detail.Close();
                    return true;
                });

                Assert.Equal(first.Title, title);
                Assert.Equal(first.Content, content);
                // Only the day is checked, which leaves the label's exact time format open.
                Assert.Contains(first.Time.ToString("yyyy-MM-dd"), time);
            });
        }

        [Fact]
        public void UserMessage_ThePollShowsNewNoticesOnceInAPagedPopUpThatOpensTheirDetail()
        {
            // Both messages are added before the form opens, so one of its polls can deliver them;
            // type 1 and type 3 give the two type titles checked below.
            UserMessage market = AddMessage(1, 0, "测试市场消息", "市场消息正文", null);
            UserMessage notice = AddMessage(3, 0, "测试市场公告", "市场公告正文", null);
            WithForm(form =>
            {
                // The pop-up is found by a message whose SubTitle is the market message's title,
                // because other pop-ups may be open for seeded messages.
                Func<ZenvovelComponent.Notifier.TaskbarNotifierWithPageAndTitle> popUp = () => Application.OpenForms
                    .OfType<ZenvovelComponent.Notifier.TaskbarNotifierWithPageAndTitle>()
                    .FirstOrDefault(n => Field<List<ZenvovelComponent.Model.MessageVO>>(n, "messages").Any(m => m.SubTitle == market.Title));
                Assert.True(Pump(() => popUp() != null, 8000), "pop-up shown");
                var notifier = popUp();
                List<ZenvovelComponent.Model.MessageVO> shown = Field<List<ZenvovelComponent.Model.MessageVO>>(notifier, "messages");
                // Only entries whose SubTitle has the prefix shared by both added titles are
                // compared, leaving seeded entries out; the type titles must appear in the order
                // the messages were added.
                Assert.Equal(new[] { "市场消息", "市场公告" }, shown.Where(m => m.SubTitle.StartsWith("测试")).Select(m => m.Title));
                Assert.True(market.Delivered && notice.Delivered);

                int page = shown.FindIndex(m => m.SubTitle == notice.Title);
                // The loop treats the message's list index as the pop-up's pageIndex; each MouseUp
                // at (240, 144) near the lower right moves one page forward.
                while (Field<int>(notifier, "pageIndex") != page)
                {
                    MouseUp(notifier, new Point(260 - 20, 160 - 16));
                }
                string title = null, content = null;
                // A MouseUp at (20, 144) near the lower left opens the current page's message in a
                // MessageForm.
                Modal<MessageForm>(() => MouseUp(notifier, new Point(20, 160 - 16)), detail =>
                {
                    // The text is set by the form's delay timer once the dialog runs.
                    if (Field<Timer>(detail, "delayTimer").Enabled)
                    {
                        return false;
                    }
                    content = Field<Control>(detail, "messageContent").Text;
                    title = Field<Label>(detail, "lblTitle").Text;
                    detail.Close();
                    return true;
                });
                Assert.Equal(notice.Title, title);
                Assert.Equal(notice.Content, content);

                // After 3.5 s of further polling, exactly one pop-up must still list the market
                // message, so the message was not shown again.
                Pump(() => false, 3500);
                Assert.Single(Application.OpenForms.OfType<ZenvovelComponent.Notifier.TaskbarNotifierWithPageAndTitle>()
                    .Where(n => Field<List<ZenvovelComponent.Model.MessageVO>>(n, "messages").Any(m => m.SubTitle == market.Title)));
            });
        }

        [Fact]
        public void UserMessage_ATradeMessageIsForwardedToTheTradingWindowAndABankMessageToTheBankWindow()
        {
            WithForm(form =>
            {
                // The receivers are registered as the trading and bank windows' handles, so the
                // form's forwarding lands in their Received lists.
                Receiver trading = new Receiver { ShowInTaskbar = false };
                Receiver bank = new Receiver { ShowInTaskbar = false };
                trading.Show();
                bank.Show();
                UtilSendMessage.SendMessage.UtilSendMessage.AddHwnd(EFormName.SaleSellerQuotationForm, trading.Handle);
                UtilSendMessage.SendMessage.UtilSendMessage.AddHwnd(EFormName.BankTransfer, bank.Handle);
                AddMessage(4, 30701, "挂售成交回报", "成交", "[{\"TN\":81,\"ON\":72,\"TI\":\"2024-05-06 10:00:00\",\"TY\":1,\"COI\":\"S0003\",\"CON\":\"宁夏枸杞\",\"TP\":87.5,\"TQ\":50}]");
                AddMessage(4, 10303, "银行签退", "签退", "[{\"BID\":\"01\",\"BN\":\"测试银行\",\"RT\":\"15:30:00\",\"MY\":\"8801\"}]");

                // Waits up to 8 s until trade number 81 has reached the trading receiver and the
                // bank name has reached the bank receiver.
                Assert.True(Pump(() => trading.Received.Any(r => r.Value.Contains("TN,81;")) && bank.Received.Any(r => r.Value.Contains("测试银行")), 8000), "forwarded");

                // One string per poll and kind, records ending in '|' (seeded reports may come along).
                Assert.Contains(trading.Received, r => r.Key == 1029
                    && r.Value.Contains("TN,81;ON,72;OPB,;OPO,0;OT,0;TI,2024-05-06 10:00:00;TY,1;COI,S0003;TP,87.5;TQ,50;")
                    && r.Value.EndsWith(";CON,宁夏枸杞|"));
                // The bank string is matched whole: keys and values are joined by colons, TP
                // appears as 0 although the JSON lacks it, and the record ends with '|'; in the
                // trading string, fields absent from the JSON (OPB, OPO, OT) appear empty or 0 and
                // CON comes last.
                Assert.Contains(new KeyValuePair<int, string>(1044, "BN:测试银行;TP:0;RT:15:30:00;MY:8801;|"), bank.Received);
            });
        }

        [Fact]
        public void UserMessage_TheColumnMenuHidesColumnsSavesTheLayoutAndExportsTheGridToXls()
        {
            // The layout file is read here and written back in finally because the Save item
            // rewrites it; the xls file gets a unique temp name.
            string ini = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UserMessageModule/Config/UserMessageItems/BroadcastItem.ini");
            string saved = File.ReadAllText(ini);
            string xls = Path.Combine(Path.GetTempPath(), "broadcast-" + Guid.NewGuid().ToString("N") + ".xls");
            try
            {
                WithForm(form =>
                {
                    Search(form, DateTime.Today.AddYears(-1), DateTime.Today, 0);
                    DataGridView grid = Grid(form).dgvDefine;
                    ContextMenuStrip menu = Field<ContextMenuStrip>(form, "contextMenuStripBroadCast");
                    Assert.Same(menu, grid.ContextMenuStrip);
                    // Menu items are used by position: 0 is the column chooser, 1 saves the layout
                    // and 2 holds the export formats.
                    ToolStripMenuItem show = (ToolStripMenuItem)menu.Items[0];
                    ToolStripMenuItem title = (ToolStripMenuItem)show.DropDownItems["BroadcastTitle"];
                    Assert.False(((ToolStripMenuItem)show.DropDownItems["BroadcastID"]).Checked);

                    title.PerformClick();
                    Assert.False(grid.Columns["BroadcastTitle"].Visible);
                    menu.Items[1].PerformClick();
                    // The saved line for the title column must carry its changed visibility; the
                    // test matches the whole line.
                    Assert.Contains("BroadcastTitle=200;;0;0;1;1", File.ReadAllLines(ini));

                    ToolStripItem toXls = ((ToolStripMenuItem)menu.Items[2]).DropDownItems["XLS"];
                    // Export shows a save dialog and then a message box: the path goes into the
                    // dialog's editable combo and Save is clicked, and only closing the message
                    // box ends the wait.
                    Modal<Form>(() => toXls.PerformClick(), dialog =>
                    {
                        if (dialog.GetType().Name == "DialogForm")
                        {
                            dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = xls;
                            dialog.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
                        }
                        else if (dialog.GetType().Name == "MessageBoxForm")
                        {
                            dialog.Close();
                            return true;
                        }
                        return false;
                    });

                    List<string> headers = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText).ToList();
                    using (FileStream stream = File.OpenRead(xls))
                    {
                        ISheet sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                        // The header row must hold the visible headers in grid order; LastRowNum
                        // counts from zero, so it equals the number of data rows under the header.
                        Assert.Equal(headers, sheet.GetRow(0).Cells.Select(c => c.StringCellValue));
                        Assert.Equal(grid.Rows.Count, sheet.LastRowNum);
                        Assert.Equal(grid.Rows[0].Cells["BroadcastContent"].Value, sheet.GetRow(1).GetCell(headers.IndexOf("消息内容")).StringCellValue);
                    }
                });
            }
            finally
            {
                // Restoring the layout file keeps the hidden title column from carrying over into
                // later tests.
                File.WriteAllText(ini, saved);
                File.Delete(xls);
            }
        }
    }
}
