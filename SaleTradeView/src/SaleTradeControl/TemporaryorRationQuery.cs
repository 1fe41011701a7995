/*
 * A user control for the ration query: it shows ration records in a grid, lets the user filter
 * them by commodity and accept a pending ration from the last grid column. Data comes in through
 * FillData, which turns the result list into a DataTable with GetTradeDataSet, applies the
 * commodity filter, sorts, appends a total row with AddTotalRows and binds the result to the grid.
 * The two commodity combo boxes are filled in the same order by InitFilter and kept on the same
 * index, so either one can drive the filter. Accepting a ration sends an async request whose
 * callback is marshalled to the main form's synchronization context, and on success the control
 * asks for the list again through DataQuery.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using SaleService;
using System.Windows.Forms;
using System.Data.OleDb;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using OwnDrawControl.Zenvovel.Control.MyTextBox;
using OwnDrawControl.Zenvovel.Control.MyComboBox;
using OwnDrawControl.Zenvovel.Control.MyButton;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using SaleTradeView.VO;
using SaleTradeView.Library;
using SaleTradeView.Handle;
using System.Collections.Generic;
using SaleService.VO.SaleOperateVO;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO;
using SaleService.Service.SaleOperateService;
using UtilCommon;

namespace SaleTradeView.SaleTradeControl
{
    /// <summary>
    /// 配售查询
    /// </summary>
    public partial class TemporaryorRationQuery : DataQueryAbstract
    {
        #region 成员变量

        //配售委托服务类
        private SaleTemporaryorRationService saleTemporaryorRationService;

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="mainForm">主窗口</param>
        public TemporaryorRationQuery(SaleTrade mainForm)
        {
            // Must come first: the grid, combo boxes and context menu used by the calls below are
            // created in InitializeComponent.
            InitializeComponent();
            this.saleTrade = mainForm;
            //DataGridView初始化
            InitForm(this.dgvTradedRation);
            //参数配置类别名
            this.nodeName = "TemporaryorRation";
            //根据投标类别，设置列头参数
            if (Config.isBuyEnable)
            {
                // The column layout file depends on Config.isBuyEnable; both files are read under
                // the same section name, and nodeName is set just before this so it is in place
                // for the column setup.
                InitColumnInfo("TemporaryorRationAll.ini", "TemporaryorRation");
            }
            else
            {
                InitColumnInfo("TemporaryorRation.ini", "TemporaryorRation");
            }
            //构造查询委托的上下文菜单
            InitContextMenuStrip(this.contextMenuStripTrade);
        }

        #endregion

        #region 函数

        /// <summary>
        /// 设置用户控件的颜色
        /// </summary>
        protected override void SetColor()
        {
            // Colors come from the shared SysColors settings, so they replace the designer colors
            // each time SetColor runs.
            this.BackColor = SYSCommon.Library.SysColors.IssueDgvBackColor;
            this.ForeColor = SYSCommon.Library.SysColors.ForeColor;
            //设置下拉框颜色
            SaleTradeView.Handle.ControlColorSet.SetColor(this.cboCommodityID);
            SaleTradeView.Handle.ControlColorSet.SetColor(this.cboCommodityName);

            //设置按钮颜色
            this.btnRefresh.ForeColor = SYSCommon.Library.SysColors.ButtonForeColor;
            // Pressed colors equal the normal back color, so a pressed button does not change
            // color; only hovering does.
            this.btnRefresh.BackColor = SYSCommon.Library.SysColors.SelectButtonBackColor;
            this.btnRefresh.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.SelectButtonMouseMoveBackColor;
            this.btnRefresh.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.SelectButtonBackColor;
            this.btnReset.BackColor = SYSCommon.Library.SysColors.RefreshButtonBackColor;
            this.btnReset.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.RefreshButtonMouseMoveBackColor;
            this.btnReset.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.RefreshButtonBackColor;

        }

        /// <summary>
        /// 设置用户控件大小属性
        /// </summary>
        protected override void SetControlStyle()
        {
            // Sizes and fonts are scaled first from the style entry stored under this control's
            // Name, because the Y positions below are computed from the scaled heights.
            SaleTradeView.Library.FormStyleConfig.SetSubControlSize(this, SaleTradeView.Library.FormStyleConfig.controlStyleDic[this.Name], SaleTradeView.Library.FormStyleConfig.queryFontScaleX);

            //重新按基础信息重置商品代码、商品名称、刷新按钮、重置按钮在Y方向上的坐标
            this.lbCommodityID.Location = new Point(this.lbCommodityID.Location.X, this.pnlFilter.Height / 2 - this.lbCommodityID.Height / 2);
            // The label is centered in the filter panel first (for a panel 26 high and a label 12
            // high: 26/2 - 12/2 = 7), then each other control's Y comes from CalculateY relative
            // to that label and the control's own height.
            this.cboCommodityID.Location = new Point(this.cboCommodityID.Location.X, SaleTradeView.Library.FormStyleConfig.CalculateY(this.lbCommodityID, this.cboCommodityID.Height));
            this.cboCommodityName.Location = new Point(this.cboCommodityName.Location.X, SaleTradeView.Library.FormStyleConfig.CalculateY(this.lbCommodityID, this.cboCommodityID.Height));
            this.btnRefresh.Location = new Point(this.btnRefresh.Location.X, SaleTradeView.Library.FormStyleConfig.CalculateY(this.lbCommodityID, this.btnRefresh.Height));
            this.lbCommodityName.Location = new Point(this.lbCommodityName.Location.X, SaleTradeView.Library.FormStyleConfig.CalculateY(this.lbCommodityID, this.lbCommodityName.Height));
            this.btnReset.Location = new Point(this.btnReset.Location.X, SaleTradeView.Library.FormStyleConfig.CalculateY(this.lbCommodityID, this.btnReset.Height));
            // The button corner radius is read from the Width of the "button.filletRadius" entry
            // in the "SaleTrade" style set.
            this.btnReset.FilletRadius = SaleTradeView.Library.FormStyleConfig.controlStyleDic["SaleTrade"]["button.filletRadius"].Width;

        }

        /// <summary>
        /// 初始化过滤条件里的商品代码，商品名称,买卖类型
        /// </summary>
        public override void InitFilter()
        {
            // Both lists are cleared and rebuilt together so that index i names the same commodity
            // in each, which the index sync in cboBuySell_SelectedIndexChanged relies on.
            this.cboCommodityID.Items.Clear();
            this.cboCommodityName.Items.Clear();

            // Index 0 is always the select-all entry; the filters treat SelectedIndex > 0 as a
            // real commodity choice.
            this.cboCommodityID.Items.Add(ResourceFields.SelectAll);
            this.cboCommodityName.Items.Add(ResourceFields.SelectAll);

            // With no commodity collection, or an empty one, only the select-all entries are left.
            if (CommodityCollectionHandle.GetCommodityCollection() != null && CommodityCollectionHandle.GetCommodityCollection().Count > 0)
            {
                foreach (KeyValuePair<string, SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO.CommodityResultCollectionVO> temp in CommodityCollectionHandle.GetCommodityCollection())
                {
                    //只显示已开启商品
                    if (temp.Value.CommodityStatus == 0)
                    {
                        this.cboCommodityID.Items.Add(temp.Key.ToString());
                        this.cboCommodityName.Items.Add(temp.Value.CommodityName.ToString());
                    }
                }
            }

            // Setting index 0 raises SelectedIndexChanged, which keeps the other box on the same
            // index and refilters any data already loaded.
            this.cboCommodityID.SelectedIndex = 0;
            this.cboCommodityName.SelectedIndex = 0;
        }

        /// <summary>
        /// 接收机构状态查询数据
        /// </summary>
        /// <param name="o">数据集合</param>
        internal override void FillData(object o)
        {
            // o must be this exact list type; any other non-null object makes the cast throw.
            List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO.SaleTemporaryorRationQueryResultCollectionVO> orderInfoList = (List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO.SaleTemporaryorRationQueryResultCollectionVO>)o;

            // The filter starts as an always-true expression so each condition can simply be
            // appended with "and".
            string sFilter = " 1=1";

            if (this.cboCommodityID.SelectedIndex > 0)
            {
                // Single quotes are doubled so a commodity code containing a quote stays a valid
                // string literal in the filter expression.
                sFilter = sFilter + " and CommodityID = '" + this.cboCommodityID.Text.Replace("'", "''") + "'";
            }//当商品代码筛选条件不为“全部”时，添加筛选条件

            if (this.cboCommodityName.SelectedIndex > 0)
            {
                sFilter = sFilter + " and CommodityName = '" + this.cboCommodityName.Text.Replace("'", "''") + "'";
            }//当商品名称筛选条件不为“全部”时，添加筛选条件

            // The data set is kept in this.dataSet so a later combo box change can refilter it
            // without a new query.
            this.dataSet = GetTradeDataSet(orderInfoList, this.dicColumnInfo);

            if (this.dataSet != null)
            {
                // Rows are filtered by the selected commodity and sorted by ModityTime, newest
                // first.
                DataTable dtCommodityState = DataGridViewCommon.DataTableSort(this.dataSet.Tables["RationTemTable"], sFilter, "ModityTime", "Desc");

                if (dtCommodityState != null)
                {
                    // The total row is added to the view that is then bound, so it reflects only
                    // the rows the filter kept.
                    AddTotalRows(dtCommodityState.DefaultView);
                }

                this.dgvTradedRation.DataSource = dtCommodityState.DefaultView;
            }
        }

        /// <summary>
        /// 将配售查询数据显示至DataGridView
        /// </summary>
        /// <param name="OrderInfoList">配售查询结果信息集合</param>
        /// <param name="dictTradeColumnInfo">列头信息字典对象</param>
        /// <returns>DataSet</returns>
        private DataSet GetTradeDataSet(List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO.SaleTemporaryorRationQueryResultCollectionVO> OrderInfoList, Dictionary<string, ColItemInfo> dictTradeColumnInfo)
        {
            // The data set is created outside the try so there is always something to return, even
            // after an error.
            DataSet ds = new DataSet();
            try
            {
                DataTable dtTradeTable = new DataTable("RationTemTable");
                CreateDataTable(dtTradeTable);
                ds.Tables.Add(dtTradeTable);
                // Null or empty input yields a data set holding one empty RationTemTable with the
                // configured columns.
                if (OrderInfoList == null || OrderInfoList.Count == 0)
                {
                    return ds;
                }
                DataRow newRow;
                SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO.SaleTemporaryorRationQueryResultCollectionVO tempSaleTemporaryorRationQueryResultCollectionVO;
                for (int i = 0; i < OrderInfoList.Count; i++)
                {
                    tempSaleTemporaryorRationQueryResultCollectionVO = OrderInfoList[i];
                    newRow = dtTradeTable.NewRow();
                    if (dtTradeTable.Columns.Contains("CommodityID"))
                    {
                        newRow["CommodityID"] = tempSaleTemporaryorRationQueryResultCollectionVO.CommodityID;
                    }
                    if (dtTradeTable.Columns.Contains("CommodityName"))
                    {
                        // The name comes from the local commodity collection keyed by CommodityID,
                        // not from the result record.
                        if (CommodityCollectionHandle.GetCommodityCollection() != null && CommodityCollectionHandle.GetCommodityCollection().ContainsKey(tempSaleTemporaryorRationQueryResultCollectionVO.CommodityID))
                        {
                            newRow["CommodityName"] = CommodityCollectionHandle.GetCommodityCollection()[tempSaleTemporaryorRationQueryResultCollectionVO.CommodityID].CommodityName.ToString();
                        }
                        else
                        {
                            // Commodities missing from the collection show "-" as their name.
                            newRow["CommodityName"] = "-";
                        }
                    }
                    if (dtTradeTable.Columns.Contains("Price"))
                    {
                        newRow["Price"] = tempSaleTemporaryorRationQueryResultCollectionVO.price;
                    }
                    if (dtTradeTable.Columns.Contains("RationQuantity"))
                    {
                        newRow["RationQuantity"] = tempSaleTemporaryorRationQueryResultCollectionVO.rationNum;
                    }
                    if (dtTradeTable.Columns.Contains("SuccessQuantity"))
                    {
                        newRow["SuccessQuantity"] = tempSaleTemporaryorRationQueryResultCollectionVO.successRationQuty;
                    }
                    if (dtTradeTable.Columns.Contains("Requiredfunds"))
                    {
                        newRow["Requiredfunds"] = tempSaleTemporaryorRationQueryResultCollectionVO.requiredfunds;
                    }
                    if (dtTradeTable.Columns.Contains("Status"))
                    {
                        newRow["Status"] = tempSaleTemporaryorRationQueryResultCollectionVO.status;
                    }
                    if (dtTradeTable.Columns.Contains("ModityTime"))
                    {
                        newRow["ModityTime"] = tempSaleTemporaryorRationQueryResultCollectionVO.modityTime;
                    }
                    if (dtTradeTable.Columns.Contains("RationDate"))
                    {
                        newRow["RationDate"] = tempSaleTemporaryorRationQueryResultCollectionVO.TradeDate;
                    }
                    if (dtTradeTable.Columns.Contains("RationType"))
                    {
                        // The raw type code is kept in RationTypes because the accept request
                        // sends that code; the RationType column only holds display text.
                        newRow["RationTypes"] = tempSaleTemporaryorRationQueryResultCollectionVO.RationType;
                        if ("3".Equals(tempSaleTemporaryorRationQueryResultCollectionVO.RationType))
                        {
                            newRow["RationType"] = "静态";
                        }
                        else
                        {
                            newRow["RationType"] = "动态";
                        }
                    }
                    //设置操作列的图片
                    if (dtTradeTable.Columns.Contains("Operation"))
                    {
                        // The status string is converted to a short to choose the image for the
                        // Operation column.
                        SetOperatorIamge(newRow, ConvertType.StrToShort(tempSaleTemporaryorRationQueryResultCollectionVO.status));
                    }
                    dtTradeTable.Rows.Add(newRow);
                }
                return ds;
            }
            catch (Exception ex)
            {
                // On an exception the rows added so far are returned, so the grid can show partial
                // data.
                return ds;
            }
        }

        /// <summary>
        /// 设置操作列的图像
        /// </summary>
        /// <param name="newRow">单行数据</param>
        /// <param name="status">配售委托状态</param>
        private void SetOperatorIamge(DataRow newRow, Int16 status)
        {
            // Status 0 marks a ration still waiting to be accepted; only those rows get the
            // clickable image.
            switch (status)
            {
                case 0:
                    //配售委托状态为未处理时
                    Image image = new Bitmap(SYSCommon.CommonMemoryData.GetInstance().SkinColorURL + "Image/Sure.png");
                    newRow["Operation"] = FormStyleConfig.ResizeImage(image);
                    break;
                default:
                    // Every other status gets a transparent image, so the Operation cell looks
                    // empty but still holds an image.
                    newRow["Operation"] = new Bitmap(SYSCommon.CommonMemoryData.GetInstance().SkinColorURL + "Image/Transparent.png");
                    break;
            }
        }

        /// <summary>
        /// DataGridView单元格单击事件
        /// </summary>
        /// <param name="sender">触发源</param>
        /// <param name="e">触发事件参数</param>
        private void dgvSaleTemporaryorRationQuery_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                //处理顺序为委托接受
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                {
                    // Only a click in the last grid column acts; other cells are ignored.
                    if (e.ColumnIndex == this.dgvTradedRation.Columns.Count - 1)
                    {
                        //得到当前发送过来的视图，通过视图转换成DataTable
                        DataView dv = this.dgvTradedRation.DataSource as DataView;
                        //商品交易已处理Status=1
                        if (dv[e.RowIndex].Row["Status"].ToString() == "1" || dv[e.RowIndex].Row["CommodityID"].ToString() == ResourceFields.Totalize)
                        {
                            // Already handled rows (Status "1") and the total row are skipped, so
                            // no request is sent for them.
                            return;
                        }
                        DataRow newRow = dv[e.RowIndex].Row;
                        // The request is sent only if the user confirms with OK.
                        if (MyMessageBox.Show("您确定同意此配售吗", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, ResourceFields.IconLabel) == DialogResult.OK)
                        {
                            saleTemporaryorRationService = new SaleTemporaryorRationService();
                            SaleTemporaryorRationConditionVO configVo = new SaleTemporaryorRationConditionVO();
                            configVo.CommodiytID = newRow["CommodityID"].ToString();
                            configVo.TradeDate = newRow["RationDate"].ToString();
                            // The raw RationTypes code is sent, not the displayed text.
                            configVo.RationType = newRow["RationTypes"].ToString();//配售类型
                            WaitCallback callback = new WaitCallback(SaleTemporaryorRationCallback);
                            // The call returns at once; the result arrives later through
                            // SaleTemporaryorRationCallback.
                            saleTemporaryorRationService.SaleTemporaryorRationByAsync(configVo, callback);
                        }
                    }
                }
            }
            catch (Exception ex1)
            {
                SaleService.SaleMemoryData.GetInstance().SaleLogger.Error("鼠标点击配售委托同意按钮出错：" + ex1.Message);
            }
        }

        /// <summary>
        /// 同意配售委托结果回调函数
        /// </summary>
        /// <param name="o">返回结果对象</param>
        private void SaleTemporaryorRationCallback(object o)
        {
            try
            {
                SendOrPostCallback callback = new SendOrPostCallback(FillSaleTemporaryorRation);
                // The callback may run off the UI thread, so the result is passed to
                // FillSaleTemporaryorRation through the main form's synchronization context; Send
                // waits until that method has finished.
                this.saleTrade.synchronizationContest.Send(callback, o);

            }
            catch (Exception ex1)
            {
                SaleService.SaleMemoryData.GetInstance().SaleLogger.Error("同意配售回调函数失败： " + ex1.Message);
            }
        }

        /// <summary>
        /// 同意配售
        /// </summary>
        /// <param name="o">返回结果对象</param>
        private void FillSaleTemporaryorRation(object o)
        {
            SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO.SaleTemporaryorRationResponseVO resultVO = o as SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO.SaleTemporaryorRationResponseVO;

            // A missing response or missing Result is reported as a network timeout.
            if (resultVO == null || resultVO.Result == null)
            {
                MyMessageBox.Show("网络连接超时", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                return;
            }

            // A negative RetCode means the server refused the request, and its RetMessage is
            // shown; zero or above counts as success and the list is queried again.
            if (resultVO.Result.RetCode < 0)
            {
                MyMessageBox.Show(resultVO.Result.RetMessage, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
            }
            else
            {
                MyMessageBox.Show("操作成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information, ResourceFields.IconLabel);

                //更新输入框
                DataQuery();
            }
        }

        /// <summary>
        /// 数据表加入合计行
        /// </summary>
        /// <param name="dataView">dataView对象引用</param>
        protected override void AddTotalRows(DataView dataView)
        {
            // An existing total row at the end of the view is removed first, so summing again does
            // not count it twice after a refilter.
            if (dataView.Count > 1 && dataView[dataView.Count - 1].Row["CommodityID"].ToString() == ResourceFields.Totalize)
            {
                dataView.AllowDelete = true;
                dataView.Delete(dataView.Count - 1);
            }

            // Totals are added only when the view has two or more rows, so a single row gets no
            // total row.
            if (dataView.Count > 1)
            {
                dataView.AllowNew = true;

                long rationQuantity = 0;//配售数量
                long successRationQuty = 0;//成功配售数量
                double requiredfunds = 0;//缴纳保证金

                for (int i = 0; i < dataView.Count; i++)
                {
                    // The unboxing casts need RationQuantity and SuccessQuantity stored as Int64
                    // and Requiredfunds as double; another type or DBNull throws.
                    rationQuantity += (Int64)(dataView[i].Row["RationQuantity"]);
                    successRationQuty += (Int64)(dataView[i].Row["SuccessQuantity"]);
                    requiredfunds += (double)(dataView[i].Row["Requiredfunds"]);
                }

                // After AddNew the view count includes the new row, which is why the count text
                // subtracts one: with three rows of 100, 200 and 50, the total row shows 350 and
                // "共3条".
                DataRowView dvNew = dataView.AddNew();

                dvNew["CommodityID"] = ResourceFields.Totalize;
                // The total row is marked by putting ResourceFields.Totalize in CommodityID, which
                // the click handler and the removal check above test for.
                dvNew["CommodityName"] = "共" + (dataView.Count - 1) + "条";
                dvNew["RationQuantity"] = rationQuantity;
                dvNew["SuccessQuantity"] = successRationQuty;
                dvNew["Requiredfunds"] = requiredfunds;
                dvNew["Operation"] = new Bitmap(SYSCommon.CommonMemoryData.GetInstance().SkinColorURL + "Image/Transparent.png");
            }
        }

        /// <summary>
        /// 服务方式变化时，对应的商品名称的服务方式也发生变化
        /// </summary>
        /// <param name="sender">触发源</param>
        /// <param name="e">触发事件参数</param>
        private void cboBuySell_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both combo boxes share this handler; the sender's Name tells which one changed.
            ComboBox tempCombox = sender as ComboBox;
            string sCbxName = tempCombox.Name;

            if (sCbxName.Equals("cboCommodityID"))
            {
                // The other box is set to the same index; this works because InitFilter fills both
                // lists in the same order.
                this.cboCommodityName.SelectedIndex = tempCombox.SelectedIndex;
            }
            else if (sCbxName.Equals("cboCommodityName"))
            {
                this.cboCommodityID.SelectedIndex = tempCombox.SelectedIndex;
            }

            string sFilter = "1=1";

            if (this.cboCommodityID.SelectedIndex > 0)
            {
                sFilter = sFilter + "and CommodityID='" + this.cboCommodityID.Text.ToString().Replace("'", "''") + "'";
            }//当商品代码筛选条件不为“全部”时，添加筛选条件

            if (this.cboCommodityName.SelectedIndex > 0)
            {
                sFilter = sFilter + "and CommodityName='" + this.cboCommodityName.Text.ToString().Replace("'", "''") + "'";
            }//当商品名称筛选条件不为“全部”时，添加筛选条件

            if (this.dataSet != null)
            {
                //对数据进行排序
                DataTable dtCommodityState = DataGridViewCommon.DataTableSort(dataSet.Tables["RationTemTable"], sFilter, "Status", "Desc");

                if (dtCommodityState != null)
                {
                    AddTotalRows(dtCommodityState.DefaultView);
                }

                this.dgvTradedRation.DataSource = dtCommodityState.DefaultView;
            }
        }

        /// <summary>
        /// 查询配售委托
        /// </summary>
        internal override void DataQuery()
        {
            // The query goes through the main form's queryData; no result is returned here.
            this.saleTrade.queryData.TemporaryorRationQuery();
        }

        /// <summary>
        /// 刷新按钮事件
        /// </summary>
        /// <param name="sender">事件触发源</param>
        /// <param name="e">参数</param>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Passes the configured refresh interval for the button to RefreshData with false as
            // the second argument.
            RefreshData(Config.ButtonRefreshTime, false);
        }

        /// <summary>
        /// 鼠标单击表头，设置排序
        /// </summary>
        /// <param name="sender">触发源</param>
        /// <param name="e">触发事件参数</param>
        private void dgvTraded_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only columns with Programmatic sort mode are sorted through SortData; other columns
            // are left to the grid.
            if (this.dgvTradedRation.Columns[e.ColumnIndex].SortMode == DataGridViewColumnSortMode.Programmatic)
            {
                SortData(e.ColumnIndex);
            }
        }

        /// <summary>
        /// 重置按钮事件
        /// </summary>
        /// <param name="sender">事件触发源</param>
        /// <param name="e">参数</param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Only the code box is reset; its change event moves the name box to index 0 too and
            // refilters the data.
            this.cboCommodityID.SelectedIndex = 0;
        }
        #endregion
    }
}
