/*
 * Shows resale trade query results in a read-only grid, filtered by commodity ID and commodity
 * name. FillData takes a list of result objects and rebuilds the filter string from the two text
 * boxes. It then turns the list into a DataTable whose columns come from CreateDataTable and
 * passes that table to BindingData with TradeNo. The Search and Reset buttons write the shared sql
 * field and call ButtonRefreshData. AddTotalRows keeps a single summary row at the end of the
 * view.
 */
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO;
using SaleService;
using SaleTradeView.Handle;
using SaleTradeView.Library;
using SYSCommon.Library;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyButton;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using OwnDrawControl.Zenvovel.Control.MyTextBox;

namespace SaleTradeView.SaleOperateControl
{
	public class ResaleTradeQuery : SaleDataQueryAbstract
	{
		#region Control

		private IContainer components = null;
		private Panel pnlResaleTradeQuery;
		private MyDataGridView dgvResaleTradeQuery;
		private Panel pnlFilter;
		private ZenvovelButton btnSearch;
		private MyTextBox tbCommodityName;
		private MyTextBox tbCommodityID;
		private Label lbCommodityName;
		private Label lbCommodityID;
		private ZenvovelButton btnReset;

		#endregion
		/// <summary>
		/// Controls must exist before anything below touches them, so InitializeComponent runs
		/// first. The grid is assigned to currentDgv and styled before column info is loaded for
		/// it.
		/// </summary>
		public ResaleTradeQuery(SaleTradeView.SaleTrade mainForm)
		{
			InitializeComponent();
			this.saleTrade = mainForm;
			currentDgv = dgvResaleTradeQuery;
			nodeName = "ResaleTradeQuery";
			SetColor();
			DataGridViewCommon.SetDgvStyle(dgvResaleTradeQuery);
			InitColumnInfo("ResaleTradeQuery.ini", "ResaleTradeQuery");
			SetControlStyle();
		}

		protected override void SetColor()
		{
			BackColor = SysColors.IssueDgvBackColor;
			ForeColor = SysColors.ForeColor;

			btnSearch.ForeColor = SysColors.ButtonForeColor;
			btnSearch.BackColor = SysColors.SelectButtonBackColor;
			ControlColorSet.SetColor(tbCommodityID);
			ControlColorSet.SetColor(tbCommodityName);
			btnSearch.FlatAppearance.MouseOverBackColor = SysColors.SelectButtonMouseMoveBackColor;
			btnSearch.FlatAppearance.MouseDownBackColor = SysColors.SelectButtonBackColor;

			btnReset.ForeColor = SysColors.ButtonForeColor;
			btnReset.BackColor = SysColors.RefreshButtonBackColor;
			btnReset.FlatAppearance.MouseOverBackColor = SysColors.RefreshButtonMouseMoveBackColor;
			btnReset.FlatAppearance.MouseDownBackColor = SysColors.RefreshButtonBackColor;
		}

		/// <summary>
		/// Positions are set in a chain: the commodity ID label is centred in the filter panel, and
		/// each later control's Y comes from the previous control through CalculateY. With a panel
		/// 28 high and a label 17 high, the label's Y is 28/2 - 17/2 = 14 - 8 = 6 in integer
		/// division.
		/// </summary>
		protected override void SetControlStyle()
		{
			FormStyleConfig.SetSubControlSize(this, FormStyleConfig.controlStyleDic[this.Name], FormStyleConfig.queryFontScaleX);

			lbCommodityID.Location = new Point(lbCommodityID.Location.X, pnlFilter.Height / 2 - lbCommodityID.Height / 2);
			lbCommodityName.Location = new Point(lbCommodityName.Location.X, FormStyleConfig.CalculateY(lbCommodityID, lbCommodityName.Height));

			tbCommodityID.Location = new Point(tbCommodityID.Location.X, FormStyleConfig.CalculateY(lbCommodityID, tbCommodityID.Height));
			tbCommodityName.Location = new Point(tbCommodityName.Location.X, FormStyleConfig.CalculateY(lbCommodityName, tbCommodityName.Height));

			btnSearch.Location = new Point(btnSearch.Location.X, FormStyleConfig.CalculateY(tbCommodityName, btnSearch.Height));
			btnReset.Location = new Point(btnReset.Location.X, FormStyleConfig.CalculateY(btnSearch, btnReset.Height));
		}

		/// <summary>
		/// Any argument that is not this list type becomes null through the cast, which produces an
		/// empty table. CreateSql runs before binding, so the current text box contents become the
		/// filter.
		/// </summary>
		internal override void FillData(object o)
		{
			List<ResaleTradeQueryResultCollectionVO> resaleTradeQueryList = o as List<ResaleTradeQueryResultCollectionVO>;
			CreateSql();
			dataTable = GetResaleTradeData(resaleTradeQueryList);
			BindingData("TradeNo");
		}

		/// <summary>
		/// A field is copied only when CreateDataTable made a column for it, so columns absent from
		/// the table are skipped. IssuePlanID is filled from SalePlanID, and CommodityName falls
		/// back to "--" when the commodity collection is null or lacks the ID. An exception is
		/// logged, and the table is returned with whatever rows were added before the failure.
		/// </summary>
		private DataTable GetResaleTradeData(List<ResaleTradeQueryResultCollectionVO> resultList)
		{
			DataTable dtResaleTrade = new DataTable("ResaleTrade");
			try
			{
				CreateDataTable(dtResaleTrade);

				if (resultList == null || resultList.Count == 0)
				{
					return dtResaleTrade;
				}

				foreach (ResaleTradeQueryResultCollectionVO resultVO in resultList)
				{
					DataRow dr = dtResaleTrade.NewRow();
					if (dtResaleTrade.Columns.Contains("TradeNo"))
					{
						dr["TradeNo"] = resultVO.TradeNo;
					}
					if (dtResaleTrade.Columns.Contains("PurchaseID"))
					{
						dr["PurchaseID"] = resultVO.PurchaseID;
					}
					if (dtResaleTrade.Columns.Contains("IssuePlanID"))
					{
						dr["IssuePlanID"] = resultVO.SalePlanID;
					}
					if (dtResaleTrade.Columns.Contains("CommodityID"))
					{
						dr["CommodityID"] = resultVO.CommodityID;
					}
					if (dtResaleTrade.Columns.Contains("CommodityName"))
					{
						if (CommodityCollectionHandle.GetCommodityCollection() != null
							&& CommodityCollectionHandle.GetCommodityCollection().ContainsKey(resultVO.CommodityID))
						{
							dr["CommodityName"] = CommodityCollectionHandle.GetCommodityCollection()[resultVO.CommodityID].CommodityName;
						}
						else
						{
							dr["CommodityName"] = "--";
						}
					}
					if (dtResaleTrade.Columns.Contains("ReissueStartDate"))
					{
						dr["ReissueStartDate"] = resultVO.StartDate;
					}
					if (dtResaleTrade.Columns.Contains("ReissueEndDate"))
					{
						dr["ReissueEndDate"] = resultVO.EndDate;
					}
					if (dtResaleTrade.Columns.Contains("BSFlag"))
					{
						// BSFlag is shown as the BuySell text found at the flag's integer value.
						dr["BSFlag"] = ResourceFields.BuySell[(int)resultVO.BSFlag];
					}
					if (dtResaleTrade.Columns.Contains("CheckedPrice"))
					{
						dr["CheckedPrice"] = resultVO.TradePrice;
					}
					if (dtResaleTrade.Columns.Contains("CheckedQuantity"))
					{
						dr["CheckedQuantity"] = resultVO.TradeQuantity;
					}
					if (dtResaleTrade.Columns.Contains("CheckedTime"))
					{
						dr["CheckedTime"] = resultVO.TradeTime;
					}
					if (dtResaleTrade.Columns.Contains("Payment"))
					{
						dr["Payment"] = resultVO.Payment;
					}
					if (dtResaleTrade.Columns.Contains("TumoverFee"))
					{
						dr["TumoverFee"] = resultVO.Fee;
					}
					dtResaleTrade.Rows.Add(dr);
				}
			}
			catch (Exception ex)
			{
				SaleMemoryData.GetInstance().SaleLogger.Error("二次直销中签数据集生成datatable出错： " + ex.Message);
			}
			return dtResaleTrade;
		}

		/// <summary>
		/// Fewer than two rows get no total. Any existing total row, recognised by CommodityID
		/// equal to Totalize, is deleted first, so repeated calls do not stack totals or count an
		/// old total in the sums.
		/// </summary>
		protected override void AddTotalRows(DataView dataView)
		{
			if (dataView == null || dataView.Count <= 1)
			{
				return;
			}

			try
			{
				if (dataView[dataView.Count - 1].Row["CommodityID"].ToString() == ResourceFields.Totalize)
				{
					dataView.AllowDelete = true;
					dataView.Delete(dataView.Count - 1);
				}

				// A view left with one row after the deletion gets no total. For three rows with
				// quantities 100, 200 and 50, the new row shows 350.
				if (dataView.Count > 1)
				{
					Int64 quantity = 0;
					double payment = 0.0;
					double tumoverFee = 0.0;
					for (int i = 0; i < dataView.Count; i++)
					{
						// Values are read back through ToString and parsed, so a cell that does
						// not parse sends control to the catch block, which logs the error and
						// adds no total.
						quantity += Int64.Parse(dataView[i].Row["CheckedQuantity"].ToString());
						payment += Double.Parse(dataView[i].Row["Payment"].ToString());
						tumoverFee += Double.Parse(dataView[i].Row["TumoverFee"].ToString());
					}
					DataRowView total = dataView.AddNew();
					total["CommodityID"] = ResourceFields.Totalize;
					total["CheckedQuantity"] = quantity.ToString();
					total["Payment"] = payment.ToString();
					total["TumoverFee"] = tumoverFee.ToString();
				}

			}
			catch (Exception ex)
			{
				SaleMemoryData.GetInstance().SaleLogger.Error("二次直销中签查询添加合计行出错： " + ex.Message);
			}
		}

		/// <summary>
		/// The query itself is delegated to the main form's queryData.
		/// </summary>
		internal override void DataQuery()
		{
			this.saleTrade.queryData.ResaleTradeQuery();
		}

		/// <summary>
		/// 查询
		/// </summary>
		private void btnSearch_Click(object sender, EventArgs e)
		{
			CreateSql();
			ButtonRefreshData(Config.ButtonRefreshTime);
		}

		/// <summary>
		/// The filter starts from "1=1" so that every clause can be appended as " and ...". Both
		/// clauses are exact matches. Single quotes are doubled, so O'Neil becomes 'O''Neil' inside
		/// the quoted literal.
		/// </summary>
		private void CreateSql()
		{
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
		/// Rebinds using the sql value that is already set, without reading the text boxes again.
		/// </summary>
		internal override void MemoryDataQuery()
		{
			BindingData("TradeNo");
		}

		private void btnReset_Click(object sender, EventArgs e)
		{
			tbCommodityID.Text = string.Empty;
			tbCommodityName.Text = string.Empty;

			// This is the same string CreateSql would build from the now-empty boxes.
			this.sql = "1=1";
			ButtonRefreshData(Config.ButtonRefreshTime);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The filter panel is docked to the top with a height of 28, and the grid fills the rest.
		/// The grid is read-only and allows only single full-row selection.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResaleTradeQuery));
			this.pnlResaleTradeQuery = new System.Windows.Forms.Panel();
			this.dgvResaleTradeQuery = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridView();
			this.pnlFilter = new System.Windows.Forms.Panel();
			this.btnReset = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
			this.tbCommodityName = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
			this.tbCommodityID = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
			this.lbCommodityName = new System.Windows.Forms.Label();
			this.lbCommodityID = new System.Windows.Forms.Label();
			this.btnSearch = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
			this.pnlResaleTradeQuery.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvResaleTradeQuery)).BeginInit();
			this.pnlFilter.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlResaleTradeQuery
			// 
			this.pnlResaleTradeQuery.Controls.Add(this.dgvResaleTradeQuery);
			this.pnlResaleTradeQuery.Controls.Add(this.pnlFilter);
			this.pnlResaleTradeQuery.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlResaleTradeQuery.Location = new System.Drawing.Point(0, 0);
			this.pnlResaleTradeQuery.Name = "pnlResaleTradeQuery";
			this.pnlResaleTradeQuery.Size = new System.Drawing.Size(606, 300);
			this.pnlResaleTradeQuery.TabIndex = 0;
			// 
			// dgvResaleTradeQuery
			// 
			this.dgvResaleTradeQuery.AllowUserToAddRows = false;
			this.dgvResaleTradeQuery.AllowUserToDeleteRows = false;
			this.dgvResaleTradeQuery.AllowUserToOrderColumns = true;
			this.dgvResaleTradeQuery.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			this.dgvResaleTradeQuery.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvResaleTradeQuery.BackgroundColor = System.Drawing.SystemColors.Control;
			this.dgvResaleTradeQuery.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dgvResaleTradeQuery.ColumnBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
			this.dgvResaleTradeQuery.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(111)))), ((int)(((byte)(166)))));
			dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvResaleTradeQuery.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dgvResaleTradeQuery.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvResaleTradeQuery.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvResaleTradeQuery.EnableHeadersVisualStyles = false;
			this.dgvResaleTradeQuery.IsScrollHVisible = true;
			this.dgvResaleTradeQuery.Location = new System.Drawing.Point(0, 28);
			this.dgvResaleTradeQuery.MultiSelect = false;
			this.dgvResaleTradeQuery.Name = "dgvResaleTradeQuery";
			this.dgvResaleTradeQuery.ReadOnly = true;
			this.dgvResaleTradeQuery.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			this.dgvResaleTradeQuery.RowHeadersVisible = false;
			this.dgvResaleTradeQuery.RowHeadersWidth = 23;
			this.dgvResaleTradeQuery.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(226)))), ((int)(((byte)(236)))));
			dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			this.dgvResaleTradeQuery.RowsDefaultCellStyle = dataGridViewCellStyle3;
			this.dgvResaleTradeQuery.RowTemplate.Height = 23;
			this.dgvResaleTradeQuery.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvResaleTradeQuery.Size = new System.Drawing.Size(606, 272);
			this.dgvResaleTradeQuery.TabIndex = 38;
			// 
			// pnlFilter
			// 
			this.pnlFilter.Controls.Add(this.btnReset);
			this.pnlFilter.Controls.Add(this.tbCommodityName);
			this.pnlFilter.Controls.Add(this.tbCommodityID);
			this.pnlFilter.Controls.Add(this.lbCommodityName);
			this.pnlFilter.Controls.Add(this.lbCommodityID);
			this.pnlFilter.Controls.Add(this.btnSearch);
			this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlFilter.Location = new System.Drawing.Point(0, 0);
			this.pnlFilter.Name = "pnlFilter";
			this.pnlFilter.Size = new System.Drawing.Size(606, 28);
			this.pnlFilter.TabIndex = 37;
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
			this.btnReset.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.btnReset.FlatAppearance.BorderSize = 0;
			this.btnReset.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
			this.btnReset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
			this.btnReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnReset.ForeColor = System.Drawing.Color.White;
			this.btnReset.IsSpecialBackColor = false;
			this.btnReset.Location = new System.Drawing.Point(462, 0);
			this.btnReset.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new System.Drawing.Size(58, 23);
			this.btnReset.Style = OwnDrawControl.ControlStyleEnum.Button_2;
			this.btnReset.TabIndex = 139;
			this.btnReset.Text = "重置";
			this.btnReset.UseVisualStyleBackColor = false;
			this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
			// 
			// tbCommodityName
			// 
			this.tbCommodityName.BorderColor = System.Drawing.SystemColors.ActiveBorder;
			this.tbCommodityName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbCommodityName.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.None;
			this.tbCommodityName.Location = new System.Drawing.Point(265, 4);
			this.tbCommodityName.Name = "tbCommodityName";
			this.tbCommodityName.Size = new System.Drawing.Size(120, 23);
			this.tbCommodityName.TabIndex = 57;
			// 
			// tbCommodityID
			// 
			this.tbCommodityID.BorderColor = System.Drawing.SystemColors.ActiveBorder;
			this.tbCommodityID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbCommodityID.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.None;
			this.tbCommodityID.Location = new System.Drawing.Point(71, 4);
			this.tbCommodityID.Name = "tbCommodityID";
			this.tbCommodityID.Size = new System.Drawing.Size(120, 23);
			this.tbCommodityID.TabIndex = 56;
			// 
			// lbCommodityName
			// 
			this.lbCommodityName.AutoSize = true;
			this.lbCommodityName.Location = new System.Drawing.Point(197, 6);
			this.lbCommodityName.Name = "lbCommodityName";
			this.lbCommodityName.Size = new System.Drawing.Size(56, 17);
			this.lbCommodityName.TabIndex = 54;
			this.lbCommodityName.Text = "商品名称";
			// 
			// lbCommodityID
			// 
			this.lbCommodityID.AutoSize = true;
			this.lbCommodityID.Location = new System.Drawing.Point(3, 6);
			this.lbCommodityID.Name = "lbCommodityID";
			this.lbCommodityID.Size = new System.Drawing.Size(56, 17);
			this.lbCommodityID.TabIndex = 55;
			this.lbCommodityID.Text = "商品代码";
			// 
			// btnSearch
			// 
			this.btnSearch.Angle = 0;
			this.btnSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.BackgroundImage")));
			this.btnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.btnSearch.BrushColorBottom = System.Drawing.Color.Empty;
			this.btnSearch.BrushColorTop = System.Drawing.Color.Blue;
			this.btnSearch.FilletBackColor = System.Drawing.SystemColors.Control;
			this.btnSearch.FilletRadius = 2;
			this.btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.btnSearch.FlatAppearance.BorderSize = 0;
			this.btnSearch.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
			this.btnSearch.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
			this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSearch.IsSpecialBackColor = false;
			this.btnSearch.Location = new System.Drawing.Point(391, 3);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(56, 21);
			this.btnSearch.Style = OwnDrawControl.ControlStyleEnum.Button_2;
			this.btnSearch.TabIndex = 33;
			this.btnSearch.Text = "查 询";
			this.btnSearch.UseVisualStyleBackColor = true;
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			// 
			// ResaleTradeQuery
			// 
			this.Controls.Add(this.pnlResaleTradeQuery);
			this.Name = "ResaleTradeQuery";
			this.pnlResaleTradeQuery.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvResaleTradeQuery)).EndInit();
			this.pnlFilter.ResumeLayout(false);
			this.pnlFilter.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
