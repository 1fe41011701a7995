/*
 * Shows pending-order trade details in a grid with filter combos and a totals row, using state and
 * helpers from the DataQueryAbstract base. MemoryDataQuery takes the trade list from the in-memory
 * user data and passes it to FillData. FillData builds a fresh DataSet through
 * GetTradeDetailDataSet, stores it in the inherited dataSet field, then filters, sorts, appends
 * totals and binds the grid. The shared combo handler re-filters that stored DataSet without
 * reading memory again. InitFilter has to put SelectAll at index 0 of every combo, because each
 * filter step treats index 0 as "no restriction".
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;


using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO;
using SaleTradeView.Handle;
using SaleService.VO;


namespace SaleTradeView.SaleTradeControl
{
    /// <summary>
    /// Panel listing trade details for pending orders. Rows come from the user data held in memory,
    /// can be filtered by commodity code, commodity name and order side, and end with a totals row.
    /// Clicking the last column opens a dialog for that trade.
    /// </summary>
    public class PendingTradeDetailQuery : DataQueryAbstract
    {
        /// <summary>
        /// Container that owns the context menu, so Dispose releases the menu together with this
        /// control.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Grid bound to the filtered DataView. The constructor hands it to the base class through
        /// InitForm, and the cell click handler treats its last column as the action column.
        /// </summary>
        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridView dgvTradeDetail;
        /// <summary>
        /// Strip docked at the top that holds the filter controls. SetControlStyle uses its height
        /// to centre the code label vertically.
        /// </summary>
        private Panel pnlFilter;
        /// <summary>
        /// Starts a refresh through the base class. Its colours come from the select colour set in
        /// SetColor.
        /// </summary>
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnRefresh;
        /// <summary>
        /// Side filter. Index 0 is SelectAll, and indexes 1 and 2 hold the two OrderStateType
        /// texts. While hidden and left at index 0, it adds no clause to the filter.
        /// </summary>
        private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx cboBuySell;
        private Label lbBuySell;
        /// <summary>
        /// Code filter. Its items line up one to one with cboCommodityName by index, and the shared
        /// handler depends on that.
        /// </summary>
        private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx cboCommodityID;
        private Label lbCommodityID;
        /// <summary>
        /// Menu attached to the grid in InitializeComponent. The constructor also passes it to the
        /// base through InitContextMenuStrip.
        /// </summary>
        private ContextMenuStrip contextMenuStripTradeDetail;
        private Label lbCommodityName;
        /// <summary>
        /// Name filter, filled in the same loop and order as the code filter so that equal indexes
        /// name the same commodity.
        /// </summary>
        private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx cboCommodityName;
        /// <summary>
        /// Puts the code, name and side filters back to SelectAll.
        /// </summary>
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnReset;

        /// <summary>
        /// Creates the designer controls, keeps the main form for DataQuery and the trade dialog,
        /// and registers the grid, node name, column file and context menu with the base class.
        /// </summary>
        public PendingTradeDetailQuery(SaleTradeView.SaleTrade mainForm)
            : base()
        {
            // Has to run first: the base calls below receive dgvTradeDetail and
            // contextMenuStripTradeDetail, which are null until the designer code creates them.
            InitializeComponent();
            // Kept for later use: DataQuery calls into its queryData object, and the trade dialog
            // receives it as its second argument.
            saleTrade = mainForm;
            InitForm(this.dgvTradeDetail);
            // The same text is passed as the second argument of InitColumnInfo two lines below.
            nodeName = "TradeDetail";
            // The column layout file depends on Config.isBuyEnable. The file must be chosen before
            // the grid is filled, because GetTradeDetailDataSet fills only the columns that exist.
            InitColumnInfo(Config.isBuyEnable ? "PendingTradeDetailAll.ini" : "PendingTradeDetail.ini", "TradeDetail");
            // The base receives the same menu instance that InitializeComponent already set as the
            // grid's ContextMenuStrip.
            InitContextMenuStrip(contextMenuStripTradeDetail);
        }

        /// <summary>
        /// Applies skin colours from SysColors. The refresh button uses the select colour set and
        /// the reset button uses the refresh colour set.
        /// </summary>
        protected override void SetColor()
        {
            this.BackColor = SYSCommon.Library.SysColors.IssueDgvBackColor;
            SaleTradeView.Handle.ControlColorSet.SetColor(this.cboBuySell);
            SaleTradeView.Handle.ControlColorSet.SetColor(this.cboCommodityID);
            SaleTradeView.Handle.ControlColorSet.SetColor(this.cboCommodityName);
            // Only the refresh button gets a fore colour here. The reset button keeps the white
            // text set in InitializeComponent.
            this.btnRefresh.ForeColor = SYSCommon.Library.SysColors.ButtonForeColor;
            this.btnRefresh.BackColor = SYSCommon.Library.SysColors.SelectButtonBackColor;
            this.btnRefresh.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.SelectButtonMouseMoveBackColor;
            this.btnRefresh.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.SelectButtonBackColor;
            this.btnReset.BackColor = SYSCommon.Library.SysColors.RefreshButtonBackColor;
            this.btnReset.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.RefreshButtonMouseMoveBackColor;
            this.btnReset.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.RefreshButtonBackColor;
        }

        /// <summary>
        /// Scales the panel's controls from the style table, aligns the filter row vertically, sets
        /// the reset button radius and toggles the side filter.
        /// </summary>
        protected override void SetControlStyle()
        {
            // The style entry is looked up by this.Name, which InitializeComponent sets to
            // TradeDetailQuery rather than the class name. That entry is what sizes these
            // controls.
            SaleTradeView.Library.FormStyleConfig.SetSubControlSize(this, SaleTradeView.Library.FormStyleConfig.controlStyleDic[this.Name], SaleTradeView.Library.FormStyleConfig.queryFontScaleX);

            // The code label is centred vertically in the filter panel. Every other filter control
            // is then aligned to that label through CalculateY.
            this.lbCommodityID.Location = new Point(this.lbCommodityID.Location.X, pnlFilter.Height / 2 - this.lbCommodityID.Height / 2);
            // Each control's Y comes from CalculateY, given the centred code label and that
            // control's own height, so controls of different heights share one centre line.
            this.cboCommodityID.Location = new Point(this.cboCommodityID.Location.X, SaleTradeView.Library.FormStyleConfig.CalculateY(this.lbCommodityID, this.cboCommodityID.Height));
            // The name combo passes the code combo's height. Both combos are created 22 pixels
            // high, so as long as they stay equal both get the same Y.
            this.cboCommodityName.Location = new Point(this.cboCommodityName.Location.X, SaleTradeView.Library.FormStyleConfig.CalculateY(this.lbCommodityID, this.cboCommodityID.Height));
            this.cboBuySell.Location = new Point(this.cboBuySell.Location.X, SaleTradeView.Library.FormStyleConfig.CalculateY(this.lbCommodityID, this.cboBuySell.Height));
            this.btnRefresh.Location = new Point(this.btnRefresh.Location.X, SaleTradeView.Library.FormStyleConfig.CalculateY(this.lbCommodityID, this.btnRefresh.Height));
            this.lbCommodityName.Location = new Point(this.lbCommodityName.Location.X, SaleTradeView.Library.FormStyleConfig.CalculateY(this.lbCommodityID, this.lbCommodityName.Height));
            this.lbBuySell.Location = new Point(this.lbBuySell.Location.X, SaleTradeView.Library.FormStyleConfig.CalculateY(this.lbCommodityID, this.lbBuySell.Height));
            this.btnReset.Location = new Point(this.btnReset.Location.X, SaleTradeView.Library.FormStyleConfig.CalculateY(this.lbCommodityID, this.btnReset.Height));
            // The reset button's corner radius comes from the Width of the SaleTrade entry's
            // button.filletRadius value. It replaces the designer value of 2.
            this.btnReset.FilletRadius = SaleTradeView.Library.FormStyleConfig.controlStyleDic["SaleTrade"]["button.filletRadius"].Width;

            // The order side filter is shown only when buying is enabled. This matches the column
            // file chosen in the constructor.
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
        /// Rebuilds all three filter lists. Each list starts with SelectAll, so index 0 always
        /// means "no filter" to FillData and the handler.
        /// </summary>
        public override void InitFilter()
        {
            // Clearing first stops repeated calls from stacking duplicate entries. It also drops
            // each SelectedIndex to -1, so the assignments at the end of this method count as a
            // change.
            cboCommodityID.Items.Clear();
            cboCommodityName.Items.Clear();
            cboBuySell.Items.Clear();

            cboCommodityID.Items.Add(SaleTradeView.Library.ResourceFields.SelectAll);
            cboCommodityName.Items.Add(SaleTradeView.Library.ResourceFields.SelectAll);
            cboBuySell.Items.Add(SaleTradeView.Library.ResourceFields.SelectAll);
            try
            {
                // Only commodities whose CommodityStatus is 0 are offered as filter choices. If
                // reading the collection throws, the combos keep just the SelectAll entry.
                foreach (var pair in CommodityCollectionHandle.GetCommodityCollection())
                {
                    if (pair.Value.CommodityStatus == 0)
                    {
                        // Code and name are added in the same iteration, so a commodity sits at
                        // the same index in both lists. The shared handler copies indexes between
                        // the two lists and relies on this.
                        cboCommodityID.Items.Add(pair.Value.CommodityID);
                        cboCommodityName.Items.Add(pair.Value.CommodityName.ToString());
                    }
                }
            }
            catch (Exception)
            {
            }
            // The side choices use entries 1 and 2 of OrderStateType. These are the same texts
            // written for OrderType 1 and 2 in the table.
            cboBuySell.Items.AddRange(new string[] { SaleTradeView.Library.ResourceFields.OrderStateType[1], SaleTradeView.Library.ResourceFields.OrderStateType[2] });
            // Going from -1 to 0 raises the shared SelectedIndexChanged handler. That handler
            // copies the index to the name combo and rebuilds the grid if a DataSet is already
            // stored.
            cboCommodityID.SelectedIndex = 0;
            cboCommodityName.SelectedIndex = 0;
            cboBuySell.SelectedIndex = 0;
        }

        /// <summary>
        /// Rebuilds the grid from a trade list. The list becomes a fresh DataSet, which is stored,
        /// then filtered, sorted, given a totals row and bound.
        /// </summary>
        internal override void FillData(object o)
        {
            // The argument must be a List<TradeDetailResultCollectionVO>; any other type throws
            // InvalidCastException here. A null argument passes the cast, and
            // GetTradeDetailDataSet turns it into an empty table with columns.
            List<TradeDetailResultCollectionVO> list = (List<TradeDetailResultCollectionVO>)o;
            // The filter starts as "1=1" so that each optional clause can simply be appended. With
            // no combo selected, the filter matches every row.
            string filter = string.Format("1=1");
            if (this.cboCommodityID.SelectedIndex > 0)
            {
                // A SelectedIndex above 0 means a real choice, because index 0 is always the
                // SelectAll entry added in InitFilter. Single quotes are doubled so the text stays
                // one string literal inside the DataView row filter.
                filter += @"and CommodityID='" + this.cboCommodityID.Text.ToString().Replace("'", "''") + "'";
            }
            // The code clause and the name clause can both be present. Because the combos are kept
            // on the same index, they normally name the same commodity.
            if (this.cboCommodityName.SelectedIndex > 0)
            {
                filter += @"and CommodityName='" + this.cboCommodityName.Text.ToString().Replace("'", "''") + "'";
            }
            if (this.cboBuySell.SelectedIndex > 0)
            {
                // The side filter compares against the OrderType column text. It matches only
                // because InitFilter fills cboBuySell with the same OrderStateType strings that
                // GetTradeDetailDataSet writes into that column.
                filter += @"and OrderType='" + this.cboBuySell.Text.ToString().Replace("'", "''") + "'";
            }

            // The result goes into the inherited dataSet field, so the combo handler can filter it
            // again later without the trade list. The column dictionary is the base field filled
            // by InitColumnInfo.
            dataSet = GetTradeDetailDataSet(list, dicColumnInfo);
            if (dataSet != null)
            {
                // Rows are filtered first and then ordered by TradeTime, newest first.
                DataTable dt = DataGridViewCommon.DataTableSort(dataSet.Tables["TradeDetailTable"], filter, "TradeTime", "desc");
                // The totals row is added to the filtered, sorted view before binding. Its sums
                // therefore cover only the rows the user can currently see.
                AddTotalRows(dt.DefaultView);
                // Binding the DataView rather than the table lets the cell click handler reach the
                // table again through DataView.Table.
                this.dgvTradeDetail.DataSource = dt.DefaultView;
            }
        }

        /// <summary>
        /// Turns trade records into rows of a new TradeDetailTable whose columns come from
        /// CreateDataTable. Each record is converted inside its own try block, so a record that
        /// throws is logged and the rest still load.
        /// </summary>
        private DataSet GetTradeDetailDataSet(List<TradeDetailResultCollectionVO> tradeInfoList, Dictionary<string, SaleTradeView.VO.ColItemInfo> dictTradeColumnInfo)
        {
            DataSet ds = new DataSet();
            try
            {
                // FillData and the combo handler look the table up by this name, so the name must
                // not change.
                DataTable dt = new DataTable("TradeDetailTable");
                // AddTotalRows reads TradeQuantity, the fee columns, Close_PL, TradePayment,
                // CommodityName and Operate by name without checking. Whenever more than one row
                // is visible, the layout file must therefore create all of them.
                CreateDataTable(dt);
                ds.Tables.Add(dt);

                // A null or empty list still returns the table with its columns. The grid then
                // shows headers and no rows, and no totals row is added.
                if (tradeInfoList == null || tradeInfoList.Count == 0)
                {
                    return ds;
                }

                DataRow newRow;
                TradeDetailResultCollectionVO tdrc;
                for (int i = 0; i < tradeInfoList.Count; i++)
                {
                    try
                    {
                        tdrc = tradeInfoList[i];
                        // Only records whose BSFlag is not 1 become rows. All other records are
                        // dropped before any column is filled.
                        if (tdrc.BSFlag != 1)
                        {
                            newRow = dt.NewRow();
                            // Each value is written only if the configured column exists, so the ini
                            // file decides which fields appear.
                            if (dt.Columns.Contains("TradeNo"))
                            {
                                newRow["TradeNo"] = tdrc.TradeNo;
                            }
                            if (dt.Columns.Contains("PendingTrederNo"))
                            {
                                newRow["PendingTrederNo"] = tdrc.OrderNo;
                            }
                            if (dt.Columns.Contains("TradeOpNo"))
                            {
                                newRow["TradeOpNo"] = tdrc.PendingOrderNo;
                            }
                            if (dt.Columns.Contains("OrderType"))
                            {
                                // OrderType 1 and 2 get the texts the side combo offers. Any other
                                // value shows "--", which none of the side filter choices matches.
                                if (tdrc.OrderType == 1)
                                {
                                    newRow["OrderType"] = SaleTradeView.Library.ResourceFields.OrderStateType[1];
                                }
                                else if (tdrc.OrderType == 2)
                                {
                                    newRow["OrderType"] = SaleTradeView.Library.ResourceFields.OrderStateType[2];
                                }
                                else
                                {
                                    newRow["OrderType"] = "--";
                                }
                            }
                            if (dt.Columns.Contains("TradeTime"))
                            {
                                newRow["TradeTime"] = tdrc.TradeTime;
                            }
                            if (dt.Columns.Contains("CommodityID"))
                            {
                                newRow["CommodityID"] = tdrc.CommodityID;
                            }
                            if (dt.Columns.Contains("CommodityName"))
                            {
                                // The commodity name comes from the live commodity collection rather
                                // than from the trade record. A code missing from that collection
                                // shows "--".
                                if (CommodityCollectionHandle.GetCommodityCollection() != null && CommodityCollectionHandle.GetCommodityCollection().ContainsKey(tdrc.CommodityID))
                                {
                                    newRow["CommodityName"] = CommodityCollectionHandle.GetCommodityCollection()[tdrc.CommodityID].CommodityName.ToString();
                                }
                                else
                                {
                                    newRow["CommodityName"] = "--";
                                }
                            }
                            if (dt.Columns.Contains("TradeUserID"))
                            {
                                newRow["TradeUserID"] = tdrc.PendingUserID;
                            }
                            if (dt.Columns.Contains("BuySellText"))
                            {
                                if (tdrc.BSFlag == 1)
                                {
                                    newRow["BuySellText"] = SaleTradeView.Library.ResourceFields.BuySell[1];
                                }
                                else if (tdrc.BSFlag == 2)
                                {
                                    newRow["BuySellText"] = SaleTradeView.Library.ResourceFields.BuySell[2];
                                }
                                else
                                {
                                    newRow["BuySellText"] = "--";
                                }
                            }
                            if (dt.Columns.Contains("TradeType"))
                            {
                                // TradeType is used directly as an index into the TradeType text
                                // array. A value outside that array throws; that exception is logged
                                // and only this trade is left out of the table.
                                newRow["TradeType"] = SaleTradeView.Library.ResourceFields.TradeType[(int)tdrc.TradeType];
                            }
                            if (dt.Columns.Contains("TradePrice"))
                            {
                                newRow["TradePrice"] = tdrc.TradePrice;
                            }
                            if (dt.Columns.Contains("TradeQuantity"))
                            {
                                newRow["TradeQuantity"] = tdrc.TradeQty;
                            }
                            if (dt.Columns.Contains("TradePayment"))
                            {
                                newRow["TradePayment"] = tdrc.TradePayment;
                            }
                            if (dt.Columns.Contains("TransferPrice"))
                            {
                                newRow["TransferPrice"] = tdrc.TransferPrice;
                            }
                            if (dt.Columns.Contains("Close_PL"))
                            {
                                newRow["Close_PL"] = tdrc.Close_PL;
                            }
                            if (dt.Columns.Contains("CloseAddedTax"))
                            {
                                // The displayed tax is the sum of four amounts. For example, 10 + 2 +
                                // 0.5 + 0.3 gives 12.8.
                                newRow["CloseAddedTax"] = tdrc.CloseAddedTax + tdrc.WithholdAddedFee + tdrc.WithholdCityFee + tdrc.WithholdEducationalFee;
                            }
                            if (dt.Columns.Contains("CommissionFee"))
                            {
                                newRow["CommissionFee"] = tdrc.CommissionFee;
                            }

                            if (tdrc.BSFlag == 1)
                            {
                                if (dt.Columns.Contains("StorageFee"))
                                {
                                    newRow["StorageFee"] = "--";
                                }
                                if (dt.Columns.Contains("InsuranceFee"))
                                {
                                    newRow["InsuranceFee"] = "--";
                                }
                                if (dt.Columns.Contains("TrusteeFee"))
                                {
                                    newRow["TrusteeFee"] = "--";
                                }
                            }
                            else
                            {
                                if (dt.Columns.Contains("StorageFee"))
                                {
                                    // Fees are written as text. AddTotalRows parses each cell's
                                    // text back with double.Parse, and both steps use the current
                                    // culture.
                                    newRow["StorageFee"] = tdrc.StorageFee.ToString();
                                }
                                if (dt.Columns.Contains("InsuranceFee"))
                                {
                                    newRow["InsuranceFee"] = tdrc.InsuranceFee.ToString();
                                }
                                if (dt.Columns.Contains("TrusteeFee"))
                                {
                                    newRow["TrusteeFee"] = tdrc.TrusteeFee.ToString();
                                }
                            }

                            if (dt.Columns.Contains("TradeFee"))
                            {
                                newRow["TradeFee"] = tdrc.TradeFee;
                            }
                            if (dt.Columns.Contains("AddCommFee"))
                            {
                                newRow["AddCommFee"] = tdrc.AddCommFee;
                            }
                            if (dt.Columns.Contains("Operate"))
                            {
                                // The Operate cell shows the image that marks this column as the one
                                // that opens the trade dialog. It is loaded from the current skin
                                // folder.
                                newRow["Operate"] = SaleTradeView.Library.FormStyleConfig.ResizeImage(new Bitmap(SYSCommon.CommonMemoryData.GetInstance().SkinColorURL + "Image/TradeNoWeb.png"));
                            }
                            // The row is added only after every cell is set. A throw part-way
                            // through therefore leaves no half-filled row in the table.
                            dt.Rows.Add(newRow);
                        }
                    }
                    catch (Exception ex)
                    {
                        // The message and the exception text are logged, and the loop moves on to
                        // the next record.
                        SaleService.SaleMemoryData.GetInstance().SaleLogger.Error("成交明细数据处理出错：" + ex.Message);
                    }
                }
                return ds;
            }
            catch (Exception)
            {
                // On any failure the DataSet is still returned, holding whatever rows were added
                // before the error.
                return ds;
            }
        }

        /// <summary>
        /// 增加汇总行
        /// </summary>
        /// <param name="dataView"></param>
        private void AddTotalRows(DataView dataView)
        {
            //如果最后一行汇总行，那么先删除，再增加汇总行，否则直接增加汇总行
            if (dataView.Count > 1 && dataView[dataView.Count - 1].Row["CommodityID"].ToString() == SaleTradeView.Library.ResourceFields.Totalize)
            {
                // Delete on a DataView throws while AllowDelete is false, so it is switched on
                // first.
                dataView.AllowDelete = true;
                dataView.Delete(dataView.Count - 1);
            }
            else
            {
                for (int i = 0; i < dataView.Count; i++)
                {
                    if (dataView[i].Row["TradeTime"].ToString() == SaleTradeView.Library.ResourceFields.Totalize)
                    {
                        dataView.AllowDelete = true;
                        dataView.Delete(i);
                    }
                }
            }

            //不为空时，加汇总行
            if (dataView.Count > 1)
            {
                // AddNew on a DataView throws while AllowNew is false. Example: with one visible
                // trade Count is 1 and this block is skipped; with two trades the totals row
                // becomes the third row.
                dataView.AllowNew = true;
                // Quantity is summed as a long. The other sums are doubles parsed from each cell's
                // text.
                long sumTradeQuantity = 0;
                //变卖盈亏
                double sumClose_PL = 0;
                double sumTradeFee = 0;
                double sumTradePayment = 0;
                double sumCloseAddedTax = 0;
                double sumAddCommFee = 0;
                double sumCommissionFee = 0;
                double sumStorageFee = 0;
                double sumInsuranceFee = 0;
                double sumTrusteeFee = 0;
                // The loop covers only the rows present before AddNew, so the totals row never
                // counts toward its own sums.
                for (int i = 0; i < dataView.Count; i++)
                {
                    // This direct cast to long requires the TradeQuantity column to hold long
                    // values. Any other stored type throws here.
                    sumTradeQuantity += (long)dataView[i].Row["TradeQuantity"];

                    // The cell is converted to text and parsed. A DBNull cell gives an empty
                    // string, which makes double.Parse throw FormatException, and nothing in this
                    // method catches it; every summed cell must hold a number.
                    sumClose_PL += double.Parse(dataView[i].Row["Close_PL"].ToString());
                    sumTradeFee += double.Parse(dataView[i].Row["TradeFee"].ToString());
                    sumTradePayment += double.Parse(dataView[i].Row["TradePayment"].ToString());
                    sumCloseAddedTax += double.Parse(dataView[i].Row["CloseAddedTax"].ToString());
                    sumAddCommFee += double.Parse(dataView[i].Row["AddCommFee"].ToString());
                    sumCommissionFee += double.Parse(dataView[i].Row["CommissionFee"].ToString());
                    // A "--" placeholder counts as 0. For example, fee cells of "--", "12.5" and
                    // "7.5" give a sum of 20.
                    sumStorageFee += double.Parse(dataView[i].Row["StorageFee"].ToString().Equals("--") ? "0" : dataView[i].Row["StorageFee"].ToString());
                    sumInsuranceFee += double.Parse(dataView[i].Row["InsuranceFee"].ToString().Equals("--") ? "0" : dataView[i].Row["InsuranceFee"].ToString());
                    sumTrusteeFee += double.Parse(dataView[i].Row["TrusteeFee"].ToString().Equals("--") ? "0" : dataView[i].Row["TrusteeFee"].ToString());
                }

                // The new row appears in the view at once, so the Count read two lines down
                // already includes it.
                DataRowView rowView = dataView.AddNew();
                // The label goes into CommodityID, the column that the check at the top of this
                // method tests in the last row.
                rowView["CommodityID"] = SaleTradeView.Library.ResourceFields.Totalize;
                // AddNew has already raised Count by one, so Count - 1 is the number of trade
                // rows. For example, 3 visible trades give Count 4 here and the label reads 共3条.
                rowView["CommodityName"] = "共" + (dataView.Count - 1) + "条";
                // The quantity total stays a long, the same type the loop casts each cell to.
                rowView["TradeQuantity"] = sumTradeQuantity;
                // The "n" format writes the sums with group separators and two decimals. These
                // formatted strings go back into the same columns the loop above parses.
                rowView["Close_PL"] = sumClose_PL.ToString("n");
                rowView["TradeFee"] = sumTradeFee.ToString("n");
                rowView["TradePayment"] = sumTradePayment.ToString("n");
                rowView["CloseAddedTax"] = sumCloseAddedTax.ToString("n");
                rowView["AddCommFee"] = sumAddCommFee.ToString("n");
                rowView["CommissionFee"] = sumCommissionFee.ToString("n");
                rowView["StorageFee"] = sumStorageFee.ToString("n");
                rowView["InsuranceFee"] = sumInsuranceFee.ToString("n");
                rowView["TrusteeFee"] = sumTrusteeFee.ToString("n");
                // The totals row gets a transparent image in the Operate column in place of the
                // trade icon loaded for each trade row.
                rowView["Operate"] = SaleTradeView.Library.FormStyleConfig.ResizeImage(new Bitmap(SYSCommon.CommonMemoryData.GetInstance().SkinColorURL + "Image/Transparent.png"));
            }
        }

        /// <summary>
        /// Shared SelectedIndexChanged handler for all three filter combos, as wired in
        /// InitializeComponent. It keeps the code and name combos in step, then filters and sorts
        /// the stored DataSet again.
        /// </summary>
        private void cboBuySell_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The cast holds for the three combos wired to this handler, which all derive from
            // ComboBox.
            ComboBox tempCategoryBox = (ComboBox)sender;
            string cboName = tempCategoryBox.Name;
            // The Name set in InitializeComponent decides which combo fired. A rename there
            // changes this branch.
            if ("cboCommodityID".Equals(cboName))
            {
                // The code and name combos are kept in step by index, not by value. This relies on
                // InitFilter adding both lists in the same order and skipping the same
                // commodities. Setting the other combo's index raises this handler again, which
                // then rebuilds the grid a second time.
                cboCommodityName.SelectedIndex = tempCategoryBox.SelectedIndex;
            }
            else if ("cboCommodityName".Equals(cboName))
            {
                // This is the reverse step. On a ComboBox, setting the index it already has raises
                // no SelectedIndexChanged, so the copying between the two combos stops after one
                // round.
                cboCommodityID.SelectedIndex = tempCategoryBox.SelectedIndex;
            }
            // This filter is built the same way as in FillData. The two copies have to stay alike,
            // or a combo change filters differently from a data refresh.
            string filter  =string.Format("1=1");
            if (this.cboCommodityID.SelectedIndex > 0)
            {
                filter += @"and CommodityID='" + this.cboCommodityID.Text.ToString().Replace("'", "''") + "'";
            }
            if (this.cboCommodityName.SelectedIndex > 0)
            {
                filter += @"and CommodityName='" + this.cboCommodityName.Text.ToString().Replace("'", "''") + "'";
            }
            if (this.cboBuySell.SelectedIndex > 0)
            {
                filter += @"and OrderType='" + this.cboBuySell.Text.ToString().Replace("'", "''") + "'";
            }

            // If no DataSet has been stored yet, a combo change only updates the combos and leaves
            // the grid as it is.
            if (dataSet != null)
            {
                // This is the same sort as in FillData, applied to the stored table. The trade
                // list is not read again, so new trades appear only after FillData runs.
                DataTable dt = DataGridViewCommon.DataTableSort(dataSet.Tables["TradeDetailTable"], filter, "TradeTime", "desc");
                AddTotalRows(dt.DefaultView);
                this.dgvTradeDetail.DataSource = dt.DefaultView;
            }
        }

        #region 查询

        /// <summary>
        /// Passes the query to the main form's queryData object; this method does not touch the
        /// grid itself.
        /// </summary>
        internal override void DataQuery()
        {
            saleTrade.queryData.PendingTradeDetailQuery();
        }

        /// <summary>
        /// Sorts by the clicked column through the base SortData, passing the column index.
        /// </summary>
        private void dgvTradeDetail_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only columns set to programmatic sort mode are sorted here. All other header clicks
            // are left to the grid.
            if (this.dgvTradeDetail.Columns[e.ColumnIndex].SortMode == DataGridViewColumnSortMode.Programmatic)
            {
                SortData(e.ColumnIndex);
            }
        }

        #endregion

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // The refresh time from Config is passed to the base refresh.
            ButtonRefreshData(Config.ButtonRefreshTime);
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Changing the code combo raises the shared handler, which also resets the name combo
            // and rebuilds the grid.
            cboCommodityID.SelectedIndex = 0;
            // If the side combo was not already at 0, this raises the shared handler once more,
            // which rebuilds the grid again.
            cboBuySell.SelectedIndex = 0;
        }

        /// <summary>
        /// Opens the trade dialog for a row clicked in the last column, and queries again when the
        /// dialog returns OK.
        /// </summary>
        private void dgvTradeDetail_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Only clicks on data cells in the last column open the dialog. Header clicks
                // carry a negative RowIndex and are ignored.
                if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && e.ColumnIndex == dgvTradeDetail.Columns.Count - 1)
                {
                    // The DataSource must be the DataView bound by FillData or by the combo
                    // handler. Before any binding it is null, the next line throws, and the catch
                    // below logs the error.
                    DataView dataView = (DataView)dgvTradeDetail.DataSource;
                    DataTable dt = dataView.Table;
                    // The row is taken from the underlying table at the grid's row index, and that
                    // DataRow is what the dialog receives.
                    DataRow row = dt.Rows[e.RowIndex];

                    // The dialog is given the DataRow itself and the main form; the grid is left
                    // untouched until DataQuery runs.
                    SaleTradeView.OperateDialogForm.SaleTraderNoWeb st = new SaleTradeView.OperateDialogForm.SaleTraderNoWeb(row, saleTrade);
                    // When the dialog closes with OK, the data is queried again so the grid shows
                    // the new state.
                    if (st.ShowDialog() == DialogResult.OK)
                    {
                        DataQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while opening the dialog is logged and not shown to the user.
                SaleService.SaleMemoryData.GetInstance().SaleLogger.Error("点击合同明细出错：" + ex.Message);
            }
        }

        /// <summary>
        /// Reads the trade list from the in-memory user data and, when the trade entry is there,
        /// passes it to FillData.
        /// </summary>
        internal override void MemoryDataQuery()
        {
            UserDataVO userData = SaleService.SaleMemoryData.GetInstance().GetUserDataInfo();
            // Without user data in memory, the grid keeps its current contents and only an error
            // is logged.
            if (userData == null)
            {
                SaleService.SaleMemoryData.GetInstance().SaleLogger.Error("成交明细查询出错，内存中没有用户数据");
                return;
            }

            List<TradeDetailResultCollectionVO> tradeInfoList
                = new List<TradeDetailResultCollectionVO>();

            // If the user data has no trade entry, FillData is not called, so the grid is not
            // updated.
            if (userData.HtDataInfo.ContainsKey(SaleService.Enum.EUserDataName.TradeData.ToString()))
            {
                // The entry is keyed by the name of the TradeData enum value and must hold a
                // List<TradeDetailResultCollectionVO>. The cast has no guard, so a value of any
                // other type throws here.
                tradeInfoList = (List<TradeDetailResultCollectionVO>)userData.HtDataInfo[SaleService.Enum.EUserDataName.TradeData.ToString()];
                FillData(tradeInfoList);
            }
        }

        #region 组件设计器生成的代码
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The components container, including the context menu, is disposed only when
            // disposing is true. The base call at the end runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SaleTradeView.SaleTradeControl.TradeDetailQuery));
            this.dgvTradeDetail = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridView();
            this.contextMenuStripTradeDetail = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pnlFilter = new System.Windows.Forms.Panel();
            this.btnReset = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.lbCommodityName = new System.Windows.Forms.Label();
            this.cboCommodityName = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.btnRefresh = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.cboBuySell = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.lbBuySell = new System.Windows.Forms.Label();
            this.cboCommodityID = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.lbCommodityID = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTradeDetail)).BeginInit();
            this.pnlFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvTradeDetail
            // 
            this.dgvTradeDetail.AllowUserToAddRows = false;
            this.dgvTradeDetail.AllowUserToDeleteRows = false;
            this.dgvTradeDetail.AllowUserToOrderColumns = true;
            this.dgvTradeDetail.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;  //表格的背景色。  
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvTradeDetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTradeDetail.BackgroundColor = System.Drawing.Color.White;  //背景色。  
            this.dgvTradeDetail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvTradeDetail.ColumnBorderColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.dgvTradeDetail.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(236, 243, 246);  //列标题的背景色。  
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTradeDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvTradeDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvTradeDetail.ContextMenuStrip = this.contextMenuStripTradeDetail;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;  //单元格的背景色。  
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体",9.5f);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;   
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTradeDetail.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvTradeDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTradeDetail.EnableHeadersVisualStyles = false;
            this.dgvTradeDetail.IsScrollHVisible = true;
            this.dgvTradeDetail.Location = new System.Drawing.Point(0, 26);
            this.dgvTradeDetail.MultiSelect = false;
            this.dgvTradeDetail.Name = "dgvTradeDetail";
            this.dgvTradeDetail.ReadOnly = true;
            this.dgvTradeDetail.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvTradeDetail.RowHeadersVisible = false;
            this.dgvTradeDetail.RowHeadersWidth = 23;
            this.dgvTradeDetail.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(209, 226, 236);  //交替行单元格的背景色。  
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;  //交替行单元格的前景色。  
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvTradeDetail.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvTradeDetail.RowTemplate.Height = 23;
            this.dgvTradeDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTradeDetail.Size = new System.Drawing.Size(708, 187);
            this.dgvTradeDetail.TabIndex = 0;
            this.dgvTradeDetail.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvTradeDetail_ColumnHeaderMouseClick);
            this.dgvTradeDetail.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvTradeDetail_CellMouseClick);
            // 
            // contextMenuStripTradeDetail
            // 
            this.contextMenuStripTradeDetail.Name = "contextMenuStripTradeDetail";
            this.contextMenuStripTradeDetail.Size = new System.Drawing.Size(61, 4);
            // 
            // pnlFilter
            // 
            this.pnlFilter.Controls.Add(this.btnReset);
            this.pnlFilter.Controls.Add(this.lbCommodityName);
            this.pnlFilter.Controls.Add(this.cboCommodityName);
            this.pnlFilter.Controls.Add(this.btnRefresh);
            this.pnlFilter.Controls.Add(this.cboBuySell);
            this.pnlFilter.Controls.Add(this.lbBuySell);
            this.pnlFilter.Controls.Add(this.cboCommodityID);
            this.pnlFilter.Controls.Add(this.lbCommodityID);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Location = new System.Drawing.Point(0, 0);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(708, 26);
            this.pnlFilter.TabIndex = 1;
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
            this.btnReset.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnReset.FlatAppearance.BorderSize = 0;
            this.btnReset.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            this.btnReset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            this.btnReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReset.ForeColor = System.Drawing.Color.White;
            this.btnReset.IsSpecialBackColor = false;
            this.btnReset.Location = new System.Drawing.Point(577, 2);
            this.btnReset.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(58, 23);
            this.btnReset.Style = OwnDrawControl.ControlStyleEnum.One;
            this.btnReset.TabIndex = 140;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = false;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // lbCommodityName
            // 
            this.lbCommodityName.AutoSize = true;
            this.lbCommodityName.Location = new System.Drawing.Point(191, 8);
            this.lbCommodityName.Name = "lbCommodityName";
            this.lbCommodityName.Size = new System.Drawing.Size(53, 12);
            this.lbCommodityName.TabIndex = 39;
            this.lbCommodityName.Text = "商品名称";
            // 
            // cboCommodityName
            // 
            this.cboCommodityName.ArrowColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.cboCommodityName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboCommodityName.FormattingEnabled = true;
            this.cboCommodityName.IntegralHeight = false;
            this.cboCommodityName.IsDefineItemForeColor = false;
            this.cboCommodityName.ItemBackColor = System.Drawing.Color.DodgerBlue;
            this.cboCommodityName.ItemForeColor = System.Drawing.Color.White;
            this.cboCommodityName.Location = new System.Drawing.Point(248, 4);
            this.cboCommodityName.MouseOverBorderColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.cboCommodityName.Name = "cboCommodityName";
            this.cboCommodityName.PaddingLeft = 3;
            this.cboCommodityName.PadValue = 0;
            this.cboCommodityName.Size = new System.Drawing.Size(121, 22);
            this.cboCommodityName.Style = OwnDrawControl.ControlStyleEnum.One;
            this.cboCommodityName.TabIndex = 40;
            this.cboCommodityName.TextPadValue = 3;
            this.cboCommodityName.SelectedIndexChanged += new System.EventHandler(this.cboBuySell_SelectedIndexChanged);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Angle = 0;
            this.btnRefresh.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRefresh.BackgroundImage")));
            this.btnRefresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRefresh.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnRefresh.BrushColorTop = System.Drawing.Color.Blue;
            this.btnRefresh.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnRefresh.FilletRadius = 2;
            this.btnRefresh.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnRefresh.FlatAppearance.BorderSize = 0;
            this.btnRefresh.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            this.btnRefresh.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefresh.IsSpecialBackColor = false;
            this.btnRefresh.Location = new System.Drawing.Point(506, 5);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(56, 19);
            this.btnRefresh.Style = OwnDrawControl.ControlStyleEnum.One;
            this.btnRefresh.TabIndex = 35;
            this.btnRefresh.Text = "查询";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // cboBuySell
            // 
            this.cboBuySell.ArrowColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.cboBuySell.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboBuySell.FormattingEnabled = true;
            this.cboBuySell.IntegralHeight = false;
            this.cboBuySell.IsDefineItemForeColor = false;
            this.cboBuySell.ItemBackColor = System.Drawing.Color.DodgerBlue;
            this.cboBuySell.ItemForeColor = System.Drawing.Color.White;
            this.cboBuySell.Location = new System.Drawing.Point(413, 4);
            this.cboBuySell.MouseOverBorderColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.cboBuySell.Name = "cboBuySell";
            this.cboBuySell.PaddingLeft = 3;
            this.cboBuySell.PadValue = 0;
            this.cboBuySell.Size = new System.Drawing.Size(84, 22);
            this.cboBuySell.Style = OwnDrawControl.ControlStyleEnum.One;
            this.cboBuySell.TabIndex = 34;
            this.cboBuySell.TextPadValue = 3;
            this.cboBuySell.SelectedIndexChanged += new System.EventHandler(this.cboBuySell_SelectedIndexChanged);
            // 
            // lbBuySell
            // 
            this.lbBuySell.AutoSize = true;
            this.lbBuySell.Location = new System.Drawing.Point(374,8);
            this.lbBuySell.Name = "lbBuySell";
            this.lbBuySell.Size = new System.Drawing.Size(35, 12);
            this.lbBuySell.TabIndex = 33;
            this.lbBuySell.Text = "摘/挂";
            // 
            // cboCommodityID
            // 
            this.cboCommodityID.ArrowColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.cboCommodityID.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboCommodityID.FormattingEnabled = true;
            this.cboCommodityID.IntegralHeight = false;
            this.cboCommodityID.IsDefineItemForeColor = false;
            this.cboCommodityID.ItemBackColor = System.Drawing.Color.DodgerBlue;
            this.cboCommodityID.ItemForeColor = System.Drawing.Color.White;
            this.cboCommodityID.Location = new System.Drawing.Point(62, 4);
            this.cboCommodityID.MouseOverBorderColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.cboCommodityID.Name = "cboCommodityID";
            this.cboCommodityID.PaddingLeft = 3;
            this.cboCommodityID.PadValue = 0;
            this.cboCommodityID.Size = new System.Drawing.Size(121, 22);
            this.cboCommodityID.Style = OwnDrawControl.ControlStyleEnum.One;
            this.cboCommodityID.TabIndex = 32;
            this.cboCommodityID.TextPadValue = 3;
            this.cboCommodityID.SelectedIndexChanged += new System.EventHandler(this.cboBuySell_SelectedIndexChanged);
            // 
            // lbCommodityID
            // 
            this.lbCommodityID.AutoSize = true;
            this.lbCommodityID.Location = new System.Drawing.Point(5, 8);
            this.lbCommodityID.Name = "lbCommodityID";
            this.lbCommodityID.Size = new System.Drawing.Size(53, 12);
            this.lbCommodityID.TabIndex = 31;
            this.lbCommodityID.Text = "商品代码";
            // 
            // PendingTradeDetailQuery
            // 
            this.Controls.Add(this.dgvTradeDetail);
            this.Controls.Add(this.pnlFilter);
            this.Name = "TradeDetailQuery";
            this.Size = new System.Drawing.Size(708, 213);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTradeDetail)).EndInit();
            this.pnlFilter.ResumeLayout(false);
            this.pnlFilter.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
