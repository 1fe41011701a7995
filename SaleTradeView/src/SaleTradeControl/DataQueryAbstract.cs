/*
 * Base query panel that subclasses extend to load sale data into a grid with configurable columns,
 * sorting, export and throttled refresh. A subclass calls InitForm with its grid first, then
 * InitColumnInfo to load the column layout from an INI file, then InitContextMenuStrip to build
 * the right-click menu from that layout; the menu handlers, CreateDataTable and SortData all work
 * on the shared dicColumnInfo and currentDgv. RefreshData and ButtonRefreshData decide when to
 * call the overridable query methods, using flags and timestamps set on this control. Unoverridden
 * virtual hooks log an error naming the control.
 */
using System.Drawing;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using SaleTradeView.Handle;
using SaleTradeView.Library;
using System.Collections.Generic;
using System.Data;
using SaleService;
using SaleTradeView.VO;
using UtilFile.INI;

namespace SaleTradeView.SaleTradeControl
{
    public class DataQueryAbstract : UserControl
    {
        #region 属性
        /// <summary>
        /// One-shot request flags read and cleared by RefreshData; isTryDataQuery takes priority
        /// over isRefreshMemoryData.
        /// </summary>
        internal bool isRefreshMemoryData;
        internal bool isTryDataQuery;
        /// <summary>
        /// 上次更新时间
        /// </summary>
        internal System.DateTime LastFreshTime = System.DateTime.MinValue;

        /// <summary>
        /// Kept apart from LastFreshTime so button refreshes are throttled independently of the
        /// timed refresh; starting at MinValue lets the first call of each pass its interval check.
        /// </summary>
        internal System.DateTime LastButtonFreshTime = System.DateTime.MinValue;
        /// <summary>
        /// iniFile
        /// </summary>
        protected IniFile iniFile;

        /// <summary>
        /// Column key to layout info; filled by InitColumnInfo and read by the menu, save, sort and
        /// table-building methods.
        /// </summary>
        protected Dictionary<string, ColItemInfo> dicColumnInfo = new Dictionary<string, ColItemInfo>();

        protected DataSet dataSet;

        internal SaleTrade saleTrade;

        protected MyDataGridView currentDgv;

        /// <summary>
        /// 默认排序方式。
        /// </summary>
        protected string defaultSort = "ASC";

        /// <summary>
        /// INI section that SavePlot_Click writes the layout under; a subclass must set it before
        /// the save menu item is used.
        /// </summary>
        protected string nodeName;

        public int tabMainMinWidth;

        private System.ComponentModel.IContainer components;
        #endregion

        #region 方法
        public DataQueryAbstract()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Default hooks log an error with the control's ToString() so a subclass that forgot an
        /// override shows up in the log.
        /// </summary>
        protected virtual void SetColor()
        {
            SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("界面没有进行颜色设置:{0}", ToString()));
        }

        protected virtual void SetControlStyle()
        {
            SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("界面没有进行布局和样式设置:{0}", ToString()));
        }

        public virtual void InitFilter()
        {
            SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("界面没有初始化筛选项:{0}", ToString()));
        }

        /// <summary>
        /// 填充显示数据，需要继承重写
        /// </summary>
        internal virtual void FillData(object o)
        {
            SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("界面没有实现数据填充功能:{0}", ToString()));
        }

        protected virtual void AddTotalRows(DataView dataView)
        {
            SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("界面没有实现添加合计行功能:{0}", ToString()));
        }

        /// <summary>
        /// 查询数据。需要继承重写
        /// </summary>
        internal virtual void DataQuery()
        {
            SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("界面没有实现数据查询功能:{0}", ToString()));
        }

        /// <summary>
        /// 历史数据查询。需要继承重写
        /// </summary>
        internal virtual void TryDataQuery()
        {
        }
        /// <summary>
        /// 内存数据查询。需要继承重写
        /// </summary>
        internal virtual void MemoryDataQuery()
        {
        }

        /// <summary>
        /// currentDgv is assigned before SetColor and SetControlStyle so their overrides can style
        /// the grid; the shared grid style is applied last.
        /// </summary>
        protected void InitForm(MyDataGridView dgv)
        {
            Font = FormStyleConfig.QueryFont;
            currentDgv = dgv;
            SetColor();
            SetControlStyle();
            DataGridViewCommon.SetDgvStyle(currentDgv);
        }

        /// <summary>
        /// 获取ColumnInfo
        /// </summary>
        /// <param name="iniName"></param>
        /// <param name="iniKey"></param>
        protected void InitColumnInfo(string iniName, string iniKey)
        {
            // The file is looked up under SaleModule/Config/SaleItems/ with iniName appended, so
            // iniName must include any extension.
            iniFile = new UtilFile.INI.IniFile(UtilCommon.EnvironmentUtil.GetFullPath("SaleModule/Config/SaleItems/") + iniName);
            var ini = iniFile.GetAllKeyValue(iniKey);
            dicColumnInfo = DataGridViewCommon.GetDataGridViewColumnInfo(ini);
            // Uses currentDgv, so InitForm has to run before this method.
            DataGridViewCommon.InitDataGridViewColumn(currentDgv, dicColumnInfo);
        }
        /// <summary>
        /// 初始化右键菜单
        /// </summary>
        /// <param name="cms"></param>
        protected void InitContextMenuStrip(ContextMenuStrip cms)
        {
            ToolStripMenuItem tsmiDataItems = new ToolStripMenuItem(ResourceFields.ShowItems);
            cms.Items.Add(tsmiDataItems);

            ColItemInfo cii;
            // Relies on InitColumnInfo having filled dicColumnInfo; with an empty dictionary the
            // show-items submenu has no entries.
            foreach (var kvp in dicColumnInfo)
            {
                cii = dicColumnInfo[kvp.Key];
                // Columns whose DisplayType is ItemDefault get no menu entry; each other column
                // gets one named by its key, with the resource text for that key as its caption.
                if (cii.DisplayType != (int)ItemDisplayType.ItemDefault)
                {
                    ToolStripMenuItem tsmiDataItem = new ToolStripMenuItem(SaleMemoryData.GetInstance().SaleResourceManager.GetString(kvp.Key), null, null, kvp.Key);
                    tsmiDataItems.DropDownItems.Add(tsmiDataItem);

                    if (cii.DisplayType == (int)ItemDisplayType.ItemNoDefault)
                        tsmiDataItem.Checked = true;//没有默认.设置复选框成选中状态
                    else
                        tsmiDataItem.Checked = false;

                    tsmiDataItem.Click += new System.EventHandler(this.StripMenuItems_Click);
                }
            }

            // 
            // 保存表格样式
            // 
            ToolStripMenuItem tsmiSaveTablePlot = new ToolStripMenuItem(ResourceFields.SaveTablePlot);
            cms.Items.Add(tsmiSaveTablePlot);
            tsmiSaveTablePlot.Click += new System.EventHandler(this.SavePlot_Click);

            ToolStripMenuItem tsmiExportXLS = new ToolStripMenuItem(ResourceFields.DataExport);
            cms.Items.Add(tsmiExportXLS);
            ToolStripMenuItem tsmiExport = new ToolStripMenuItem(ResourceFields.ExportToXLS, null, null, "XLS");
            tsmiExportXLS.DropDownItems.Add(tsmiExport);
            tsmiExport.Click += new System.EventHandler(this.Export_Click);
        }

        /// <summary>
        /// 右键菜单Click事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void StripMenuItems_Click(object sender, System.EventArgs e)
        {
            // The clicked item and the column dictionary are handed on together, letting the
            // item's name match a column key.
            DataGridViewCommon.ShowDataGridViewItems(sender, dicColumnInfo, currentDgv);
        }

        /// <summary>
        /// 显示列另存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void SavePlot_Click(object sender, System.EventArgs e)
        {
            DataGridViewCommon.SaveDataGridViewPlot(iniFile, nodeName, dicColumnInfo, currentDgv);
        }

        /// <summary>
        /// 导出数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Export_Click(object sender, System.EventArgs e)
        {
            DataGridViewCommon.DataGridViewToExcel(currentDgv);
        }


        /// <summary>
        /// 排序.
        /// </summary>
        /// <param name="columnIndex">列序号.</param>
        protected void SortData(int columnIndex)
        {
            // Only a DataView binding can be sorted here; any other data source leaves the grid
            // unchanged.
            DataView dataView = currentDgv.DataSource as DataView;
            if (dataView == null)
            {
                return;
            }
            
            //排序顺序.
            string sort = currentDgv.Columns[columnIndex].Name;

            //设定当前排序字段名和顺序.
            if (defaultSort == "Asc")
            {
                dataView.Sort = string.Format("{0} Desc", sort);
                defaultSort = "Desc";
            }
            else
            {
                dataView.Sort = string.Format("{0} Asc", sort);
                defaultSort = "Asc";
            }

            //重新绑定数据.
            currentDgv.DataSource = dataView;
        }

        /// <summary>
        /// 创建DataTable的列
        /// </summary>
        /// <param name="dataTable"></param>
        protected void CreateDataTable(DataTable dataTable)
        {
            // A null table is ignored; otherwise one typed column per dictionary key is added, so
            // a table that already has a column with one of those names makes
            // DataColumnCollection.Add throw.
            if (dataTable == null)
            {
                return;
            }
            
            foreach (var kvp in dicColumnInfo)
            {
                DataColumn dc = new DataColumn();
                dc.ColumnName = kvp.Key;
                dc.DataType = DataGridViewCommon.GetColumnType(kvp.Value.DataType);
                dataTable.Columns.Add(dc);
            }
        }

        /// <summary>
        /// 刷新数据(内部刷新方式).
        /// </summary>
        /// <param name="interval">刷新间隔时间.</param>
        /// <param name="isTradeQuery">是否是交易查询.</param>
        internal void RefreshData(double interval, bool isTradeQuery)
        {
            // Only one query runs per call, checked in order: history query, memory query, then
            // timed query.
            if (isTryDataQuery)
            {
                isTryDataQuery = false;
                TryDataQuery();
            }
            else if (isRefreshMemoryData)
            {
                isRefreshMemoryData = false;
                MemoryDataQuery();
            }
            else if (((System.DateTime.Now - LastFreshTime).TotalMilliseconds > interval && !saleTrade.isStopRefresh) || (isTradeQuery && !saleTrade.isStopRefresh))
            {
                LastFreshTime = System.DateTime.Now;
                DataQuery();
            }
            // Cleared after any branch, so a memory refresh requested while the history query ran
            // is dropped, not deferred.
            isRefreshMemoryData = false;
        }

        internal void ButtonRefreshData(double interval)
        {
            // Example: interval 5000 and a click 2000 ms after the last accepted one shows the
            // "too frequent" message and leaves LastButtonFreshTime unchanged, so the wait counts
            // from the last accepted click.
            if ((System.DateTime.Now - LastButtonFreshTime).TotalMilliseconds > interval)
            {
                LastButtonFreshTime = System.DateTime.Now;
                DataQuery();
            }
            else
            {
                OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show("刷新过于频繁，请稍候重试", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, ResourceFields.IconLabel);
            }
        }

        /// <summary>
        /// 判断交易类型的下拉框是否是聚焦状态
        /// </summary>
        internal bool IsTxtFocused()
        {
            // Exact type comparison: a control derived from ComboBoxEx does not count as focused
            // here.
            if (this.ActiveControl != null && this.ActiveControl.GetType() == typeof(OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx))
            {
                return true;
            }
            return false;
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Frees designer-created components only when called from Dispose(), not from
            // finalization, then lets the base class release the control itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // DataQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "DataQuery";
            this.Size = new System.Drawing.Size(606, 300);
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
