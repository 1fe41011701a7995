/*
 * A WinForms user control that lists transfer applications in a grid and has a side panel for
 * filing new ones. FillData2 loads the commodities the user may transfer into two parallel combo
 * boxes and a map of maximum pieces per commodity, which the application form is checked against.
 * FillData builds the grid table from the transfer list, and AddTotalRows appends a totals row.
 * Every server call runs the same way: a request goes out with a WaitCallback, the callback moves
 * the reply onto the UI thread through saleTrade.synchronizationContest.Send, and a Get method
 * shows the outcome and refreshes related windows. Confirming a pending application takes two
 * round trips, a fund trial and then the confirm itself, and the clicked row's details are carried
 * between them in the tipContent and transferID fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using System.Text.RegularExpressions;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;
using SaleService;
using SaleService.Service.SaleOperateService;
using SaleService.VO.SaleOperateVO;
using SaleTradeView.Handle;

using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO;
using SaleTradeView.Library;
using UtilCommon;

namespace SaleTradeView.SaleOperateControl
{
    /// <summary>
    /// 过户信息界面：实现了过户申请的功能
    /// </summary>
    public partial class SaleTransferQuery : SaleDataQueryAbstract
    {
        #region 字段

        /// <summary>
        /// 过户交易ID
        /// </summary>
        private string transferID = string.Empty;

        /// <summary>
        /// 提示信息
        /// </summary>
        private string tipContent = string.Empty;

        /// <summary>
        /// 用来接收服务端数据查询的对象
        /// </summary>
        private List<SaleEnableTransferQueryResultCollectionVO> resultList = null;

        /// <summary>
        /// 在过户申请中能过户的数量
        /// </summary>
        private Dictionary<string, Int64> dicTransferQty = new Dictionary<string, Int64>();

        /// <summary>
        /// Maximum number of pieces for the commodity selected in cbCommodityId. The selection
        /// handler sets it, every reset path puts it back to 0, and ValidateData rejects any
        /// entered piece count above it.
        /// </summary>
        private Int64 maxNum = 0;

        /// <summary>
        /// 线程锁
        /// </summary>
        private object lockObj = new object();

        /// <summary>
        /// 过户申请服务
        /// </summary>
        private SaleTransferApplyService saleTransferApplyService = null;

        /// <summary>
        /// 过户资金试算服务
        /// </summary>
        private SaleTransferFundApplyService saleTransferFundApplyService = null;

        /// <summary>
        /// 过户确认服务
        /// </summary>
        private SaleTransferSureService saleTransferSureService = null;

        /// <summary>
        /// 过户撤销服务
        /// </summary>
        private SaleTransferRevokeService saleTransferRevokeService = null;
        #endregion

        #region 构造函数
        /// <summary>
        /// Builds the control for the given main form, which is kept in saleTrade and later used to
        /// marshal async replies and to reach the other query windows.
        /// </summary>
        public SaleTransferQuery(SaleTrade mainForm)
        {
            // Designer controls must exist first, because every later step in the constructor
            // changes their colors, fonts or positions.
            InitializeComponent();

            this.saleTrade = mainForm;
            // Points the base class's currentDgv at this control's grid.
            this.currentDgv = this.dgvTransferQuery;
            nodeName = "SaleTransferQuery";

            // Replaces the panel background from the designer resources with
            // ResourceFields.OrderRim at run time.
            this.pnlTransferApply.BackgroundImage = Library.ResourceFields.OrderRim;

            this.SetColor();
            this.SetFont();
            this.InitColumnInfo("SaleTransferQuery.ini", "SaleTransferQuery");
            DataGridViewCommon.SetDgvStyle(this.dgvTransferQuery);
            // Runs after SetFont because it places controls by their current heights, and
            // auto-sized labels take their height from the font.
            this.SetControlStyle();
        }

        #endregion

        #region 方法
        /// <summary>
        /// 设置控件的颜色
        /// </summary>
        protected override void SetColor()
        {
            // Theme colors come from SysColors and override the colors set in the designer.
            this.BackColor = SYSCommon.Library.SysColors.IssueDgvBackColor;
            this.ForeColor = SYSCommon.Library.SysColors.ForeColor;
            lbSplit.BackColor = SYSCommon.Library.SysColors.BackColor;
            lbTransfer.BackColor = SYSCommon.Library.SysColors.TabHeaderBackColor;
            lbTransfer.ForeColor = SYSCommon.Library.SysColors.TabHeaderForeColor;
            // The four input controls on the apply panel are colored through ControlColorSet
            // rather than one property at a time.
            ControlColorSet.SetColor(tbAcceptID);
            ControlColorSet.SetColor(cbCommodityId);
            ControlColorSet.SetColor(cboCommodityNameValue);
            ControlColorSet.SetColor(tbTransferCount);
            // The red asterisks next to the required fields switch to the theme's RequiredColor.
            lbAcceptIDTip.ForeColor = SYSCommon.Library.SysColors.RequiredColor;
            lbCommodityIDTip.ForeColor = SYSCommon.Library.SysColors.RequiredColor;
            lbTransferQuantityTip.ForeColor = SYSCommon.Library.SysColors.RequiredColor;
            lbCommodityNameTip.ForeColor = SYSCommon.Library.SysColors.RequiredColor;

            // Apply and Search use the select-button colors, while the two reset buttons use the
            // refresh-button colors. In each case the pressed color equals the normal back color,
            // so a button does not change shade when clicked.
            btnRegister.ForeColor = SYSCommon.Library.SysColors.ButtonForeColor;
            btnRegister.BackColor = SYSCommon.Library.SysColors.SelectButtonBackColor;
            btnRegister.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.SelectButtonMouseMoveBackColor;
            btnRegister.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.SelectButtonBackColor;

            btnReset.ForeColor = SYSCommon.Library.SysColors.ButtonForeColor;
            btnReset.BackColor = SYSCommon.Library.SysColors.RefreshButtonBackColor;
            btnReset.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.RefreshButtonMouseMoveBackColor;
            btnReset.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.RefreshButtonBackColor;

            ControlColorSet.SetColor(tbCommodityID);
            ControlColorSet.SetColor(tbCommodityName);

            btnSearch.ForeColor = SYSCommon.Library.SysColors.ButtonForeColor;
            btnSearch.BackColor = SYSCommon.Library.SysColors.SelectButtonBackColor;
            btnSearch.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.SelectButtonMouseMoveBackColor;
            btnSearch.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.SelectButtonBackColor;

            // Only back colors are set for btnQueryReset, so it keeps the white ForeColor from the
            // designer instead of ButtonForeColor.
            btnQueryReset.BackColor = SYSCommon.Library.SysColors.RefreshButtonBackColor;
            btnQueryReset.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.RefreshButtonMouseMoveBackColor;
            btnQueryReset.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.RefreshButtonBackColor;
        }

        /// <summary>
        /// 设置控件的字体
        /// </summary>
        private void SetFont()
        {
            // The panel title uses the firm font, and everything else inherits the query font from
            // the control.
            lbTransfer.Font = FormStyleConfig.FirmFont;
            this.Font = FormStyleConfig.QueryFont;
        }

        /// <summary>
        /// 设置界面风格
        /// </summary>
        protected override void SetControlStyle()
        {
            // Resizes the child controls from this control's entry in controlStyleDic, scaled by
            // queryFontScaleX.
            FormStyleConfig.SetSubControlSize(this, FormStyleConfig.controlStyleDic[this.Name], FormStyleConfig.queryFontScaleX);

            // Width comes from the entry keyed by the control's own name inside its dictionary,
            // times the scale, with the fraction cut off by the int cast. For example, 368 × 1.25
            // gives 460.
            this.pnlTransferApply.Width = (int)(FormStyleConfig.controlStyleDic[this.Name][this.Name].Width * FormStyleConfig.queryFontScaleX);
            // The splitter width is taken from the style entry without scaling.
            this.lbSplit.Width = FormStyleConfig.controlStyleDic[this.Name]["lbSplit"].Width;
            // Each asterisk and input on the apply panel keeps its X and gets a Y that CalculateY
            // works out from its caption label and its own height.
            this.lbCommodityIDTip.Location = new Point(this.lbCommodityIDTip.Location.X, FormStyleConfig.CalculateY(lbCommdoityId, lbCommodityIDTip.Height));
            this.cbCommodityId.Location = new Point(this.cbCommodityId.Location.X, FormStyleConfig.CalculateY(lbCommdoityId, cbCommodityId.Height));
            this.lbCommodityNameTip.Location = new Point(this.lbCommodityNameTip.Location.X, FormStyleConfig.CalculateY(lbCommodityNameValue, lbCommodityNameTip.Height));
            this.cboCommodityNameValue.Location = new Point(this.cboCommodityNameValue.Location.X, FormStyleConfig.CalculateY(lbCommodityNameValue, cboCommodityNameValue.Height));
            this.lbTransferQuantityTip.Location = new Point(this.lbTransferQuantityTip.Location.X, FormStyleConfig.CalculateY(lbTransferQuantity, lbTransferQuantityTip.Height));
            this.tbTransferCount.Location = new Point(this.tbTransferCount.Location.X, FormStyleConfig.CalculateY(lbTransferQuantity, tbTransferCount.Height));
            this.lbAcceptIDTip.Location = new Point(this.lbAcceptIDTip.Location.X, FormStyleConfig.CalculateY(lbAcceptID, lbAcceptIDTip.Height));
            this.tbAcceptID.Location = new Point(this.tbAcceptID.Location.X, FormStyleConfig.CalculateY(lbAcceptID, tbAcceptID.Height));

            // Centers the first filter label in the filter panel. With a 40-pixel panel and a
            // 17-pixel label, integer division gives 20 − 8 = 12.
            this.lbCommodityID.Location = new Point(this.lbCommodityID.Location.X, this.pnlFilter.Height / 2 - this.lbCommodityID.Height / 2);
            // The filter controls are chained: each Y is computed from the control placed just
            // before it, so these lines must keep their order.
            this.lbCommodityName.Location = new Point(this.lbCommodityName.Location.X, FormStyleConfig.CalculateY(lbCommodityID, lbCommodityName.Height));
            this.tbCommodityID.Location = new Point(this.tbCommodityID.Location.X, FormStyleConfig.CalculateY(lbCommodityID, tbCommodityID.Height));
            this.tbCommodityName.Location = new Point(this.tbCommodityName.Location.X, FormStyleConfig.CalculateY(lbCommodityName, tbCommodityName.Height));
            this.btnSearch.Location = new Point(this.btnSearch.Location.X, FormStyleConfig.CalculateY(tbCommodityName, btnSearch.Height));
            this.btnQueryReset.Location = new Point(this.btnQueryReset.Location.X, FormStyleConfig.CalculateY(btnSearch, btnQueryReset.Height));

        }

        /// <summary>
        /// 将服务端数据查询的数据绑定到DataGridView上
        /// </summary>
        /// <param name="o">服务端数据查询返回的数据</param>
        internal override void FillData2(object o)
        {
            // Both combos are rebuilt with a placeholder at index 0 and then one entry per
            // commodity. Any index above 0 therefore names the same commodity in either combo,
            // which the two selection handlers rely on.
            cbCommodityId.Items.Clear();
            cbCommodityId.Items.Add("请选择");

            cboCommodityNameValue.Items.Clear();
            cboCommodityNameValue.Items.Add("请选择");

            // Cleared on every load so that commodities no longer returned do not keep an old
            // maximum.
            dicTransferQty.Clear();
            // Kept in a field because the ID selection handler reads its Count.
            resultList = o as List<SaleEnableTransferQueryResultCollectionVO>;
            if (resultList == null || resultList.Count == 0)
            {
                // Items.Clear leaves SelectedIndex at -1, so selecting index 0 raises
                // SelectedIndexChanged, and the handler's else branch clears the whole application
                // form.
                cbCommodityId.SelectedIndex = 0;
                cboCommodityNameValue.SelectedIndex = 0;
                return;
            }
            // Sorts ascending by CommodityID using string CompareTo, whatever the parameter names
            // suggest.
            resultList.Sort(delegate(SaleEnableTransferQueryResultCollectionVO DESC, SaleEnableTransferQueryResultCollectionVO ESC)
            {
                return DESC.CommodityID.CompareTo(ESC.CommodityID);
            });

            Int64 conversionQty = 0;
            foreach (SaleEnableTransferQueryResultCollectionVO saleEnableTransferQueryVO in resultList)
            {
                // A null entry is skipped in both combos, so the two lists stay aligned.
                if (saleEnableTransferQueryVO != null)
                {
                    cbCommodityId.Items.Add(saleEnableTransferQueryVO.CommodityID);

                    // Reset for each item so a value from the previous commodity cannot carry
                    // over.
                    conversionQty = 0;
                    // For a known commodity, the maximum is TransferQty divided by ConversionQty
                    // using integer division; for example, 1050 / 100 gives 10 pieces and the
                    // remainder is dropped. Dictionary.Add needs each CommodityID to appear only
                    // once in the list.
                    if (CommodityCollectionHandle.GetCommodityCollection() != null &&
                        CommodityCollectionHandle.GetCommodityCollection().ContainsKey(saleEnableTransferQueryVO.CommodityID))
                    {
                        conversionQty = CommodityCollectionHandle.GetCommodityCollection()[saleEnableTransferQueryVO.CommodityID].ConversionQty;
                        dicTransferQty.Add(saleEnableTransferQueryVO.CommodityID, saleEnableTransferQueryVO.TransferQty / conversionQty);

                        cboCommodityNameValue.Items.Add(CommodityCollectionHandle.GetCommodityCollection()[saleEnableTransferQueryVO.CommodityID].CommodityName);
                    }
                    else
                    {
                        // An unknown commodity is logged and gets a maximum of 0 pieces. A blank
                        // name is still added, so the name combo keeps one entry per ID.
                        SaleMemoryData.GetInstance().SaleLogger.Error("商品件数和数量的转换单位为0");
                        dicTransferQty.Add(saleEnableTransferQueryVO.CommodityID, 0);
                        cboCommodityNameValue.Items.Add("");
                    }
                }
            }
            // After reloading, the form starts on the placeholder with nothing selected.
            cbCommodityId.SelectedIndex = 0;
            cboCommodityNameValue.SelectedIndex = 0;
        }

        /// <summary>
        /// 查询显示对应的商品下的最大过户件数
        /// </summary>
        private void cbCommodityIDValue_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index above 0 means a real commodity was picked; index 0 (placeholder) or -1
            // (nothing) goes to the reset branch.
            if (cbCommodityId.SelectedIndex > 0 && resultList.Count >= (cbCommodityId.SelectedIndex - 1))
            {
                // Syncs the name combo to the same index. Its handler writes back the same index,
                // which changes nothing and raises no further event, so the two handlers do not
                // loop.
                cboCommodityNameValue.SelectedIndex = cbCommodityId.SelectedIndex;

                // Looks up the maximum by the combo text, which is the CommodityID string added in
                // FillData2.
                if (!dicTransferQty.ContainsKey(cbCommodityId.Text))
                {
                    lbMaxTransferValue.Text = "0";
                    maxNum = 0;
                }
                else
                {
                    lbMaxTransferValue.Text = dicTransferQty[cbCommodityId.Text].ToString();
                    // maxNum is parsed back from the label, so the value that validation uses
                    // always matches the value on screen.
                    maxNum = ConvertType.StrToLong(lbMaxTransferValue.Text);
                }
                // Recomputes the displayed quantity with the new commodity's conversion unit for
                // any pieces already typed.
                tbTransferCount_TextChanged(this, EventArgs.Empty);
            }
            else
            {
                // Clears the whole form, the same as btnReset_Click.
                cbCommodityId.SelectedIndex = 0;
                cboCommodityNameValue.SelectedIndex = 0;
                tbAcceptID.Text = string.Empty;

                tbTransferCount.Text = string.Empty;
                lbMaxTransferValue.Text = "0";
                lbTransferQtyValue.Text = "0";
                maxNum = 0;
            }
        }

        /// <summary>
        /// 商品名称选择后同步选中对应的商品代码
        /// </summary>
        private void cboCommodityNameValue_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selecting a name selects the ID at the same index, which relies on the alignment
            // that FillData2 builds. Selecting the placeholder selects ID index 0, and the ID
            // handler then clears the form.
            if (cboCommodityNameValue.SelectedIndex > 0)
            {
                cbCommodityId.SelectedIndex = cboCommodityNameValue.SelectedIndex;

            }
            else
            {
                cbCommodityId.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 将过户件数换为过户数量显示出来
        /// </summary>
        private void tbTransferCount_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Also called directly when the commodity changes, so an empty box must show a
                // quantity of 0.
                if (string.IsNullOrEmpty(this.tbTransferCount.Text))
                {
                    lbTransferQtyValue.Text = "0";
                    return;
                }

                // The placeholder text is not a commodity key, so with no commodity selected the
                // label is left as it was.
                if (CommodityCollectionHandle.GetCommodityCollection() != null &&
                   CommodityCollectionHandle.GetCommodityCollection().ContainsKey(cbCommodityId.SelectedItem.ToString()))
                {
                    Int64 conversionQty = CommodityCollectionHandle.GetCommodityCollection()[cbCommodityId.SelectedItem.ToString()].ConversionQty;

                    // Quantity is the conversion unit times the pieces; for example, a unit of 100
                    // and "3" pieces shows 300.
                    lbTransferQtyValue.Text = (conversionQty * ConvertType.StrToLong(tbTransferCount.Text)).ToString();
                }
            }
            catch (Exception ee)
            {
                // Any failure, such as no selected item before the first load, shows 0 and is
                // logged.
                lbTransferQtyValue.Text = "0";
                SaleMemoryData.GetInstance().SaleLogger.Error("过户件数转换过户数量出错！" + ee.Message);
            }
        }

        /// <summary>
        /// 过户申请
        /// </summary>
        private void btnRegister_Click(object sender, EventArgs e)
        {
            // ValidateData shows its own message, so an invalid form simply stops here.
            if (this.ValidateData() == false)
            {
                return;
            }
            // The confirmation dialog shows the converted quantity, while the request below sends
            // the piece count.
            string tip = string.Format("商品代码：{0}\r\n过户数量：{1}\r\n受让方代码：{2}\r\n\r\n您确定要提交吗？", cbCommodityId.Text.ToString(),
                lbTransferQtyValue.Text, tbAcceptID.Text);
            if (DialogResult.OK != OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show(tip, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, Library.ResourceFields.IconLabel))
            {
                return;
            }
            // A new service object is created for each application.
            this.saleTransferApplyService = new SaleTransferApplyService();
            SaleTransferApplyConditionVO conditionVO = new SaleTransferApplyConditionVO();
            conditionVO.AcceptBelongerID = tbAcceptID.Text;
            conditionVO.CommodityID = cbCommodityId.Text;
            // TransferQty is given the piece text from tbTransferCount, not the quantity shown in
            // lbTransferQtyValue.
            conditionVO.TransferQty = tbTransferCount.Text;
            WaitCallback callBack = new WaitCallback(SaleTransferApplyCallback);
            this.saleTransferApplyService.SaleTransferApplyByAsync(conditionVO, callBack);
        }

        /// <summary>
        /// 获取数据后的回调方法
        /// </summary>
        private void SaleTransferApplyCallback(object o)
        {
            try
            {
                // Send runs GetSaleTransferApply on the main form's synchronization context and
                // waits for it to finish. A failure during this call is only logged and shown to
                // no one.
                SendOrPostCallback callBack = new SendOrPostCallback(GetSaleTransferApply);
                saleTrade.synchronizationContest.Send(callBack, o);
            }
            catch (Exception ee)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("过户申请回调出错： " + ee.Message);
            }
        }

        /// <summary>
        /// 获取过户申请结果
        /// </summary>
        private void GetSaleTransferApply(object o)
        {
            // A missing reply or a reply without Result is reported as a generic failure.
            SaleTransferApplyResponseVO saleTransferApplyResponseVO = o as SaleTransferApplyResponseVO;

            if (saleTransferApplyResponseVO == null || saleTransferApplyResponseVO.Result == null)
            {
                OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show("过户申请失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop, Library.ResourceFields.IconLabel);
                return;
            }

            // A negative RetCode is a rejection, and the server's message is shown as is.
            if (saleTransferApplyResponseVO.Result.RetCode < 0)
            {
                OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show(saleTransferApplyResponseVO.Result.RetMessage, "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop, Library.ResourceFields.IconLabel);
                return;
            }

            OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show("过户申请成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, Library.ResourceFields.IconLabel);

            // On success the form is cleared in the same way as a reset.
            this.maxNum = 0;
            this.cbCommodityId.SelectedIndex = 0;
            this.cboCommodityNameValue.SelectedIndex = 0;
            this.tbAcceptID.Text = string.Empty;
            this.lbTransferQtyValue.Text = "0";
            this.tbTransferCount.Text = string.Empty;
            this.lbMaxTransferValue.Text = "0";

            // Sets LastFreshTime to DateTime.MinValue for this window and FirmInfo, and sets
            // isTryDataQuery on HoldSum and HoldDetail. It then refreshes this window at once,
            // which asks for both the transfer list and the transferable commodities again.
            saleTrade.dataOperatorQueryWindows["SaleTransferQuery"].LastFreshTime = DateTime.MinValue;
            saleTrade.dataOrderQueryWindows["HoldSum"].isTryDataQuery = true;
            saleTrade.dataOrderQueryWindows["HoldDetail"].isTryDataQuery = true;

            saleTrade.dataOrderQueryWindows["FirmInfo"].LastFreshTime = DateTime.MinValue;                            //将资金查询控件的最后更新时间置为DateTime.MinValue

            saleTrade.dataOperatorQueryWindows["SaleTransferQuery"].DataQuery();                     //马上刷新
        }

        /// <summary>
        /// 过户申请输入的数据验证
        /// </summary>
        /// <returns></returns>
        private bool ValidateData()
        {
            // Accepts only ASCII letters and digits, with at least one character.
            Regex r = new Regex("^[A-Za-z0-9]+$");

            // Checks run in order, and the first failure shows its message and returns false.
            if (cbCommodityId.SelectedIndex <= 0)
            {
                OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show("必须选择过户商品", "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop, Library.ResourceFields.IconLabel);
                return false;
            }
            if (string.IsNullOrEmpty(tbAcceptID.Text))
            {
                OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show("受让方代码不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop, Library.ResourceFields.IconLabel);
                return false;
            }
            // Over 32 characters or any other character is reported as a code that does not exist,
            // without asking the server; for example, "ab-12" fails.
            if (tbAcceptID.Text.Length > 32 || !r.IsMatch(tbAcceptID.Text))
            {
                OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show("受让方代码不存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop, Library.ResourceFields.IconLabel);
                return false;
            }
            // With a maximum of 10, typing 11 fails and 10 passes.
            if (ConvertType.StrToLong(tbTransferCount.Text) > maxNum)
            {
                OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show("过户件数不能大于最大过户件数", "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop, Library.ResourceFields.IconLabel);
                return false;
            }

            return true;
        }

        /// <summary>
        /// 重置过户申请的条件
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // If the index was not already 0, this raises the ID handler, whose reset branch does
            // the same clearing.
            this.cbCommodityId.SelectedIndex = 0;
            this.cboCommodityNameValue.SelectedIndex = 0;
            this.tbAcceptID.Text = string.Empty;

            this.tbTransferCount.Text = string.Empty;
            this.lbMaxTransferValue.Text = "0";
            this.lbTransferQtyValue.Text = "0";
            this.maxNum = 0;
        }

        /// <summary>
        /// 将服务端数据查询的数据绑定到DataGridView上
        /// </summary>
        /// <param name="o">服务端数据查询返回的数据</param>
        internal override void FillData(object o)
        {
            // This local list is a different type from the resultList field, which holds the
            // transferable commodities for the combos.
            List<SaleTransferQueryResultCollectionVO> resultList = o as List<SaleTransferQueryResultCollectionVO>;
            // The filter is rebuilt from the filter boxes before binding, so every refresh applies
            // what is typed there now.
            CreateSql();
            dataTable = GetSaleDeliveryData(resultList);
            // Binds the table using TransferApplyID as the key column name.
            BindingData("TransferApplyID");
        }

        /// <summary>
        /// 生成过户数据表
        /// </summary>
        private DataTable GetSaleDeliveryData(List<SaleTransferQueryResultCollectionVO> resultList)
        {
            DataTable dataTable = new DataTable("Transfer");
            try
            {
                // CreateDataTable defines the columns, and the filling below only writes the
                // columns it finds.
                CreateDataTable(dataTable);

                // An empty or null list gives a table that has columns but no rows.
                if (resultList == null || resultList.Count == 0)
                {
                    return dataTable;
                }

                DataRow row;
                foreach (SaleTransferQueryResultCollectionVO saleTransferVO in resultList)
                {
                    row = dataTable.NewRow();
                    // Every assignment first checks that its column exists, so any column set from
                    // the configuration can be filled.
                    if (dataTable.Columns.Contains("TransferApplyID"))
                    {
                        row["TransferApplyID"] = saleTransferVO.TransferApplyID;
                    }
                    if (dataTable.Columns.Contains("CommodityID"))
                    {
                        row["CommodityID"] = saleTransferVO.CommodityID;
                    }
                    if (dataTable.Columns.Contains("CommodityName"))
                    {
                        // A commodity missing from the local collection shows "--" as its name.
                        if (CommodityCollectionHandle.GetCommodityCollection() != null && CommodityCollectionHandle.GetCommodityCollection().ContainsKey(saleTransferVO.CommodityID))
                        {
                            row["CommodityName"] = CommodityCollectionHandle.GetCommodityCollection()[saleTransferVO.CommodityID].CommodityName;
                        }
                        else
                        {
                            row["CommodityName"] = "--";
                        }
                    }
                    if (dataTable.Columns.Contains("TransferQuantity"))
                    {
                        // TransferQuantity takes Quantity and TransferQty takes ApplyQty.
                        // AddTotalRows sums the first, and the fund trial sends the second.
                        row["TransferQuantity"] = saleTransferVO.Quantity;
                    }
                    if (dataTable.Columns.Contains("TransferQty"))
                    {
                        row["TransferQty"] = saleTransferVO.ApplyQty;
                    }
                    if (dataTable.Columns.Contains("Unit"))
                    {
                        row["Unit"] = saleTransferVO.Unit;
                    }
                    if (dataTable.Columns.Contains("Status"))
                    {
                        // Status is shown as the text at the status's index in TransferStatus. The
                        // click and cursor handlers compare against the text at index 0 to find
                        // unconfirmed rows.
                        row["Status"] = Library.ResourceFields.TransferStatus[saleTransferVO.Status];
                    }
                    if (dataTable.Columns.Contains("AcceptID"))
                    {
                        row["AcceptID"] = saleTransferVO.AcceptID;
                    }
                    if (dataTable.Columns.Contains("TransferFee"))
                    {
                        row["TransferFee"] = saleTransferVO.TransferFee;
                    }
                    if (dataTable.Columns.Contains("InsuranceFee"))
                    {
                        row["InsuranceFee"] = saleTransferVO.InsuranceFee;
                    }
                    if (dataTable.Columns.Contains("StorageFee"))
                    {
                        row["StorageFee"] = saleTransferVO.StorageFee;
                    }
                    if (dataTable.Columns.Contains("TrusteeFee"))
                    {
                        row["TrusteeFee"] = saleTransferVO.TrusteeFee;
                    }
                    if (dataTable.Columns.Contains("CreateTime"))
                    {
                        row["CreateTime"] = saleTransferVO.CreateTime;
                    }
                    if (dataTable.Columns.Contains("UpdateTime"))
                    {
                        row["UpdateTime"] = saleTransferVO.UpdateTime;
                    }
                    if (dataTable.Columns.Contains("Operate"))
                    {
                        // Both parameters get the same status value.
                        this.SetOperatorIamge(row, saleTransferVO.Status, saleTransferVO.Status);
                    }

                    dataTable.Rows.Add(row);
                }
            }
            catch (Exception ee)
            {
                // On an error the log gets an entry and the rows added so far are still returned.
                SaleMemoryData.GetInstance().SaleLogger.Error("过户数据表生成datatable出错：" + ee.Message);
            }
            return dataTable;
        }

        /// <summary>
        /// 设置“操作”列的“确认”按钮图片
        /// </summary>
        private void SetOperatorIamge(DataRow row, short status, short isChooseNo)
        {
            // Only status 0 gets the SureRevoke image, in the cell whose left and right halves the
            // click handler treats as confirm and revoke; every other status gets a transparent
            // image.
            switch (status)
            {
                case 0:
                    // Each row loads a new Bitmap from a file path under the skin folder given by
                    // SkinColorURL.
                    row["Operate"] = Library.FormStyleConfig.ResizeImage(new Bitmap(SYSCommon.CommonMemoryData.GetInstance().SkinColorURL + "Image/SureRevoke.png"));
                    break;
                default:
                    row["Operate"] = new Bitmap(SYSCommon.CommonMemoryData.GetInstance().SkinColorURL + "Image/Transparent.png");
                    break;
            }
        }

        /// <summary>
        /// 添加合计行
        /// </summary>
        protected override void AddTotalRows(DataView dataView)
        {
            // With fewer than two rows no total is added. A single data row followed by an old
            // total also ends with no total, because deleting the old one leaves one row.
            if (dataView == null || dataView.Count <= 1)//当前查询结果中无数据或只有一条数据
            {
                return;
            }

            try
            {
                // An earlier total row is found by its CommodityID marker and deleted first, so it
                // is not counted again.
                if (dataView[dataView.Count - 1].Row["CommodityID"].ToString() == Library.ResourceFields.Totalize)
                {
                    // DataView.Delete throws when AllowDelete is false, so it is switched on
                    // first.
                    dataView.AllowDelete = true;
                    dataView.Delete(dataView.Count - 1);
                }
                if (dataView.Count > 1)
                {
                    Int64 transferQtyTotal = 0;
                    for (int i = 0; i < dataView.Count; i++)
                    {
                        // The cast needs every TransferQuantity value to be an Int64. Anything
                        // else throws, and the catch below logs it.
                        transferQtyTotal += (Int64)dataView[i].Row["TransferQuantity"];
                    }

                    // AddNew adds the new row to the view's Count, so Count − 1 is the number of
                    // data rows; for example, 3 rows become 4 and the text reads 共3条.
                    DataRowView rowView = dataView.AddNew();
                    rowView["CommodityID"] = Library.ResourceFields.Totalize;
                    rowView["CommodityName"] = "共" + (dataView.Count - 1) + "条";
                    rowView["TransferQuantity"] = transferQtyTotal;
                    // The total row gets a transparent image so no buttons appear on it.
                    rowView["Operate"] = new Bitmap(SYSCommon.CommonMemoryData.GetInstance().SkinColorURL + "Image/Transparent.png");
                }
            }
            catch (Exception ee)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("过户商品添加合计行出错：" + ee.Message);
            }
        }


        /// <summary>
        /// 通过数据服务查询数据
        /// </summary>
        internal override void DataQuery()
        {
            // Requests both the application list for the grid and the commodities that can be
            // transferred.
            saleTrade.queryData.SaleTransferQuery();
            saleTrade.queryData.SaleEnableTransferQuery();     //在过户申请中获取可以过户的情况，保证获取的数据是最新数据
        }

        /// <summary>
        /// 鼠标按下时触发
        /// </summary>
        private void dgvTransferQuery_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Holds lockObj while the click is handled.
            lock (this.lockObj)
            {
                // Header clicks have a negative row or column index and are ignored.
                if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
                {
                    // The operate column is taken to be the last grid column.
                    if (e.ColumnIndex == dgvTransferQuery.Columns.Count - 1)//操作列
                    {
                        DataView dataSource = dgvTransferQuery.DataSource as DataView;
                        // tipContent and transferID stay in fields after this handler returns,
                        // because GetSaleTransferFund reads them when the fund trial reply
                        // arrives. They always describe the row clicked most recently.
                        this.tipContent = string.Format("过户申请编号：{0}\r\n商品代码：{1}\r\n过户数量：{2}",
                            dataSource[e.RowIndex].Row["TransferApplyID"].ToString(),
                            dataSource[e.RowIndex].Row["CommodityID"].ToString(),
                            dataSource[e.RowIndex].Row["TransferQuantity"].ToString());
                        this.transferID = dataSource[e.RowIndex].Row["TransferApplyID"].ToString();
                        // Only unconfirmed rows respond to clicks; all other statuses do nothing.
                        if (dataSource[e.RowIndex].Row["Status"].ToString() == Library.ResourceFields.TransferStatus[0])//未确认
                        {
                            // e.X is measured from the cell's left edge. With a column 80 wide, X
                            // from 0 to 40 confirms and anything beyond revokes.
                            if (e.X <= dgvTransferQuery.Columns[e.ColumnIndex].Width / 2)//确认
                            {
                                // Confirming starts with a fund trial for the row's commodity and
                                // TransferQty column; the confirm request itself is sent only
                                // after the user accepts the fees.
                                this.saleTransferFundApplyService = new SaleTransferFundApplyService();

                                SaleTransferFundApplyConditionVO fundApplyConditionVO = new SaleTransferFundApplyConditionVO();
                                fundApplyConditionVO.CommodityID = dataSource[e.RowIndex].Row["CommodityID"].ToString();
                                fundApplyConditionVO.TransferQty = dataSource[e.RowIndex].Row["TransferQty"].ToString();
                                WaitCallback tsaCallBack = new WaitCallback(SaleTransferFundApplyCallback);
                                this.saleTransferFundApplyService.SaleTransferFundApplyByAsync(fundApplyConditionVO, tsaCallBack);
                            }
                            else//撤销
                            {
                                // Revoking asks for confirmation here, before any request is sent.
                                if (OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show(string.Format("{0}\r\n您确定撤销吗？", this.tipContent), "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, Library.ResourceFields.IconLabel) != DialogResult.OK)
                                {
                                    return;
                                }
                                this.saleTransferRevokeService = new SaleTransferRevokeService();

                                SaleTransferRevokeConditionVO tTransferRevokeConditionVO = new SaleTransferRevokeConditionVO();
                                // Revoke takes the ID straight from the row rather than from the
                                // transferID field.
                                tTransferRevokeConditionVO.TransferApplyID = dataSource[e.RowIndex].Row["TransferApplyID"].ToString();
                                WaitCallback reCallBack = new WaitCallback(SaleTransferRevokeCallback);
                                this.saleTransferRevokeService.SaleTransferRevokeByAsync(tTransferRevokeConditionVO, reCallBack);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 获取数据后的回调方法
        /// </summary>
        private void SaleTransferFundApplyCallback(object o)
        {
            try
            {
                SendOrPostCallback callBack = new SendOrPostCallback(GetSaleTransferFund);
                // Same marshaling as the application callback: the reply is handled on the main
                // form's context, and failures are only logged.
                saleTrade.synchronizationContest.Send(callBack, o);
            }
            catch (Exception ee)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("过户资金信息回调出错： " + ee.Message);
            }
        }

        /// <summary>
        /// 获取过户资金试算回报
        /// </summary>
        private void GetSaleTransferFund(object o)
        {
            SaleTransferFundApplyResponseVO saleTransferFundApplyResponseVO = o as SaleTransferFundApplyResponseVO;

            // A missing reply or Result stops the confirm before any fee dialog appears.
            if (saleTransferFundApplyResponseVO == null || saleTransferFundApplyResponseVO.Result == null)
            {
                OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show("过户单提交失败,无法获取资金信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop, Library.ResourceFields.IconLabel);
                return;
            }

            if (saleTransferFundApplyResponseVO.Result.RetCode < 0)
            {
                OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show(saleTransferFundApplyResponseVO.Result.RetMessage, "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop, Library.ResourceFields.IconLabel);
                return;
            }


            // Shows the stored row summary followed by the four fees from the trial, and asks
            // whether to go ahead.
            string tip = string.Format("{0}\r\n过户费：{1}\r\n保险费：{2}\r\n仓储费：{3}\r\n托管费：{4}\r\n\r\n您确定过户吗？", tipContent,
                saleTransferFundApplyResponseVO.Result.TransferFee, saleTransferFundApplyResponseVO.Result.InsuranceFee,
                saleTransferFundApplyResponseVO.Result.StorageFee, saleTransferFundApplyResponseVO.Result.TrusteeFee);
            if (OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show(tip, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, Library.ResourceFields.IconLabel) != DialogResult.OK)
            {
                return;
            }
            this.saleTransferSureService = new SaleTransferSureService();

            SaleTransferSureConditionVO tTransferSureConditionVO = new SaleTransferSureConditionVO();
            // The confirm request uses transferID from the last click on the operate column.
            tTransferSureConditionVO.TransferApplyID = this.transferID;
            WaitCallback tsCallBack = new WaitCallback(SaleTransferSureCallback);
            this.saleTransferSureService.SaleTransferSureByAsync(tTransferSureConditionVO, tsCallBack);

        }

        /// <summary>
        /// 获取数据后的回调方法
        /// </summary>
        private void SaleTransferSureCallback(object o)
        {
            try
            {
                SendOrPostCallback callBack = new SendOrPostCallback(GetSaleTransferSure);
                // Marshals the confirm reply to the UI thread, and failures are only logged.
                saleTrade.synchronizationContest.Send(callBack, o);
            }
            catch (Exception ee)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("过户确认回调: " + ee.Message);
            }
        }

        /// <summary>
        /// 获取过户确认回报
        /// </summary>
        private void GetSaleTransferSure(object o)
        {
            SaleTransferSureResponseVO saleTransferSureResponseVO = o as SaleTransferSureResponseVO;

            if (saleTransferSureResponseVO == null || saleTransferSureResponseVO.Result == null)
            {
                OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show("过户确认失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop, Library.ResourceFields.IconLabel);
                return;
            }

            if (saleTransferSureResponseVO.Result != null && saleTransferSureResponseVO.Result.RetCode < 0)
            {
                OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show(saleTransferSureResponseVO.Result.RetMessage, "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop, Library.ResourceFields.IconLabel);
                return;
            }

            //过户确认成功
            OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show("过户确认成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, Library.ResourceFields.IconLabel);

            // After a successful confirm, HoldSum and FirmInfo get LastFreshTime set to
            // DateTime.MinValue, and this window requests both of its lists again.
            saleTrade.dataOrderQueryWindows["HoldSum"].LastFreshTime = DateTime.MinValue;        //将持仓总量查询控件的最后更新时间置为DateTime.MinValue
            saleTrade.dataOrderQueryWindows["FirmInfo"].LastFreshTime = DateTime.MinValue;                            //将资金查询控件的最后更新时间置为DateTime.MinValue

            this.DataQuery();
        }

        /// <summary>
        /// 获取数据后的回调方法
        /// </summary>
        private void SaleTransferRevokeCallback(object o)
        {
            try
            {
                SendOrPostCallback callBack = new SendOrPostCallback(GetSaleTransferRevoke);
                // Marshals the revoke reply to the UI thread, and failures are only logged.
                saleTrade.synchronizationContest.Send(callBack, o);
            }
            catch (Exception ee)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("过户撤销回调: " + ee.Message);
            }
        }

        /// <summary>
        /// 获取过户撤销回报
        /// </summary>
        private void GetSaleTransferRevoke(object o)
        {
            SaleTransferRevokeResponseVO saleTransferRevokeResponseVO = o as SaleTransferRevokeResponseVO;

            if (saleTransferRevokeResponseVO == null || saleTransferRevokeResponseVO.Result == null)
            {
                OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show("过户撤销失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop, Library.ResourceFields.IconLabel);
                return;
            }

            if (saleTransferRevokeResponseVO.Result != null && saleTransferRevokeResponseVO.Result.RetCode < 0)
            {
                OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show(saleTransferRevokeResponseVO.Result.RetMessage, "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop, Library.ResourceFields.IconLabel);
                return;
            }

            //过户撤销成功
            OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show("过户撤销成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, Library.ResourceFields.IconLabel);
            // A successful revoke marks the same two windows as a confirm does and then requests
            // this window's lists again.
            saleTrade.dataOrderQueryWindows["HoldSum"].LastFreshTime = DateTime.MinValue;        //将持仓总量查询控件的最后更新时间置为DateTime.MinValue
            saleTrade.dataOrderQueryWindows["FirmInfo"].LastFreshTime = DateTime.MinValue;                            //将资金查询控件的最后更新时间置为DateTime.MinValue

            this.DataQuery();
        }

        /// <summary>
        /// 鼠标进入时触发
        /// </summary>
        private void dgvTransferQuery_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The hand cursor appears only over the operate cell of an unconfirmed row; every
            // other cell and any header area get the arrow.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                if (e.ColumnIndex == dgvTransferQuery.Columns.Count - 1)//操作列
                {
                    DataView dataSource = dgvTransferQuery.DataSource as DataView;
                    if (dataSource[e.RowIndex].Row["Status"].ToString() == Library.ResourceFields.TransferStatus[0])//未确认
                    {
                        this.Cursor = Cursors.Hand;
                    }
                    else
                    {
                        this.Cursor = Cursors.Arrow;
                    }
                }
                else
                {
                    this.Cursor = Cursors.Arrow;
                }
            }
            else
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// 鼠标离开时触发
        /// </summary>
        private void dgvTransferQuery_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                if (e.ColumnIndex == dgvTransferQuery.Columns.Count - 1)//操作列
                {
                    // Leaving the operate column restores the arrow cursor.
                    this.Cursor = Cursors.Arrow;
                }
            }
        }

        /// <summary>
        /// 鼠标行进时触发
        /// </summary>
        private void dgvTransferQuery_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Runs the enter logic on every mouse move, so the cursor stays correct while the
            // pointer moves from row to row.
            DataGridViewCellEventArgs ee = new DataGridViewCellEventArgs(e.ColumnIndex, e.RowIndex);
            this.dgvTransferQuery_CellMouseEnter(null, ee);
        }

        /// <summary>
        /// 根据给定条件进行查询
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Builds the filter from the boxes before asking the base class to refresh.
            this.CreateSql();
            ButtonRefreshData(Config.ButtonRefreshTime);
        }

        /// <summary>
        /// 构造过滤条件
        /// </summary>
        private void CreateSql()
        {
            // Starts with an always-true condition so that each clause can be added with " and".
            sql = "1=1";
            if (!string.IsNullOrEmpty(tbCommodityID.Text))
            {
                // Matches the whole value only, with no wildcards. Single quotes are doubled, so
                // A'B becomes CommodityID='A''B'.
                sql += string.Format(" and CommodityID='{0}'", tbCommodityID.Text.Replace("'", "''"));
            }
            if (!string.IsNullOrEmpty(tbCommodityName.Text))
            {
                sql += string.Format(" and CommodityName='{0}'", tbCommodityName.Text.Replace("'", "''"));
            }
        }

        /// <summary>
        /// 内存数据查询
        /// </summary>
        internal override void MemoryDataQuery()
        {
            // Binds again from data already held, without sending a server request.
            BindingData("TransferApplyID");
        }

        /// <summary>
        /// 重置查询条件，并根据查询条件进行数据查询
        /// </summary>
        private void btnQueryReset_Click(object sender, EventArgs e)
        {
            this.tbCommodityID.Text = string.Empty;
            this.tbCommodityName.Text = string.Empty;
            // Setting the always-true filter directly gives the same result as CreateSql with both
            // boxes empty.
            sql = "1=1";
            ButtonRefreshData(Config.ButtonRefreshTime);
        }

        /// <summary>
        /// Tab键和向下键用来遍历过户申请中的控件
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Tab and Down are always consumed, so neither key reaches any control in this view,
            // including the grid and filter boxes. Shift+Tab and other keys with modifiers do not
            // match these cases and return false.
            switch (keyData)
            {
                case Keys.Tab:
                    this.KeyDown(keyData);
                    return true;
                case Keys.Down:
                    this.KeyDown(keyData);
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// 按顺序将焦点移到下一个控件
        /// </summary>
        private void KeyDown(Keys keyData)
        {
            // Moves focus around the apply panel in a fixed cycle; if focus is anywhere else,
            // nothing moves.
            if (this.cbCommodityId.Focused)
            {
                this.cboCommodityNameValue.Focus();
            }
            else if (this.cboCommodityNameValue.Focused)
            {
                this.tbAcceptID.Focus();
            }
            else if (this.tbAcceptID.Focused)
            {
                this.tbTransferCount.Focus();
            }
            else if (this.tbTransferCount.Focused)
            {
                this.btnRegister.Focus();
            }
            else if (this.btnRegister.Focused)
            {
                this.btnReset.Focus();
            }
            else if (this.btnReset.Focused)
            {
                // The cycle wraps from the reset button back to the commodity ID combo.
                this.cbCommodityId.Focus();
            }
        }
        #endregion
    }
}
