/*
 * Exercises the owner-drawn pager, scrolling panels, card panel, message box, grid, list box, pie
 * chart and text box on a live display. Each test runs on a fresh STA thread through UiThread.Run,
 * builds and shows a form, then drives the control by real button clicks or by calling its
 * protected On* handlers through reflection, and asserts the state it reaches.
 * Application.DoEvents is pumped after layout-changing steps so that handles and scroll bars exist
 * before the asserts. Shared helpers build the wide grid and the card panel, press keys, and
 * answer a message box from a timer, because MyMessageBox.Show blocks its thread until the box
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using OwnDrawControl.Zenvovel.Control.MyListBox;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using OwnDrawControl.Zenvovel.Control.MyPanel;
using OwnDrawControl.Zenvovel.Control.MyTextBox;
using OwnDrawControl.Zenvovel.ReportControl.MyPieChart;
using Xunit;

namespace Client.Tests
{
    /// <summary>
    /// 008's controls on a real (Xvfb) display: the pager, the scrolling panels and the message box.
    /// </summary>
    public class OwnDrawControlTests
    {
        /// <summary>
        /// Find with searchAll true also looks in nested children. If no child has the name, [0]
        /// throws, and if the child is not a Button, the cast throws, so a renamed child fails the
        /// test at once. PerformClick raises Click the way a user's click does.
        /// </summary>
        private static void Click(System.Windows.Forms.Control owner, string name)
        {
            ((Button)owner.Controls.Find(name, true)[0]).PerformClick();
        }

        [Fact]
        public void OwnDrawControl_PageButtonsMovePageIndexWithinPageCountAndCallSearch()
        {
            UiThread.Run(() =>
            {
                using (Form form = new Form())
                {
                    MyDataGridViewPage page = new MyDataGridViewPage { Dock = DockStyle.Fill };
                    form.Controls.Add(page);
                    form.Show();
                    // 45 rows at 20 a page round up to 3 pages (20 + 20 + 5), which the first
                    // assert checks.
                    page.NumPerPage = 20;
                    page.TotalCount = 45;
                    List<long> searched = new List<long>();
                    // Records each page number Search is raised with, so the list asserted below
                    // traces every click in order.
                    page.Search += p => searched.Add(p);

                    Assert.Equal(3, page.PageCount);
                    // Traced from page 1: Next gives 2 and Next gives 3, both searched; the third
                    // Next stays on 3. Then btnLast gives 2, btnFirst gives 1, btnEnd gives 3, and
                    // Go with "2" gives 2, which is the six searches expected.
                    Click(page, "btnNext");
                    Click(page, "btnNext");
                    Click(page, "btnNext");
                    Assert.Equal(3, page.PageIndex);
                    // The test expects btnLast to step back one page, from 3 to 2, and btnEnd to
                    // jump to the last page.
                    Click(page, "btnLast");
                    Assert.Equal(2, page.PageIndex);
                    Click(page, "btnFirst");
                    Click(page, "btnEnd");
                    // Go takes its target from the txtPage box, so the text must be set before the
                    // click.
                    page.Controls.Find("txtPage", true)[0].Text = "2";
                    Click(page, "btnGo");
                    // The third Next is past the last page: nothing moves and nothing is searched.
                    Assert.Equal(new long[] { 2, 3, 2, 1, 3, 2 }, searched);
                    Assert.Equal(2, page.PageIndex);
                }
            });
        }

        [Fact]
        public void OwnDrawControl_PageLeavesPagingToTheCallersDelegateAndSearchesPageOneOnANewPageSize()
        {
            UiThread.Run(() =>
            {
                using (Form form = new Form())
                {
                    MyDataGridViewPage page = new MyDataGridViewPage { Dock = DockStyle.Fill };
                    form.Controls.Add(page);
                    form.Show();
                    // At the default page size, 100 rows have at least 3 pages, so PageIndex 3 is
                    // a valid start.
                    page.TotalCount = 100;
                    page.PageIndex = 3;
                    List<string> calls = new List<string>();
                    // Delegate.Combine appends the recorder to any handler already in
                    // NextPage_Clicks (null included) instead of replacing it.
                    page.NextPage_Clicks = (MyDataGridViewPage.NextPage_Click)Delegate.Combine(page.NextPage_Clicks,
                        new MyDataGridViewPage.NextPage_Click((s, e) => calls.Add("next")));
                    page.Search += p => calls.Add("search " + p + " per " + page.NumPerPage);
                    page.perPageRemember += p => calls.Add("remember " + p.NumPerPage);

                    // With a NextPage_Clicks delegate present, the test expects Next to call it
                    // and to neither move PageIndex nor raise Search: "next" is recorded, and no
                    // search for page 4 follows.
                    Click(page, "btnNext");
                    Assert.Equal(3, page.PageIndex);
                    ComboBox perPage = page.cobPerPage;
                    // Choosing "50" is expected to raise perPageRemember with NumPerPage already
                    // 50, then Search for page 1 at the new size; 100 rows / 50 gives the 2 pages
                    // asserted.
                    perPage.SelectedIndex = perPage.Items.IndexOf("50");
                    Assert.Equal(new[] { "next", "remember 50", "search 1 per 50" }, calls);
                    Assert.Equal(1, page.PageIndex);
                    Assert.Equal(2, page.PageCount);
                }
            });
        }

        [Fact]
        public void OwnDrawControl_ScrollingPanelsCanBeAddedToAShownForm()
        {
            UiThread.Run(() =>
            {
                using (Form form = new Form { ClientSize = new Size(400, 300) })
                {
                    form.Show();
                    Application.DoEvents();
                    // The button at (300, 400) lies well outside the 150 x 100 panel, so the
                    // AutoScroll panel has content to scroll in both directions.
                    MyPanel panel = new MyPanel { Location = new Point(10, 10), Size = new Size(150, 100), AutoScroll = true };
                    panel.Controls.Add(new Button { Location = new Point(300, 400), Text = "far" });
                    form.Controls.Add(panel);
                    MyListBox list = new MyListBox { Location = new Point(200, 10), Size = new Size(120, 84) };
                    form.Controls.Add(list);
                    for (int i = 0; i < 30; i++)
                    {
                        list.Items.Add("item " + i);
                    }
                    list.SelectedIndex = 25;
                    Application.DoEvents();

                    // The test expects the panel's scroll bars to live on the form beside the
                    // panel, so adding the panel to an already shown form must move them there.
                    Assert.Same(form, panel.scrollV.Parent);
                    Assert.Same(form, panel.scrollH.Parent);
                    // 30 items of 12 px do not fit in 84 px, so the list's own bar shows beside it.
                    Assert.True(list.scrollV.Visible);
                }
            });
        }

        [Fact]
        public void OwnDrawControl_CardPanelLeavesRoomForItsThumbOnlyWhileTheThumbShows()
        {
            UiThread.Run(() =>
            {
                using (Form form = new Form { ClientSize = new Size(500, 300) })
                {
                    PendingPanel panel = CardPanel(form, 430, 2);
                    // Two 210-pixel cards fit 430 pixels side by side, so nothing scrolls.
                    Assert.Equal(2, panel.countH);
                    Assert.False(panel.hasScroll());

                    // With two cards a row, ten cards need five 100-pixel rows, more than the
                    // 200-pixel height, so after UpdateScroll the panel has a thumb. The 5-pixel
                    // narrower width is then laid out with the thumb's 12 pixels taken off.
                    panel.cardCount = 10;
                    panel.UpdateScroll();
                    panel.Width = 425;
                    // Left of the shown 12-pixel thumb only one card fits.
                    Assert.True(panel.hasScroll());
                    Assert.Equal(1, panel.countH);
                }
            });
        }

        [Fact]
        public void OwnDrawControl_CardPanelPageFollowsItsThumbFromTheTopMargin()
        {
            UiThread.Run(() =>
            {
                using (Form form = new Form { ClientSize = new Size(500, 300) })
                {
                    // One card a row and 21 pages: the 25-pixel thumb moves 155 / 20 = 7.75 pixels a page.
                    PendingPanel panel = CardPanel(form, 215, 21);
                    Assert.Equal(21, panel.MaxPage);
                    // OnMouseWheel is protected, so it is called through reflection; a delta of
                    // -120 is one notch down and moves from page 1 to page 2.
                    typeof(System.Windows.Forms.Control).GetMethod("OnMouseWheel", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(panel, new object[] { new MouseEventArgs(MouseButtons.None, 0, 0, 0, -120) });
                    Assert.Equal(2, panel.CurrentPage);

                    // Dragged to one pixel short of the bottom end, the thumb is at the last page.
                    System.Windows.Forms.Control thumb = panel.Controls.Find("btnScroll", true)[0];
                    // Down, move and up are sent straight to the thumb. Event coordinates are
                    // relative to the thumb, so a move Y of 164 - thumb.Top asks for a top of 164
                    // measured from the panel.
                    foreach (string step in new[] { "OnMouseDown", "OnMouseMove", "OnMouseUp" })
                    {
                        typeof(System.Windows.Forms.Control).GetMethod(step, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                            .Invoke(thumb, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, step == "OnMouseDown" ? 0 : 164 - thumb.Top, 0) });
                    }
                    // The thumb is expected to stay where it was dragged rather than snap to a
                    // page position, while the page still reads the last one.
                    Assert.Equal(164, thumb.Top);
                    Assert.Equal(21, panel.CurrentPage);
                }
            });
        }

        [Fact]
        public void OwnDrawControl_MessageBoxReturnsTheButtonPressedAndCancelForTheCloseBox()
        {
            UiThread.Run(() =>
            {
                // ShowAndAnswer blocks in MyMessageBox.Show; the answer runs from a timer tick
                // inside the box's modal loop.
                DialogResult yes = ShowAndAnswer(MessageBoxButtons.YesNo, box => Click(box, "btnYes"));
                DialogResult closed = ShowAndAnswer(MessageBoxButtons.OKCancel, box =>
                {
                    // pbClose is not a Button, so the Click helper's cast would fail; its
                    // protected OnClick is called through reflection instead. For OKCancel the
                    // close box is expected to give Cancel.
                    System.Windows.Forms.Control close = box.Controls.Find("pbClose", true)[0];
                    typeof(System.Windows.Forms.Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(close, new object[] { EventArgs.Empty });
                });
                Assert.Equal(DialogResult.Yes, yes);
                Assert.Equal(DialogResult.Cancel, closed);
            });
        }

        [Fact]
        public void OwnDrawControl_MessageBoxPutsItsButtonsBelowALongerMessage()
        {
            UiThread.Run(() =>
            {
                bool below = false;
                DialogResult ok = ShowAndAnswer(MessageBoxButtons.OKCancel, box =>
                {
                    System.Windows.Forms.Control button = box.Controls.Find("btnOK", true)[0];
                    // The button's Top is relative to its parent, so the parent's Top is added
                    // before comparing with the label's Bottom. The second condition checks that
                    // the button is not cut off by its parent.
                    below = button.Parent.Top + button.Top >= box.Controls.Find("lbInfo", true)[0].Bottom
                        && button.Bottom <= button.Parent.Height;
                    Click(box, "btnOK");
                }, "您的划转操作信息如下：\r\n划出系统：资金系统\r\n划入系统：销售交易系统\r\n是否进行划转操作？");
                Assert.True(below);
                Assert.Equal(DialogResult.OK, ok);
            });
        }

        [Fact]
        public void OwnDrawControl_RightKeyInAWideGridScrollsItByAColumn()
        {
            UiThread.Run(() =>
            {
                using (Form form = new Form { ClientSize = new Size(400, 200) })
                {
                    MyDataGridView grid = WideGrid(form);
                    // OnKeyDown is called directly, so the grid needs no focus. With 100-pixel
                    // columns, the asserted column 1 at x = 5 means one Right moved the view by
                    // exactly one column.
                    typeof(System.Windows.Forms.Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(grid, new object[] { new KeyEventArgs(Keys.Right) });
                    Application.DoEvents();
                    Assert.Equal(1, grid.HitTest(5, 5).ColumnIndex);
                }
            });
        }

        [Fact]
        public void OwnDrawControl_GridFollowsItsScrollBarToTheLastColumn()
        {
            UiThread.Run(() =>
            {
                using (Form form = new Form { ClientSize = new Size(400, 200) })
                {
                    MyDataGridView grid = WideGrid(form);
                    // The grid's own horizontal bar, scrollH, holds the thumb to drag.
                    System.Windows.Forms.Control thumb = grid.scrollH.Controls.Find("btnScrollBar", true)[0];
                    foreach (string step in new[] { "OnMouseDown", "OnMouseMove", "OnMouseUp" })
                    {
                        typeof(System.Windows.Forms.Control).GetMethod(step, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                            .Invoke(thumb, new object[] { new MouseEventArgs(MouseButtons.Left, 1, step == "OnMouseDown" ? 0 : 1000, 1, 0) });
                    }
                    Application.DoEvents();
                    // Probes every x across the grid. HitTest gives -1 where no column is, so the
                    // assert holds if any pixel shows column 7, the last of eight.
                    Assert.Contains(grid.Columns.Count - 1, Enumerable.Range(0, grid.Width).Select(x => grid.HitTest(x, 5).ColumnIndex));
                }
            });
        }

        [Fact]
        public void OwnDrawControl_ButtonColumnPaintsWhenTheGridHasNoCurrentRow()
        {
            UiThread.Run(() =>
            {
                using (Form form = new Form { ClientSize = new Size(400, 200) })
                {
                    MyDataGridView grid = new MyDataGridView { Location = new Point(10, 10), Size = new Size(300, 160) };
                    form.Controls.Add(grid);
                    form.Show();
                    grid.Columns.Add("c0", "column 0");
                    // The button column's template cell carries one color and one label, so the
                    // painter has a button to draw in every row.
                    grid.Columns.Add(new MyDataGridViewColumn(new MyDataGridViewButtonCell { BtnColorList = { Color.Red }, BtnTextList = { "撤销" } }) { Name = "op", HeaderText = "操作" });
                    grid.Rows.Add(3);
                    Application.DoEvents();
                    // Clearing CurrentCell leaves the grid without a current row; DrawToBitmap
                    // then forces a full paint, and the test passes if painting does not throw and
                    // CurrentRow stays null.
                    grid.CurrentCell = null;
                    using (Bitmap bitmap = new Bitmap(grid.Width, grid.Height))
                    {
                        grid.DrawToBitmap(bitmap, new Rectangle(0, 0, grid.Width, grid.Height));
                    }
                    Assert.Null(grid.CurrentRow);
                }
            });
        }

        [Fact]
        public void OwnDrawControl_ListBoxDownKeyReachesTheLastItemAndKeysOnAnEmptyListSelectNothing()
        {
            UiThread.Run(() =>
            {
                using (Form form = new Form { ClientSize = new Size(400, 300) })
                {
                    form.Show();
                    MyListBox list = new MyListBox { Location = new Point(10, 10), Size = new Size(120, 84) };
                    MyListBox empty = new MyListBox { Location = new Point(200, 10), Size = new Size(120, 84) };
                    form.Controls.Add(list);
                    form.Controls.Add(empty);
                    list.Items.AddRange(new object[] { "item 0", "item 1", "item 2" });
                    list.SelectedIndex = 1;
                    Application.DoEvents();

                    // From index 1 of three items, Down is expected to land on index 2, the last.
                    PressKey(list, Keys.Down);
                    Assert.Equal(2, list.SelectedIndex);
                    // On a list with no items, Down and Up are expected to select nothing, leaving
                    // SelectedIndex at -1 instead of throwing.
                    PressKey(empty, Keys.Down);
                    PressKey(empty, Keys.Up);
                    Assert.Equal(-1, empty.SelectedIndex);
                }
            });
        }

        [Fact]
        public void OwnDrawControl_PageDownOnPanelsWithNothingToScrollLeavesThemAlone()
        {
            UiThread.Run(() =>
            {
                using (Form form = new Form { ClientSize = new Size(400, 300) })
                {
                    form.Show();
                    MyPanel panel = new MyPanel { Location = new Point(10, 10), Size = new Size(150, 100) };
                    MyFlowLayoutPanel flow = new MyFlowLayoutPanel { Location = new Point(200, 10), Size = new Size(150, 100) };
                    // Both buttons sit inside their 150 x 100 containers, so neither has anything
                    // to scroll.
                    panel.Controls.Add(new Button { Location = new Point(10, 10), Text = "near" });
                    flow.Controls.Add(new Button { Text = "near" });
                    form.Controls.Add(panel);
                    form.Controls.Add(flow);
                    Application.DoEvents();

                    // PageDown with no overflow must not bring up either container's vertical bar.
                    PressKey(panel, Keys.PageDown);
                    PressKey(flow, Keys.PageDown);
                    Assert.False(panel.scrollV.Visible);
                    Assert.False(flow.scrollV.Visible);
                }
            });
        }

        [Fact]
        public void OwnDrawControl_PieChartLaysOutAMainItemWithoutSubItemsAsAnInnerSlice()
        {
            UiThread.Run(() =>
            {
                using (Form form = new Form { ClientSize = new Size(600, 400) })
                {
                    MyPieChart chart = new MyPieChart();
                    form.Controls.Add(chart);
                    form.Show();
                    DataVO alone = new DataVO { Name = "alone", value = 1 };
                    // The test checks Angle and IntroPath right after the assignment with no
                    // message pump, so setting DataList lays the chart out at once. The totals are
                    // 1 + 3 = 4.
                    chart.DataList = new List<DataVO> { alone, new DataVO { Name = "split", value = 3, subData = new List<DataVO> { new DataVO { Name = "part", value = 3 } } } };
                    // A quarter of the total, 90 of the 360 degrees, and a legend row for the paint to fill.
                    Assert.Equal(90, alone.Angle);
                    Assert.NotNull(alone.IntroPath);
                }
            });
        }

        [Fact]
        public void OwnDrawControl_PieChartSharesTheCircleAmongTheItemsLeftWhenAnItemsOnlySubItemIsSwitchedOff()
        {
            UiThread.Run(() =>
            {
                using (Form form = new Form { ClientSize = new Size(600, 400) })
                {
                    MyPieChart chart = new MyPieChart();
                    form.Controls.Add(chart);
                    form.Show();
                    // Values 1, 1 and 2, each with one sub-item of the same value, give a total of
                    // 4 and angles 90, 90 and 180 before anything is switched off.
                    List<DataVO> items = new[] { 1, 1, 2 }.Select((v, i) => new DataVO { Name = "m" + i, value = v, subData = new List<DataVO> { new DataVO { Name = "s" + i, value = v } } }).ToList();
                    chart.DataList = items;
                    // The legend path of item 1's only sub-item; a click at its centre toggles
                    // that sub-item off.
                    RectangleF legend = items[1].subData[0].IntroPath.GetBounds();
                    typeof(System.Windows.Forms.Control).GetMethod("OnMouseClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(chart, new object[] { new MouseEventArgs(MouseButtons.Left, 1, (int)(legend.X + legend.Width / 2), (int)(legend.Y + legend.Height / 2), 0) });
                    Assert.False(items[1].isShow);
                    // The two items left share the circle 1 to 2.
                    Assert.Equal(new[] { 120, 240 }, new[] { items[0].Angle, items[2].Angle });
                }
            });
        }

        [Fact]
        public void OwnDrawControl_IntegerTextBoxDropsLetters()
        {
            UiThread.Run(() =>
            {
                using (Form form = new Form())
                {
                    MyTextBox box = new MyTextBox { DataType = DataType.Integer };
                    form.Controls.Add(box);
                    form.Show();
                    // The Integer data type is expected to drop the letters from assigned text,
                    // leaving "12".
                    box.Text = "12ab";
                    Assert.Equal("12", box.Text);
                }
            });
        }

        [Fact]
        public void OwnDrawControl_ButtonCellWithoutHoverColorsShowsTheHandOverItsButton()
        {
            UiThread.Run(() =>
            {
                using (Form form = new Form { ClientSize = new Size(400, 200) })
                {
                    // Both headers are hidden, so cell (0, 0) starts at the grid's top-left
                    // corner.
                    MyDataGridView grid = new MyDataGridView { Size = new Size(300, 160), RowHeadersVisible = false, ColumnHeadersVisible = false };
                    form.Controls.Add(grid);
                    form.Show();
                    grid.Columns.Add(new MyDataGridViewColumn(new MyDataGridViewButtonCell()) { Name = "op", Width = 120 });
                    grid.Rows.Add(1);
                    // The row takes a cell of its own, since the rows' copies of the column's cell lose its lists.
                    grid.Rows[0].Cells[0] = new MyDataGridViewButtonCell { BtnColorList = { Color.Red }, BtnTextList = { "撤销" } };
                    // The grid is painted once before the mouse move, so the hover runs against a
                    // cell that has been drawn.
                    using (Bitmap bitmap = new Bitmap(grid.Width, grid.Height))
                    {
                        grid.DrawToBitmap(bitmap, new Rectangle(0, 0, grid.Width, grid.Height));
                    }
                    // The cell's visible rectangle, whose centre is used as the cell-relative
                    // mouse position.
                    Rectangle cell = grid.GetCellDisplayRectangle(0, 0, true);
                    // OnCellMouseMove is protected on DataGridView, so it is looked up on that
                    // type rather than on Control. The event carries the cell's centre in cell
                    // coordinates.
                    typeof(DataGridView).GetMethod("OnCellMouseMove", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(0, 0, cell.Width / 2, cell.Height / 2, new MouseEventArgs(MouseButtons.None, 0, cell.Width / 2, cell.Height / 2, 0)) });
                    // No hover colors are set on the cell, yet the hand cursor is still expected
                    // over its button.
                    Assert.Equal(Cursors.Hand, grid.Cursor);
                }
            });
        }

        /// <summary>
        /// Calls the protected OnKeyDown directly, bypassing focus and message routing, so the
        /// control needs no focus to take the key.
        /// </summary>
        private static void PressKey(System.Windows.Forms.Control control, Keys key)
        {
            typeof(System.Windows.Forms.Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(control, new object[] { new KeyEventArgs(key) });
        }

        /// <summary>
        /// A shown grid of eight 100-pixel columns and five rows, wider than its 300 pixels, as the windows fill theirs.
        /// </summary>
        private static MyDataGridView WideGrid(Form form)
        {
            // Full-row selection and no row headers; eight 100-pixel columns make 800 pixels
            // against 300, so the grid must scroll sideways.
            MyDataGridView grid = new MyDataGridView { Location = new Point(10, 10), Size = new Size(300, 160), SelectionMode = DataGridViewSelectionMode.FullRowSelect, RowHeadersVisible = false };
            form.Controls.Add(grid);
            form.Show();
            for (int i = 0; i < 8; i++)
            {
                grid.Columns.Add("c" + i, "column " + i);
            }
            grid.Rows.Add(5);
            // Pumps the queue so handles, layout and scroll bars exist before the caller probes
            // the grid.
            Application.DoEvents();
            return grid;
        }

        /// <summary>
        /// A shown card panel 200 pixels high, of 200 x 100 cards 10 apart, with a 12-pixel thumb, as the quotes window has.
        /// </summary>
        private static PendingPanel CardPanel(Form form, int width, int cardCount)
        {
            // CardSplit is the 10-pixel gap between cards.
            PendingPanel panel = new PendingPanel { Location = new Point(10, 10), Size = new Size(width, 200), CardSplit = 10 };
            form.Controls.Add(panel);
            form.Show();
            // A 12-pixel thumb width, used by the card-panel tests to work out how many cards fit
            // beside the thumb.
            panel.SetScrollVStyle(new OwnDrawControl.Zenvovel.Control.MyScrollV.MyScrollVStyle { ScrollWidth = 12 });
            panel.cardCount = cardCount;
            panel.CardSize = new Size(200, 100);
            Application.DoEvents();
            return panel;
        }

        /// <summary>
        /// Shows a message box and, once it is up, answers it with the given action.
        /// </summary>
        private static DialogResult ShowAndAnswer(MessageBoxButtons buttons, Action<Form> answer, string text = "text of the message")
        {
            // A Windows Forms timer ticks on this thread's message loop, which the modal Show
            // keeps running, so a tick can reach the box while Show blocks.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                // Show returns no reference to the box, so the open forms are searched for a
                // visible MyMessageBox.
                foreach (Form open in Application.OpenForms)
                {
                    if (open is MyMessageBox && open.Visible)
                    {
                        // The timer is stopped before answering, so a later tick cannot answer the
                        // box a second time.
                        timer.Stop();
                        answer(open);
                        break;
                    }
                }
            };
            timer.Start();
            // Blocks until the tick's answer closes the box, then returns the result the box set.
            DialogResult result = MyMessageBox.Show(text, "caption", buttons, MessageBoxIcon.Question);
            timer.Dispose();
            return result;
        }
    }
}
