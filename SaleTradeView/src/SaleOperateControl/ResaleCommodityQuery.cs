/*
 * Shows the list of resale commodities that can be ordered in a grid and lets the user filter it
 * by commodity code and name. Server results come in through FillData, which turns each record
 * into a DataTable row and binds it to the grid. The filter text boxes are turned into the shared
 * sql filter string by CreateSql, and the search and reset buttons rebuild that string and then
 * ask the base class to refresh. Clicking the last grid column opens a modal order dialog for that
 * row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using OwnDrawControl.Zenvovel.Control.MyTextBox;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO;
using SaleService;
using SaleTradeView.Library;

namespace SaleTradeView.SaleOperateControl
{
    /// <summary>
    /// 款二次直销可订购商品查询控件；用于显示查询到的款二次直销可订购商品数据;进行款二次直销可订购商品的查询操作。
    /// </summary>
    public class ResaleCommodityQuery : SaleDataQueryAbstract
    {
        /// <summary>
        /// Holds designer components released in Dispose; InitializeComponent as shown never
        /// assigns it, so it stays null unless set elsewhere.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// 款二次直销可订购商品查询控件面板
        /// </summary>
        private Panel pnlResaleCommodityQuery;
        /// <summary>
        /// 款二次直销可订购商品查询控件中的数据表格
        /// </summary>
        private MyDataGridView dgvResaleCommodityQuery;
        /// <summary>
        /// 页面上-款二次直销可订购商品查询控件的查询面板
        /// </summary>
        private Panel pnlFilter;
        /// <summary>
        /// 查询二次直销可订购商品按钮
        /// </summary>
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnSearch;
        /// <summary>
        /// 商品名称编辑框
        /// </summary>
        private MyTextBox tbCommodityName;
        /// <summary>
        /// 商品代码编辑框
        /// </summary>
        private MyTextBox tbCommodityID;
        /// <summary>
        /// 商品名称标签
        /// </summary>
        private Label lbCommodityName;
        /// <summary>
        /// 商品代码标签
        /// </summary>
        private Label lbCommodityID;
        /// <summary>
        /// 重置按钮
        /// </summary>
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnReset;

        /// <summary>
        /// 用于初始化款二次直销可订购商品查询控件类的新实例。
        /// </summary>
        public ResaleCommodityQuery(SaleTrade mainForm)
        {
            // Must run first: every control field used below, including the grid handed to
            // currentDgv, is created here.
            InitializeComponent();
            saleTrade = mainForm; //实例化主窗口
            currentDgv = dgvResaleCommodityQuery; //待操作的数据视图对象

            // Base-class key for this table; it is set before InitColumnInfo reads the column
            // setup from ResaleCommodityQuery.ini.
            nodeName = "ResaleCommodityQuery";//表名
            SetColor();
            InitColumnInfo("ResaleCommodityQuery.ini", "ResaleCommodityQuery"); //初始化DataGridView数据视图中的列(表头)信息

            // Styling runs after the columns are set up so that the styling applies to the
            // configured columns.
            SaleTradeView.Handle.DataGridViewCommon.SetDgvStyle(dgvResaleCommodityQuery);
            SetControlStyle();
        }

        /// <summary>
        /// 设置款二次直销可订购商品窗体中控件的颜色
        /// </summary>
        protected override void SetColor()
        {
            // Colours come from the shared SysColors palette, so both buttons follow the current
            // skin rather than the designer colours.
            this.BackColor = SYSCommon.Library.SysColors.IssueDgvBackColor;
            this.ForeColor = SYSCommon.Library.SysColors.ForeColor;

            // The two filter boxes get the common text box colouring through ControlColorSet.
            SaleTradeView.Handle.ControlColorSet.SetColor(tbCommodityID);
            SaleTradeView.Handle.ControlColorSet.SetColor(tbCommodityName);

            btnSearch.ForeColor = SYSCommon.Library.SysColors.ButtonForeColor;
            btnSearch.BackColor = SYSCommon.Library.SysColors.SelectButtonBackColor;
            btnSearch.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.SelectButtonMouseMoveBackColor;
            btnSearch.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.SelectButtonBackColor;

            // The reset button uses the refresh colour set, which keeps it visually apart from the
            // search button's select colours.
            btnReset.ForeColor = SYSCommon.Library.SysColors.ButtonForeColor;
            btnReset.BackColor = SYSCommon.Library.SysColors.RefreshButtonBackColor;
            btnReset.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.RefreshButtonMouseMoveBackColor;
            btnReset.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.RefreshButtonBackColor;
        }

        /// <summary>
        /// 重新设置款二次直销可订购商品查询窗体中控件的大小
        /// </summary>
        protected override void SetControlStyle()
        {
            // Scales child sizes first, so the heights read by the following lines are already the
            // scaled ones.
            FormStyleConfig.SetSubControlSize(this, FormStyleConfig.controlStyleDic[this.Name], FormStyleConfig.queryFontScaleX);
            // Centres the code label vertically in the filter panel using integer division, e.g.
            // panel height 28 and label height 17 give 28/2 - 17/2 = 14 - 8 = 6.
            lbCommodityID.Location = new Point(lbCommodityID.Location.X, (pnlFilter.Height / 2) - (lbCommodityID.Height / 2));
            // Each remaining control is placed by CalculateY from the control before it, so the
            // chain starts from the centred label and changing the order changes the layout.
            lbCommodityName.Location = new Point(lbCommodityName.Location.X, FormStyleConfig.CalculateY(lbCommodityID, lbCommodityName.Height));
            tbCommodityID.Location = new Point(tbCommodityID.Location.X, FormStyleConfig.CalculateY(lbCommodityID, tbCommodityID.Height));
            tbCommodityName.Location = new Point(tbCommodityName.Location.X, FormStyleConfig.CalculateY(lbCommodityName, tbCommodityName.Height));
            btnSearch.Location = new Point(btnSearch.Location.X, FormStyleConfig.CalculateY(tbCommodityName, btnSearch.Height));
            btnReset.Location = new Point(btnReset.Location.X, FormStyleConfig.CalculateY(btnSearch, btnReset.Height));
        }

        #region 重写父类的方法

        /// <summary>
        /// 往数据视图中填充款二次直销可订购商品数据
        /// </summary>
        /// <param name="o">从服务器端查询到的款二次直销可订购商品数据集合对象</param>
        internal override void FillData(object o)
        {
            // A null or wrong-typed argument becomes null here; GetResaleCommodityData then
            // returns a table with only the columns.
            List<ResaleCommodityQueryResultCollectionVO> listData = o as List<ResaleCommodityQueryResultCollectionVO>;//查询到的数据集合
            // Rebuilds sql from whatever is currently typed, so a server refresh keeps the user's
            // filter.
            CreateSql();

            dataTable = GetResaleCommodityData(listData);
            // Binding goes through the base class with the CommodityID column name once dataTable
            // is replaced.
            BindingData("CommodityID");
        }

        /// <summary>
        /// 获取当前页的款二次直销可订购商品数据
        /// </summary>
        /// <param name="resultList">从服务器端查询到的款二次直销可订购商品数据集合对象</param>
        /// <returns>待填充到DataGridView中的DataTable</returns>
        private DataTable GetResaleCommodityData(List<ResaleCommodityQueryResultCollectionVO> resultList)
        {
            DataTable dt = new DataTable("ResaleCommodity");
            try
            {
                // Columns come from the configured column info, so each field below is written
                // only if its column exists.
                CreateDataTable(dt);
                // With null or empty input the caller still gets a table with the right schema,
                // which clears the grid instead of failing.
                if (resultList == null || resultList.Count == 0)
                {
                    return dt;
                }

                foreach (ResaleCommodityQueryResultCollectionVO saleCommodity in resultList)
                {
                    DataRow dr = dt.NewRow();
                    if (dt.Columns.Contains("IssuePlanID"))
                    {
                        // The grid column names use Issue* while the values come from the record's
                        // Sale* fields.
                        dr["IssuePlanID"] = saleCommodity.SalePlanID;
                    }
                    if (dt.Columns.Contains("CommodityID"))
                    {
                        dr["CommodityID"] = saleCommodity.CommodityID;
                    }
                    if (dt.Columns.Contains("CommodityName"))
                    {
                        // Looks up the display name in the shared commodity collection and calls
                        // GetCommodityCollection again for each check and for the read.
                        if (SaleTradeView.Handle.CommodityCollectionHandle.GetCommodityCollection() != null &&
                            SaleTradeView.Handle.CommodityCollectionHandle.GetCommodityCollection().ContainsKey(saleCommodity.CommodityID))
                        {
                            dr["CommodityName"] = SaleTradeView.Handle.CommodityCollectionHandle.GetCommodityCollection()[saleCommodity.CommodityID].CommodityName;
                        }
                        else
                        {
                            // When no name is known, the commodity code is shown in the name
                            // column, so name filtering then matches on the code text.
                            dr["CommodityName"] = saleCommodity.CommodityID;
                        }

                    }
                    if (dt.Columns.Contains("IssuePrice"))
                    {
                        dr["IssuePrice"] = saleCommodity.SalePrice;
                    }
                    if (dt.Columns.Contains("IssueQty"))
                    {
                        dr["IssueQty"] = saleCommodity.SaleQty;
                    }
                    if (dt.Columns.Contains("MaxPurchaseQty"))
                    {
                        dr["MaxPurchaseQty"] = saleCommodity.MaxPurchaseQty;
                    }
                    if (dt.Columns.Contains("MinPurchaseQty"))
                    {
                        dr["MinPurchaseQty"] = saleCommodity.MinPurchaseQty;
                    }
                    if (dt.Columns.Contains("MinPurchaseChangeQty"))
                    {
                        dr["MinPurchaseChangeQty"] = saleCommodity.MinPurchaseChangeQty;
                    }
                    if (dt.Columns.Contains("IssueStartDate"))
                    {
                        dr["IssueStartDate"] = saleCommodity.SaleStartDate;
                    }
                    if (dt.Columns.Contains("IssueEndDate"))
                    {
                        dr["IssueEndDate"] = saleCommodity.SaleEndDate;
                    }
                    if (dt.Columns.Contains("Operate"))
                    {
                        // Builds a fresh bitmap for each row from the skin folder; if the file
                        // cannot be loaded the exception goes to the catch below.
                        dr["Operate"] = FormStyleConfig.ResizeImage(new Bitmap(SYSCommon.CommonMemoryData.GetInstance().SkinColorURL + "Image/SalePurchase.png"));
                    }

                    dt.Rows.Add(dr);
                }
            }
            catch (Exception ex)
            {
                // On any error the message is logged and the table is returned with whatever rows
                // were added before the failure.
                SaleMemoryData.GetInstance().SaleLogger.Error("二次直销可订购商品数据集出错： " + ex.Message);
            }

            return dt;
        }

        /// <summary>
        /// 款二次直销可订购商品查询
        /// </summary>
        internal override void DataQuery()
        {
            // Only starts the server query; the results come back later through FillData.
            saleTrade.queryData.ResaleCommodityQuery();
        }

        /// <summary>
        /// 单击款二次直销可订购商品数据表格中的“订购”操作列时，弹出款二次直销可订购商品订购窗体
        /// </summary>
        /// <param name="sender">款二次直销可订购商品数据表格</param>
        /// <param name="e">用于报告鼠标按键单击数据表格单元格的数据</param>
        private void dgvResaleCommodityQuery_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The order action is tied to the last column by position, and header cells (index -1)
            // are ignored.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0
                && e.ColumnIndex == dgvResaleCommodityQuery.Columns.Count - 1)
            {
                // Reads the row at the clicked index from the view's underlying DataTable and
                // passes that DataRow to the dialog.
                DataView dv = dgvResaleCommodityQuery.DataSource as DataView;
                DataTable dt = dv.Table;
                DataRow dr = dt.Rows[e.RowIndex];
                OperateDialogForm.ResalePurchaseApply resalePurchaseApply = new OperateDialogForm.ResalePurchaseApply(dr, saleTrade);
                // The dialog is modal, so the grid cannot be clicked again until it closes.
                resalePurchaseApply.ShowDialog();
            }
        }

        /// <summary>
        /// 移动鼠标数据视图单元格使“订购”操作列显示不同的鼠标形态
        /// </summary>
        /// <param name="sender">款二次直销可订购商品数据表格</param>
        /// <param name="e">用于报告鼠标与数据表格单元格的交互的数据</param>
        private void dgvResaleCommodityQuery_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Reuses the enter logic on every move, so the cursor keeps tracking the pointer
            // across cells; for example, a header cell (row -1) gives the arrow.
            DataGridViewCellEventArgs e1 = new DataGridViewCellEventArgs(e.ColumnIndex, e.RowIndex);
            this.dgvResaleCommodityQuery_CellMouseEnter(this.dgvResaleCommodityQuery, e1);
        }

        /// <summary>
        /// 鼠标移动到款二次直销可订购商品数据视图上，“订购”操作列显示不同的鼠标形态
        /// </summary>
        /// <param name="sender">款二次直销可订购商品数据表格</param>
        /// <param name="e">用于报告鼠标与数据表格单元格的交互的数据</param>
        private void dgvResaleCommodityQuery_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Hand cursor only over data cells of the last column, which marks it as the clickable
            // order action.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0
                && e.ColumnIndex == dgvResaleCommodityQuery.Columns.Count - 1)
            {
                Cursor = Cursors.Hand;
            }
            else
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// 当鼠标离开款二次直销可订购商品数据视图后，“订购”操作列显示不同鼠标形态
        /// </summary>
        /// <param name="sender">款二次直销可订购商品数据表格</param>
        /// <param name="e">为数据视图提供数据</param>
        private void dgvResaleCommodityQuery_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Resets the cursor only when leaving an order cell; leaving other cells leaves the
            // cursor as it is.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0
                && e.ColumnIndex == dgvResaleCommodityQuery.Columns.Count - 1)
            {
                Cursor = Cursors.Arrow;
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The filter must be rebuilt before the refresh so the new text takes effect.
            CreateSql();
            // The refresh goes through the base class with the configured button refresh time.
            ButtonRefreshData(Config.ButtonRefreshTime);
        }

        private void CreateSql()
        {
            // "1=1" is a neutral start, so each condition can be appended with " and " whether or
            // not another one came first.
            sql = "1=1";
            if (!string.IsNullOrEmpty(tbCommodityID.Text))
            {
                // Single quotes are doubled so typed text stays inside the quoted literal, e.g.
                // A'B becomes CommodityID='A''B'; matching is exact, not partial.
                sql += string.Format(" and CommodityID='{0}'", tbCommodityID.Text.Replace("'", "''"));
            }
            if (!string.IsNullOrEmpty(tbCommodityName.Text))
            {
                sql += string.Format(" and CommodityName='{0}'", tbCommodityName.Text.Replace("'", "''"));
            }
        }

        /// <summary>
        /// 从内存中查询款二次直销可订购商品
        /// </summary>
        internal override void MemoryDataQuery()
        {
            // Rebinds the existing dataTable with the current sql and makes no server call.
            BindingData("CommodityID");
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            tbCommodityID.Text = string.Empty;
            tbCommodityName.Text = string.Empty;
            // Same string CreateSql produces when both boxes are empty, so reset shows every row.
            sql = "1=1";
            ButtonRefreshData(Config.ButtonRefreshTime);
        }
        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Releases components only on an explicit dispose; base.Dispose always runs
            // afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// <para>
        /// 初始化款二次直销可订购商品查询窗体控件实例
        /// </para>
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResaleCommodityQuery));
            this.pnlResaleCommodityQuery = new System.Windows.Forms.Panel();
            this.dgvResaleCommodityQuery = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridView();
            this.pnlFilter = new System.Windows.Forms.Panel();
            this.btnReset = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnSearch = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.tbCommodityName = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.tbCommodityID = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.lbCommodityName = new System.Windows.Forms.Label();
            this.lbCommodityID = new System.Windows.Forms.Label();
            this.pnlResaleCommodityQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResaleCommodityQuery)).BeginInit();
            this.pnlFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlResaleCommodityQuery
            // 
            this.pnlResaleCommodityQuery.Controls.Add(this.dgvResaleCommodityQuery);
            this.pnlResaleCommodityQuery.Controls.Add(this.pnlFilter);
            this.pnlResaleCommodityQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlResaleCommodityQuery.Location = new System.Drawing.Point(0, 0);
            this.pnlResaleCommodityQuery.Name = "pnlResaleCommodityQuery";
            this.pnlResaleCommodityQuery.Size = new System.Drawing.Size(606, 300);
            this.pnlResaleCommodityQuery.TabIndex = 0;
            // 
            // dgvResaleCommodityQuery
            // 
            this.dgvResaleCommodityQuery.AllowUserToAddRows = false;
            this.dgvResaleCommodityQuery.AllowUserToDeleteRows = false;
            this.dgvResaleCommodityQuery.AllowUserToOrderColumns = true;
            this.dgvResaleCommodityQuery.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvResaleCommodityQuery.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvResaleCommodityQuery.BackgroundColor = System.Drawing.Color.White;
            this.dgvResaleCommodityQuery.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvResaleCommodityQuery.ColumnBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.dgvResaleCommodityQuery.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvResaleCommodityQuery.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvResaleCommodityQuery.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvResaleCommodityQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvResaleCommodityQuery.EnableHeadersVisualStyles = false;
            this.dgvResaleCommodityQuery.IsScrollHVisible = true;
            this.dgvResaleCommodityQuery.Location = new System.Drawing.Point(0, 28);
            this.dgvResaleCommodityQuery.MultiSelect = false;
            this.dgvResaleCommodityQuery.Name = "dgvResaleCommodityQuery";
            this.dgvResaleCommodityQuery.ReadOnly = true;
            this.dgvResaleCommodityQuery.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvResaleCommodityQuery.RowHeadersVisible = false;
            this.dgvResaleCommodityQuery.RowHeadersWidth = 23;
            this.dgvResaleCommodityQuery.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(226)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvResaleCommodityQuery.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvResaleCommodityQuery.RowTemplate.Height = 23;
            this.dgvResaleCommodityQuery.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvResaleCommodityQuery.Size = new System.Drawing.Size(606, 272);
            this.dgvResaleCommodityQuery.TabIndex = 33;
            this.dgvResaleCommodityQuery.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvResaleCommodityQuery_CellMouseClick);
            this.dgvResaleCommodityQuery.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvResaleCommodityQuery_CellMouseEnter);
            this.dgvResaleCommodityQuery.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvResaleCommodityQuery_CellMouseLeave);
            this.dgvResaleCommodityQuery.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvResaleCommodityQuery_CellMouseMove);
            // 
            // pnlFilter
            // 
            this.pnlFilter.Controls.Add(this.btnReset);
            this.pnlFilter.Controls.Add(this.btnSearch);
            this.pnlFilter.Controls.Add(this.tbCommodityName);
            this.pnlFilter.Controls.Add(this.tbCommodityID);
            this.pnlFilter.Controls.Add(this.lbCommodityName);
            this.pnlFilter.Controls.Add(this.lbCommodityID);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Location = new System.Drawing.Point(0, 0);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(606, 28);
            this.pnlFilter.TabIndex = 34;
            // 
            // btnReset
            // 
            this.btnReset.Angle = 0;
            this.btnReset.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.btnReset.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnReset.BackgroundImage")));
            this.btnReset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnReset.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnReset.BrushColorTop = System.Drawing.Color.Blue;
            this.btnReset.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnReset.FilletRadius = 2;
            this.btnReset.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnReset.FlatAppearance.BorderSize = 0;
            this.btnReset.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.btnReset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.btnReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReset.ForeColor = System.Drawing.Color.White;
            this.btnReset.IsSpecialBackColor = false;
            this.btnReset.Location = new System.Drawing.Point(458, 4);
            this.btnReset.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(58, 23);
            this.btnReset.Style = OwnDrawControl.ControlStyleEnum.Button1;
            this.btnReset.TabIndex = 139;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = false;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Angle = 0;
            this.btnSearch.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.btnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSearch.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnSearch.BrushColorTop = System.Drawing.Color.Blue;
            this.btnSearch.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnSearch.FilletRadius = 2;
            this.btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.btnSearch.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.IsSpecialBackColor = false;
            this.btnSearch.Location = new System.Drawing.Point(396, 4);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(56, 21);
            this.btnSearch.Style = OwnDrawControl.ControlStyleEnum.Button1;
            this.btnSearch.TabIndex = 46;
            this.btnSearch.Text = "查 询";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // tbCommodityName
            // 
            this.tbCommodityName.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tbCommodityName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCommodityName.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.Normal;
            this.tbCommodityName.Location = new System.Drawing.Point(270, 6);
            this.tbCommodityName.Name = "tbCommodityName";
            this.tbCommodityName.Size = new System.Drawing.Size(120, 23);
            this.tbCommodityName.TabIndex = 45;
            // 
            // tbCommodityID
            // 
            this.tbCommodityID.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tbCommodityID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCommodityID.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.Normal;
            this.tbCommodityID.Location = new System.Drawing.Point(76, 6);
            this.tbCommodityID.Name = "tbCommodityID";
            this.tbCommodityID.Size = new System.Drawing.Size(120, 23);
            this.tbCommodityID.TabIndex = 44;
            // 
            // lbCommodityName
            // 
            this.lbCommodityName.AutoSize = true;
            this.lbCommodityName.Location = new System.Drawing.Point(202, 8);
            this.lbCommodityName.Name = "lbCommodityName";
            this.lbCommodityName.Size = new System.Drawing.Size(56, 17);
            this.lbCommodityName.TabIndex = 42;
            this.lbCommodityName.Text = "商品名称";
            // 
            // lbCommodityID
            // 
            this.lbCommodityID.AutoSize = true;
            this.lbCommodityID.Location = new System.Drawing.Point(8, 8);
            this.lbCommodityID.Name = "lbCommodityID";
            this.lbCommodityID.Size = new System.Drawing.Size(56, 17);
            this.lbCommodityID.TabIndex = 43;
            this.lbCommodityID.Text = "商品代码";
            // 
            // ResaleCommodityQuery
            // 
            this.Controls.Add(this.pnlResaleCommodityQuery);
            this.Name = "ResaleCommodityQuery";
            this.pnlResaleCommodityQuery.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvResaleCommodityQuery)).EndInit();
            this.pnlFilter.ResumeLayout(false);
            this.pnlFilter.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
