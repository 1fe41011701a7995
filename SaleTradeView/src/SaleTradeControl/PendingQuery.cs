/*
 * Shows the user's pending orders in a grid that can be filtered, with a totals row at the end.
 * FillData takes an order list, for example one that MemoryDataQuery reads from in-memory user
 * data. GetOrderDataSet turns that list into an OrderTable kept in the inherited dataSet field.
 * FillData and the shared combo-box handler both build a DataTable filter expression from the four
 * filter boxes, pass it to DataTableSort, run AddTotalRows on the result and bind its view.
 * InitFilter must fill the boxes first, because index 0 of each box means "all" and the commodity
 * ID and name boxes are matched by index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;

using SaleService;
using SaleService.Service;
using SaleService.VO;
using SaleService.Enum;
using SaleTradeView.Library;
using SaleTradeView.VO;
using SaleTradeView.Handle;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO;

namespace SaleTradeView.SaleTradeControl
{
    /// <summary>
    /// 挂单查询
    /// </summary>
    public partial class PendingQuery : DataQueryAbstract
    {
        //用于撤单的相关服务类
        OrderWithDrawService orderWithDrawService;

        List<String> orderList = new List<string>();
        #region -- 构造初始化 --
        /// <summary>
        /// InitializeComponent has to run first, because the grid and context menu it creates are
        /// then passed to the base-class setup calls.
        /// </summary>
        public PendingQuery(SaleTrade mainForm)
        {
            InitializeComponent();
            this.saleTrade = mainForm;

            this.InitForm(this.dgvUntrade);
            this.nodeName = "PendingQuery";
            this.InitColumnInfo("PendingQuery.ini","PendingQuery");
            this.InitContextMenuStrip(this.contextMenuStripUnTrade);
            this.orderWithDrawService = new OrderWithDrawService();
        }
        #endregion

        #region -- 样式相关 --
        /// <summary>
        /// 颜色设置
        /// </summary>
        protected override void SetColor()
        {
            // Takes every colour from the shared system palette, including the hover and pressed
            // colours of both buttons.
            this.BackColor = SYSCommon.Library.SysColors.IssueDgvBackColor;
            this.ForeColor = SYSCommon.Library.SysColors.ForeColor;

            ControlColorSet.SetColor(this.cboBuySell);
            ControlColorSet.SetColor(this.cboStatus);
            ControlColorSet.SetColor(this.cboCommodityID);
            ControlColorSet.SetColor(this.cboCommodityName);

            this.btnRefresh.ForeColor = SYSCommon.Library.SysColors.ButtonForeColor;
            this.btnRefresh.BackColor = SYSCommon.Library.SysColors.SelectButtonBackColor;
            this.btnRefresh.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.SelectButtonMouseMoveBackColor;
            this.btnRefresh.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.SelectButtonBackColor;
            //重置
            this.btnReset.BackColor = SYSCommon.Library.SysColors.RefreshButtonBackColor;
            this.btnReset.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.RefreshButtonMouseMoveBackColor;
            this.btnReset.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.RefreshButtonBackColor;

            // The scroll bar styles go on pnlContext, the auto-scrolling panel that holds the
            // grid.
            DataGridViewCommon.SetScrollHStyle(this.pnlContext);
            DataGridViewCommon.SetScrollVStyle(this.pnlContext);
        }
        /// <summary>
        /// 设置控件的位置和大小
        /// </summary>
        protected override void SetControlStyle()
        {
            // Scales all child controls using the style entry keyed by this control's Name, then
            // re-centres each filter control vertically in pnlFilter.
            FormStyleConfig.SetSubControlSize(this, FormStyleConfig.controlStyleDic[this.Name], FormStyleConfig.queryFontScaleX);
            // Centres the label in the filter panel with integer division, e.g. panel height 29
            // and label height 12 give 29/2 - 12/2 = 14 - 6 = 8.
            this.lbCommodityID.Location = new System.Drawing.Point(this.lbCommodityID.Location.X, this.pnlFilter.Height / 2 - this.lbCommodityID.Height / 2);
            // Every other control is placed relative to lbCommodityID through CalculateY, so
            // lbCommodityID must be positioned before them.
            this.cboCommodityID.Location = new System.Drawing.Point(this.cboCommodityID.Location.X, FormStyleConfig.CalculateY(this.lbCommodityID, this.cboCommodityID.Height));
            this.cboCommodityName.Location = new System.Drawing.Point(this.cboCommodityName.Location.X, FormStyleConfig.CalculateY(this.lbCommodityID, this.cboCommodityID.Height));
            this.cboBuySell.Location = new System.Drawing.Point(this.cboBuySell.Location.X, FormStyleConfig.CalculateY(this.lbCommodityID, this.cboBuySell.Height));
            this.cboStatus.Location = new System.Drawing.Point(this.cboStatus.Location.X, FormStyleConfig.CalculateY(this.lbCommodityID, this.cboStatus.Height));
            this.btnRefresh.Location = new System.Drawing.Point(this.btnRefresh.Location.X, FormStyleConfig.CalculateY(this.lbCommodityID, this.btnRefresh.Height));
            this.lbCommodityName.Location = new System.Drawing.Point(this.lbCommodityName.Location.X, FormStyleConfig.CalculateY(this.lbCommodityID, this.lbCommodityName.Height));
            this.lbBuySell.Location = new System.Drawing.Point(this.lbBuySell.Location.X, FormStyleConfig.CalculateY(this.lbCommodityID, this.lbBuySell.Height));
            this.lbStatus.Location = new System.Drawing.Point(this.lbStatus.Location.X, FormStyleConfig.CalculateY(this.lbCommodityID, this.lbStatus.Height));
            this.btnReset.Location = new System.Drawing.Point(this.btnReset.Location.X, FormStyleConfig.CalculateY(this.lbCommodityID, this.btnReset.Height));
            // The corner radius comes from the Width of the button.filletRadius size in the
            // SaleTrade style entry.
            this.btnReset.FilletRadius = FormStyleConfig.controlStyleDic["SaleTrade"]["button.filletRadius"].Width;
            // When buying is disabled the buy/sell filter is hidden, but it keeps index 0 ("all")
            // from InitFilter, so it adds no filter condition.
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
        #endregion

        #region -- 数据加载 --
        #region -- 设置过滤面板 --
        /// <summary>
        /// 设置过滤条件
        /// </summary>
        public override void InitFilter()
        {
            //初始化过滤面板的值
            this.cboCommodityID.Items.Clear();
            this.cboCommodityName.Items.Clear();
            this.cboBuySell.Items.Clear();
            this.cboStatus.Items.Clear();

            // Index 0 of each box is "all". The filters only add a condition for SelectedIndex > 0
            // (or 1 and 2 for status), so this entry must stay first.
            this.cboCommodityID.Items.Add(ResourceFields.SelectAll);
            this.cboCommodityName.Items.Add(ResourceFields.SelectAll);
            this.cboBuySell.Items.Add(ResourceFields.SelectAll);
            this.cboStatus.Items.Add(ResourceFields.SelectAll);
            if (CommodityCollectionHandle.GetCommodityCollection() != null
                && CommodityCollectionHandle.GetCommodityCollection().Count > 0)
            {
                // Only commodities whose status is 正常 are listed. The ID and name of each are
                // added together, so position i in one box matches position i in the other, and
                // the selection handler relies on that.
                foreach (KeyValuePair<string, SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO.CommodityResultCollectionVO> i in CommodityCollectionHandle.GetCommodityCollection())
                {
                    //防止品种处于正在退市而不能
                    if (i.Value.CommodityStatus == CommodityStatusEnum.正常)
                    {
                        this.cboCommodityID.Items.Add(i.Key.ToString());
                        this.cboCommodityName.Items.Add(i.Value.CommodityName.ToString());
                    }
                }
            }
            // The two order types take positions 1 and 2, and their text is compared directly with
            // the OrderType column.
            this.cboBuySell.Items.AddRange(new string[2] { ResourceFields.OrderStateType[(int)EOrderType.买取], ResourceFields.OrderStateType[(int)EOrderType.卖出] });
            // Status position 1 is later matched with OrderStates[2], and position 2 with
            // OrderStates[3] or OrderStates[4].
            this.cboStatus.Items.AddRange(new string[2] { ResourceFields.OrderStatusType[1], ResourceFields.OrderStatusType[2] });
            //默认是"全部"
            this.cboCommodityID.SelectedIndex = 0;
            this.cboCommodityName.SelectedIndex = 0;
            this.cboBuySell.SelectedIndex = 0;
            this.cboStatus.SelectedIndex = 0;
        }
        #endregion

        #region -- FillData --
        /// <summary>
        /// 填充数据
        /// </summary>
        /// <param name="o">参数数据</param>
        internal override void FillData(object o)
        {
            // A list of another type throws InvalidCastException; a null list passes through and
            // yields an empty table.
            List<OrderResultCollectionVO> tmpOrderInfoList = (List<OrderResultCollectionVO>)o;
            // The filter uses DataTable expression syntax. Starting from "1=1" lets every
            // condition be appended the same way, and single quotes are doubled so text such as
            // O'Neil becomes the literal 'O''Neil'.
            string sreach = "1=1";
            if (this.cboCommodityID.SelectedIndex > 0)
            {
                sreach = sreach + "and CommodityID='" + this.cboCommodityID.Text.ToString().Replace("'", "''") + "'";
            }
            if (this.cboCommodityName.SelectedIndex > 0)
            {
                sreach = sreach + "and CommodityName='" + this.cboCommodityName.Text.ToString().Replace("'", "''") + "'";
            }
            if (this.cboBuySell.SelectedIndex > 0)
            {
                sreach = sreach + "and OrderType='" + this.cboBuySell.Text.ToString().Replace("'", "''") + "'";
            }
            // Rows store OrderStates[Status - 1], so position 1 selects raw status 3, and position
            // 2 selects raw status 4 or 5.
            if (this.cboStatus.SelectedIndex == 1)
            {
                sreach = sreach + "and Status='" + ResourceFields.OrderStates[2] + "'";
            }
            else if (this.cboStatus.SelectedIndex == 2)
            {
                sreach = sreach + "and (Status='" + ResourceFields.OrderStates[3] + "' or Status='" + ResourceFields.OrderStates[4] + "')";
            }

            // The table is rebuilt on every call and kept in dataSet, so the filter handler can
            // filter it again without new order data.
            this.dataSet = this.GetOrderDataSet(tmpOrderInfoList, this.dicColumnInfo);
            if (this.dataSet != null)
            {
                // The grid is only rebound when DataTableSort returns a table; otherwise the
                // previous view stays.
                DataTable t = DataGridViewCommon.DataTableSort(this.dataSet.Tables["OrderTable"], sreach, "NewOrderNo","Desc");

                if (t != null)
                {
                    AddTotalRows(t.DefaultView);

                    this.dgvUntrade.DataSource = t.DefaultView;
                }
            }
        }
        /// <summary>
        /// Builds one table named OrderTable using CreateDataTable. Each field is written only if
        /// the table has that column, so a layout without a column simply leaves it out.
        /// </summary>
        private DataSet GetOrderDataSet(List<OrderResultCollectionVO> OrderInfoList, Dictionary<string, ColItemInfo> dictOrderColumnInfo)
        {
            DataSet ds = new DataSet();
            try
            {
                //创建自己定义的表结构
                DataTable dtOrders = new DataTable("OrderTable");
                this.CreateDataTable(dtOrders);
                ds.Tables.Add(dtOrders);
                // A null or empty list still returns the set with an empty OrderTable, so FillData
                // binds an empty view.
                if (OrderInfoList == null || OrderInfoList.Count == 0)
                {
                    return ds;
                }

                DataRow row;
                int i;
                OrderResultCollectionVO orderInfoTemp;
                string strCommodityID;


                for (i = 0; i < OrderInfoList.Count; i++)
                {
                    orderInfoTemp = OrderInfoList[i];
                    // Orders with BSFlag 2, or with raw status 1 or 2, are left out of the table.
                    if (orderInfoTemp.BSFlag != 2 && orderInfoTemp.Status != 1 && orderInfoTemp.Status != 2)
                    {
                        strCommodityID = orderInfoTemp.CommodityID;
                        row = dtOrders.NewRow();
                        if (dtOrders.Columns.Contains("NewOrderNo"))
                        {
                            row["NewOrderNo"] = orderInfoTemp.OrderNo;
                        }
                        if (dtOrders.Columns.Contains("OrderTime"))
                        {
                            row["OrderTime"] = orderInfoTemp.OrderTime;
                        }
                        if (dtOrders.Columns.Contains("CommodityID"))
                        {
                            row["CommodityID"] = strCommodityID;
                        }
                        if (dtOrders.Columns.Contains("OrderType"))
                        {
                            // Any other OrderType is shown as "--", which no buy/sell filter entry
                            // matches.
                            if (orderInfoTemp.OrderType == (int)EOrderType.买取)
                            {
                                row["OrderType"] = ResourceFields.OrderStateType[(int)EOrderType.买取];
                            }
                            else if (orderInfoTemp.OrderType == (int)EOrderType.卖出)
                            {
                                row["OrderType"] = ResourceFields.OrderStateType[(int)EOrderType.卖出];
                            }
                            else
                            {
                                row["OrderType"] = "--";
                            }
                        }
                        if (dtOrders.Columns.Contains("CommodityName"))
                        {
                            // The name comes from the commodity collection, or "-" when the ID is
                            // not in it. So only rows whose commodity is listed in the name box
                            // can match that filter.
                            if (CommodityCollectionHandle.GetCommodityCollection() != null && CommodityCollectionHandle.GetCommodityCollection().ContainsKey(strCommodityID))
                            {
                                row["CommodityName"] = CommodityCollectionHandle.GetCommodityCollection()[strCommodityID].CommodityName.ToString();
                            }
                            else
                            {
                                row["CommodityName"] = "-";
                            }
                        }
                        if (dtOrders.Columns.Contains("BuySellText"))
                        {
                            // BSFlag is used directly as an index into BuySell.
                            row["BuySellText"] = ResourceFields.BuySell[orderInfoTemp.BSFlag];
                        }

                        if (dtOrders.Columns.Contains("NewPrice"))
                        {
                            row["NewPrice"] = orderInfoTemp.OrderPrice;
                        }
                        if (dtOrders.Columns.Contains("NewNum"))
                        {
                            row["NewNum"] = orderInfoTemp.OrderQuantity;
                        }
                        if (dtOrders.Columns.Contains("BalanceQty"))
                        {
                            row["BalanceQty"] = orderInfoTemp.BalanceQty;
                        }
                        if (dtOrders.Columns.Contains("Status"))
                        {
                            // Status is 1-based here: raw status 3 is stored as OrderStates[2].
                            row["Status"] = ResourceFields.OrderStates[orderInfoTemp.Status - 1];
                        }
                        if (dtOrders.Columns.Contains("NewOrderTime"))
                        {
                            row["NewOrderTime"] = orderInfoTemp.OrderTime;
                        }

                        dtOrders.Rows.Add(row);
                    }
                }
                return ds;
            }
            catch (Exception)
            {
                // Any exception while building the table returns the set with the rows added so
                // far, and nothing is reported.
                return ds;
            }
        }
        /// <summary>
        /// 添加合计行
        /// </summary>
        /// <param name="dataView">需要操作的数据行</param>
        protected override void AddTotalRows(DataView dataView)
        {
            // Removes an existing totals row before adding a new one, so the sums and count only
            // cover order rows. It checks the last row first and otherwise scans the whole view.
            if (dataView.Count > 1 && dataView[dataView.Count - 1].Row["CommodityID"].ToString() == ResourceFields.Totalize)
            {
                dataView.AllowDelete = true;
                dataView.Delete(dataView.Count - 1);
            }
            else
            {
                for (int i = 0; i < dataView.Count; i++)
                {
                    if (dataView[i].Row["CommodityID"].ToString() == ResourceFields.Totalize)
                    {
                        dataView.AllowDelete = true;
                        dataView.Delete(i);
                    }
                }
            }
            // A totals row is only added when there are at least two rows; a single order gets
            // none.
            if (dataView.Count > 1)
            {
                dataView.AllowNew = true;
                long num = 0;//订货量
                long numBalaceQty = 0;//剩余量
                for (int i = 0; i < dataView.Count; i++)
                {
                    // These unboxing casts need the column values to be Int64. DBNull or any other
                    // type throws InvalidCastException.
                    num += (long)dataView[i].Row["NewNum"];
                    numBalaceQty += (long)dataView[i].Row["BalanceQty"];
                }
                // AddNew appends the row to the view, so Count now includes it: 3 orders give
                // Count 4 and the text "共3条".
                DataRowView row = dataView.AddNew();
                row["CommodityID"] = ResourceFields.Totalize;
                row["CommodityName"] = "共" + (dataView.Count - 1) + "条";
                row["NewNum"] = (long)num;
                row["BalanceQty"] = (long)numBalaceQty;

            }
        }
        #endregion
        #region -- SelectedIndexChanged --
        /// <summary>
        /// Shared by all four filter boxes through the designer wiring. It recomputes the filter
        /// from every box, not only from the sender.
        /// </summary>
        private void cboBuySell_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cbo = sender as ComboBox;
            string cboName = cbo.Name;
            // Keeps the ID and name boxes on the same index. Assigning the partner's index raises
            // this handler again for the partner, which applies the same filter once more.
            if ("cboCommodityID".Equals(cboName))
            {
                this.cboCommodityName.SelectedIndex = cbo.SelectedIndex;
            }
            if ("cboCommodityName".Equals(cboName))
            {
                this.cboCommodityID.SelectedIndex = cbo.SelectedIndex;
            }
            // Same filter rules as FillData; a change to one must be made in the other too.
            string sreach = "1=1";
            if (this.cboCommodityID.SelectedIndex > 0)
            {
                sreach = sreach + "and CommodityID='" + this.cboCommodityID.Text.ToString().Replace("'", "''") + "'";
            }
            if (this.cboCommodityName.SelectedIndex > 0)
            {
                sreach = sreach + "and CommodityName='" + this.cboCommodityName.Text.ToString().Replace("'", "''") + "'";
            }

            if (this.cboBuySell.SelectedIndex > 0)
            {
                sreach = sreach + "and OrderType='" + this.cboBuySell.Text.ToString().Replace("'", "''") + "'";
            }
            if (this.cboStatus.SelectedIndex > 0)
            {
                if (this.cboStatus.SelectedIndex == 1)
                {
                    //未成交
                    sreach = sreach + "and Status='" + ResourceFields.OrderStates[2] + "'";
                }
                else if (this.cboStatus.SelectedIndex == 2)
                {
                    //部分成交未撤单
                    sreach = sreach + "and (Status='" + ResourceFields.OrderStates[3] + "' or Status='" + ResourceFields.OrderStates[4] + "')";
                }
            }
            // Before the first FillData, dataSet is null, so only the box selections change.
            if (this.dataSet != null)
            {
                DataTable t = DataGridViewCommon.DataTableSort(this.dataSet.Tables["OrderTable"], sreach, "NewOrderNo", "Desc");

                if (t != null)
                {
                    AddTotalRows(t.DefaultView);
                    this.dgvUntrade.DataSource = t.DefaultView;
                }
            }
        }
        #endregion
        #region -- DataQuery --
        #region -- 通过查询获取数据 --
        /// <summary>
        /// 通过查询获取数据
        /// </summary>
        internal override void DataQuery()
        {
            //通过查询获取数据
            this.saleTrade.queryData.PendingQuery();
        }
        #endregion

        #region -- 通过内存来进行查询 --
        /// <summary>
        /// 通过内存来进行查询
        /// </summary>
        internal override void MemoryDataQuery()
        {
            // The user's data is read from the shared in-memory instance, not fetched from a
            // query.
            UserDataVO userDataVO = SaleMemoryData.GetInstance().GetUserDataInfo();
            if (userDataVO == null)
            {
                // Without user data, the error is logged and the grid keeps its current contents.
                SaleMemoryData.GetInstance().SaleLogger.Error("挂单查询出错，内存中没有用户数据");
                return;
            }

            List<OrderResultCollectionVO> htdata = new List<OrderResultCollectionVO>();

            // The order list is stored under the string form of EUserDataName.OrderData. If that
            // key is absent, FillData is not called and the grid is left as it was.
            if (userDataVO.HtDataInfo.ContainsKey(EUserDataName.OrderData.ToString()))
            {
                htdata = (List<OrderResultCollectionVO>)userDataVO.HtDataInfo[EUserDataName.OrderData.ToString()];
                this.FillData(htdata);
            }
        }
        #endregion
        #endregion
        #endregion
        #region -- 界面的事件 --
        #region -- 刷新事件 --
        /// <summary>
        /// 刷新按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // The refresh is handled by the base class, which is given Config.ButtonRefreshTime.
            this.ButtonRefreshData(Config.ButtonRefreshTime);
        }
        #endregion

        /// <summary>
        /// 表头鼠标点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvUntrade_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            //只有指定的列才需要排序
            if (this.dgvUntrade.Columns[e.ColumnIndex].SortMode == DataGridViewColumnSortMode.Programmatic)
            {
                //数据进行排序
                this.SortData(e.ColumnIndex);
            }
        }

        #region -- 界面事件 --
        private void btnReset_Click(object sender, EventArgs e)
        {
            // The commodity name box is not set here. It follows the ID box through the shared
            // handler, and each index that changes re-filters the grid.
            this.cboCommodityID.SelectedIndex = 0;
            this.cboBuySell.SelectedIndex = 0;
            this.cboStatus.SelectedIndex = 0;
        }
        #endregion
        #endregion
        #region -- 界面释放 --
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns the context menu, before the base
            // control is disposed.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
