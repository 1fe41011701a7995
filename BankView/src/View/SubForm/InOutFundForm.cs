/*
 * Runs the inbound and outbound transfer forms side by side above a paged transfer history. The
 * constructor picks single- or multi-system mode from the cached fund pool list. Load styles the
 * controls, places them and measures the row pitch, and then a one-shot timer captures the UI
 * SynchronizationContext, fills the combos, wires the pager and builds the Tab rings. Choosing a
 * bank decides which password rows show, and the Add and Remove methods shift the rows beneath
 * them by moveDistance. The OK handlers validate the input, ask the fee service synchronously,
 * confirm, and send the transfer asynchronously; each result comes back through the captured
 * context, shows a message, reloads the history and may open a bank page in the browser.
 */
namespace BankView.View.SubForm
{
    using BankProtocol.Zenvovel.VO;
    using BankProtocol.Zenvovel.VO.BankInfoVO;
    using BankProtocol.Zenvovel.VO.BankResponseVO;
    using BankService.Enum;
    using BankService.Service;
    using BankService.VO;
    using BankView;
    using BankView.Hanlde;
    using BankView.SelfControls;
    using BankView.Util;
    using CommunicateInterface.Zenvovel.VO.XmlVO;
    using OwnDrawControl;
    using OwnDrawControl.Zenvovel.Control.MyButton;
    using OwnDrawControl.Zenvovel.Control.MyComboBox;
    using OwnDrawControl.Zenvovel.Control.MyDataGridView;
    using OwnDrawControl.Zenvovel.Control.MyMessageBox;
    using OwnDrawControl.Zenvovel.Control.MyTextBox;
    using SelfControls;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using SYSCommon.Library;
    using UtilCommon;

    /// <summary>
    /// A user control with the inbound and outbound transfer forms side by side and a paged
    /// transfer history below. Item 0 of every bank and system combo is a placeholder, so a
    /// SelectedIndex above 0 means a real choice. Password rows are shown or hidden per bank, and
    /// the rows beneath them are shifted by moveDistance.
    /// </summary>
    public class InOutFundForm : UserControl
    {
        private ZenvovelButton btnInoutFundsFlowSearch;
        private DateTimePicker dtpInOutFundsEnd;
        private Label lblInoutFundsEndDate;
        private Label lblInoutFundsStartDate;
        /// <summary>
        /// Fires once, 200 ms after Load enables it. Its Tick handler turns it off again before
        /// doing the delayed setup.
        /// </summary>
        private System.Windows.Forms.Timer delayTimer;
        private Label lblInFundTitle;
        private Label lblInoutFundQuery;
        private Label lblOutableFundsValue;
        /// <summary>
        /// The history grid, which has its own pager. The pager handlers and filter changes set its
        /// PageIndex before each query, and its TotalCount comes from the last result that was
        /// parsed.
        /// </summary>
        private MyDataGridViewPage dgvFundQuery;
        private Label lblOutFundTitle;
        private Label lblInFundBankSelect;
        private Label lblSelectInFundSystem;
        private Label lblInFundPassword;
        private Label lblInFundBankPassword;
        private Label lblInFundValue;
        private ComboBoxEx cmbInFundBank;
        private ComboBoxEx cmbSelectInFundSystem;
        private MyTextBox txtInFundPassword;
        private MyTextBox txtInFundBankPassword;
        private MyTextBox txtOutFundBankPassword;
        private MyTextBox txtOutFundPassword;
        private ComboBoxEx cmbSelectOutFundSystem;
        private ComboBoxEx cmbOutFundBank;
        private Label lblOutFundValue;
        private Label lblOutFundBankPassword;
        private Label lblOutFundPassword;
        private Label lblSelectOutFundSystem;
        private Label lblOutFundBankSelect;
        private ZenvovelButton btnOutFundReset;
        private ZenvovelButton btnOutFundOK;
        private ZenvovelButton btnInFundReset;
        private ZenvovelButton btnInFundOK;
        private Label lblInFundBankTimeTip;
        private Label lblInFundBankPasswordTip;
        private Label lblOutFundBankPasswordTip;
        private Label lblOutFundBankTimeTip;
        private Label lblOutFundValueTip;
        private FundInputTextBox txtInFundValue;
        private FundInputTextBox txtOutFundValue;
        /// <summary>
        /// Docked to the top, this panel holds every input control of both forms plus the history
        /// filter row. Its height comes from the layout settings in SetControls, and pnlBottom
        /// fills the remaining space with the grid.
        /// </summary>
        private Panel pnlTop;
        private Panel pnlBottom;
        private Label lblTransferType;
        private ComboBoxEx cmbTransferType;
        private DateTimePicker dtpInoutFundStart;
        private Label lblState;
        private ComboBoxEx cmbState;
        private Label lblTransferBank;
        private ComboBoxEx cmbTransferBank;
        /// <summary>
        /// Null until the first delayTimer tick stores SynchronizationContext.Current. Every
        /// asynchronous result callback in this class calls Send on it.
        /// </summary>
        private SynchronizationContext synchronizationContext;
        /// <summary>
        /// Shown as the pool name in both confirmation dialogs while the system combos are hidden.
        /// Only InitInFundText assigns it, and only in single-system mode, so in multi-system mode
        /// it stays empty.
        /// </summary>
        private String defaultFundspoolName = "";
        /// <summary>
        /// Set once in the constructor and never changed. The OK handlers use it to skip the system
        /// check, and the outbound bank handler uses it to fetch the outable amount for the default
        /// pool.
        /// </summary>
        private Boolean isShowSingleSystem;
        /// <summary>
        /// This is the pool used while the system combos are hidden. InitInFundText sets it only in
        /// single-system mode; otherwise it stays 0.
        /// </summary>
        private long defaultFundspoolID;
        /// <summary>
        /// Stays 0 until SetControls measures it during Load, so an Add or Remove layout call made
        /// before then would shift nothing.
        /// </summary>
        private Int32 moveDistance;
        /// <summary>
        /// This is the last outable amount from GetOutableFundByMan. btnOutFundOK_Click checks
        /// against it without querying again.
        /// </summary>
        private Double outableFund;
        /// <summary>
        /// The container created in InitializeComponent that owns delayTimer, so that Dispose
        /// releases the timer together with it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Starts as an empty table and is replaced in SetStyle by the ini-defined column schema.
        /// It never gets rows itself; GetDataSet clones it for every result.
        /// </summary>
        private DataTable dataTable = new DataTable();
        private Dictionary<string, ColItemInfo> dictFundQueryColumnInfo = new Dictionary<string, ColItemInfo>();
        /// <summary>
        /// Maps a control name to the name of the next control for Tab. It is filled once, in
        /// InitTabMap.
        /// </summary>
        private Dictionary<String, String> tabMap = new Dictionary<String, String>();

        /// <summary>
        /// Only builds the controls and sets the system combos' visibility. Data, styling, layout
        /// and the Tab map wait for Load and the first timer tick.
        /// </summary>
        public InOutFundForm()
        {
            // Has to come first, because the lines below read and write controls that it creates.
            this.InitializeComponent();
            // The mode is decided in the constructor, before Load, so the fund pool list must
            // already be in memory when the control is created.
            this.isShowSingleSystem = this.IsShowSingleSystem();
            if (this.isShowSingleSystem)
            {
                // The designer already hides the inbound system combo but not the outbound one, so
                // both are set here to keep the two sides in step. Their labels stay visible until
                // AdjustInFundLocation hides them during Load.
                this.cmbSelectInFundSystem.Visible = false;
                this.cmbSelectOutFundSystem.Visible = false;
            }
            else
            {
                // The inbound combo is hidden in the designer, so multi-system mode has to make it
                // visible explicitly. The OK handlers later read this visibility to choose between
                // the default pool and the combo's selection.
                this.cmbSelectInFundSystem.Visible = true;
                this.cmbSelectOutFundSystem.Visible = true;
            }
        }

        /// <summary>
        /// Called once from Load. It builds the history columns first and then applies the shared
        /// look to labels, combos, text boxes, pickers and buttons.
        /// </summary>
        private void SetStyle()
        {
            // The history grid's columns come from this ini file under the application base
            // directory, in its InOutFund section.
            string iniPath = AppDomain.CurrentDomain.BaseDirectory + @"BANKModule\Config\BANKItems\BankInOutFund.ini";
            // The returned table's columns mirror the grid's, so the ini decides which record
            // fields GetDataSet fills. A field without a column in the ini does not appear in the
            // grid.
            this.dataTable = DataGridViewCommon.InitDgvColumnByIni(this.dgvFundQuery, MemoryDataHandle.ResourceContents, iniPath, "InOutFund");

            // The grid style is applied after the columns exist, so it covers the ini-defined
            // ones.
            DataGridViewCommon.SetDgvStyle(this.dgvFundQuery);

            // The three title labels get the plain label style here and are styled again by
            // SetTitleLabel at the end of this method. That later call sets the style that
            // remains.
            ControlStyle.SetLabel(this.lblInFundTitle);
            ControlStyle.SetLabel(this.lblOutFundTitle);
            ControlStyle.SetLabel(this.lblInFundBankSelect);
            ControlStyle.SetLabel(this.lblSelectInFundSystem);
            ControlStyle.SetLabel(this.lblInFundPassword);
            ControlStyle.SetLabel(this.lblInFundBankPassword);
            ControlStyle.SetLabel(this.lblInFundValue);
            ControlStyle.SetLabel(this.lblInoutFundsStartDate);
            ControlStyle.SetLabel(this.lblInoutFundsEndDate);
            ControlStyle.SetLabel(this.lblInFundBankTimeTip);
            ControlStyle.SetLabel(this.lblInFundBankPasswordTip);
            ControlStyle.SetLabel(this.lblOutFundBankTimeTip);
            ControlStyle.SetLabel(this.lblOutFundBankPasswordTip);
            ControlStyle.SetLabel(this.lblOutFundValueTip);
            ControlStyle.SetLabel(this.lblOutFundBankSelect);
            ControlStyle.SetLabel(this.lblSelectOutFundSystem);
            ControlStyle.SetLabel(this.lblOutFundPassword);
            ControlStyle.SetLabel(this.lblOutFundBankPassword);
            ControlStyle.SetLabel(this.lblOutFundValue);
            ControlStyle.SetLabel(this.lblTransferType);
            ControlStyle.SetLabel(this.lblTransferBank);
            ControlStyle.SetLabel(this.lblState);

            ControlStyle.SetComboBoxEx(this.cmbInFundBank);
            ControlStyle.SetComboBoxEx(this.cmbSelectInFundSystem);
            ControlStyle.SetComboBoxEx(this.cmbOutFundBank);
            ControlStyle.SetComboBoxEx(this.cmbSelectOutFundSystem);
            ControlStyle.SetComboBoxEx(this.cmbTransferType);
            ControlStyle.SetComboBoxEx(this.cmbTransferBank);
            ControlStyle.SetComboBoxEx(this.cmbState);

            ControlStyle.SetMyTextBox(this.txtInFundPassword);
            ControlStyle.SetMyTextBox(this.txtInFundBankPassword);
            ControlStyle.SetMyTextBox(this.txtInFundValue);
            ControlStyle.SetMyTextBox(this.txtOutFundPassword);
            ControlStyle.SetMyTextBox(this.txtOutFundBankPassword);
            ControlStyle.SetMyTextBox(this.txtOutFundValue);

            ControlStyle.SetDateTimePicker(this.dtpInoutFundStart);
            ControlStyle.SetDateTimePicker(this.dtpInOutFundsEnd);

            // The inbound OK button is colored by hand with the refresh-button colors, while the
            // outbound one goes through SetSelectedButton. btnInFundOK_MouseUp writes the same
            // mouse-over color back after each click.
            this.btnInFundOK.FlatAppearance.BorderColor = SysColors.RefreshButtonMouseMoveBackColor;
            this.btnInFundOK.FlatAppearance.MouseOverBackColor = SysColors.RefreshButtonMouseMoveBackColor;
            this.btnInFundOK.BackColor = SysColors.RefreshButtonBackColor;
            ControlStyle.SetResetButton(this.btnInFundReset);

            ControlStyle.SetSelectedButton(this.btnOutFundOK);
            ControlStyle.SetResetButton(this.btnOutFundReset);

            // The search button takes the select-button colors rather than either OK-button style.
            this.btnInoutFundsFlowSearch.BackColor = SysColors.SelectButtonBackColor;
            this.btnInoutFundsFlowSearch.ForeColor = SysColors.ButtonForeColor;
            this.btnInoutFundsFlowSearch.FlatAppearance.MouseOverBackColor = SysColors.SelectButtonMouseMoveBackColor;

            // These run last, so the title style wins over the SetLabel calls above.
            ControlStyle.SetTitleLabel(this.lblInFundTitle);
            ControlStyle.SetTitleLabel(this.lblOutFundTitle);
            ControlStyle.SetTitleLabel(this.lblInoutFundQuery);
        }

        /// <summary>
        /// Called once from Load, after SetStyle and before the layout methods. Controls are first
        /// positioned from the layout settings, then resized, then lined up row by row.
        /// </summary>
        private void SetControls()
        {
            // Each call reads the control's position and size from the "InOutFundForm" section of
            // the layout settings. These values replace the designer values before anything is
            // measured.
            this.SetControlLayout(this.lblInFundTitle);
            this.SetControlLayout(this.lblOutFundTitle);
            this.SetControlLayout(this.lblInFundBankSelect);
            this.SetControlLayout(this.lblSelectInFundSystem);
            this.SetControlLayout(this.lblInFundPassword);
            this.SetControlLayout(this.lblInFundBankPassword);
            this.SetControlLayout(this.lblInFundValue);
            this.SetControlLayout(this.lblOutFundBankSelect);
            this.SetControlLayout(this.lblSelectOutFundSystem);
            this.SetControlLayout(this.lblOutFundPassword);
            this.SetControlLayout(this.lblOutFundBankPassword);
            this.SetControlLayout(this.lblOutFundValue);
            this.SetControlLayout(this.lblInFundBankTimeTip);
            this.SetControlLayout(this.lblInFundBankPasswordTip);
            this.SetControlLayout(this.lblOutFundBankTimeTip);
            this.SetControlLayout(this.lblOutFundBankPasswordTip);
            this.SetControlLayout(this.lblOutFundValueTip);
            this.SetControlLayout(this.lblInoutFundsStartDate);
            this.SetControlLayout(this.dtpInoutFundStart);
            this.SetControlLayout(this.lblInoutFundsEndDate);
            this.SetControlLayout(this.dtpInOutFundsEnd);
            this.SetControlLayout(this.lblInoutFundQuery);
            this.SetControlLayout(this.lblTransferType);
            this.SetControlLayout(this.lblTransferBank);
            this.SetControlLayout(this.lblState);
            this.SetControlLayout(this.cmbTransferType);
            this.SetControlLayout(this.cmbTransferBank);
            this.SetControlLayout(this.cmbState);
            this.SetControlLayout(this.dgvFundQuery);
            this.SetControlLayout(this.btnInFundReset);
            this.SetControlLayout(this.btnInFundOK);
            this.SetControlLayout(this.btnOutFundReset);
            this.SetControlLayout(this.btnOutFundOK);
            this.SetControlLayout(this.btnInoutFundsFlowSearch);

            // The top panel's height comes from the same layout section. That height also sets how
            // much room the docked grid gets below it.
            UILayout.SetPanelHeight("InOutFundForm", this.pnlTop);

            // This is the row pitch every add and remove method uses to shift rows and buttons. It
            // is measured after SetControlLayout has placed the controls; with the designer
            // positions it is 166 − 128 = 38 pixels.
            this.moveDistance = this.lblInFundBankPassword.Location.Y - this.lblInFundPassword.Location.Y;

            // Combos and text boxes are resized before the alignment calls below, so each field is
            // placed using its final size.
            UILayout.ResizeCombobox(this.cmbInFundBank);
            UILayout.ResizeCombobox(this.cmbSelectInFundSystem);
            UILayout.ResizeCombobox(this.cmbOutFundBank);
            UILayout.ResizeCombobox(this.cmbSelectOutFundSystem);
            UILayout.ResizeCombobox(this.cmbTransferType);
            UILayout.ResizeCombobox(this.cmbTransferBank);
            UILayout.ResizeCombobox(this.cmbState);

            UILayout.ResizeTextBox(this.txtInFundPassword);
            UILayout.ResizeTextBox(this.txtInFundBankPassword);
            UILayout.ResizeTextBox(this.txtInFundValue);
            UILayout.ResizeTextBox(this.txtOutFundPassword);
            UILayout.ResizeTextBox(this.txtOutFundBankPassword);
            UILayout.ResizeTextBox(this.txtOutFundValue);

            // The wider gap goes before the search button, and the narrower one between each label
            // and its field. Both are scaled by ControlLayout.
            int interval = ControlLayout.ResizeWidth(40);
            int space = ControlLayout.ResizeWidth(7);

            // Each pair keeps a label and its field on one row, with the field placed after the
            // label at the scaled gap held in space.
            UILayout.CenterAlign(this.lblInFundBankSelect, this.cmbInFundBank, space);
            UILayout.CenterAlign(this.lblSelectInFundSystem, this.cmbSelectInFundSystem, space);
            UILayout.CenterAlign(this.lblInFundBankPassword, this.txtInFundBankPassword, space);
            UILayout.CenterAlign(this.lblInFundPassword, this.txtInFundPassword, space);
            UILayout.CenterAlign(this.lblInFundValue, this.txtInFundValue, space);

            UILayout.CenterAlign(this.lblOutFundBankSelect, this.cmbOutFundBank, space);
            UILayout.CenterAlign(this.lblSelectOutFundSystem, this.cmbSelectOutFundSystem, space);
            UILayout.CenterAlign(this.lblOutFundPassword, this.txtOutFundPassword, space);
            UILayout.CenterAlign(this.lblOutFundBankPassword, this.txtOutFundBankPassword, space);
            UILayout.CenterAlign(this.lblOutFundValue, this.txtOutFundValue, space);

            // These three calls, which pass no gap, are followed by the chained calls further
            // down. Those later calls position the same combos again with explicit spacing and so
            // give their final positions.
            UILayout.CenterAlign(this.lblTransferType, this.cmbTransferType);
            UILayout.CenterAlign(this.lblTransferType, this.cmbTransferBank);
            UILayout.CenterAlign(this.lblTransferType, this.cmbState);

            // The filter row is laid out as one chain, each control placed after the previous one.
            // The order is start label, start picker, end label, end picker, type label, type
            // combo, bank label, bank combo, state label, state combo, search button.
            UILayout.CenterAlign(this.lblInoutFundsStartDate, this.dtpInoutFundStart, space);
            UILayout.CenterAlign(this.dtpInoutFundStart, this.lblInoutFundsEndDate, space);
            UILayout.CenterAlign(this.lblInoutFundsEndDate, this.dtpInOutFundsEnd, space);
            UILayout.CenterAlign(this.dtpInOutFundsEnd, this.lblTransferType, space);

            UILayout.CenterAlign(this.lblTransferType, this.cmbTransferType,space);
            UILayout.CenterAlign(this.cmbTransferType, this.lblTransferBank, space);
            UILayout.CenterAlign(this.lblTransferBank, this.cmbTransferBank, space);
            UILayout.CenterAlign(this.cmbTransferBank, this.lblState, space);
            UILayout.CenterAlign(this.lblState, this.cmbState, space);

            // The search button ends the chain, using the wider interval gap.
            UILayout.CenterAlign(this.cmbState, this.btnInoutFundsFlowSearch, interval);

            // The system rows are hidden only after the alignment above, because
            // AdjustInFundLocation moves controls relative to their aligned positions.
            if (this.isShowSingleSystem)
            {
                this.AdjustInFundLocation();
            }
        }

        //调整入金界面的控件位置
        private void AdjustInFundLocation()
        {
            // This is the height of one row. Designer positions give 128 − 91 = 37, and the
            // outbound rows, shifted by the same value, have the same designer spacing of 116 − 79
            // = 37.
            int distance = this.lblInFundPassword.Location.Y - this.lblSelectInFundSystem.Location.Y;
            // In this mode the combos were already hidden in the constructor; the labels are
            // hidden only here.
            this.lblSelectInFundSystem.Visible = false;
            this.cmbSelectInFundSystem.Visible = false;
            this.lblSelectOutFundSystem.Visible = false;
            this.cmbSelectOutFundSystem.Visible = false;
            //入金控件位置调整
            this.lblInFundPassword.Location = new System.Drawing.Point(this.lblInFundPassword.Location.X, this.lblInFundPassword.Location.Y - distance);
            this.lblInFundBankPassword.Location = new Point(this.lblInFundBankPassword.Location.X, this.lblInFundBankPassword.Location.Y - distance);
            this.lblInFundValue.Location = new Point(this.lblInFundValue.Location.X, this.lblInFundValue.Location.Y - distance);
            this.btnInFundOK.Location = new Point(this.btnInFundOK.Location.X, this.btnInFundOK.Location.Y - distance);
            //中心对齐
            UILayout.CenterAlign(this.lblInFundPassword, this.txtInFundPassword);
            UILayout.CenterAlign(this.lblInFundBankPassword, this.txtInFundBankPassword);
            // The inbound bank password tip is put back on its field's row. The outbound side does
            // the same and also puts the outable-amount tip on its amount field's row.
            UILayout.CenterAlign(this.txtInFundBankPassword, this.lblInFundBankPasswordTip);
            UILayout.CenterAlign(this.lblInFundValue, this.txtInFundValue);
            UILayout.CenterAlign(this.btnInFundOK, this.btnInFundReset);


            //出金控件的位置调整
            this.lblOutFundPassword.Location = new System.Drawing.Point(this.lblOutFundPassword.Location.X, this.lblOutFundPassword.Location.Y - distance);
            this.lblOutFundBankPassword.Location = new Point(this.lblOutFundBankPassword.Location.X, this.lblOutFundBankPassword.Location.Y - distance);
            this.lblOutFundValue.Location = new Point(this.lblOutFundValue.Location.X, this.lblOutFundValue.Location.Y - distance);
            this.btnOutFundOK.Location = new Point(this.btnOutFundOK.Location.X, this.btnOutFundOK.Location.Y - distance);
            //中心对齐
            UILayout.CenterAlign(this.lblOutFundPassword, this.txtOutFundPassword);
            UILayout.CenterAlign(this.lblOutFundBankPassword, this.txtOutFundBankPassword);
            UILayout.CenterAlign(this.txtOutFundBankPassword, this.lblOutFundBankPasswordTip);
            UILayout.CenterAlign(this.lblOutFundValue, this.txtOutFundValue);
            UILayout.CenterAlign(this.txtOutFundValue, this.lblOutFundValueTip);
            UILayout.CenterAlign(this.btnOutFundOK, this.btnOutFundReset);
        }

        /// <summary>
        /// Every control uses the same "InOutFundForm" key, so the whole layout lives in one
        /// section of the settings.
        /// </summary>
        private void SetControlLayout(Control control)
        {
            UILayout.SetControlLocationAndSize("InOutFundForm", control);
        }

        #region "入出金查询相关函数"
        /// <summary>
        /// 查询按钮的单击事件
        /// </summary>
        /// <param name="sender">上下文对象</param>
        /// <param name="e">事件参数</param>
        private void btnSearchInoutFundsFlow_Click(object sender, EventArgs e)
        {
            // ValudateDate shows its own message, and the search stops without querying. The grid
            // keeps whatever it showed before.
            if (!this.ValudateDate())
            {
                return;
            }
            if (this.dtpInoutFundStart.Value.Date > this.dtpInOutFundsEnd.Value.Date)
            {
                MyMessageBox.Show("开始日期不能大于结束日期", MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MemoryDataHandle.AppIcon);
                this.dtpInoutFundStart.Value = this.dtpInOutFundsEnd.Value.Date;
                return;
            }
            // The query uses the grid's current PageIndex. Filter and date changes reset it to 1
            // through their change handlers, so a search after such a change starts at page 1,
            // while pressing search again with no change reloads the current page.
            this.QueryInoutFundsFlow();
        }

        /// <summary>
        /// 验证查询范围是否正确
        /// </summary>
        /// <returns>true表示正确，false表示错误</returns>
        private Boolean ValudateDate()
        {
            // Only the date parts are compared, so a start and end on the same day pass even if
            // the start picker's time of day is later.
            if (this.dtpInOutFundsEnd.Value.Date < this.dtpInoutFundStart.Value.Date)
            {
                MyMessageBox.Show("开始日期不能大于结束日期", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, MemoryDataHandle.AppIcon);
                return false;
            }
            // AddMonths(-3) keeps the day of the month, clamped to the length of the target month.
            // A start date exactly on that day is still accepted.
            if (this.dtpInoutFundStart.Value.Date < DateTime.Now.Date.AddMonths(-3))
            {
                MyMessageBox.Show("只能查询三个月内的数据", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, MemoryDataHandle.AppIcon);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 出入金记录查询参数初始化
        /// </summary>
        private void InitInoutFundsFlow()
        {
            // Index 0 is the designer's all-types entry, which QueryInoutFundsFlow sends as -1.
            // The shared change handler also resets the grid to page 1.
            this.cmbTransferType.SelectedIndex = 0;
            // The bank filter is rebuilt with its all-banks entry first. That entry's text is
            // exactly what QueryInoutFundsFlow compares against before sending "All".
            this.cmbTransferBank.Items.Clear();
            this.cmbTransferBank.Items.Add("全部");
            // The history filter lists every bank from EAllBankInfo. The transfer combos, by
            // contrast, offer only banks that allow the direction and have RegestState 1.
            List<BankInfoVO> tempAll = (List<BankInfoVO>)MemoryDataHandle.GetUserDataInfo(EUserDataName.EAllBankInfo);
            if (tempAll != null && tempAll.Count > 0)
            {
                foreach (BankInfoVO bank in tempAll)
                {
                    this.cmbTransferBank.Items.Add(bank.BankName);
                }
            }
            // With the all-banks and all-states entries selected, the first search covers every
            // bank and every state.
            this.cmbTransferBank.SelectedIndex = 0;
            this.cmbState.SelectedIndex = 0;
        }

        /// <summary>
        /// 出入金记录查询
        /// </summary>
        private void QueryInoutFundsFlow()
        {
            // The pager buttons stay disabled until FillFundQuery enables them. That happens only
            // when a non-null response produces a data set, so a null response leaves them
            // disabled.
            this.dgvFundQuery.DisableBtn();
            // The grid's page size and RowsOfPage below are both 100 and must stay equal. The
            // server pages by RowsOfPage, while the grid's pager uses NumPerPage.
            this.dgvFundQuery.NumPerPage = 100;
            // A new service and condition are built for each query; only the grid's page state
            // carries over between queries.
            InoutFundsflowQueryService service = new InoutFundsflowQueryService();
            InoutFundsflowQueryConditionVO condition = new InoutFundsflowQueryConditionVO();
            // Month and day are not zero-padded: month 5, day 7 give "-5-7", not "-05-07".
            condition.StartDate = string.Format("{0}-{1}-{2}", this.dtpInoutFundStart.Value.Year, this.dtpInoutFundStart.Value.Month, this.dtpInoutFundStart.Value.Day);
            condition.EndDate = string.Format("{0}-{1}-{2}", this.dtpInOutFundsEnd.Value.Year, this.dtpInOutFundsEnd.Value.Month, this.dtpInOutFundsEnd.Value.Day);
            // The page number is sent as text. The pager handlers set PageIndex before they call
            // this method.
            condition.CurPageNumber = this.dgvFundQuery.PageIndex.ToString();
            condition.RowsOfPage = 100.ToString();
            // Type-combo indexes 0, 1 and 2 map to -1, 0 and 1. Index 0 is the all-types entry,
            // and 0 and 1 are the inbound and outbound codes also passed to GetFee.
            if (this.cmbTransferType.SelectedIndex == 0)
            {
                condition.OperationType = -1;
            }
            else if (this.cmbTransferType.SelectedIndex == 1)
            {
                condition.OperationType = 0;
            }
            else if (this.cmbTransferType.SelectedIndex == 2)
            {
                condition.OperationType = 1;
            }
            // Item 0 of this combo is the all-banks entry added in InitInoutFundsFlow and is sent
            // as "All". Any other text is turned back into a bank ID by its name.
            if (this.cmbTransferBank.Text == "全部")
            {
                condition.TransferBankNo = "All";
            }
            else
            {
                string transferID = DataConvert.GetBankIDByName(this.cmbTransferBank.Text);
                condition.TransferBankNo = transferID.ToString();
            }

            if (this.cmbState.Text == "全部")
            {
                condition.State = -100;
            }

            // The case labels must match the designer's cmbState items character for character.
            // Taken in item order, the items map to -100, 0, 1, -1, 2, 3, 4 and 5.
            switch (this.cmbState.Text)
            {
                case "全部":
                    condition.State = -100;
                    break;
                case "待审核":
                    condition.State = 0;
                    break;
                case "转账成功":
                    condition.State = 1;
                    break;
                case "转账失败":
                    condition.State = -1;
                    break;
                case "银行处理中":
                    condition.State = 2;
                    break;
                case "银行结果未知":
                    condition.State = 3;
                    break;
                case "被冲正":
                    condition.State = 4;
                    break;
                case "审核拒绝":
                    condition.State = 5;
                    break;
            }
            // The service call returns at once. FundQueryCallback receives the response object
            // later and hands it to the UI context.
            WaitCallback callback = new WaitCallback(this.FundQueryCallback);
            service.QueryFundsRecordsByAsync(condition, callback);
        }

        /// <summary>
        /// 保证金查询结果回调函数
        /// </summary>
        /// <param name="o">结果对象</param>
        private void FundQueryCallback(Object o)
        {
            // Send runs FillFundQuery on the thread whose context was captured, and returns only
            // after it finishes.
            SendOrPostCallback method = new SendOrPostCallback(this.FillFundQuery);
            this.synchronizationContext.Send(method, o);
        }

        /// <summary>
        /// 填充保证金查询记录
        /// </summary>
        /// <param name="o">结果对象</param>
        private void FillFundQuery(Object o)
        {
            // An object of any other type gives null here, and the method returns with the grid
            // left as it was.
            InoutFundsflowQueryResponseVO response = o as InoutFundsflowQueryResponseVO;

            if (response == null)
            {
                return;
            }
            // "1=1" matches every row, so the call below keeps all rows and only orders them by
            // RecordFlowNumber, largest first.
            string strFilter = " 1=1 ";
            // Each record of the page becomes one row of a clone of the ini schema.
            DataSet ds = this.GetDataSet(response.ResultList.InoutFundsflowList);
            if (ds != null)
            {
                // The sort covers this page's rows only. The server has already chosen which rows,
                // up to 100, belong to the page.
                DataTable dt = DataGridViewCommon.DataTableSort(ds.Tables[0], strFilter, "RecordFlowNumber", "DESC");
                try
                {
                    // The pager buttons are enabled before the count is parsed. If that parse
                    // throws, the exception is rethrown after the buttons are enabled and before
                    // the new rows are bound.
                    this.dgvFundQuery.EnableBtn();
                    // TotalRecordCount arrives as a string, and long.Parse throws on an empty or
                    // non-numeric value.
                    this.dgvFundQuery.TotalCount = long.Parse(response.Result.TotalRecordCount);
                    // Binding the sorted DefaultView shows the page with RecordFlowNumber in
                    // descending order.
                    this.dgvFundQuery.DataSource = dt.DefaultView;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// 获得DataSet
        /// </summary>
        /// <param name="fundRecordList">数据集合</param>
        /// <returns>DataSet</returns>
        private DataSet GetDataSet(List<InoutFundsRecordInfoVO> fundRecordList)
        {
            DataSet ds = new DataSet();
            // Clone copies the column schema that SetStyle built from the ini file, without any
            // rows. Only columns named in the ini are filled below; a field missing from the ini
            // is skipped, not treated as an error.
            DataTable dt = this.dataTable.Clone();
            try
            {
                // Each record becomes one row. A field is written only when the clone has a column
                // of that name.
                for (int i = 0; i < fundRecordList.Count; i++)
                {
                    InoutFundsRecordInfoVO record = fundRecordList[i];
                    DataRow newRow = dt.NewRow();
                    if (dt.Columns.Contains("RecordFlowNumber"))
                    {
                        newRow["RecordFlowNumber"] = record.RecordFlowNumber;
                    }

                    if (dt.Columns.Contains("MarketFlowNumber"))
                    {
                        newRow["MarketFlowNumber"] = record.MarketFlowNumber;
                    }

                    if (dt.Columns.Contains("TransferBank"))
                    {
                        // The bank is stored as its display name, which DataConvert looks up from
                        // the record's bank ID.
                        newRow["TransferBank"] = DataConvert.GetBankNameByID(record.TransferBankID);
                    }

                    if (dt.Columns.Contains("InoutOpertionType"))
                    {
                        // Display text comes from a resource key built from the code and then
                        // upper-cased. For example, type 1 looks up "INOUTOPERTIONTYPE1", and
                        // state -1 looks up "STATE-1".
                        newRow["InoutOpertionType"] = MemoryDataHandle.ResourceContents[string.Format("InoutOpertionType{0}", record.InoutOpertionType).ToUpper()];
                    }

                    if (dt.Columns.Contains("InoutMoney"))
                    {
                        newRow["InoutMoney"] = record.InoutMoney;
                    }

                    if (dt.Columns.Contains("Fundspool"))
                    {
                        // In the same way, the pool ID becomes the pool's name.
                        newRow["Fundspool"] = DataConvert.GetFundspoolNameByID(record.FundspoolID);
                    }

                    if (dt.Columns.Contains("Fee"))
                    {
                        newRow["Fee"] = record.Fee;
                    }

                    if (dt.Columns.Contains("State"))
                    {
                        newRow["State"] = MemoryDataHandle.ResourceContents[string.Format("State{0}", record.State).ToUpper()];
                    }

                    if (dt.Columns.Contains("Note"))
                    {
                        newRow["Note"] = record.Note;
                    }

                    if (dt.Columns.Contains("InoutTime"))
                    {
                        newRow["InoutTime"] = record.InoutTime;
                    }

                    if (dt.Columns.Contains("OperationMan"))
                    {
                        newRow["OperationMan"] = record.OperationMan;
                    }

                    if (dt.Columns.Contains("OperationManType"))
                    {
                        // Unlike the keys above, this key is not upper-cased, so operator type 2
                        // looks up "OperationManType2" exactly as written.
                        newRow["OperationManType"] = MemoryDataHandle.ResourceContents[string.Format("OperationManType{0}", record.OperationManType)];
                    }

                    dt.Rows.Add(newRow);
                }
            }
            catch (Exception)
            {
                throw;
            }
            try
            {
                // The DataSet holds exactly this one table, which FillFundQuery reads back as
                // Tables[0].
                ds.Tables.Add(dt);
            }
            catch (Exception)
            {
                throw;
            }
            return ds;
        }
        #endregion

        #region "出入金操作函数"
        /// <summary>
        /// 重新查询银行信息
        /// </summary>
        private void GetBankInfoByAsyc()
        {
            // Starts a new bank list query. BankInfoCallback receives the result, and
            // GeBankInfoResult rebuilds both bank combos from it.
            BanksInfoQueryService service = new BanksInfoQueryService();
            service.QueryBanksInfoByAsync(new WaitCallback(this.BankInfoCallback));
        }

        /// <summary>
        /// 银行信息回调函数
        /// </summary>
        /// <param name="o">结果对象</param>
        private void BankInfoCallback(Object o)
        {
            // Same hand-off as the other callbacks: the combo updates run on the captured UI
            // context.
            SendOrPostCallback method = new SendOrPostCallback(this.GeBankInfoResult);
            this.synchronizationContext.Send(method, o);
        }

        /// <summary>
        /// 获得银行的返回结果
        /// </summary>
        /// <param name="o">结果对象</param>
        private void GeBankInfoResult(Object o)
        {
            BanksInfoQueryResponseVO response = o as BanksInfoQueryResponseVO;
            List<BankInfoVO> bankInfoList = response.ResultList.BanksInfoList;

            // An empty bank list returns early and leaves both bank combos as they were.
            if (bankInfoList.Count == 0)
            {
                return;
            }
            // The new list is handed to DataProvider.GetBankInfo. The combos below are built from
            // the response list itself, while the change handlers and layout methods look banks up
            // in the EBankInfoList cache.
            DataProvider.GetBankInfo(bankInfoList);
            // The current texts are read before Clear, because clearing the items drops the
            // selection.
            String selectedInItem = this.cmbInFundBank.Text;
            String selectedOutItem = this.cmbOutFundBank.Text;
            this.cmbInFundBank.Items.Clear();
            // The placeholder goes back in as item 0, so the rule that SelectedIndex above 0 means
            // a real bank still holds.
            this.cmbInFundBank.Items.Add(MemoryDataHandle.ResourceContents["SELECT"].ToString());
            if (bankInfoList != null && bankInfoList.Count > 0)
            {
                foreach (BankInfoVO bank in bankInfoList)
                {
                    // Only banks that allow inbound transfers and have RegestState 1 are offered.
                    // Item 0 is the placeholder, so a SelectedIndex above 0 always means a real
                    // bank.
                    if (bank.IsSupportMarketInFund && bank.RegestState == 1)
                    {
                        this.cmbInFundBank.Items.Add(bank.BankName);
                    }
                }
            }
            this.cmbOutFundBank.Items.Clear();
            this.cmbOutFundBank.Items.Add(MemoryDataHandle.ResourceContents["SELECT"].ToString());
            if (bankInfoList != null && bankInfoList.Count > 0)
            {
                foreach (BankInfoVO bank in bankInfoList)
                {
                    // Same rule for the outbound side, using the outbound support flag.
                    if (bank.IsSupportMarketOutFund && bank.RegestState == 1)
                    {
                        this.cmbOutFundBank.Items.Add(bank.BankName);
                    }
                }
            }
            // A bank that is still listed stays selected. If it disappeared, that side is reset,
            // which also clears any typed passwords and amount and re-runs the layout.
            if (this.cmbInFundBank.Items.Contains(selectedInItem))
            {
                // Restoring by text keeps the choice even when the bank sits at a different
                // position in the rebuilt list.
                this.cmbInFundBank.SelectedItem = selectedInItem;
            }
            else
            {
                // The bank is no longer offered, so this side goes back to the placeholder. The
                // reset below also clears the typed passwords and amount.
                this.cmbInFundBank.SelectedIndex = 0;
                this.btnInFundReset_Click(null, null);
            }

            if (this.cmbOutFundBank.Items.Contains(selectedOutItem))
            {
                this.cmbOutFundBank.SelectedItem = selectedOutItem;
            }
            else
            {
                this.cmbOutFundBank.SelectedIndex = 0;
                this.btnOutFundReset_Click(null, null);
            }
        }

        /// <summary>
        /// 出金参数查询
        /// </summary>
        /// <param name="fundspoolID">资金池</param>
        /// <returns>可出金额度</returns>
        private Double GetOutableFundByMan(string fundspoolID)
        {
            // GetFundInfo is called with the pool ID, an empty string and objectType 0. Its result
            // is not returned; it is read back from the EFundspoolFundInfoList cache on the next
            // lines.
            short objectType = 0;
            DataProvider.GetFundInfo(fundspoolID, "", objectType);

            List<FundspoolFundInfoVO> fundInfoList = (List<FundspoolFundInfoVO>)MemoryDataHandle.GetUserDataInfo(EUserDataName.EFundspoolFundInfoList);
            Double outableFund = 0.00d;
            // Only the first entry is read, and an empty list leaves the result at 0. The value is
            // also stored for the balance checks in btnOutFundOK_Click.
            foreach (FundspoolFundInfoVO fund in fundInfoList)
            {
                outableFund = fund.OutableFunds;
                break;
            }
            // The value is stored in the field as well as returned. The field is what
            // btnOutFundOK_Click compares against, possibly long after this call.
            this.outableFund = outableFund;
            return outableFund;
        }

        /// <summary>
        /// 入出金记录设置
        /// </summary>
        /// <param name="sender">上下文对象</param>
        /// <param name="e">事件参数</param>
        private void InOutFundForm_Load(object sender, EventArgs e)
        {
            // The designer sets these combos to OwnerDrawFixed. Switching to Normal here lets the
            // system draw the items instead.
            this.cmbInFundBank.DrawMode = DrawMode.Normal;
            this.cmbSelectInFundSystem.DrawMode = DrawMode.Normal;
            this.cmbOutFundBank.DrawMode = DrawMode.Normal;
            this.cmbSelectOutFundSystem.DrawMode = DrawMode.Normal;
            this.cmbTransferType.DrawMode = DrawMode.Normal;
            this.cmbTransferBank.DrawMode = DrawMode.Normal;
            this.cmbState.DrawMode = DrawMode.Normal;
            // SetStyle must run before any history result arrives, because it replaces dataTable
            // with the ini-defined columns that GetDataSet clones. SetControls must run before the
            // layout methods, because it measures moveDistance.
            this.SetStyle();
            this.SetControls();
            this.SetInFundLayout();
            this.SetOutFundLayout();
            // The timer is enabled last, so its delayed setup always finds a styled and laid-out
            // form.
            this.delayTimer.Enabled = true;
        }

        /// <summary>
        /// 主界面刷新银行信息
        /// </summary>
        public void RefreshBankInfo()
        {
            // Both calls end in callbacks that use synchronizationContext, which is set only by
            // the first delayTimer tick. The bank refresh is asynchronous, while the history query
            // starts at once, without waiting for it.
            this.GetBankInfoByAsyc();
            // The search handler is called with a null sender and e, which it does not read. If a
            // date check fails, it shows that check's message and does not query.
            this.btnSearchInoutFundsFlow_Click(null, null);
        }

        #region "界面初始化加载"
        /// <summary>
        /// 界面初始化延时加载
        /// </summary>
        /// <param name="sender">上下文对象</param>
        /// <param name="e">事件参数</param>
        private void delayTimer_Tick(object sender, EventArgs e)
        {
            // Disabling the timer first makes it one-shot, so this setup runs once, 200 ms after
            // Load. InitTabMap in particular adds dictionary keys and would throw on duplicates if
            // it ran a second time.
            this.delayTimer.Enabled = false;
            this.LoadInoutFlowDelegate();
            // Every result callback hands its work to the UI thread through this context with
            // Send. No asynchronous query or transfer may therefore start before this first tick
            // has captured the context.
            this.synchronizationContext = SynchronizationContext.Current;
            // The inbound side goes first because InitInFundText sets defaultFundspoolID and
            // defaultFundspoolName, which the outbound bank handler and both OK handlers use in
            // single-system mode. Each Init method ends by selecting the placeholders, which
            // raises the change handlers and runs the layout for that side.
            this.InitInFundText();
            this.InitOutFundText();
            // Fills the history filters only. No history query runs here; the first one comes from
            // the search button or RefreshBankInfo.
            this.InitInoutFundsFlow();
            // Built last and only once. Dictionary.Add throws an ArgumentException if the same key
            // is added twice.
            this.InitTabMap();
        }

        private void InitTabMap()
        {
            // Each side forms a closed loop in which the last field goes back to the bank combo.
            // The names must match the controls' Name values exactly, since the targets are found
            // with Controls.Find.
            this.tabMap.Add("cmbInFundBank", "cmbSelectInFundSystem");
            // The system combo stays in the ring even when it is hidden; ProcessCmdKey walks past
            // it.
            this.tabMap.Add("cmbSelectInFundSystem", "txtInFundPassword");
            this.tabMap.Add("txtInFundPassword", "txtInFundBankPassword");
            this.tabMap.Add("txtInFundBankPassword", "txtInFundValue");
            this.tabMap.Add("txtInFundValue", "cmbInFundBank");

            this.tabMap.Add("cmbOutFundBank", "cmbSelectOutFundSystem");
            this.tabMap.Add("cmbSelectOutFundSystem", "txtOutFundPassword");
            this.tabMap.Add("txtOutFundPassword", "txtOutFundBankPassword");
            this.tabMap.Add("txtOutFundBankPassword", "txtOutFundValue");
            this.tabMap.Add("txtOutFundValue", "cmbOutFundBank");

            // The two date pickers form their own two-step ring.
            this.tabMap.Add("dtpInoutFundStart", "dtpInOutFundsEnd");
            this.tabMap.Add("dtpInOutFundsEnd", "dtpInoutFundStart");
        }

        protected override Boolean ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The focused control's Name is the key into tabMap.
            Control current = this.ActiveControl;
            // Tab moves focus along tabMap within each side instead of following TabIndex. Other
            // keys, and Tab from controls not in the map, get the standard handling.
            if (keyData == Keys.Tab && current != null && this.tabMap.ContainsKey(current.Name))
            {
                // Find searches all descendants because the fields sit inside pnlTop, not directly
                // in this control. [0] takes the first control with that name.
                Control target = this.Controls.Find(this.tabMap[current.Name], true)[0];
                // Hidden targets are skipped by following the map onward. Examples are password
                // rows for a bank that needs none, and the system combo in single-system mode.
                while (!target.Visible)
                {
                    // Each ring includes its bank combo or a date picker, which this code never
                    // hides, so the walk ends there at the latest. For example, in single-system
                    // mode with no password rows, Tab from cmbInFundBank passes the hidden system
                    // combo and both hidden password boxes and lands on txtInFundValue.
                    target = this.Controls.Find(this.tabMap[target.Name], true)[0];
                }
                this.ActivieParentContainerIfNeeded(target);
                target.Focus();
                // If the target could not take focus, the key falls through to the base handling
                // and the default tab order.
                if (target.Focused)
                {
                    // Returning true marks the key as handled, so the default Tab handling does
                    // not move focus a second time.
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Walks up from the control to its nearest TabPage ancestor and selects that page in its
        /// TabControl. If no TabPage is above it, nothing changes.
        /// </summary>
        private void ActivieParentContainerIfNeeded(Control child)
        {
            // Only hidden controls need their tab page brought forward; a visible one can already
            // take focus.
            if (child.Visible)
            {
                return;
            }

            Control parent = child.Parent;
            for (; parent != null; parent = parent.Parent)
            {
                if (parent is TabPage)
                {
                    break;
                }
            }

            if (parent is TabPage)
            {
                (parent.Parent as TabControl).SelectedTab = parent as TabPage;
            }
        }

        /// <summary>
        /// 分页事件处理函数
        /// </summary>
        private void LoadInoutFlowDelegate()
        {
            // These handlers are attached once, from the tick. Attaching them again would make
            // each pager click run its query twice.
            this.dgvFundQuery.FirstPage_Clicks += new MyDataGridViewPage.FirstPage_Click(this.InoutFlowFirstPageClick);
            this.dgvFundQuery.LastPage_Clicks += new MyDataGridViewPage.LastPage_Click(this.InoutFlowLastPageClick);
            this.dgvFundQuery.NextPage_Clicks += new MyDataGridViewPage.NextPage_Click(this.InoutFlowNextPageClick);
            this.dgvFundQuery.EndPage_Clicks += new MyDataGridViewPage.EndPage_Click(this.InoutFlowEndPageClick);
            this.dgvFundQuery.Go_Clicks += new MyDataGridViewPage.Go_Click(this.InoutFlowGoClick);
        }

        /// <summary>
        /// 首页按钮单击事件
        /// </summary>
        /// <param name="sender">上下文对象</param>
        /// <param name="e">事件参数</param>
        private void InoutFlowFirstPageClick(object sender, EventArgs e)
        {
            // The first-page button always reloads page 1, even when page 1 is already shown.
            this.dgvFundQuery.PageIndex = 1;
            this.QueryInoutFundsFlow();
        }

        /// <summary>
        /// 上一页按钮单击事件
        /// </summary>
        /// <param name="sender">上下文对象</param>
        /// <param name="e">事件参数</param>
        private void InoutFlowLastPageClick(object sender, EventArgs e)
        {
            // For example, from page 3 this queries page 2. From page 1 the index drops to 0, is
            // set back to 1, and page 1 is fetched again.
            this.dgvFundQuery.PageIndex--;
            // Going back from page 1 stays on page 1 and still queries it again.
            if (this.dgvFundQuery.PageIndex <= 0)
            {
                this.dgvFundQuery.PageIndex = 1;
            }
            this.QueryInoutFundsFlow();
        }

        /// <summary>
        /// 下一页按钮单击事件
        /// </summary>
        /// <param name="sender">上下文对象</param>
        /// <param name="e">事件参数</param>
        private void InoutFlowNextPageClick(object sender, EventArgs e)
        {
            // For example, with PageCount 4, next from page 4 becomes 5, is undone back to 4, and
            // nothing is sent. From page 2 it loads page 3.
            this.dgvFundQuery.PageIndex++;
            // Stepping past the last page undoes the increment and sends no query.
            if (this.dgvFundQuery.PageIndex > this.dgvFundQuery.PageCount)
            {
                this.dgvFundQuery.PageIndex--;
                return;
            }
            this.QueryInoutFundsFlow();
        }

        /// <summary>
        /// 尾页按钮单击事件
        /// </summary>
        /// <param name="sender">上下文对象</param>
        /// <param name="e">事件参数</param>
        private void InoutFlowEndPageClick(object sender, EventArgs e)
        {
            // The last-page button jumps to the grid's PageCount and queries it, even if that page
            // is already shown.
            this.dgvFundQuery.PageIndex = this.dgvFundQuery.PageCount;
            this.QueryInoutFundsFlow();
        }

        /// <summary>
        /// Go按钮的单击事件
        /// </summary>
        /// <param name="sender">上下文对象</param>
        /// <param name="e">事件参数</param>
        private void InoutFlowGoClick(object sender, EventArgs e)
        {
            // StrToLong returns -1 for text it cannot read, and that ends the handler without a
            // query.
            if (ConvertType.StrToLong(this.dgvFundQuery.SearchPage) == -1)
            {
                return;
            }

            // The old index is kept so an out-of-range entry can be undone. For example, with
            // PageCount 5, typing 3 loads page 3, while typing 9 restores the previous page and
            // sends nothing.
            long tempPageIndex = this.dgvFundQuery.PageIndex;
            this.dgvFundQuery.PageIndex = ConvertType.StrToLong(this.dgvFundQuery.SearchPage);
            // A page beyond PageCount restores the previous index, so the grid keeps the page that
            // is loaded.
            if (this.dgvFundQuery.PageIndex > this.dgvFundQuery.PageCount)
            {
                this.dgvFundQuery.PageIndex = tempPageIndex;
                return;
            }
            this.QueryInoutFundsFlow();
        }
        #endregion

        /// <summary>
        /// 初始化出金控件数据
        /// </summary>
        private void InitOutFundText()
        {
            // The outbound combos are filled from the cached EBankInfoList and EFundspoolInfoList.
            // The banks follow the same support and RegestState rule as GeBankInfoResult, using
            // the outbound flag.
            this.cmbOutFundBank.Items.Clear();
            this.cmbOutFundBank.Items.Add(MemoryDataHandle.ResourceContents["SELECT"].ToString());
            List<BankInfoVO> bankInfoList = (List<BankInfoVO>)MemoryDataHandle.GetUserDataInfo(EUserDataName.EBankInfoList);
            if (bankInfoList != null && bankInfoList.Count > 0)
            {
                foreach (BankInfoVO bank in bankInfoList)
                {
                    if(bank.IsSupportMarketOutFund && bank.RegestState == 1)
                    {
                        this.cmbOutFundBank.Items.Add(bank.BankName);
                    }
                }
            }

            this.cmbSelectOutFundSystem.Items.Clear();
            this.cmbSelectOutFundSystem.Items.Add(MemoryDataHandle.ResourceContents["SELECT"].ToString());
            // Every cached pool is listed after the placeholder, with no filtering by ID.
            List<FundspoolInfoVO> fundInfoList = (List<FundspoolInfoVO>)MemoryDataHandle.GetUserDataInfo(EUserDataName.EFundspoolInfoList);

            if (bankInfoList != null && bankInfoList.Count > 0)
            {
                foreach (FundspoolInfoVO fund in fundInfoList)
                {
                    this.cmbSelectOutFundSystem.Items.Add(fund.FundspoolName);
                }
            }
            // After Clear the index is -1, so setting it to 0 raises
            // cmbOutFundBank_SelectedIndexChanged. That handler hides the tips and runs
            // SetOutFundLayout.
            this.cmbOutFundBank.SelectedIndex = 0;
            this.cmbSelectOutFundSystem.SelectedIndex = 0;
        }

        /// <summary>
        /// 选择出金银行之后事件
        /// </summary>
        /// <param name="sender">上下文对象</param>
        /// <param name="e">事件参数</param>
        private void cmbOutFundBank_SelectedIndexChanged(object sender, EventArgs e)
        {
            // In single-system mode no system combo triggers the balance query, so choosing a bank
            // fetches the outable amount for the default pool directly.
            if (this.isShowSingleSystem)
            {
                // An index above 0 is a real bank; the placeholder clears and hides the outable
                // tip.
                if (this.cmbOutFundBank.SelectedIndex > 0)
                {
                    this.lblOutFundValueTip.Location = new Point(this.lblOutFundValueTip.Location.X, this.lblOutFundValue.Location.Y);
                    // F2 fixes two decimals, so an outable amount of 1234.5 shows as "1234.50".
                    // The same call stores the amount that btnOutFundOK_Click later checks
                    // against.
                    this.lblOutFundValueTip.Text = "可出金额为" + this.GetOutableFundByMan(this.defaultFundspoolID.ToString()).ToString("F2");
                    this.lblOutFundValueTip.Visible = true;
                }
                else
                {
                    this.lblOutFundValueTip.Text = "";
                    this.lblOutFundValueTip.Visible = false;
                }
                this.txtOutFundPassword.Text = "";
                this.txtOutFundValue.Text = "";
                this.txtOutFundBankPassword.Text = "";
            }
            if (this.cmbOutFundBank.SelectedIndex > 0)
            {
                List<BankInfoVO> tempAll = (List<BankInfoVO>)MemoryDataHandle.GetUserDataInfo(EUserDataName.EBankInfoList);
                foreach (BankInfoVO bank in tempAll)
                {
                    // Banks are matched by display name against the cached list, and the loop runs
                    // through the whole list.
                    if (bank.BankName == this.cmbOutFundBank.Text)
                    {
                        // Shows the bank's transfer time window and replaces the bank password
                        // label with the bank's own name for it. The label is then right-aligned
                        // with the label above it.
                        this.lblOutFundBankTimeTip.Text = this.cmbOutFundBank.Text + "的出金时间为：" + bank.StartTransferAccountsTime + "-" + bank.EndTransferAccountsTime;
                        this.lblOutFundBankTimeTip.Visible = true;
                        // BankPasswordName replaces the label text, and the OK handler builds its
                        // bank-password error messages from this label text.
                        this.lblOutFundBankPassword.Text = bank.BankPasswordName;
                        UILayout.RightAlign(this.lblOutFundPassword,this.lblOutFundBankPassword);
                    }
                }
            }
            else
            {
                // The placeholder hides both tips and restores the default bank-password label.
                this.lblOutFundBankTimeTip.Visible = false;
                this.lblOutFundValueTip.Visible = false;
                this.lblOutFundBankPassword.Text = "银行密码";
                UILayout.RightAlign(this.lblOutFundPassword, this.lblOutFundBankPassword);
            }
            // The layout runs after the label text is set, so a newly shown bank-password row
            // carries the bank's own name for it.
            this.SetOutFundLayout();
            // Setting the system combo to 0 raises its SelectedIndexChanged only if the index was
            // not already 0. In multi-system mode this hides the outable tip until a system is
            // chosen again. In single-system mode the index is already 0, so the tip set above
            // stays.
            this.cmbSelectOutFundSystem.SelectedIndex = 0;
            this.txtOutFundPassword.Text = "";
            this.txtOutFundValue.Text = "";
            this.txtOutFundBankPassword.Text = "";
        }

        //选择出金系统后的事件
        private void cmbSelectOutFundSystem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the placeholder and hides the outable tip.
            if (this.cmbSelectOutFundSystem.SelectedIndex > 0)
            {
                // The pool is resolved from the selected display name, not from a stored ID.
                string fundspoolId = DataConvert.GetFundspoolIDByName(this.cmbSelectOutFundSystem.SelectedItem.ToString()).ToString();
                this.lblOutFundValueTip.Location = new Point(this.lblOutFundValueTip.Location.X, this.lblOutFundValue.Location.Y);
                this.lblOutFundValueTip.Text = "可出金额为" + this.GetOutableFundByMan(fundspoolId).ToString("F2");
                this.lblOutFundValueTip.Visible = true;

            }
            else
            {
                // outableFund keeps its last value here. In multi-system mode, btnOutFundOK_Click
                // still refuses to go on until a system is chosen, and choosing one fetches a new
                // value.
                this.lblOutFundValueTip.Text = "";
                this.lblOutFundValueTip.Visible = false;
            }
            // The inputs are cleared on every system change, so a password typed for one system is
            // never sent for another.
            this.txtOutFundPassword.Text = "";
            this.txtOutFundValue.Text = "";
            this.txtOutFundBankPassword.Text = "";
        }

        //出金按钮的单击事件
        private void btnOutFundOK_Click(object sender, EventArgs e)
        {
            // Index 0 is the placeholder and -1 means no item; both stop here with the resource
            // tip.
            if (this.cmbOutFundBank.SelectedIndex <= 0)
            {
                MyMessageBox.Show(MemoryDataHandle.ResourceContents["TipOutFund1"].ToString(), MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error, MemoryDataHandle.AppIcon);
                return;
            }
            // In single-system mode the hidden combo stays at 0 and the default pool is used, so
            // the check applies only when the combo is in use.
            if (this.cmbSelectOutFundSystem.SelectedIndex <= 0 && !this.isShowSingleSystem)
            {
                MyMessageBox.Show("请选择系统", MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error, MemoryDataHandle.AppIcon);
                return;
            }
            // A password is required only when its row is visible. SetOutFundLayout decides that
            // from the bank's MarketOutFundIsNeed flags.
            if (this.txtOutFundPassword.Visible)
            {
                // An empty box is reported before its format is checked, so the user sees the
                // empty-field message first.
                if (string.IsNullOrEmpty(this.txtOutFundPassword.Text))
                {
                    MyMessageBox.Show("资金密码不能为空", MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error, MemoryDataHandle.AppIcon);
                    return;
                }
                // Exactly six digits are required. The box itself also limits input to 6
                // characters and filters keys through txtOnlyInputNumber.
                if (!Validator.IsIntegerLength(this.txtOutFundPassword.Text, 6, 6))
                {
                    MyMessageBox.Show("资金密码必须为6位数字", MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error, MemoryDataHandle.AppIcon);
                    return;
                }
            }
            // The bank-password messages start with the label's current text, which is the bank's
            // own name for the password once a bank is chosen.
            if (this.txtOutFundBankPassword.Visible)
            {
                if (string.IsNullOrEmpty(this.txtOutFundBankPassword.Text))
                {
                    MyMessageBox.Show(this.lblOutFundBankPassword.Text + "不能为空", MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error, MemoryDataHandle.AppIcon);
                    return;
                }
                if (!Validator.IsIntegerLength(this.txtOutFundBankPassword.Text, 6, 6))
                {
                    MyMessageBox.Show(this.lblOutFundBankPassword.Text + "必须为6位数字", MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error, MemoryDataHandle.AppIcon);
                    return;
                }
            }
            // The amount checks run in this order: empty, text length, cached balance, fee query,
            // number format, then amount plus fee against the balance.
            if (string.IsNullOrEmpty(this.txtOutFundValue.Text))
            {
                MyMessageBox.Show("出金金额不能为空", MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error, MemoryDataHandle.AppIcon);
                return;
            }
            // The whole typed text is tested, so a decimal point and decimals count toward the
            // limit. "1234567.89" is 10 characters of text, while "12345678.90" is 11.
            if (!Validator.IsStringLength(this.txtOutFundValue.Text, 0, 10))
            {
                MyMessageBox.Show("出金金额不合法，不能超过10位", MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error, MemoryDataHandle.AppIcon);
                return;
            }

            // The amount is parsed before its format is checked, and the balance test below uses
            // this parsed value.
            double InoutMoney = ConvertType.StrToDouble(this.txtOutFundValue.Text.ToString());
            // this.outableFund is whatever the last GetOutableFundByMan call stored; no new
            // balance query is made here. It starts at 0 and is set only when a system is chosen,
            // or when a bank is chosen in single-system mode. Until then, any positive amount
            // fails this check.
            if (InoutMoney > this.outableFund)
            {
                MyMessageBox.Show("出金金额大于可出金额", MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error, MemoryDataHandle.AppIcon);
                return;
            }

            // The bank ID comes from the selected name and feeds the fee query. The transfer
            // condition looks the ID up again in the same way.
            string bankId = DataConvert.GetBankIDByName(this.cmbOutFundBank.SelectedItem.ToString());
            // Direction code 1 is outbound and 0 is inbound. These are the same codes the history
            // query sends as OperationType for type-combo indexes 2 and 1.
            short inoutType = 1;
            // GetFee calls the fee service synchronously, so the form waits here until the fee
            // answer arrives.
            double inoutFees = this.GetFee(bankId, InoutMoney, inoutType);
            // The fee is added on top of the amount, and the two together must fit the cached
            // outable balance. For example, 1000.00 plus a fee of 5.00 against an outable 1003.00
            // gives 1005.00, which is refused. Against exactly 1005.00 it passes, because equality
            // is allowed.
            bool isLarger = InoutMoney + inoutFees <= this.outableFund ? true : false;
            // The text passes if Validator accepts it either as a decimal or as an integer.
            if (!Validator.IsDecimal(this.txtOutFundValue.Text) && !Validator.IsInteger(this.txtOutFundValue.Text))
            {
                MyMessageBox.Show("出金金额不合法", MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error, MemoryDataHandle.AppIcon);
                return;
            }
            if (!isLarger)
            {
                MyMessageBox.Show("出金金额（" + InoutMoney.ToString("f2") + "）"
                    + "+出金手续费(" + inoutFees.ToString("f2") + ")必须小于等于可用余额", MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error, MemoryDataHandle.AppIcon);

                return;
            }
            // The dialog shows the pool name that matches the pool ID sent below, because both are
            // chosen by the same visibility test.
            string tempFundspoolName = "";
            // Both the confirmation text and the pool that is sent follow the combo's visibility.
            if (!this.cmbSelectOutFundSystem.Visible)
            {
                tempFundspoolName = this.defaultFundspoolName;
            }
            else
            {
                tempFundspoolName = this.cmbSelectOutFundSystem.Text;
            }
            // Only No cancels; Yes goes on to send the transfer.
            if (MyMessageBox.Show("您的出金操作信息如下：\r\n" +
                "转账银行：" + this.cmbOutFundBank.Text + "\r\n" +
                "转出系统：" + tempFundspoolName + "\r\n" +
                "出金金额：" + InoutMoney.ToString("f2") + "\r\n" +
                "手续费：" + inoutFees.ToString("f2") + "\r\n" +
                "是否进行出金操作？",
                "请确认您的操作信息",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Asterisk, MemoryDataHandle.AppIcon) == DialogResult.No)
            {
                return;
            }
            OutFundsService service = new OutFundsService();
            OutFundsConditionVO condition = new OutFundsConditionVO();
            condition.BankID = DataConvert.GetBankIDByName(this.cmbOutFundBank.SelectedItem.ToString()).ToString();
            // Filled from the default pool when the combo is hidden, or otherwise looked up by
            // name from the selection.
            long fundspoolId = 0;
            if (!this.cmbSelectOutFundSystem.Visible)
            {
                fundspoolId = this.defaultFundspoolID;
            }
            else
            {
                fundspoolId = DataConvert.GetFundspoolIDByName(this.cmbSelectOutFundSystem.SelectedItem.ToString());
            }

            condition.FundspoolNumber = fundspoolId.ToString();

            // The amount is sent as the typed text, not as the parsed double shown in the
            // confirmation.
            condition.AmountMoney = this.txtOutFundValue.Text;
            // Password boxes whose rows are hidden cannot take input and were cleared when the
            // bank was chosen, so they send empty strings.
            condition.BankPassword = this.txtOutFundBankPassword.Text;
            condition.FundPassword = this.txtOutFundPassword.Text;
            WaitCallback callback = new WaitCallback(this.OutFundCallback);
            // The call returns at once. OutFundCallback receives the result later, and the form
            // stays usable in the meantime.
            service.OutFundsByAsync(condition, callback);
        }

        /// <summary>
        /// 出金结果回调函数
        /// </summary>
        /// <param name="o">结果对象</param>
        private void OutFundCallback(Object o)
        {
            SendOrPostCallback method = new SendOrPostCallback(this.GetOutFundResult);
            this.synchronizationContext.Send(method, o);
        }

        /// <summary>
        /// 获得出金返回结果
        /// </summary>
        /// <param name="o">结果对象</param>
        private void GetOutFundResult(Object o)
        {
            // The result code decides which message the user sees and whether the form is reset.
            OutFundsResponseVO response = o as OutFundsResponseVO;
            // Any non-negative code counts as accepted. Code 0 shows the local success text, and a
            // positive code shows the server's message. Both reset the form, while a negative code
            // keeps the inputs as typed.
            if (response.Result.RetCode >= 0)
            {
                string mesg = string.Empty;
                if (response.Result.RetCode == 0)
                {
                    mesg = MemoryDataHandle.ResourceContents["TipOutFundResult1"].ToString();
                }
                else
                {
                    mesg = response.Result.RetMessage;
                }
                MyMessageBox.Show(mesg, MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MemoryDataHandle.AppIcon);
                // The reset puts both outbound combos back on their placeholders, and their
                // handlers hide the password rows and tips.
                this.btnOutFundReset_Click(null, null);
            }
            else
            {
                MyMessageBox.Show(response.Result.RetMessage.ToString(), MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error, MemoryDataHandle.AppIcon);
            }
            // The history is reloaded after every result, whatever the code.
            this.btnSearchInoutFundsFlow_Click(null, null);
            // Stays empty unless the result carries a bank URL, and an empty url means no page is
            // opened.
            string url = "";
            // The bank page address gets each info pair appended as key=value, joined by &, with
            // the trailing & trimmed. Pairs a=1 and b=2 give "?a=1&b=2".
            if (response.Result.BankUrl != "")
            {
                url = response.Result.BankUrl + "?";
                foreach (InfoVO info in response.Result.InfoResultList.InfoList)
                {
                    url += info.Key + "=" + info.Value + "&";
                }
                // With no info pairs the address keeps its trailing "?", since TrimEnd removes
                // only ampersands.
                url = url.TrimEnd('&');
            }
            if (url != "")
            {
                this.OpenBankUrl(url);
            }
        }

        /// <summary>
        /// 在浏览器中打开银行返回的网页地址
        /// </summary>
        /// <param name="url">网页地址</param>
        private void OpenBankUrl(string url)
        {
            Uri uri;
            // Only absolute http or https addresses are handed to the shell; anything else is
            // dropped without a message.
            if (Uri.TryCreate(url, UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
            {
                // AbsoluteUri is the parsed, normalized form of the address. Process.Start hands
                // it to the system's default handler for web links.
                Process.Start(uri.AbsoluteUri);
            }
        }

        /// <summary>
        /// 查询出入金手续费
        /// </summary>
        /// <param name="bankId">银行编号</param>
        /// <param name="inoutMoney">出入金金额</param>
        /// <param name="inoutType">出入金类型</param>
        /// <returns>手续费</returns>
        private Double GetFee(string bankId, double inoutMoney, short inoutType)
        {
            // A new service is built for each fee query. Both OK handlers call this method with
            // the parsed amount.
            FeeQueryService service = new FeeQueryService();
            FeeQueryConditionVO condition = new FeeQueryConditionVO();
            condition.BankID = bankId;
            condition.InoutMoney = inoutMoney;
            condition.InoutType = inoutType;
            FeeQueryResponseVO response = service.QueryFeeBySync(condition);
            // No response or no result counts as a zero fee. The amount checks in both OK handlers
            // then test the amount alone.
            if (response != null && response.Result != null)
            {
                // The fee is returned as the service gives it, without rounding. The OK handlers
                // show it with two decimals.
                return response.Result.Fee;
            }
            return 0.00d;
        }

        /// <summary>
        /// 出金重填按钮的单击事件
        /// </summary>
        /// <param name="sender">上下文对象</param>
        /// <param name="e">事件参数</param>
        private void btnOutFundReset_Click(object sender, EventArgs e)
        {
            this.txtOutFundPassword.Text = "";
            this.txtOutFundValue.Text = "";
            this.txtOutFundBankPassword.Text = "";
            // Setting the bank combo to 0 raises its change handler if a bank was selected. That
            // hides the password rows and tips again.
            this.cmbOutFundBank.SelectedIndex = 0;
            // In multi-system mode, if a system was selected, this also hides the outable tip
            // through the system combo's handler.
            this.cmbSelectOutFundSystem.SelectedIndex = 0;
        }

        /// <summary>
        /// 初始化入金界面数据
        /// </summary>
        private void InitInFundText()
        {
            this.cmbInFundBank.Items.Clear();
            this.cmbInFundBank.Items.Add(MemoryDataHandle.ResourceContents["SELECT"].ToString());

            // Banks come from the cached EBankInfoList and are filtered by inbound support and
            // RegestState 1, the same rule GeBankInfoResult uses.
            List<BankInfoVO> bankInfoList = (List<BankInfoVO>)MemoryDataHandle.GetUserDataInfo(EUserDataName.EBankInfoList);
            if (bankInfoList != null && bankInfoList.Count > 0)
            {
                foreach (BankInfoVO bank in bankInfoList)
                {
                    if (bank.IsSupportMarketInFund && bank.RegestState == 1)
                    {
                        this.cmbInFundBank.Items.Add(bank.BankName);
                    }
                }
            }
            this.cmbSelectInFundSystem.Items.Clear();
            this.cmbSelectInFundSystem.Items.Add(MemoryDataHandle.ResourceContents["SELECT"].ToString());
            // Every cached pool name is listed after the placeholder.
            List<FundspoolInfoVO> fundInfoList = (List<FundspoolInfoVO>)MemoryDataHandle.GetUserDataInfo(EUserDataName.EFundspoolInfoList);
            if (bankInfoList != null && bankInfoList.Count > 0)
            {
                foreach (FundspoolInfoVO fund in fundInfoList)
                {
                    this.cmbSelectInFundSystem.Items.Add(fund.FundspoolName);
                }
            }
            // The default pool is chosen only in single-system mode, where IsShowSingleSystem
            // found exactly two pool entries.
            if (this.isShowSingleSystem)
            {
                foreach (FundspoolInfoVO fund in fundInfoList)
                {
                    // The entry with ID 0 is skipped. The first non-zero entry becomes the pool
                    // used whenever the system combos are hidden.
                    if (fund.FundspoolID != 0)
                    {
                        this.defaultFundspoolID = fund.FundspoolID;
                        this.defaultFundspoolName = fund.FundspoolName;
                        break;
                    }
                }
            }
            // After Clear the index is -1, so selecting 0 raises
            // cmbInFundBank_SelectedIndexChanged. That handler runs SetInFundLayout with the
            // placeholder and hides both password rows.
            this.cmbInFundBank.SelectedIndex = 0;

            this.cmbSelectInFundSystem.SelectedIndex = 0;
        }

        /// <summary>
        /// 选择入金银行之后事件
        /// </summary>
        /// <param name="sender">上下文对象</param>
        /// <param name="e">事件参数</param>
        private void cmbInFundBank_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbInFundBank.SelectedIndex > 0)
            {

                // The chosen bank is looked up by display name in the cached list. The first match
                // fills the tips, and the loop stops.
                List<BankInfoVO> tempAll = (List<BankInfoVO>)MemoryDataHandle.GetUserDataInfo(EUserDataName.EBankInfoList);
                foreach (BankInfoVO bank in tempAll)
                {
                    if (bank.BankName == this.cmbInFundBank.Text)
                    {
                        // For example, a bank with times 8:00 and 16:00 shows its name, the
                        // inbound-time text and "8:00-16:00".
                        this.lblInFundBankTimeTip.Text = this.cmbInFundBank.Text + "的入金时间为：" + bank.StartTransferAccountsTime + "-" + bank.EndTransferAccountsTime;
                        this.lblInFundBankTimeTip.Visible = true;
                        this.lblInFundBankPassword.Text = bank.BankPasswordName;
                        // The renamed label is right-aligned with the bank selection label.
                        UILayout.RightAlign(this.lblInFundBankSelect, this.lblInFundBankPassword);
                        break;
                    }

                }
            }
            else
            {
                // The placeholder restores the default label text and hides the time tip.
                this.lblInFundBankPassword.Text = "银行密码";
                UILayout.RightAlign(this.lblInFundBankSelect, this.lblInFundBankPassword);
                this.lblInFundBankTimeTip.Visible = false;
            }
            // The layout runs after the label text changes, so a newly shown bank-password row
            // carries the right name.
            this.SetInFundLayout();
            this.txtInFundPassword.Text = "";
            this.txtInFundValue.Text = "";
            this.txtInFundBankPassword.Text = "";
        }

        /// <summary>
        /// 入金按钮的单击事件
        /// </summary>
        /// <param name="sender">上下文对象</param>
        /// <param name="e">事件参数</param>
        private void btnInFundOK_Click(object sender, EventArgs e)
        {
            // The same first check as on the outbound side, with the inbound resource tip.
            if (this.cmbInFundBank.SelectedIndex <= 0)
            {
                MyMessageBox.Show(MemoryDataHandle.ResourceContents["TipInoutFund"].ToString(), MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error, MemoryDataHandle.AppIcon);
                return;
            }
            // Same rule as outbound: the system must be chosen only while the combo is in use.
            if (this.cmbSelectInFundSystem.SelectedIndex <= 0 && !this.isShowSingleSystem)
            {
                MyMessageBox.Show("请选择系统", MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error, MemoryDataHandle.AppIcon);
                return;
            }
            // The password checks apply only to visible rows. SetInFundLayout decides visibility
            // from the bank's MarketInFundIsNeed flags.
            if (this.txtInFundPassword.Visible)
            {
                if (string.IsNullOrEmpty(this.txtInFundPassword.Text))
                {
                    MyMessageBox.Show("资金密码不能为空", MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error, MemoryDataHandle.AppIcon);
                    return;
                }
                // Exactly six digits are required, as on the outbound side. The box itself limits
                // the length to 6 and filters keys.
                if (!Validator.IsIntegerLength(this.txtInFundPassword.Text, 6, 6))
                {
                    MyMessageBox.Show("资金密码必须为6位数字", MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error, MemoryDataHandle.AppIcon);
                    return;
                }
            }
            if (this.txtInFundBankPassword.Visible)
            {
                if (string.IsNullOrEmpty(this.txtInFundBankPassword.Text))
                {
                    MyMessageBox.Show(this.lblInFundBankPassword.Text + "不能为空", MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error, MemoryDataHandle.AppIcon);
                    return;
                }
                if (!Validator.IsIntegerLength(this.txtInFundBankPassword.Text, 6, 6))
                {
                    MyMessageBox.Show(this.lblInFundBankPassword.Text + "必须为6位数字", MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error, MemoryDataHandle.AppIcon);
                    return;
                }
            }

            // Unlike the outbound side, the inbound amount is checked against no balance; only the
            // fee rule below limits it.
            if (string.IsNullOrEmpty(this.txtInFundValue.Text))
            {
                MyMessageBox.Show("入金金额不能为空", MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error, MemoryDataHandle.AppIcon);
                return;
            }
            // The bank ID is found by display name before the fee query, which uses direction code
            // 0 for inbound.
            string bankId = DataConvert.GetBankIDByName(this.cmbInFundBank.SelectedItem.ToString());
            double InoutMoney = ConvertType.StrToDouble(this.txtInFundValue.Text.ToString());
            // Direction code 0 means inbound.
            short inoutType = 0;
            double inoutFees = this.GetFee(bankId, InoutMoney, inoutType);
            // Inbound, the fee is taken out of the amount, and what is left must stay strictly
            // above zero. An amount of 5.00 with a fee of 5.00 leaves 0 and is refused; 5.01
            // passes.
            bool IsLarger = InoutMoney - inoutFees > 0 ? true : false;
            // The length and format checks run after the fee query, so the fee service can be
            // asked about an amount that is then refused here.
            if (!Validator.IsStringLength(this.txtInFundValue.Text, 0, 10))
            {
                MyMessageBox.Show("入金金额不合法，不能超过10位", MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error, MemoryDataHandle.AppIcon);
                return;
            }
            // The same number-format rule as on the outbound side.
            if (!Validator.IsDecimal(this.txtInFundValue.Text) && !Validator.IsInteger(this.txtInFundValue.Text))
            {
                MyMessageBox.Show("入金金额不合法", MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error, MemoryDataHandle.AppIcon);
                return;
            }
            if (!IsLarger)
            {
                MyMessageBox.Show("入金手续费(" + inoutFees.ToString("f2") + ")不能大于等于入金金额(" + InoutMoney.ToString("f2") + ")"
                , MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error, MemoryDataHandle.AppIcon);
                return;
            }
            string tempFundspoolName = "";
            // As on the outbound side, the pool named in the dialog and the pool sent are chosen
            // by the same visibility test.
            if (!this.cmbSelectInFundSystem.Visible)
            {
                tempFundspoolName = this.defaultFundspoolName;
            }
            else
            {
                tempFundspoolName = this.cmbSelectInFundSystem.Text;
            }
            if (MyMessageBox.Show("您的入金操作信息如下：\r\n" +
                "转账银行：" + this.cmbInFundBank.Text + "\r\n" +
                "转入系统：" + tempFundspoolName + "\r\n" +
                "入金金额：" + InoutMoney.ToString("f2") + "\r\n" +
                "手续费：" + inoutFees.ToString("f2") + "\r\n" +
                "是否进行入金操作？",
                "请确认您的操作信息",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Asterisk, MemoryDataHandle.AppIcon) == DialogResult.No)
            {
                return;
            }

            InFundsService service = new InFundsService();
            InFundsConditionVO condition = new InFundsConditionVO();
            condition.BankID = DataConvert.GetBankIDByName(this.cmbInFundBank.SelectedItem.ToString()).ToString();
            long fundspoolId = 0;
            if (!this.cmbSelectInFundSystem.Visible)
            {
                fundspoolId = this.defaultFundspoolID;
            }
            else
            {
                // The pool is resolved from the selected name; the hidden combo instead falls back
                // to the default pool.
                fundspoolId = DataConvert.GetFundspoolIDByName(this.cmbSelectInFundSystem.SelectedItem.ToString());
            }

            condition.FundspoolNumber = fundspoolId.ToString();

            // The amount is sent as the typed text, not as the parsed value shown in the dialog.
            condition.AmountMoney = this.txtInFundValue.Text;
            condition.BankPassword = this.txtInFundBankPassword.Text;
            condition.FundPassword = this.txtInFundPassword.Text;
            WaitCallback callback = new WaitCallback(this.InFundCallback);
            // The call returns at once, and InFundCallback receives the result later.
            service.InFundsByAsync(condition, callback);
        }

        /// <summary>
        /// 入金确认按钮的鼠标抬起事件
        /// </summary>
        /// <param name="sender">上下文对象</param>
        /// <param name="e">事件参数</param>
        private void btnInFundOK_MouseUp(object sender, MouseEventArgs e)
        {
            // Puts back the mouse-over color that SetStyle gave this button.
            this.btnInFundOK.FlatAppearance.MouseOverBackColor = SysColors.RefreshButtonMouseMoveBackColor;
        }

        /// <summary>
        /// 是否显示单系统
        /// </summary>
        /// <returns>只有单系统返回true；否则返回false</returns>
        private Boolean IsShowSingleSystem()
        {
            bool rValue = false;
            List<FundspoolInfoVO> fundInfoList = (List<FundspoolInfoVO>)MemoryDataHandle.GetUserDataInfo(EUserDataName.EFundspoolInfoList);
            // Exactly two fund pool entries mean single-system mode; zero or any other count shows
            // the system combos. In that mode, InitInFundText takes the entry with a non-zero ID
            // as the default pool.
            if (fundInfoList.Count == 0)
            {
                rValue = false;
            }
            else if (fundInfoList.Count == 2)
            {
                rValue = true;
            }
            else
            {
                rValue = false;
            }
            // For example, two entries give true, while three entries, or none, give false. The
            // IDs of the entries play no part here.
            return rValue;
        }

        /// <summary>
        /// 入金结果回调函数
        /// </summary>
        /// <param name="o">结果对象</param>
        private void InFundCallback(Object o)
        {
            // The same hand-off as OutFundCallback.
            SendOrPostCallback method = new SendOrPostCallback(this.GetInFundResult);
            this.synchronizationContext.Send(method, o);
        }

        /// <summary>
        /// 获得入金返回结果
        /// </summary>
        /// <param name="o">结果对象</param>
        private void GetInFundResult(Object o)
        {
            // Same result rule as GetOutFundResult: a non-negative code resets the form and a
            // negative code keeps the inputs.
            InFundsResponseVO response = o as InFundsResponseVO;
            if (response.Result.RetCode >= 0)
            {
                string mesg = string.Empty;
                if (response.Result.RetCode == 0)
                {
                    mesg = MemoryDataHandle.ResourceContents["TipOutFundResult1"].ToString();
                }
                else
                {
                    mesg = response.Result.RetMessage;
                }
                MyMessageBox.Show(mesg, MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MemoryDataHandle.AppIcon);
                // The reset returns the inbound side to its placeholders, and its handlers hide
                // the password rows.
                this.btnInFundReset_Click(null, null);
            }
            else
            {
                try
                {
                    // The server's error message is shown, and the inputs stay as typed.
                    MyMessageBox.Show(response.Result.RetMessage.ToString(), MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error, MemoryDataHandle.AppIcon);

                }
                catch (Exception)
                {
                    throw;
                }
            }

            // The history reloads after every inbound result.
            this.btnSearchInoutFundsFlow_Click(null, null);
            string url = "";
            // Builds the address in the same way as GetOutFundResult.
            if (response.Result.BankUrl != "")
            {
                url = response.Result.BankUrl + "?";
                foreach (InfoVO info in response.Result.InfoResultList.InfoList)
                {
                    url += info.Key + "=" + info.Value + "&";
                }
                url = url.TrimEnd('&');
            }
            if (url != "")
            {
                this.OpenBankUrl(url);
            }
        }

        /// <summary>
        /// 入金重填按钮的单击事件
        /// </summary>
        /// <param name="sender">上下文对象</param>
        /// <param name="e">事件参数</param>
        private void btnInFundReset_Click(object sender, EventArgs e)
        {
            // The typed passwords and amount are cleared before the combos are reset.
            this.txtInFundPassword.Text = "";
            this.txtInFundValue.Text = "";
            this.txtInFundBankPassword.Text = "";
            // Resetting the bank combo raises its handler only when a bank was selected. That
            // handler runs SetInFundLayout again and hides the password rows.
            this.cmbInFundBank.SelectedIndex = 0;
            this.cmbSelectInFundSystem.SelectedIndex = 0;
        }

        /// <summary>
        /// 设置入金界面布局
        /// </summary>
        private void SetInFundLayout()
        {
            // Both rows default to hidden. The placeholder selection, or a bank name not found in
            // EBankInfoList, therefore removes both password rows.
            Boolean isRemoveInFundBankPassword = true, isRemoveInFundPassword = true;
            // The selected item's text is matched against the cached list. The first match sets
            // both flags, and the loop stops.
            if (this.cmbInFundBank.SelectedIndex > 0)
            {
                List<BankInfoVO> tempAll = (List<BankInfoVO>)MemoryDataHandle.GetUserDataInfo(EUserDataName.EBankInfoList);
                foreach (BankInfoVO bank in tempAll)
                {
                    if (bank.BankName == this.cmbInFundBank.SelectedItem.ToString())
                    {
                        // A false flag removes the row, and a true flag keeps it.
                        if (!bank.MarketInFundIsNeedBankPassword)
                        {
                            isRemoveInFundBankPassword = true;
                        }
                        else
                        {
                            isRemoveInFundBankPassword = false;
                        }
                        if (!bank.MarketInFundIsNeedFundPassword)
                        {
                            isRemoveInFundPassword = true;
                        }
                        else
                        {
                            isRemoveInFundPassword = false;
                        }
                        break;
                    }
                }
            }
            this.SetInFundControlsLocation(isRemoveInFundPassword, isRemoveInFundBankPassword);
        }

        private void SetInFundControlsLocation(Boolean isRemoveInFundPassword, Boolean isRemoveInFundBankPassword)
        {
            // A row is added or removed only when its visibility has to change, so repeated calls
            // do nothing and the moveDistance shifts stay balanced. The fund password row is
            // handled first, because the bank password methods place their row relative to it.
            if (this.lblInFundPassword.Visible & isRemoveInFundPassword)
            {
                // For example, choosing a bank that needs only the bank password while both rows
                // show runs only RemoveInFundPassword. Choosing that bank again changes nothing,
                // since each branch tests the current visibility.
                this.RemoveInFundPassword();
            }
            if (!this.lblInFundPassword.Visible && !isRemoveInFundPassword)
            {
                this.AddInFundPassword();
            }
            if (this.lblInFundBankPassword.Visible & isRemoveInFundBankPassword)
            {
                this.RemoveInFundBankPassword();
            }
            if (!this.lblInFundBankPassword.Visible && !isRemoveInFundBankPassword)
            {
                this.AddInFundBankPassword();
            }
        }

        /// <summary>
        /// 移除界面上的资金密码
        /// </summary>
        private void RemoveInFundPassword()
        {
            this.lblInFundPassword.Visible = false;
            this.txtInFundPassword.Visible = false;
            // Hiding a control does not change its Location, so these are still the old slots.
            Point tempInFundPasswordPoint = this.lblInFundPassword.Location;
            Point tempInFundBankPasswordPoint = this.lblInFundBankPassword.Location;
            Point tempInFundValuePoint = this.lblInFundValue.Location;

            // For example, with the designer positions fund row 128, bank row 166, amount 201 and
            // pitch 38, the bank row moves to 128, the amount row to 166, and both buttons rise
            // from 245 to 207.
            if (this.lblInFundBankPassword.Visible)
            {
                // The bank password row moves up into the freed fund password slot and the amount
                // row moves into the bank password slot. The buttons rise by one pitch.
                this.lblInFundBankPassword.Location = tempInFundPasswordPoint;
                this.lblInFundBankPasswordTip.Location = new Point(this.lblInFundBankPasswordTip.Location.X, this.lblInFundBankPassword.Location.Y);
                this.lblInFundValue.Location = tempInFundBankPasswordPoint;
                int space = ControlLayout.ResizeWidth(7);
                // The moved labels are right-aligned with the bank selection label, so their right
                // edges stay in one column.
                UILayout.RightAlign(this.lblInFundBankSelect, this.lblInFundBankPassword);
                UILayout.RightAlign(this.lblInFundBankSelect, this.lblInFundPassword);
                UILayout.CenterAlign(this.lblInFundBankPassword, this.txtInFundBankPassword, space);
                UILayout.RightAlign(this.lblInFundBankSelect, this.lblInFundValue);
                UILayout.CenterAlign(this.lblInFundValue, this.txtInFundValue, space);
                this.btnInFundReset.Location = new Point(this.btnInFundReset.Location.X, this.btnInFundReset.Location.Y - this.moveDistance);
                this.btnInFundOK.Location = new Point(this.btnInFundOK.Location.X, this.btnInFundOK.Location.Y - this.moveDistance);
            }
            else
            {
                // With neither password row left, the amount row sits one pitch below the system
                // row, or below the bank row when the system row is hidden.
                if (this.lblSelectInFundSystem.Visible)
                {
                    // For example, with the system row at 91 and a pitch of 38, the amount row
                    // goes to 129.
                    this.lblInFundValue.Location = new Point(this.lblInFundValue.Location.X, this.lblSelectInFundSystem.Location.Y + moveDistance);
                }
                else
                {
                    // In single-system mode the bank row is the reference. With the designer bank
                    // row at 58, the amount row goes to 96.
                    this.lblInFundValue.Location = new Point(this.lblInFundValue.Location.X, this.lblInFundBankSelect.Location.Y + moveDistance);
                }
                int space = ControlLayout.ResizeWidth(7);
                UILayout.CenterAlign(this.lblInFundValue, this.txtInFundValue, space);
                this.btnInFundReset.Location = new Point(this.btnInFundReset.Location.X, this.btnInFundReset.Location.Y - this.moveDistance);
                this.btnInFundOK.Location = new Point(this.btnInFundOK.Location.X, this.btnInFundOK.Location.Y - this.moveDistance);
            }
        }

        /// <summary>
        /// 移除界面上入金的银行密码
        /// </summary>
        private void RemoveInFundBankPassword()
        {
            this.lblInFundBankPassword.Visible = false;
            this.txtInFundBankPassword.Visible = false;
            this.lblInFundBankPasswordTip.Visible = false;
            Point tempInFundBankPasswordPoint = this.lblInFundBankPassword.Location;
            Point tempInFundValuePoint = this.lblInFundValue.Location;
            // For example, a fund row at 128 with a pitch of 38 puts the amount row at 166, and
            // the buttons rise by 38.
            if (this.lblInFundPassword.Visible)
            {
                // The amount row takes the slot one pitch below the fund password row.
                this.lblInFundValue.Location = new Point(this.lblInFundValue.Location.X, this.lblInFundPassword.Location.Y + this.moveDistance);
                int space = ControlLayout.ResizeWidth(7);
                UILayout.CenterAlign(this.lblInFundValue, this.txtInFundValue, space);
                this.btnInFundReset.Location = new Point(this.btnInFundReset.Location.X, this.btnInFundReset.Location.Y - this.moveDistance);
                this.btnInFundOK.Location = new Point(this.btnInFundOK.Location.X, this.btnInFundOK.Location.Y - this.moveDistance);
            }
            else
            {
                // No password row is left, so the amount row goes one pitch below the nearest
                // visible row above it, as in RemoveInFundPassword.
                if (this.lblSelectInFundSystem.Visible)
                {
                    this.lblInFundValue.Location = new Point(this.lblInFundValue.Location.X, this.lblSelectInFundSystem.Location.Y + moveDistance);
                }
                else
                {
                    this.lblInFundValue.Location = new Point(this.lblInFundValue.Location.X, this.lblInFundBankSelect.Location.Y + moveDistance);
                }
                int space = ControlLayout.ResizeWidth(7);
                UILayout.CenterAlign(this.lblInFundValue, this.txtInFundValue, space);
                this.btnInFundReset.Location = new Point(this.btnInFundReset.Location.X, this.btnInFundReset.Location.Y - this.moveDistance);
                this.btnInFundOK.Location = new Point(this.btnInFundOK.Location.X, this.btnInFundOK.Location.Y - this.moveDistance);
            }
        }

        /// <summary>
        /// 界面上添加入金的资金密码
        /// </summary>
        private void AddInFundPassword()
        {
            this.lblInFundPassword.Visible = true;
            this.txtInFundPassword.Visible = true;
            // When the bank row is visible, the rows below shift down. Otherwise only the amount
            // row is placed below the fund row.
            if (this.lblInFundBankPassword.Visible)
            {
                // For example, after an earlier removal left the bank row at 128 and the amount
                // row at 166, the bank row moves to 166, the amount row to 204, and the buttons
                // drop by 38.
                Point tempInFundPasswordPoint = this.lblInFundPassword.Location;
                Point tempInFundBankPasswordPoint = this.lblInFundBankPassword.Location;
                Point tempInFundValuePoint = this.lblInFundValue.Location;
                // This reverses RemoveInFundPassword. The fund password row reappears at its
                // unchanged Location, the bank password row drops into the amount slot, and the
                // amount row goes one pitch lower.
                this.lblInFundBankPassword.Location = tempInFundValuePoint;
                this.lblInFundValue.Location = new Point(this.lblInFundValue.Location.X, this.lblInFundValue.Location.Y + this.moveDistance);
                this.lblInFundBankPasswordTip.Location = new Point(this.lblInFundBankPasswordTip.Location.X, this.lblInFundBankPassword.Location.Y);
                int space = ControlLayout.ResizeWidth(7);
                UILayout.RightAlign(this.lblInFundBankSelect, this.lblInFundBankPassword);
                UILayout.RightAlign(this.lblInFundBankSelect, this.lblInFundPassword);
                UILayout.CenterAlign(this.lblInFundBankPassword, this.txtInFundBankPassword, space);
                UILayout.CenterAlign(this.lblInFundValue, this.txtInFundValue, space);
                UILayout.RightAlign(this.lblInFundBankSelect, this.lblInFundValue);
                UILayout.CenterAlign(this.lblInFundValue, this.txtInFundValue, space);
                // The buttons drop by one pitch to match the extra row.
                this.btnInFundReset.Location = new Point(this.btnInFundReset.Location.X, this.btnInFundReset.Location.Y + this.moveDistance);
                this.btnInFundOK.Location = new Point(this.btnInFundOK.Location.X, this.btnInFundOK.Location.Y + this.moveDistance);
            }
            else
            {
                Point tempInFundPasswordPoint = this.lblInFundPassword.Location;
                Point tempInFundBankPasswordPoint = this.lblInFundBankPassword.Location;
                Point tempInFundValuePoint = this.lblInFundValue.Location;
                // For example, a fund row kept at 128 puts the amount row at 166, and the buttons
                // drop by one pitch.
                this.lblInFundValue.Location = new Point(this.lblInFundValue.Location.X, this.lblInFundPassword.Location.Y + this.moveDistance);
                int space = ControlLayout.ResizeWidth(7);
                UILayout.CenterAlign(this.lblInFundValue, this.txtInFundValue, space);
                this.btnInFundReset.Location = new Point(this.btnInFundReset.Location.X, this.btnInFundReset.Location.Y + this.moveDistance);
                this.btnInFundOK.Location = new Point(this.btnInFundOK.Location.X, this.btnInFundOK.Location.Y + this.moveDistance);
            }
        }

        /// <summary>
        /// 界面上添加入金的银行密码
        /// </summary>
        private void AddInFundBankPassword()
        {
            this.lblInFundBankPassword.Visible = true;
            this.txtInFundBankPassword.Visible = true;
            // The bank password tip stays hidden even when the row is shown again.
            this.lblInFundBankPasswordTip.Visible = false;
            Point tempInFundPasswordPoint = this.lblInFundPassword.Location;
            Point tempInFundBankPasswordPoint = this.lblInFundBankPassword.Location;
            Point tempInFundValuePoint = this.lblInFundValue.Location;
            // For example, a fund row at 128 with a pitch of 38 puts the bank row and its tip at
            // 166 and pushes the amount row and the buttons down by 38.
            if (this.lblInFundPassword.Visible)
            {
                // The row is placed one pitch below the fund password row, and the amount row and
                // buttons are pushed down by the same pitch.
                this.lblInFundBankPassword.Location = new Point(this.lblInFundBankPassword.Location.X, this.lblInFundPassword.Location.Y + this.moveDistance);
                this.lblInFundBankPasswordTip.Location = new Point(this.lblInFundBankPasswordTip.Location.X, this.lblInFundPassword.Location.Y + this.moveDistance);
                this.lblInFundValue.Location = new Point(this.lblInFundValue.Location.X, this.lblInFundValue.Location.Y + this.moveDistance);
                int space = ControlLayout.ResizeWidth(7);
                UILayout.CenterAlign(this.lblInFundBankPassword, this.txtInFundBankPassword, space);
                UILayout.CenterAlign(this.lblInFundValue, this.txtInFundValue, space);
                this.btnInFundReset.Location = new Point(this.btnInFundReset.Location.X, this.btnInFundReset.Location.Y + this.moveDistance);
                this.btnInFundOK.Location = new Point(this.btnInFundOK.Location.X, this.btnInFundOK.Location.Y + this.moveDistance);
            }
            else
            {
                if (this.lblSelectInFundSystem.Visible)
                {
                    // With no fund password row, the bank password row goes one pitch below the
                    // system row, or below the bank row when the system row is hidden.
                    this.lblInFundBankPassword.Location = new Point(this.lblInFundBankPassword.Location.X, this.lblSelectInFundSystem.Location.Y + this.moveDistance);
                }
                else
                {
                    this.lblInFundBankPassword.Location = new Point(this.lblInFundBankPassword.Location.X, this.lblInFundBankSelect.Location.Y + this.moveDistance);
                }
                // The tip uses the same reference row as its label, so it stays on the
                // bank-password line.
                if (this.lblSelectInFundSystem.Visible)
                {
                    this.lblInFundBankPasswordTip.Location = new Point(this.lblInFundBankPasswordTip.Location.X, this.lblSelectInFundSystem.Location.Y + this.moveDistance);
                }
                else
                {
                    this.lblInFundBankPasswordTip.Location = new Point(this.lblInFundBankPasswordTip.Location.X, this.lblInFundBankSelect.Location.Y + this.moveDistance);
                }
                // The amount row goes one pitch below the bank row that was just placed.
                this.lblInFundValue.Location = new Point(this.lblInFundValue.Location.X, this.lblInFundBankPassword.Location.Y + this.moveDistance);
                int space = ControlLayout.ResizeWidth(7);
                UILayout.CenterAlign(this.lblInFundBankPassword, this.txtInFundBankPassword, space);
                UILayout.CenterAlign(this.lblInFundValue, this.txtInFundValue, space);
                this.btnInFundReset.Location = new Point(this.btnInFundReset.Location.X, this.btnInFundReset.Location.Y + this.moveDistance);
                this.btnInFundOK.Location = new Point(this.btnInFundOK.Location.X, this.btnInFundOK.Location.Y + this.moveDistance);
            }
        }

        /// <summary>
        /// 设置出金界面布局
        /// </summary>
        private void SetOutFundLayout()
        {
            // The same decision as SetInFundLayout, read from the bank's MarketOutFundIsNeed
            // flags; the placeholder hides both rows.
            Boolean isRemoveOutFundBankPassword = true, isRemoveOutFundPassword = true;
            if (this.cmbOutFundBank.SelectedIndex > 0)
            {
                List<BankInfoVO> tempAll = (List<BankInfoVO>)MemoryDataHandle.GetUserDataInfo(EUserDataName.EBankInfoList);
                foreach (BankInfoVO bank in tempAll)
                {
                    if (bank.BankName == this.cmbOutFundBank.SelectedItem.ToString())
                    {
                        if (!bank.MarketOutFundIsNeedBankPassword)
                        {
                            isRemoveOutFundBankPassword = true;
                        }
                        else
                        {
                            isRemoveOutFundBankPassword = false;
                        }
                        if (!bank.MarketOutFundIsNeedFundPassword)
                        {
                            isRemoveOutFundPassword = true;
                        }
                        else
                        {
                            isRemoveOutFundPassword = false;
                        }
                        break;
                    }
                }
            }
            this.SetOutFundControlsLocation(isRemoveOutFundPassword, isRemoveOutFundBankPassword);
        }

        private void SetOutFundControlsLocation(Boolean isRemoveOutFundPassword, Boolean isRemoveOutFundBankPassword)
        {
            // The same order and visibility tests as on the inbound side, so repeated calls leave
            // the layout unchanged.
            if (this.lblOutFundPassword.Visible & isRemoveOutFundPassword)
            {
                this.RemoveOutFundPassword();
            }
            if (!this.lblOutFundPassword.Visible && !isRemoveOutFundPassword)
            {
                this.AddOutFundPassword();
            }
            if (this.lblOutFundBankPassword.Visible & isRemoveOutFundBankPassword)
            {
                this.RemoveOutFundBankPassword();
            }
            if (!this.lblOutFundBankPassword.Visible && !isRemoveOutFundBankPassword)
            {
                this.AddOutFundBankPassword();
            }
        }

        /// <summary>
        /// 移除界面上的资金密码
        /// </summary>
        private void RemoveOutFundPassword()
        {
            // Mirrors RemoveInFundPassword. The outbound designer rows sit at 116, 154 and 189.
            this.lblOutFundPassword.Visible = false;
            this.txtOutFundPassword.Visible = false;
            Point tempOutFundPasswordPoint = this.lblOutFundPassword.Location;
            Point tempOutFundBankPasswordPoint = this.lblOutFundBankPassword.Location;
            Point tempOutFundValuePoint = this.lblOutFundValue.Location;

            // For example, with those positions, the bank row moves to 116, the amount row to 154,
            // and the buttons rise by one pitch.
            if (this.lblOutFundBankPassword.Visible)
            {
                // Same slot swap as on the inbound side, with the bank password tip kept on its
                // row's line.
                this.lblOutFundBankPassword.Location = tempOutFundPasswordPoint;
                this.lblOutFundBankPasswordTip.Location = new Point(this.lblOutFundBankPasswordTip.Location.X, this.lblOutFundBankPassword.Location.Y);
                this.lblOutFundValue.Location = tempOutFundBankPasswordPoint;
                int space = ControlLayout.ResizeWidth(7);
                UILayout.RightAlign(this.lblOutFundBankSelect, this.lblOutFundBankPassword);
                UILayout.RightAlign(this.lblOutFundBankSelect, this.lblOutFundPassword);
                UILayout.CenterAlign(this.lblOutFundBankPassword, this.txtOutFundBankPassword, space);
                UILayout.RightAlign(this.lblOutFundBankSelect, this.lblOutFundValue);
                UILayout.CenterAlign(this.lblOutFundValue, this.txtOutFundValue, space);
                this.btnOutFundReset.Location = new Point(this.btnOutFundReset.Location.X, this.btnOutFundReset.Location.Y - this.moveDistance);
                this.btnOutFundOK.Location = new Point(this.btnOutFundOK.Location.X, this.btnOutFundOK.Location.Y - this.moveDistance);
            }
            else
            {
                // No password row is left, so the amount row goes one pitch below the system row
                // or, in single-system mode, below the bank row.
                if (this.lblSelectOutFundSystem.Visible)
                {
                    this.lblOutFundValue.Location = new Point(this.lblOutFundValue.Location.X, this.lblSelectOutFundSystem.Location.Y + moveDistance);
                }
                else
                {
                    this.lblOutFundValue.Location = new Point(this.lblOutFundValue.Location.X, this.lblOutFundBankSelect.Location.Y + moveDistance);
                }
                int space = ControlLayout.ResizeWidth(7);
                UILayout.CenterAlign(this.lblOutFundValue, this.txtOutFundValue, space);
                this.btnOutFundReset.Location = new Point(this.btnOutFundReset.Location.X, this.btnOutFundReset.Location.Y - this.moveDistance);
                this.btnOutFundOK.Location = new Point(this.btnOutFundOK.Location.X, this.btnOutFundOK.Location.Y - this.moveDistance);
            }
        }

        /// <summary>
        /// 移除界面上出金的银行密码
        /// </summary>
        private void RemoveOutFundBankPassword()
        {
            this.lblOutFundBankPassword.Visible = false;
            this.txtOutFundBankPassword.Visible = false;
            this.lblOutFundBankPasswordTip.Visible = false;
            Point tempOutFundBankPasswordPoint = this.lblOutFundBankPassword.Location;
            Point tempOutFundValuePoint = this.lblOutFundValue.Location;
            // For example, a fund row at 116 with a pitch of 38 puts the amount row at 154, and
            // the outable tip follows it.
            if (this.lblOutFundPassword.Visible)
            {
                this.lblOutFundValue.Location = new Point(this.lblOutFundValue.Location.X, this.lblOutFundPassword.Location.Y + this.moveDistance);
                int space = ControlLayout.ResizeWidth(7);
                UILayout.CenterAlign(this.lblOutFundValue, this.txtOutFundValue, space);
                // The outable-amount tip follows the amount row so that both stay on the same
                // line.
                this.lblOutFundValueTip.Location = new Point(this.lblOutFundValueTip.Location.X, this.lblOutFundValue.Location.Y);
                this.btnOutFundReset.Location = new Point(this.btnOutFundReset.Location.X, this.btnOutFundReset.Location.Y - this.moveDistance);
                this.btnOutFundOK.Location = new Point(this.btnOutFundOK.Location.X, this.btnOutFundOK.Location.Y - this.moveDistance);
            }
            else
            {
                if (this.lblSelectOutFundSystem.Visible)
                {
                    this.lblOutFundValue.Location = new Point(this.lblOutFundValue.Location.X, this.lblSelectOutFundSystem.Location.Y + moveDistance);
                }
                else
                {
                    this.lblOutFundValue.Location = new Point(this.lblOutFundValue.Location.X, this.lblOutFundBankSelect.Location.Y + moveDistance);
                }
                int space = ControlLayout.ResizeWidth(7);
                UILayout.CenterAlign(this.lblOutFundValue, this.txtOutFundValue, space);
                // In this branch, too, the outable tip follows the amount row onto its new line.
                this.lblOutFundValueTip.Location = new Point(this.lblOutFundValueTip.Location.X, this.lblOutFundValue.Location.Y);
                this.btnOutFundReset.Location = new Point(this.btnOutFundReset.Location.X, this.btnOutFundReset.Location.Y - this.moveDistance);
                this.btnOutFundOK.Location = new Point(this.btnOutFundOK.Location.X, this.btnOutFundOK.Location.Y - this.moveDistance);
            }
        }

        /// <summary>
        /// 界面上添加出金的资金密码
        /// </summary>
        private void AddOutFundPassword()
        {
            this.lblOutFundPassword.Visible = true;
            this.txtOutFundPassword.Visible = true;
            // Mirrors AddInFundPassword, and at each step the outable tip is moved onto the amount
            // line.
            if (this.lblOutFundBankPassword.Visible)
            {
                Point tempOutFundBankPasswordPoint = this.lblOutFundBankPassword.Location;
                Point tempOutFundValuePoint = this.lblOutFundValue.Location;
                // The bank password row takes the amount slot, and the amount row moves one pitch
                // lower.
                this.lblOutFundBankPassword.Location = tempOutFundValuePoint;
                this.lblOutFundValue.Location = new Point(this.lblOutFundValue.Location.X, this.lblOutFundValue.Location.Y + this.moveDistance);
                this.lblOutFundBankPasswordTip.Location = new Point(this.lblOutFundBankPasswordTip.Location.X, this.lblOutFundBankPassword.Location.Y);
                int space = ControlLayout.ResizeWidth(7);
                UILayout.RightAlign(this.lblOutFundBankSelect, this.lblOutFundBankPassword);
                UILayout.RightAlign(this.lblOutFundBankSelect, this.lblOutFundPassword);
                UILayout.CenterAlign(this.lblOutFundBankPassword, this.txtOutFundBankPassword, space);
                UILayout.RightAlign(this.lblOutFundBankSelect, this.lblOutFundValue);
                UILayout.CenterAlign(this.lblOutFundValue, this.txtOutFundValue, space);
                this.lblOutFundValueTip.Location = new Point(this.lblOutFundValueTip.Location.X, this.lblOutFundValue.Location.Y);
                this.btnOutFundReset.Location = new Point(this.btnOutFundReset.Location.X, this.btnOutFundReset.Location.Y + this.moveDistance);
                this.btnOutFundOK.Location = new Point(this.btnOutFundOK.Location.X, this.btnOutFundOK.Location.Y + this.moveDistance);
            }
            else
            {
                // For example, a fund row at 116 puts the amount row and its tip at 154.
                this.lblOutFundValue.Location = new Point(this.lblOutFundValue.Location.X, this.lblOutFundPassword.Location.Y + this.moveDistance);
                int space = ControlLayout.ResizeWidth(7);
                UILayout.CenterAlign(this.lblOutFundValue, this.txtOutFundValue, space);
                this.lblOutFundValueTip.Location = new Point(this.lblOutFundValueTip.Location.X, this.lblOutFundValue.Location.Y);
                this.btnOutFundReset.Location = new Point(this.btnOutFundReset.Location.X, this.btnOutFundReset.Location.Y + this.moveDistance);
                this.btnOutFundOK.Location = new Point(this.btnOutFundOK.Location.X, this.btnOutFundOK.Location.Y + this.moveDistance);
            }
        }

        /// <summary>
        /// 界面上添加出金的银行密码
        /// </summary>
        private void AddOutFundBankPassword()
        {
            this.lblOutFundBankPassword.Visible = true;
            this.txtOutFundBankPassword.Visible = true;
            this.lblOutFundBankPasswordTip.Visible = false;
            // Mirrors AddInFundBankPassword, and the outable tip also moves down with the amount
            // row.
            if (this.lblOutFundPassword.Visible)
            {
                // The row is placed one pitch below the fund password row. The amount row, its tip
                // and the buttons all move down by the same pitch.
                this.lblOutFundBankPassword.Location = new Point(this.lblOutFundBankPassword.Location.X, this.lblOutFundPassword.Location.Y + this.moveDistance);
                this.lblOutFundBankPasswordTip.Location = new Point(this.lblOutFundBankPasswordTip.Location.X, this.lblOutFundPassword.Location.Y + this.moveDistance);
                this.lblOutFundValue.Location = new Point(this.lblOutFundValue.Location.X, this.lblOutFundValue.Location.Y + this.moveDistance);
                int space = ControlLayout.ResizeWidth(7);
                UILayout.CenterAlign(this.lblOutFundBankPassword, this.txtOutFundBankPassword, space);
                UILayout.CenterAlign(this.lblOutFundValue, this.txtOutFundValue, space);
                this.lblOutFundValueTip.Location = new Point(this.lblOutFundValueTip.Location.X, this.lblOutFundValue.Location.Y);
                this.btnOutFundReset.Location = new Point(this.btnOutFundReset.Location.X, this.btnOutFundReset.Location.Y + this.moveDistance);
                this.btnOutFundOK.Location = new Point(this.btnOutFundOK.Location.X, this.btnOutFundOK.Location.Y + this.moveDistance);
            }
            else
            {
                if (this.lblSelectOutFundSystem.Visible)
                {
                    this.lblOutFundBankPassword.Location = new Point(this.lblOutFundBankPassword.Location.X, this.lblSelectOutFundSystem.Location.Y + this.moveDistance);
                }
                else
                {
                    this.lblOutFundBankPassword.Location = new Point(this.lblOutFundBankPassword.Location.X, this.lblOutFundBankSelect.Location.Y + this.moveDistance);
                }
                if (this.lblSelectOutFundSystem.Visible)
                {
                    this.lblOutFundBankPasswordTip.Location = new Point(this.lblOutFundBankPasswordTip.Location.X, this.lblSelectOutFundSystem.Location.Y + this.moveDistance);
                }
                else
                {
                    this.lblOutFundBankPasswordTip.Location = new Point(this.lblOutFundBankPasswordTip.Location.X, this.lblOutFundBankSelect.Location.Y + this.moveDistance);
                }
                // For example, with the system row at 79 and a pitch of 38, the bank row goes to
                // 117 and the amount row to 155.
                this.lblOutFundValue.Location = new Point(this.lblOutFundValue.Location.X, this.lblOutFundBankPassword.Location.Y + this.moveDistance);
                int space = ControlLayout.ResizeWidth(7);
                UILayout.CenterAlign(this.lblOutFundBankPassword, this.txtOutFundBankPassword, space);
                UILayout.CenterAlign(this.lblOutFundValue, this.txtOutFundValue, space);
                this.lblOutFundValueTip.Location = new Point(this.lblOutFundValueTip.Location.X, this.lblOutFundValue.Location.Y);
                this.btnOutFundReset.Location = new Point(this.btnOutFundReset.Location.X, this.btnOutFundReset.Location.Y + this.moveDistance);
                this.btnOutFundOK.Location = new Point(this.btnOutFundOK.Location.X, this.btnOutFundOK.Location.Y + this.moveDistance);
            }
        }

        /// <summary>
        /// 重置界面
        /// </summary>
        public void ResetUI()
        {
            // Clears both sides. Each reset goes back through the bank combo's change handler, so
            // the layout follows.
            this.btnInFundReset_Click(null, null);
            // The outbound reset comes second, so both sides end on their placeholders.
            this.btnOutFundReset_Click(null, null);
        }
        #endregion

        private void cmbSelectInFundSystem_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.txtOutFundPassword.Text = "";
            this.txtOutFundValue.Text = "";
            this.txtOutFundBankPassword.Text = "";
        }

        private void cmbTransferType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the type, bank or state or either date restarts paging at page 1.
            this.dgvFundQuery.PageIndex = 1;
        }

        private void dtpInoutFundStart_ValueChanged(object sender, EventArgs e)
        {
            this.dgvFundQuery.PageIndex = 1;
        }

        private void dtpInOutFundsEnd_ValueChanged(object sender, EventArgs e)
        {
            this.dgvFundQuery.PageIndex = 1;
        }

        // 只允许输入数字
        private void txtOnlyInputNumber(object sender, KeyPressEventArgs e)
        {
            int selectIndex = (sender as TextBox).SelectionStart;
            int selectLength = (sender as TextBox).SelectionLength;
            //全角字符转换为半角
            if (!SelfControls.EncodeConvert.IsDBC(e.KeyChar.ToString()))
            {
                // Full-width characters are converted to half-width first, so a full-width digit
                // reaches the check below as an ASCII digit.
                e.KeyChar = SelfControls.EncodeConvert.ToDBC(e.KeyChar.ToString()).ToCharArray()[0];
            }
            (sender as TextBox).Text.Remove(selectIndex, selectLength);
            // char.IsNumber also accepts other Unicode numeric characters. Enter ('\r') and
            // Backspace (8) are let through; every other non-numeric key is swallowed.
            if (!char.IsNumber(e.KeyChar))
            {
                // For example, '5' passes and 'a' is swallowed, while Backspace and Enter pass so
                // that deleting still works.
                if (e.KeyChar != '\r' && e.KeyChar != (char)8)
                {
                    e.Handled = true;
                    return;
                }
            }
            // Handled false lets the key reach the box, where MaxLength 6 on the password boxes
            // still limits the count.
            e.Handled = false;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds delayTimer, so disposing it also stops and releases the timer.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // base.Dispose then releases the child controls.
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dtpInOutFundsEnd = new System.Windows.Forms.DateTimePicker();
            this.dtpInoutFundStart = new System.Windows.Forms.DateTimePicker();
            this.lblInoutFundsEndDate = new System.Windows.Forms.Label();
            this.lblInoutFundsStartDate = new System.Windows.Forms.Label();
            this.delayTimer = new System.Windows.Forms.Timer(this.components);
            this.lblInFundTitle = new System.Windows.Forms.Label();
            this.lblInoutFundQuery = new System.Windows.Forms.Label();
            this.lblOutableFundsValue = new System.Windows.Forms.Label();
            this.lblOutFundTitle = new System.Windows.Forms.Label();
            this.lblInFundBankSelect = new System.Windows.Forms.Label();
            this.lblSelectInFundSystem = new System.Windows.Forms.Label();
            this.lblInFundPassword = new System.Windows.Forms.Label();
            this.lblInFundBankPassword = new System.Windows.Forms.Label();
            this.lblInFundValue = new System.Windows.Forms.Label();
            this.lblOutFundValue = new System.Windows.Forms.Label();
            this.lblOutFundBankPassword = new System.Windows.Forms.Label();
            this.lblOutFundPassword = new System.Windows.Forms.Label();
            this.lblSelectOutFundSystem = new System.Windows.Forms.Label();
            this.lblOutFundBankSelect = new System.Windows.Forms.Label();
            this.btnInFundReset = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnInFundOK = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.txtOutFundBankPassword = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.txtOutFundPassword = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.cmbSelectOutFundSystem = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.cmbOutFundBank = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.btnOutFundReset = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnOutFundOK = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.txtInFundBankPassword = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.txtInFundPassword = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.cmbSelectInFundSystem = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.cmbInFundBank = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.dgvFundQuery = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.btnInoutFundsFlowSearch = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.lblInFundBankTimeTip = new System.Windows.Forms.Label();
            this.lblInFundBankPasswordTip = new System.Windows.Forms.Label();
            this.lblOutFundBankPasswordTip = new System.Windows.Forms.Label();
            this.lblOutFundBankTimeTip = new System.Windows.Forms.Label();
            this.lblOutFundValueTip = new System.Windows.Forms.Label();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblState = new System.Windows.Forms.Label();
            this.cmbState = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.lblTransferBank = new System.Windows.Forms.Label();
            this.cmbTransferBank = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.lblTransferType = new System.Windows.Forms.Label();
            this.cmbTransferType = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.txtOutFundValue = new BankView.SelfControls.FundInputTextBox();
            this.txtInFundValue = new BankView.SelfControls.FundInputTextBox();
            this.pnlTop.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtpInOutFundsEnd
            // 
            this.dtpInOutFundsEnd.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(144)))), ((int)(((byte)(203)))));
            this.dtpInOutFundsEnd.Location = new System.Drawing.Point(303, 342);
            this.dtpInOutFundsEnd.Name = "dtpInOutFundsEnd";
            this.dtpInOutFundsEnd.Size = new System.Drawing.Size(128, 21);
            this.dtpInOutFundsEnd.TabIndex = 2;
            this.dtpInOutFundsEnd.ValueChanged += new System.EventHandler(this.dtpInOutFundsEnd_ValueChanged);
            // 
            // dtpInoutFundStart
            // 
            this.dtpInoutFundStart.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(144)))), ((int)(((byte)(203)))));
            this.dtpInoutFundStart.Location = new System.Drawing.Point(88, 342);
            this.dtpInoutFundStart.Name = "dtpInoutFundStart";
            this.dtpInoutFundStart.Size = new System.Drawing.Size(128, 21);
            this.dtpInoutFundStart.TabIndex = 1;
            this.dtpInoutFundStart.ValueChanged += new System.EventHandler(this.dtpInoutFundStart_ValueChanged);
            // 
            // lblInoutFundsEndDate
            // 
            this.lblInoutFundsEndDate.AutoSize = true;
            this.lblInoutFundsEndDate.Location = new System.Drawing.Point(232, 345);
            this.lblInoutFundsEndDate.Name = "lblInoutFundsEndDate";
            this.lblInoutFundsEndDate.Size = new System.Drawing.Size(53, 12);
            this.lblInoutFundsEndDate.TabIndex = 1;
            this.lblInoutFundsEndDate.Text = "结束日期";
            // 
            // lblInoutFundsStartDate
            // 
            this.lblInoutFundsStartDate.AutoSize = true;
            this.lblInoutFundsStartDate.Location = new System.Drawing.Point(19, 345);
            this.lblInoutFundsStartDate.Name = "lblInoutFundsStartDate";
            this.lblInoutFundsStartDate.Size = new System.Drawing.Size(53, 12);
            this.lblInoutFundsStartDate.TabIndex = 0;
            this.lblInoutFundsStartDate.Text = "开始日期";
            // 
            // delayTimer
            // 
            this.delayTimer.Interval = 200;
            this.delayTimer.Tick += new System.EventHandler(this.delayTimer_Tick);
            // 
            // lblInFundTitle
            // 
            this.lblInFundTitle.Location = new System.Drawing.Point(18, 1);
            this.lblInFundTitle.Name = "lblInFundTitle";
            this.lblInFundTitle.Size = new System.Drawing.Size(356, 32);
            this.lblInFundTitle.TabIndex = 0;
            this.lblInFundTitle.Text = "   入金操作";
            this.lblInFundTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInoutFundQuery
            // 
            this.lblInoutFundQuery.Location = new System.Drawing.Point(27, 301);
            this.lblInoutFundQuery.Name = "lblInoutFundQuery";
            this.lblInoutFundQuery.Size = new System.Drawing.Size(1147, 32);
            this.lblInoutFundQuery.TabIndex = 0;
            this.lblInoutFundQuery.Text = "   出入金查询";
            this.lblInoutFundQuery.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOutableFundsValue
            // 
            this.lblOutableFundsValue.AutoSize = true;
            this.lblOutableFundsValue.Location = new System.Drawing.Point(162, 150);
            this.lblOutableFundsValue.Name = "lblOutableFundsValue";
            this.lblOutableFundsValue.Size = new System.Drawing.Size(0, 12);
            this.lblOutableFundsValue.TabIndex = 52;
            this.lblOutableFundsValue.Visible = false;
            // 
            // lblOutFundTitle
            // 
            this.lblOutFundTitle.Location = new System.Drawing.Point(581, 4);
            this.lblOutFundTitle.Name = "lblOutFundTitle";
            this.lblOutFundTitle.Size = new System.Drawing.Size(593, 32);
            this.lblOutFundTitle.TabIndex = 54;
            this.lblOutFundTitle.Text = "   出金操作";
            this.lblOutFundTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInFundBankSelect
            // 
            this.lblInFundBankSelect.AutoSize = true;
            this.lblInFundBankSelect.Location = new System.Drawing.Point(50, 58);
            this.lblInFundBankSelect.Name = "lblInFundBankSelect";
            this.lblInFundBankSelect.Size = new System.Drawing.Size(53, 12);
            this.lblInFundBankSelect.TabIndex = 55;
            this.lblInFundBankSelect.Text = "选择银行";
            // 
            // lblSelectInFundSystem
            // 
            this.lblSelectInFundSystem.AutoSize = true;
            this.lblSelectInFundSystem.Location = new System.Drawing.Point(50, 91);
            this.lblSelectInFundSystem.Name = "lblSelectInFundSystem";
            this.lblSelectInFundSystem.Size = new System.Drawing.Size(53, 12);
            this.lblSelectInFundSystem.TabIndex = 56;
            this.lblSelectInFundSystem.Text = "选择系统";
            // 
            // lblInFundPassword
            // 
            this.lblInFundPassword.AutoSize = true;
            this.lblInFundPassword.Location = new System.Drawing.Point(50, 128);
            this.lblInFundPassword.Name = "lblInFundPassword";
            this.lblInFundPassword.Size = new System.Drawing.Size(53, 12);
            this.lblInFundPassword.TabIndex = 57;
            this.lblInFundPassword.Text = "资金密码";
            // 
            // lblInFundBankPassword
            // 
            this.lblInFundBankPassword.AutoSize = true;
            this.lblInFundBankPassword.Location = new System.Drawing.Point(50, 166);
            this.lblInFundBankPassword.Name = "lblInFundBankPassword";
            this.lblInFundBankPassword.Size = new System.Drawing.Size(53, 12);
            this.lblInFundBankPassword.TabIndex = 58;
            this.lblInFundBankPassword.Text = "银行密码";
            // 
            // lblInFundValue
            // 
            this.lblInFundValue.AutoSize = true;
            this.lblInFundValue.Location = new System.Drawing.Point(50, 201);
            this.lblInFundValue.Name = "lblInFundValue";
            this.lblInFundValue.Size = new System.Drawing.Size(53, 12);
            this.lblInFundValue.TabIndex = 59;
            this.lblInFundValue.Text = "入金金额";
            // 
            // lblOutFundValue
            // 
            this.lblOutFundValue.AutoSize = true;
            this.lblOutFundValue.Location = new System.Drawing.Point(599, 189);
            this.lblOutFundValue.Name = "lblOutFundValue";
            this.lblOutFundValue.Size = new System.Drawing.Size(53, 12);
            this.lblOutFundValue.TabIndex = 71;
            this.lblOutFundValue.Text = "出金金额";
            // 
            // lblOutFundBankPassword
            // 
            this.lblOutFundBankPassword.AutoSize = true;
            this.lblOutFundBankPassword.Location = new System.Drawing.Point(599, 154);
            this.lblOutFundBankPassword.Name = "lblOutFundBankPassword";
            this.lblOutFundBankPassword.Size = new System.Drawing.Size(53, 12);
            this.lblOutFundBankPassword.TabIndex = 70;
            this.lblOutFundBankPassword.Text = "银行密码";
            // 
            // lblOutFundPassword
            // 
            this.lblOutFundPassword.AutoSize = true;
            this.lblOutFundPassword.Location = new System.Drawing.Point(599, 116);
            this.lblOutFundPassword.Name = "lblOutFundPassword";
            this.lblOutFundPassword.Size = new System.Drawing.Size(53, 12);
            this.lblOutFundPassword.TabIndex = 69;
            this.lblOutFundPassword.Text = "资金密码";
            // 
            // lblSelectOutFundSystem
            // 
            this.lblSelectOutFundSystem.AutoSize = true;
            this.lblSelectOutFundSystem.Location = new System.Drawing.Point(599, 79);
            this.lblSelectOutFundSystem.Name = "lblSelectOutFundSystem";
            this.lblSelectOutFundSystem.Size = new System.Drawing.Size(53, 12);
            this.lblSelectOutFundSystem.TabIndex = 68;
            this.lblSelectOutFundSystem.Text = "选择系统";
            // 
            // lblOutFundBankSelect
            // 
            this.lblOutFundBankSelect.AutoSize = true;
            this.lblOutFundBankSelect.Location = new System.Drawing.Point(599, 46);
            this.lblOutFundBankSelect.Name = "lblOutFundBankSelect";
            this.lblOutFundBankSelect.Size = new System.Drawing.Size(53, 12);
            this.lblOutFundBankSelect.TabIndex = 67;
            this.lblOutFundBankSelect.Text = "选择银行";
            // 
            // btnInFundReset
            // 
            this.btnInFundReset.Angle = 0;
            this.btnInFundReset.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnInFundReset.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnInFundReset.BrushColorTop = System.Drawing.Color.Blue;
            this.btnInFundReset.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnInFundReset.FilletRadius = 2;
            this.btnInFundReset.FlatAppearance.MouseDownBackColor = System.Drawing.Color.RoyalBlue;
            this.btnInFundReset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnInFundReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInFundReset.ForeColor = System.Drawing.Color.White;
            this.btnInFundReset.IsSpecialBackColor = false;
            this.btnInFundReset.Location = new System.Drawing.Point(183, 245);
            this.btnInFundReset.Name = "btnInFundReset";
            this.btnInFundReset.Size = new System.Drawing.Size(60, 21);
            this.btnInFundReset.Style = OwnDrawControl.ControlStyleEnum.Blue;
            this.btnInFundReset.TabIndex = 78;
            this.btnInFundReset.Text = "重填";
            this.btnInFundReset.UseVisualStyleBackColor = false;
            this.btnInFundReset.Click += new System.EventHandler(this.btnInFundReset_Click);
            // 
            // btnInFundOK
            // 
            this.btnInFundOK.Angle = 0;
            this.btnInFundOK.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnInFundOK.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnInFundOK.BrushColorTop = System.Drawing.Color.Blue;
            this.btnInFundOK.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnInFundOK.FilletRadius = 2;
            this.btnInFundOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.RoyalBlue;
            this.btnInFundOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnInFundOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInFundOK.ForeColor = System.Drawing.Color.White;
            this.btnInFundOK.IsSpecialBackColor = false;
            this.btnInFundOK.Location = new System.Drawing.Point(113, 245);
            this.btnInFundOK.Name = "btnInFundOK";
            this.btnInFundOK.Size = new System.Drawing.Size(60, 21);
            this.btnInFundOK.Style = OwnDrawControl.ControlStyleEnum.Blue;
            this.btnInFundOK.TabIndex = 77;
            this.btnInFundOK.Text = "入金";
            this.btnInFundOK.UseVisualStyleBackColor = false;
            this.btnInFundOK.Click += new System.EventHandler(this.btnInFundOK_Click);
            // 
            // txtOutFundBankPassword
            // 
            this.txtOutFundBankPassword.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtOutFundBankPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOutFundBankPassword.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.Normal;
            this.txtOutFundBankPassword.Location = new System.Drawing.Point(677, 149);
            this.txtOutFundBankPassword.MaxLength = 6;
            this.txtOutFundBankPassword.Name = "txtOutFundBankPassword";
            this.txtOutFundBankPassword.PasswordChar = '*';
            this.txtOutFundBankPassword.Size = new System.Drawing.Size(150, 21);
            this.txtOutFundBankPassword.TabIndex = 75;
            this.txtOutFundBankPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOnlyInputNumber);
            // 
            // txtOutFundPassword
            // 
            this.txtOutFundPassword.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtOutFundPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOutFundPassword.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.Normal;
            this.txtOutFundPassword.Location = new System.Drawing.Point(677, 116);
            this.txtOutFundPassword.MaxLength = 6;
            this.txtOutFundPassword.Name = "txtOutFundPassword";
            this.txtOutFundPassword.PasswordChar = '*';
            this.txtOutFundPassword.Size = new System.Drawing.Size(150, 21);
            this.txtOutFundPassword.TabIndex = 74;
            this.txtOutFundPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOnlyInputNumber);
            // 
            // cmbSelectOutFundSystem
            // 
            this.cmbSelectOutFundSystem.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cmbSelectOutFundSystem.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSelectOutFundSystem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSelectOutFundSystem.FormattingEnabled = true;
            this.cmbSelectOutFundSystem.IntegralHeight = false;
            this.cmbSelectOutFundSystem.IsDefineItemForeColor = false;
            this.cmbSelectOutFundSystem.ItemBackColor = System.Drawing.Color.DodgerBlue;
            this.cmbSelectOutFundSystem.ItemForeColor = System.Drawing.Color.White;
            this.cmbSelectOutFundSystem.ItemHeight = 27;
            this.cmbSelectOutFundSystem.Location = new System.Drawing.Point(677, 73);
            this.cmbSelectOutFundSystem.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cmbSelectOutFundSystem.Name = "cmbSelectOutFundSystem";
            this.cmbSelectOutFundSystem.PaddingLeft = 3;
            this.cmbSelectOutFundSystem.PadValue = 0;
            this.cmbSelectOutFundSystem.Size = new System.Drawing.Size(150, 33);
            this.cmbSelectOutFundSystem.Style = OwnDrawControl.ControlStyleEnum.Blue;
            this.cmbSelectOutFundSystem.TabIndex = 73;
            this.cmbSelectOutFundSystem.TextPadValue = 3;
            this.cmbSelectOutFundSystem.SelectedIndexChanged += new System.EventHandler(this.cmbSelectOutFundSystem_SelectedIndexChanged);
            // 
            // cmbOutFundBank
            // 
            this.cmbOutFundBank.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cmbOutFundBank.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbOutFundBank.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbOutFundBank.FormattingEnabled = true;
            this.cmbOutFundBank.IntegralHeight = false;
            this.cmbOutFundBank.IsDefineItemForeColor = false;
            this.cmbOutFundBank.ItemBackColor = System.Drawing.Color.DodgerBlue;
            this.cmbOutFundBank.ItemForeColor = System.Drawing.Color.White;
            this.cmbOutFundBank.ItemHeight = 27;
            this.cmbOutFundBank.Location = new System.Drawing.Point(677, 34);
            this.cmbOutFundBank.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cmbOutFundBank.Name = "cmbOutFundBank";
            this.cmbOutFundBank.PaddingLeft = 3;
            this.cmbOutFundBank.PadValue = 0;
            this.cmbOutFundBank.Size = new System.Drawing.Size(150, 33);
            this.cmbOutFundBank.Style = OwnDrawControl.ControlStyleEnum.Blue;
            this.cmbOutFundBank.TabIndex = 72;
            this.cmbOutFundBank.TextPadValue = 3;
            this.cmbOutFundBank.SelectedIndexChanged += new System.EventHandler(this.cmbOutFundBank_SelectedIndexChanged);
            // 
            // btnOutFundReset
            // 
            this.btnOutFundReset.Angle = 0;
            this.btnOutFundReset.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnOutFundReset.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnOutFundReset.BrushColorTop = System.Drawing.Color.Blue;
            this.btnOutFundReset.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnOutFundReset.FilletRadius = 2;
            this.btnOutFundReset.FlatAppearance.MouseDownBackColor = System.Drawing.Color.RoyalBlue;
            this.btnOutFundReset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnOutFundReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOutFundReset.ForeColor = System.Drawing.Color.White;
            this.btnOutFundReset.IsSpecialBackColor = false;
            this.btnOutFundReset.Location = new System.Drawing.Point(734, 245);
            this.btnOutFundReset.Name = "btnOutFundReset";
            this.btnOutFundReset.Size = new System.Drawing.Size(60, 21);
            this.btnOutFundReset.Style = OwnDrawControl.ControlStyleEnum.Blue;
            this.btnOutFundReset.TabIndex = 66;
            this.btnOutFundReset.Text = "重填";
            this.btnOutFundReset.UseVisualStyleBackColor = false;
            this.btnOutFundReset.Click += new System.EventHandler(this.btnOutFundReset_Click);
            // 
            // btnOutFundOK
            // 
            this.btnOutFundOK.Angle = 0;
            this.btnOutFundOK.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnOutFundOK.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnOutFundOK.BrushColorTop = System.Drawing.Color.Blue;
            this.btnOutFundOK.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnOutFundOK.FilletRadius = 2;
            this.btnOutFundOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.RoyalBlue;
            this.btnOutFundOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnOutFundOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOutFundOK.ForeColor = System.Drawing.Color.White;
            this.btnOutFundOK.IsSpecialBackColor = false;
            this.btnOutFundOK.Location = new System.Drawing.Point(658, 245);
            this.btnOutFundOK.Name = "btnOutFundOK";
            this.btnOutFundOK.Size = new System.Drawing.Size(60, 21);
            this.btnOutFundOK.Style = OwnDrawControl.ControlStyleEnum.Blue;
            this.btnOutFundOK.TabIndex = 65;
            this.btnOutFundOK.Text = "出金";
            this.btnOutFundOK.UseVisualStyleBackColor = false;
            this.btnOutFundOK.Click += new System.EventHandler(this.btnOutFundOK_Click);
            // 
            // txtInFundBankPassword
            // 
            this.txtInFundBankPassword.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtInFundBankPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInFundBankPassword.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.Normal;
            this.txtInFundBankPassword.Location = new System.Drawing.Point(128, 161);
            this.txtInFundBankPassword.MaxLength = 6;
            this.txtInFundBankPassword.Name = "txtInFundBankPassword";
            this.txtInFundBankPassword.PasswordChar = '*';
            this.txtInFundBankPassword.Size = new System.Drawing.Size(150, 21);
            this.txtInFundBankPassword.TabIndex = 63;
            this.txtInFundBankPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOnlyInputNumber);
            // 
            // txtInFundPassword
            // 
            this.txtInFundPassword.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtInFundPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInFundPassword.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.Normal;
            this.txtInFundPassword.Location = new System.Drawing.Point(128, 128);
            this.txtInFundPassword.MaxLength = 6;
            this.txtInFundPassword.Name = "txtInFundPassword";
            this.txtInFundPassword.PasswordChar = '*';
            this.txtInFundPassword.Size = new System.Drawing.Size(150, 21);
            this.txtInFundPassword.TabIndex = 62;
            this.txtInFundPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOnlyInputNumber);
            // 
            // cmbSelectInFundSystem
            // 
            this.cmbSelectInFundSystem.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cmbSelectInFundSystem.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSelectInFundSystem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSelectInFundSystem.FormattingEnabled = true;
            this.cmbSelectInFundSystem.IntegralHeight = false;
            this.cmbSelectInFundSystem.IsDefineItemForeColor = false;
            this.cmbSelectInFundSystem.ItemBackColor = System.Drawing.Color.DodgerBlue;
            this.cmbSelectInFundSystem.ItemForeColor = System.Drawing.Color.White;
            this.cmbSelectInFundSystem.ItemHeight = 27;
            this.cmbSelectInFundSystem.Location = new System.Drawing.Point(128, 85);
            this.cmbSelectInFundSystem.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cmbSelectInFundSystem.Name = "cmbSelectInFundSystem";
            this.cmbSelectInFundSystem.PaddingLeft = 3;
            this.cmbSelectInFundSystem.PadValue = 0;
            this.cmbSelectInFundSystem.Size = new System.Drawing.Size(150, 33);
            this.cmbSelectInFundSystem.Style = OwnDrawControl.ControlStyleEnum.Blue;
            this.cmbSelectInFundSystem.TabIndex = 61;
            this.cmbSelectInFundSystem.TextPadValue = 3;
            this.cmbSelectInFundSystem.Visible = false;
            this.cmbSelectInFundSystem.SelectedIndexChanged += new System.EventHandler(this.cmbSelectInFundSystem_SelectedIndexChanged);
            // 
            // cmbInFundBank
            // 
            this.cmbInFundBank.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cmbInFundBank.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbInFundBank.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbInFundBank.FormattingEnabled = true;
            this.cmbInFundBank.IntegralHeight = false;
            this.cmbInFundBank.IsDefineItemForeColor = false;
            this.cmbInFundBank.ItemBackColor = System.Drawing.Color.DodgerBlue;
            this.cmbInFundBank.ItemForeColor = System.Drawing.Color.White;
            this.cmbInFundBank.ItemHeight = 27;
            this.cmbInFundBank.Location = new System.Drawing.Point(128, 46);
            this.cmbInFundBank.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cmbInFundBank.Name = "cmbInFundBank";
            this.cmbInFundBank.PaddingLeft = 3;
            this.cmbInFundBank.PadValue = 0;
            this.cmbInFundBank.Size = new System.Drawing.Size(150, 33);
            this.cmbInFundBank.Style = OwnDrawControl.ControlStyleEnum.Blue;
            this.cmbInFundBank.TabIndex = 60;
            this.cmbInFundBank.TextPadValue = 3;
            this.cmbInFundBank.SelectedIndexChanged += new System.EventHandler(this.cmbInFundBank_SelectedIndexChanged);
            // 
            // dgvFundQuery
            // 
            this.dgvFundQuery.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvFundQuery.DataSource = null;
            this.dgvFundQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFundQuery.EnablePerPage = false;
            this.dgvFundQuery.Location = new System.Drawing.Point(0, 0);
            this.dgvFundQuery.Name = "dgvFundQuery";
            this.dgvFundQuery.NumPerPage = 10;
            this.dgvFundQuery.Size = new System.Drawing.Size(1189, 278);
            this.dgvFundQuery.TabIndex = 53;
            // 
            // btnInoutFundsFlowSearch
            // 
            this.btnInoutFundsFlowSearch.Angle = 0;
            this.btnInoutFundsFlowSearch.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnInoutFundsFlowSearch.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnInoutFundsFlowSearch.BrushColorTop = System.Drawing.Color.Blue;
            this.btnInoutFundsFlowSearch.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnInoutFundsFlowSearch.FilletRadius = 2;
            this.btnInoutFundsFlowSearch.FlatAppearance.MouseDownBackColor = System.Drawing.Color.RoyalBlue;
            this.btnInoutFundsFlowSearch.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnInoutFundsFlowSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInoutFundsFlowSearch.ForeColor = System.Drawing.Color.White;
            this.btnInoutFundsFlowSearch.IsSpecialBackColor = false;
            this.btnInoutFundsFlowSearch.Location = new System.Drawing.Point(1126, 347);
            this.btnInoutFundsFlowSearch.Name = "btnInoutFundsFlowSearch";
            this.btnInoutFundsFlowSearch.Size = new System.Drawing.Size(60, 21);
            this.btnInoutFundsFlowSearch.Style = OwnDrawControl.ControlStyleEnum.Blue;
            this.btnInoutFundsFlowSearch.TabIndex = 3;
            this.btnInoutFundsFlowSearch.Text = "查询";
            this.btnInoutFundsFlowSearch.UseVisualStyleBackColor = false;
            this.btnInoutFundsFlowSearch.Click += new System.EventHandler(this.btnSearchInoutFundsFlow_Click);
            // 
            // lblInFundBankTimeTip
            // 
            this.lblInFundBankTimeTip.AutoSize = true;
            this.lblInFundBankTimeTip.Location = new System.Drawing.Point(312, 57);
            this.lblInFundBankTimeTip.Name = "lblInFundBankTimeTip";
            this.lblInFundBankTimeTip.Size = new System.Drawing.Size(173, 12);
            this.lblInFundBankTimeTip.TabIndex = 79;
            this.lblInFundBankTimeTip.Text = "北京银行入金时间为8:00-16:00";
            this.lblInFundBankTimeTip.Visible = false;
            // 
            // lblInFundBankPasswordTip
            // 
            this.lblInFundBankPasswordTip.AutoSize = true;
            this.lblInFundBankPasswordTip.Location = new System.Drawing.Point(312, 166);
            this.lblInFundBankPasswordTip.Name = "lblInFundBankPasswordTip";
            this.lblInFundBankPasswordTip.Size = new System.Drawing.Size(149, 12);
            this.lblInFundBankPasswordTip.TabIndex = 80;
            this.lblInFundBankPasswordTip.Text = "银行密码为您的银行卡密码";
            this.lblInFundBankPasswordTip.Visible = false;
            // 
            // lblOutFundBankPasswordTip
            // 
            this.lblOutFundBankPasswordTip.AutoSize = true;
            this.lblOutFundBankPasswordTip.Location = new System.Drawing.Point(848, 155);
            this.lblOutFundBankPasswordTip.Name = "lblOutFundBankPasswordTip";
            this.lblOutFundBankPasswordTip.Size = new System.Drawing.Size(149, 12);
            this.lblOutFundBankPasswordTip.TabIndex = 82;
            this.lblOutFundBankPasswordTip.Text = "银行密码为您的银行卡密码";
            this.lblOutFundBankPasswordTip.Visible = false;
            // 
            // lblOutFundBankTimeTip
            // 
            this.lblOutFundBankTimeTip.AutoSize = true;
            this.lblOutFundBankTimeTip.Location = new System.Drawing.Point(848, 46);
            this.lblOutFundBankTimeTip.Name = "lblOutFundBankTimeTip";
            this.lblOutFundBankTimeTip.Size = new System.Drawing.Size(173, 12);
            this.lblOutFundBankTimeTip.TabIndex = 81;
            this.lblOutFundBankTimeTip.Text = "北京银行入金时间为8:00-16:00";
            this.lblOutFundBankTimeTip.Visible = false;
            // 
            // lblOutFundValueTip
            // 
            this.lblOutFundValueTip.AutoSize = true;
            this.lblOutFundValueTip.Location = new System.Drawing.Point(850, 189);
            this.lblOutFundValueTip.Name = "lblOutFundValueTip";
            this.lblOutFundValueTip.Size = new System.Drawing.Size(71, 12);
            this.lblOutFundValueTip.TabIndex = 83;
            this.lblOutFundValueTip.Text = "可出金额为0";
            this.lblOutFundValueTip.Visible = false;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lblState);
            this.pnlTop.Controls.Add(this.cmbState);
            this.pnlTop.Controls.Add(this.lblTransferBank);
            this.pnlTop.Controls.Add(this.cmbTransferBank);
            this.pnlTop.Controls.Add(this.lblTransferType);
            this.pnlTop.Controls.Add(this.cmbTransferType);
            this.pnlTop.Controls.Add(this.lblInoutFundQuery);
            this.pnlTop.Controls.Add(this.lblOutFundTitle);
            this.pnlTop.Controls.Add(this.txtOutFundValue);
            this.pnlTop.Controls.Add(this.txtInFundValue);
            this.pnlTop.Controls.Add(this.lblOutFundValueTip);
            this.pnlTop.Controls.Add(this.lblOutFundBankPasswordTip);
            this.pnlTop.Controls.Add(this.lblOutFundBankTimeTip);
            this.pnlTop.Controls.Add(this.lblInFundBankPasswordTip);
            this.pnlTop.Controls.Add(this.lblInFundBankTimeTip);
            this.pnlTop.Controls.Add(this.btnInFundReset);
            this.pnlTop.Controls.Add(this.btnInFundOK);
            this.pnlTop.Controls.Add(this.txtOutFundBankPassword);
            this.pnlTop.Controls.Add(this.txtOutFundPassword);
            this.pnlTop.Controls.Add(this.cmbSelectOutFundSystem);
            this.pnlTop.Controls.Add(this.cmbOutFundBank);
            this.pnlTop.Controls.Add(this.lblOutFundValue);
            this.pnlTop.Controls.Add(this.lblOutFundBankPassword);
            this.pnlTop.Controls.Add(this.lblOutFundPassword);
            this.pnlTop.Controls.Add(this.lblSelectOutFundSystem);
            this.pnlTop.Controls.Add(this.lblOutFundBankSelect);
            this.pnlTop.Controls.Add(this.btnOutFundReset);
            this.pnlTop.Controls.Add(this.btnOutFundOK);
            this.pnlTop.Controls.Add(this.txtInFundBankPassword);
            this.pnlTop.Controls.Add(this.txtInFundPassword);
            this.pnlTop.Controls.Add(this.cmbSelectInFundSystem);
            this.pnlTop.Controls.Add(this.cmbInFundBank);
            this.pnlTop.Controls.Add(this.lblInFundValue);
            this.pnlTop.Controls.Add(this.lblInFundBankPassword);
            this.pnlTop.Controls.Add(this.lblInFundPassword);
            this.pnlTop.Controls.Add(this.lblSelectInFundSystem);
            this.pnlTop.Controls.Add(this.lblInFundBankSelect);
            this.pnlTop.Controls.Add(this.lblOutableFundsValue);
            this.pnlTop.Controls.Add(this.lblInFundTitle);
            this.pnlTop.Controls.Add(this.btnInoutFundsFlowSearch);
            this.pnlTop.Controls.Add(this.dtpInOutFundsEnd);
            this.pnlTop.Controls.Add(this.dtpInoutFundStart);
            this.pnlTop.Controls.Add(this.lblInoutFundsEndDate);
            this.pnlTop.Controls.Add(this.lblInoutFundsStartDate);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1189, 376);
            this.pnlTop.TabIndex = 86;
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.Location = new System.Drawing.Point(917, 347);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(29, 12);
            this.lblState.TabIndex = 90;
            this.lblState.Text = "状态";
            // 
            // cmbState
            // 
            this.cmbState.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cmbState.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbState.FormattingEnabled = true;
            this.cmbState.IntegralHeight = false;
            this.cmbState.IsDefineItemForeColor = false;
            this.cmbState.ItemBackColor = System.Drawing.Color.DodgerBlue;
            this.cmbState.ItemForeColor = System.Drawing.Color.White;
            this.cmbState.ItemHeight = 22;
            this.cmbState.Items.AddRange(new object[] {
            "全部",
            "待审核",
            "转账成功",
            "转账失败",
            "银行处理中",
            "银行结果未知",
            "被冲正",
            "审核拒绝"});
            this.cmbState.Location = new System.Drawing.Point(952, 339);
            this.cmbState.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cmbState.Name = "cmbState";
            this.cmbState.PaddingLeft = 3;
            this.cmbState.PadValue = 0;
            this.cmbState.Size = new System.Drawing.Size(156, 28);
            this.cmbState.Style = OwnDrawControl.ControlStyleEnum.Blue;
            this.cmbState.TabIndex = 91;
            this.cmbState.TextPadValue = 3;
            this.cmbState.SelectedIndexChanged += new System.EventHandler(this.cmbTransferType_SelectedIndexChanged);
            // 
            // lblTransferBank
            // 
            this.lblTransferBank.AutoSize = true;
            this.lblTransferBank.Location = new System.Drawing.Point(694, 347);
            this.lblTransferBank.Name = "lblTransferBank";
            this.lblTransferBank.Size = new System.Drawing.Size(53, 12);
            this.lblTransferBank.TabIndex = 88;
            this.lblTransferBank.Text = "转账银行";
            // 
            // cmbTransferBank
            // 
            this.cmbTransferBank.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cmbTransferBank.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTransferBank.FormattingEnabled = true;
            this.cmbTransferBank.IntegralHeight = false;
            this.cmbTransferBank.IsDefineItemForeColor = false;
            this.cmbTransferBank.ItemBackColor = System.Drawing.Color.DodgerBlue;
            this.cmbTransferBank.ItemForeColor = System.Drawing.Color.White;
            this.cmbTransferBank.ItemHeight = 22;
            this.cmbTransferBank.Location = new System.Drawing.Point(755, 339);
            this.cmbTransferBank.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cmbTransferBank.Name = "cmbTransferBank";
            this.cmbTransferBank.PaddingLeft = 3;
            this.cmbTransferBank.PadValue = 0;
            this.cmbTransferBank.Size = new System.Drawing.Size(156, 28);
            this.cmbTransferBank.Style = OwnDrawControl.ControlStyleEnum.Blue;
            this.cmbTransferBank.TabIndex = 89;
            this.cmbTransferBank.TextPadValue = 3;
            this.cmbTransferBank.SelectedIndexChanged += new System.EventHandler(this.cmbTransferType_SelectedIndexChanged);
            // 
            // lblTransferType
            // 
            this.lblTransferType.AutoSize = true;
            this.lblTransferType.Location = new System.Drawing.Point(454, 347);
            this.lblTransferType.Name = "lblTransferType";
            this.lblTransferType.Size = new System.Drawing.Size(53, 12);
            this.lblTransferType.TabIndex = 86;
            this.lblTransferType.Text = "转账类型";
            // 
            // cmbTransferType
            // 
            this.cmbTransferType.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cmbTransferType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTransferType.FormattingEnabled = true;
            this.cmbTransferType.IntegralHeight = false;
            this.cmbTransferType.IsDefineItemForeColor = false;
            this.cmbTransferType.ItemBackColor = System.Drawing.Color.DodgerBlue;
            this.cmbTransferType.ItemForeColor = System.Drawing.Color.White;
            this.cmbTransferType.ItemHeight = 22;
            this.cmbTransferType.Items.AddRange(new object[] {
            "全部",
            "入金",
            "出金"});
            this.cmbTransferType.Location = new System.Drawing.Point(528, 339);
            this.cmbTransferType.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cmbTransferType.Name = "cmbTransferType";
            this.cmbTransferType.PaddingLeft = 3;
            this.cmbTransferType.PadValue = 0;
            this.cmbTransferType.Size = new System.Drawing.Size(156, 28);
            this.cmbTransferType.Style = OwnDrawControl.ControlStyleEnum.Blue;
            this.cmbTransferType.TabIndex = 87;
            this.cmbTransferType.TextPadValue = 3;
            this.cmbTransferType.SelectedIndexChanged += new System.EventHandler(this.cmbTransferType_SelectedIndexChanged);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.dgvFundQuery);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBottom.Location = new System.Drawing.Point(0, 376);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(1189, 278);
            this.pnlBottom.TabIndex = 87;
            // 
            // txtOutFundValue
            // 
            this.txtOutFundValue.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtOutFundValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOutFundValue.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.Normal;
            this.txtOutFundValue.Location = new System.Drawing.Point(677, 179);
            this.txtOutFundValue.MaxIntegerNumber = 10;
            this.txtOutFundValue.Name = "txtOutFundValue";
            this.txtOutFundValue.Size = new System.Drawing.Size(150, 21);
            this.txtOutFundValue.TabIndex = 85;
            // 
            // txtInFundValue
            // 
            this.txtInFundValue.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtInFundValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInFundValue.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.Normal;
            this.txtInFundValue.Location = new System.Drawing.Point(128, 201);
            this.txtInFundValue.MaxIntegerNumber = 10;
            this.txtInFundValue.Name = "txtInFundValue";
            this.txtInFundValue.Size = new System.Drawing.Size(150, 21);
            this.txtInFundValue.TabIndex = 84;
            // 
            // InOutFundForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.Name = "InOutFundForm";
            this.Size = new System.Drawing.Size(1189, 654);
            this.Load += new System.EventHandler(this.InOutFundForm_Load);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
