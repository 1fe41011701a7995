/*
 * Shows query results in a grid with a filter bar for commodity ID and commodity name, built on
 * SaleDataQueryAbstract. The constructor hands the grid, the owning SaleTrade and a node name to
 * inherited fields, then loads column settings and sizes the controls. DataQuery asks
 * saleTrade.queryData for data. FillData turns the returned result list into the inherited
 * dataTable and binds it by AssignID. The search and reset buttons rebuild the inherited sql
 * filter string and call ButtonRefreshData. AddTotalRows keeps one summary row at the end of the
 * view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO;
using SaleTradeView.Library;
using SaleService;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using SaleTradeView.Handle;
using OwnDrawControl.Zenvovel.Control.MyButton;
using OwnDrawControl.Zenvovel.Control.MyTextBox;

namespace SaleTradeView.SaleOperateControl
{
   public class SalePecAssignOrderQuery : SaleDataQueryAbstract
    {
        private IContainer components;
        Panel pnlPecAssignOrderQuery;
        MyDataGridView dgvSaleSpecAssignOrderQuery;
        Panel pnlFilter;
        ZenvovelButton btnReset;
        ZenvovelButton btnSearch;
        MyTextBox tbCommodityName;
        MyTextBox tbCommodityID;
        Label lbCommodityName;
        Label lbCommodityID;

        /// <summary>
        /// SalePecAssignOrderQuery构造函数
        /// </summary>
        /// <param name="mainForm">SaleTrade</param>
        public SalePecAssignOrderQuery(SaleTrade mainForm)
        {
            // InitializeComponent has to run first because it creates the grid and the buttons
            // that the following lines read.
            InitializeComponent();
            // Gives the base class the grid it styles and binds.
            currentDgv = dgvSaleSpecAssignOrderQuery;
            saleTrade = mainForm;
            nodeName = "SaleSpecassignOrderQuery";
            SetColor();
            DataGridViewCommon.SetDgvStyle(dgvSaleSpecAssignOrderQuery);
            // Loads column settings from the named ini file and section.
            // GetSaleSpecAssignOrderData later fills only the columns that exist in the table
            // built by CreateDataTable.
            this.InitColumnInfo("SaleSpecassignOrderQuery.ini", "SaleSpecassignOrderQuery");
            this.SetControlStyle();
        }

        protected override void SetColor()
        {
            this.BackColor = SYSCommon.Library.SysColors.IssueDgvBackColor;
            this.ForeColor = SYSCommon.Library.SysColors.ForeColor;
            ControlColorSet.SetColor(this.tbCommodityID);
            ControlColorSet.SetColor(this.tbCommodityName);
            this.btnSearch.ForeColor = SYSCommon.Library.SysColors.ButtonForeColor;
            this.btnSearch.BackColor = SYSCommon.Library.SysColors.SelectButtonBackColor;
            this.btnSearch.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.SelectButtonMouseMoveBackColor;
            this.btnSearch.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.SelectButtonBackColor;
            this.btnReset.ForeColor = SYSCommon.Library.SysColors.ButtonForeColor;
            this.btnReset.BackColor = SYSCommon.Library.SysColors.RefreshButtonBackColor;
            this.btnReset.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.RefreshButtonMouseMoveBackColor;
            this.btnReset.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.RefreshButtonBackColor;
        }


        /// <summary>
        /// 设置控件样式
        /// </summary>
        protected override void SetControlStyle()
        {
            // Looks up the size settings by this.Name, which InitializeComponent sets to
            // "SalePecAssignOrderQuery", so the control name and that key must stay in step.
            FormStyleConfig.SetSubControlSize(this, FormStyleConfig.controlStyleDic[this.Name], FormStyleConfig.queryFontScaleX);
            // Centres the ID label vertically in the filter panel, using integer division. With a
            // 28-pixel panel and a 17-pixel label, Y = 14 - 8 = 6.
            this.lbCommodityID.Location = new Point(this.lbCommodityID.Location.X, this.pnlFilter.Height / 2 - this.lbCommodityID.Height / 2);
            // The other filter controls take their Y from a reference control through CalculateY.
            // Each control here is placed against one placed before it, so this order of lines
            // matters.
            this.lbCommodityName.Location = new Point(this.lbCommodityName.Location.X, FormStyleConfig.CalculateY(this.lbCommodityID, this.lbCommodityName.Height));
            this.tbCommodityID.Location = new Point(this.tbCommodityID.Location.X, FormStyleConfig.CalculateY(this.lbCommodityID, this.tbCommodityID.Height));
            this.tbCommodityName.Location = new Point(this.tbCommodityName.Location.X, FormStyleConfig.CalculateY(this.lbCommodityName, this.tbCommodityName.Height));
            this.btnSearch.Location = new Point(this.btnSearch.Location.X, FormStyleConfig.CalculateY(this.tbCommodityName, this.btnSearch.Height));
            this.btnReset.Location = new Point(this.btnReset.Location.X, FormStyleConfig.CalculateY(this.btnSearch, this.btnReset.Height));
        }

        internal override void FillData(object o)
        {
            // The `as` cast gives null when o is not this list type. The builder then returns a
            // table that has columns but no rows.
            List<SaleSpecassignOrderQueryResultCollectionVO> priceResults = o as List<SaleSpecassignOrderQueryResultCollectionVO>;
            // Rebuilds the filter from the current text boxes so the new data is shown already
            // filtered.
            this.CreateSql();
            dataTable = GetSaleSpecAssignOrderData(priceResults);
            this.BindingData("AssignID");
            
        }


        /// <summary>
        /// 获取定向配货数据
        /// </summary>
        /// <param name="resultList">resultList</param>
        /// <returns>返回定向配货数据</returns>
        private DataTable GetSaleSpecAssignOrderData(
            List<SaleSpecassignOrderQueryResultCollectionVO> resultList)
        {
            DataTable dt = new DataTable("SpecassignOrder");

            try
            {
                //创建DataTable

                CreateDataTable(dt);
                // A null or empty list yields the table with its columns only, so binding still
                // works.
                if (resultList == null || resultList.Count == 0)
                {
                    return dt;
                }

                foreach (SaleSpecassignOrderQueryResultCollectionVO item in resultList)
                {
                    DataRow dr = dt.NewRow();
                    // Each value is written only when its column exists, so a column left out of
                    // the configuration is skipped rather than causing an error.
                    if (dt.Columns.Contains("AssignID"))
                    {
                        dr["AssignID"] = item.AssignID;
                    }

                    if (dt.Columns.Contains("SpecPlanID"))
                    {
                        dr["SpecPlanID"] = item.SpecPlanID;
                    }

                    if (dt.Columns.Contains("CommodityID"))
                    {
                        dr["CommodityID"] = item.CommodityID;
                    }

                    if (dt.Columns.Contains("CommodityName"))
                    {
                        // Looks up the display name in the commodity collection by CommodityID.
                        // When the collection is null or the ID is missing, "--" is shown instead.
                        if (CommodityCollectionHandle.GetCommodityCollection() != null && CommodityCollectionHandle.GetCommodityCollection().ContainsKey(item.CommodityID))
                        {
                            dr["CommodityName"] = CommodityCollectionHandle.GetCommodityCollection()[item.CommodityID].CommodityName;
                        }
                        else
                        {
                            dr["CommodityName"] = "--";
                        }
                    }

                    if (dt.Columns.Contains("SpecassignStartDate"))
                    {
                        dr["SpecassignStartDate"] = item.StartDate;
                    }

                    if (dt.Columns.Contains("SpecassignEndDate"))
                    {
                        dr["SpecassignEndDate"] = item.EndDate;
                    }

                    if (dt.Columns.Contains("SpecAssignPrice"))
                    {
                        dr["SpecAssignPrice"] = item.SpecAssignPrice;
                    }

                    if (dt.Columns.Contains("AssignQty"))
                    {
                        dr["AssignQty"] = item.AssignQty;
                    }

                    if (dt.Columns.Contains("CreateTime"))
                    {
                        dr["CreateTime"] = item.CreateTime;
                    }

                    if (dt.Columns.Contains("FrozenAssignPayment"))
                    {
                        // The Frozen columns take their values from AssignPayment and AssignFee.
                        dr["FrozenAssignPayment"] = item.AssignPayment;
                    }

                    if (dt.Columns.Contains("FrozenAssignFee"))
                    {
                        dr["FrozenAssignFee"] = item.AssignFee;
                    }

                    dt.Rows.Add(dr);
                }
            }
            catch (Exception ex)
            {
                // On an exception the error is logged and the rows added so far are still
                // returned.
                SaleMemoryData.GetInstance().SaleLogger.Error("定向配货数据集生成datatable出错：" + ex.Message);
            }
            return dt;
        }


        #region Other
        /// <summary>
        /// 添加合计行
        /// </summary>
        /// <param name="dataView">dataView</param>
        protected override void AddTotalRows(DataView dataView)
        {
            // A view with zero or one row gets no total row.
            if (dataView == null || dataView.Count <= 1)
            {
                return;
            }

            try
            {
                // A trailing row whose CommodityID equals ResourceFields.Totalize is an earlier
                // total row. It is deleted first so it is not added into the new sums.
                if (dataView[dataView.Count - 1].Row["CommodityID"].ToString() == ResourceFields.Totalize)
                {
                    dataView.AllowDelete = true;
                    dataView.Delete(dataView.Count - 1);
                }
                // The view needs at least two data rows. For example, 3 data rows plus an old
                // total give Count 4. The old total is deleted, leaving 3, and those 3 rows are
                // summed.
                if (dataView.Count > 1)
                {
                    dataView.AllowNew = true;
                    long totalQty = 0;
                    double totalAssignPayment = 0.0;
                    double totalAssignFee = 0.0;
                    for (int i = 0; i < dataView.Count; i++)
                    {
                        // A cell that does not parse makes Parse throw. The catch logs it, and no
                        // total row is added, even if the old total row was already deleted.
                        totalQty = totalQty + Int64.Parse(dataView[i].Row["AssignQty"].ToString());
                        totalAssignPayment = totalAssignPayment + Double.Parse(dataView[i].Row["FrozenAssignPayment"].ToString());
                        totalAssignFee = totalAssignFee + Double.Parse(dataView[i].Row["FrozenAssignFee"].ToString());
                    }

                    DataRowView addDr = dataView.AddNew();
                    addDr["CommodityID"] = ResourceFields.Totalize;
                    // AddNew has already increased Count, so Count - 1 is the number of data rows.
                    // In the example this gives "共3条".
                    addDr["CommodityName"] = "共" + (dataView.Count - 1) + "条";
                    addDr["AssignQty"] = totalQty;
                    addDr["FrozenAssignPayment"] = totalAssignPayment;
                    addDr["FrozenAssignFee"] = totalAssignFee;
                }
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("添加定向配货记录合计行出错： " + ex.Message);
            }
        }
        #endregion

        #region 基类函数
        /// <summary>
        /// 发送数据请求
        /// </summary>
        internal override void DataQuery()
        {
            saleTrade.queryData.SaleSpecAssignOrderQuery();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Rebuilds the filter from the text boxes before asking for a refresh.
            this.CreateSql();
            ButtonRefreshData(Config.ButtonRefreshTime);
        }

        private void CreateSql()
        {
            // "1=1" is always true, so each filter can be added with " and" whether or not another
            // filter came before it. Empty boxes leave no condition.
            sql = "1=1";
            if (!string.IsNullOrEmpty(tbCommodityID.Text))
            {
                // Single quotes are doubled so the text stays inside the quoted literal: O'Neil
                // becomes 'O''Neil'. The match is exact equality, not a pattern.
                sql += string.Format(" and CommodityID='{0}'", tbCommodityID.Text.Replace("'", "''"));
            }
            if (!string.IsNullOrEmpty(tbCommodityName.Text))
            {
                sql += string.Format(" and CommodityName='{0}'", tbCommodityName.Text.Replace("'", "''"));
            }
        }
        /// <summary>
        /// Binds the current dataTable again without sending a new request.
        /// </summary>
        internal override void MemoryDataQuery()
         {
            this.BindingData("AssignID");
           
        }
        #endregion



   

        /// <summary>
        /// 查询filter选项卡的重置按钮的事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            this.tbCommodityID.Text = string.Empty;
            this.tbCommodityName.Text = string.Empty;
            // Clearing the boxes does not rebuild sql, so the filter is set back to its base value
            // here.
            sql = "1=1";
            ButtonRefreshData(Config.ButtonRefreshTime);
        }

        /// <summary>
        /// 资源释放
        /// </summary>
        /// <param name="disposing">disposing</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer's components container is disposed here; child controls are left
            // to base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 控件初始化
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalePecAssignOrderQuery));
            this.pnlPecAssignOrderQuery = new System.Windows.Forms.Panel();
            this.dgvSaleSpecAssignOrderQuery = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridView();
            this.pnlFilter = new System.Windows.Forms.Panel();
            this.btnReset = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnSearch = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.tbCommodityName = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.tbCommodityID = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.lbCommodityName = new System.Windows.Forms.Label();
            this.lbCommodityID = new System.Windows.Forms.Label();
            this.pnlPecAssignOrderQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSaleSpecAssignOrderQuery)).BeginInit();
            this.pnlFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPecAssignOrderQuery
            // 
            this.pnlPecAssignOrderQuery.Controls.Add(this.dgvSaleSpecAssignOrderQuery);
            this.pnlPecAssignOrderQuery.Controls.Add(this.pnlFilter);
            this.pnlPecAssignOrderQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPecAssignOrderQuery.Location = new System.Drawing.Point(0, 0);
            this.pnlPecAssignOrderQuery.Name = "pnlPecAssignOrderQuery";
            this.pnlPecAssignOrderQuery.Size = new System.Drawing.Size(636, 300);
            this.pnlPecAssignOrderQuery.TabIndex = 0;
            // 
            // dgvSaleSpecAssignOrderQuery
            // 
            this.dgvSaleSpecAssignOrderQuery.AllowUserToAddRows = false;
            this.dgvSaleSpecAssignOrderQuery.AllowUserToDeleteRows = false;
            this.dgvSaleSpecAssignOrderQuery.AllowUserToOrderColumns = true;
            this.dgvSaleSpecAssignOrderQuery.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvSaleSpecAssignOrderQuery.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSaleSpecAssignOrderQuery.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvSaleSpecAssignOrderQuery.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSaleSpecAssignOrderQuery.ColumnBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.dgvSaleSpecAssignOrderQuery.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(111)))), ((int)(((byte)(166)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSaleSpecAssignOrderQuery.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSaleSpecAssignOrderQuery.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSaleSpecAssignOrderQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSaleSpecAssignOrderQuery.EnableHeadersVisualStyles = false;
            this.dgvSaleSpecAssignOrderQuery.IsScrollHVisible = true;
            this.dgvSaleSpecAssignOrderQuery.Location = new System.Drawing.Point(0, 28);
            this.dgvSaleSpecAssignOrderQuery.MultiSelect = false;
            this.dgvSaleSpecAssignOrderQuery.Name = "dgvSaleSpecAssignOrderQuery";
            this.dgvSaleSpecAssignOrderQuery.ReadOnly = true;
            this.dgvSaleSpecAssignOrderQuery.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvSaleSpecAssignOrderQuery.RowHeadersVisible = false;
            this.dgvSaleSpecAssignOrderQuery.RowHeadersWidth = 23;
            this.dgvSaleSpecAssignOrderQuery.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(226)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvSaleSpecAssignOrderQuery.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvSaleSpecAssignOrderQuery.RowTemplate.Height = 23;
            this.dgvSaleSpecAssignOrderQuery.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSaleSpecAssignOrderQuery.Size = new System.Drawing.Size(636, 272);
            this.dgvSaleSpecAssignOrderQuery.TabIndex = 38;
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
            this.pnlFilter.Size = new System.Drawing.Size(636, 28);
            this.pnlFilter.TabIndex = 37;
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
            this.btnReset.Location = new System.Drawing.Point(463, 3);
            this.btnReset.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(58, 23);
            this.btnReset.Style = OwnDrawControl.ControlStyleEnum.GreenStyle;
            this.btnReset.TabIndex = 139;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = false;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Angle = 0;
            this.btnSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.BackgroundImage")));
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
            this.btnSearch.Location = new System.Drawing.Point(401, 4);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(56, 21);
            this.btnSearch.Style = OwnDrawControl.ControlStyleEnum.GreenStyle;
            this.btnSearch.TabIndex = 50;
            this.btnSearch.Text = "查 询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // tbCommodityName
            // 
            this.tbCommodityName.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tbCommodityName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCommodityName.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.All;
            this.tbCommodityName.Location = new System.Drawing.Point(273, 6);
            this.tbCommodityName.Name = "tbCommodityName";
            this.tbCommodityName.Size = new System.Drawing.Size(120, 23);
            this.tbCommodityName.TabIndex = 49;
            // 
            // tbCommodityID
            // 
            this.tbCommodityID.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tbCommodityID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCommodityID.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.All;
            this.tbCommodityID.Location = new System.Drawing.Point(79, 6);
            this.tbCommodityID.Name = "tbCommodityID";
            this.tbCommodityID.Size = new System.Drawing.Size(120, 23);
            this.tbCommodityID.TabIndex = 48;
            // 
            // lbCommodityName
            // 
            this.lbCommodityName.AutoSize = true;
            this.lbCommodityName.Location = new System.Drawing.Point(205, 8);
            this.lbCommodityName.Name = "lbCommodityName";
            this.lbCommodityName.Size = new System.Drawing.Size(56, 17);
            this.lbCommodityName.TabIndex = 46;
            this.lbCommodityName.Text = "商品名称";
            // 
            // lbCommodityID
            // 
            this.lbCommodityID.AutoSize = true;
            this.lbCommodityID.Location = new System.Drawing.Point(11, 8);
            this.lbCommodityID.Name = "lbCommodityID";
            this.lbCommodityID.Size = new System.Drawing.Size(56, 17);
            this.lbCommodityID.TabIndex = 47;
            this.lbCommodityID.Text = "商品代码";
            // 
            // SalePecAssignOrderQuery
            // 
            this.Controls.Add(this.pnlPecAssignOrderQuery);
            this.Name = "SalePecAssignOrderQuery";
            this.Size = new System.Drawing.Size(636, 300);
            this.pnlPecAssignOrderQuery.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSaleSpecAssignOrderQuery)).EndInit();
            this.pnlFilter.ResumeLayout(false);
            this.pnlFilter.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
