/*
 * Shows a grid of trust plans that can be applied for, built from query results. The query result
 * list reaches FillData, which turns it into a DataTable whose columns come from the
 * ini-configured layout. The table is then bound with TrustPlanID as the key. The two filter boxes
 * are turned into a condition string in the inherited sql field; search, reset and FillData all
 * rebuild that field before refreshing or binding. Clicking a data cell in the grid's last column
 * runs a two-step dialog flow, and the mouse handlers show a hand cursor over that same column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using OwnDrawControl.Zenvovel.Control.MyButton;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using OwnDrawControl.Zenvovel.Control.MyTextBox;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO;
using SaleService;
using SaleTradeView.Handle;
using SaleTradeView.Library;
using SaleTradeView.OperateDialogForm;
using SYSCommon;
using SYSCommon.Library;

namespace SaleTradeView.SaleOperateControl
{
    /// <summary>
    /// 可申请托管计划查询
    /// </summary>
    public partial class SaleTrustplanQuery : SaleDataQueryAbstract
    {
        public SaleTrustplanQuery(SaleTrade mainForm)
            : base()
        {
            // The designer call must run first, because every later line touches dgvTrustplan or
            // the filter controls it creates.
            InitializeComponent();
            saleTrade = mainForm;
            // The mouse handlers measure against currentDgv's column count, so it must point at
            // this grid before any cell events fire.
            currentDgv = dgvTrustplan;
            nodeName = "SaleTrustplanQuery.ini";
            SetColor();
            // The ini file decides which columns exist; GetSaleTrustplanData fills only columns
            // present here, so leaving a field out of the ini hides it without code changes.
            InitColumnInfo("SaleTrustplanQuery.ini", "SaleTrustplanQuery");
            DataGridViewCommon.SetDgvStyle(dgvTrustplan);
            SetControlStyle();
        }

        #region 重写父类方法

        /// <summary>
        /// Replaces the designer colours with the shared SysColors palette; each button's pressed
        /// colour equals its normal colour, so pressing shows no separate shade.
        /// </summary>
        protected override void SetColor()
        {
            BackColor = SysColors.IssueDgvBackColor;
            ControlColorSet.SetColor(tbCommodityID);
            ControlColorSet.SetColor(tbCommodityName);
            btnSearch.ForeColor = SysColors.FormTopForColor;
            btnSearch.BackColor = SysColors.SelectButtonBackColor;
            btnSearch.FlatAppearance.MouseOverBackColor = SysColors.SelectButtonMouseMoveBackColor;
            btnSearch.FlatAppearance.MouseDownBackColor = SysColors.SelectButtonBackColor;
            btnReset.ForeColor = SysColors.FormTopForColor;
            btnReset.BackColor = SysColors.RefreshButtonBackColor;
            btnReset.FlatAppearance.MouseOverBackColor = SysColors.RefreshButtonMouseMoveBackColor;
            btnReset.FlatAppearance.MouseDownBackColor = SysColors.RefreshButtonBackColor;
        }

        /// <summary>
        /// 设置成窗体布局方式2后调用该方法调整控件大小及位置
        /// </summary>
        protected override void SetControlStyle()
        {
            // Name is "SaleTrustplanQuery" from the designer, so that is the key used to look up
            // the scaling entry.
            FormStyleConfig.SetSubControlSize(this, FormStyleConfig.controlStyleDic[Name], FormStyleConfig.queryFontScaleX);
            // Centres the first label vertically in the filter panel, using integer division; with
            // a 30-high panel and a 17-high label the Y is 15 - 8 = 7.
            lbCommodityID.Location = new Point(lbCommodityID.Location.X, pnlFilter.Height / 2 - lbCommodityID.Height / 2);
            // Each later control takes the control positioned just before it as its reference, so
            // these assignments must stay in this order or a stale position would be used.
            lbCommodityName.Location = new Point(lbCommodityName.Location.X,
                                                    FormStyleConfig.CalculateY(lbCommodityID, lbCommodityName.Height));
            tbCommodityID.Location = new Point(tbCommodityID.Location.X,
                                                       FormStyleConfig.CalculateY(lbCommodityID,
                                                                                 tbCommodityID.Height));
            tbCommodityName.Location = new Point(tbCommodityName.Location.X,
                                                     FormStyleConfig.CalculateY(lbCommodityName,
                                                                                tbCommodityName.Height));
            btnSearch.Location = new Point(btnSearch.Location.X,
                                           FormStyleConfig.CalculateY(tbCommodityName,
                                                                      btnSearch.Height));
            btnReset.Location = new Point(btnReset.Location.X,
                                          FormStyleConfig.CalculateY(btnSearch,
                                                                     btnReset.Height));
        }
        
        /// <summary>
        /// 填充数据
        /// </summary>
        /// <param name="o"></param>
        internal override void FillData(Object o)
        {
            // A wrong argument type yields null here, and GetSaleTrustplanData then returns an
            // empty table rather than failing.
            List<SaleTrustplanQueryResultCollectionVO> resultList = o as List<SaleTrustplanQueryResultCollectionVO>;
            // Rebuilds the filter from the current text boxes, so incoming data is bound under
            // whatever the user has typed.
            CreateSql();
            dataTable = GetSaleTrustplanData(resultList);
            this.BindingData("TrustPlanID");
        }

        /// <summary>
        /// 将数据处理成Datatable类型数据
        /// </summary>
        private DataTable GetSaleTrustplanData(List<SaleTrustplanQueryResultCollectionVO> resultList)
        {
            // Null or empty input still returns a table with its columns, which lets the grid keep
            // its headers with no rows.
            DataTable data = new DataTable("SaleTrustplan");
            try
            {
                //设置表
                CreateDataTable(data);

                if (resultList == null || resultList.Count == 0)
                {
                    return data;
                }

                foreach (SaleTrustplanQueryResultCollectionVO vo in resultList)
                {
                    DataRow root = data.NewRow();
                    // Every field is guarded by Contains, because the column set comes from the
                    // ini and may omit any of them.
                    if (data.Columns.Contains("TrustPlanID"))
                    {
                        root["TrustPlanID"] = vo.TrustPlanID;
                    }
                    if (data.Columns.Contains("CommodityID"))
                    {
                        root["CommodityID"] = vo.CommodityID;
                    }
                    if (data.Columns.Contains("CommodityName"))
                    {
                        // A commodity with no entry, or a missing collection, shows "--" instead
                        // of throwing on the lookup.
                        if ((CommodityCollectionHandle.GetCommodityCollection() != null) && CommodityCollectionHandle.GetCommodityCollection().ContainsKey(vo.CommodityID))
                        {
                            root["CommodityName"] = CommodityCollectionHandle.GetCommodityCollection()[vo.CommodityID].CommodityName;
                        }
                        else
                        {
                            root["CommodityName"] = "--";
                        }
                    }
                    if (data.Columns.Contains("TrustStartDate"))
                    {
                        root["TrustStartDate"] = vo.TrustStartDate;
                    }
                    if (data.Columns.Contains("TrustEndDate"))
                    {
                        root["TrustEndDate"] = vo.TrustEndDate;
                    }
                    if (data.Columns.Contains("TrustFeeRate"))
                    {
                        // Stored rates are fractions shown as percentages with two decimals; for
                        // example, 0.0125 becomes 1.25, which is shown as "1.25%".
                        root["TrustFeeRate"] = (vo.TrustFeeRate * 100).ToString("f2") + "%";
                    }
                    if (data.Columns.Contains("TrustPrice"))
                    {
                        root["TrustPrice"] = vo.TrustPrice;
                    }
                    if (data.Columns.Contains("PurchaseRate"))
                    {
                        root["PurchaseRate"] = (vo.PurchaseRate * 100).ToString("f2") + "%";
                    }                  
                    if (data.Columns.Contains("OverdueFeeRate"))
                    {
                        root["OverdueFeeRate"] = (vo.OverdueFeeRate * 100).ToString("f2") + "%";
                    }
                    if (data.Columns.Contains("OverdueFeeDate"))
                    {
                        root["OverdueFeeDate"] = vo.OverdueFeeDate;
                    }
                    if (data.Columns.Contains("Operate"))
                    {
                        // A fresh bitmap is loaded from the current skin folder for every row.
                        root["Operate"] = Library.FormStyleConfig.ResizeImage(new Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/Apply.png"));
                    }
                    data.Rows.Add(root);
                }
            }
            catch (Exception e)
            {
                // On any exception the row being built is dropped, and the rows already added are
                // still returned.
                SaleMemoryData.GetInstance().SaleLogger.Error("可申请托管计划查询出错,返回集生成DataTable异常：" + e.Message);
            }
            return data;
        }
        #endregion

        #region 方法

        /// <summary>
        /// 查询事件
        /// </summary>
        internal override void DataQuery()
        {
            // The actual request is delegated to the main form's query object; results come back
            // through FillData.
            saleTrade.queryData.SaleTrustplanQuery();
        }

        private void dgvTrustplan_CellMouseClick(object sender,DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Only real data cells in the last column react; header clicks carry a row index
                // of -1 and are ignored.
                if (e.ColumnIndex >= 0 && e.RowIndex >= 0
                    && e.ColumnIndex == dgvTrustplan.Columns.Count - 1)
                {
                    // If the grid's source is not a DataView this is null, and the resulting
                    // exception is caught and logged below.
                    DataView dataView = dgvTrustplan.DataSource as DataView;
                    // The row is taken from the bound view by the grid's row index, so it follows
                    // the view's current sort and filter.
                    DataRow drAccount = dataView[e.RowIndex].Row;
                    SaleTrustplanPromises promises = new SaleTrustplanPromises();                 
                    // The apply dialog opens only when the promises dialog returns OK; any other
                    // result ends the click with nothing done.
                    if (DialogResult.OK == promises.ShowDialog())
                    {
                        // The apply dialog receives the clicked row and the main form.
                        SaleTrustApply saleTrustApply = new SaleTrustApply(drAccount, saleTrade);
                        saleTrustApply.BringToFront();
                        saleTrustApply.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("点击申请托管计划按钮出错："+ex.Message);
            }
        }

        /// <summary>
        /// 鼠标移动到dgv上
        /// </summary>
        protected void dgv_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Entering any cell sets the cursor, showing a hand over the last column's data cells
            // and an arrow everywhere else.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0
                   && e.ColumnIndex == currentDgv.Columns.Count - 1)
            {
                this.Cursor = Cursors.Hand;
            }
            else
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// 鼠标在dgv上移动
        /// </summary>
        protected void dgv_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only ever sets the hand, so the cursor is re-asserted while the pointer moves within
            // the last column.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0
                    && e.ColumnIndex == currentDgv.Columns.Count - 1)
            {
                this.Cursor = Cursors.Hand;
            }
        }

        /// <summary>
        /// 鼠标离开dgv
        /// </summary>
        public void dgv_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Resets to the arrow only when leaving a last-column data cell; leaving other cells
            // leaves the cursor as is.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0
                    && e.ColumnIndex == currentDgv.Columns.Count - 1)
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// 查询按钮按下
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The filter is rebuilt from the boxes before the refresh, so the refresh uses the
            // current text.
            CreateSql();
            ButtonRefreshData(Config.ButtonRefreshTime);
        }

        /// <summary>
        /// 根据查询条件组合sql
        /// </summary>
        private void CreateSql()
        {
            // Starting from "1=1" lets every condition be appended with " and", and an empty
            // filter stays a valid condition that matches everything.
            sql = "1=1";
            if (!String.IsNullOrEmpty(tbCommodityID.Text))
            {
                // Single quotes are doubled so the text stays inside the quoted literal; for
                // example, a'b becomes 'a''b'. The match is exact, not partial.
                sql += String.Format(" and CommodityID='{0}'", tbCommodityID.Text.Replace("'", "''"));
            }
            if (!String.IsNullOrEmpty(tbCommodityName.Text))
            {
                sql += String.Format(" and CommodityName='{0}'", tbCommodityName.Text.Replace("'", "''"));
            }
        }

        /// <summary>
        /// Rebinds the data already held, without issuing a new query.
        /// </summary>
        internal override void MemoryDataQuery()
        {
            BindingData("TrustPlanID");
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            tbCommodityID.Text = String.Empty;
            tbCommodityName.Text = String.Empty;
            // Same result as CreateSql with both boxes empty, set directly.
            sql = "1=1";
            ButtonRefreshData(Config.ButtonRefreshTime);
        }

        #endregion
    }
}
