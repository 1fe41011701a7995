/*
 * Shows trade-detail records in a grid that can be filtered by commodity code, commodity name and
 * order type, with a totals row at the bottom. Records come into FillData as a list, often from
 * MemoryDataQuery reading the in-memory user data. GetTradeDetailDataSet turns them into a
 * DataSet, which is kept in the inherited dataSet field and then filtered, sorted by TradeTime
 * descending and given totals by AddTotalRows. A change in any filter combo runs the same filter
 * again on that stored DataSet without rebuilding it. A click on the last grid column opens a
 * dialog for that row, and the data is queried again when the dialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using OwnDrawControl.Zenvovel.Control.MyComboBox;
using OwnDrawControl.Zenvovel.Control.MyTextBox;
using OwnDrawControl.Zenvovel.Control.MyButton;
using OwnDrawControl.Zenvovel.Control.MyTabControl;

using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO;
using SaleService.VO;
using SaleService.Enum;
using SaleService;
using SaleTradeView.VO;
using SaleTradeView.Handle;
using SaleTradeView.OperateDialogForm;

namespace SaleTradeView.SaleTradeControl
{
    public partial class TradeDetailQuery : DataQueryAbstract
    {
        public TradeDetailQuery(SaleTrade mainForm)
        {
            // This must run first because it creates dgvTradeDetail and the context menu, and the
            // calls below pass them on; before it they are null.
            InitializeComponent();

            // The owning form is kept because DataQuery and the row dialog both go through it.
            this.saleTrade = mainForm;

            this.InitForm(dgvTradeDetail);

            this.nodeName = "TradeDetail";
            // The column layout file depends on Config.isBuyEnable: "TradeDetailAll.ini" when it
            // is set, otherwise "TradeDetail.ini". The columns loaded here decide which fields
            // GetTradeDetailDataSet fills in, because every field is written only if its column
            // exists.
            this.InitColumnInfo(Config.isBuyEnable ? "TradeDetailAll.ini" : "TradeDetail.ini", "TradeDetail");
            this.InitContextMenuStrip(this.contextMenuStripTradeDetail);
        }

        /// <summary>
        /// Replaces the colours set in the designer with the application's shared colour scheme for
        /// the panel, the filter combos and the two buttons.
        /// </summary>
        protected override void SetColor()
        {
            this.BackColor = SYSCommon.Library.SysColors.IssueDgvBackColor;
            ControlColorSet.SetColor(this.cboBuySell);
            ControlColorSet.SetColor(this.cboCommodityID);
            ControlColorSet.SetColor(this.cboCommodityName);
            this.btnRefresh.ForeColor = SYSCommon.Library.SysColors.ButtonForeColor;
            this.btnRefresh.BackColor = SYSCommon.Library.SysColors.SelectButtonBackColor;
            this.btnRefresh.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.SelectButtonMouseMoveBackColor;
            this.btnRefresh.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.SelectButtonBackColor;
            this.btnReset.BackColor = SYSCommon.Library.SysColors.RefreshButtonBackColor;
            this.btnReset.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.RefreshButtonMouseMoveBackColor;
            this.btnReset.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.RefreshButtonBackColor;
        }

        protected override void SetControlStyle()
        {
            // Scales all child controls with the style entry stored under this control's Name,
            // which the designer sets to "TradeDetailQuery".
            Library.FormStyleConfig.SetSubControlSize(this, Library.FormStyleConfig.controlStyleDic[this.Name], Library.FormStyleConfig.queryFontScaleX);

            // Centres the code label vertically in the filter panel, and the other controls are
            // then lined up against it. For example, a panel height of 26 and a label height of 12
            // give Y = 13 - 6 = 7.
            this.lbCommodityID.Location = new System.Drawing.Point(this.lbCommodityID.Location.X, this.pnlFilter.Height / 2 - this.lbCommodityID.Height / 2);
            this.cboCommodityID.Location = new System.Drawing.Point(this.cboCommodityID.Location.X, Library.FormStyleConfig.CalculateY(this.lbCommodityID, this.cboCommodityID.Height));
            this.cboCommodityName.Location = new System.Drawing.Point(this.cboCommodityName.Location.X, Library.FormStyleConfig.CalculateY(this.lbCommodityID, this.cboCommodityID.Height));
            this.cboBuySell.Location = new System.Drawing.Point(this.cboBuySell.Location.X, Library.FormStyleConfig.CalculateY(this.lbCommodityID, this.cboBuySell.Height));
            this.btnRefresh.Location = new System.Drawing.Point(this.btnRefresh.Location.X, Library.FormStyleConfig.CalculateY(this.lbCommodityID, this.btnRefresh.Height));

            this.lbCommodityName.Location = new System.Drawing.Point(this.lbCommodityName.Location.X, Library.FormStyleConfig.CalculateY(this.lbCommodityID, this.lbCommodityName.Height));
            this.lbBuySell.Location = new System.Drawing.Point(this.lbBuySell.Location.X, Library.FormStyleConfig.CalculateY(this.lbCommodityID, this.lbBuySell.Height));

            this.btnReset.Location = new System.Drawing.Point(this.btnReset.Location.X, Library.FormStyleConfig.CalculateY(this.lbCommodityID, this.btnReset.Height));
            // The button's corner radius is read from the Width of the "button.filletRadius" entry
            // in the shared "SaleTrade" style, not from this control's own entry.
            this.btnReset.FilletRadius = Library.FormStyleConfig.controlStyleDic["SaleTrade"]["button.filletRadius"].Width;

            // The buy/sell filter is shown only when Config.isBuyEnable is set, the same flag that
            // chose the column layout file in the constructor.
            if (Config.isBuyEnable)
            {
                this.lbBuySell.Visible = true;
                this.cboBuySell.Visible = true;
            }
            else
            {
                this.lbBuySell.Visible = false;
                this.cboBuySell.Visible = false;
            }
        }

        /// <summary>
        /// Rebuilds the three filter combos. Item 0 of each is the select-all entry, and FillData
        /// and the change handler add a filter clause only when SelectedIndex &gt; 0.
        /// </summary>
        public override void InitFilter()
        {
            this.cboCommodityID.Items.Clear();
            this.cboCommodityName.Items.Clear();
            this.cboBuySell.Items.Clear();

            this.cboCommodityID.Items.Add(Library.ResourceFields.SelectAll);
            this.cboCommodityName.Items.Add(Library.ResourceFields.SelectAll);
            this.cboBuySell.Items.Add(Library.ResourceFields.SelectAll);

            try
            {
                Dictionary<string, CommodityResultCollectionVO> dictCommoditys = CommodityCollectionHandle.GetCommodityCollection();
                foreach (KeyValuePair<string, CommodityResultCollectionVO> commodity in dictCommoditys)
                {
                    // Only commodities with CommodityStatus 0 are listed. Code and name are added
                    // together, so index i in one combo is the same commodity as index i in the
                    // other, and the index sync in cboBuySell_SelectedIndexChanged depends on
                    // this.
                    if (commodity.Value.CommodityStatus == 0)
                    {
                        this.cboCommodityID.Items.Add(commodity.Value.CommodityID);
                        this.cboCommodityName.Items.Add(commodity.Value.CommodityName.ToString());
                    }
                }
            }
            catch (Exception) { }

            // These two texts are the ones GetTradeDetailDataSet writes into the OrderType column
            // for order types 1 and 2, so the text of the selected item matches the cell values in
            // the row filter.
            this.cboBuySell.Items.AddRange(new object[] { Library.ResourceFields.OrderStateType[1],Library.ResourceFields.OrderStateType[2] });

            // Items.Clear leaves no selection, so each of these assignments changes the index and
            // raises SelectedIndexChanged, which filters again any data already held.
            this.cboCommodityID.SelectedIndex = 0;
            this.cboCommodityName.SelectedIndex = 0;
            this.cboBuySell.SelectedIndex = 0;
        }

        /// <summary>
        /// The argument must be a List&lt;TradeDetailResultCollectionVO&gt;; the cast throws for
        /// any other type.
        /// </summary>
        internal override void FillData(object o)
        {
            List<TradeDetailResultCollectionVO> arrTradeInfo = (List<TradeDetailResultCollectionVO>)o;

            // The filter starts with an always-true "1=1", so each selected combo only needs to
            // append its own clause.
            string filter = string.Format("1=1");
            // Single quotes in the selected text are doubled so that a value containing a quote
            // stays inside the filter's string literal.
            if (this.cboCommodityID.SelectedIndex > 0) { filter += "and CommodityID='" + this.cboCommodityID.Text.ToString().Replace("'", "''") + "'"; }
            if (this.cboCommodityName.SelectedIndex > 0) { filter += "and CommodityName='" + this.cboCommodityName.Text.ToString().Replace("'", "''") + "'"; }
            if (this.cboBuySell.SelectedIndex > 0) { filter += "and OrderType='" + this.cboBuySell.Text.ToString().Replace("'", "''") + "'"; }

            // The built DataSet is kept in the inherited field so that later combo changes can
            // filter it again without the source list.
            dataSet = GetTradeDetailDataSet(arrTradeInfo, dicColumnInfo);
            if (dataSet != null)
            {
                // Filters and sorts the table by TradeTime, newest first. The totals row is added
                // to the resulting view before it is bound, so it appears below the sorted rows.
                DataTable data = DataGridViewCommon.DataTableSort(dataSet.Tables["TradeDetailTable"], filter, "TradeTime", "desc");
                this.AddTotalRows(data.DefaultView);
                this.dgvTradeDetail.DataSource = data.DefaultView;
            }
        }

        /// <summary>
        /// Builds a one-table DataSet named "TradeDetailTable" with the columns from
        /// CreateDataTable. A DataSet is always returned: with an empty table for null or empty
        /// input, or with the rows built so far if the outer code throws.
        /// </summary>
        private DataSet GetTradeDetailDataSet(List<TradeDetailResultCollectionVO> tradeInfoList, Dictionary<string, ColItemInfo> dictTradeColumnInfo)
        {
            DataSet dSet = new DataSet();
            try
            {
                DataTable dTable = new DataTable("TradeDetailTable");

                this.CreateDataTable(dTable);

                dSet.Tables.Add(dTable);

                // With null or empty input, the table still has its columns, so filtering and
                // binding in the callers still work.
                if (tradeInfoList == null || tradeInfoList.Count == 0)
                {
                    return dSet;
                }

                DataRow drTrade;
                for (int i = 0; i < tradeInfoList.Count; i++)
                {
                    try
                    {
                        TradeDetailResultCollectionVO tradeItem = tradeInfoList[i];
                        // Trades with BSFlag 2 never get a row.
                        if (tradeItem.BSFlag != 2)
                        {
                            drTrade = dTable.NewRow();

                            if (dTable.Columns.Contains("TradeNo")) { drTrade["TradeNo"] = tradeItem.TradeNo; }
                            // Column names and record properties do not match one to one:
                            // PendingTrederNo takes OrderNo, TradeOpNo takes PendingOrderNo, and
                            // TradeUserID further down takes PendingUserID.
                            if (dTable.Columns.Contains("PendingTrederNo")) { drTrade["PendingTrederNo"] = tradeItem.OrderNo; }
                            if (dTable.Columns.Contains("TradeTime")) { drTrade["TradeTime"] = tradeItem.TradeTime; }
                            if (dTable.Columns.Contains("TradeOpNo")) { drTrade["TradeOpNo"] = tradeItem.PendingOrderNo; }
                            if (dTable.Columns.Contains("OrderType"))
                            {
                                // Order types 1 and 2 become resource texts, and any other value
                                // becomes "--", which no buy/sell filter item selects.
                                if (tradeItem.OrderType == 1)
                                {
                                    drTrade["OrderType"] = Library.ResourceFields.OrderStateType[1];
                                }
                                else if (tradeItem.OrderType == 2)
                                {
                                    drTrade["OrderType"] = Library.ResourceFields.OrderStateType[2];
                                }
                                else
                                {
                                    drTrade["OrderType"] = "--";
                                }
                            }

                            if (dTable.Columns.Contains("CommodityID")) { drTrade["CommodityID"] = tradeItem.CommodityID; }
                            if (dTable.Columns.Contains("CommodityName"))
                            {
                                // Looks up the display name in the shared commodity collection and
                                // writes "--" when the collection is null or has no entry for this
                                // commodity ID.
                                if (CommodityCollectionHandle.GetCommodityCollection() != null &&
                                    CommodityCollectionHandle.GetCommodityCollection().ContainsKey(tradeItem.CommodityID))
                                {
                                    drTrade["CommodityName"] = CommodityCollectionHandle.GetCommodityCollection()[tradeItem.CommodityID].CommodityName.ToString();
                                }
                                else
                                {
                                    drTrade["CommodityName"] = "--";
                                }

                            }
                            if (dTable.Columns.Contains("TradeUserID")) { drTrade["TradeUserID"] = tradeItem.PendingUserID; }
                            if (dTable.Columns.Contains("BuySellText"))
                            {
                                if (tradeItem.BSFlag == 1)
                                {
                                    drTrade["BuySellText"] = Library.ResourceFields.BuySell[1];
                                }
                                else if (tradeItem.BSFlag == 2)
                                {
                                    drTrade["BuySellText"] = Library.ResourceFields.BuySell[2];
                                }
                                else
                                {
                                    drTrade["BuySellText"] = "--";
                                }
                            }
                            // TradeType is used as an index into the resource array, so a value
                            // outside that array throws. That exception is logged and only this
                            // trade is left out of the table.
                            if (dTable.Columns.Contains("TradeType")) { drTrade["TradeType"] = Library.ResourceFields.TradeType[(int)tradeItem.TradeType]; }
                            if (dTable.Columns.Contains("TradePrice")) { drTrade["TradePrice"] = tradeItem.TradePrice; }
                            if (dTable.Columns.Contains("TradeQuantity")) { drTrade["TradeQuantity"] = tradeItem.TradeQty; }
                            if (dTable.Columns.Contains("TradePayment")) { drTrade["TradePayment"] = tradeItem.TradePayment; }
                            if (dTable.Columns.Contains("TransferPrice")) { drTrade["TransferPrice"] = tradeItem.TransferPrice; }
                            if (dTable.Columns.Contains("Close_PL")) { drTrade["Close_PL"] = tradeItem.Close_PL; }
                            // The tax column holds the sum of four amounts; for example 10 + 2 +
                            // 0.5 + 0.3 gives 12.8.
                            if (dTable.Columns.Contains("CloseAddedTax")) { drTrade["CloseAddedTax"] = tradeItem.CloseAddedTax + tradeItem.WithholdAddedFee + tradeItem.WithholdCityFee + tradeItem.WithholdEducationalFee; }
                            if (dTable.Columns.Contains("CommissionFee")) { drTrade["CommissionFee"] = tradeItem.CommissionFee; }
                            // For BSFlag 1 the three fees are shown as "--"; other rows store them
                            // as strings. AddTotalRows counts "--" as 0.
                            if (tradeItem.BSFlag == 1)
                            {
                                if (dTable.Columns.Contains("StorageFee")) { drTrade["StorageFee"] = "--"; }
                                if (dTable.Columns.Contains("InsuranceFee")) { drTrade["InsuranceFee"] = "--"; }
                                if (dTable.Columns.Contains("TrusteeFee")) { drTrade["TrusteeFee"] = "--"; }
                            }
                            else
                            {
                                if (dTable.Columns.Contains("StorageFee")) { drTrade["StorageFee"] = tradeItem.StorageFee.ToString(); }
                                if (dTable.Columns.Contains("InsuranceFee")) { drTrade["InsuranceFee"] = tradeItem.InsuranceFee.ToString(); }
                                if (dTable.Columns.Contains("TrusteeFee")) { drTrade["TrusteeFee"] = tradeItem.TrusteeFee.ToString(); }
                            }
                            if (dTable.Columns.Contains("TradeFee")) { drTrade["TradeFee"] = tradeItem.TradeFee; }
                            if (dTable.Columns.Contains("AddCommFee")) { drTrade["AddCommFee"] = tradeItem.AddCommFee; }
                            // A new Bitmap is loaded from the skin folder for every row. If the file
                            // is missing, an exception is thrown and caught below, and this row is
                            // left out while later rows are still added.
                            if (dTable.Columns.Contains("Operate")) { drTrade["Operate"] = Library.FormStyleConfig.ResizeImage(new Bitmap(SYSCommon.CommonMemoryData.GetInstance().SkinColorURL + "Image/TradeNoWeb.png")); }

                            dTable.Rows.Add(drTrade);
                        }
                    }
                    catch (Exception ex)
                    {
                        // The error is logged and only this record is dropped; the loop goes on
                        // with the next one.
                        SaleMemoryData.GetInstance().SaleLogger.Error("成交明细数据处理出错：" + ex.Message);
                    }
                }

                return dSet;
            }
            catch (Exception)
            {
                return dSet;
            }
        }

        /// <summary>
        /// Removes any earlier totals row from the view, then, when more than one row remains, sums
        /// the numeric columns and appends a new totals row marked by Totalize in CommodityID. The
        /// old row is removed first so that its values are not summed again.
        /// </summary>
        private void AddTotalRows(DataView dataView)
        {
            // A totals row is normally the last row, so that case is checked first. Otherwise
            // every row is scanned, using the TradeTime column.
            if (dataView.Count > 1 && dataView[dataView.Count - 1].Row["CommodityID"].ToString() == Library.ResourceFields.Totalize)
            {
                // DataView.Delete and AddNew throw unless AllowDelete and AllowNew are set, which
                // is why both flags are set just before use.
                dataView.AllowDelete = true;
                dataView.Delete(dataView.Count - 1);
            }
            else
            {
                for (int i = 0; i < dataView.Count; i++)
                {
                    if (dataView[i].Row["TradeTime"].ToString() == Library.ResourceFields.Totalize)
                    {
                        dataView.AllowDelete = true;
                        dataView.Delete(i);
                    }
                }
            }

            // With a single trade row no totals row is added.
            if (dataView.Count > 1)
            {
                dataView.AllowNew = true;

                //成交量
                long nTradeQty = 0;
                //平仓盈亏
                double nClosePL = 0;
                //成交手续费
                double nTradeFee = 0;
                //成交金额
                double nTradePayment = 0;
                //平仓税金
                double nClosePayment = 0;
                //附加佣金
                double nAddCommFee = 0;
                //佣金
                double nCommFee = 0;
                //仓储费
                double nStorageFee = 0;
                //保险费
                double nInsuranceFee = 0;
                //受托保管费
                double ntrusteeFee = 0;

                for (int i = 0; i < dataView.Count; i++)
                {
                    // TradeQuantity is cast straight to long, so that column must hold a boxed
                    // long. The other columns go through ToString and double.Parse, so they accept
                    // any numeric type or numeric text.
                    nTradeQty += (long)dataView[i].Row["TradeQuantity"];
                    nClosePL += double.Parse(dataView[i].Row["Close_PL"].ToString());
                    nTradeFee += double.Parse(dataView[i].Row["TradeFee"].ToString());
                    nTradePayment += double.Parse(dataView[i].Row["TradePayment"].ToString());
                    nClosePayment += double.Parse(dataView[i].Row["CloseAddedTax"].ToString());
                    nAddCommFee += double.Parse(dataView[i].Row["AddCommFee"].ToString());
                    nCommFee += double.Parse(dataView[i].Row["CommissionFee"].ToString());
                    // The "--" placed in these fee cells for BSFlag 1 rows is counted as 0 so that
                    // the parse does not fail.
                    nStorageFee += double.Parse(dataView[i].Row["StorageFee"].ToString().Equals("--") ? "0" : dataView[i].Row["StorageFee"].ToString());
                    nInsuranceFee += double.Parse(dataView[i].Row["InsuranceFee"].ToString().Equals("--") ? "0" : dataView[i].Row["InsuranceFee"].ToString());
                    ntrusteeFee += double.Parse(dataView[i].Row["TrusteeFee"].ToString().Equals("--") ? "0" : dataView[i].Row["TrusteeFee"].ToString());

                }

                DataRowView drv = dataView.AddNew();
                drv["CommodityID"] = Library.ResourceFields.Totalize;
                // AddNew has already put the new row into the view, so Count - 1 is the number of
                // trade rows; three trades give a count of 4 and the text "共3条".
                drv["CommodityName"] = "共" + (dataView.Count - 1) + "条";
                drv["TradeQuantity"] = nTradeQty;
                // Sums are stored as "n"-formatted text, with group separators and two decimals
                // under a culture such as en-US, so 1234.5 becomes "1,234.50".
                drv["Close_PL"] = (nClosePL).ToString("n");
                drv["TradeFee"] = (nTradeFee).ToString("n");
                drv["TradePayment"] = (nTradePayment).ToString("n");
                drv["CloseAddedTax"] = (nClosePayment).ToString("n");
                drv["AddCommFee"] = (nAddCommFee).ToString("n");
                drv["CommissionFee"] = (nCommFee).ToString("n");
                drv["StorageFee"] = (nStorageFee).ToString("n");
                drv["InsuranceFee"] = (nInsuranceFee).ToString("n");
                drv["TrusteeFee"] = (ntrusteeFee).ToString("n");
                // The totals row gets a transparent image in the operation column instead of the
                // row icon.
                drv["Operate"] = Library.FormStyleConfig.ResizeImage(new Bitmap(SYSCommon.CommonMemoryData.GetInstance().SkinColorURL + "Image/Transparent.png"));
            }
        }

        /// <summary>
        /// The designer connects all three combos to this one handler.
        /// </summary>
        private void cboBuySell_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            string name = cb.Name;
            // Code and name are kept at the same index, relying on InitFilter adding them in
            // pairs. Setting the partner's index raises the partner's SelectedIndexChanged as
            // well, so this handler can run more than once for one user change.
            if ("cboCommodityID".Equals(name))
            {
                //商品代码与名称同步更新选项
                this.cboCommodityName.SelectedIndex = cb.SelectedIndex;
            }
            else if ("cboCommodityName".Equals(name))
            {
                //商品名称与商品代码同步更新选项
                this.cboCommodityID.SelectedIndex = cb.SelectedIndex;
            }

            string filter = string.Format("1=1");
            if (this.cboCommodityID.SelectedIndex > 0) { filter += "and CommodityID='" + this.cboCommodityID.Text.ToString().Replace("'", "''") + "'"; }
            if (this.cboCommodityName.SelectedIndex > 0) { filter += "and CommodityName='" + this.cboCommodityName.Text.ToString().Replace("'", "''") + "'"; }
            if (this.cboBuySell.SelectedIndex > 0) { filter += "and OrderType='" + this.cboBuySell.Text.ToString().Replace("'", "''") + "'"; }
            // Before the first FillData, dataSet is null and a combo change does nothing.
            if (this.dataSet != null)
            {
                DataTable data = DataGridViewCommon.DataTableSort(dataSet.Tables["TradeDetailTable"], filter, "TradeTime", "desc");
                this.AddTotalRows(data.DefaultView);
                this.dgvTradeDetail.DataSource = data.DefaultView;
            }
        }

        internal override void DataQuery()
        {
            // Sends the query through the owning form's query object; this control does not build
            // the request itself.
            this.saleTrade.queryData.TradeDetailQuery();
        }

        private void dgvTradeDetail_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only columns with Programmatic sort mode are sorted, through the inherited SortData.
            if (this.dgvTradeDetail.Columns[e.ColumnIndex].SortMode == DataGridViewColumnSortMode.Programmatic)
            {
                this.SortData(e.ColumnIndex);
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // The refresh goes through the inherited ButtonRefreshData with the configured refresh
            // time.
            this.ButtonRefreshData(Config.ButtonRefreshTime);
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Setting the code combo to 0 also resets the name combo through the index sync in the
            // change handler, and each change filters the data again.
            this.cboCommodityID.SelectedIndex = 0;
            this.cboBuySell.SelectedIndex = 0;
        }

        private void dgvTradeDetail_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // The last grid column is the operation column. Clicks on headers, which have
                // index -1, and on other columns are ignored.
                if (e.ColumnIndex >= 0 && e.RowIndex >= 0
                   && e.ColumnIndex == this.dgvTradeDetail.Columns.Count - 1)//操作列，点击打开合同明细
                {
                    DataView dataView = this.dgvTradeDetail.DataSource as DataView;
                    DataTable dataTable = dataView.Table;
                    DataRow dataRow = dataTable.Rows[e.RowIndex];
                    SaleTraderNoWeb tradenw = new SaleTraderNoWeb(dataRow,this.saleTrade);
                    // Data is queried again only when the dialog returns OK.
                    if (tradenw.ShowDialog() == DialogResult.OK)
                    {
                        DataQuery();
                    }

                }
            }
            catch (Exception ex)
            {
                // Any error while opening the dialog is logged instead of being passed to the UI.
                SaleMemoryData.GetInstance().SaleLogger.Error("点击合同明细出错：" + ex.Message);
            }

        }

        /// <summary>
        /// Fills the grid from the trade list in the in-memory user data, without a new request. If
        /// there is no user data, an error is logged. If there is no trade entry, FillData is not
        /// called and the grid keeps what it showed before.
        /// </summary>
        internal override void MemoryDataQuery()
        {
            UserDataVO userDataVO = SaleMemoryData.GetInstance().GetUserDataInfo();
            if (userDataVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("成交明细查询出错，内存中没有用户数据");
                return;
            }
            List<TradeDetailResultCollectionVO> arrTradeInfo = new List<TradeDetailResultCollectionVO>();
            if (userDataVO.HtDataInfo.ContainsKey(EUserDataName.TradeData.ToString()))
            {
                arrTradeInfo = (List<TradeDetailResultCollectionVO>)userDataVO.HtDataInfo[EUserDataName.TradeData.ToString()];
                this.FillData(arrTradeInfo);
            }
        }

    }
}
