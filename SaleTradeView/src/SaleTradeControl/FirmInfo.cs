/*
 * Shows a firm's fund figures as a read-only grid with three label/value pairs per row. The
 * constructor reads an ordered list of item keys from SaleFirmInfo.ini and looks up each key's
 * display text in the resource manager. FillData receives a FirmInfoResultVO, and
 * GetFirmInfoDataSet lays the keys out row by row, using GetFirmFund to turn each key into a value
 * string, before the result is bound to the grid. DataQuery and the "刷新" context-menu item both
 * call saleTrade.queryData.FirmInfoQuery(). The label helpers (AddLabel, AddFirmControl, SetSplit,
 * SetLabelPosition) place key/value label pairs in panels spread evenly across the control's
 * width.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using OwnDrawControl.Zenvovel.Control.MyPanel;
using SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO;
using SaleService;
using SaleTradeView.Handle;
using SaleTradeView.Library;
using SaleTradeView.VO;
using UtilCommon;
using UtilFile.INI;

namespace SaleTradeView.SaleTradeControl
{
    public partial class FirmInfo : DataQueryAbstract
    {
        /// <summary>
        /// InitializeComponent must run first because it creates myDgFirmInfo and pnlFirmInfo,
        /// which every later step uses. The key and text lists must be filled before any FillData
        /// call, because GetFirmInfoDataSet builds its rows from them.
        /// </summary>
        public FirmInfo(SaleTrade mainForm)
        {
            InitializeComponent();
            saleTrade = mainForm;
            InitForm(myDgFirmInfo);//初始化table value 
            // Column headers are hidden because each row already carries its own item names in the
            // ProjectL/R/T cells, so the "项目"/"项目值" header texts are never displayed.
            InitFirmInfoColumnInfo();
            SetFIF7DataGridColText();
            myDgFirmInfo.ColumnHeadersVisible = false;

            //设置控件样式
            DataGridViewCommon.SetScrollHStyle(pnlFirmInfo);
            DataGridViewCommon.SetScrollVStyle(pnlFirmInfo);
        }

        #region 变量

        private int firmInfoColumnCount = 3;//交易商资金表列
        private List<string> firmInfoItemList = new List<string>();

        /// <summary>
        /// Label的文本
        /// </summary>
        private List<string> firmInfoTextList = new List<string>();

        /// <summary>
        /// 列的Label集合，默认是3列
        /// </summary>
        private List<Label> columnLabelList = new List<Label>();

        /// <summary>
        /// 每一列的Panel集合
        /// </summary>
        private List<Panel> pnlList = new List<Panel>();

        private FirmInfoVO firmInfoVO = new FirmInfoVO();

        #endregion

        public override void InitFilter()
        {


        }

        protected override void SetControlStyle()
        {

        }

        /// <summary>
        /// AddLabel copies ForeColor onto every label it creates, so labels made after this call
        /// take the ForeColor set here.
        /// </summary>
        protected override void SetColor()
        {
            BackColor = SYSCommon.Library.SysColors.IssueDgvBackColor;
            ForeColor = SYSCommon.Library.SysColors.ForeColor;
        }

        /// <summary>
        /// 从配置文件加载可配的字段和字段的说明
        /// </summary>
        internal void InitFirmInfoColumnInfo()
        {
            // 从配置文件获得所有列
            iniFile = new IniFile(UtilCommon.EnvironmentUtil.GetFullPath(@"SaleModule/Config/SaleItems/") + "SaleFirmInfo.ini");
            // Each ';'-separated entry becomes one item, including empty entries left by doubled
            // or trailing separators. The order of entries fixes the grid layout: entry n goes to
            // row n / 3 and to the L, R or T pair by n % 3.
            string[] items = iniFile.IniReadValue("FirmInfo", "FirmInfo").Split(';');
            foreach (string item in items)
            {
                firmInfoItemList.Add(item);
                // This appends one text for each key, so firmInfoTextList stays index-aligned with
                // firmInfoItemList. A null text is shown as "" later in GetFirmInfoDataSet.
                firmInfoTextList.Add(SaleService.SaleMemoryData.GetInstance().SaleResourceManager.GetString(item)); ;
            }
        }

        /// <summary>
        /// 添加三对Label控件
        /// </summary>
        private Label AddLabel(Panel pnl, string name, string text)
        {
            // This recolours the host panel as well as the label, and the label copies that panel
            // colour so it blends into it.
            pnl.BackColor = SYSCommon.Library.SysColors.TabHeaderBackColor;
            Label lb = new Label();
            lb.Name = name;
            lb.AutoSize = true;
            lb.Text = text;
            lb.BackColor = pnl.BackColor;
            lb.ForeColor = ForeColor;
            pnl.Controls.Add(lb);
            return lb;
        }

        /// <summary>
        /// The placement values come from FormStyleConfig.controlStyleDic, keyed by this control's
        /// Name. ".Margin" supplies the starting gaps, and the entry under Name itself supplies the
        /// size of one label panel. With no labels, nothing is laid out.
        /// </summary>
        private void AddFirmControl()
        {
            if (columnLabelList == null || columnLabelList.Count <= 0)
            {
                return;
            }

            //1. 获得配置文件的配置值
            int startX = FormStyleConfig.controlStyleDic[Name][Name + ".Margin"].X;
            int x = FormStyleConfig.controlStyleDic[Name][Name + ".Margin"].X;
            int y = FormStyleConfig.controlStyleDic[Name][Name + ".Margin"].Y;
            int labelWidth = FormStyleConfig.controlStyleDic[Name][Name].Width;
            int labelHeight = FormStyleConfig.controlStyleDic[Name][Name].Height;
            int width = Width;
            if (pnlFirmInfo.scrollV.Visible)
            {
                width = Width - 17;
            }
            // This asks SetSplit to fit six panels per line. It can lower that count and rewrites
            // startX (the outer margin) and x (the gap between panels).
            SetSplit(6, ref startX, ref x, labelWidth, width);
            // The chosen gap is reused in SetLabelPosition as the vertical space between each key
            // label and its value label.
            int splitX = x;
            for (int i = 0; i < pnlList.Count; i++)
            {
                // When the next panel would not fit, it wraps to a new line at the left margin,
                // one panel height plus the vertical margin lower.
                if (x + labelWidth >= Width)
                {
                    x = startX;
                    y += labelHeight + FormStyleConfig.controlStyleDic[Name][Name + ".Margin"].Y;
                }
                pnlList[i].Location = new Point(x, y);
                // columnLabelList holds labels in pairs: index 2i is the key label and 2i + 1 is
                // the value label for panel i.
                SetLabelPosition(pnlList[i], columnLabelList[i * 2], columnLabelList[2 * i + 1], splitX);
                x += labelWidth + splitX;
            }
        }


        /// <summary>
        /// This searches for a gap x between panels and an outer margin startX so that the line
        /// total x*(count-1) + labelWidth*count + startX*2 lands close to width. Both values start
        /// at the caller's margin. The loops then shrink both values, then shrink each one alone,
        /// and then grow them in the same way, with minSplit as the floor.
        /// </summary>
        private void SetSplit(int count, ref int startX, ref int x, int labelWidth, int width)
        {
            if (count <= 1)
            {
                return;
            }
            int minSplit = FormStyleConfig.controlStyleDic[Name][Name + ".Margin"].X / 2;
            // If count panels do not fit even with minimal gaps on both sides and between them,
            // the method retries with one panel fewer. For example, with width 700, labelWidth 100
            // and minSplit 20, count 6 needs 740, so the method retries with count 5, which needs
            // 620.
            if (minSplit * (count + 1) + labelWidth * count > width)
            {
                this.SetSplit(--count, ref startX, ref x, labelWidth, width);
                return;
            }
            //1.求得合适的x和startX的值
            //1-1 让x尽量靠近希望值
            while (x * (count - 1) + labelWidth * count + startX * 2 >= width + count + 1
                && x > minSplit)
            {
                // Worked example: width 800, labelWidth 100, count 6, margin 40 (so minSplit is
                // 20). The total starts at 880, and each step here removes 7. After 11 steps, x
                // and startX are both 29 and the total is 803.
                if (startX > minSplit)
                {
                    x--;
                    startX--;
                }
                else
                {
                    break;
                }
            }
            //1-2 在1-1的基础上,让值尖可能+1
            while (x * (count - 1) + labelWidth * count + startX * 2 < width + count + 1
                && x * (count - 1) + labelWidth * count + startX * 2 >= width + (count - 1)
                && x > minSplit)
            {
                // This trims only the gap when the total sits just above width. In the example,
                // 803 is outside this band, so nothing changes here.
                x--;
            }

            //2-1 让startX尽量靠近希望值
            while (x * (count - 1) + labelWidth * count + startX * 2 < width + (count - 1)
                && x * (count - 1) + labelWidth * count + startX * 2 >= width)
            {
                // In the example, the total of 803 lies in [800, 805), so startX drops to 27 and
                // the total becomes 799.
                if (startX > minSplit)
                {
                    startX--;
                }
                else
                {
                    break;
                }
            }
            //2. 增大x和startX的值
            //2-1 让x尽量靠近希望的值
            while (x * (count - 1) + labelWidth * count + startX * 2 <= width - count - 1)
            {
                // Growing both values adds 7 per step (count-1 + 2). In the example, 799 is
                // already above 793, so this loop is skipped.
                x++;
                startX++;
            }
            //2-2 让startX尽量靠近希望的值
            while (x * (count - 1) + labelWidth * count + startX * 2 > width - count - 1
                && x * (count - 1) + labelWidth * count + startX * 2 <= width - (count - 1))
            {
                // This loop widens only the gap while the total is a little under width.
                x++;
            }
            while (x * (count - 1) + labelWidth * count + startX * 2 > width - (count - 1)
                && x * (count - 1) + labelWidth * count + startX * 2 < width)
            {
                // In the example, 799 lies in (795, 800), so startX rises to 28. The method ends
                // with x 29, startX 28 and a total of 801.
                startX++;
            }
        }

        /// <summary>
        /// 设置Label的位置（Label容器的width不变）
        /// </summary>
        private void SetLabelPosition(Panel pnl, Label key, Label value, int splitX)
        {
            Graphics g = CreateGraphics();
            SizeF keySizeF = g.MeasureString(key.Text, FormStyleConfig.QueryFont);
            SizeF valueSizeF = g.MeasureString(value.Text, FormStyleConfig.QueryFont);
            int k = splitX;
            // The key and value labels are stacked as one block centred in the panel, with splitX
            // pixels between them. For example, with a panel height of 60, text heights of 12 and
            // k 10, the key top is 30 - 17 = 13 and the value top is 35, which leaves a 10-pixel
            // gap.
            key.Location = new Point((int)(pnl.Width - keySizeF.Width) / 2, (int)(pnl.Height / 2 - (keySizeF.Height + k + valueSizeF.Height) / 2));
            value.Location = new Point((int)(pnl.Width / 2 - valueSizeF.Width / 2), pnl.Height / 2 + k / 2);
        }

        #region DataGridView

        /// <summary>
        /// 填充数据
        /// </summary>
        /// <param name="o"></param>
        internal override void FillData(object o)
        {
            // If o is not a FirmInfoResultVO, fif is null and every value cell shows "0.00" (see
            // GetFirmFund).
            var fif = o as FirmInfoResultVO;
            DataSet ds = GetFirmInfoDataSet(fif);
            if (ds != null)
            {
                DataView dataView = new DataView(ds.Tables["tFirmInfo"]);
                // Binding a new DataView replaces the previous rows, so each query result redraws
                // the whole grid.
                this.myDgFirmInfo.DataSource = dataView;
            }
        }

        /// <summary>
        /// 为交易商DataGridView设置列
        /// </summary>
        private void SetFIF7DataGridColText()
        {
            // With auto-generation off, only the six columns added below appear. Each
            // DataPropertyName must match a DataColumn name in GetFirmInfoDataSet, or that column
            // stays empty.
            myDgFirmInfo.AutoGenerateColumns = false;
            try
            {
                var projectL = new DataGridViewTextBoxColumn();
                projectL.Name = "ProjectL";
                projectL.HeaderText = "项目";
                projectL.SortMode = DataGridViewColumnSortMode.NotSortable;
                projectL.Width = 140;
                projectL.DataPropertyName = "ProjectL";
                projectL.ReadOnly = true;
                var projectValL = new DataGridViewTextBoxColumn();
                projectValL.Name = "ProjectValL";
                projectValL.HeaderText = "项目值";
                projectValL.SortMode = DataGridViewColumnSortMode.NotSortable;
                projectValL.Width = 140;
                projectValL.DataPropertyName = "ProjectValL";
                projectValL.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                projectValL.ReadOnly = true;
                var projectR = new DataGridViewTextBoxColumn();
                projectR.Name = "ProjectR";
                projectR.HeaderText = "项目";
                projectR.SortMode = DataGridViewColumnSortMode.NotSortable;
                projectR.Width = 140;
                projectR.DataPropertyName = "ProjectR";
                projectR.ReadOnly = true;
                var projectValR = new DataGridViewTextBoxColumn();
                projectValR.Name = "ProjectValR";
                projectValR.HeaderText = "项目值";
                projectValR.SortMode = DataGridViewColumnSortMode.NotSortable;
                projectValR.Width = 140;
                projectValR.DataPropertyName = "ProjectValR";
                projectValR.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                projectValR.ReadOnly = true;
                var projectT = new DataGridViewTextBoxColumn();
                projectT.Name = "ProjectT";
                projectT.HeaderText = "项目";
                projectT.SortMode = DataGridViewColumnSortMode.NotSortable;
                projectT.Width = 140;
                projectT.DataPropertyName = "ProjectT";
                projectT.ReadOnly = true;
                var projectValT = new DataGridViewTextBoxColumn();
                projectValT.Name = "ProjectValT";
                projectValT.HeaderText = "项目值";
                projectValT.SortMode = DataGridViewColumnSortMode.NotSortable;
                projectValT.Width = 140;
                projectValT.DataPropertyName = "ProjectValT";
                projectValT.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                projectValT.ReadOnly = true;
                // The order in which columns are added gives the on-screen order L, value, R,
                // value, T, value, which matches the slot order used when filling rows.
                myDgFirmInfo.Columns.Add(projectL);
                myDgFirmInfo.Columns.Add(projectValL);
                myDgFirmInfo.Columns.Add(projectR);
                myDgFirmInfo.Columns.Add(projectValR);
                myDgFirmInfo.Columns.Add(projectT);
                myDgFirmInfo.Columns.Add(projectValT);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 获得交易商datatable
        /// </summary>
        /// <returns></returns>
        private DataSet GetFirmInfoDataSet(FirmInfoResultVO firmInfo)
        {
            // FillData looks up the table by the name "tFirmInfo", so that name and these column
            // names must stay in step with it and with the grid columns.
            DataSet ds = new DataSet("FirmInfoDataSet");
            DataTable tFirmInfo = new DataTable("tFirmInfo");
            DataColumn projectL = new DataColumn("ProjectL");
            DataColumn projectValL = new DataColumn("ProjectValL");
            DataColumn projectR = new DataColumn("ProjectR");
            DataColumn projectValR = new DataColumn("ProjectValR");
            DataColumn projectT = new DataColumn("ProjectT");
            DataColumn projectValT = new DataColumn("ProjectValT");
            tFirmInfo.Columns.Add(projectL);
            tFirmInfo.Columns.Add(projectValL);
            tFirmInfo.Columns.Add(projectR);
            tFirmInfo.Columns.Add(projectValR);
            tFirmInfo.Columns.Add(projectT);
            tFirmInfo.Columns.Add(projectValT);
            ds.Tables.Add(tFirmInfo);
            try
            {

                int rowCount = 0;
                if (firmInfoItemList != null && firmInfoItemList.Count > 0)
                {
                    // rowCount is the item count divided by three, rounded up. For example, 7
                    // items give 2 with remainder 1, so there are 3 rows, and the last row fills
                    // only ProjectL/ProjectValL while the other cells are "".
                    rowCount = firmInfoItemList.Count / firmInfoColumnCount;
                    if (firmInfoItemList.Count % firmInfoColumnCount != 0)
                    {
                        rowCount++;
                    }
                }

                for (int i = 0; i < rowCount; i++)
                {
                    DataRow row = tFirmInfo.NewRow();
                    // The text and key lists are bounds-checked separately, so a slot past the end
                    // of either list gets "" instead of throwing.
                    if (i * firmInfoColumnCount >= firmInfoTextList.Count)
                    {
                        row["ProjectL"] = "";
                    }
                    else
                    {
                        row["ProjectL"] = firmInfoTextList[i * firmInfoColumnCount] ?? "";
                    }
                    if (i * firmInfoColumnCount >= firmInfoItemList.Count)
                    {
                        row["ProjectValL"] = "";
                    }
                    else
                    {
                        row["ProjectValL"] = GetFirmFund(firmInfoItemList[i * firmInfoColumnCount], firmInfo);
                    }

                    if (i * firmInfoColumnCount + 1 >= firmInfoTextList.Count)
                    {
                        row["ProjectR"] = "";
                    }
                    else
                    {
                        row["ProjectR"] = firmInfoTextList[i * firmInfoColumnCount + 1] ?? "";
                    }
                    if (i * firmInfoColumnCount + 1 >= firmInfoItemList.Count)
                    {
                        row["ProjectValR"] = "";
                    }
                    else
                    {
                        row["ProjectValR"] = GetFirmFund(firmInfoItemList[i * firmInfoColumnCount + 1], firmInfo);
                    }

                    if (i * firmInfoColumnCount + 2 >= firmInfoTextList.Count)
                    {
                        row["ProjectT"] = "";
                    }
                    else
                    {
                        row["ProjectT"] = firmInfoTextList[i * firmInfoColumnCount + 2] ?? "";
                    }
                    if (i * firmInfoColumnCount + 2 >= firmInfoItemList.Count)
                    {
                        row["ProjectValT"] = "";
                    }
                    else
                    {
                        row["ProjectValT"] = GetFirmFund(firmInfoItemList[i * firmInfoColumnCount + 2], firmInfo);
                    }
                    tFirmInfo.Rows.Add(row);
                }
            }
            catch (Exception e)
            {
                // On an exception, the error is logged and the DataSet is still returned, holding
                // the rows added before the failure.
                SaleMemoryData.GetInstance().SaleLogger.Error("加载账号信息datagridview出错，错误原因：" + e.Message + e.StackTrace);
            }
            return ds;
        }

        /// <summary>
        /// 获取账号中某个字段的值
        /// </summary>
        private string GetFirmFund(string key, FirmInfoResultVO firmInfo)
        {
            // A missing result or a negative RetCode shows "0.00" in every value cell instead of
            // real figures.
            if (firmInfo == null || firmInfo.RetCode < 0)
            {
                return "0.00";
            }
            string value = string.Empty;
            // A key with no case here, such as an empty entry from the ini list, yields
            // string.Empty, so its value cell is blank.
            switch (key)
            {
                case "VirtualFunds": //可用资金
                    value = firmInfo.VirtualFunds.ToString(); break;
                case "OrderFrozenFunds": //冻结资金
                    value = firmInfo.OrderFrozenFunds.ToString(); break;
                case "PurchaseFrozenPayment":
                    value = firmInfo.PurchaseFrozenPayment.ToString(); break;
                case "PurchaseFrozenFee":
                    value = firmInfo.PurchaseFrozenFee.ToString(); break;
                case "AddedFrozenPayment":
                    value = firmInfo.AddedFrozenPayment.ToString(); break;
                case "AddedFrozenFee":
                    value = firmInfo.AddedFrozenFee.ToString(); break;
                case "DeliveryFrozenFee":
                    value = firmInfo.DeliveryFrozenFee.ToString(); break;
                case "DlvrFronzeFunds":
                    value = firmInfo.DlvrFronzeFunds.ToString(); break;
                case "TradePayment_S":
                    value = firmInfo.TradePayment_S.ToString(); break;
                case "TradePayment_B":
                    value = firmInfo.TradePayment_B.ToString(); break;
                case "AddedTax":
                    value = firmInfo.AddedTax.ToString(); break;
                case "TradeFee":
                    value = firmInfo.TradeFee.ToString(); break;
                case "PurchasePayment":
                    value = firmInfo.PurchasePayment.ToString(); break;
                case "PurchaseFee":
                    value = firmInfo.PurchaseFee.ToString(); break;
                case "AddedPayment":
                    value = firmInfo.AddedPayment.ToString(); break;
                case "AddedFee":
                    value = firmInfo.AddedFee.ToString(); break;
                case "DeliveryFee":
                    value = firmInfo.DeliveryFee.ToString(); break;
                case "HoldFee":
                    value = firmInfo.HoldFee.ToString(); break;
                case "CommissionServiceFee": //委托服务费
                    // The fee is the payout figure minus the income figure, both parsed from
                    // strings and formatted to two decimals. For example, "12.5" and "2.25" give
                    // "10.25".
                    value = string.Format("{0:F}", (ConvertType.StrToDouble(firmInfo.PayoutCommissionFee) - ConvertType.StrToDouble(firmInfo.IncomeCommissionFee)).ToString("f2"));
                    break;
            }
            return value;
        }

        #endregion

        #region 查询

        /// <summary>
        /// 查询交易商信息
        /// </summary>
        internal override void DataQuery()
        {
            // This only sends the request; the grid changes when the result is later passed to
            // FillData.
            saleTrade.queryData.FirmInfoQuery();
        }

        #endregion

        #region 事件方法

        private void FirmInfo_Resize(object sender, EventArgs e)
        {
            // Under Mono the auto-scrolling panel keeps the grid at a larger size it once had (while
            // the order page widened the tabs), so the grid is fitted to the page again.
            myDgFirmInfo.Size = ClientSize;
        }

        #region CMS

        /// <summary>
        /// This makes the same FirmInfoQuery call as DataQuery, so a manual refresh and a normal
        /// query follow one path.
        /// </summary>
        private void toolStripMenuItemRefresh_Click(object sender, EventArgs e)
        {
            saleTrade.queryData.FirmInfoQuery();
        }

        #endregion

        #endregion
    }
}
