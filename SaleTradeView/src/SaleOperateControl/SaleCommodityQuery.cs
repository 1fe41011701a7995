/*
 * Shows the commodities open for purchase in a grid and opens a purchase dialog from the action
 * cell at the end of each row. FillData turns a list of result objects into a DataTable whose
 * columns come from the ini column config, then binds it. The filter text boxes are turned into a
 * condition string in the inherited sql field, and that string is rebuilt before each bind. The
 * search and reset buttons refresh through the inherited ButtonRefreshData, and MemoryDataQuery
 * rebinds the table already held. The click and cursor handlers take the grid's last column to be
 * the action column, so the column order must keep Operate last.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO;
using SaleTradeView.Handle;
using SYSCommon;
using SYSCommon.Library;
using SaleTradeView.OperateDialogForm;
using SaleTradeView.Library;
using SaleService;

namespace SaleTradeView.SaleOperateControl
{
    /// <summary>
    /// Grid of commodities open for subscription, with a code and name filter and a purchase action
    /// in the last column.
    /// </summary>
    public class SaleCommodityQuery : SaleDataQueryAbstract
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Docked to fill the area below the top-docked filter panel, and shared with the base
        /// class through currentDgv.
        /// </summary>
        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridView dgvSaleCommodityQuery;
        private System.Windows.Forms.Panel pnlFilter;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnSearch;
        private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox tbCommodityName;
        private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox tbCommodityID;
        private Label lbCommodityName;
        private Label lbCommodityID;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnReset;

        public SaleCommodityQuery(SaleTrade mainForm)
        {
            // Designer fields must exist before the grid is assigned and before the colour, column
            // and style setup that reads them.
            InitializeComponent();
            // The main form supplies queryData for DataQuery and the dataOperatorQueryWindows
            // lookup the click handler uses after a purchase.
            this.saleTrade = mainForm;
            // currentDgv is set before the column and style setup, and the cursor handlers test
            // against it.
            this.currentDgv = dgvSaleCommodityQuery;
            this.nodeName = "SaleCommodityQuery";
            SetColor();
            // The ini file and its section decide which columns GetSaleCommodityData fills.
            InitColumnInfo("SaleCommodityQuery.ini", "SaleCommodityQuery");
            DataGridViewCommon.SetDgvStyle(dgvSaleCommodityQuery);
            SetControlStyle();
        }

        /// <summary>
        /// 设置界面颜色样式
        /// </summary>
        protected override void SetColor()
        {
            #region 设置界面颜
            // This runs after InitializeComponent, so these skin colours replace the fixed colours
            // given there, for example the AppWorkspace back colour of both buttons.
            this.BackColor = SysColors.IssueDgvBackColor;
            this.ForeColor = SysColors.ForeColor;
            btnReset.ForeColor = SysColors.ButtonForeColor;
            ControlColorSet.SetColor(tbCommodityID);
            ControlColorSet.SetColor(tbCommodityName);
            btnSearch.ForeColor = SysColors.ButtonForeColor;
            btnSearch.BackColor = SysColors.SelectButtonBackColor;
            btnSearch.FlatAppearance.MouseOverBackColor = SysColors.SelectButtonMouseMoveBackColor;
            // The pressed colour equals the normal back colour, so only hovering gives a separate
            // shade.
            btnSearch.FlatAppearance.MouseDownBackColor = SysColors.SelectButtonBackColor;
            btnReset.BackColor = SysColors.RefreshButtonBackColor;
            btnReset.FlatAppearance.MouseOverBackColor = SysColors.RefreshButtonMouseMoveBackColor;
            btnReset.FlatAppearance.MouseDownBackColor = SysColors.RefreshButtonBackColor;
            #endregion
        }

        /// <summary>
        /// 设置界面样式
        /// </summary>
        protected override void SetControlStyle()
        {
            // The dictionary indexer throws if there is no style entry for this.Name, which
            // InitializeComponent sets to "SaleCommodityQuery".
            Dictionary<string, System.Drawing.Rectangle> styleDic = FormStyleConfig.controlStyleDic[this.Name];
            // Sizes and positions from the style dictionary are applied first; the statements
            // below then change only each control's Y and keep the X from this step.
            FormStyleConfig.SetSubControlSize(this, styleDic, FormStyleConfig.queryFontScaleX);
            // The ID label is centred vertically in the filter panel. For example, with a panel
            // height of 40 and a label height of 17, integer division gives 20 - 8 = 12.
            lbCommodityID.Location = new Point(lbCommodityID.Location.X, (pnlFilter.Height / 2) - (lbCommodityID.Height / 2));
            // Every other filter control takes its Y from the ID label or from a neighbour that
            // was already placed, so this order must be kept.
            lbCommodityName.Location = new Point(lbCommodityName.Location.X, FormStyleConfig.CalculateY(lbCommodityID, lbCommodityName.Height));
            tbCommodityID.Location = new Point(tbCommodityID.Location.X, FormStyleConfig.CalculateY(lbCommodityID, tbCommodityID.Height));
            tbCommodityName.Location = new Point(tbCommodityName.Location.X, FormStyleConfig.CalculateY(lbCommodityName, tbCommodityName.Height));
            btnSearch.Location = new Point(btnSearch.Location.X, FormStyleConfig.CalculateY(tbCommodityName, btnSearch.Height));
            btnReset.Location = new Point(btnReset.Location.X, FormStyleConfig.CalculateY(btnSearch, btnReset.Height));
        }

        internal override void FillData(object o)
        {
            // The as-cast yields null for any other type; GetSaleCommodityData then returns a
            // table with columns and no rows, so the grid is cleared, not left stale.
            List<SaleCommodityQueryResultCollectionVO> data = o as List<SaleCommodityQueryResultCollectionVO>;
            // The filter is rebuilt from the text boxes before the table is bound, so fresh data
            // is always shown with the current filter.
            CreateSql();
            // The dataTable field is replaced wholesale, so MemoryDataQuery later rebinds this
            // table and not an earlier one.
            dataTable = GetSaleCommodityData(data);
            BindingData("CommodityID");
        }

        /// <summary>
        /// 将商品订购结果集合转换成数据表
        /// </summary>
        /// <param name="resultList">商品订购结果集合</param>
        /// <returns>商品订购数据表</returns>
        private DataTable GetSaleCommodityData(List<SaleCommodityQueryResultCollectionVO> resultList)
        {
            DataTable saleCommodityTable = new DataTable("SaleCommodity");
            try
            {
                // Column creation sits inside the try, so a failure while reading the column
                // config is logged and an empty, unnamed-column table is returned instead of
                // throwing.
                CreateDataTable(saleCommodityTable);
                // Null or empty input still returns a table with all its columns and no rows, so
                // the grid keeps its headers.
                if (resultList == null || resultList.Count == 0)
                {
                    return saleCommodityTable;
                }

                foreach (SaleCommodityQueryResultCollectionVO resultObj in resultList)
                {
                    DataRow dr = saleCommodityTable.NewRow();//生成给表赋值的行实例
                    // The columns come from the column config that CreateDataTable reads, so each
                    // field is written only when that column exists.
                    if (saleCommodityTable.Columns.Contains("TrustPlanID"))
                    {
                        dr["TrustPlanID"] = resultObj.TrustPlanID;
                    }

                    if (saleCommodityTable.Columns.Contains("CommodityID"))
                    {
                        dr["CommodityID"] = resultObj.CommodityID;
                    }

                    if (saleCommodityTable.Columns.Contains("CommodityName"))
                    {
                        // A name from the local commodity collection takes precedence; the
                        // server-supplied name is used only when the code is not found there.
                        if (CommodityCollectionHandle.GetCommodityCollection() != null && CommodityCollectionHandle.GetCommodityCollection().ContainsKey(resultObj.CommodityID))
                        {
                            dr["CommodityName"] = CommodityCollectionHandle.GetCommodityCollection()[resultObj.CommodityID].CommodityName;
                        }
                        else
                        {
                            dr["CommodityName"] = resultObj.CommodityName;
                        }
                    }

                    if (saleCommodityTable.Columns.Contains("PurchasePrice"))
                    {
                        // Grid column names differ from the result properties here, with
                        // PurchasePrice from SalePrice and IssueQty from SaleQty, so renaming
                        // either side means changing this mapping.
                        dr["PurchasePrice"] = resultObj.SalePrice;
                    }

                    if (saleCommodityTable.Columns.Contains("IssueQty"))//发行数量
                    {
                        dr["IssueQty"] = resultObj.SaleQty;
                    }

                    if (saleCommodityTable.Columns.Contains("MaxPurchaseQty"))
                    {
                        dr["MaxPurchaseQty"] = resultObj.MaxPurchaseQty;
                    }

                    if (saleCommodityTable.Columns.Contains("MinPurchaseQty"))
                    {
                        dr["MinPurchaseQty"] = resultObj.MinPurchaseQty;
                    }

                    if (saleCommodityTable.Columns.Contains("MinPurchaseChangeQty"))
                    {
                        dr["MinPurchaseChangeQty"] = resultObj.MinPurchaseChangeQty;
                    }

                    if (saleCommodityTable.Columns.Contains("IssueStartDate"))
                    {
                        // The issue dates are copied as the result object holds them; no
                        // conversion or formatting is done here.
                        dr["IssueStartDate"] = resultObj.SaleStartDate;
                    }

                    if (saleCommodityTable.Columns.Contains("IssueEndDate"))
                    {
                        dr["IssueEndDate"] = resultObj.SaleEndDate;
                    }

                    if (saleCommodityTable.Columns.Contains("Operate"))
                    {
                        // The action icon is loaded from the current skin folder, once for each
                        // row.
                        dr["Operate"] = FormStyleConfig.ResizeImage(new Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/SalePurchase.png"));
                    }
                    // A row whose filling throws never reaches Rows.Add, so with five results and
                    // a failure on the third, the table returned holds two rows.
                    saleCommodityTable.Rows.Add(dr);
                }
            }
            catch (Exception exp)
            {
                // On failure the error is logged and whatever rows were added before it are still
                // returned.
                SaleMemoryData.GetInstance().SaleLogger.Error("商品订购数据集生成datatable出错：" + exp.Message);
            }
            return saleCommodityTable;
        }

        /// <summary>
        /// Fetching is left to the main form's query object; this method neither builds nor binds
        /// the table itself.
        /// </summary>
        internal override void DataQuery()
        {
            saleTrade.queryData.SaleCommodityQuery();
        }

        /// <summary>
        /// 鼠标点击商品订购按钮打开对话窗
        /// </summary>
        private void dgvSaleCommodityQuery_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Any failure, including one raised inside the purchase dialog, is logged and
            // swallowed so the grid stays usable.
            try
            {
                // Only the last column counts as the action cell; it relies on "Operate" being the
                // final column that CreateDataTable produces.
                if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && e.ColumnIndex == dgvSaleCommodityQuery.Columns.Count - 1)
                {
                    // If the data source is not a DataView, dv is null and the next line throws;
                    // the catch below logs that.
                    DataView dv = dgvSaleCommodityQuery.DataSource as DataView;
                    // The grid is bound to a DataView, so e.RowIndex indexes the view in its
                    // current sort and filter order, which is the order shown on screen, not the
                    // order of the underlying table.
                    DataRow dr = dv[e.RowIndex].Row;
                    // The dialog gets the whole bound row, so it can read every column the table
                    // holds, not only the visible cell.
                    SalePurchaseApply saleApply = new SalePurchaseApply(dr, saleTrade);
                    // Setting LastFreshTime to DateTime.MinValue marks the order list as stale, so
                    // its next refresh check reloads it instead of waiting out the interval.
                    if (saleApply.ShowDialog() == DialogResult.OK)
                    {
                        //更新订购单查询界面
                        saleTrade.dataOperatorQueryWindows["SalePurchaseOrderQuery"].LastFreshTime = DateTime.MinValue;
                    }
                }
            }
            catch (Exception exp)
            {
                // Only the exception message is logged, without the stack trace.
                SaleMemoryData.GetInstance().SaleLogger.Error("鼠标点击商品订购按钮出错：" + exp.Message);
            }
        }

        protected void dgv_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // A hand cursor is shown over action cells and an arrow everywhere else.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && e.ColumnIndex == currentDgv.Columns.Count - 1)
            {
                Cursor = Cursors.Hand;
                return;
            }
            // Header cells report RowIndex -1, so hovering a header of the action column also
            // falls through to the arrow.
            Cursor = Cursors.Arrow;
        }

        protected void dgv_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Resets the hand cursor while the pointer moves within the action cell, in case it
            // was changed after entering.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && e.ColumnIndex == currentDgv.Columns.Count - 1)
            {
                this.Cursor = Cursors.Hand;
            }
        }

        /// <summary>
        /// 鼠标离开表格
        /// </summary>
        public void dgv_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // The arrow is restored only when leaving an action cell; leaving other cells leaves
            // the cursor unchanged.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && e.ColumnIndex == currentDgv.Columns.Count - 1)
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The filter is rebuilt from the text boxes before the refresh uses it.
            CreateSql();
            // Only the condition string changes here; the refresh is delegated to the inherited
            // ButtonRefreshData with the configured interval.
            ButtonRefreshData(Config.ButtonRefreshTime);
        }

        /// <summary>
        /// 生成查询SQL代码片段
        /// </summary>
        private void CreateSql()
        {
            // "1=1" is an always-true base, so each filter can be appended as " and ..." without
            // checking whether it is the first condition.
            sql = "1=1";
            // IsNullOrEmpty does not trim, so a box holding only spaces still adds a condition,
            // such as CommodityID=' ', and matches nothing unless a code is exactly that text.
            if (!string.IsNullOrEmpty(tbCommodityID.Text))
            {
                // Doubling single quotes keeps a quote typed by the user from ending the literal;
                // for example, A'B becomes CommodityID='A''B'.
                sql = sql + string.Format(" and CommodityID='{0}'", tbCommodityID.Text.Replace("'", "''"));
            }
            // With both boxes filled, for example 001 and Gold, the result is 1=1 and
            // CommodityID='001' and CommodityName='Gold', so both must match.
            if (!string.IsNullOrEmpty(tbCommodityName.Text))
            {
                // Name matching is exact equality, not a partial match.
                sql = sql + string.Format(" and CommodityName='{0}'", tbCommodityName.Text.Replace("'", "''"));
            }
        }

        /// <summary>
        /// CreateSql is not called here, so text typed into the boxes but not yet searched does not
        /// change what this rebind shows.
        /// </summary>
        internal override void MemoryDataQuery()
        {
            BindingData("CommodityID");
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            tbCommodityID.Text = String.Empty;
            tbCommodityName.Text = String.Empty;
            // This matches what CreateSql produces when both boxes are empty.
            sql = "1=1";
            // The boxes are cleared before the refresh so a later CreateSql call, as in FillData,
            // also yields the unfiltered condition.
            ButtonRefreshData(Config.ButtonRefreshTime);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid and filter panel with fixed sizes, colours and positions, and wires the
        /// grid and button handlers. The grid is added to Controls before the panel, so docking
        /// lays out the panel first across the top strip and the Fill grid takes the remaining
        /// space. SetColor and SetControlStyle later replace the colours and positions set here.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SaleCommodityQuery));
            this.dgvSaleCommodityQuery = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridView();
            this.pnlFilter = new System.Windows.Forms.Panel();
            this.btnReset = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnSearch = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.tbCommodityName = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.tbCommodityID = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.lbCommodityName = new System.Windows.Forms.Label();
            this.lbCommodityID = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSaleCommodityQuery)).BeginInit();
            this.pnlFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvSaleCommodityQuery
            // 
            this.dgvSaleCommodityQuery.AllowUserToAddRows = false;
            this.dgvSaleCommodityQuery.AllowUserToDeleteRows = false;
            this.dgvSaleCommodityQuery.AllowUserToOrderColumns = true;
            this.dgvSaleCommodityQuery.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvSaleCommodityQuery.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSaleCommodityQuery.BackgroundColor = System.Drawing.Color.White;
            this.dgvSaleCommodityQuery.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSaleCommodityQuery.ColumnBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.dgvSaleCommodityQuery.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSaleCommodityQuery.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSaleCommodityQuery.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSaleCommodityQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSaleCommodityQuery.EnableHeadersVisualStyles = false;
            this.dgvSaleCommodityQuery.IsScrollHVisible = true;
            this.dgvSaleCommodityQuery.Location = new System.Drawing.Point(0, 40);
            this.dgvSaleCommodityQuery.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvSaleCommodityQuery.MultiSelect = false;
            this.dgvSaleCommodityQuery.Name = "dgvSaleCommodityQuery";
            this.dgvSaleCommodityQuery.ReadOnly = true;
            this.dgvSaleCommodityQuery.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvSaleCommodityQuery.RowHeadersVisible = false;
            this.dgvSaleCommodityQuery.RowHeadersWidth = 23;
            this.dgvSaleCommodityQuery.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(226)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvSaleCommodityQuery.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvSaleCommodityQuery.RowTemplate.Height = 23;
            this.dgvSaleCommodityQuery.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSaleCommodityQuery.Size = new System.Drawing.Size(804, 347);
            this.dgvSaleCommodityQuery.TabIndex = 0;
            this.dgvSaleCommodityQuery.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSaleCommodityQuery_CellMouseClick);
            this.dgvSaleCommodityQuery.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellMouseEnter);
            this.dgvSaleCommodityQuery.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellMouseLeave);
            this.dgvSaleCommodityQuery.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_CellMouseMove);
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
            this.pnlFilter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(804, 40);
            this.pnlFilter.TabIndex = 32;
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
            this.btnReset.Location = new System.Drawing.Point(534, 9);
            this.btnReset.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(58, 23);
            this.btnReset.Style = OwnDrawControl.ControlStyleEnum.Query;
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
            this.btnSearch.Location = new System.Drawing.Point(463, 6);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(65, 29);
            this.btnSearch.Style = OwnDrawControl.ControlStyleEnum.Query;
            this.btnSearch.TabIndex = 41;
            this.btnSearch.Text = "查 询";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // tbCommodityName
            // 
            this.tbCommodityName.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tbCommodityName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCommodityName.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.Character;
            this.tbCommodityName.Location = new System.Drawing.Point(316, 8);
            this.tbCommodityName.Name = "tbCommodityName";
            this.tbCommodityName.Size = new System.Drawing.Size(140, 23);
            this.tbCommodityName.TabIndex = 40;
            // 
            // tbCommodityID
            // 
            this.tbCommodityID.BorderColor = System.Drawing.Color.LightGray;
            this.tbCommodityID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCommodityID.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.Character;
            this.tbCommodityID.Location = new System.Drawing.Point(90, 8);
            this.tbCommodityID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbCommodityID.Name = "tbCommodityID";
            this.tbCommodityID.Size = new System.Drawing.Size(140, 23);
            this.tbCommodityID.TabIndex = 39;
            // 
            // lbCommodityName
            // 
            this.lbCommodityName.AutoSize = true;
            this.lbCommodityName.Location = new System.Drawing.Point(237, 11);
            this.lbCommodityName.Name = "lbCommodityName";
            this.lbCommodityName.Size = new System.Drawing.Size(56, 17);
            this.lbCommodityName.TabIndex = 37;
            this.lbCommodityName.Text = "商品名称";
            // 
            // lbCommodityID
            // 
            this.lbCommodityID.AutoSize = true;
            this.lbCommodityID.Location = new System.Drawing.Point(10, 11);
            this.lbCommodityID.Name = "lbCommodityID";
            this.lbCommodityID.Size = new System.Drawing.Size(56, 17);
            this.lbCommodityID.TabIndex = 38;
            this.lbCommodityID.Text = "商品代码";
            // 
            // SaleCommodityQuery
            // 
            this.Controls.Add(this.dgvSaleCommodityQuery);
            this.Controls.Add(this.pnlFilter);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "SaleCommodityQuery";
            this.Size = new System.Drawing.Size(804, 387);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSaleCommodityQuery)).EndInit();
            this.pnlFilter.ResumeLayout(false);
            this.pnlFilter.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
