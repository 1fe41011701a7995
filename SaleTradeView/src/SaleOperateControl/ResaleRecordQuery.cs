/*
 * A user control that lists resale records in a grid, filters them by commodity code or name, and
 * lets the user revoke an eligible record. Incoming result lists go through FillData, which
 * rebuilds the filter string from the text boxes and converts each record into a DataTable row
 * before binding. A click on the last grid column re-checks the row's state and date, asks for
 * confirmation, and sends an asynchronous cancel request. The reply is passed to the main form's
 * synchronization context, shown in a message box, and on success followed by a fresh query.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyButton;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using OwnDrawControl.Zenvovel.Control.MyTextBox;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO;
using SaleService;
using SaleService.Service.SaleOperateService;
using SaleTradeView.Handle;
using SaleTradeView.Library;
using SYSCommon;
using SYSCommon.Library;


namespace SaleTradeView.SaleOperateControl
{
    public class ResaleRecordQuery : SaleDataQueryAbstract
    {
        /// <summary>
        /// One service instance is kept for the control's lifetime and reused for every cancel
        /// request sent from this grid.
        /// </summary>
        private readonly SaleResaleCancelService saleResaleCancelService = new SaleResaleCancelService();
        private IContainer components;
        private MyDataGridView dgvResaleRecordQuery;
        private Panel pnlResaleCommodityQuery;
        private Panel pnlFilter;
        private ZenvovelButton btnReset;
        private ZenvovelButton btnSearch;
        private MyTextBox tbCommodityName;
        private MyTextBox tbCommodityID;
        private Label lbCommodityName;
        private Label lbCommodityID;

        /// <summary>
        /// 二次预售详情查询
        /// </summary>
        /// <param name="mainForm"></param>
        public ResaleRecordQuery(SaleTrade mainForm)
        {
            // This has to run first, because every following call reads or restyles controls that
            // it creates.
            InitializeComponent();
            saleTrade = mainForm;
            // Points the inherited grid reference at this control's grid so that shared base logic
            // acts on it.
            currentDgv = dgvResaleRecordQuery;
            //获取当前非查询界面配置文件的关键字key
            nodeName = "ResaleRecordQuery";
            SetColor();
            // Column setup comes from the named ini section; GetResaleCommodityData fills only the
            // columns that CreateDataTable actually adds to the table.
            InitColumnInfo("ResaleRecordQuery.ini", "ResaleRecordQuery");
            DataGridViewCommon.SetDgvStyle(dgvResaleRecordQuery);
            SetControlStyle();
        }

        /// <summary>
        /// 设置控件的值
        /// </summary>
        protected override void SetColor()
        {
            BackColor = SysColors.IssueDgvBackColor;
            ForeColor = SysColors.ForeColor;
            ControlColorSet.SetColor(tbCommodityID);
            ControlColorSet.SetColor(tbCommodityName);
            btnSearch.ForeColor = SysColors.ButtonForeColor;
            btnSearch.BackColor = SysColors.SelectButtonBackColor;
            btnSearch.FlatAppearance.MouseOverBackColor = SysColors.SelectButtonMouseMoveBackColor;
            btnSearch.FlatAppearance.MouseDownBackColor = SysColors.SelectButtonBackColor;
            btnReset.ForeColor = SysColors.ButtonForeColor;
            btnReset.BackColor = SysColors.RefreshButtonBackColor;
            btnReset.FlatAppearance.MouseOverBackColor = SysColors.RefreshButtonMouseMoveBackColor;
            btnReset.FlatAppearance.MouseDownBackColor = SysColors.RefreshButtonBackColor;
        }

        /// <summary>
        /// 设置界面窗体控件大小和位置
        /// </summary>
        protected override void SetControlStyle()
        {
            // Sizes are scaled first, and only then is each control's Y recomputed, so the
            // centring below uses the scaled heights.
            FormStyleConfig.SetSubControlSize(this, FormStyleConfig.controlStyleDic[Name],
                FormStyleConfig.queryFontScaleX);
            // Centres the first label vertically in the filter bar; with a bar 28 high and a label
            // 12 high, Y = 14 - 6 = 8. The other controls are then aligned against it in a chain.
            lbCommodityID.Location = new Point(lbCommodityID.Location.X, pnlFilter.Height / 2 - lbCommodityID.Height / 2);
            lbCommodityName.Location = new Point(lbCommodityName.Location.X,
                FormStyleConfig.CalculateY(lbCommodityID, lbCommodityName.Height));
            tbCommodityID.Location = new Point(tbCommodityID.Location.X,
                FormStyleConfig.CalculateY(lbCommodityID, tbCommodityID.Height));
            tbCommodityName.Location = new Point(tbCommodityName.Location.X,
                FormStyleConfig.CalculateY(lbCommodityName, tbCommodityName.Height));
            btnSearch.Location = new Point(btnSearch.Location.X,
                FormStyleConfig.CalculateY(tbCommodityName, btnSearch.Height));
            btnReset.Location = new Point(btnReset.Location.X,
                FormStyleConfig.CalculateY(btnSearch, btnReset.Height));
        }

        private void CreateSql()
        {
            // "1=1" is a neutral base, so each condition can append " and ..." without checking
            // whether it is first. With code A1 and an empty name, the result is "1=1 and
            // CommodityID='A1'".
            sql = "1=1";
            if (!string.IsNullOrEmpty(tbCommodityID.Text))
            {
                // Single quotes are doubled before insertion, so a typed O'K becomes 'O''K' inside
                // the condition.
                sql += string.Format(" and CommodityID='{0}'", tbCommodityID.Text.Replace("'", "''"));
            }
            if (!string.IsNullOrEmpty(tbCommodityName.Text))
            {
                sql += string.Format(" and CommodityName='{0}'", tbCommodityName.Text.Replace("'", "''"));
            }
        }
        internal override void FillData(object o)
        {
            // A payload that is not this list type becomes null, and the table is then built with
            // no rows.
            var saleResaleCommodityRealList =
                o as System.Collections.Generic.List<SaleResaleQueryResultCollectionVO>;
            // The filter is rebuilt from the current text boxes before binding, so new data is
            // shown under whatever the user has typed.
            CreateSql();
            dataTable = GetResaleCommodityData(saleResaleCommodityRealList);
            BindingData("CommodityID");
        }

        /// <summary>
        /// 数据绑定时，获取转售商品数据
        /// </summary>
        /// <returns></returns>
        private DataTable GetResaleCommodityData(System.Collections.Generic.List<SaleResaleQueryResultCollectionVO> resultList)
        {
            // Any exception below is logged and not rethrown; the caller still gets the table,
            // including any rows added before the failure.
            var resultTable = new DataTable("ResaleRecord");
            try
            {
                CreateDataTable(resultTable);
                if (resultList == null || resultList.Count == 0)
                {
                    return resultTable;
                }
                foreach (var saleResaleCommodity in resultList)
                {
                    DataRow dr = resultTable.NewRow();
                    if (resultTable.Columns.Contains("ResaleApplyID"))
                    {
                        dr["ResaleApplyID"] = saleResaleCommodity.ResaleApplyID;
                    }
                    if (resultTable.Columns.Contains("CommodityID"))
                    {
                        dr["CommodityID"] = saleResaleCommodity.CommodityID;
                    }
                    if (resultTable.Columns.Contains("CommodityName"))
                    {
                        // Shows the name from the commodity collection when it holds this code;
                        // otherwise the code itself is shown as the name.
                        if (CommodityCollectionHandle.GetCommodityCollection() != null && CommodityCollectionHandle.GetCommodityCollection()
                                .ContainsKey(saleResaleCommodity.CommodityID))
                        {
                            dr["CommodityName"] =
                                CommodityCollectionHandle.GetCommodityCollection()[saleResaleCommodity.CommodityID].CommodityName;
                        }
                        else
                        {
                            dr["CommodityName"] = saleResaleCommodity.CommodityID;
                        }
                    }
                    if (resultTable.Columns.Contains("ResalePrice"))
                    {
                        dr["ResalePrice"] = saleResaleCommodity.ResalePrice;
                    }
                    if (resultTable.Columns.Contains("ResaleQty"))
                    {
                        dr["ResaleQty"] = saleResaleCommodity.ResaleQty;
                    }
                    if (resultTable.Columns.Contains("TradeNumber"))
                    {
                        // Grid column names differ from the record's property names here and in
                        // the next two fields: TradeNumber takes TradeQty, TradePaymentGoods takes
                        // TradePayment and ResaleFee takes Fee.
                        dr["TradeNumber"] = saleResaleCommodity.TradeQty;
                    }
                    if (resultTable.Columns.Contains("TradePaymentGoods"))
                    {
                        dr["TradePaymentGoods"] = saleResaleCommodity.TradePayment;
                    }
                    if (resultTable.Columns.Contains("ResaleFee"))
                    {
                        dr["ResaleFee"] = saleResaleCommodity.Fee;
                    }
                    if (resultTable.Columns.Contains("ResaleTime"))
                    {
                        dr["ResaleTime"] = saleResaleCommodity.ResaleTime;
                    }
                    if (resultTable.Columns.Contains("ResaleState"))
                    {
                        dr["ResaleState"] = saleResaleCommodity.ResaleState;
                    }
                    if (resultTable.Columns.Contains("ResaleStateValue"))
                    {
                        // State numbers are one-based against the text array, so state 1 reads
                        // element 0.
                        dr["ResaleStateValue"] = ResourceFields.ResaleState[saleResaleCommodity.ResaleState - 1];
                    }

                    if (resultTable.Columns.Contains("Operate"))
                    {
                        // The revoke icon appears only for states 1 and 2 whose resale day equals
                        // the day of Config.realTime. The comparison uses yyyy-MM-dd strings, so
                        // time of day is ignored: 09:30 and 15:00 on the same day match. Other
                        // rows get a transparent image, so the column holds an image in every row.
                        var tempTime = DateTime.Parse(saleResaleCommodity.ResaleTime);
                        //撤销按钮
                        if ((saleResaleCommodity.ResaleState == 1 || saleResaleCommodity.ResaleState == 2)
                            && Config.realTime.ToString("yyyy-MM-dd").Equals(tempTime.ToString("yyyy-MM-dd")))
                        {
                            dr["Operate"] =
                                FormStyleConfig.ResizeImage(
                                    new Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/Revoke.png"));
                        }
                        else
                        {
                            //透明按钮
                            dr["Operate"] =
                                FormStyleConfig.ResizeImage(new Bitmap(CommonMemoryData.GetInstance().SkinColorURL +
                                                                       "Image/Transparent.png"));
                        }
                    }
                    resultTable.Rows.Add(dr);
                }
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("二次预售可抢购商品数据集出错： " + ex.Message);
            }
            return resultTable;
        }
        /// <summary>
        /// 查询请求
        /// </summary>
        internal override void DataQuery()
        {
            // Sends a new query through the main form; it also runs after a successful revoke so
            // the grid reflects the change.
            saleTrade.queryData.ResaleRecordQuery();
        }

        /// <summary>
        /// 撤销转售申请
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvResaleRecordQuery_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            //判断鼠标是否在最后一列（撤销按钮列）单击，鼠标单击在该列时，弹出撤销确认框
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && e.ColumnIndex == dgvResaleRecordQuery.Columns.Count - 1)
            {
                // State and date are read again from the bound row, not taken from the icon,
                // because a transparent cell in this column can be clicked too. The row index is
                // applied to the DataView, so it follows the grid's current sort order.
                var dv = dgvResaleRecordQuery.DataSource as DataView;
                var resaleState = dv[e.RowIndex].Row["ResaleState"].ToString();
                var tempTime = DateTime.Parse(dv[e.RowIndex].Row["ResaleTime"].ToString());
                if (resaleState.Equals("1")
                    || resaleState.Equals("2"))
                {
                    //判断当前日期与转售日期是否是同一天，只有是同一天才能撤销
                    if (Config.realTime.ToString("yyyy-MM-dd").Equals(tempTime.ToString("yyyy-MM-dd"))
                        && DialogResult.OK == MyMessageBox.Show("确定要撤销吗？", "提示", MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Asterisk, ResourceFields.IconLabel))
                    {
                        var reqVo = new SaleResaleCancelRequestVO();
                        reqVo.ResaleApplyID = dv[e.RowIndex].Row["ResaleApplyID"].ToString();
                        // The reply arrives through PurchaseCallback, which passes it on to the UI
                        // context before any control is touched.
                        var pwc = new WaitCallback(PurchaseCallback);
                        saleResaleCancelService.SaleResaleCancelByAsync(reqVo, pwc);
                    }
                }
            }
        }

        private void PurchaseCallback(object o)
        {
            try
            {
                var myCallback = new SendOrPostCallback(GetPurchaseInfo);
                // Send runs GetPurchaseInfo on the main form's synchronization context and waits
                // for it to finish, so the message boxes and the refresh run there.
                saleTrade.synchronizationContest.Send(myCallback, o);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("撤销转售申请回调出错： " + ex.Message);
            }
        }

        private void GetPurchaseInfo(object o)
        {
            var respVo = o as SaleResaleCancelResponseVO;
            // A null response or missing Result is reported as a timeout; a negative RetCode shows
            // the server's message. In both cases the grid is left as it is.
            if (respVo == null || respVo.Result == null)
            {
                MyMessageBox.Show("网络连接超时", "提示", MessageBoxButtons.OK,
                        MessageBoxIcon.Error, ResourceFields.IconLabel);
                return;
            }
            if (respVo.Result.RetCode < 0)
            {
                MyMessageBox.Show(respVo.Result.RetMessage, "提示", MessageBoxButtons.OK,
                        MessageBoxIcon.Error, ResourceFields.IconLabel);
                return;
            }
            // The grid is re-queried before the success box appears, so the revoked record's new
            // state loads while the box is open.
            DataQuery();
            MyMessageBox.Show("撤销成功", "提示", MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk, ResourceFields.IconLabel);
        }

        /// <summary>
        /// 鼠标在撤销列时，变成手型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvResaleRecordQuery_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Moving within a cell reuses the enter logic, so the cursor keeps matching the column
            // under the pointer.
            var eventArg = new DataGridViewCellEventArgs(e.ColumnIndex, e.RowIndex);
            dgvResaleRecordQuery_CellMouseEnter(dgvResaleRecordQuery, eventArg);
        }

        /// <summary>
        /// 鼠标进入时，判断是否在撤销列上
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvResaleRecordQuery_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells have RowIndex -1, so only data cells in the last column show the hand
            // cursor.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && e.ColumnIndex == dgvResaleRecordQuery.Columns.Count - 1)
            {
                Cursor = Cursors.Hand;
            }
            else
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// 鼠标移开后，恢复箭头形状
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvResaleRecordQuery_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Only leaving a revoke cell needs a reset; other cells already set the arrow on
            // enter.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && e.ColumnIndex == dgvResaleRecordQuery.Columns.Count - 1)
            {
                Cursor = Cursors.Arrow;
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The filter is rebuilt before the timed refresh, so the refresh uses the new
            // conditions.
            CreateSql();
            ButtonRefreshData(Config.ButtonRefreshTime);
        }

        /// <summary>
        /// 内存数据进行查询
        /// </summary>
        internal override void MemoryDataQuery()
        {
            // Rebinds the data already held, under the last built filter, without fetching again
            // or reading the text boxes.
            BindingData("CommodityID");
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Clearing both boxes and setting "1=1" directly gives the same filter that CreateSql
            // would produce from empty boxes.
            tbCommodityID.Text = string.Empty;
            tbCommodityName.Text = string.Empty;
            sql = "1=1";
            ButtonRefreshData(Config.ButtonRefreshTime);
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit dispose, then lets the base class
            // release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the grid fills the area left below the filter bar, which is docked at
        /// the top with a height of 28. The grid is added to the panel before the filter bar, so
        /// the bar docks first and the grid takes the remaining space. The four mouse handlers
        /// above are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new DataGridViewCellStyle();
            var dataGridViewCellStyle3 = new DataGridViewCellStyle();
            var dataGridViewCellStyle4 = new DataGridViewCellStyle();
            var componentResourceManager =
                new ComponentResourceManager(typeof(ResaleRecordQuery));
            dgvResaleRecordQuery = new MyDataGridView();
            pnlResaleCommodityQuery = new Panel();
            pnlFilter = new Panel();
            btnReset = new ZenvovelButton();
            btnSearch = new ZenvovelButton();
            tbCommodityName = new MyTextBox();
            tbCommodityID = new MyTextBox();
            lbCommodityName = new Label();
            lbCommodityID = new Label();
            ((ISupportInitialize)(dgvResaleRecordQuery)).BeginInit();
            pnlResaleCommodityQuery.SuspendLayout();
            pnlFilter.SuspendLayout();
            SuspendLayout();
            // 
            // dgvResaleRecordQuery
            // 
            dgvResaleRecordQuery.AllowUserToAddRows = false;
            dgvResaleRecordQuery.AllowUserToDeleteRows = false;
            dgvResaleRecordQuery.AllowUserToOrderColumns = true;
            dgvResaleRecordQuery.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.White;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dgvResaleRecordQuery.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgvResaleRecordQuery.BackgroundColor = Color.White;
            dgvResaleRecordQuery.BorderStyle = BorderStyle.None;
            dgvResaleRecordQuery.ColumnBorderColor = Color.FromArgb(77, 77, 77);
            dgvResaleRecordQuery.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(236, 243, 246);
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            dgvResaleRecordQuery.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dgvResaleRecordQuery.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("宋体", 9.5F);
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            dgvResaleRecordQuery.DefaultCellStyle = dataGridViewCellStyle3;
            dgvResaleRecordQuery.Dock = DockStyle.Fill;
            dgvResaleRecordQuery.EnableHeadersVisualStyles = false;
            dgvResaleRecordQuery.IsScrollHVisible = true;
            dgvResaleRecordQuery.Location = new Point(0, 28);
            dgvResaleRecordQuery.MultiSelect = false;
            dgvResaleRecordQuery.Name = "dgvResaleRecordQuery";
            dgvResaleRecordQuery.ReadOnly = true;
            dgvResaleRecordQuery.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dgvResaleRecordQuery.RowHeadersVisible = false;
            dgvResaleRecordQuery.RowHeadersWidth = 23;
            dgvResaleRecordQuery.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.FromArgb(209, 226, 236);
            dataGridViewCellStyle4.ForeColor = Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dgvResaleRecordQuery.RowsDefaultCellStyle = dataGridViewCellStyle4;
            dgvResaleRecordQuery.RowTemplate.Height = 23;
            dgvResaleRecordQuery.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvResaleRecordQuery.Size = new Size(763, 279);
            dgvResaleRecordQuery.TabIndex = 33;
            dgvResaleRecordQuery.CellMouseClick += new DataGridViewCellMouseEventHandler(dgvResaleRecordQuery_CellMouseClick);
            dgvResaleRecordQuery.CellMouseEnter += new DataGridViewCellEventHandler(dgvResaleRecordQuery_CellMouseEnter);
            dgvResaleRecordQuery.CellMouseLeave += new DataGridViewCellEventHandler(dgvResaleRecordQuery_CellMouseLeave);
            dgvResaleRecordQuery.CellMouseMove += new DataGridViewCellMouseEventHandler(dgvResaleRecordQuery_CellMouseMove);
            // 
            // pnlResaleCommodityQuery
            // 
            pnlResaleCommodityQuery.Controls.Add(dgvResaleRecordQuery);
            pnlResaleCommodityQuery.Controls.Add(pnlFilter);
            pnlResaleCommodityQuery.Dock = DockStyle.Fill;
            pnlResaleCommodityQuery.Location = new Point(0, 0);
            pnlResaleCommodityQuery.Name = "pnlResaleCommodityQuery";
            pnlResaleCommodityQuery.Size = new Size(763, 307);
            pnlResaleCommodityQuery.TabIndex = 1;
            // 
            // pnlFilter
            // 
            pnlFilter.Controls.Add(btnReset);
            pnlFilter.Controls.Add(btnSearch);
            pnlFilter.Controls.Add(tbCommodityName);
            pnlFilter.Controls.Add(tbCommodityID);
            pnlFilter.Controls.Add(lbCommodityName);
            pnlFilter.Controls.Add(lbCommodityID);
            pnlFilter.Dock = DockStyle.Top;
            pnlFilter.Location = new Point(0, 0);
            pnlFilter.Name = "pnlFilter";
            pnlFilter.Size = new Size(763, 28);
            pnlFilter.TabIndex = 34;
            // 
            // btnReset
            // 
            btnReset.Angle = 0;
            btnReset.BackColor = SystemColors.AppWorkspace;
            btnReset.BackgroundImage = ((Image)(componentResourceManager.GetObject("btnReset.BackgroundImage")));
            btnReset.BackgroundImageLayout = ImageLayout.Stretch;
            btnReset.BrushColorBottom = Color.Empty;
            btnReset.BrushColorTop = Color.Blue;
            btnReset.FilletBackColor = SystemColors.Control;
            btnReset.FilletRadius = 2;
            btnReset.FlatAppearance.BorderColor = Color.FromArgb(240, 240, 240);
            btnReset.FlatAppearance.BorderSize = 0;
            btnReset.FlatAppearance.MouseDownBackColor = Color.FromArgb(236, 243, 246);
            btnReset.FlatAppearance.MouseOverBackColor = Color.FromArgb(236, 243, 246);
            btnReset.FlatStyle = FlatStyle.Flat;
            btnReset.ForeColor = Color.White;
            btnReset.IsSpecialBackColor = false;
            btnReset.Location = new Point(458, 4);
            btnReset.Margin = new Padding(3, 4, 3, 4);
            btnReset.Name = "btnReset";
            btnReset.Size = new Size(58, 23);
            btnReset.Style = OwnDrawControl.ControlStyleEnum.Blend;
            btnReset.TabIndex = 139;
            btnReset.Text = "重置";
            btnReset.UseVisualStyleBackColor = false;
            btnReset.Click += new EventHandler(btnReset_Click);
            // 
            // btnSearch
            // 
            btnSearch.Angle = 0;
            btnSearch.BackColor = SystemColors.AppWorkspace;
            btnSearch.BackgroundImageLayout = ImageLayout.Center;
            btnSearch.BrushColorBottom = Color.Empty;
            btnSearch.BrushColorTop = Color.Blue;
            btnSearch.FilletBackColor = SystemColors.Control;
            btnSearch.FilletRadius = 2;
            btnSearch.FlatAppearance.BorderColor = Color.FromArgb(240, 240, 240);
            btnSearch.FlatAppearance.BorderSize = 0;
            btnSearch.FlatAppearance.MouseDownBackColor = Color.FromArgb(236, 243, 246);
            btnSearch.FlatAppearance.MouseOverBackColor = Color.FromArgb(236, 243, 246);
            btnSearch.FlatStyle = FlatStyle.Flat;
            btnSearch.IsSpecialBackColor = false;
            btnSearch.Location = new Point(396, 4);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new Size(56, 21);
            btnSearch.Style = OwnDrawControl.ControlStyleEnum.Blend;
            btnSearch.TabIndex = 46;
            btnSearch.Text = "查 询";
            btnSearch.UseVisualStyleBackColor = false;
            btnSearch.Click += new EventHandler(btnSearch_Click);
            // 
            // tbCommodityName
            // 
            tbCommodityName.BorderColor = SystemColors.ActiveBorder;
            tbCommodityName.BorderStyle = BorderStyle.FixedSingle;
            tbCommodityName.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.String;
            tbCommodityName.Location = new Point(270, 6);
            tbCommodityName.Name = "tbCommodityName";
            tbCommodityName.Size = new Size(120, 21);
            tbCommodityName.TabIndex = 45;
            // 
            // tbCommodityID
            // 
            tbCommodityID.BorderColor = SystemColors.ActiveBorder;
            tbCommodityID.BorderStyle = BorderStyle.FixedSingle;
            tbCommodityID.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.String;
            tbCommodityID.Location = new Point(76, 6);
            tbCommodityID.Name = "tbCommodityID";
            tbCommodityID.Size = new Size(120, 21);
            tbCommodityID.TabIndex = 44;
            // 
            // lbCommodityName
            // 
            lbCommodityName.AutoSize = true;
            lbCommodityName.Location = new Point(202, 8);
            lbCommodityName.Name = "lbCommodityName";
            lbCommodityName.Size = new Size(53, 12);
            lbCommodityName.TabIndex = 42;
            lbCommodityName.Text = "商品名称";
            // 
            // lbCommodityID
            // 
            lbCommodityID.AutoSize = true;
            lbCommodityID.Location = new Point(8, 8);
            lbCommodityID.Name = "lbCommodityID";
            lbCommodityID.Size = new Size(53, 12);
            lbCommodityID.TabIndex = 43;
            lbCommodityID.Text = "商品代码";
            // 
            // ResaleRecordQuery
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(pnlResaleCommodityQuery);
            Name = "ResaleRecordQuery";
            Size = new Size(763, 307);
            ((ISupportInitialize)(dgvResaleRecordQuery)).EndInit();
            pnlResaleCommodityQuery.ResumeLayout(false);
            pnlFilter.ResumeLayout(false);
            pnlFilter.PerformLayout();
            ResumeLayout(false);
        }
    }
}
