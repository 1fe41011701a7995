/*
 * Shows a read-only grid of firms from the recommend-firm query, each row holding a firm ID and
 * name, with a trailing count row. The constructor hands the grid, a column config file and the
 * context menu to the DataQueryAbstract base. DataQuery asks the main form's queryData to run the
 * query. FillData casts its argument to the result list, builds a table, sorts it by FirmID
 * descending, appends the count row and binds it to the grid. InitFilter fills the hidden
 * commodity combo boxes, and the refresh button calls the base RefreshData.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO;
using SaleTradeView.Handle;
using SaleTradeView.Library;
using SaleTradeView.VO;
using SYSCommon.Library;

namespace SaleTradeView.SaleTradeControl
{
    public partial class RecommendFirmQuery : DataQueryAbstract
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="mainForm">主窗体</param>
        public RecommendFirmQuery(SaleTrade mainForm)
        {
            // InitializeComponent must run first so dgvTradedRemFirm and contextMenuStripTrade
            // exist before they are passed to the base setup calls below.
            InitializeComponent();
            this.saleTrade = mainForm;
            this.InitForm(dgvTradedRemFirm);
            this.nodeName = "recommendFirm";
            // The column file depends on Config.isBuyEnable, so the grid's columns differ between
            // the two settings.
            this.InitColumnInfo(Config.isBuyEnable ? "recommendFirmAll.ini" : "recommendFirm.ini", "recommendFirm");
            InitContextMenuStrip(contextMenuStripTrade);
        }
        /// <summary>
        /// 设置颜色
        /// </summary>
        protected override void SetColor()
        {
            this.BackColor = SysColors.IssueDgvBackColor;
            this.ForeColor = SysColors.ForeColor;

            this.btnRefresh.ForeColor = SysColors.ButtonForeColor;
            this.btnRefresh.BackColor = SysColors.SelectButtonBackColor;
            this.btnRefresh.FlatAppearance.MouseOverBackColor = SysColors.SelectButtonMouseMoveBackColor;
            this.btnRefresh.FlatAppearance.MouseDownBackColor = SysColors.SelectButtonBackColor;
        }

        /// <summary>
        /// 修改控件的大小位置
        /// </summary>
        protected override void SetControlStyle()
        {
            FormStyleConfig.SetSubControlSize(this, FormStyleConfig.controlStyleDic[this.Name], FormStyleConfig.queryFontScaleX);
            // Only the Y coordinate is recomputed, from the commodity ID label and the button's
            // height; X stays as SetSubControlSize scaled it.
            this.btnRefresh.Location = new Point(this.btnRefresh.Location.X, FormStyleConfig.CalculateY(lbCommodityID, this.btnRefresh.Height));
        }

        /// <summary>
        /// 初始化过滤条件
        /// </summary>
        public override void InitFilter()
        {
            this.cboCommodityID.Items.Clear();
            this.cboCommodityName.Items.Clear();
            // The select-all entry sits at index 0 in both lists, so the final SelectedIndex = 0
            // picks it and stays valid even when no commodity qualifies.
            this.cboCommodityID.Items.Add(ResourceFields.SelectAll);
            this.cboCommodityName.Items.Add(ResourceFields.SelectAll);

            if (CommodityCollectionHandle.GetCommodityCollection() != null && CommodityCollectionHandle.GetCommodityCollection().Count > 0)
            {
                foreach (KeyValuePair<string, CommodityResultCollectionVO> item in CommodityCollectionHandle.GetCommodityCollection())
                {
                    // Only commodities with status 0 are listed. ID and name are added together,
                    // so the same index refers to the same commodity in both combo boxes.
                    if (item.Value.CommodityStatus == 0)
                    {
                        cboCommodityID.Items.Add(item.Key.ToString());
                        cboCommodityName.Items.Add(item.Value.CommodityName.ToString());
                    }
                }
            }

            this.cboCommodityID.SelectedIndex = 0;
            this.cboCommodityName.SelectedIndex = 0;
        }

        /// <summary>
        /// 填充数据
        /// </summary>
        internal override void FillData(object o)
        {
            // A null argument casts to null, and GetTradeDataSet then returns an empty table; any
            // other type throws InvalidCastException.
            List<RecommendFirmQueryResultCollectionVO> recommendFirmQueryResultCollection = (List<RecommendFirmQueryResultCollectionVO>)o;            
            string columnSort = string.Empty;
            dataSet = GetTradeDataSet(recommendFirmQueryResultCollection, dicColumnInfo);
            if (dataSet != null)
            {
                DataTable dataTable = DataGridViewCommon.DataTableSort(dataSet.Tables["RecommendFirmTable"], columnSort, "FirmID", "Desc");
                if (dataTable != null)
                {
                    AddTotalRows(dataTable.DefaultView);
                }
                this.dgvTradedRemFirm.DataSource = dataTable.DefaultView;
            }
        }

        /// <summary>
        /// Returns a DataSet with one table named RecommendFirmTable, whose columns come from
        /// CreateDataTable. A null or empty list gives an empty table, and an exception returns the
        /// rows added so far.
        /// </summary>
        private DataSet GetTradeDataSet(List<RecommendFirmQueryResultCollectionVO> OrderInfoList, Dictionary<string, ColItemInfo> dictTradeColumnInfo)
        {
            DataSet returnDs = new DataSet();
            try
            {
                DataTable dt = new DataTable("RecommendFirmTable");
                CreateDataTable(dt);
                returnDs.Tables.Add(dt);
                if (OrderInfoList == null || OrderInfoList.Count == 0)
                {
                    return returnDs;
                }
                DataRow newRow;
                RecommendFirmQueryResultCollectionVO recommendFirmQueryResultCollectionVO;
                for (int i = 0; i < OrderInfoList.Count; i++)
                {
                    recommendFirmQueryResultCollectionVO = OrderInfoList[i];
                    newRow = dt.NewRow();
                    // Only columns that CreateDataTable created are filled, so a configuration
                    // without FirmID or Name leaves that field out of every row.
                    if (dt.Columns.Contains("FirmID"))
                    {
                        newRow["FirmID"] = recommendFirmQueryResultCollectionVO.FirmID;
                    }
                    if (dt.Columns.Contains("Name"))
                    {
                        newRow["Name"] = recommendFirmQueryResultCollectionVO.Name;
                    }

                    dt.Rows.Add(newRow);
                }
                return returnDs;
            }
            catch (System.Exception)
            {
                return returnDs;
            }
        }

        /// <summary>
        /// 添加数据统计行
        /// </summary>
        protected override void AddTotalRows(DataView dataView)
        {
            // An existing count row is removed first, so calling this again on the same view does
            // not stack count rows.
            if (dataView.Count > 1 && dataView[dataView.Count - 1].Row["FirmID"].ToString() == ResourceFields.Totalize)
            {
                dataView.AllowDelete = true;           //允许对dataView的删除操作
                dataView.Delete(dataView.Count - 1);   //删除dataView指定的索引列的行
            }
            // With one row or none, no count row is added.
            if (dataView.Count > 1)
            {
                dataView.AllowNew = true;
                DataRowView rowView = dataView.AddNew();
                rowView["FirmID"] = ResourceFields.Totalize;
                // Count already includes the new row, hence the minus one: with 3 firm rows Count
                // becomes 4 and the text reads 共3条.
                rowView["Name"] = "共" + (dataView.Count - 1) + "条";
            }
        }

        /// <summary>
        /// 交易查询
        /// </summary>
        internal override void DataQuery()
        {
            this.saleTrade.queryData.recommendFirmQuery();
        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Passes the configured refresh interval and false to the base RefreshData.
            RefreshData(Config.ButtonRefreshTime, false);
        }
    }
}
