/*
 * Shows directed-assignment trade records in a grid with a filter bar for commodity code and name.
 * FillData turns a list of result objects into a DataTable and binds it; AddTotalRows adds a
 * totals row at the bottom. The search and reset buttons rebuild the inherited sql filter string
 * and call ButtonRefreshData. DataQuery sends the server query through the main form's queryData
 * object, and MemoryDataQuery rebinds the table already in memory. The inherited fields
 * currentDgv, saleTrade, sql and dataTable are the state these methods share.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO;
using SaleService;
using SaleTradeView.Handle;
using SaleTradeView.Library;
using SYSCommon.Library;
using System.Drawing;

namespace SaleTradeView.SaleOperateControl
{
    public partial class SalePecAssignTradeQuery : SaleDataQueryAbstract
    {
        #region 初始化
        /// <summary>
        /// 市场定向配货查询构造函数
        /// </summary>
        /// <param name="mainForm"></param>
        public SalePecAssignTradeQuery(SaleTrade mainForm)
            : base()
        {
            // InitializeComponent must run first, because dgvSpecAssignTradeQuery and the filter
            // controls only exist after it; the lines below assign, color and style them.
            InitializeComponent();
            currentDgv = dgvSpecAssignTradeQuery;
            saleTrade = mainForm;
            this.nodeName = "SaleSpecassignTradeQuery";
            SetColor();
            DataGridViewCommon.SetDgvStyle(dgvSpecAssignTradeQuery);
            // The ini file and section set the grid's columns. GetSaleSpecAssignTradeData fills
            // only columns that are present, so this configuration decides which fields appear.
            InitColumnInfo("SaleSpecassignTradeQuery.ini", "SaleSpecassignTradeQuery");
            // Runs last, after colors and column setup, so the controls are repositioned at their
            // final sizes.
            SetControlStyle();
        }

        #endregion

        #region 重写方法

        /// <summary>
        /// 设置颜色
        /// </summary>
        protected override void SetColor()
        {
            #region 颜色设置

            //设置窗体颜色
            this.BackColor = SysColors.IssueDgvBackColor;
            this.ForeColor = SysColors.ForeColor;

            #region 文本框

            // Both filter text boxes get their colors from the shared helper instead of explicit
            // SysColors values like the buttons below.
            ControlColorSet.SetColor(tbCommodityID);
            ControlColorSet.SetColor(tbCommodityName);

            #endregion

            #region 查询按钮

            //前景色
            btnSearch.ForeColor = SysColors.ButtonForeColor;
            //背景色
            btnSearch.BackColor = SysColors.SelectButtonBackColor;
            //鼠标移动到按钮上的颜色
            btnSearch.FlatAppearance.MouseOverBackColor = SysColors.SelectButtonMouseMoveBackColor;
            //鼠标在按钮上点击后的颜色
            btnSearch.FlatAppearance.MouseDownBackColor = SysColors.SelectButtonBackColor;

            #endregion

            #region 重置按钮
            //前景色
            btnReset.ForeColor = SysColors.ButtonForeColor;
            //背景色
            btnReset.BackColor = SysColors.RefreshButtonBackColor;
            //鼠标移动到按钮上的颜色
            btnReset.FlatAppearance.MouseOverBackColor = SysColors.RefreshButtonMouseMoveBackColor;
            //鼠标在按钮上点击后的颜色
            btnReset.FlatAppearance.MouseDownBackColor = SysColors.RefreshButtonBackColor;
            #endregion

            #endregion
        }

        /// <summary>
        /// 设置界面风格
        /// </summary>
        protected override void SetControlStyle()
        {
            // Scales the child controls using the style entry looked up by this.Name. The designer
            // sets that name to "SalePecAssignTradeQuery".
            FormStyleConfig.SetSubControlSize(this, FormStyleConfig.controlStyleDic[this.Name],
                                               FormStyleConfig.queryFontScaleX);

            // Centers the first label vertically in the filter panel. With the designer sizes, a
            // panel height of 28 and a label height of 17 give Y = 14 - 8 = 6 under integer
            // division.
            this.lbCommodityID.Location = new Point(this.lbCommodityID.Location.X,
                                                    (this.pnlFilter.Height / 2) - (this.lbCommodityID.Height / 2));
            // Each later control is aligned to one that was placed before it: the name label and
            // the code box follow lbCommodityID, and the name box follows the name label. The
            // search button follows the name box and reset follows search, so these steps must
            // stay in this order.
            this.lbCommodityName.Location = new Point(this.lbCommodityName.Location.X,
                                                      FormStyleConfig.CalculateY(lbCommodityID,
                                                                                 this.lbCommodityName.Height));
            this.tbCommodityID.Location = new Point(this.tbCommodityID.Location.X,
                                                    FormStyleConfig.CalculateY(this.lbCommodityID,
                                                                               this.tbCommodityID.Height));
            this.tbCommodityName.Location = new Point(this.tbCommodityName.Location.X,
                                                      FormStyleConfig.CalculateY(this.lbCommodityName,
                                                                                 this.tbCommodityName.Height));
            this.btnSearch.Location = new Point(this.btnSearch.Location.X,
                                                FormStyleConfig.CalculateY(this.tbCommodityName,
                                                                           this.btnSearch.Height));
            this.btnReset.Location = new Point(this.btnReset.Location.X,
                                                FormStyleConfig.CalculateY(this.btnSearch,
                                                                           this.btnReset.Height));
        }

        /// <summary>
        /// 填充数据
        /// </summary>
        /// <param name="o"></param>
        internal override void FillData(object o)
        {
            // The as cast yields null for any other type. The next method treats null like an
            // empty list and returns a table with columns but no rows.
            List<SaleSpecassignTradeQueryResultCollectionVO> resultList = o as List<SaleSpecassignTradeQueryResultCollectionVO>;
            // Rebuilds the filter from the current text box contents before binding, so newly
            // pushed data is shown with the filter the user has typed.
            CreateSql();
            dataTable = GetSaleSpecAssignTradeData(resultList);
            BindingData("TradeNo");
        }

        /// <summary>
        /// 定向配货数据集生成datatable
        /// </summary>
        /// <param name="resultList"></param>
        /// <returns></returns>
        private DataTable GetSaleSpecAssignTradeData(List<SaleSpecassignTradeQueryResultCollectionVO> resultList)
        {
            DataTable dt = new DataTable("SpecassignTrade");
            try
            {
                // Columns are created before the empty check, so an empty result still gives a
                // table with its schema and the grid keeps its headers.
                CreateDataTable(dt);
                if (resultList == null || resultList.Count == 0)//没数据
                {
                    return dt;//返回空表
                }
                DataRow dr;
                foreach (SaleSpecassignTradeQueryResultCollectionVO result in resultList)
                {
                    dr = dt.NewRow();
                    // Each field is copied only when its column exists, so columns left out of the
                    // configuration are skipped without error.
                    if (dt.Columns.Contains("TradeNo"))//成交号
                    {
                        dr["TradeNo"] = result.TradeNo;
                    }
                    if (dt.Columns.Contains("AssignID"))//配货ID
                    {
                        dr["AssignID"] = result.AssignID;
                    }
                    if (dt.Columns.Contains("SpecPlanID"))//方案代码
                    {
                        dr["SpecPlanID"] = result.SpecPlanID;
                    }
                    if (dt.Columns.Contains("CommodityID"))//商品代码
                    {
                        dr["CommodityID"] = result.CommodityID;
                    }
                    if (dt.Columns.Contains("CommodityName"))//商品名称
                    {
                        // The name comes from the shared commodity collection keyed by
                        // CommodityID. If the collection is null or the ID is absent, the cell
                        // shows "--".
                        if (CommodityCollectionHandle.GetCommodityCollection() != null &&
                            CommodityCollectionHandle.GetCommodityCollection().ContainsKey(result.CommodityID))
                        {
                            dr["CommodityName"] =
                                CommodityCollectionHandle.GetCommodityCollection()[result.CommodityID].CommodityName;
                        }
                        else
                        {
                            dr["CommodityName"] = "--";
                        }
                    }
                    if (dt.Columns.Contains("SpecassignStartDate"))//开始日期
                    {
                        dr["SpecassignStartDate"] = result.StartDate;
                    }
                    if (dt.Columns.Contains("SpecassignEndDate"))//结束日期
                    {
                        dr["SpecassignEndDate"] = result.EndDate;
                    }
                    if (dt.Columns.Contains("RationPrice"))//配售价格
                    {
                        dr["RationPrice"] = result.TradePrice;
                    }
                    if (dt.Columns.Contains("RationQuantity"))//配售数量
                    {
                        dr["RationQuantity"] = result.TradeQuantity;
                    }
                    if (dt.Columns.Contains("TradeTime"))//成交时间
                    {
                        dr["TradeTime"] = result.TradeTime;
                    }
                    if (dt.Columns.Contains("TradeDate"))//成交日期
                    {
                        // Keeps the text before the first space, so "A B" becomes "A". With no
                        // space the whole string is kept. A null TradeTime throws, which stops the
                        // loop, and the catch below returns the rows added so far.
                        dr["TradeDate"] = result.TradeTime.Split(' ')[0];
                    }
                    if (dt.Columns.Contains("Payment"))//总货款
                    {
                        dr["Payment"] = result.Payment;
                    }
                    if (dt.Columns.Contains("Fee"))//会员应付手续费
                    {
                        dr["Fee"] = result.Fee;
                    }
                    dt.Rows.Add(dr);
                }
            }
            catch (Exception ex)
            {
                // The error is only logged, and the caller still receives the table with whatever
                // rows it had reached.
                SaleMemoryData.GetInstance().SaleLogger.Error("定向配货数据集生成datatable出错： " + ex.Message);
            }
            return dt;
        }

        /// <summary>
        /// 给定向配货成交记录表格添加合计行
        /// </summary>
        /// <param name="dataView"></param>
        protected override  void AddTotalRows(DataView dataView)
        {
            // With fewer than two rows there is nothing to total. With one data row plus an old
            // totals row, the old row is deleted and no new one is added, because the count drops
            // to 1.
            if (dataView == null || dataView.Count <= 1)
            {
                return;
            }
            try
            {
                // Removes a totals row left by an earlier call when its CommodityID object matches
                // the Totalize marker, so repeated calls do not stack totals rows.
                if (dataView[dataView.Count - 1].Row["CommodityID"] == (object)ResourceFields.Totalize)
                {
                    dataView.AllowDelete = true;
                    dataView.Delete(dataView.Count - 1);
                }

                if (dataView.Count > 1)
                {
                    dataView.AllowNew = true;
                    long intQuatity = 0;
                    double dpayment = 0;
                    double dfee = 0;
                    // Sums quantity as a long and payment and fee as doubles over every remaining
                    // row. An empty or DBNull cell makes Parse throw, and the catch then logs the
                    // error with no totals row added.
                    for (int i = 0; i < dataView.Count; i++)
                    {
                        intQuatity += long.Parse(dataView[i].Row["RationQuantity"].ToString());
                        dpayment += double.Parse(dataView[i].Row["Payment"].ToString());
                        dfee += double.Parse(dataView[i].Row["Fee"].ToString());
                    }
                    // After AddNew the view count includes the new row, so Count - 1 is the number
                    // of data rows. Three data rows give Count 4 and the text "共3条".
                    DataRowView drv = dataView.AddNew();
                    drv["CommodityID"] = ResourceFields.Totalize;
                    drv["CommodityName"] = "共" + (dataView.Count - 1) + "条";
                    drv["RationQuantity"] = intQuatity;
                    drv["Payment"] = dpayment;
                    drv["Fee"] = dfee;
                }
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("定向配货成交记录添加合计行出错： " + ex.Message);
            }
        }
        #endregion

        #region 查询

        internal override void DataQuery()
        {
            // Delegates the server query to the main form's shared queryData object.
            saleTrade.queryData.SaleSpecAssignTradeQuery();
        }

        /// <summary>
        /// 查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The filter is rebuilt from the text boxes before the timed refresh, so the refresh
            // uses the current input.
            CreateSql();
            ButtonRefreshData(Config.ButtonRefreshTime);
        }

        /// <summary>
        /// 组装查询sql
        /// </summary>
        private void CreateSql()
        {
            // "1=1" is a neutral base, so each condition can be appended with " and ". Both
            // conditions are exact matches, not partial ones. Doubling single quotes keeps input
            // inside the literal; for example, a'b becomes 'a''b'.
            sql = "1=1";
            if (!string.IsNullOrEmpty(tbCommodityID.Text))
            {
                sql += string.Format(" and CommodityID='{0}'", tbCommodityID.Text.Replace("'", "''"));
            }
            if (!string.IsNullOrEmpty(tbCommodityName.Text))
            {
                sql += string.Format(" and CommodityName='{0}'", tbCommodityName.Text.Replace("'", "''"));
            }
        }

        /// <summary>
        /// 在内存表中查询
        /// </summary>
        internal override void MemoryDataQuery()
        {
            // Rebinds the existing in-memory table without calling CreateSql, so it uses whatever
            // sql was last built.
            BindingData("TradeNo");
        }

        /// <summary>
        /// 重置查询条件并刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Clears both boxes and resets sql to "1=1", the same result CreateSql gives for empty
            // boxes, then refreshes with the default delay.
            tbCommodityID.Text = string.Empty;
            tbCommodityName.Text = string.Empty;
            sql = "1=1";
            this.ButtonRefreshData(Config.ButtonRefreshTime);
        }
        #endregion
    }
}
