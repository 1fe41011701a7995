/*
 * Base control for query pages. A subclass loads grid columns from an ini section with
 * InitColumnInfo, then builds dataTable with CreateDataTable so its column names match those ini
 * keys. It then calls BindingData, which filters by the sql expression, sorts descending, lets
 * AddTotalRows append totals and binds the result to currentDgv. RefreshData and ButtonRefreshData
 * compare the time elapsed since the last query with an interval. They choose between a server
 * query (DataQuery) and re-filtering the data already held (MemoryDataQuery). The virtual hooks
 * only log an error unless a subclass overrides them.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using SaleService;
using SaleTradeView.Handle;
using SaleTradeView.Library;
using SaleTradeView.VO;
using UtilFile.INI;

namespace SaleTradeView.SaleOperateControl
{
    /// <summary>
    /// 业务办理（提货）页面的基类：按 SaleItems 下的 ini 建表格列，按 sql 筛选 dataTable 后绑定到 currentDgv
    /// </summary>
    public class SaleDataQueryAbstract : UserControl
    {
        #region 属性
        /// <summary>
        /// 上次查询时间；置为 DateTime.MinValue 时下次刷新重新查询
        /// </summary>
        internal System.DateTime LastFreshTime = System.DateTime.MinValue;

        /// <summary>
        /// Only ButtonRefreshData checks this time, so a refresh caused by switching pages does not
        /// block the next button query.
        /// </summary>
        internal System.DateTime LastButtonFreshTime = System.DateTime.MinValue;

        protected IniFile iniFile;

        /// <summary>
        /// Filled by InitColumnInfo. CreateDataTable adds one column per entry, so a table created
        /// before InitColumnInfo runs gets no columns.
        /// </summary>
        protected Dictionary<string, ColItemInfo> dicColumnInfo = new Dictionary<string, ColItemInfo>();

        /// <summary>
        /// 最近一次查询结果生成的数据表
        /// </summary>
        protected DataTable dataTable;

        protected DataSet dataSet;

        /// <summary>
        /// 筛选条件（DataTable.Select 的表达式）
        /// </summary>
        protected string sql = "1=1";

        /// <summary>
        /// RefreshData reads isStopRefresh from this; a null value counts as not stopped.
        /// </summary>
        internal SaleTrade saleTrade;

        /// <summary>
        /// A subclass must assign this before InitColumnInfo. BindingData does nothing while it is
        /// null.
        /// </summary>
        protected MyDataGridView currentDgv;

        protected string nodeName;
        #endregion

        #region 方法
        public SaleDataQueryAbstract()
        {
            // A derived designer's InitializeComponent runs after this and can replace the name.
            Name = "SaleDataQuery";
        }

        protected virtual void SetColor()
        {
            // Logs instead of throwing, so construction continues when a subclass does not
            // override.
            SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("界面没有进行颜色设置:{0}", ToString()));
        }

        protected virtual void SetControlStyle()
        {
            SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("界面没有进行布局和样式设置:{0}", ToString()));
        }

        /// <summary>
        /// 填充查询结果
        /// </summary>
        internal virtual void FillData(object o)
        {
            SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("界面没有实现数据填充功能:{0}", ToString()));
        }

        /// <summary>
        /// 填充第二个查询的结果（可提货、可转让数量）
        /// </summary>
        internal virtual void FillData2(object o)
        {
            SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("界面没有实现数据填充功能:{0}", ToString()));
        }

        /// <summary>
        /// BindingData calls this on the sorted view just before binding.
        /// </summary>
        protected virtual void AddTotalRows(DataView dataView)
        {
        }

        /// <summary>
        /// 向服务器查询
        /// </summary>
        internal virtual void DataQuery()
        {
            SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("界面没有实现数据查询功能:{0}", ToString()));
        }

        /// <summary>
        /// 以现有数据重新筛选
        /// </summary>
        internal virtual void MemoryDataQuery()
        {
        }

        /// <summary>
        /// 按 ini 文件的节建立表格列
        /// </summary>
        protected void InitColumnInfo(string iniName, string iniKey)
        {
            // The path is resolved under SaleModule/Config/SaleItems/, and the file stays in
            // iniFile.
            iniFile = new IniFile(UtilCommon.EnvironmentUtil.GetFullPath("SaleModule/Config/SaleItems/") + iniName);
            // Replaces any earlier column info with the key/value pairs of section iniKey.
            dicColumnInfo = DataGridViewCommon.GetDataGridViewColumnInfo(iniFile.GetAllKeyValue(iniKey));
            DataGridViewCommon.InitDataGridViewColumn(currentDgv, dicColumnInfo);
        }

        /// <summary>
        /// 按列信息建立数据表的列，列名即 ini 的键
        /// </summary>
        protected void CreateDataTable(DataTable table)
        {
            if (table == null)
            {
                return;
            }
            foreach (var kvp in dicColumnInfo)
            {
                DataColumn dc = new DataColumn();
                dc.ColumnName = kvp.Key;
                // The column type comes from the ini DataType, so values written later must
                // convert to it.
                dc.DataType = DataGridViewCommon.GetColumnType(kvp.Value.DataType);
                table.Columns.Add(dc);
            }
        }

        /// <summary>
        /// 按 sql 筛选 dataTable，按给定列倒序，加合计行后绑定到表格
        /// </summary>
        /// <param name="sortColumn">排序列</param>
        protected void BindingData(string sortColumn)
        {
            if (dataTable == null || currentDgv == null)
            {
                return;
            }
            // sql is passed as the filter and rows are ordered descending by sortColumn. Totals
            // are added to the returned table's DefaultView, which is what gets bound.
            DataTable table = DataGridViewCommon.DataTableSort(dataTable, sql, sortColumn, "Desc");
            AddTotalRows(table.DefaultView);
            currentDgv.DataSource = table.DefaultView;
        }

        /// <summary>
        /// 切换到本页时刷新：距上次查询超过间隔才查询
        /// </summary>
        internal void RefreshData(double interval)
        {
            // Example: with interval 5000 and the last query 3 s ago, only MemoryDataQuery runs.
            // LastFreshTime at MinValue always passes. isStopRefresh set to true forces
            // re-filtering only.
            if ((System.DateTime.Now - LastFreshTime).TotalMilliseconds >= interval && (saleTrade == null || !saleTrade.isStopRefresh))
            {
                // The timestamp is set before querying, so repeated calls within the interval only
                // re-filter.
                LastFreshTime = System.DateTime.Now;
                DataQuery();
            }
            else
            {
                MemoryDataQuery();
            }
        }

        /// <summary>
        /// 按钮查询：间隔内再点只提示
        /// </summary>
        internal void ButtonRefreshData(double interval)
        {
            // The comparison is strict: with interval 3000, a click exactly 3000 ms later is still
            // refused.
            if ((System.DateTime.Now - LastButtonFreshTime).TotalMilliseconds > interval)
            {
                LastButtonFreshTime = System.DateTime.Now;
                // Also resets the page timer, so switching pages right afterwards re-filters
                // instead of querying again.
                LastFreshTime = System.DateTime.Now;
                DataQuery();
            }
            else
            {
                OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show("刷新过于频繁，请稍候重试", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, ResourceFields.IconLabel);
            }
        }
        #endregion
    }
}
