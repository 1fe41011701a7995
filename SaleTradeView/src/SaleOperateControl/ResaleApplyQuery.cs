/*
 * Shows resale purchase applications in a grid that can be filtered, and lets the user cancel an
 * application that is still active. FillData takes a result list, builds a filter string from the
 * two text boxes, turns the list into a DataTable and passes it to the inherited BindingData,
 * keyed on PurchaseID. Clicking the last column of an eligible row asks for confirmation, then
 * sends a cancel request asynchronously. The callback moves the response onto the main form's
 * synchronization context, reports the outcome and calls DataQuery again. Search and Reset rebuild
 * the filter and call ButtonRefreshData, and the mouse handlers show a hand cursor over cells that
 * can be acted on.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using System.Data;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using SaleService;
using SaleService.VO.SaleOperateVO;
using SaleService.Service.SaleOperateService;
using System.Threading;
using System.Drawing;

namespace SaleTradeView.SaleOperateControl
{
    /// <summary>
    /// 二次订购申请查询
    /// </summary>
    public partial class ResaleApplyQuery : SaleDataQueryAbstract
    {
        /// <summary>
        /// 取消二次订购
        /// </summary>
        private ResaleDeletepurchaseService resaleDeletepurchaseService;
        #region 构造方法
        /// <summary>
        /// InitializeComponent must run first, because every later call touches designer controls.
        /// SetControlStyle also looks up its style entry by this.Name, which InitializeComponent
        /// sets to "ResaleApplyQuery".
        /// </summary>
        public ResaleApplyQuery(SaleTrade mainForm)
        {
            InitializeComponent();
            saleTrade = mainForm;
            // currentDgv and nodeName are inherited fields read by the base class, so they are set
            // before the column configuration is loaded.
            currentDgv = this.dgvResaleApplyQuery;
            nodeName = "ResaleApplyQuery";
            SetColor();
            SaleTradeView.Handle.DataGridViewCommon.SetDgvStyle(this.dgvResaleApplyQuery);
            //加载列标题项配置
            InitColumnInfo("ResaleApplyQuery.ini", "ResaleApplyQuery");
            SetControlStyle();
        }
        #endregion

        #region 设置颜色
        /// <summary>
        /// Takes all colours from SysColors. Each button's MouseDownBackColor equals its normal
        /// BackColor, so pressing a button shows no separate colour.
        /// </summary>
        protected override void SetColor()
        {
            this.BackColor = SYSCommon.Library.SysColors.IssueDgvBackColor;
            this.ForeColor = SYSCommon.Library.SysColors.ForeColor;

            //查询项背景色
            SaleTradeView.Handle.ControlColorSet.SetColor(this.tbCommodityID);
            SaleTradeView.Handle.ControlColorSet.SetColor(this.tbCommodityName);
            //查询按钮
            this.btnSearch.ForeColor = SYSCommon.Library.SysColors.ButtonForeColor;
            this.btnSearch.BackColor = SYSCommon.Library.SysColors.SelectButtonBackColor;
            this.btnSearch.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.SelectButtonMouseMoveBackColor;
            this.btnSearch.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.SelectButtonBackColor;
            //重置按钮
            this.btnReset.ForeColor = SYSCommon.Library.SysColors.ButtonForeColor;
            this.btnReset.BackColor = SYSCommon.Library.SysColors.RefreshButtonBackColor;
            this.btnReset.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.RefreshButtonMouseMoveBackColor;
            this.btnReset.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.RefreshButtonBackColor;
        }
        #endregion

        #region 设置控件格式
        /// <summary>
        /// Scales the child controls first, using the style entry stored under this control's Name.
        /// It then positions them vertically. lbCommodityID is centred in pnlFilter: at designer
        /// sizes that is 28/2 - 17/2 = 14 - 8 = 6, with integer division. Each later CalculateY
        /// call is given the control placed just before it, so the statements form a chain that
        /// starts from that label.
        /// </summary>
        protected override void SetControlStyle()
        {
            SaleTradeView.Library.FormStyleConfig.SetSubControlSize(this, SaleTradeView.Library.FormStyleConfig.controlStyleDic[this.Name], SaleTradeView.Library.FormStyleConfig.queryFontScaleX);
            //lbCommodityID
            lbCommodityID.Location = new Point(lbCommodityID.Location.X, (pnlFilter.Height / 2 - lbCommodityID.Height / 2));
            //lbCommodityName
            lbCommodityName.Location = new Point(lbCommodityName.Location.X, SaleTradeView.Library.FormStyleConfig.CalculateY(lbCommodityID, lbCommodityName.Height));
            //tbCommodityID
            this.tbCommodityID.Location = new Point(this.tbCommodityID.Location.X, SaleTradeView.Library.FormStyleConfig.CalculateY(lbCommodityID, this.tbCommodityID.Height));
            //tbCommodityName
            this.tbCommodityName.Location = new Point(this.tbCommodityName.Location.X, SaleTradeView.Library.FormStyleConfig.CalculateY(lbCommodityName, this.tbCommodityName.Height));
            //btnSearch
            this.btnSearch.Location = new Point(this.btnSearch.Location.X, SaleTradeView.Library.FormStyleConfig.CalculateY(tbCommodityName, this.btnSearch.Height));
            //btnReset
            this.btnReset.Location = new Point(this.btnReset.Location.X, SaleTradeView.Library.FormStyleConfig.CalculateY(btnSearch, this.btnReset.Height));
        }
        #endregion

        #region 填充窗体数据
        internal override void FillData(object o)
        {
            // The "as" cast yields null for anything that is not this list type, and
            // GetResaleApplyData turns null into an empty table that still has its columns.
            List<ResaleApplyQueryResultCollectionVO> o1 = o as List<ResaleApplyQueryResultCollectionVO>;

            //创建查询条件
            CreateSql();
            // Replaces the inherited dataTable field on every fill; rows from earlier fills are
            // not kept.
            dataTable = GetResaleApplyData(o1);
            //模糊查询过滤
            BindingData("PurchaseID");
        }
        #endregion

        #region 获取二次订购申请数据集
        /// <summary>
        /// 获取二次订购申请数据集
        /// </summary>
        /// <param name="resultList"></param>
        /// <returns></returns>
        private DataTable GetResaleApplyData(List<ResaleApplyQueryResultCollectionVO> resultList)
        {
            // If any step throws, the error is logged and the table is returned as it stands, so
            // rows added before the failure stay in it.
            DataTable dt = new DataTable("ResaleApply");
            try
            {
                //初始化datatable
                CreateDataTable(dt);
                //二次订购申请数据集为空时 返回一个只定义了列的空datatable
                if (resultList == null || resultList.Count == 0)
                {
                    return dt;
                }
                foreach (var resaleApplyProVO in resultList)
                {
                    DataRow row;
                    row = dt.NewRow();
                    // CreateDataTable decides which columns exist, so each field is written only
                    // when its column is present.
                    if (dt.Columns.Contains("PurchaseID"))
                    {
                        row["PurchaseID"] = resaleApplyProVO.PurchaseID;
                    }
                    if (dt.Columns.Contains("IssuePlanID"))
                    {
                        row["IssuePlanID"] = resaleApplyProVO.SalePlanID;
                    }
                    if (dt.Columns.Contains("CommodityID"))
                    {
                        row["CommodityID"] = resaleApplyProVO.CommodityID;
                    }
                    if (dt.Columns.Contains("CommodityName"))
                    {
                        // Falls back to "--" when the commodity collection is null or has no entry
                        // for this CommodityID.
                        if (SaleTradeView.Handle.CommodityCollectionHandle.GetCommodityCollection() != null && SaleTradeView.Handle.CommodityCollectionHandle.GetCommodityCollection().ContainsKey(resaleApplyProVO.CommodityID))
                        {
                            row["CommodityName"] = SaleTradeView.Handle.CommodityCollectionHandle.GetCommodityCollection()[resaleApplyProVO.CommodityID].CommodityName;
                        }
                        else
                        {
                            row["CommodityName"] = "--";
                        }
                    }
                    if (dt.Columns.Contains("StartDate"))
                    {
                        row["StartDate"] = resaleApplyProVO.StartDate;
                    }
                    if (dt.Columns.Contains("EndDate"))
                    {
                        row["EndDate"] = resaleApplyProVO.EndDate;
                    }
                    if (dt.Columns.Contains("Status"))
                    {
                        // The Status column holds the display text from PurchaseStatus, not the
                        // number. The click and cursor handlers therefore compare against
                        // PurchaseStatus[1].
                        row["Status"] = SaleTradeView.Library.ResourceFields.PurchaseStatus[resaleApplyProVO.Status];
                    }
                    if (dt.Columns.Contains("PurchasePrice"))
                    {
                        row["PurchasePrice"] = resaleApplyProVO.ApplyPrice;
                    }
                    if (dt.Columns.Contains("PurchaseQuantity"))
                    {
                        row["PurchaseQuantity"] = resaleApplyProVO.ApplyQty;
                    }
                    if (dt.Columns.Contains("PurchaseTime"))
                    {
                        row["PurchaseTime"] = resaleApplyProVO.ApplyTime;
                    }
                    if (dt.Columns.Contains("FrozenReIssuePayment"))
                    {
                        row["FrozenReIssuePayment"] = resaleApplyProVO.FrozenReSalePayment;
                    }
                    if (dt.Columns.Contains("FrozenReIssueFee"))
                    {
                        row["FrozenReIssueFee"] = resaleApplyProVO.FrozenReSaleFee;
                    }
                    if (dt.Columns.Contains("WithdrawTime"))
                    {
                        row["WithdrawTime"] = resaleApplyProVO.WithdrawTime;
                    }
                    //为操作列赋值
                    if (dt.Columns.Contains("Operate") && dt.Columns.Contains("IsPurchasing"))
                    {
                        // Both dates are parsed with DateTime.Parse. If parsing fails, the outer
                        // catch logs the error and no further rows are added.
                        DateTime startPurchaseTime = DateTime.Parse(resaleApplyProVO.StartDate);
                        DateTime endPurchaseTime = DateTime.Parse(resaleApplyProVO.EndDate);
                        // The window includes the start instant and extends one day past EndDate.
                        // If EndDate parses to midnight, purchasing counts as open for the whole
                        // of that last day.
                        if (Config.realTime >= startPurchaseTime
                            && Config.realTime < endPurchaseTime.AddDays(1d))
                        {
                            row["IsPurchasing"] = 1;
                            this.SetOperatorIamge(row, resaleApplyProVO.Status);
                        }
                        else
                        {
                            row["IsPurchasing"] = 0;
                            // Outside the window, status 0 is passed on purpose, so the row gets
                            // the transparent image whatever its real status is.
                            SetOperatorIamge(row, 0);
                        }
                    }
                    dt.Rows.Add(row);
                }
            }
            catch (Exception err)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("二次订购商品数据集生成datatable出错： " + err.Message);
            }
            return dt;
        }

        /// <summary>
        /// 设置操作列图片
        /// </summary>
        /// <param name="row"></param>
        /// <param name="status"></param>
        private void SetOperatorIamge(DataRow row, short status)
        {
            // Only status 1 gets the revoke icon, resized through ResizeImage; every other value
            // gets the transparent image. A new Bitmap is loaded from the skin folder for each
            // row.
            switch (status)
            {
                case 1:
                    row["Operate"] =
                        SaleTradeView.Library.FormStyleConfig.ResizeImage((Image)new Bitmap(SYSCommon.CommonMemoryData.GetInstance().SkinColorURL + "Image/SaleRevoke.png"));
                    break;
                default:
                    row["Operate"] =
                        (Image)new Bitmap(SYSCommon.CommonMemoryData.GetInstance().SkinColorURL + "Image/Transparent.png");
                    break;
            }
        }
        #endregion

        #region 单击注销
        /// <summary>
        /// 执行注销申请
        /// </summary>
        private void dgvResaleApplyQuery_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only the last column by index is treated as the operate column, and header cells
            // (negative indices) are ignored.
            if (e.ColumnIndex >= 0 &&
                e.RowIndex >= 0 &&
                e.ColumnIndex == dgvResaleApplyQuery.Columns.Count - 1)
            {
                DataView dv = this.dgvResaleApplyQuery.DataSource as DataView;
                // A row can be cancelled only when its status text equals PurchaseStatus[1] and
                // its IsPurchasing value is not "0".
                if (dv[e.RowIndex].Row["Status"].ToString() != SaleTradeView.Library.ResourceFields.PurchaseStatus[1]
                    || dv[e.RowIndex].Row["IsPurchasing"].ToString() == "0")
                {
                    return;
                }
                DataRow dr = dv[e.RowIndex].Row;
                if (MyMessageBox.Show("您确定要注销此申请吗", "提示",
                        MessageBoxButtons.OKCancel
                        , MessageBoxIcon.Question, SaleTradeView.Library.ResourceFields.IconLabel)
                    == DialogResult.OK)
                {
                    // The service is created again for each confirmed cancel. The request carries
                    // only the PurchaseID.
                    resaleDeletepurchaseService = new ResaleDeletepurchaseService();
                    ResaleDeletepurchaseConditionVO deletepurchase = new ResaleDeletepurchaseConditionVO();
                    deletepurchase.PurchaseID = dr["PurchaseID"].ToString();
                    WaitCallback callBack = new WaitCallback(SaleDeletePurchaseCallback);
                    resaleDeletepurchaseService.ResaleDeletepurchaseByAsync(deletepurchase, callBack);
                }
            }
        }
        /// <summary>
        /// 删除二次订购申请请求回调
        /// </summary>
        /// <param name="o"></param>
        private void SaleDeletePurchaseCallback(object o)
        {
            try
            {
                SendOrPostCallback method = new SendOrPostCallback(FillSaleDeletePurchase);
                // Send runs FillSaleDeletePurchase on the main form's context and waits for it to
                // finish, so the message boxes and the refresh happen on that thread.
                saleTrade.synchronizationContest.Send(method, o);
            }
            catch (Exception err)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("二次订购删除回调函数失败： " + err.Message);
            }
        }
        /// <summary>
        /// 填充删除二次订购申请请求结果
        /// </summary>
        private void FillSaleDeletePurchase(object o)
        {
            ResaleDeletepurchaseResponseVO resaleDeletepurchaseResponse = o as ResaleDeletepurchaseResponseVO;
            // A null response, or one without a Result, is reported as a network timeout.
            if (resaleDeletepurchaseResponse == null || resaleDeletepurchaseResponse.Result == null)
            {
                MyMessageBox.Show("网络连接超时", "提示",
                        MessageBoxButtons.OK, MessageBoxIcon.Error, SaleTradeView.Library.ResourceFields.IconLabel);
                return;
            }
            else if (resaleDeletepurchaseResponse.Result.RetCode < 0)
            {
                MyMessageBox.Show(resaleDeletepurchaseResponse.Result.RetMessage, "提示",
                        MessageBoxButtons.OK, MessageBoxIcon.Error, SaleTradeView.Library.ResourceFields.IconLabel);
                return;
            }
            MyMessageBox.Show("注销申请成功", "提示",
                        MessageBoxButtons.OK, MessageBoxIcon.Information, SaleTradeView.Library.ResourceFields.IconLabel);
            //接收二次订购注销响应后开始查询
            this.DataQuery();
        }

        #endregion

        #region 鼠标移入及移出
        private void dgvResaleApplyQuery_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
        	// This check looks only at Status, not at IsPurchasing. On the operate column of a row
        	// with any other status, the cursor is left as it was.
        	if (e.ColumnIndex >= 0 &&
                e.RowIndex >= 0 &&
                e.ColumnIndex == dgvResaleApplyQuery.Columns.Count - 1)
        	{
        		DataView dv=dgvResaleApplyQuery.DataSource as DataView;
        		if (dv[e.RowIndex].Row["Status"].ToString() == SaleTradeView.Library.ResourceFields.PurchaseStatus[1])
                {
                    this.Cursor = Cursors.Hand;
                }
        	}
            else
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        private void dgvResaleApplyQuery_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Reuses the enter logic on every mouse move, so the cursor keeps following the row
            // under the pointer.
            DataGridViewCellEventArgs dgcea=new DataGridViewCellEventArgs(e.ColumnIndex, e.RowIndex);
            dgvResaleApplyQuery_CellMouseEnter(this.dgvResaleApplyQuery, dgcea);
        }
        /// <summary>
        /// 鼠标移出
        /// </summary>
        private void dgvResaleApplyQuery_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Resets the cursor only when the pointer leaves an operate-column cell; the enter
            // handler covers other cells.
            if (e.ColumnIndex >= 0 &&
                e.RowIndex >= 0 &&
                e.ColumnIndex == dgvResaleApplyQuery.Columns.Count - 1)
            {
                this.Cursor = Cursors.Arrow;
            }
        }
        #endregion

        #region 初始数据查询
        /// <summary>
        /// 初始数据查询
        /// </summary>
        internal override void DataQuery()
        {
            // Delegates to the main form's query object. The control itself holds no request
            // logic.
            saleTrade.queryData.ResaleApplyQuery();
        }
        /// <summary>
        /// 查询按钮
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            //创建查询条件
            CreateSql();
            // Rebuilds the filter from the text boxes before the inherited refresh, using the
            // configured ButtonRefreshTime.
            base.ButtonRefreshData(Config.ButtonRefreshTime);
        }
        #endregion

        #region 创建datatable过滤查询条件
        /// <summary>
        /// 创建datatable过滤查询条件
        /// </summary>
        private void CreateSql()
        {
            // "1=1" lets each condition be appended with " and" whether or not an earlier one
            // exists. With both boxes empty, the filter stays "1=1".
            sql = "1=1";
            //商品代码
            if (!string.IsNullOrEmpty(this.tbCommodityID.Text))
            {
                // Single quotes are doubled for the expression string: typing A'B gives
                // CommodityID='A''B'. The match is exact equality, not a partial match.
                sql += string.Format(" and CommodityID='{0}'", this.tbCommodityID.Text.Replace("'", "''"));
            }
            //商品名称
            if (!string.IsNullOrEmpty(this.tbCommodityName.Text))
            {
                sql += string.Format(" and CommodityName='{0}'", this.tbCommodityName.Text.Replace("'", "''"));
            }
        }
        #endregion

        #region 内存数据查询
        /// <summary>
        /// 内存数据查询
        /// </summary>
        internal override void MemoryDataQuery()
        {
            // Rebinds the existing dataTable with the current sql, without building a new table or
            // sending a request.
            this.BindingData("PurchaseID");
        }
        #endregion

        #region 重置查询条件
        /// <summary>
        /// 重置所有查询条件
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            this.tbCommodityID.Text = string.Empty;
            this.tbCommodityName.Text = string.Empty;
            // Sets the same "1=1" that CreateSql would build from the two now-empty boxes.
            this.sql = "1=1";
            base.ButtonRefreshData(Config.ButtonRefreshTime);
        }
        #endregion

        /// <summary>
        /// Disposes the designer's component container, if any, before the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }



    }
}
