/*
 * Shows one commodity's details as a read-only grid of label/value pairs, three pairs to a row.
 * The constructor reads the field keys once from an INI file into two parallel lists: raw keys,
 * and resource-localized labels. Later, either FillData (a query result list) or a selection in
 * either of the two linked combo boxes picks a commodity. That commodity goes through
 * GetCommoidtyInfoDataSet, which calls GetCommodity for each key to format its value, and the
 * resulting table is bound to the grid. The config lists and the grid columns must exist before
 * any of these paths run, which the constructor's call order guarantees.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO;

using SaleService;

using SaleTradeView.Handle;
using SaleTradeView.Library;

using UtilCommon;

using UtilFile.INI;

namespace SaleTradeView.SaleTradeControl
{
    public partial class CommodityInfo : DataQueryAbstract
    {
        #region 商品信息
        /// <summary>
        /// Number of label/value pairs per grid row. The grid and the DataTable each hold exactly
        /// three pairs, and the builder writes offsets 0 to 2 of each row. A value of 4 would skip
        /// every fourth key, and a value of 2 would show some keys twice.
        /// </summary>
        private int commodityInfoColumnCount = 3;                                   // 商品信息默认列数

        /// <summary>
        /// 商品信息
        /// </summary>
        private List<string> commodityInfoItemList = new List<string>();

        /// <summary>
        /// 商品信息列标题
        /// </summary>
        private List<string> commodityInfoTextList = new List<string>();
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="mainForm">窗体</param>
        public CommodityInfo(SaleTrade mainForm)
        {
            // Must run first, because every later call here reads or styles designer-created
            // controls.
            InitializeComponent();
            //  设置主窗体，构造函数节点名
            this.saleTrade = mainForm;
            this.nodeName = "CommodityInfo";

            InitForm(this.myCommodityInfo);
            // Fills the key and label lists that every later grid build reads. The method only
            // appends, so calling it a second time would duplicate every field in the grid.
            this.InitCommodityInfoColumnInfo();
            // Creates the six bound columns; this must happen before any data source is assigned.
            this.SetCommodityDataGridColText();
            this.SetColor();

            // 设置商品信息DataGridView不显示列头，右侧滚动条不显示
            myCommodityInfo.ColumnHeadersVisible = false;
            myCommodityInfo.scrollV.Visible = false;
        }

        /// <summary>
        /// 设置主题色
        /// </summary>
        protected override void SetColor()
        {
            // Theme colours are read from the shared system palette once, at construction time.
            this.BackColor = SYSCommon.Library.SysColors.IssueDgvBackColor;
            this.ForeColor = SYSCommon.Library.SysColors.ForeColor;

            // Both combo boxes get the same shared styling so the filter row looks uniform.
            ControlColorSet.SetColor(this.cboCommodityID);
            ControlColorSet.SetColor(this.cboCommodityName);

            this.btnRefresh.ForeColor = SYSCommon.Library.SysColors.ButtonForeColor;
            this.btnRefresh.BackColor = SYSCommon.Library.SysColors.SelectButtonBackColor;
            this.btnRefresh.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.SelectButtonMouseMoveBackColor;
            this.btnRefresh.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.SelectButtonBackColor;
        }

        /// <summary>
        /// 根据配置文件设置界面样式
        /// </summary>
        protected override void SetControlStyle()
        {
            // Scales the child controls using the style entry keyed by this control's Name, which
            // the designer sets to "CommodityInfo".
            FormStyleConfig.SetSubControlSize(this, FormStyleConfig.controlStyleDic[this.Name], FormStyleConfig.queryFontScaleX);

            // Centres the ID label vertically in the filter bar. For example, a panel height of 34
            // and a label height of 12 give Y = 17 - 6 = 11. The other filter controls are then
            // aligned against this label through CalculateY.
            lbCommodityID.Location = new Point(lbCommodityID.Location.X, (this.pnlFilter.Height / 2) - (lbCommodityID.Height / 2));
            lbCommodityName.Location = new Point(lbCommodityName.Location.X, FormStyleConfig.CalculateY(lbCommodityID, lbCommodityName.Height));

            this.cboCommodityID.Location = new Point(this.cboCommodityID.Location.X, FormStyleConfig.CalculateY(lbCommodityID, this.cboCommodityID.Height));
            // Uses the ID combo's height for the name combo; the designer gives both boxes the
            // same 22 px size.
            this.cboCommodityName.Location = new Point(this.cboCommodityName.Location.X, FormStyleConfig.CalculateY(lbCommodityID, this.cboCommodityID.Height));

            this.btnRefresh.Location = new Point(this.btnRefresh.Location.X, FormStyleConfig.CalculateY(lbCommodityID, this.btnRefresh.Height));
        }

        /// <summary>
        /// 初始化商品代码信息货柜
        /// </summary>
        internal void InitCommodityInfoColumnInfo()
        {
            // 初始化配置文件信息
            string spTradeItemsDir = EnvironmentUtil.GetFullPath(string.Format("SaleModule/Config/SaleItems/"));
            // The config file is SaleCommodityInfo.ini under the SaleModule/Config/SaleItems/
            // folder, resolved to a full path.
            string filePath = string.Format("{0}{1}", spTradeItemsDir, "SaleCommodityInfo.ini");
            iniFile = new IniFile(filePath);

            // 读取商品信息配置
            string strConfigCommodityInfo = iniFile.IniReadValue("CommodityInfo", "CommodityInfo");
            // The value is a semicolon-separated list of field keys, such as
            // "CommodityID;CommodityName;PreClear". A trailing or doubled semicolon yields empty
            // entries. For example, "A;B;" gives three items, the last one empty.
            string[] strCommodityInfoItem = strConfigCommodityInfo.Split(';');
            foreach (string item in strCommodityInfoItem)
            {
                // Empty keys are kept as placeholders so every later position stays aligned. Both
                // lists grow in lockstep, so index i refers to the same field in each.
                this.commodityInfoItemList.Add(item);

                if (!string.IsNullOrEmpty(item))
                {
                    // The display label is the resource string whose name is the key itself.
                    this.commodityInfoTextList.Add(SaleMemoryData.GetInstance().SaleResourceManager.GetString(item));
                }
                else
                {
                    // A blank label pairs with the blank key, which leaves an empty cell in the
                    // grid.
                    this.commodityInfoTextList.Add("");
                }
            }
        }

        /// <summary>
        /// 设置商品DataGridView控件表头
        /// </summary>
        private void SetCommodityDataGridColText()
        {
            // With auto-generation off, only the six columns below appear, each bound through its
            // DataPropertyName.
            this.myCommodityInfo.AutoGenerateColumns = false;

            try
            {
                // The variable names do not match the column names (projectC binds "ProjectR",
                // projectR binds "ProjectT"). Binding follows the Name and DataPropertyName
                // strings, which must match the DataTable columns built in
                // GetCommoidtyInfoDataSet.
                DataGridViewColumn projectL = new DataGridViewTextBoxColumn();
                projectL.Name = "ProjectL";
                projectL.HeaderText = "项目";
                projectL.SortMode = DataGridViewColumnSortMode.NotSortable;
                projectL.Width = 140;
                projectL.DataPropertyName = "ProjectL";
                projectL.ReadOnly = true;

                DataGridViewColumn projectValL = new DataGridViewTextBoxColumn();
                projectValL.Name = "ProjectValL";
                projectValL.HeaderText = "项目值";
                projectValL.SortMode = DataGridViewColumnSortMode.NotSortable;
                projectValL.Width = 140;
                projectValL.DataPropertyName = "ProjectValL";
                // Value columns are right-aligned, while label columns keep the grid's default
                // left alignment.
                projectValL.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                projectValL.ReadOnly = true;

                DataGridViewColumn projectC = new DataGridViewTextBoxColumn();
                projectC.Name = "ProjectR";
                projectC.HeaderText = "项目";
                projectC.SortMode = DataGridViewColumnSortMode.NotSortable;
                projectC.Width = 140;
                projectC.DataPropertyName = "ProjectR";
                projectC.ReadOnly = true;

                DataGridViewColumn projectValC = new DataGridViewTextBoxColumn();
                projectValC.Name = "ProjectValR";
                projectValC.HeaderText = "项目值";
                projectValC.SortMode = DataGridViewColumnSortMode.NotSortable;
                projectValC.Width = 140;
                projectValC.DataPropertyName = "ProjectValR";
                projectValC.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                projectValC.ReadOnly = true;

                DataGridViewColumn projectR = new DataGridViewTextBoxColumn();
                projectR.Name = "ProjectT";
                projectR.HeaderText = "项目";
                projectR.SortMode = DataGridViewColumnSortMode.NotSortable;
                projectR.Width = 140;
                projectR.DataPropertyName = "ProjectT";
                projectR.ReadOnly = true;

                DataGridViewColumn projectValR = new DataGridViewTextBoxColumn();
                projectValR.Name = "ProjectValT";
                projectValR.HeaderText = "项目值";
                projectValR.SortMode = DataGridViewColumnSortMode.NotSortable;
                projectValR.Width = 140;
                projectValR.DataPropertyName = "ProjectValT";
                projectValR.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                projectValR.ReadOnly = true;

                // The order of adding fixes the on-screen order: label then value, three times
                // across.
                this.myCommodityInfo.Columns.Add(projectL);
                this.myCommodityInfo.Columns.Add(projectValL);

                this.myCommodityInfo.Columns.Add(projectC);
                this.myCommodityInfo.Columns.Add(projectValC);

                this.myCommodityInfo.Columns.Add(projectR);
                this.myCommodityInfo.Columns.Add(projectValR);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 设置商品信息
        /// </summary>
        /// <param name="commodityInfo">商品信息</param>
        private DataSet GetCommoidtyInfoDataSet(CommodityResultCollectionVO commodityInfo)
        {
            // A new DataSet is built on every call, so each rebind replaces the previous contents
            // entirely.
            DataSet ds = new DataSet("CommodityInfoDataSet");
            DataTable commodityInfoTable = new DataTable("tCommodityInfo");

            DataColumn projectL = new DataColumn("ProjectL");
            DataColumn projectValL = new DataColumn("ProjectValL");

            // These column names must match the grid columns' DataPropertyName values, or the
            // cells will show empty.
            DataColumn projectC = new DataColumn("ProjectR");
            DataColumn projectValC = new DataColumn("ProjectValR");

            DataColumn projectR = new DataColumn("ProjectT");
            DataColumn projectValR = new DataColumn("ProjectValT");

            commodityInfoTable.Columns.Add(projectL);
            commodityInfoTable.Columns.Add(projectValL);

            commodityInfoTable.Columns.Add(projectC);
            commodityInfoTable.Columns.Add(projectValC);

            commodityInfoTable.Columns.Add(projectR);
            commodityInfoTable.Columns.Add(projectValR);

            ds.Tables.Add(commodityInfoTable);

            try
            {
                int commodityInfoGridRowCount = 0;      // 商品信息列表行数
                if ((commodityInfoItemList != null) && (commodityInfoItemList.Count > 0))
                {
                    // Row count is the key count divided by three, rounded up. For example, 7 keys
                    // give 7/3 = 2 with remainder 1, so 3 rows. The last row fills only the first
                    // pair, because indices 7 and 8 fall outside the lists.
                    commodityInfoGridRowCount = commodityInfoItemList.Count / commodityInfoColumnCount;

                    if ((commodityInfoItemList.Count % commodityInfoColumnCount) != 0)
                    {
                        commodityInfoGridRowCount++;
                    }
                }

                for (int row = 0; row < commodityInfoGridRowCount; row++)
                {
                    DataRow dr = commodityInfoTable.NewRow();

                    // Each cell is bounds-checked against its own list, so a short final row gets
                    // empty strings instead of an index error.
                    if ((row * commodityInfoColumnCount) >= this.commodityInfoTextList.Count)
                    {
                        dr["ProjectL"] = "";
                    }
                    else
                    {
                        dr["ProjectL"] = this.commodityInfoTextList[row * commodityInfoColumnCount].ToString();
                    }

                    if ((row * commodityInfoColumnCount) >= this.commodityInfoItemList.Count)
                    {
                        dr["ProjectValL"] = "";
                    }
                    else
                    {
                        // The value is formatted from the raw key. A null commodity makes
                        // GetCommodity return an empty string.
                        dr["ProjectValL"] = GetCommodity(this.commodityInfoItemList[row * commodityInfoColumnCount], commodityInfo);
                    }

                    if (((row * commodityInfoColumnCount) + 1) >= this.commodityInfoTextList.Count)
                    {
                        dr["ProjectR"] = "";
                    }
                    else
                    {
                        dr["ProjectR"] = this.commodityInfoTextList[(row * commodityInfoColumnCount) + 1].ToString();
                    }

                    if (((row * commodityInfoColumnCount) + 1) >= this.commodityInfoItemList.Count)
                    {
                        dr["ProjectValR"] = "";
                    }
                    else
                    {
                        dr["ProjectValR"] = GetCommodity(this.commodityInfoItemList[(row * commodityInfoColumnCount) + 1], commodityInfo);
                    }

                    if (((row * commodityInfoColumnCount) + 2) >= this.commodityInfoTextList.Count)
                    {
                        dr["ProjectT"] = "";
                    }
                    else
                    {
                        dr["ProjectT"] = this.commodityInfoTextList[(row * commodityInfoColumnCount) + 2].ToString();
                    }

                    if (((row * commodityInfoColumnCount) + 2) >= this.commodityInfoItemList.Count)
                    {
                        dr["ProjectValT"] = "";
                    }
                    else
                    {
                        dr["ProjectValT"] = GetCommodity(this.commodityInfoItemList[(row * commodityInfoColumnCount) + 2], commodityInfo);
                    }

                    commodityInfoTable.Rows.Add(dr);
                }
            }
            catch (Exception ex)
            {
                // Any error, including one thrown while formatting a value, is logged here. The
                // table keeps whatever rows were added before the failure, and that partial table
                // is still returned.
                SaleMemoryData.GetInstance().SaleLogger.Error("加载商品信息datagridview出错，错误原因：" + ex.Message + ex.StackTrace);
            }

            return ds;
        }

        /// <summary>
        /// 通过QueryTrade()查询返回设置行情DataGridView的数据
        /// </summary>
        /// <param name="o">返回对象</param>
        internal override void FillData(Object o)
        {
            // A null result leaves the grid showing its current data.
            if (null == o)
            {
                return;
            }

            try
            {
                // A payload that is not a List<CommodityResultCollectionVO> becomes null through
                // "as" and is ignored like an empty list.
                List<CommodityResultCollectionVO> commodityList = o as List<CommodityResultCollectionVO>;
                if (commodityList == null || commodityList.Count == 0)
                {
                    return;
                }

                // Defaults to the first commodity. If the ID box's text matches a CommodityID in
                // the list, that commodity is used instead; otherwise the first one stays.
                CommodityResultCollectionVO commodityInfo = commodityList[0];
                if (!string.IsNullOrEmpty(this.cboCommodityID.Text))
                {
                    for (int i = 0; i < commodityList.Count; i++)
                    {
                        if (this.cboCommodityID.Text == commodityList[i].CommodityID)
                        {
                            commodityInfo = commodityList[i];
                            break;
                        }
                    }
                }

                // 设置商品信息
                DataSet commodityInfoDataSet = GetCommoidtyInfoDataSet(commodityInfo);
                if (commodityInfoDataSet != null)
                {
                    // The table is wrapped in a new DataView and bound, replacing the grid's
                    // previous source.
                    DataView commodtyInfoDataView = new DataView(commodityInfoDataSet.Tables["tCommodityInfo"]);
                    this.myCommodityInfo.DataSource = commodtyInfoDataView;
                }
            }
            catch (System.Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("填充商品信息出错，错误原因为：" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// 初始化筛选条件
        /// </summary>
        public override void InitFilter()
        {
            // Both boxes are cleared and then filled in the same pass, so index i in each refers
            // to the same commodity. The selection handler relies on this when it mirrors indices.
            this.cboCommodityID.Items.Clear();
            this.cboCommodityName.Items.Clear();
            try
            {
                foreach (KeyValuePair<string, CommodityResultCollectionVO> commodity in CommodityCollectionHandle.GetCommodityCollection())
                {
                    this.cboCommodityID.Items.Add(commodity.Value.CommodityID);
                    this.cboCommodityName.Items.Add(commodity.Value.CommodityName);
                }
            }
            catch (System.Exception)
            {
            }

            if (this.cboCommodityID.Items.Count > 0)
            {
                // Assigning SelectedIndex raises SelectedIndexChanged. Its handler mirrors the
                // index onto the other box and rebinds the grid, so the first commodity is shown
                // without any query.
                this.cboCommodityID.SelectedIndex = 0;
            }
            if (this.cboCommodityName.Items.Count > 0)
            {
                this.cboCommodityName.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 获取商品信息
        /// </summary>
        /// <param name="key">掩码</param>
        /// <param name="commodity">商品信息</param>
        /// <returns></returns>
        private String GetCommodity(String key, CommodityResultCollectionVO commodity)
        {
            // A missing commodity gives an empty value, so the cell shows blank.
            if (commodity == null)
            {
                return "";
            }

            string commodityStr = string.Empty;

            // Keys are matched exactly and case-sensitively against the INI entries. An unknown
            // key, including an empty placeholder, falls through to the default and yields an
            // empty string.
            switch (key)
            {
                case "CommodityID":
                    commodityStr = commodity.CommodityID;
                    break;
                case "CommodityName":
                    commodityStr = commodity.CommodityName;
                    break;
                case "PreClear":
                    // "f2" formats to two decimal places; for example, 12.5 becomes "12.50".
                    commodityStr = commodity.PreClear.ToString("f2");
                    break;
                case "TradeUnit":
                    commodityStr = commodity.TradeUnit;
                    break;
                case "OneMaxHoldQty":
                    commodityStr = commodity.OneMaxHoldQty.ToString();
                    break;
                case "MinPriceMove":
                    commodityStr = commodity.MinPriceMove.ToString("f2");
                    break;
                case "MinQuantityMove":
                    commodityStr = commodity.MinQuantityMove.ToString();
                    break;
                case "IsLabelled":
                    // The raw flag is turned into display text through the ResourceFields lookup,
                    // not shown as a number. A failure here is caught and logged by the dataset
                    // builder.
                    commodityStr = ResourceFields.IsLabelled[commodity.IsLabelled];
                    break;
                case "ConversionQty":
                    commodityStr = commodity.ConversionQty.ToString();
                    break;
                case "CommodityStatus":
                    // Status is likewise shown through its ResourceFields display text.
                    commodityStr = ResourceFields.CommodityStatus[commodity.CommodityStatus];
                    break;
                case "SpreadUpLmt":
                    commodityStr = commodity.SpreadUpLmt.ToString();
                    break;          
                case "LastTradeDay":
                    commodityStr = commodity.LastTradeDay.ToString();
                    break;

                default:
                    break;
            }

            return commodityStr;
        }

        /// <summary>
        /// 商品信息查询
        /// </summary>
        internal override void DataQuery()
        {
            // This path issues the same commodity query on the main form's query object as the
            // refresh button does.
            this.saleTrade.queryData.CommodityQuery();
        }

        /// <summary>
        /// 查询按钮Click事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // The designer makes this button invisible, so this handler only runs if the button is
            // shown elsewhere.
            this.saleTrade.queryData.CommodityQuery();
        }
      
        /// <summary>
        /// 品种名称、商品代码同用一个下拉列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboCommodityID_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // One handler serves both combo boxes and tells them apart by the Name the
                // designer sets. A sender that is not a ComboBox leaves cb null, and the resulting
                // exception is caught and logged below.
                ComboBox cb = sender as ComboBox;
                string cbName = cb.Name;
                //两个下拉框相互选择
                if (cbName.Equals("cboCommodityID"))
                {
                    // Mirroring by index is valid only because InitFilter adds IDs and names in
                    // the same order.
                    this.cboCommodityName.SelectedIndex = cb.SelectedIndex;
                }
                else if (cbName.Equals("cboCommodityName"))
                {
                    this.cboCommodityID.SelectedIndex = cb.SelectedIndex;
                }

                // The grid is rebuilt from the cached commodity collection, with no new query.
                Dictionary<string, CommodityResultCollectionVO> commodityCollection = CommodityCollectionHandle.GetCommodityCollection();
                if (commodityCollection == null || commodityCollection.Count == 0)
                {
                    return;
                }

                // If no key matches the ID text, this fresh, empty VO is used, so each value comes
                // from the object's defaults. FillData, by contrast, falls back to the first list
                // item.
                CommodityResultCollectionVO commodityInfo = new CommodityResultCollectionVO();
                if (!string.IsNullOrEmpty(this.cboCommodityID.Text))
                {
                    foreach (KeyValuePair<string, CommodityResultCollectionVO> commodty in commodityCollection)
                    {
                        // Matches on the dictionary key, not on the CommodityID stored in the
                        // value. This assumes the collection is keyed by commodity ID.
                        if (commodty.Key == this.cboCommodityID.Text)
                        {
                            commodityInfo = commodty.Value;
                            break;
                        }
                    }
                }
                // 设置商品信息
                DataSet commodityInfoDataSet = GetCommoidtyInfoDataSet(commodityInfo);
                if (commodityInfoDataSet != null)
                {
                    DataView commodtyInfoDataView = new DataView(commodityInfoDataSet.Tables["tCommodityInfo"]);
                    this.myCommodityInfo.DataSource = commodtyInfoDataView;
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is logged here, without the stack trace.
                SaleMemoryData.GetInstance().SaleLogger.Error(ex.Message.ToString());
            }
        }
    }
}
