/*
 * Lays out, styles and drives the bill query screen, which has one paged grid per bill category
 * inside a single tab control. On load it sets page sizes, text, colours, fonts and positions,
 * then removes tab pages according to the logged-in user's system number list. The Load*Delegate
 * methods connect the pager buttons, header clicks and context menus of three grids to their
 * handlers. Tab switches go through a refresh check that uses a per-category dirty flag and a
 * shared five-second timer. The Query button and the Reset button query the selected tab directly,
 * and GetRegisterBillSql turns the bill ID box into a WHERE fragment.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using UtilCommon;
using BillView.Library;
using SYSCommon;
using SYSCommon.Library;
using System.Collections.Generic;
using System.Linq;

namespace BillView.MyControl
{
    public partial class RegisterBillQuery : UserControl
    {
        #region 委托账单交割账单代理
        /// <summary>
        /// Subscribes the gage delivery grid's five pager events and header click, and attaches its
        /// context menu. Each call adds the handlers again, so calling it twice makes each click
        /// run its handler twice.
        /// </summary>
        private void LoadGaGeDeliveryBillDelegate()
        {
            dgvGageDeliveryBill.FirstPage_Clicks += GageDeliveryBillFirstPageClick;
            dgvGageDeliveryBill.LastPage_Clicks += GageDeliveryBillLastPageClick;
            dgvGageDeliveryBill.NextPage_Clicks += GageDeliveryBillNextPageClick;
            dgvGageDeliveryBill.EndPage_Clicks += GageDeliveryBillEndPageClick;
            dgvGageDeliveryBill.Go_Clicks += GageDeliveryBillGoClick;
            dgvGageDeliveryBill.dgvDefine.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(dgvGageDeliveryBill_ColumnHeaderMouseClick);
            dgvGageDeliveryBill.dgvDefine.ContextMenuStrip = contextMenuStripGageDeliveryBill;
        }
        /// <summary>
        /// Wires the trusteeship grid the same way as the gage delivery grid: the pager events,
        /// header sorting click and context menu. Call it once, because += stacks duplicate
        /// handlers.
        /// </summary>
        private void LoadTrusteeshipBillDelegate()
        {
            dgvTrusteeshipBill.FirstPage_Clicks += TrusteeshipBillFirstPageClick;
            dgvTrusteeshipBill.LastPage_Clicks += TrusteeshipBillLastPageClick;
            dgvTrusteeshipBill.NextPage_Clicks += TrusteeshipBillNextPageClick;
            dgvTrusteeshipBill.EndPage_Clicks += TrusteeshipBillEndPageClick;
            dgvTrusteeshipBill.Go_Clicks += TrusteeshipBillGoClick;
            dgvTrusteeshipBill.dgvDefine.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(dgvTrusteeshipBill_ColumnHeaderMouseClick);
            dgvTrusteeshipBill.dgvDefine.ContextMenuStrip = contextMenuStripTrusteeshipBill;
        }

        /// <summary>
        /// Wires the issue bill grid's pager events and context menu. Its header click goes to the
        /// dgvStorageBill_ColumnHeaderMouseClick handler.
        /// </summary>
        private void LoadIssueBillDelegate()
        {
            dgvIssueBill.FirstPage_Clicks += IssueBillFirstPageClick;
            dgvIssueBill.LastPage_Clicks += IssueBillLastPageClick;
            dgvIssueBill.NextPage_Clicks += IssueBillNextPageClick;
            dgvIssueBill.EndPage_Clicks += IssueBillEndPageClick;
            dgvIssueBill.Go_Clicks += IssueBillGoClick;
            dgvIssueBill.dgvDefine.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(dgvStorageBill_ColumnHeaderMouseClick);
            dgvIssueBill.dgvDefine.ContextMenuStrip = this.contextMenuStripIssueBill;
        }
        #endregion
        private void RegisterBillQuery_Load(object sender, EventArgs e)
        {
            // Every grid gets 40 rows per page, including grids whose tab pages are removed below,
            // so any of them can still be paged consistently.
            dgvAvailable.NumPerPage = 40;
            dgvDeliveryBill.NumPerPage = 40;
            dgvFinancingBill.NumPerPage = 40;
            dgvFrozenBill.NumPerPage = 40;
            dgvEFrozenBill.NumPerPage = 40;
            dgvIssueBill.NumPerPage = 40;
            dgvSellBill.NumPerPage = 40;
            dgvTrusteeshipBill.NumPerPage = 40;
            dgvGageDeliveryBill.NumPerPage = 40;

            // Text, colour, font and layout are applied before any tabs are removed. This way the
            // SetColor loop over TabPages reaches every page, including pages taken out later.
            SetControlText();
            SetColor();
            SetFont();
            SetLocation();
            SetDateGrideViewStyle();

            // These four pages are always taken out of the tab control. Remove only detaches them,
            // so the page objects and their grids still exist and can still be styled or queried.
            tabRegisterBill.TabPages.Remove(tabFinancingBill);
            tabRegisterBill.TabPages.Remove(tabSellBill);
            this.tabRegisterBill.TabPages.Remove(tabEFrozenBill);
            tabRegisterBill.TabPages.Remove(tabStorageBill);
            // Whether each remaining tab stays visible depends on which system number strings
            // appear in the current user's logged-in SysNOList.
            List<String> sysNo = CommonMemoryData.GetInstance().GetCurUserInfo().UserLogoedInfo.SysNOList;
            // The trusteeship tab is kept only when the list contains "302" or "307".
            if (!sysNo.Contains("302") && !sysNo.Contains("307"))
            {
                tabRegisterBill.TabPages.Remove(tabTrusteeshipBill);
            }
            // The delivery tab stays when any one of "301", "302", "303" or "305" is present.
            if (!sysNo.Contains("301") && !sysNo.Contains("302") && !sysNo.Contains("305") && !sysNo.Contains("303"))
            {
                tabRegisterBill.TabPages.Remove(tabDeliveryBill);
            }
            // Both the frozen tab and the gage delivery tab need "303".
            if (!sysNo.Contains("303"))
            {
                tabRegisterBill.TabPages.Remove(tabFrozenBill);
                tabRegisterBill.TabPages.Remove(tabGageDeliveryBill);
            }
        }

        #region 设置界面布局
        /// <summary>
        /// Moves and resizes a control from the rectangle stored under "RegisterBillQuery" and the
        /// control's Name. If either key is missing, the control keeps its designer location and
        /// size.
        /// </summary>
        private void SetControl(Control control)
        {
            if (billForm.ControlsRectangle.ContainsKey("RegisterBillQuery") && billForm.ControlsRectangle["RegisterBillQuery"].ContainsKey(control.Name))
            {
                control.Location = new Point(billForm.ControlsRectangle["RegisterBillQuery"][control.Name].X, billForm.ControlsRectangle["RegisterBillQuery"][control.Name].Y);
                control.Size = new Size(billForm.ControlsRectangle["RegisterBillQuery"][control.Name].Width, billForm.ControlsRectangle["RegisterBillQuery"][control.Name].Height);
            }
            
        }
        private void SetLocation()
        {
            // Each control gets its configured rectangle first; the three lines after this block
            // then overwrite only the Y coordinate.
            SetControl(this.labBillID);
            SetControl(this.txtBillID);
            SetControl(this.btnQuery);
            SetControl(this.btnReset);
            SetControl(this.tabRegisterBill);
            SetControl(pnlFilter);

            // The text box and the two buttons keep their configured X, but their Y comes from
            // FormStyleConfig.CalculateY, which uses labBillID and the control's own height. This
            // lines the row up with the label.
            txtBillID.Location = new Point(txtBillID.Location.X, FormStyleConfig.CalculateY(labBillID, txtBillID.Height));
            btnQuery.Location = new Point(btnQuery.Location.X, FormStyleConfig.CalculateY(labBillID, btnQuery.Height));
            btnReset.Location = new Point(btnReset.Location.X, FormStyleConfig.CalculateY(labBillID, btnReset.Height));
            // These two lookups do not check ContainsKey, so the "tabRegisterBillItem.Split" and
            // "tabRegisterBillItem" entries must exist under "RegisterBillQuery". Otherwise a
            // KeyNotFoundException is thrown.
            tabRegisterBill.TabSplit = billForm.ControlsRectangle["RegisterBillQuery"]["tabRegisterBillItem.Split"].Height;
            // The tab header height includes the split strip. For example, an item height of 30
            // with a TabSplit of 4 gives an ItemSize height of 34.
            tabRegisterBill.ItemSize = new Size(billForm.ControlsRectangle["RegisterBillQuery"]["tabRegisterBillItem"].Width, billForm.ControlsRectangle["RegisterBillQuery"]["tabRegisterBillItem"].Height + tabRegisterBill.TabSplit);
            // The horizontal tab padding is the sixteen-point font's Size cast to int, which drops
            // any fractional part. The existing vertical padding is kept.
            tabRegisterBill.Padding = new Point((int)BillFont.SixTeenFont.Size, tabRegisterBill.Padding.Y);
            tabRegisterBill.TabPagePadding = new Padding(0, 0, 0, 0);
        }
        /// <summary>
        /// Tab captions, the label and the input box use the larger font; the two buttons use the
        /// fourteen-point font.
        /// </summary>
        private void SetFont()
        {
            tabRegisterBill.Font = BillFont.SixTeenFont;
            labBillID.Font = BillFont.SixTeenFont;
            txtBillID.Font = BillFont.SixTeenFont;
            btnQuery.Font = BillFont.FourTeenFont;
            btnReset.Font = BillFont.FourTeenFont;
        }
        /// <summary>
        /// Applies the shared grid style to all nine grids, including those whose tabs are removed
        /// during Load.
        /// </summary>
        private void SetDateGrideViewStyle()
        {
            DataGridViewHandle.SetDgvStyle(dgvAvailable);
            DataGridViewHandle.SetDgvStyle(dgvFinancingBill);
            DataGridViewHandle.SetDgvStyle(dgvSellBill);
            DataGridViewHandle.SetDgvStyle(dgvDeliveryBill);
            DataGridViewHandle.SetDgvStyle(dgvFrozenBill);
            DataGridViewHandle.SetDgvStyle(dgvEFrozenBill);
            DataGridViewHandle.SetDgvStyle(dgvTrusteeshipBill);
            DataGridViewHandle.SetDgvStyle(dgvIssueBill);
            DataGridViewHandle.SetDgvStyle(dgvGageDeliveryBill);
        }

        /// <summary>
        /// Tab and button captions come from the resource reader by key. Tabs that Load removes
        /// still get their text here, because this method runs before the removals.
        /// </summary>
        private void SetControlText()
        {
            labBillID.Text = ReaderResourceObject.GetResourceString("BillID");
            btnQuery.Text = ReaderResourceObject.GetResourceString("SearchNow");
            tabAvailable.Text = ReaderResourceObject.GetResourceString("Available");
            tabFinancingBill.Text = ReaderResourceObject.GetResourceString("FinancingBill");
            tabSellBill.Text = ReaderResourceObject.GetResourceString("SellBill");
            tabDeliveryBill.Text = ReaderResourceObject.GetResourceString("DeliveryBill");
            tabFrozenBill.Text = ReaderResourceObject.GetResourceString("MebsFrozenBill");
            tabTrusteeshipBill.Text = ReaderResourceObject.GetResourceString("TrusteeshipBill");
            tabStorageBill.Text = ReaderResourceObject.GetResourceString("StorageBill");
        }

        private void SetColor()
        {
            // Only the pages in TabPages at the moment of the call are coloured. Load calls this
            // before removing pages, so every page gets the background colour.
            for (int i = 0; i < tabRegisterBill.TabPages.Count; ++i)
                tabRegisterBill.TabPages[i].BackColor = SysColors.BackColor;
            tabRegisterBill.TabHeaderBackColor = SysColors.TabHeaderBackColor;
            tabRegisterBill.TabHeaderSelectedBackColor = SysColors.TabHeaderSelectedBackColor;
            tabRegisterBill.TabHeaderForeColor = SysColors.TabHeaderForeColor;
            tabRegisterBill.TabTitleSplitColor = SysColors.TabHeaderSplitColor;
            btnQuery.FlatAppearance.MouseOverBackColor = SysColors.SelectButtonMouseMoveBackColor;
            btnQuery.FlatAppearance.MouseDownBackColor = SysColors.SelectButtonBackColor;
            btnQuery.BackColor = SysColors.SelectButtonBackColor;
            btnQuery.ForeColor = SysColors.ButtonForeColor;

            btnReset.ForeColor = SysColors.ButtonForeColor;
            btnReset.BackColor = SysColors.RefreshButtonBackColor;
            btnReset.FlatAppearance.MouseOverBackColor = SysColors.RefreshButtonMouseMoveBackColor;
            btnReset.FlatAppearance.MouseDownBackColor = SysColors.RefreshButtonBackColor;

            this.BackColor = SysColors.BackColor;
            this.ForeColor = SysColors.ForeColor;
            txtBillID.BackColor = SysColors.TextBoxBackColor;
            txtBillID.ForeColor = SysColors.ForeColor;
            txtBillID.BorderColor = SysColors.TextBoxBorderColor;
        }

        #endregion 设置界面布局

        #region 初始化账单列超链接信息

        /// <summary>
        /// Sets up the column info and then the context menu for each of the nine bill grids, in
        /// pairs. Tabs removed during Load are set up too.
        /// </summary>
        internal void InitBillColumnInfo()
        {
            InitAvailableBillQueryColumnInfo();
            InitAvailableBillContextMenuStrip();

            InitFinancingBillQueryColumnInfo();
            InitFinancingBillContextMenuStrip();

            InitSellBillQueryColumnInfo();
            InitSellBillContextMenuStrip();

            InitDeliveryBillQueryColumnInfo();
            InitDeliveryBillContextMenuStrip();

            InitFrozenBillQueryColumnInfo();
            InitFrozenBillContextMenuStrip();

            InitTrusteeshipBillQueryColumnInfo();
            InitTrusteeshipBillContextMenuStrip();
            
            InitIssueBillQueryColumnInfo();
            InitIssueBillContextMenuStrip();

            InitEFrozenBillQueryColumnInfo();
            InitEFrozenBillContextMenuStrip();

            InitGageDeliveryBillQueryColumnInfo();
            InitGageDeliveryBillContextMenuStrip();
           
        }

        #endregion 初始化账单列超链接信息

        #region 界面事件
        /// <summary>
        /// Clears the bill ID box before refreshing, so the box is empty when the newly selected
        /// tab's query runs.
        /// </summary>
        private void tabRegisterBill_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.txtBillID.Text = string.Empty;
            RefreshTabRegisterBill();
        }

        /// <summary>
        /// Tab changes go through the name-based query path, which checks the dirty flags and the
        /// five-second timer.
        /// </summary>
        internal void RefreshTabRegisterBill()
        {
            PartTabPageQuery();
        }

        /// <summary>
        /// Picks the query by tab position (0 to 6). SelectedIndex counts only the pages still in
        /// the control, so the position that matches each category depends on which pages Load
        /// removed.
        /// </summary>
        private void AllTabPageQuery()
        {
            switch (tabRegisterBill.SelectedIndex)
            {
                case 0:
                    // Two things trigger a re-query: the category's dirty flag is set, or more
                    // than 5 seconds have passed since LastReFreshTime. A successful pass clears
                    // the flag and resets the timer.
                    if (availableRefresh || (DateTime.Now - LastReFreshTime).TotalSeconds > 5)
                    {
                        QueryAvailableBill();
                        availableRefresh = false;
                        LastReFreshTime = DateTime.Now;
                    }
                    break;
                case 1:
                    if (financingBillRefresh || (DateTime.Now - LastReFreshTime).TotalSeconds > 5)
                    {
                        QueryFinancingBill();
                        financingBillRefresh = false;
                        LastReFreshTime = DateTime.Now;
                    }
                    break;
                case 2:
                    if (sellBillRefresh || (DateTime.Now - LastReFreshTime).TotalSeconds > 5)
                    {
                        QuerySellBill();
                        sellBillRefresh = false;
                        LastReFreshTime = DateTime.Now;
                    }
                    break;
                case 3:
                    if (deliveryBillRefresh || (DateTime.Now - LastReFreshTime).TotalSeconds > 5)
                    {
                        QueryDeliveryBill();
                        deliveryBillRefresh = false;
                        LastReFreshTime = DateTime.Now;
                    }
                    break;
                case 4:
                    if (frozenBillRefresh || (DateTime.Now - LastReFreshTime).TotalSeconds > 5)
                    {
                        QueryFrozenBill();
                        frozenBillRefresh = false;
                        LastReFreshTime = DateTime.Now;
                    }
                    break;
                case 5:
                    if (trusteeshipBillFlag || (DateTime.Now - LastReFreshTime).TotalSeconds > 5)
                    {
                        QueryTrusteeshipBill();
                        trusteeshipBillFlag = false;
                        LastReFreshTime = DateTime.Now;
                    }
                    break;
                case 6:
                    if (issueBillFlag || (DateTime.Now - LastReFreshTime).TotalSeconds > 5)
                    {
                        QueryIssueBill();
                        issueBillFlag = false;
                        LastReFreshTime = DateTime.Now;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Picks the query by the selected tab's Name, so each case matches its page no matter
        /// which pages Load removed. Unknown names do nothing.
        /// </summary>
        private void PartTabPageQuery()
        {
            string tabPageName = this.tabRegisterBill.SelectedTab.Name;
            switch (tabPageName)
            {
                case "tabAvailable":
                    // LastReFreshTime is shared by all tabs. For example, if any tab refreshed 3
                    // seconds ago and this tab's flag is false, switching here shows the existing
                    // rows without querying.
                    if (availableRefresh || (DateTime.Now - LastReFreshTime).TotalSeconds > 5)
                    {
                        QueryAvailableBill();
                        availableRefresh = false;
                        LastReFreshTime = DateTime.Now;
                    }
                    break;
                case "tabDeliveryBill":
                    if (deliveryBillRefresh || (DateTime.Now - LastReFreshTime).TotalSeconds > 5)
                    {
                        QueryDeliveryBill();
                        deliveryBillRefresh = false;
                        LastReFreshTime = DateTime.Now;
                    }
                    break;
                case "tabTrusteeshipBill":
                    if (trusteeshipBillFlag || (DateTime.Now - LastReFreshTime).TotalSeconds > 5)
                    {
                        QueryTrusteeshipBill();
                        trusteeshipBillFlag = false;
                        LastReFreshTime = DateTime.Now;
                    }
                    break;
                case "tabGageDeliveryBill":
                    if (gagedeliveryBillRefresh || (DateTime.Now - LastReFreshTime).TotalSeconds > 5)
                    {
                        QueryGageDeliveryBill();
                        gagedeliveryBillRefresh = false;
                        LastReFreshTime = DateTime.Now;
                    }
                    break;
                case "tabFrozenBill":
                    if (frozenBillRefresh || (DateTime.Now - LastReFreshTime).TotalSeconds > 5)
                    {
                        QueryFrozenBill();
                        frozenBillRefresh = false;
                        LastReFreshTime = DateTime.Now;
                    }
                    break;
                // The storage tab runs the issue bill query and uses issueBillFlag as its dirty
                // flag.
                case "tabStorageBill":
                    if (issueBillFlag || (DateTime.Now - LastReFreshTime).TotalSeconds > 5)
                    {
                        QueryIssueBill();
                        issueBillFlag = false;
                        LastReFreshTime = DateTime.Now;
                    }
                    break;
                default:
                    break;
            }
        }

        #endregion



        #region 公共方法
        /// <summary>
        /// 获取存储查询用条件
        /// </summary>
        /// <returns></returns>
        private string GetRegisterBillSql()
        {
            // " 1=1 " is a condition that is always true, so later parts can each begin with " and
            // " and an empty box still gives a valid condition.
            string strWhere = " 1=1 ";

            // The BillID condition is added only when the trimmed box is non-empty and
            // ConvertType.StrToLong does not return -1. Otherwise the result stays " 1=1 ".
            if (!string.IsNullOrEmpty(txtBillID.Text.Trim()) && ConvertType.StrToLong(this.txtBillID.Text.Trim()) != -1)
            {
                // Single quotes are doubled before the value is wrapped in quotes. For example, a
                // trimmed input of "123" produces " 1=1  and BillID ='123'".
                strWhere = strWhere + " and BillID ='" + this.txtBillID.Text.Trim().Replace("'", "''") + "'";
            }
            return strWhere;
        }
        #endregion 公共方法

        #region 账单查询--所有
        /// <summary>
        /// The Query button skips the dirty flags and the five-second check and queries the
        /// selected tab straight away.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            QueryPartPage();
        }

        /// <summary>
        /// Matches tabs by Name the same way PartTabPageQuery does, but calls the query
        /// unconditionally. It does not clear the flags or update LastReFreshTime.
        /// </summary>
        private void QueryPartPage()
        {
            string tabPage = this.tabRegisterBill.SelectedTab.Name;
            switch (tabPage)
            {
                case "tabAvailable":
                    QueryAvailableBill();
                    break;
                case "tabDeliveryBill":
                    QueryDeliveryBill();
                    break;
                case "tabTrusteeshipBill":
                    QueryTrusteeshipBill();
                    break;
                case "tabGageDeliveryBill":
                    QueryGageDeliveryBill();
                    break;
                case "tabFrozenBill":
                    QueryFrozenBill();
                    break;
                case "tabStorageBill":
                    QueryIssueBill();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Maps tab positions 0 to 6 to the Btn* query methods. As in AllTabPageQuery, the position
        /// used for each category depends on which pages are still present.
        /// </summary>
        private void QueryAllPage()
        {
            switch (tabRegisterBill.SelectedIndex)
            {
                case 0:
                    BtnQueryAvailableBill();
                    break;
                case 1:
                    BtnQueryFinancingBill();
                    break;
                case 2:
                    BtnQuerySellBill();
                    break;
                case 3:
                    BtnQueryDeliveryBill();
                    break;
                case 4:
                    BtnQueryFrozenBill();
                    break;
                case 5:
                    BtnQueryTrusteeshipBill();
                    break;
                case 6:
                    BtnQueryIssueBill();
                    break;
                default:
                    break;
            }
        }
        #endregion 账单查询--所有

        #region 查询重置
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Reset does something only when the box has text. It clears the box and re-queries
            // the current tab; if the box is already empty, no query is made.
            if (!string.IsNullOrEmpty(txtBillID.Text))
            {
                txtBillID.Text = string.Empty;
                QueryPartPage();
            }
        }
        #endregion
        #region 限制账单查询框只能输入数字
        private void txtBillID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits pass through unchanged.
            if (e.KeyChar >= '0' && e.KeyChar <= '9')
            {
                return;
            }
            // Backspace is allowed so the user can delete characters.
            if (e.KeyChar == '\b')
            {
                return;
            }
            else
            {
                // Any other key is marked Handled, which stops the character from reaching the
                // text box.
                e.Handled = true;
                return;
            }
        }
        #endregion 

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only on an explicit dispose and when it
            // was created, then lets the base class release the control's own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
