/*
 * Shows the user's orders in dgvOrder, lets the user filter them with four combo boxes, and sends
 * revoke (withdraw) requests for chosen orders. MemoryDataQuery reads the cached order list and
 * passes it to FillData. FillData builds the "OrderTable" through GetOrderDataSet, keeps it in
 * dataSet, filters and sorts it, appends a total row and binds it to the grid. Changing a combo
 * re-filters the cached dataSet without a new query. Every revoke path first fills the shared
 * orderList field with order numbers and then calls Revoke, which sends them asynchronously.
 * RevokeCallback then marshals the response back through saleTrade's synchronization context to
 * GetRevokeResult.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;
using SaleService;
using SaleService.Enum;
using SaleService.Service;
using SaleService.VO;
using SaleTradeView.Handle;
using SaleTradeView.Library;
using SaleTradeView.VO;
using SYSCommon.Library;
using MyMessageBox = OwnDrawControl.Zenvovel.Control.MyMessageBox;

namespace SaleTradeView.SaleTradeControl
{
    public partial class OrderQuery : DataQueryAbstract
    {
        #region 构造方法

        public OrderQuery(SaleTrade mainForm)
        {
            // Must run before the calls below, because InitForm and InitContextMenuStrip work on
            // dgvOrder and contextMenuStripOrder, which are created here.
            InitializeComponent();

            this.saleTrade = mainForm;
            InitForm(dgvOrder);
            nodeName = "Order";
            // The column layout file depends on Config.isBuyEnable. SetControlStyle uses the same
            // flag to show or hide the buy/sell filter.
            InitColumnInfo(Config.isBuyEnable ? "OrderAll.ini" : "Order.ini", "Order");
            InitContextMenuStrip(contextMenuStripOrder);
            // Revoke relies on this instance to send its requests, so it has to exist before any
            // revoke handler runs.
            orderWithDrawService = new OrderWithDrawService();
        }

        #endregion

        #region 重载方法

        /// <summary>
        /// 设置控件的前景色和背景色						
        /// </summary>
        protected override void SetColor()
        {
            this.ForeColor = SysColors.ForeColor;
            this.BackColor = SysColors.IssueDgvBackColor;

            // The four combos and btnRevoke take their colours from the shared helper. btnRefresh
            // and btnReset are set by hand below.
            SaleTradeView.Handle.ControlColorSet.SetColor(cboBuySell);
            SaleTradeView.Handle.ControlColorSet.SetColor(cboCommodityID);
            SaleTradeView.Handle.ControlColorSet.SetColor(cboCommodityName);
            SaleTradeView.Handle.ControlColorSet.SetColor(cboState);

            btnRefresh.ForeColor = SysColors.ButtonForeColor;
            btnRefresh.BackColor = SysColors.SelectButtonBackColor;
            btnRefresh.FlatAppearance.MouseOverBackColor = SysColors.SelectButtonMouseMoveBackColor;
            // The pressed colour equals the normal back colour, so a click shows no change beyond
            // the hover colour.
            btnRefresh.FlatAppearance.MouseDownBackColor = SysColors.SelectButtonBackColor;

            btnReset.ForeColor = SysColors.ButtonForeColor;
            btnReset.BackColor = SysColors.RefreshButtonBackColor;
            btnReset.FlatAppearance.MouseOverBackColor = SysColors.RefreshButtonMouseMoveBackColor;
            btnReset.FlatAppearance.MouseDownBackColor = SysColors.RefreshButtonBackColor;

            SaleTradeView.Handle.ControlColorSet.SetColor(btnRevoke);
        }

        protected override void SetControlStyle()
        {
            //公用界面指标数据使用
            FormStyleConfig.SetSubControlSize(this,
              FormStyleConfig.controlStyleDic[this.Name], FormStyleConfig.queryFontScaleX);

            #region 手动控制控件摆放
            // Each combo is moved vertically so it lines up with its label after scaling, keeping
            // its scaled X position.
            cboCommodityID.Location = new Point(cboCommodityID.Location.X, FormStyleConfig.CalculateY(lbCommodityID, cboCommodityID.Height));
            // This call passes cboCommodityID.Height rather than its own height. Both combos are
            // 22 px high in the designer.
            cboCommodityName.Location = new Point(cboCommodityName.Location.X, FormStyleConfig.CalculateY(lbCommodityName, cboCommodityID.Height));
            cboBuySell.Location = new Point(cboBuySell.Location.X, FormStyleConfig.CalculateY(lbBuySell, cboBuySell.Height));
            cboState.Location = new Point(cboState.Location.X, FormStyleConfig.CalculateY(lbState, cboState.Height));
           
            // The Refresh and Reset buttons are aligned against cboState. btnRevoke is aligned
            // against btnRefresh, so btnRefresh has to be placed first.
            btnRefresh.Location = new Point(btnRefresh.Location.X, FormStyleConfig.CalculateY(cboState, btnRefresh.Height));
            btnReset.Location = new Point(btnReset.Location.X, FormStyleConfig.CalculateY(cboState, btnReset.Height));
            btnRevoke.Location = new Point(btnRevoke.Location.X, FormStyleConfig.CalculateY(btnRefresh, btnRevoke.Height));

            //按钮的圆角度数
            btnRefresh.FilletRadius = SaleTradeView.Library.FormStyleConfig.
                controlStyleDic["SaleTrade"]["button.filletRadius"].Width;
            // All three buttons read the corner radius from the Width of the "button.filletRadius"
            // entry under "SaleTrade", not from this control's own style entry.
            btnReset.FilletRadius = SaleTradeView.Library.FormStyleConfig.
                controlStyleDic["SaleTrade"]["button.filletRadius"].Width;
            btnRevoke.FilletRadius = SaleTradeView.Library.FormStyleConfig.
             controlStyleDic["SaleTrade"]["button.filletRadius"].Width;
            #endregion
            // The minimum tab width is the right edge of btnRevoke plus 20 px. With the designer
            // layout that is 807 + 60 + 20 = 887, before any scaling.
            tabMainMinWidth = btnRevoke.Location.X + btnRevoke.Width + 20;
           // The buy/sell label and combo are visible only when buying is enabled, which matches
           // the wider column file chosen in the constructor.
           if (Config.isBuyEnable)
           {
               lbBuySell.Visible = true;
               cboBuySell.Visible = true;
           }
           else
           {
               lbBuySell.Visible = false;
               cboBuySell.Visible = false;
           }
        }

        /// <summary>
        /// 初始化过滤条件的数据
        /// </summary>
        public override void InitFilter()
        {
            // The combos are cleared first, so calling this again does not duplicate entries.
            cboCommodityID.Items.Clear();
            cboCommodityName.Items.Clear();
            cboBuySell.Items.Clear();
            cboState.Items.Clear();

            // Index 0 of every combo is the SelectAll entry. FillData and the combo handler read
            // SelectedIndex 0 as "no filter on this field".
            cboCommodityID.Items.Add(ResourceFields.SelectAll);
            cboCommodityName.Items.Add(ResourceFields.SelectAll);
            cboBuySell.Items.Add(ResourceFields.SelectAll);
            cboState.Items.Add(ResourceFields.SelectAll);
            try
            {
                // The ID and name of each commodity are added in the same iteration, so index n
                // means the same commodity in both combos. The combo handler relies on this when
                // it mirrors one selection onto the other.
                foreach (KeyValuePair<string, SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO.CommodityResultCollectionVO> commodity
                 in CommodityCollectionHandle.GetCommodityCollection())
                {
                    // Only commodities with CommodityStatus 0 are listed. Any exception is
                    // swallowed, so the combos then keep SelectAll plus whatever was added before
                    // the failure.
                    if (commodity.Value.CommodityStatus == 0)
                    {
                        cboCommodityID.Items.Add(commodity.Value.CommodityID);
                        cboCommodityName.Items.Add(commodity.Value.CommodityName.ToString());
                    }
                }
            }
            catch (Exception ex)
            {

            }
            // Only entries 1 and 2 of ResourceFields.BuySell are offered. BtnRevokeBuy_Click and
            // BtnRevokeSell_Click match rows against these same two texts.
            cboBuySell.Items.AddRange(new string[] { ResourceFields.BuySell[1], ResourceFields.BuySell[2] });
            // Every order state text is offered. The Status column holds these same texts, so a
            // selection can match a row exactly.
            cboState.Items.AddRange(ResourceFields.OrderStates);

            // Setting SelectedIndex raises the shared SelectedIndexChanged handler when the index
            // changes. That handler re-filters dataSet if one already exists.
            cboCommodityID.SelectedIndex = 0;
            cboCommodityName.SelectedIndex = 0;
            cboBuySell.SelectedIndex = 0;
            cboState.SelectedIndex = 0;
        }

        /// <summary>
        /// 将从服务器返回的结果填充DataGridView控件
        /// </summary>
        /// <param name="o">挂单查询结果列表</param>
        internal override void FillData(object o)
        {
            // This local list hides the orderList field of the same name, so the field that holds
            // revoke order numbers is not touched here. An argument of any other type throws
            // InvalidCastException.
            List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO.OrderResultCollectionVO> orderList =
                (List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO.OrderResultCollectionVO>)o;
            // The " 1=1 " base lets each active filter be appended with " and ". Single quotes are
            // doubled for DataTable expression syntax. Example: commodity ID "A'1" selected with
            // no other filter gives " 1=1  and CommodityID = 'A''1'".
            string filterRowStr = " 1=1 ";

            if (cboCommodityID.SelectedIndex > 0)
                filterRowStr = filterRowStr + " and CommodityID = '" + cboCommodityID.Text.Replace("'", "''") + "'";
            if (cboCommodityName.SelectedIndex > 0)
                filterRowStr = filterRowStr + " and CommodityName = '" + cboCommodityName.Text.Replace("'", "''") + "'";
            if (cboBuySell.SelectedIndex > 0)
                filterRowStr = filterRowStr + " and BuySellText ='" + cboBuySell.Text.Replace("'", "''") + "' ";
            if (cboState.SelectedIndex > 0)
                filterRowStr = filterRowStr + " and Status ='" + cboState.Text.Replace("'", "''") + "' ";

            // When GetOrderDataSet fails it returns null, so dataSet keeps its previous contents
            // and the grid is not rebound.
            DataTable dt = GetOrderDataSet(orderList, dicColumnInfo);
            if (dt != null)
            {
                dataSet = new DataSet();
                dataSet.Tables.Add(dt);
            }

            //数据排序
            if (dt != null)
            {
                // The table is filtered and sorted by OrderNo descending. It is looked up by the
                // name "OrderTable" that GetOrderDataSet gives it.
                DataTable orderTable = DataGridViewCommon.DataTableSort(dataSet.Tables["OrderTable"], filterRowStr, "OrderNo", "Desc");
                DataView orderView = new DataView(orderTable);
                AddTotalRows(orderView);
                // The total row is added before binding. SetCheckBoxState runs after binding
                // because it reads the grid rows, not the view.
                dgvOrder.DataSource = orderView;
                SetCheckBoxState();
            }
        }

        /// <summary>
        /// 查询获得主界面数据；Key为OrderTable
        /// </summary>
        /// <param name="OrderInfoList">接口返回数据</param>
        /// <returns>填充控件要使用的数据</returns>
        private DataTable GetOrderDataSet(List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO.OrderResultCollectionVO> OrderInfoList, Dictionary<string, ColItemInfo> dictOrderColumnInfo)
        {
            try
            {
                // The table name "OrderTable" is the key that FillData and the combo handler use
                // to find it in dataSet.
                DataTable dtOrder = new DataTable("OrderTable");
                // CreateDataTable defines the columns. Each assignment below checks
                // Columns.Contains, so a column that is not defined is skipped rather than
                // throwing.
                CreateDataTable(dtOrder);
                // A null or empty list gives an empty table, not null, so the grid is rebound to
                // no rows instead of keeping old data.
                if (OrderInfoList == null || OrderInfoList.Count == 0)
                {
                    return dtOrder;
                }
                DataRow drOrderInfo;

                string commodityID = null;

                for (int i = 0; i < OrderInfoList.Count; i++)
                {
                    SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO.OrderResultCollectionVO orderInfo = OrderInfoList[i];
                    //过滤自主报价单
                    if (orderInfo.OrderType != 2)
                    {
                        // Orders with OrderType 2 never reach this point, so they are neither
                        // shown, totalled nor revocable.
                        commodityID = orderInfo.CommodityID;

                        drOrderInfo = dtOrder.NewRow();
                        if (dtOrder.Columns.Contains("OrderNo"))
                        {
                            drOrderInfo["OrderNo"] = orderInfo.OrderNo;
                        }
                        if (dtOrder.Columns.Contains("OrderTime"))
                        {
                            drOrderInfo["OrderTime"] = orderInfo.OrderTime;
                        }
                        if (dtOrder.Columns.Contains("CommodityID"))
                        {
                            drOrderInfo["CommodityID"] = commodityID;
                        }
                        if (dtOrder.Columns.Contains("CommodityName"))
                        {
                            // The name comes from the cached commodity collection. An ID missing
                            // from it, or a missing collection, shows "-".
                            if (CommodityCollectionHandle.GetCommodityCollection() != null && CommodityCollectionHandle.GetCommodityCollection().ContainsKey(commodityID))
                                drOrderInfo["CommodityName"] = CommodityCollectionHandle.GetCommodityCollection()[commodityID].CommodityName.ToString();
                            else
                                drOrderInfo["CommodityName"] = "-";

                        }
                        if (dtOrder.Columns.Contains("BuySellText"))
                        {
                            // BSFlag is used directly as an index into ResourceFields.BuySell. An
                            // index out of range throws, and the catch below then returns null.
                            drOrderInfo["BuySellText"] = ResourceFields.BuySell[(int)orderInfo.BSFlag];
                        }
                        if (dtOrder.Columns.Contains("OrderPrice"))
                        {
                                drOrderInfo["OrderPrice"] = orderInfo.OrderPrice;
                        }
                        if (dtOrder.Columns.Contains("OrderQuantity"))
                        {
                                drOrderInfo["OrderQuantity"] = orderInfo.OrderQuantity;
                        }
                        if (dtOrder.Columns.Contains("BalanceQty"))
                        {
                                drOrderInfo["BalanceQty"] = orderInfo.BalanceQty;
                        }
                        if (dtOrder.Columns.Contains("Status"))
                        {
                            // Status is 1-based: Status 1 maps to OrderStates[0], and Status 2 to
                            // OrderStates[1]. Status 0 gives index -1, which throws.
                            drOrderInfo["Status"] = ResourceFields.OrderStates[orderInfo.Status - 1];
                        }
                        if (dtOrder.Columns.Contains("WithdrawTime"))
                        {
                            drOrderInfo["WithdrawTime"] = orderInfo.WithdrawTime;
                        }

                        dtOrder.Rows.Add(drOrderInfo);
                    }
                }
                return dtOrder;
            }
            catch (Exception ex)
            {
                // Returning null on any row error makes FillData skip rebinding. The grid keeps
                // its previous rows, and dataSet keeps its previous table.
                return null;
            }
        }
        #endregion

        /// <summary>
        /// 添加合计行
        /// </summary>
        /// <param name="dataView">合计行</param>
        protected override void AddTotalRows(DataView dataView)
        {
            //没有数据或只有合计行的情况下不进行数据移动
            if (dataView.Count > 1 && dataView[dataView.Count - 1].Row["CommodityName"].ToString() == ResourceFields.Totalize)
            {
                // A matching last row is deleted directly. Otherwise every row is scanned for the
                // marker. Either way, a total row already in the view is removed before a new one
                // is added.
                dataView.AllowDelete = true;
                dataView.Delete(dataView.Count - 1);
            }
            else
            {
                for (int i = 0; i < dataView.Count; i++)
                {
                    if (dataView[i].Row["CommodityName"].ToString() == ResourceFields.Totalize)
                    {
                        dataView.AllowDelete = true;
                        dataView.Delete(i);
                    }
                }
            }
            // A total row is added only when there are at least two rows. A single order gets no
            // total row.
            if (dataView.Count > 1)
            {
                dataView.AllowNew = true;
                long totalOrderQuantity = 0, totalBalanceQty = 0;
                for (int i = 0; i < dataView.Count; i++)
                {
                    // The cells are unboxed as long, so these columns must hold Int64 values. Any
                    // other type, or DBNull, throws InvalidCastException.
                    totalOrderQuantity += (long)dataView[i].Row["OrderQuantity"];
                    totalBalanceQty += (long)dataView[i].Row["BalanceQty"];
                }
                DataRowView rowView = dataView.AddNew();
                // The total row carries the marker in CommodityID. The revoke and check-box code
                // skip rows by testing CommodityID against ResourceFields.Totalize.
                rowView["CommodityID"] = ResourceFields.Totalize;
                // After AddNew the count includes the new row, so Count - 1 is the number of
                // orders. For example, three orders give Count 4, and 3 is formatted into the
                // text.
                rowView["CommodityName"] = string.Format(SaleMemoryData.GetInstance().SaleResourceManager.GetString("TotalNum"), dataView.Count - 1);
                rowView["OrderQuantity"] = totalOrderQuantity;
                rowView["BalanceQty"] = totalBalanceQty;
            }
        }

        /// <summary>
        /// All four filter combos share this handler. It first keeps the ID and name combos in
        /// step, then re-filters the cached data.
        /// </summary>
        private void cboCommodityID_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox cbo = sender as ComboBox;
            string cboName = cbo.Name;
            #region 下拉框的选择联动
            // The other combo is set to the same index. This raises the handler once more, but the
            // index then already matches, so nothing further is raised.
            if ("cboCommodityID".Equals(cboName))
            {
                cboCommodityName.SelectedIndex = cbo.SelectedIndex;
            }
            else if ("cboCommodityName".Equals(cboName))
            {
                cboCommodityID.SelectedIndex = cbo.SelectedIndex;
            }
            #endregion
            // This builds the same filter expression as FillData, so a refresh and a combo change
            // filter the data the same way.
            string filterRowStr = " 1=1 ";

            if (cboCommodityID.SelectedIndex > 0)
                filterRowStr = filterRowStr + " and CommodityID = '" + cboCommodityID.Text.Replace("'", "''") + "'";
            if (cboCommodityName.SelectedIndex > 0)
                filterRowStr = filterRowStr + " and CommodityName = '" + cboCommodityName.Text.Replace("'", "''") + "'";
            if (cboBuySell.SelectedIndex > 0)
                filterRowStr = filterRowStr + " and BuySellText ='" + cboBuySell.Text.Replace("'", "''") + "' ";
            if (cboState.SelectedIndex > 0)
                filterRowStr = filterRowStr + " and Status ='" + cboState.Text.Replace("'", "''") + "' ";

            // dataSet stays null until the first successful FillData. Before that, changing a
            // combo only changes the selection.
            if (dataSet != null)
            {
                DataTable orderTable = DataGridViewCommon.DataTableSort(dataSet.Tables["OrderTable"], filterRowStr, "OrderNo", "Desc");
                // This path binds the table's DefaultView, while FillData binds a new DataView.
                // AddTotalRows then changes the view that is bound here.
                AddTotalRows(orderTable.DefaultView);
                dgvOrder.DataSource = orderTable.DefaultView;
                SetCheckBoxState();
            }
        }

        internal override void DataQuery()
        {
            #region 申请
            // This only issues the request through the main form. Nothing in this method fills the
            // grid.
            saleTrade.queryData.OrderQuery();
            #endregion
        }

        internal override void MemoryDataQuery()
        {
            // This reads the order list already held in memory instead of asking the server.
            UserDataVO userDataInfo = SaleMemoryData.GetInstance().GetUserDataInfo();

            // Without user data, an error is logged and the grid is left as it is.
            if (userDataInfo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("挂单查询出错，内存中没有用户数据");
                return;
            }

            List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO.OrderResultCollectionVO> orderList =
               new List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO.OrderResultCollectionVO>();
            // When no order data is cached, FillData is not called and the grid keeps its current
            // rows.
            if (userDataInfo.HtDataInfo.ContainsKey(EUserDataName.OrderData.ToString()))
            {
                orderList = (List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO.OrderResultCollectionVO>)userDataInfo.HtDataInfo[EUserDataName.OrderData.ToString()];

                FillData(orderList);
            }
        }

        /// <summary>
        /// 双击单条记录进行委托的撤消
        /// </summary>
        private void dgvOrder_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A RowIndex below 0 means the header was double-clicked.
            if (e.RowIndex < 0)
            {
                return;
            }
            string orderNo = dgvOrder.Rows[e.RowIndex].Cells["OrderNO"].Value.ToString();
            // A revocable row is checked and becomes the only entry of orderList before Revoke
            // runs. A double-click on the total row shows no message.
            if (EnableRevoke(e.RowIndex))
            {
                dgvOrder.Rows[e.RowIndex].Cells[0].Value = true;
                orderList.Clear();
                orderList.Add(orderNo);
                Revoke();
            }
            else if (dgvOrder.Rows[e.RowIndex].Cells["CommodityID"].Value.ToString() != ResourceFields.Totalize)
                    MyMessageBox.MyMessageBox.Show(string.Format("挂单号：{0}不属于可撤挂单", orderNo), "提示",
                     MessageBoxButtons.OK, MessageBoxIcon.Asterisk, ResourceFields.IconLabel);
        }

        /// <summary>
        /// This maps a button name to its revoke handler. An unknown name does nothing. The
        /// handlers do not use their sender or event arguments, so passing null is enough.
        /// </summary>
        internal void RevokeReady(string name)
        {
          switch (name)
           {
               case "BtnRevokeAll":
                   BtnRevokeAll_Click(null, null);
                   break;
               case "BtnRevokeBuy":
                   BtnRevokeBuy_Click(null, null);
                   break;
               case "BtnRevokeSell":
                   BtnRevokeSell_Click(null, null);
                   break;
               case "BtnRevokeLast":
                   BtnRevokeLast_Click(null, null);
                   break;
             default:
                 break;
           }
        }

        /// <summary>
        /// 发送撤单申请
        /// </summary>
        private void Revoke()
        {
            // The main form is given focus before any dialog appears.
            saleTrade.GetFocus();
            // Every revoke path ends here, so an empty selection always produces this message and
            // no request is sent.
            if (orderList.Count == 0)
            {
                MyMessageBox.MyMessageBox.Show("至少选中一条可操作数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, ResourceFields.IconLabel);
                return;
            }
            // 把orderList放到一个OrderWithDrawConditionVO（对象）中传到后面去。
            if (SaleSetInfo.revokeShowDialog == 0)
            {
                #region 单击撤销挂单进行委托的撤消
                // The confirmation lists at most 30 numbers and adds "..." after them. Example: 35
                // selected orders show the first 30 followed by "...". The request itself still
                // carries all 35.
                string ordernos = "";
                ordernos += orderList[0];
                for (int i = 1; i < orderList.Count && i < 30; i++)
                {
                    ordernos += ",";
                    ordernos += orderList[i].ToString();
                }
                if (orderList.Count > 30)
                {
                    ordernos += "...";
                }
                if (DialogResult.OK != MyMessageBox.MyMessageBox.Show(string.Format("确定申请撤销挂单号为：\r\n\r\n{0}的挂单吗？",
                    ordernos), "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, ResourceFields.IconLabel))
                {
                    // Cancelling clears every check box before returning.
                    SelNone_Click();
                    return;
                }
                #endregion
            }
            #region 申请
            // OrderNo carries every selected number joined by commas. Example: ["101","102"]
            // builds "101,102," and TrimEnd makes it "101,102".
            OrderWithDrawConditionVO queryConditionVO = new OrderWithDrawConditionVO();
            string orderNoStr = string.Empty;
            foreach (string orderNo in orderList)
            {
                orderNoStr += orderNo;
                orderNoStr += ',';
            }
            orderNoStr = orderNoStr.TrimEnd(new char[] { ',' });
            queryConditionVO.OrderNo = orderNoStr;

            // 异步进行撤单申请，在GetRevokeResult中取得返回值
            {
                WaitCallback call = new WaitCallback(RevokeCallback);
                // The call returns without waiting. The service passes the response to
                // RevokeCallback.
                orderWithDrawService.OrderWithDrawByAsync(queryConditionVO, call);
            }
            #endregion
        }
        /// <summary>
        /// 撤单操作 异步线程回调
        /// </summary>
        /// <param name="o"></param>
        private void RevokeCallback(object o)
        {
            SendOrPostCallback call = new SendOrPostCallback(GetRevokeResult);
            // Send blocks the calling thread until GetRevokeResult has run on the context's
            // thread, where it can safely show dialogs and update the status bar.
            saleTrade.synchronizationContest.Send(call, o);
        }
        private void GetRevokeResult(object o)
        {
            // Anything that is not an OrderWithDrawResponseVO, null included, is reported as a
            // network timeout.
            OrderWithDrawResponseVO orderWithDrawResponseVO = o as OrderWithDrawResponseVO;
            if (orderWithDrawResponseVO == null)
            {
                if (SaleSetInfo.revokeShowDialog == 0)
                {
                    MyMessageBox.MyMessageBox.Show("网络连接超时", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand, ResourceFields.IconLabel);
                }
                else
                {
                    saleTrade.SetStateInfo("网络连接超时", SysColors.ErrorColor);
                }
                return;
            }
            else
            {
                string strSucccess = string.Empty;
                string strFaild = string.Empty;
                int intSuccessCount = 0;
                int intFaildCount = 0;
                List<string> Result = new List<string>();
                // ErrorOrderNO is split on commas into "orderNo:code" entries. Entries without a
                // colon are ignored.
                Result.AddRange(orderWithDrawResponseVO.Result.ErrorOrderNO.Split(new char[] { ',' }));
                for (int i = 0; i < Result.Count; i++)
                {
                    if (Result[i].Contains(":"))
                    {
                        // 撤单失败
                        if (UtilCommon.ConvertType.StrToLong(Result[i].Split(new char[] { ':' })[1]) < 0)
                        {
                            // Only the first two failures are written out with reasons, and only
                            // the first five successes are listed. An ellipsis below marks any
                            // that were left out.
                            if (intFaildCount < 2)
                            {
                                strFaild += Result[i].Split(new char[] { ':' })[0] + "撤单失败";
                                strFaild += "\r\n失败原因：" + SYSCommon.Library.
                             SysErrorCode.GetErrorMessageByErrorCode(Result[i].Split(new char[] { ':' })[1]);
                                strFaild += "\r\n";
                            }
                            intFaildCount++;
                        }
                        else
                        {
                            if (intSuccessCount < 5)
                            {
                                strSucccess += Result[i].Split(new char[] { ':' })[0];
                                strSucccess += "\r\n";
                            }
                            intSuccessCount++;
                        }
                    }
                }
                if (intFaildCount > 2)
                {
                    strFaild += "......\r\n";
                }
                if (intSuccessCount > 5)
                {
                    strSucccess += "......\r\n";
                }

                //撤单申请提示成功和撤单失败，如下处理。
                if (intSuccessCount > 0 && intFaildCount > 0)
                {
                    if (SaleSetInfo.revokeShowDialog == 0)
                    {
                        MyMessageBox.MyMessageBox.Show(strFaild, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, ResourceFields.IconLabel);
                    }
                    else
                    {
                        strFaild = strFaild.Replace("\r\n", " ");
                        saleTrade.SetStateInfo(strFaild, SysColors.ForeColor);
                    }
                }
                // When revokeShowDialog is not 0, the message goes to the status bar with its line
                // breaks replaced by spaces.
                if (intSuccessCount > 0 && intFaildCount == 0)
                {
                    if (SaleSetInfo.revokeShowDialog == 0)
                    {
                        MyMessageBox.MyMessageBox.Show(strSucccess + "撤单申请成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, ResourceFields.IconLabel);
                    }
                    else
                    {
                        strSucccess = strSucccess.Replace("\r\n", " ");
                        saleTrade.SetStateInfo(strSucccess + "撤单申请成功", SysColors.ForeColor);
                    }
                }
                // When every entry failed, the error icon or the error colour is used. When no
                // entry parsed at all, nothing is shown.
                if (intFaildCount > 0 && intSuccessCount == 0)
                {
                    if (SaleSetInfo.revokeShowDialog == 0)
                    {
                        MyMessageBox.MyMessageBox.Show(strFaild, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                    }
                    else
                    {
                        strFaild = strFaild.Replace("\r\n", " ");
                        saleTrade.SetStateInfo(strFaild, SysColors.ErrorColor);
                    }
                }
            }
        }

        private void SelAll_Click()
        {
            // A single row is checked without testing its status. Two or more rows are checked
            // only if revocable, which leaves the total row untouched.
            if (dgvOrder.Rows.Count == 1)
            {
                dgvOrder.Rows[0].Cells[0].Value = true;
            }
            else if (dgvOrder.Rows.Count > 1)
            {
                for (int i = 0; i < dgvOrder.Rows.Count; i++)
                {
                    string orderStatus = dgvOrder.Rows[i].Cells["Status"].Value.ToString();
                    if (dgvOrder.Rows[i].Cells["CommodityID"].Value.ToString() != ResourceFields.Totalize)
                    {
                        // These two states are the ones EnableRevoke accepts. Rows in any other
                        // state are unchecked.
                        if (orderStatus == ResourceFields.OrderStates[0] ||
                            orderStatus == ResourceFields.OrderStates[1])
                        {
                            dgvOrder.Rows[i].Cells[0].Value = true;
                        }
                        else
                        {
                            dgvOrder.Rows[i].Cells[0].Value = false;
                        }
                    }
                }
            }
        }

        private void SelNone_Click()
        {
            // This mirrors SelAll_Click, with column 0 taken as the check box column, and leaves
            // the total row's cell alone.
            if (dgvOrder.Rows.Count == 1)
            {
                dgvOrder.Rows[0].Cells[0].Value = false;
            }
            else if (dgvOrder.Rows.Count > 1)
            {
                for (int i = 0; i < dgvOrder.Rows.Count; i++)
                {
                   if (dgvOrder.Rows[i].Cells["CommodityID"].Value.ToString() != ResourceFields.Totalize)
                    dgvOrder.Rows[i].Cells[0].Value = false;
                }
            }
        }

        private void BtnRevoke_Click(object sender, EventArgs e)
        {
            // orderList is rebuilt from the grid. A checked row is added only if EnableRevoke also
            // passes, so checked rows that are not revocable are dropped.
            orderList.Clear();
            for (int i = 0; i < dgvOrder.Rows.Count; i++)
            {
                object selValue = dgvOrder.Rows[i].Cells[0].Value;
                // A check cell that was never set holds null or DBNull, and both are treated as
                // unchecked.
                if (selValue != null && selValue != DBNull.Value && (bool)selValue)
                {
                    if ((bool)selValue && EnableRevoke(i))
                    {
                        orderList.Add(dgvOrder.Rows[i].Cells["OrderNo"].Value.ToString());
                    }
                }
            }
            Revoke();
        }

        /// <summary>
        /// A row is revocable only when its Status text equals OrderStates[0] or OrderStates[1].
        /// Any exception, such as a bad row index or a null value, gives false.
        /// </summary>
        private bool EnableRevoke(int rowIndex)
        {
            try
            {
                string orderStatus = dgvOrder.Rows[rowIndex].Cells["Status"].Value.ToString();
                //可撤单状态为报价中、部分成交
                if (orderStatus == ResourceFields.OrderStates[0] ||
                    orderStatus == ResourceFields.OrderStates[1])
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        private void BtnRevokeAll_Click(object sender, EventArgs e)
        {
            dgvOrder.Focus();
            // SelAll_Click must run first, because BtnRevoke_Click collects order numbers from the
            // check boxes it sets.
            SelAll_Click();
            BtnRevoke_Click(null, null);
        }

        private void BtnRevokeBuy_Click(object sender, EventArgs e)
        {
            dgvOrder.Focus();
            // Rows are chosen by their buy/sell text, not by their check boxes. Matching rows are
            // checked, but boxes already checked on other rows stay checked.
            orderList.Clear();
            for (int i = 0; i < dgvOrder.Rows.Count; i++)
            {
                if (dgvOrder.Rows[i].Cells["BuySellText"].Value.ToString() == ResourceFields.BuySell[1] && EnableRevoke(i))
                {
                    dgvOrder.Rows[i].Cells[0].Value = true;
                    orderList.Add(dgvOrder.Rows[i].Cells["OrderNo"].Value.ToString());
                }
            }
            Revoke();
        }

        private void BtnRevokeSell_Click(object sender, EventArgs e)
        {
            dgvOrder.Focus();
            orderList.Clear();
            for (int i = 0; i < dgvOrder.Rows.Count; i++)
            {
                // This is the same as BtnRevokeBuy_Click, but matches the second BuySell entry.
                if (dgvOrder.Rows[i].Cells["BuySellText"].Value.ToString() == ResourceFields.BuySell[2] && EnableRevoke(i))
                {
                    dgvOrder.Rows[i].Cells[0].Value = true;
                    orderList.Add(dgvOrder.Rows[i].Cells["OrderNo"].Value.ToString());
                }
            }
            Revoke();
        }

        /// <summary>
        /// 撤销现货销售相对后台最后一条挂单
        /// </summary>
        private void BtnRevokeLast_Click(object sender, EventArgs e)
        {
            dgvOrder.Focus();
            orderList.Clear();

            //dgvOrder不符合要求 转为直接绑定DataView
            DataView orderDataView = dgvOrder.DataSource as DataView;
            try
            {
                // Only rows in a revocable state are kept, sorted by OrderNo ascending, so the
                // last row has the highest order number.
                string strFilterCondition = string.Format("1=1 and Status = '{0}' or Status = '{1}'",
                    ResourceFields.OrderStates[0], ResourceFields.OrderStates[1]);
                DataTable orderTable = DataGridViewCommon.DataTableSort(orderDataView.Table, strFilterCondition, "OrderNo", "ASC");
                orderDataView = new DataView(orderTable);
                //找到最后一笔委托号 在dgv中设置上DefaultValue
                for (int i = 0; i < dgvOrder.RowCount; i++)
                {
                    // The matching grid row is found by order number and its box is checked.
                    if (dgvOrder.Rows[i].Cells["OrderNo"].Value.ToString() == orderDataView[orderTable.Rows.Count - 1].Row["OrderNo"].ToString())
                    {
                        dgvOrder.Rows[i].Cells[0].Value = true;
                        break;
                    }
                }
                // When there is no bound DataView or no revocable row, an exception is swallowed
                // here. The finally block still calls Revoke, which then shows the empty-selection
                // message.
                orderList.Add(orderDataView[orderTable.Rows.Count - 1].Row["OrderNo"].ToString());
            }
            catch (Exception ex)
            {

            }
            finally
            {
                Revoke();
            }
        }
       
        /// <summary>
        /// 设置选项框的可用性
        /// </summary>
        private void SetCheckBoxState()
        {
            // The total row is matched by its CommodityID marker and its check cell is locked.
            // Otherwise only rows in the two revocable states get an editable check cell.
            if (dgvOrder.Rows.Count >= 1)
            {
                for (int i = 0; i < dgvOrder.Rows.Count; i++)
                {
                    string status = dgvOrder.Rows[i].Cells["Status"].Value.ToString();
                    if (dgvOrder.Rows[i].Cells["CommodityID"].Value.ToString() == ResourceFields.Totalize)
                    {
                        dgvOrder.Rows[i].Cells[0].ReadOnly = true;
                    }
                    else if (status == ResourceFields.OrderStates[0] ||
                        status == ResourceFields.OrderStates[1])
                    {
                        // The row comes read-only from RowTemplate; Mono, unlike .NET, keeps it so when one
                        // of its cells is made editable. The text columns are read-only themselves.
                        dgvOrder.Rows[i].ReadOnly = false;
                        dgvOrder.Rows[i].Cells[0].ReadOnly = false;
                    }
                    else
                    {
                        dgvOrder.Rows[i].Cells[0].ReadOnly = true;
                    }
                }
            }
        }

        private void dgvOrder_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only columns whose SortMode is Programmatic are sorted by the base class's SortData.
            // The grid sorts Automatic columns by itself.
            if (dgvOrder.Columns[e.ColumnIndex].SortMode == DataGridViewColumnSortMode.Programmatic)
            {
                SortData(e.ColumnIndex);
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // This passes the configured Config.ButtonRefreshTime to the base class's refresh
            // logic.
            this.ButtonRefreshData(Config.ButtonRefreshTime);
        }

        /// <summary>
        /// 重置
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // cboCommodityName is not set here. Resetting cboCommodityID raises the shared
            // handler, which mirrors index 0 into it. Each combo whose index changes also
            // re-filters the grid.
            cboCommodityID.SelectedIndex = 0;
            cboBuySell.SelectedIndex = 0;
            cboState.SelectedIndex = 0;
        }

        private void dgvOrder_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // On each cell paint, this collects the rows whose trimmed Status is not one of the
            // two revocable states. The total row is included, since its Status is empty.
            List<int> rows = new List<int>();
            for (int j = 0; j < dgvOrder.Rows.Count; j++)
            {
                if (dgvOrder.Rows[j].Cells["Status"].Value.ToString().Trim() != ResourceFields.OrderStates[0] &&
                    dgvOrder.Rows[j].Cells["Status"].Value.ToString().Trim() != ResourceFields.OrderStates[1])
                {
                    rows.Add(j);
                }
            }
            if (rows != null && rows.Count > 0)
            {
                for (int k = 0; k < rows.Count; k++)
                {
                    // For the check box column of those rows, only the background is painted and
                    // Handled is set, so no check box is drawn at all.
                    if (e.RowIndex == rows[k] && e.ColumnIndex == 0)
                    {
                        e.CellStyle.BackColor = SysColors.IssueDgvBackColor;
                        e.CellStyle.ForeColor = SysColors.ForeColor;
                        e.CellStyle.SelectionBackColor = SysColors.IssueDgvRowSelectBackColor;
                        e.CellStyle.SelectionForeColor = SysColors.ForeColor;

                        e.PaintBackground(e.ClipBounds, true);
                        e.Handled = true;
                    }
                }
            }
        }

    }
}
