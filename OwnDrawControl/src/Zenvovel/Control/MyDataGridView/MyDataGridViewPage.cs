/*
 * The pager keeps its state in pageIndex, totalCount and numPerPage, and derives PageCount from
 * them on every read. The PageIndex, TotalCount, NumPerPage, DataSource and IsShowTotalRow setters
 * and ReBinding all call ShowDescription, so the text follows each change. The control never loads
 * data itself: Search and the click delegates hand page changes to the caller, who then sets
 * TotalCount and DataSource with the new rows. The settingPerPage flag fences off programmatic
 * changes to the per-page box, so only the user's own choice fires perPageRemember and Search.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyButton;
using OwnDrawControl.Zenvovel.Control.MyComboBox;

namespace OwnDrawControl.Zenvovel.Control.MyDataGridView
{
    /// <summary>
    /// 带分页栏的表格：上方是表格dgvDefine，下方分页栏左侧是说明（共几条、第几页），右侧是每页条数、
    /// 首页、上一页、下一页、末页、页码框和跳转。
    /// 翻页按钮有对应的委托（FirstPage_Clicks等）时只调用委托，由调用方改页码并查询；没有时自己
    /// 在1到PageCount之间移动PageIndex并调用Search。改变每页条数时先通知perPageRemember，再从
    /// 第1页调用Search。
    /// </summary>
    public class MyDataGridViewPage : UserControl
    {
        #region 委托与事件
        /// <summary>
        /// A click delegate that is assigned replaces the built-in move for its button entirely.
        /// LastPage_Clicks is wired to the 上一页 button and EndPage_Clicks to the 末页 button.
        /// </summary>
        public delegate void FirstPage_Click(object sender, EventArgs e);
        public delegate void LastPage_Click(object sender, EventArgs e);
        public delegate void NextPage_Click(object sender, EventArgs e);
        public delegate void EndPage_Click(object sender, EventArgs e);
        public delegate void Go_Click(object sender, EventArgs e);
        /// <summary>
        /// Search receives the 1-based page to load. PageIndex has already been set to that page
        /// before the call.
        /// </summary>
        public delegate void SearchDeegate(long page);
        public delegate void PerPageRememberHandler(MyDataGridViewPage page);

        /// <summary>
        /// 首页
        /// </summary>
        public FirstPage_Click FirstPage_Clicks;
        /// <summary>
        /// 上一页
        /// </summary>
        public LastPage_Click LastPage_Clicks;
        /// <summary>
        /// 下一页
        /// </summary>
        public NextPage_Click NextPage_Clicks;
        /// <summary>
        /// 末页
        /// </summary>
        public EndPage_Click EndPage_Clicks;
        /// <summary>
        /// 跳转
        /// </summary>
        public Go_Click Go_Clicks;
        /// <summary>
        /// 按页码查询
        /// </summary>
        public SearchDeegate Search;

        /// <summary>
        /// 用户改变每页条数时引发，用于保存该设置
        /// </summary>
        public event PerPageRememberHandler perPageRemember;
        #endregion

        #region 控件
        /// <summary>
        /// 表格
        /// </summary>
        public MyDataGridView dgvDefine;
        /// <summary>
        /// 每页条数
        /// </summary>
        public ComboBoxEx cobPerPage;
        private Panel pnlPage;
        private Label lbDescription;
        private Label lbPerPage;
        private Label lbPerPageUnit;
        private ZenvovelButton btnFirst;
        private ZenvovelButton btnLast;
        private ZenvovelButton btnNext;
        private ZenvovelButton btnEnd;
        private ZenvovelButton btnGo;
        private TextBox txtPage;
        #endregion

        /// <summary>
        /// 每页条数下拉框的选项
        /// </summary>
        private static readonly int[] PerPageValues = new int[] { 10, 20, 30, 40, 50, 100 };

        /// <summary>
        /// 1-based current page. GoToPage keeps it within 1..PageCount, but the PageIndex setter
        /// stores any value it is given.
        /// </summary>
        private long pageIndex = 1;
        private long totalCount = 0;
        /// <summary>
        /// The constructor pushes this default of 20 into cobPerPage through the NumPerPage setter.
        /// </summary>
        private int numPerPage = 20;
        private object dataSource;
        private Color btnMouseOverColor = Color.FromArgb(43, 99, 169);
        private bool isShowTotalRow = true;
        private bool hasTotalRow = false;
        /// <summary>
        /// 程序设置每页条数时不当作用户的选择
        /// </summary>
        private bool settingPerPage = false;

        #region 属性
        /// <summary>
        /// 当前页码，从1开始
        /// </summary>
        [Browsable(false)]
        public long PageIndex
        {
            get { return pageIndex; }
            set
            {
                pageIndex = value;
                // The page box is rewritten on every assignment, which also replaces whatever the
                // user had typed there.
                txtPage.Text = pageIndex.ToString();
                ShowDescription();
            }
        }

        /// <summary>
        /// 总页数，至少为1：共45条、每页20条时为3
        /// </summary>
        [Browsable(false)]
        public long PageCount
        {
            get
            {
                // With no rows or a non-positive page size there is still one page, so the
                // description never shows page 0 and GoToPage never clamps to 0.
                if (numPerPage <= 0 || totalCount <= 0)
                {
                    return 1;
                }
                // Ceiling division: 41 rows at 20 per page gives (41 + 19) / 20 = 3, while 40 rows
                // give 59 / 20 = 2.
                return (totalCount + numPerPage - 1) / numPerPage;
            }
        }

        /// <summary>
        /// 总条数
        /// </summary>
        [Browsable(false)]
        public long TotalCount
        {
            get { return totalCount; }
            set
            {
                totalCount = value;
                // Setting a total always shows the description again after the constructor or
                // HideDescription has hidden it.
                lbDescription.Visible = true;
                ShowDescription();
            }
        }

        /// <summary>
        /// 每页条数
        /// </summary>
        [Browsable(true), Description("每页条数")]
        public int NumPerPage
        {
            get { return numPerPage; }
            set
            {
                numPerPage = value;
                // The flag stays raised while SelectedIndex changes, so
                // cobPerPage_SelectedIndexChanged ignores this selection and neither remembers it
                // nor searches.
                settingPerPage = true;
                int index = cobPerPage.Items.IndexOf(value.ToString());
                // A size that is not in the preset list, such as 25, is appended as a new item so
                // the box can still show it.
                if (index < 0)
                {
                    cobPerPage.Items.Add(value.ToString());
                    index = cobPerPage.Items.Count - 1;
                }
                cobPerPage.SelectedIndex = index;
                settingPerPage = false;
                ShowDescription();
            }
        }

        /// <summary>
        /// 页码框里输入的页码
        /// </summary>
        [Browsable(false)]
        public string SearchPage
        {
            get { return txtPage.Text; }
        }

        /// <summary>
        /// 表格的数据源（DataView等），null时清空表格
        /// </summary>
        [Browsable(true), Description("表格的数据源")]
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                // The grid shows exactly the rows of value. The pager does not cut them down to a
                // page.
                dgvDefine.DataSource = value;
                if (value != null)
                {
                    // A null source clears the grid but leaves the description visible or hidden
                    // as it was.
                    lbDescription.Visible = true;
                }
                // This runs after binding so that it styles the new last row.
                SetTotalRowStyle();
                ShowDescription();
            }
        }

        /// <summary>
        /// 鼠标经过分页按钮时的背景颜色
        /// </summary>
        [Browsable(true), Description("鼠标经过分页按钮时的背景颜色")]
        public Color BtnMouseOverColor
        {
            get { return btnMouseOverColor; }
            set
            {
                btnMouseOverColor = value;
                foreach (ZenvovelButton button in Buttons())
                {
                    button.FlatAppearance.MouseOverBackColor = value;
                }
            }
        }

        /// <summary>
        /// 是否允许选择每页条数
        /// </summary>
        [Browsable(true), Description("是否允许选择每页条数")]
        public bool EnablePerPage
        {
            get { return cobPerPage.Enabled; }
            set { cobPerPage.Enabled = value; }
        }

        /// <summary>
        /// 说明中是否显示总条数
        /// </summary>
        [Browsable(true), Description("说明中是否显示总条数")]
        public bool IsShowTotalRow
        {
            get { return isShowTotalRow; }
            set
            {
                isShowTotalRow = value;
                ShowDescription();
            }
        }

        /// <summary>
        /// 数据的最后一行是否为合计行；合计行用粗体显示
        /// </summary>
        [Browsable(true), Description("数据的最后一行是否为合计行")]
        public bool HasTotalRow
        {
            get { return hasTotalRow; }
            set
            {
                hasTotalRow = value;
                SetTotalRowStyle();
            }
        }
        #endregion

        public MyDataGridViewPage()
        {
            InitializeComponent();
            foreach (int value in PerPageValues)
            {
                cobPerPage.Items.Add(value.ToString());
            }
            // Going through the NumPerPage setter selects the default in the box while
            // settingPerPage is raised, so construction triggers no Search.
            NumPerPage = numPerPage;
            PageIndex = 1;
            // The description stays hidden until TotalCount or a non-null DataSource is first set.
            lbDescription.Visible = false;
            SetColor();
        }

        #region 方法
        /// <summary>
        /// 禁用分页按钮，用于查询进行中
        /// </summary>
        public void DisableBtn()
        {
            SetBtnEnabled(false);
        }

        /// <summary>
        /// 启用分页按钮
        /// </summary>
        public void EnableBtn()
        {
            SetBtnEnabled(true);
        }

        private void SetBtnEnabled(bool enabled)
        {
            foreach (ZenvovelButton button in Buttons())
            {
                button.Enabled = enabled;
            }
            // The page box is disabled too, so Enter cannot start a jump while the buttons are
            // off.
            txtPage.Enabled = enabled;
        }

        /// <summary>
        /// 把BackColor、ForeColor和BtnMouseOverColor用到分页栏上
        /// </summary>
        public void SetColor()
        {
            pnlPage.BackColor = this.BackColor;
            // ForeColor goes to every child of the pager bar, including the labels. The buttons
            // and the per-page box then get their border colors from the lines below.
            foreach (System.Windows.Forms.Control control in pnlPage.Controls)
            {
                control.ForeColor = this.ForeColor;
            }
            foreach (ZenvovelButton button in Buttons())
            {
                button.BackColor = this.BackColor;
                button.FlatAppearance.BorderColor = this.ForeColor;
                button.FlatAppearance.MouseOverBackColor = btnMouseOverColor;
            }
            txtPage.BackColor = this.BackColor;
            cobPerPage.BackColor = this.BackColor;
            cobPerPage.BaseColor = this.BackColor;
            cobPerPage.ArrowColor = this.ForeColor;
            cobPerPage.BorderColor = this.ForeColor;
            cobPerPage.IsShowBorderColor = true;
        }

        /// <summary>
        /// 数据变化后刷新表格和分页栏；resetPage为true时回到第1页。
        /// </summary>
        public void ReBinding(bool resetPage)
        {
            if (resetPage)
            {
                PageIndex = 1;
            }
            if (dataSource != null)
            {
                // Clearing the source first makes the grid rebuild its rows from dataSource even
                // though the object is the same one.
                dgvDefine.DataSource = null;
                dgvDefine.DataSource = dataSource;
            }
            SetTotalRowStyle();
            ShowDescription();
            // Rebinding can change the row count and column widths, so both custom scroll bars are
            // refreshed.
            dgvDefine.scrollV.RefreshScroll();
            dgvDefine.scrollH.RefreshScroll();
        }

        /// <summary>
        /// 隐藏说明，直到再设置TotalCount或DataSource
        /// </summary>
        public void HideDescription()
        {
            lbDescription.Visible = false;
        }

        private ZenvovelButton[] Buttons()
        {
            // Only the five buttons are listed. The page box and per-page box are handled
            // separately by the callers.
            return new ZenvovelButton[] { btnFirst, btnLast, btnNext, btnEnd, btnGo };
        }

        private void ShowDescription()
        {
            // For example, page 2 of 45 rows at 20 per page reads 共45条  第2/3页, or only 第2/3页 when
            // IsShowTotalRow is false.
            string text = string.Format("第{0}/{1}页", pageIndex, PageCount);
            if (isShowTotalRow)
            {
                text = string.Format("共{0}条  ", totalCount) + text;
            }
            lbDescription.Text = text;
        }

        private void SetTotalRowStyle()
        {
            int count = dgvDefine.Rows.Count;
            if (count == 0)
            {
                // With no rows there is no last row to style.
                return;
            }
            DataGridViewRow last = dgvDefine.Rows[count - 1];
            // Only the last row is touched: it gets a bold font when it is a total row, and
            // otherwise null so it falls back to the grid's font.
            last.DefaultCellStyle.Font = hasTotalRow ? new Font(this.Font, FontStyle.Bold) : null;
        }

        /// <summary>
        /// Without a caller's delegate the page moves itself: the new page is kept within 1 and
        /// PageCount, and Search is called when the page changes.
        /// </summary>
        private void GoToPage(long page)
        {
            // The upper bound is clamped first and then the lower bound. Since PageCount is at
            // least 1, the result is always in 1..PageCount.
            if (page > PageCount)
            {
                page = PageCount;
            }
            if (page < 1)
            {
                page = 1;
            }
            if (page == pageIndex)
            {
                // Reassigning the same page rewrites the page box without a new Search. For
                // example, typing 9 on page 3 of 3 clamps to 3 and puts 3 back in the box.
                PageIndex = page;
                return;
            }
            PageIndex = page;
            if (Search != null)
            {
                Search(page);
            }
        }
        #endregion

        #region 事件
        private void btnFirst_Click(object sender, EventArgs e)
        {
            if (FirstPage_Clicks != null)
            {
                FirstPage_Clicks(sender, e);
                return;
            }
            GoToPage(1);
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            if (LastPage_Clicks != null)
            {
                LastPage_Clicks(sender, e);
                return;
            }
            // On page 1 this asks for page 0, which GoToPage clamps back to 1 without searching.
            GoToPage(pageIndex - 1);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (NextPage_Clicks != null)
            {
                NextPage_Clicks(sender, e);
                return;
            }
            // On the last page the request is clamped to PageCount, and because that is the
            // current page, no Search runs.
            GoToPage(pageIndex + 1);
        }

        private void btnEnd_Click(object sender, EventArgs e)
        {
            if (EndPage_Clicks != null)
            {
                EndPage_Clicks(sender, e);
                return;
            }
            GoToPage(PageCount);
        }

        /// <summary>
        /// Text that is not a page number leaves the page as it is.
        /// </summary>
        private void btnGo_Click(object sender, EventArgs e)
        {
            if (Go_Clicks != null)
            {
                Go_Clicks(sender, e);
                return;
            }
            long page;
            // Surrounding spaces are trimmed. Numbers such as 0 or -5 parse and GoToPage clamps
            // them to page 1.
            if (long.TryParse(txtPage.Text.Trim(), out page))
            {
                GoToPage(page);
            }
            else
            {
                // Text that does not parse, such as "abc", is replaced by the current page number.
                txtPage.Text = pageIndex.ToString();
            }
        }

        private void txtPage_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                // Enter in the page box acts as a click on 跳转. Marking the key handled keeps it
                // out of the text box.
                e.Handled = true;
                btnGo_Click(btnGo, EventArgs.Empty);
            }
        }

        /// <summary>
        /// A size the user picks is remembered first and then searched from page 1.
        /// </summary>
        private void cobPerPage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A SelectedIndex of -1 means nothing is selected. That case and programmatic
            // selections are ignored.
            if (settingPerPage || cobPerPage.SelectedIndex < 0)
            {
                return;
            }
            // Every item this class adds is a numeric string from PerPageValues or NumPerPage, so
            // the parse succeeds for them.
            numPerPage = int.Parse(cobPerPage.SelectedItem.ToString());
            if (perPageRemember != null)
            {
                // perPageRemember already sees the new NumPerPage, before PageIndex resets and
                // Search runs.
                perPageRemember(this);
            }
            // A new page size changes PageCount, so the pager restarts at page 1 rather than
            // keeping an index that may now be out of range.
            PageIndex = 1;
            if (Search != null)
            {
                Search(1);
            }
        }

        /// <summary>
        /// Lays the pager out: the description on the left, the controls in a row from the right.
        /// </summary>
        private void pnlPage_Layout(object sender, LayoutEventArgs e)
        {
            int height = pnlPage.Height;
            // Controls are placed right to left with 4-pixel gaps, starting 4 pixels from the
            // right edge, and each one is centered vertically.
            int x = pnlPage.Width - 4;
            // The array lists the controls in reverse of their on-screen order, so btnGo ends up
            // rightmost and lbPerPage leftmost.
            System.Windows.Forms.Control[] row = new System.Windows.Forms.Control[] { btnGo, txtPage, btnEnd, btnNext, btnLast, btnFirst, lbPerPageUnit, cobPerPage, lbPerPage };
            foreach (System.Windows.Forms.Control control in row)
            {
                x -= control.Width;
                control.Location = new Point(x, (height - control.Height) / 2);
                x -= 4;
            }
            lbDescription.Location = new Point(4, (height - lbDescription.Height) / 2);
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            // Changing the BackColor or ForeColor re-runs SetColor, so the pager bar, the buttons
            // and the per-page box follow it.
            SetColor();
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            SetColor();
        }
        #endregion

        /// <summary>
        /// Creates a flat button 22 pixels high with a 1-pixel border and FilletRadius 2, wires its
        /// Click, and adds it to pnlPage so that pnlPage_Layout and SetColor can reach it.
        /// </summary>
        private ZenvovelButton NewButton(string name, string text, int width, EventHandler click)
        {
            ZenvovelButton button = new ZenvovelButton();
            button.Name = name;
            button.Text = text;
            button.Size = new Size(width, 22);
            button.FlatStyle = FlatStyle.Flat;
            button.FlatAppearance.BorderSize = 1;
            button.FilletRadius = 2;
            button.Click += click;
            pnlPage.Controls.Add(button);
            return button;
        }

        /// <summary>
        /// dgvDefine is added before pnlPage because WinForms docks the last added control first:
        /// the bottom pager takes its 32 pixels, and the Fill grid takes the space above it.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvDefine = new MyDataGridView();
            this.pnlPage = new Panel();
            this.lbDescription = new Label();
            this.lbPerPage = new Label();
            this.lbPerPageUnit = new Label();
            this.cobPerPage = new ComboBoxEx();
            this.txtPage = new TextBox();
            ((ISupportInitialize)(this.dgvDefine)).BeginInit();
            this.pnlPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvDefine
            // 
            this.dgvDefine.Name = "dgvDefine";
            this.dgvDefine.Dock = DockStyle.Fill;
            this.dgvDefine.AllowUserToAddRows = false;
            this.dgvDefine.RowHeadersVisible = false;
            // 
            // pnlPage
            // 
            this.pnlPage.Name = "pnlPage";
            this.pnlPage.Dock = DockStyle.Bottom;
            this.pnlPage.Height = 32;
            this.pnlPage.Layout += new LayoutEventHandler(this.pnlPage_Layout);
            // 
            // lbDescription
            // 
            this.lbDescription.Name = "lbDescription";
            this.lbDescription.AutoSize = true;
            this.pnlPage.Controls.Add(this.lbDescription);
            // 
            // lbPerPage / cobPerPage / lbPerPageUnit
            // 
            this.lbPerPage.Name = "lbPerPage";
            this.lbPerPage.AutoSize = true;
            this.lbPerPage.Text = "每页";
            this.pnlPage.Controls.Add(this.lbPerPage);
            this.cobPerPage.Name = "cobPerPage";
            this.cobPerPage.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cobPerPage.Size = new Size(52, 20);
            this.cobPerPage.SelectedIndexChanged += new EventHandler(this.cobPerPage_SelectedIndexChanged);
            this.pnlPage.Controls.Add(this.cobPerPage);
            this.lbPerPageUnit.Name = "lbPerPageUnit";
            this.lbPerPageUnit.AutoSize = true;
            this.lbPerPageUnit.Text = "条";
            this.pnlPage.Controls.Add(this.lbPerPageUnit);
            // 
            // buttons and page box
            // 
            this.btnFirst = NewButton("btnFirst", "首页", 48, new EventHandler(this.btnFirst_Click));
            this.btnLast = NewButton("btnLast", "上一页", 60, new EventHandler(this.btnLast_Click));
            this.btnNext = NewButton("btnNext", "下一页", 60, new EventHandler(this.btnNext_Click));
            this.btnEnd = NewButton("btnEnd", "末页", 48, new EventHandler(this.btnEnd_Click));
            this.txtPage.Name = "txtPage";
            this.txtPage.Size = new Size(40, 21);
            this.txtPage.TextAlign = HorizontalAlignment.Center;
            this.txtPage.KeyPress += new KeyPressEventHandler(this.txtPage_KeyPress);
            this.pnlPage.Controls.Add(this.txtPage);
            this.btnGo = NewButton("btnGo", "跳转", 48, new EventHandler(this.btnGo_Click));
            // 
            // MyDataGridViewPage
            // 
            this.Controls.Add(this.dgvDefine);
            this.Controls.Add(this.pnlPage);
            this.Name = "MyDataGridViewPage";
            this.Size = new Size(600, 300);
            ((ISupportInitialize)(this.dgvDefine)).EndInit();
            this.pnlPage.ResumeLayout(false);
            this.pnlPage.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
