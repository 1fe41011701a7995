/*
 * Builds the grid for this query screen from a list of result records. FillData rebuilds the row
 * filter from the two text boxes and turns the list into a "SpecassignConfirm" DataTable, mapping
 * status codes to text and choosing an image for the last column. It then sorts by UploadID
 * descending, appends a total row and binds the DataView to the grid. Clicking that last column on
 * a row whose two status texts are the initial ones asks for confirmation and sends an
 * asynchronous confirm request. The callback is marshalled to the UI thread, where it reports the
 * result and, on success, re-queries. The filter string sql, dataSet, currentDgv and saleTrade are
 * state shared with the base class.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO;
using SaleService;
using SaleService.Service.SaleOperateService;
using SaleService.VO.SaleOperateVO;
using SaleTradeView.Handle;
using SaleTradeView.Library;
using SYSCommon;
using SYSCommon.Library;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;

namespace SaleTradeView.SaleOperateControl
{
    public partial class SalePecAssignConfirmQuery : SaleDataQueryAbstract
	{
		private SaleTrade mainForm;

        /// <summary>
        /// Set to a new instance on each confirmed click in dgvTrustplan_CellMouseClick; it holds
        /// the service for the most recent request.
        /// </summary>
        private SaleSpecassignConfirmService specassignConfirmService;

        public SalePecAssignConfirmQuery(SaleTrade mainForm)
        {
            // InitializeComponent must run first, because the grid and filter controls it creates
            // are used by every following step.
            InitializeComponent();
            // currentDgv, saleTrade and nodeName are base-class state; DataQuery and the confirm
            // callback both go through saleTrade.
            this.currentDgv = dgvSaleSpecAssignConfirmQuery;
            this.saleTrade = mainForm;
            nodeName = "SalePecAssignConfirmQuery";
            this.SetColor();
            DataGridViewCommon.SetDgvStyle(dgvSaleSpecAssignConfirmQuery);
            // InitColumnInfo is given the ini file name and this control's node name; the grid's
            // columns then come from that layout, not from the designer.
            InitColumnInfo("SalePecAssignConfirmQuery.ini", "SalePecAssignConfirmQuery");

            SetControlStyle();
        }

        /// <summary>
        /// 设置重写基类颜色方法
        /// </summary>
        protected override void SetColor()
        {
            this.BackColor = SYSCommon.Library.SysColors.IssueDgvBackColor;
            this.ForeColor = SYSCommon.Library.SysColors.ForeColor;


            ControlColorSet.SetColor(tbCommodityID);
            ControlColorSet.SetColor(tbCommodityName);
          

            btnSearch.ForeColor = SysColors.ButtonForeColor;
            btnSearch.BackColor = SysColors.SelectButtonBackColor;
            btnSearch.FlatAppearance.MouseOverBackColor = SysColors.SelectButtonMouseMoveBackColor;
            // The mouse-down color equals the normal back color, so pressing the button shows no
            // extra color change.
            btnSearch.FlatAppearance.MouseDownBackColor = SysColors.SelectButtonBackColor;
         

            btnReset.ForeColor = SysColors.ButtonForeColor;
            btnReset.BackColor = SysColors.RefreshButtonBackColor;
            btnReset.FlatAppearance.MouseOverBackColor = SysColors.RefreshButtonMouseMoveBackColor;
            btnReset.FlatAppearance.MouseDownBackColor = SysColors.RefreshButtonBackColor;
        }
        /// <summary>
        /// 设置高DPI控件大小方法
        /// </summary>
        protected override void SetControlStyle()
        {
            // Scales the child controls using the entry for this control's Name,
            // "SalePecAssignConfirmQuery", from controlStyleDic.
            FormStyleConfig.SetSubControlSize(this, FormStyleConfig.controlStyleDic[this.Name], FormStyleConfig.queryFontScaleX);

            // Centers the first label in the filter panel; with a panel height of 28 and a label
            // height of 12, y = 14 - 6 = 8. Each following line aligns one control to the control
            // placed before it, so this order must be kept.
            lbCommodityID.Location = new System.Drawing.Point(lbCommodityID.Location.X, pnlFilter.Height / 2 - lbCommodityID.Height / 2);
            lbCommodityName.Location = new System.Drawing.Point(lbCommodityName.Location.X, FormStyleConfig.CalculateY(lbCommodityID, lbCommodityName.Height));
          
            tbCommodityID.Location = new System.Drawing.Point(tbCommodityID.Location.X, FormStyleConfig.CalculateY(lbCommodityID, tbCommodityID.Height));
            tbCommodityName.Location = new System.Drawing.Point(tbCommodityName.Location.X, FormStyleConfig.CalculateY(lbCommodityName, tbCommodityName.Height));
            
            btnSearch.Location = new System.Drawing.Point(btnSearch.Location.X, FormStyleConfig.CalculateY(tbCommodityName, btnSearch.Height));
            btnReset.Location = new System.Drawing.Point(btnReset.Location.X, FormStyleConfig.CalculateY(btnSearch, btnReset.Height));
        }
        /// <summary>
        /// 填充DataGridView数据
        /// </summary>
        internal override void FillData(object o)
        {
            // Any argument that is not this list type becomes null; GetSaleSpecAssignConfirmData
            // then returns a table with columns but no rows.
            List<SaleSpecassignConfirmQueryResultCollectionVO> listResult = o as List<SaleSpecassignConfirmQueryResultCollectionVO>;
 
            // Rebuilds the filter from the current text boxes, so a refresh keeps whatever filter
            // is typed.
            CreateSql();
            this.dataSet = this.GetSaleSpecAssignConfirmData(listResult);

            if (dataSet != null)
            {
                // Passes the filter string sql, the sort column UploadID and the direction "Desc"
                // to DataTableSort; the table name must match the one created in
                // GetSaleSpecAssignConfirmData.
                DataView dataView = new DataView(DataGridViewCommon.DataTableSort(dataSet.Tables["SpecassignConfirm"], sql, "UploadID", "Desc"));

                this.AddTotalRows(dataView);
                dgvSaleSpecAssignConfirmQuery.DataSource = dataView;
            }
            this.BindingData("UploadID");
        }

        /// <summary>
        /// 构建定向配货DataTable
        /// </summary>
        /// <param name="resultList"></param>
        /// <returns></returns>
        private DataSet GetSaleSpecAssignConfirmData(List<SaleSpecassignConfirmQueryResultCollectionVO> resultList)
        {
            // CreateDataTable defines the columns. Each value below is written only if its column
            // exists, so columns left out of the layout are skipped. If an exception occurs, it is
            // logged and the rows added so far are returned.
            DataTable dt = new DataTable("SpecassignConfirm");
            DataSet ds = new DataSet();
            try
            {
                CreateDataTable(dt);
                ds.Tables.Add(dt);

                if (resultList == null || resultList.Count <= 0)
                {
                    return ds;
                }
                DataRow row; 
                foreach (var result in resultList)
                {
                    row = dt.NewRow();
                    if (dt.Columns.Contains("UploadID"))
                    {
                        row["UploadID"] = result.UploadID;
                    }
                    if (dt.Columns.Contains("SpecPlanID"))
                    {
                        row["SpecPlanID"] = result.SpecPlanID;
                    }
                    if (dt.Columns.Contains("CommodityID"))
                    {
                        row["CommodityID"] = result.CommodityID;
                    }

                    if (dt.Columns.Contains("CommodityName"))
                    {
                        // Looks up the name by CommodityID in the commodity collection; "--" is
                        // shown when the collection is null or has no such ID.
                        if (CommodityCollectionHandle.GetCommodityCollection() != null && CommodityCollectionHandle.GetCommodityCollection().ContainsKey(result.CommodityID))
                        {
                            row["CommodityName"] = CommodityCollectionHandle.GetCommodityCollection()[result.CommodityID].CommodityName;
                        }
                        else
                        {
                            row["CommodityName"] = "--";
                        }
                    }
                    if (dt.Columns.Contains("SpecassignStartDate"))
                    {
                        row["SpecassignStartDate"] = result.StartDate;
                    }
                    if (dt.Columns.Contains("SpecassignEndDate"))
                    {
                        row["SpecassignEndDate"] = result.EndDate;
                    }
                    if (dt.Columns.Contains("SpecAssignPrice"))
                    {
                        row["SpecAssignPrice"] = result.AssignPayment;
                    }
                    if (dt.Columns.Contains("AssignQty"))
                    {
                        row["AssignQty"] = result.AssignQty;
                    }
                    if (dt.Columns.Contains("Status"))
                    {
                        // Codes 0, 1 and 2 get their own texts; any other value, such as 3 or -1,
                        // shows as deleted.
                        if (result.status == 0)
                        {
                            row["Status"] = "未配货";
                        }
                        else if (result.status == 1)
                        {
                            row["Status"] = "配货成功";
                        }
                        else if (result.status == 2)
                        {
                            row["Status"] = "配货失败";
                        }
                        else
                        {
                            row["Status"] = "已删除";
                        }
                    }
                    if (dt.Columns.Contains("Salestatus"))
                    {
                        // Codes 0, 1 and 2 get their own texts; any other value is shown as
                        // failed.
                        if (result.Salestatus == 0)
                        {
                            row["Salestatus"] = "未增发";
                        }
                        else if (result.Salestatus == 1)
                        {
                            row["Salestatus"] = "已增发";
                        }
                        else if (result.Salestatus == 2)
                        {
                            row["Salestatus"] = "已转持仓";
                        }
                        else
                        {
                            row["Salestatus"] = "增发失败";
                        }
                    }
                    if (dt.Columns.Contains("Operate"))
                    {
                        // Only rows with both codes at 0 get the confirm image. The click handler
                        // compares the texts written above, so renaming them changes which rows
                        // can be confirmed.
                        if (result.status == 0 && result.Salestatus == 0)
                        {
                            row["Operate"] = FormStyleConfig.ResizeImage(new Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/Sure.png"));
                        }
                        else
                        {
                            row["Operate"] = new Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/Transparent.png");
                        }
                    }
                    dt.Rows.Add(row);
                }
                return ds;
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("定向配货数据集生成datatable出错：" + ex.Message);
            }
            return ds;
        }

        /// <summary>
        /// 增加计划合计行
        /// </summary>
        /// <param name="dataView"></param>
        protected override void AddTotalRows(DataView dataView)
		{
			// A view with one row or none gets no total row.
			if (dataView == null || dataView.Count <= 1)
			{
				return;
			}
			try
			{
				// Removes a total row left over from an earlier call, so that it is not summed
				// again or duplicated.
				if (dataView[dataView.Count - 1].Row["CommodityID"].ToString() == ResourceFields.Totalize)
				{
					dataView.AllowDelete = true;
					dataView.Delete(dataView.Count - 1);
				}
				if (dataView.Count > 1)
				{
					dataView.AllowNew = true;
					long assignQty = 0;
					double sumAssignPrice = 0;
					for (int i = 0; i < dataView.Count; i++)
					{
						// Sums over the rows in the view. An empty cell gives "", which makes
						// Parse throw; the catch below logs it and no total row is added.
						assignQty += long.Parse(dataView[i].Row["AssignQty"].ToString());
						sumAssignPrice += double.Parse(dataView[i].Row["SpecAssignPrice"].ToString());
					}
					DataRowView totalRow = dataView.AddNew();
					totalRow["CommodityID"] = ResourceFields.Totalize;
					// After AddNew, Count includes the new row, so Count - 1 is the number of data
					// rows. For example, three rows with AssignQty 100, 200 and 50 give 350 and
					// "共3条".
					totalRow["CommodityName"] = "共" + (dataView.Count - 1) + "条";
					totalRow["AssignQty"] = assignQty;
					totalRow["SpecAssignPrice"] = sumAssignPrice;
					totalRow["Operate"] = new Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/Transparent.png");
				}
			}
			catch (Exception ex)
			{
				SaleMemoryData.GetInstance().SaleLogger.Error("添加定向配货计划合计行出错： " + ex.Message);
			}
		}

		/// <summary>
		/// 发送定向配货查询请求
		/// </summary>
		internal override void DataQuery()
		{
			// Only sends the request through the main form; the grid is refilled later, when
			// FillData receives the result.
			saleTrade.queryData.SaleSpecAssignConfirmQuery();
		}

		
		/// <summary>
		/// 查询SQL条件
		/// </summary>
		private void btnSearch_Click(object sender, EventArgs e)
		{
            CreateSql();
            // Refreshes through the base class, using Config.ButtonRefreshTime.
            this.ButtonRefreshData(Config.ButtonRefreshTime);
		}

		private void CreateSql()
		{
			// "1=1" lets each condition be appended with " and". Quotes are doubled, so O'Neil
			// becomes CommodityID='O''Neil'. Both tests are exact equality, not substring matches.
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

		
		internal override void MemoryDataQuery()
		{
            // Rebinds the existing data without sending a new request.
            this.BindingData("UploadID");
		}

		#region 重置
		private void btnReset_Click(object sender, EventArgs e)
		{
			tbCommodityID.Text = string.Empty;
			tbCommodityName.Text = string.Empty;;
            // Sets sql directly rather than calling CreateSql; the result is the same, because
            // both boxes are empty.
            sql = "1=1";
            this.ButtonRefreshData(Config.ButtonRefreshTime);
		}
		#endregion
		#region 点击列表中定向配货确认按钮操作
		private void dgvTrustplan_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			try
			{ 
				// Reacts only to the last column, which holds the Operate image, and not to header
				// clicks. RowIndex indexes the bound DataView directly. The total row has empty
				// status texts, so it never qualifies.
				if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && e.ColumnIndex == dgvSaleSpecAssignConfirmQuery.Columns.Count - 1)//确认按钮
				{
					DataView dataView = dgvSaleSpecAssignConfirmQuery.DataSource as DataView;
					DataRow dr = dataView[e.RowIndex].Row;
                    string status = dr["Status"].ToString();
                    string Salestatus = dr["Salestatus"].ToString();

                    if (status == "未配货" && Salestatus == "未增发")
					{
                        specassignConfirmService = new SaleSpecassignConfirmService();
						SpecassignConfirmConditionVO conditionVO = new SpecassignConfirmConditionVO();
                        conditionVO.UploadID = dr["UploadID"].ToString();
						// The request is sent only when the user presses OK in the dialog, which
						// shows the upload ID and quantity.
						if (DialogResult.OK == MyMessageBox.Show(string.Format("上传编号：{0}\r\n定向配货数量：{1}\r\n确定定向配货吗？",
                            conditionVO.UploadID, dr["AssignQty"].ToString()), "信息", MessageBoxButtons.OKCancel,
                            MessageBoxIcon.Information, ResourceFields.IconLabel))
						{
                            WaitCallback waitCallback = new WaitCallback(SaleSpecassignConfirmallback);//确认操作回调方法
                            // SaleSpecassignConfirmallback runs when the response arrives,
                            // possibly off the UI thread.
                            specassignConfirmService.SpecassignConfirmByAsync(conditionVO, waitCallback);
						}
					}
				}
			}
			catch (Exception ex)
			{
                SaleMemoryData.GetInstance().SaleLogger.Error("点击申请托管计划按钮出错：" + ex.Message);
			}
		}    
        #endregion 



        #region 定向配货确认回调方法
        /// <summary>
        /// 定向配货确认回调方法
        /// </summary>
        private void SaleSpecassignConfirmallback(object o)
        {
            try
            {
                SendOrPostCallback callback = new SendOrPostCallback(GetSaleSpecassignConfirmResult);
                // Send runs GetSaleSpecassignConfirmResult synchronously through the main form's
                // synchronization context, so the message boxes and the re-query run there.
                saleTrade.synchronizationContest.Send(callback, o);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("托管计划申请回调方法出错：" + ex.Message);
            }
        }

        /// <summary>
        /// 定向配货确认申请结果
        /// </summary>
        /// <param name="o"></param>
        private void GetSaleSpecassignConfirmResult(object o)
        {
            SaleSpecassignConfirmResponseVO responseVO = o as SaleSpecassignConfirmResponseVO;
            // A missing response or Result is reported as a network timeout.
            if (responseVO == null || responseVO.Result == null)
            {
                MyMessageBox.Show("网络连接超时", "提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                return;
            }

            // Only negative return codes count as failure; a return code of 0 is treated as
            // success, which re-queries before showing the message.
            if (responseVO.Result.RetCode < 0)
            {
                MyMessageBox.Show("定向配货确认失败：" + responseVO.Result.RetMessage, "提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                return;
            }
            this.DataQuery();
            MyMessageBox.Show("定向配货确认成功", "提示",
                MessageBoxButtons.OK, MessageBoxIcon.Information, ResourceFields.IconLabel);
        }

        #endregion
	}
}
