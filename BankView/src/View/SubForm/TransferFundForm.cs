/*
 * Lets the user move funds between fund pools in two forms, a transfer between pools and an
 * allotment between pool owners, and pages through a grid of past transfer records. Load styles
 * the controls and chooses a layout: the allotment section appears only when the owner list has
 * more than one entry. A timer tick then captures the UI synchronization context and fills the
 * combo boxes, whose selection handlers cascade into each other, rebuilding dependent lists and
 * clearing passwords and amounts. Confirm buttons validate the input, ask the user to confirm and
 * send an asynchronous request; the result is marshalled back to the UI thread, shown to the user,
 * and followed by a fresh record query. The paging events re-run the same query using the grid's
 * page index.
 */
using OwnDrawControl;
using OwnDrawControl.Zenvovel.Control.MyButton;
using OwnDrawControl.Zenvovel.Control.MyComboBox;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using OwnDrawControl.Zenvovel.Control.MyTextBox;
using BankService.Enum;
using BankService.Service;
using BankService.VO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BankView.SelfControls;
using BankView.Util;
using System.Threading;
using BankProtocol.Zenvovel.VO.BankInfoVO;
using BankView.Hanlde;
using SYSCommon;
using SYSCommon.Library;
using BankProtocol.Zenvovel.VO.BankResponseVO;
using UtilCommon;

namespace BankView.View.SubForm
{
    /// <summary>
    /// 资金划转主页面
    /// </summary>
    public class TransferFundForm : UserControl
    {
        /// <summary>
        /// Replaced in SetStyle by the ini-defined schema. It is used only as a template through
        /// Clone.
        /// </summary>
        private DataTable dataTable = new DataTable();

        private SynchronizationContext synchronizationContext;
        /// <summary>
        /// A new transfer service is assigned on each confirmed transfer, so this field only ever
        /// holds the one used by the latest request.
        /// </summary>
        private FundsTransferService fundsTransfersService;
        /// <summary>
        /// Assigned the same way by each confirmed allotment; earlier instances are simply
        /// replaced.
        /// </summary>
        private FundsAllotService fundsAllotService;

        /// <summary>
        /// Assigned a fresh instance by every QueryTransferFundsflow call. Every response fills the
        /// grid through the same callback, so the grid shows the last response handed to the UI
        /// thread.
        /// </summary>
        private TransferFundsflowQueryService transferFundsflowQueryService;

        private Dictionary<string, ColItemInfo> dictTransferQueryColumnInfo = new Dictionary<string, ColItemInfo>();
        /// <summary>
        /// Maps a control's Name to the Name of the control that takes focus on Tab.
        /// </summary>
        private Dictionary<string, string> tabMap = new Dictionary<string, string>();

        /// <summary>
        /// Unlike the other services, this one is created once with the control and reused by
        /// QueryFundInfo for its blocking lookups.
        /// </summary>
        private FundspoolFundinfoQueryService fundspoolFundinfoQueryService = new FundspoolFundinfoQueryService();

        /// <summary>
        /// Set in Load from the owner count. It is read when no outgoing pool is selected, to
        /// decide whether the tip is hidden or shows zero.
        /// </summary>
        private bool isHasSubAccount;

        /// <summary>
        /// Only the designer controls are built here. Styling, layout, combo contents, the Tab map
        /// and the paging hooks all wait for Load and the first timer tick.
        /// </summary>
        public TransferFundForm()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Load calls this once, before choosing a layout. It gives every label, input, combo,
        /// picker and button in both sections the shared look, including the allotment controls
        /// that a transfer-only layout hides.
        /// </summary>
        private void SetStyle()
        {
            // The grid columns come from the "Transfer" section of this ini file under the
            // application directory. The table returned is the schema that GetTransferDataSet
            // clones, so this must run before any query result is filled in.
            string iniCfgFileName = AppDomain.CurrentDomain.BaseDirectory + @"BANKModule\Config\BANKItems\BankTransfer.ini";
            DataGridViewCommon.SetDgvStyle(this.dgvFundsTransferFlowQuery);
            // The resource table is handed to the column builder together with the ini path. The
            // table returned replaces the empty one created by the field initializer, and
            // GetTransferDataSet depends on that replacement.
            dataTable = DataGridViewCommon.InitDgvColumnByIni(dgvFundsTransferFlowQuery, MemoryDataHandle.ResourceContents, iniCfgFileName, "Transfer");

            // These are the transfer section's labels. The allotment labels below are styled as
            // well, whichever layout Load picks.
            ControlStyle.SetLabel(this.lblFundsTransferFundPassword);
            ControlStyle.SetLabel(this.lblFundsTransferOutFundspoolNumber);
            ControlStyle.SetLabel(this.lblFundsTransferInFundspoolNumber);
            ControlStyle.SetLabel(this.lblFundsTransferMoneyAmonut);
            ControlStyle.SetLabel(this.lblTransferableValueTip);

            // These are the allotment labels, styled even when HideAllot will make them invisible.
            ControlStyle.SetLabel(this.lblFundsAllotFundPassword);
            ControlStyle.SetLabel(this.lblFundsAllotOutFundspoolNumber);
            ControlStyle.SetLabel(this.lblFundsAllotOutFundspoolBelongMan);
            ControlStyle.SetLabel(this.lblFundsAllotInFundspoolNumber);
            ControlStyle.SetLabel(this.lblFundsAllotInFundspoolBelongMan);
            ControlStyle.SetLabel(this.lblFundsAllotFundsMoneyAmount);
            ControlStyle.SetLabel(this.lblAllotableValueTip);

            ControlStyle.SetLabel(this.lblTransferBeginDate);
            ControlStyle.SetLabel(this.lblTransferEndDate);

            // Only the password and amount boxes go through SetMyTextBox. The combos use their own
            // styling call below.
            ControlStyle.SetMyTextBox(this.txtFundsTransferFundPassword);
            ControlStyle.SetMyTextBox(this.txtFundsTransferMoneyAmonut);

            ControlStyle.SetMyTextBox(this.txtFundsAllotFundPassword);
            ControlStyle.SetMyTextBox(this.txtFundsAllotFundsMoneyAmount);

            // Load has already switched these combos to DrawMode.Normal before calling SetStyle,
            // so this styling applies on top of that change.
            ControlStyle.SetComboBoxEx(this.cmbFundsTransferOutFundspoolNumber);
            ControlStyle.SetComboBoxEx(this.cmbFundsTransferInFundspoolNumber);

            ControlStyle.SetComboBoxEx(this.cmbFundsAllotOutFundspoolNumber);
            ControlStyle.SetComboBoxEx(this.cmbFundsAllotOutFundspoolBelongMan);
            ControlStyle.SetComboBoxEx(this.cmbFundsAllotInFundspoolNumber);
            ControlStyle.SetComboBoxEx(this.cmbFundsAllotInFundspoolBelongMan);

            // Both query date pickers share one style.
            ControlStyle.SetDateTimePicker(this.dtpFundsTransferStart);
            ControlStyle.SetDateTimePicker(this.dtpFundsTransferEnd);

            // The two 重填 buttons use the reset style. The confirm and search buttons use the
            // selected style.
            ControlStyle.SetResetButton(this.btnTransferReset);
            ControlStyle.SetSelectedButton(this.btnFundsTransferOK);
            ControlStyle.SetResetButton(this.btnAllotReset);
            ControlStyle.SetSelectedButton(this.btnFundsAllotOK);
            ControlStyle.SetSelectedButton(this.btnFundsTransferSearch);

            // These three section titles are styled alike, although the allotment title is hidden
            // in the transfer-only layout.
            ControlStyle.SetTitleLabel(this.lblTransferFunds);
            ControlStyle.SetTitleLabel(this.lblAllotFunds);
            ControlStyle.SetTitleLabel(this.lblFundsTransferFlowQuery);
        }

        /// <summary>
        /// 设置控件布局（包含资金分配）
        /// </summary>
        private void SetControls()
        {
            //标题
            SetControlLayout(this.lblTransferFunds);
            // Each SetControlLayout call reads the control's saved position and size under the key
            // "TransferFundForm". The allotment controls are positioned here too, because this
            // layout shows both sections.
            SetControlLayout(this.lblAllotFunds);
            SetControlLayout(this.lblFundsTransferFlowQuery);

            //资金划转
            SetControlLayout(this.lblFundsTransferFundPassword);
            SetControlLayout(this.lblFundsTransferOutFundspoolNumber);
            SetControlLayout(this.lblFundsTransferInFundspoolNumber);
            SetControlLayout(this.lblFundsTransferMoneyAmonut);
            SetControlLayout(this.lblTransferableValueTip);

            //资金分配
            SetControlLayout(this.lblFundsAllotFundPassword);
            SetControlLayout(this.lblFundsAllotOutFundspoolNumber);
            SetControlLayout(this.lblFundsAllotOutFundspoolBelongMan);
            SetControlLayout(this.lblFundsAllotInFundspoolNumber);
            SetControlLayout(this.lblFundsAllotInFundspoolBelongMan);
            SetControlLayout(this.lblFundsAllotFundsMoneyAmount);
            SetControlLayout(this.lblAllotableValueTip);

            //操作
            SetControlLayout(this.btnTransferReset);
            SetControlLayout(this.btnFundsTransferOK);
            SetControlLayout(this.btnAllotReset);
            SetControlLayout(this.btnFundsAllotOK);

            //资金流水查询
            SetControlLayout(this.dgvFundsTransferFlowQuery);
            SetControlLayout(this.lblTransferBeginDate);
            SetControlLayout(this.dtpFundsTransferStart);
            SetControlLayout(this.lblTransferEndDate);
            SetControlLayout(this.dtpFundsTransferEnd);
            SetControlLayout(this.btnFundsTransferSearch);

            //设置控件大小
            UILayout.SetPanelHeight("TransferFundForm", this.pnlTop);
            UILayout.ResizeTextBox(this.txtFundsTransferFundPassword);
            UILayout.ResizeCombobox(this.cmbFundsTransferOutFundspoolNumber);
            UILayout.ResizeCombobox(this.cmbFundsTransferInFundspoolNumber);
            UILayout.ResizeTextBox(this.txtFundsTransferMoneyAmonut);

            UILayout.ResizeTextBox(this.txtFundsAllotFundPassword);
            UILayout.ResizeCombobox(this.cmbFundsAllotOutFundspoolNumber);
            UILayout.ResizeCombobox(this.cmbFundsAllotOutFundspoolBelongMan);
            UILayout.ResizeCombobox(this.cmbFundsAllotInFundspoolNumber);
            UILayout.ResizeCombobox(this.cmbFundsAllotInFundspoolBelongMan);
            UILayout.ResizeTextBox(this.txtFundsAllotFundsMoneyAmount);

            //控件布局
            UILayout.RightAlign(this.lblFundsTransferFundPassword, this.lblFundsTransferOutFundspoolNumber);
            UILayout.RightAlign(this.lblFundsTransferFundPassword, this.lblFundsTransferInFundspoolNumber);
            UILayout.RightAlign(this.lblFundsTransferFundPassword, this.lblFundsTransferMoneyAmonut);

            UILayout.RightAlign(this.lblFundsAllotFundPassword, this.lblFundsAllotOutFundspoolNumber);
            UILayout.RightAlign(this.lblFundsAllotFundPassword, this.lblFundsAllotOutFundspoolBelongMan);
            UILayout.RightAlign(this.lblFundsAllotFundPassword, this.lblFundsAllotInFundspoolNumber);
            UILayout.RightAlign(this.lblFundsAllotFundPassword, this.lblFundsAllotInFundspoolBelongMan);
            UILayout.RightAlign(this.lblFundsAllotFundPassword, this.lblFundsAllotFundsMoneyAmount);

            // This gap is computed once and passed to every CenterAlign call below, so all
            // label-input pairs share the same spacing.
            int width = ControlLayout.ResizeWidth(7);

            // Each call pairs a label with its input using the shared gap. The last call places
            // the tip after the amount box the same way.
            UILayout.CenterAlign(this.lblFundsTransferFundPassword, this.txtFundsTransferFundPassword, width);
            UILayout.CenterAlign(this.lblFundsTransferOutFundspoolNumber, this.cmbFundsTransferOutFundspoolNumber, width);
            UILayout.CenterAlign(this.lblFundsTransferInFundspoolNumber, this.cmbFundsTransferInFundspoolNumber, width);
            UILayout.CenterAlign(this.lblFundsTransferMoneyAmonut, this.txtFundsTransferMoneyAmonut, width);
            UILayout.CenterAlign(this.txtFundsTransferMoneyAmonut, this.lblTransferableValueTip, width);

            // The allotment pairs follow the same pattern, with the allotable tip placed after the
            // allotment amount box.
            UILayout.CenterAlign(this.lblFundsAllotFundPassword, this.txtFundsAllotFundPassword, width);
            UILayout.CenterAlign(this.lblFundsAllotOutFundspoolNumber, this.cmbFundsAllotOutFundspoolNumber, width);
            UILayout.CenterAlign(this.lblFundsAllotOutFundspoolBelongMan, this.cmbFundsAllotOutFundspoolBelongMan, width);
            UILayout.CenterAlign(this.lblFundsAllotInFundspoolNumber, this.cmbFundsAllotInFundspoolNumber, width);
            UILayout.CenterAlign(this.lblFundsAllotInFundspoolBelongMan, this.cmbFundsAllotInFundspoolBelongMan, width);
            UILayout.CenterAlign(this.lblFundsAllotFundsMoneyAmount, this.txtFundsAllotFundsMoneyAmount, width);
            UILayout.CenterAlign(this.txtFundsAllotFundsMoneyAmount, this.lblAllotableValueTip, width);

            //条件
            UILayout.CenterAlign(this.lblTransferBeginDate, this.dtpFundsTransferStart, width);
            UILayout.CenterAlign(this.dtpFundsTransferStart, this.lblTransferEndDate, width);
            UILayout.CenterAlign(this.lblTransferEndDate, this.dtpFundsTransferEnd, width);
            UILayout.CenterAlign(this.dtpFundsTransferEnd, this.btnFundsTransferSearch, 4 * width);
        }
        /// <summary>
        /// 设置控件布局（不包含资金分配）
        /// </summary>
        private void SetControlsWithoutAllot()
        {
            // Hiding the allotment controls first leaves only the transfer and query controls
            // visible for the placement that follows.
            this.HideAllot();
            // In the transfer-only layout the tip is visible from the start and shows the
            // designer's zero text.
            this.lblTransferableValueTip.Visible = true;
            //标题
            SetControlLayoutWithoutAllot(this.lblTransferFunds);
            // Only transfer and query controls are placed, under the separate key
            // "TransferFundForm2". The hidden allotment controls keep their designer positions.
            SetControlLayoutWithoutAllot(this.lblFundsTransferFlowQuery);

            //资金划转
            SetControlLayoutWithoutAllot(this.lblFundsTransferFundPassword);
            SetControlLayoutWithoutAllot(this.lblFundsTransferOutFundspoolNumber);
            SetControlLayoutWithoutAllot(this.lblFundsTransferInFundspoolNumber);
            SetControlLayoutWithoutAllot(this.lblFundsTransferMoneyAmonut);
            SetControlLayoutWithoutAllot(this.lblTransferableValueTip);

            //操作
            SetControlLayoutWithoutAllot(this.btnTransferReset);
            SetControlLayoutWithoutAllot(this.btnFundsTransferOK);

            //资金流水查询
            SetControlLayoutWithoutAllot(this.dgvFundsTransferFlowQuery);
            SetControlLayoutWithoutAllot(this.lblTransferBeginDate);
            SetControlLayoutWithoutAllot(this.dtpFundsTransferStart);
            SetControlLayoutWithoutAllot(this.lblTransferEndDate);
            SetControlLayoutWithoutAllot(this.dtpFundsTransferEnd);
            SetControlLayoutWithoutAllot(this.btnFundsTransferSearch);

            //设置控件大小
            UILayout.SetPanelHeight("TransferFundForm2", this.pnlTop);
            UILayout.ResizeTextBox(this.txtFundsTransferFundPassword);
            UILayout.ResizeCombobox(this.cmbFundsTransferOutFundspoolNumber);
            UILayout.ResizeCombobox(this.cmbFundsTransferInFundspoolNumber);
            UILayout.ResizeTextBox(this.txtFundsTransferMoneyAmonut);

            //控件布局

            int width = ControlLayout.ResizeWidth(7);

            UILayout.CenterAlign(this.lblFundsTransferOutFundspoolNumber, this.cmbFundsTransferOutFundspoolNumber, width);
            UILayout.CenterAlign(this.cmbFundsTransferOutFundspoolNumber, this.lblFundsTransferInFundspoolNumber, width);
            UILayout.CenterAlign(this.lblFundsTransferInFundspoolNumber, this.cmbFundsTransferInFundspoolNumber, width);
            UILayout.CenterAlign(this.cmbFundsTransferInFundspoolNumber, this.lblFundsTransferMoneyAmonut, width);
            UILayout.CenterAlign(this.lblFundsTransferMoneyAmonut, this.txtFundsTransferMoneyAmonut, width);
            UILayout.CenterAlign(this.txtFundsTransferMoneyAmonut, this.lblTransferableValueTip, width);
            // This is the only call in the chain that passes no gap argument.
            UILayout.CenterAlign(this.lblTransferableValueTip, this.lblFundsTransferFundPassword);
            UILayout.CenterAlign(this.lblFundsTransferFundPassword, this.txtFundsTransferFundPassword, width);
            UILayout.CenterAlign(this.txtFundsTransferFundPassword, this.btnFundsTransferOK, 4 * width);
            UILayout.CenterAlign(this.btnFundsTransferOK, this.btnTransferReset, 5 * width);

            //条件
            UILayout.CenterAlign(this.lblTransferBeginDate, this.dtpFundsTransferStart, width);
            UILayout.CenterAlign(this.dtpFundsTransferStart, this.lblTransferEndDate, width);
            UILayout.CenterAlign(this.lblTransferEndDate, this.dtpFundsTransferEnd, width);
            // Here the search button sits 5 * width after the end picker, against 4 * width in
            // SetControls.
            UILayout.CenterAlign(this.dtpFundsTransferEnd, this.btnFundsTransferSearch, 5 * width);
        }
        private void SetControlLayout(Control control)
        {
            // The same key as the panel height in SetControls. Positions and panel height come
            // from one saved layout.
            UILayout.SetControlLocationAndSize("TransferFundForm", control);
        }
        /// <summary>
        /// This is the counterpart of SetControlLayout for the transfer-only layout. Its key must
        /// match the one passed to SetPanelHeight in SetControlsWithoutAllot.
        /// </summary>
        private void SetControlLayoutWithoutAllot(Control control)
        {
            UILayout.SetControlLocationAndSize("TransferFundForm2", control);
        }
        /// <summary>
        /// 隐藏资金分配选项
        /// </summary>
        private void HideAllot()
        {
            // Load calls this only for the transfer-only layout. It hides the allotment title, six
            // labels, six inputs, both buttons and the tip label.
            this.lblAllotFunds.Visible = false;

            this.lblFundsAllotOutFundspoolBelongMan.Visible = false;
            this.lblFundsAllotOutFundspoolNumber.Visible = false;
            this.lblFundsAllotInFundspoolBelongMan.Visible = false;
            this.lblFundsAllotInFundspoolNumber.Visible = false;
            this.lblFundsAllotFundsMoneyAmount.Visible = false;
            this.lblFundsAllotFundPassword.Visible = false;

            this.cmbFundsAllotOutFundspoolBelongMan.Visible = false;
            this.cmbFundsAllotOutFundspoolNumber.Visible = false;
            this.cmbFundsAllotInFundspoolBelongMan.Visible = false;
            this.cmbFundsAllotInFundspoolNumber.Visible = false;
            this.txtFundsAllotFundsMoneyAmount.Visible = false;
            this.txtFundsAllotFundPassword.Visible = false;

            this.btnAllotReset.Visible = false;
            this.btnFundsAllotOK.Visible = false;

            this.lblAllotableValueTip.Visible = false;
        }

        #region 资金划转方法
        //资金划转菜单加载初始化
        private void InitFundsTransferText()
        {
            //资金划转默认值初始化
            this.cmbFundsTransferOutFundspoolNumber.Items.Clear();
            // The placeholder text comes from the resource table under "SELECT". Every later check
            // treats index 0 as "nothing chosen".
            this.cmbFundsTransferOutFundspoolNumber.Items.Add(MemoryDataHandle.ResourceContents["SELECT"].ToString());
            // FundspoolInfoList must be non-null. The placeholder takes index 0, so each pool sits
            // at its list position plus one.
            List<FundspoolInfoVO> fundspoolInfoList = (List<FundspoolInfoVO>)MemoryDataHandle.GetUserDataInfo(EUserDataName.FundspoolInfoList);
            foreach (FundspoolInfoVO fspInfo in fundspoolInfoList)
            {
                this.cmbFundsTransferOutFundspoolNumber.Items.Add(fspInfo.FundspoolName);
            }
            // Moving the index from -1 to 0 raises both change handlers of this combo. The value
            // handler rebuilds the incoming list before the lines below fill it again, and the
            // index handler sets the tip for the unselected state.
            this.cmbFundsTransferOutFundspoolNumber.SelectedIndex = 0;

            // The incoming list is refilled with every pool. With the placeholder selected, the
            // outgoing combo's value handler has just built the same list, because it excludes no
            // real pool name.
            this.cmbFundsTransferInFundspoolNumber.Items.Clear();
            this.cmbFundsTransferInFundspoolNumber.Items.Add(MemoryDataHandle.ResourceContents["SELECT"].ToString());
            foreach (FundspoolInfoVO fspInfo in fundspoolInfoList)
            {
                this.cmbFundsTransferInFundspoolNumber.Items.Add(fspInfo.FundspoolName);
            }
            // After Items.Clear the index is -1, so selecting 0 is a real change. It raises the
            // incoming handler, which empties the password and amount boxes.
            this.cmbFundsTransferInFundspoolNumber.SelectedIndex = 0;
        }
        /// <summary>
        /// 资金划转确认按钮点击方法
        /// </summary>
        private void btnFundsTransferOK_Click(object sender, EventArgs e)
        {
            //验证为空性
            if (this.cmbFundsTransferOutFundspoolNumber.SelectedIndex <= 0)
            {
                // Reached for index 0, the placeholder, and for -1, no selection.
                MyMessageBox.Show("请选择划出系统", MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand, MemoryDataHandle.AppIcon);
                return;
            }
            //验证为空性
            if (this.cmbFundsTransferInFundspoolNumber.SelectedIndex <= 0)
            {
                MyMessageBox.Show("请选择划入系统", MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand, MemoryDataHandle.AppIcon);
                return;
            }
            // The amount checks run in this order: empty, longer than 10 characters, then not a
            // number. Each failure shows its own message and returns before any request is built.
            if (string.IsNullOrEmpty(this.txtFundsTransferMoneyAmonut.Text))
            {
                MyMessageBox.Show(MemoryDataHandle.ResourceContents["TipFundsTransfer1"].ToString(), MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand, MemoryDataHandle.AppIcon);
                return;
            }

            // The length check runs before the numeric check, so over-long text gets the length
            // message even when it is not a number.
            if (!Validator.IsStringLength(this.txtFundsTransferMoneyAmonut.Text, 0, 10))
            {
                MyMessageBox.Show("划转金额不合法，不能超过10位", MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand, MemoryDataHandle.AppIcon);
                return;
            }

            // Text passing either the decimal or the integer form is accepted. Only text failing
            // both is rejected.
            if (!Validator.IsDecimal(this.txtFundsTransferMoneyAmonut.Text) && !Validator.IsInteger(this.txtFundsTransferMoneyAmonut.Text))
            {
                MyMessageBox.Show("划转金额不合法", MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand, MemoryDataHandle.AppIcon);
                return;
            }

            // The password is required only while its box is visible.
            if (this.txtFundsTransferFundPassword.Visible && string.IsNullOrEmpty(this.txtFundsTransferFundPassword.Text))
            {
                MyMessageBox.Show("资金密码不能为空", MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand, MemoryDataHandle.AppIcon);
                return;
            }

            // Any answer other than No goes ahead. With YesNo buttons that means Yes.
            if (MyMessageBox.Show("您的划转操作信息如下：\r\n划出系统：" + this.cmbFundsTransferOutFundspoolNumber.Text + "\r\n划入系统：" + this.cmbFundsTransferInFundspoolNumber.Text + "\r\n划转金额：" + this.txtFundsTransferMoneyAmonut.Text + "\r\n是否进行划转操作？", "请确认您的操作信息", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MemoryDataHandle.AppIcon) == DialogResult.No)
            {
                return;
            }

            //进行资金划转
            fundsTransfersService = new FundsTransferService();

            // A new condition object is built for every click, so nothing from an earlier request
            // carries over.
            FundsTransferConditionVO commitFundsTransferInfo = new FundsTransferConditionVO();
            // Pool names from the combo boxes are mapped back to IDs, which relies on pool names
            // being unique in FundspoolInfoList.
            commitFundsTransferInfo.InFundspoolNumber = DataConvert.GetFundspoolIDByName(this.cmbFundsTransferInFundspoolNumber.SelectedItem.ToString());
            // Both IDs are assigned as GetFundspoolIDByName returns them; the allotment request
            // below converts them with ToString.
            commitFundsTransferInfo.OutFundspoolNumber = DataConvert.GetFundspoolIDByName(this.cmbFundsTransferOutFundspoolNumber.SelectedItem.ToString());
            // The amount is sent as the text the user typed, not as a parsed number.
            commitFundsTransferInfo.TransferMoney = this.txtFundsTransferMoneyAmonut.Text;
            // The password is copied as typed. It stays in the box until a success reset or a
            // combo change clears it.
            commitFundsTransferInfo.FundPassword = this.txtFundsTransferFundPassword.Text;

            // This returns at once. The response arrives on a worker thread through
            // FundsTransferCallback.
            fundsTransfersService.FundsTransferByAsync(commitFundsTransferInfo, this.FundsTransferCallback);
        }
        /// <summary>
        /// This runs on the service's thread and passes the response object on unchanged. The
        /// captured context must already be set, which the first timer tick ensures.
        /// </summary>
        private void FundsTransferCallback(object o)
        {
            SendOrPostCallback callback = GetFundsTransferResult;
            // Send is synchronous. The service's worker thread waits until GetFundsTransferResult
            // has finished on the UI thread, including any message box it shows.
            synchronizationContext.Send(callback, o);
        }
        /// <summary>
        /// 获得资金划转的结果
        /// </summary>
        private void GetFundsTransferResult(object o)
        {
            //返回信息
            FundsTransferResponseVO responseInfo = o as FundsTransferResponseVO;
            // A return code of zero or more counts as success and clears the inputs. Zero shows
            // the standard resource text, and a positive code shows the server's own message. A
            // negative code keeps the entered values so the user can correct them.
            if (responseInfo.Result.RetCode >= 0)
            {
                string tempMessage = "";
                // Example: RetCode 0 shows the TipFundsTransferResult1 resource text, RetCode 3
                // shows the server's RetMessage with the information icon, and RetCode -1 falls to
                // the else branch with the Hand icon.
                if (responseInfo.Result.RetCode == 0)
                {
                    tempMessage = MemoryDataHandle.ResourceContents["TipFundsTransferResult1"].ToString();
                }
                else
                {
                    tempMessage = responseInfo.Result.RetMessage;
                }
                MyMessageBox.Show(tempMessage, MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MemoryDataHandle.AppIcon);

                // Null sender and arguments are fine, because the reset handler reads neither of
                // them.
                this.btnTransferReset_Click(null, null);
            }
            else
            {
                // Here RetMessage must be non-null, since ToString is called on it directly.
                MyMessageBox.Show(responseInfo.Result.RetMessage.ToString(), MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand, MemoryDataHandle.AppIcon);
            }
            //资金流水记录->刷新
            this.btnFundsTransferSearch_Click(null, null);
        }
        /// <summary>
        /// 划转资金转出账户改变事件
        /// </summary>
        private void cmbFundsTransferOutFundspoolNumber_SelectedValueChanged(object sender, EventArgs e)
        {
            //级联选择划入账户
            this.cmbFundsTransferInFundspoolNumber.Items.Clear();
            // This runs on SelectedValueChanged, next to the SelectedIndexChanged handler on the
            // same combo. Both run on each selection.
            this.cmbFundsTransferInFundspoolNumber.Items.Add(MemoryDataHandle.ResourceContents["SELECT"].ToString());
            // The pool list is read again from the shared store on every selection, so the
            // incoming choices follow the store's current contents.
            List<FundspoolInfoVO> fundspoolInfoList = (List<FundspoolInfoVO>)MemoryDataHandle.GetUserDataInfo(EUserDataName.FundspoolInfoList);
            foreach (FundspoolInfoVO fsp in fundspoolInfoList)
            {
                // The chosen outgoing pool is left out of the incoming list, so a pool cannot
                // transfer to itself. With the placeholder selected, every pool whose name differs
                // from the placeholder is listed.
                if (fsp.FundspoolName.ToString() != this.cmbFundsTransferOutFundspoolNumber.SelectedItem.ToString())
                {
                    // Names are compared as plain strings, so any pool whose name equals the
                    // outgoing selection is skipped.
                    this.cmbFundsTransferInFundspoolNumber.Items.Add(fsp.FundspoolName);
                }
            }
            // Setting index 0 raises the incoming combo's handler, which clears the password and
            // amount as well.
            this.cmbFundsTransferInFundspoolNumber.SelectedIndex = 0;
            this.txtFundsTransferFundPassword.Text = "";
            this.txtFundsTransferMoneyAmonut.Text = "";
        }
        #endregion

        #region 资金分配方法
        /// <summary>
        /// Filled in this order: outgoing pools, incoming placeholder, then owners. Each
        /// SelectedIndex = 0 raises that combo's handler, and the owner handler expects the
        /// outgoing pool combo to hold items already.
        /// </summary>
        private void InitFundsAllotText()
        {
            //资金分配的 源系统ID号 初始化
            this.cmbFundsAllotOutFundspoolNumber.Items.Clear();
            // The allotment outgoing list starts with every pool. The outgoing owner handler later
            // narrows it for owners that are not main accounts.
            this.cmbFundsAllotOutFundspoolNumber.Items.Add(MemoryDataHandle.ResourceContents["SELECT"].ToString());
            List<FundspoolInfoVO> fundspoolInfoList = (List<FundspoolInfoVO>)MemoryDataHandle.GetUserDataInfo(EUserDataName.FundspoolInfoList);
            foreach (FundspoolInfoVO fsp in fundspoolInfoList)
            {
                this.cmbFundsAllotOutFundspoolNumber.Items.Add(fsp.FundspoolName);
            }
            this.cmbFundsAllotOutFundspoolNumber.SelectedIndex = 0;

            //资金划转的 目标系统ID 初始化
            this.cmbFundsAllotInFundspoolNumber.Items.Clear();
            // At this point the incoming pool list holds only the placeholder. It receives real
            // pools only once an incoming owner is chosen.
            this.cmbFundsAllotInFundspoolNumber.Items.Add(MemoryDataHandle.ResourceContents["SELECT"].ToString());
            this.cmbFundsAllotInFundspoolNumber.SelectedIndex = 0;

            //资金分配的 源系统所属人 初始化
            this.cmbFundsAllotOutFundspoolBelongMan.Items.Clear();
            this.cmbFundsAllotOutFundspoolBelongMan.Items.Add(MemoryDataHandle.ResourceContents["SELECT"].ToString());
            // BelongerManInfoList must be non-null here. Owners are listed in stored order after
            // the placeholder, so owner n in the list sits at index n + 1.
            List<BelongerManInfoVO> belongerManInfoList = (List<BelongerManInfoVO>)MemoryDataHandle.GetUserDataInfo(EUserDataName.BelongerManInfoList);
            foreach (BelongerManInfoVO bsp in belongerManInfoList)
            {
                this.cmbFundsAllotOutFundspoolBelongMan.Items.Add(bsp.BelongMan);
            }
            // Selecting 0 raises the outgoing owner handler. It resets the outgoing pool and
            // rebuilds the incoming pool list, and skips the incoming owner reset because that
            // combo is still empty.
            this.cmbFundsAllotOutFundspoolBelongMan.SelectedIndex = 0;

            //资金分配的 目标系统所属人 初始化
            this.cmbFundsAllotInFundspoolBelongMan.Items.Clear();
            this.cmbFundsAllotInFundspoolBelongMan.Items.Add(MemoryDataHandle.ResourceContents["SELECT"].ToString());
            foreach (BelongerManInfoVO bsp in belongerManInfoList)
            {
                this.cmbFundsAllotInFundspoolBelongMan.Items.Add(bsp.BelongMan);
            }
            // As the last step, this raises the incoming owner handler with index 0. That cuts the
            // incoming pool list back to the placeholder and clears the password and amount.
            this.cmbFundsAllotInFundspoolBelongMan.SelectedIndex = 0;
        }
        /// <summary>
        /// 资金分配确认按钮点击方法
        /// </summary>
        private void btnFundsAllotOK_Click(object sender, EventArgs e)
        {
            //验证为空性
            if (this.cmbFundsAllotOutFundspoolBelongMan.SelectedIndex <= 0)
            {
                // On each side the owner is checked before the pool, so when both are unset the
                // owner message appears first.
                MyMessageBox.Show("请选择划出系统所属人", MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand, MemoryDataHandle.AppIcon);
                return;
            }
            if (this.cmbFundsAllotOutFundspoolNumber.SelectedIndex <= 0)
            {
                MyMessageBox.Show("请选择划出系统", MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand, MemoryDataHandle.AppIcon);
                return;
            }
            if (this.cmbFundsAllotInFundspoolBelongMan.SelectedIndex <= 0)
            {
                MyMessageBox.Show("请选择划入系统所属人", MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand, MemoryDataHandle.AppIcon);
                return;
            }
            if (this.cmbFundsAllotInFundspoolNumber.SelectedIndex <= 0)
            {
                MyMessageBox.Show("请选择划入系统", MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand, MemoryDataHandle.AppIcon);
                return;
            }
            if (string.IsNullOrEmpty(this.txtFundsAllotFundsMoneyAmount.Text))
            {

                // Unlike the transfer confirm, the empty-amount message here is a literal string
                // rather than a resource entry.
                MyMessageBox.Show("划转金额不能为空", MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand, MemoryDataHandle.AppIcon);
                return;
            }

            // The same 10-character limit and decimal-or-integer rule apply as for transfers.
            if (!Validator.IsStringLength(this.txtFundsAllotFundsMoneyAmount.Text, 0, 10))
            {
                MyMessageBox.Show("划转金额不合法，不能超过10位", MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand, MemoryDataHandle.AppIcon);
                return;
            }

            if (!Validator.IsDecimal(this.txtFundsAllotFundsMoneyAmount.Text) && !Validator.IsInteger(this.txtFundsAllotFundsMoneyAmount.Text))
            {
                MyMessageBox.Show("划转金额不合法", MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand, MemoryDataHandle.AppIcon);
                return;
            }

            if (this.txtFundsAllotFundPassword.Visible && string.IsNullOrEmpty(this.txtFundsAllotFundPassword.Text))
            {
                MyMessageBox.Show("资金密码不能为空", MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand, MemoryDataHandle.AppIcon);
                return;
            }

            // The confirmation text lists both pools and both owners but not the amount.
            if (MyMessageBox.Show("您的资金划转操作信息如下：\r\n划出系统：" + this.cmbFundsAllotOutFundspoolNumber.Text + "\r\n划出系统所属人：" + this.cmbFundsAllotOutFundspoolBelongMan.Text + "\r\n划入系统：" + this.cmbFundsAllotInFundspoolNumber.Text + "\r\n划入系统所属人：" + this.cmbFundsAllotInFundspoolBelongMan.Text + "\r\n是否进行资金划转操作？", "请确认您的操作信息", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MemoryDataHandle.AppIcon) == DialogResult.No)
            {
                return;
            }

            //进行资金分配
            fundsAllotService = new FundsAllotService();
            FundsAllotConditionVO commitFundsAllotInfo = new FundsAllotConditionVO();
            // The IDs are sent as strings. GetFundspoolIDByName works on the display names, so
            // pool names must be unique.
            commitFundsAllotInfo.InFundspoolNumber = DataConvert.GetFundspoolIDByName(this.cmbFundsAllotInFundspoolNumber.SelectedItem.ToString()).ToString();
            commitFundsAllotInfo.OutFundspoolNumber = DataConvert.GetFundspoolIDByName(this.cmbFundsAllotOutFundspoolNumber.SelectedItem.ToString()).ToString();
            commitFundsAllotInfo.TransferMoney = this.txtFundsAllotFundsMoneyAmount.Text;
            commitFundsAllotInfo.FundPassword = this.txtFundsAllotFundPassword.Text;

            List<BelongerManInfoVO> belongerManInfoList = (List<BelongerManInfoVO>)MemoryDataHandle.GetUserDataInfo(EUserDataName.BelongerManInfoList);
            // QueryFundInfo runs a blocking query on the UI thread, once for the incoming pool and
            // again below for the outgoing pool, both with the allotment password.
            this.QueryFundInfo(commitFundsAllotInfo.InFundspoolNumber, this.txtFundsAllotFundPassword.Text);
            foreach (BelongerManInfoVO bsp in belongerManInfoList)
            {
                // Owners are matched by display text, and the first equal entry wins. Without a
                // match, the request's owner fields stay unset.
                if (bsp.BelongMan == this.cmbFundsAllotInFundspoolBelongMan.SelectedItem.ToString())
                {
                    commitFundsAllotInfo.InFundspoolNumberBelongMan = bsp.BelongMan;
                    commitFundsAllotInfo.InFundspoolNumberBelongManType = bsp.BelongManType.ToString();
                    break;
                }
            }

            // This is the outgoing-side counterpart of the incoming lookup above, and it is
            // matched against the outgoing owner text.
            this.QueryFundInfo(commitFundsAllotInfo.OutFundspoolNumber, this.txtFundsAllotFundPassword.Text);
            foreach (BelongerManInfoVO bsp in belongerManInfoList)
            {
                if (bsp.BelongMan == this.cmbFundsAllotOutFundspoolBelongMan.SelectedItem.ToString())
                {
                    commitFundsAllotInfo.OutFundspoolNumberBelongMan = bsp.BelongMan;
                    commitFundsAllotInfo.OutFundspoolNumberBelongManType = bsp.BelongManType.ToString();
                    break;
                }
            }

            // Asynchronous as with transfers. The result comes back through FundsAllotCallback.
            fundsAllotService.FundsAllotByAsync(commitFundsAllotInfo, this.FundsAllotCallback);
        }
        /// <summary>
        /// This runs on the service's thread, like FundsTransferCallback, and forwards the response
        /// object unchanged.
        /// </summary>
        private void FundsAllotCallback(object o)
        {
            SendOrPostCallback callback = GetFundsAllotResult;
            // Same synchronous hand-over to the UI thread as for transfers.
            synchronizationContext.Send(callback, o);
        }
        /// <summary>
        /// 获得资金分配的结果
        /// </summary>
        private void GetFundsAllotResult(object o)
        {
            //返回信息
            FundsAllotResponseVO responseInfo = o as FundsAllotResponseVO;
            // Same return-code rules as for transfers: zero or more resets the allotment inputs,
            // and a negative code keeps them.
            if (responseInfo.Result.RetCode >= 0)
            {
                string tempMessage = "";
                // Example: RetCode 0 shows the TipFundsAllotResult1 resource text, and a positive
                // code such as 2 shows RetMessage.
                if (responseInfo.Result.RetCode == 0)
                {
                    tempMessage = MemoryDataHandle.ResourceContents["TipFundsAllotResult1"].ToString();
                }
                else
                {
                    tempMessage = responseInfo.Result.RetMessage;
                }
                MyMessageBox.Show(tempMessage, MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MemoryDataHandle.AppIcon);

                // Only the allotment inputs are reset. The transfer section is left as it was.
                this.btnAllotReset_Click(null, null);
            }
            else
            {
                MyMessageBox.Show(responseInfo.Result.RetMessage.ToString(), MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand, MemoryDataHandle.AppIcon);
            }
            //资金流水记录->刷新
            this.btnFundsTransferSearch_Click(null, null);
        }
        /// <summary>
        /// 分配资金转出账户改变事件
        /// </summary>
        private void cmbFundsAllotOutFundspoolNumber_SelectedIndexChanged(object sender, EventArgs e)
        {
            //重置资金分配--> 源系统登陆密码、划入系统、划入金额
            this.txtFundsAllotFundPassword.Text = "";
            // Setting SelectedIndex on an empty combo throws ArgumentOutOfRangeException. The
            // incoming owner combo is still empty when InitFundsAllotText first triggers this
            // handler.
            if (this.cmbFundsAllotInFundspoolBelongMan.Items.Count > 0)
            {
                // If the index actually changes, the incoming owner's handler runs here. The lines
                // below then cut the incoming pool list back to the placeholder regardless.
                this.cmbFundsAllotInFundspoolBelongMan.SelectedIndex = 0;
            }
            this.txtFundsAllotFundsMoneyAmount.Text = "";
            // The incoming pool list is cut back to the placeholder. It is filled again when the
            // user picks the incoming owner.
            this.cmbFundsAllotInFundspoolNumber.Items.Clear();
            this.cmbFundsAllotInFundspoolNumber.Items.Add(MemoryDataHandle.ResourceContents["SELECT"].ToString());
            // After Items.Clear, selecting 0 is a real change. It raises the incoming pool
            // handler, which clears the password and amount once more.
            this.cmbFundsAllotInFundspoolNumber.SelectedIndex = 0;
            // The tip shows only for a real outgoing pool. The amount is looked up for the
            // selected outgoing owner, filtered by owner because the flag below is 1.
            if (this.cmbFundsAllotOutFundspoolNumber.SelectedIndex > 0)
            {
                //级联选择该划入账户可划转的金额
                string fundspoolId = DataConvert.GetFundspoolIDByName(this.cmbFundsAllotOutFundspoolNumber.SelectedItem.ToString()).ToString();
                // Keeps the tip on the same row as the amount label, whichever layout placed it.
                this.lblAllotableValueTip.Location = new Point(this.lblAllotableValueTip.Location.X, this.lblFundsAllotFundsMoneyAmount.Location.Y);
                short isQueryAdditionCount = 1;//查询子账户数据
                // If the outgoing owner is still the placeholder, its text is passed as the owner,
                // normally matches no entry, and gives 0.00.
                string belongManId = this.cmbFundsAllotOutFundspoolBelongMan.SelectedItem.ToString();
                // F2 always shows two decimals, so 1234.5 becomes "1234.50"; the separator follows
                // the current culture.
                this.lblAllotableValueTip.Text = "可划转金额为" + this.GetTransterableFundByMan(fundspoolId, belongManId, isQueryAdditionCount).ToString("F2");//转出账户可划转金额
                this.lblAllotableValueTip.Visible = true;
            }
            else
            {
                //子账户才会显示
                this.lblAllotableValueTip.Text = "";
                // The text is emptied as well as hidden, so no old amount can reappear when the
                // tip is shown again.
                this.lblAllotableValueTip.Visible = false;
            }
        }
        /// <summary>
        /// 分配资金转入账户改变事件
        /// </summary>
        private void cmbFundsAllotInFundspoolNumber_SelectedIndexChanged(object sender, EventArgs e)
        {
            //重置资金分配--> 源系统登陆密码、划入金额
            this.txtFundsAllotFundPassword.Text = "";
            // This handler also runs when other handlers reset this combo, so any change of
            // incoming pool wipes both inputs.
            this.txtFundsAllotFundsMoneyAmount.Text = "";
        }
        #endregion

        #region 资金划转流水查询方法
        /// <summary>
        /// 转账流水查询条件验证
        /// </summary>
        /// <returns></returns>
        private bool ValudateDate()
        {
            // Only the date parts are compared, so the time of day on either picker never affects
            // the check. Equal start and end dates pass.
            if (this.dtpFundsTransferEnd.Value.Date < this.dtpFundsTransferStart.Value.Date)
            {
                // The title here is the literal 提示, not the TIP resource used by the other
                // messages.
                MyMessageBox.Show("开始日期不能大于结束日期", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand, MemoryDataHandle.AppIcon);
                return false;
            }
            // AddMonths clamps to the last day of a shorter month. On the 31st, if the month three
            // back has 30 days, the earliest allowed start is the 30th. A start equal to that
            // limit is accepted, and only earlier ones are rejected.
            if (this.dtpFundsTransferStart.Value.Date < DateTime.Now.Date.AddMonths(-3))
            {
                MyMessageBox.Show("只能查询三个月内的数据", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand, MemoryDataHandle.AppIcon);
                return false;
            }
            // The end date is never checked against today, so a future end date passes as long as
            // the start date is inside the three-month window.
            return true;
        }
        /// <summary>
        /// 查询划转流水按钮单击事件
        /// </summary>
        private void btnFundsTransferSearch_Click(object sender, EventArgs e)
        {
            // The result handlers call this with null arguments after every transfer and
            // allotment. The refresh therefore uses the pickers' current range and page, and an
            // invalid range shows the date message instead of refreshing.
            if (!ValudateDate())
            {
                return;
            }
            this.QueryTransferFundsflow();
        }
        /// <summary>
        /// 查询转账流水记录
        /// </summary>
        private void QueryTransferFundsflow()
        {
            // The paging buttons stay disabled until a response with a non-null record list
            // arrives. FillTransferQuery re-enables them only then.
            this.dgvFundsTransferFlowQuery.DisableBtn();
            // The grid's page size and RowsOfPage below are both 100. They have to stay equal so
            // the grid's page index selects the same rows the server returns.
            this.dgvFundsTransferFlowQuery.NumPerPage = 100;
            // Responses are tied to nothing but the callback. When several queries overlap, the
            // grid ends up showing whichever response is handed to the UI thread last.
            transferFundsflowQueryService = new TransferFundsflowQueryService();
            TransferFundsflowQueryConditionVO transferFundsflowQueryCondition = new TransferFundsflowQueryConditionVO();
            // Month and day are not zero-padded, so the fifth day of the third month is sent as
            // "-3-5", not "-03-05".
            transferFundsflowQueryCondition.StartDate = string.Format("{0}-{1}-{2}", this.dtpFundsTransferStart.Value.Year, this.dtpFundsTransferStart.Value.Month, this.dtpFundsTransferStart.Value.Day);
            // The end date uses the same unpadded year-month-day form as the start date.
            transferFundsflowQueryCondition.EndDate = string.Format("{0}-{1}-{2}", this.dtpFundsTransferEnd.Value.Year, this.dtpFundsTransferEnd.Value.Month, this.dtpFundsTransferEnd.Value.Day);
            // The first-page and previous-page handlers treat 1 as the first page.
            transferFundsflowQueryCondition.CurPageNumber = this.dgvFundsTransferFlowQuery.PageIndex.ToString();
            transferFundsflowQueryCondition.RowsOfPage = (100).ToString();

            // The callback runs on a service thread. TransferQueryCallback hands the result to the
            // UI thread.
            WaitCallback tempCallback = this.TransferQueryCallback;
            transferFundsflowQueryService.TransferFundsflowQueryByAsync(transferFundsflowQueryCondition, tempCallback);
        }
        /// <summary>
        /// This runs on the query service's thread and only forwards the response object to
        /// FillTransferQuery.
        /// </summary>
        private void TransferQueryCallback(object o)
        {
            SendOrPostCallback tempCallback = this.FillTransferQuery;
            // Synchronous Send, as with the transfer result. The service thread waits until the
            // grid has been filled.
            synchronizationContext.Send(tempCallback, o);
        }
        private void FillTransferQuery(object o)
        {
            //返回信息
            TransferFundsflowQueryResponseVO responseInfo = o as TransferFundsflowQueryResponseVO;

            // A null record list leaves the previous rows, total count and disabled paging buttons
            // as they were. An empty list still rebuilds the grid with no rows.
            if (responseInfo.ResultList.TransferFundsRecordList == null)
            {
                return;
            }
            // This row filter is always true, so DataTableSort keeps every row and only reorders
            // them.
            string Filter = " 1=1 ";

            DataSet ds = this.GetTransferDataSet(responseInfo.ResultList.TransferFundsRecordList);
            if (ds != null)
            {
                // The paging buttons are re-enabled only once a table has been built from this
                // response.
                this.dgvFundsTransferFlowQuery.EnableBtn();
                // The sort covers only the rows of this page. Ordering across pages is whatever
                // the server used.
                DataTable dt = DataGridViewCommon.DataTableSort(ds.Tables[0], Filter, "RecordFlowNumber", "DESC");

                // long.Parse throws FormatException for a non-numeric count and
                // ArgumentNullException for null.
                this.dgvFundsTransferFlowQuery.TotalCount = long.Parse(responseInfo.Result.TotalRecordCount);
                // DefaultView carries the sort applied by DataTableSort, so binding the view keeps
                // the descending flow-number order on screen.
                this.dgvFundsTransferFlowQuery.DataSource = dt.DefaultView;
            }
        }
        /// <summary>
        /// 划转流水查询信息解析
        /// </summary>
        /// <param name="fundRecordList">划转流水集</param>
        /// <returns>返回划转流水信息集</returns>
        private DataSet GetTransferDataSet(List<TransferFundsRecordInfoVO> fundRecordList)
        {
            // The returned set always holds one table, which FillTransferQuery reads as Tables[0].
            DataSet ds = new DataSet();
            // Clone copies the column schema built from the ini file, without rows. Each field
            // below is written only when its column exists, so the ini file decides which fields
            // appear, and a field without a column is skipped.
            DataTable tempTable = dataTable.Clone();
            try
            {
                // Rows are added in list order before sorting. An empty list gives a table with
                // the ini columns and no rows.
                for (int i = 0; i < fundRecordList.Count; i++)
                {
                    TransferFundsRecordInfoVO transferRecordInfo = fundRecordList[i];
                    DataRow dr = tempTable.NewRow();
                    if (tempTable.Columns.Contains("RecordFlowNumber"))
                    {
                        dr["RecordFlowNumber"] = transferRecordInfo.RecordFlowNumber;
                    }
                    if (tempTable.Columns.Contains("OutFundspoolName"))
                    {
                        // Pool IDs in the record are turned back into display names. The record's
                        // FundspoolNumber fills the outgoing column.
                        dr["OutFundspoolName"] = DataConvert.GetFundspoolNameByID(transferRecordInfo.FundspoolNumber);
                    }
                    if (tempTable.Columns.Contains("OutBelongMan"))
                    {
                        dr["OutBelongMan"] = transferRecordInfo.OutBelongMan;
                    }
                    if (tempTable.Columns.Contains("InFundspoolName"))
                    {
                        // The incoming pool name is looked up from InFundspoolNumber, the
                        // counterpart of the outgoing lookup above.
                        dr["InFundspoolName"] = DataConvert.GetFundspoolNameByID(transferRecordInfo.InFundspoolNumber);
                    }
                    if (tempTable.Columns.Contains("InBelongMan"))
                    {
                        dr["InBelongMan"] = transferRecordInfo.InBelongMan;
                    }
                    if (tempTable.Columns.Contains("TransferMoney"))
                    {
                        dr["TransferMoney"] = transferRecordInfo.TransferMoney;
                    }
                    if (tempTable.Columns.Contains("State"))
                    {
                        // The key is upper-cased after formatting, so State "1" looks up
                        // "TRANSFERSTATE1". The operation-type key below keeps its mixed case
                        // ("OperationManType1"), so the resource keys must be stored in exactly
                        // those cases.
                        dr["State"] = MemoryDataHandle.ResourceContents[string.Format("TransferState{0}", transferRecordInfo.State).ToUpper()];
                    }
                    if (tempTable.Columns.Contains("TransferTime"))
                    {
                        dr["TransferTime"] = transferRecordInfo.TransferTime;
                    }
                    if (tempTable.Columns.Contains("OperationMan"))
                    {
                        dr["OperationMan"] = transferRecordInfo.OperationMan;
                    }
                    if (tempTable.Columns.Contains("OperationManType"))
                    {
                        // The looked-up resource value is stored as is. What a missing key yields
                        // depends on the ResourceContents indexer.
                        dr["OperationManType"] = MemoryDataHandle.ResourceContents[string.Format("OperationManType{0}", transferRecordInfo.OperationManType)];
                    }
                    tempTable.Rows.Add(dr);
                }

            }
            catch (Exception)
            {
                // The catch only rethrows, so any exception from a lookup or a row write
                // propagates out to FillTransferQuery.
                throw;
            }
            ds.Tables.Add(tempTable);
            return ds;
        }
        #endregion

        #region 划转流水翻页方法
        /// <summary>
        /// 翻页事件绑定函数
        /// </summary>
        private void mydgvPage_Delegate()
        {
            // The first timer tick calls this exactly once. A second call would attach each
            // handler again and send every page request twice.
            this.dgvFundsTransferFlowQuery.FirstPage_Clicks += new MyDataGridViewPage.FirstPage_Click(InoutFlowFirstPageClick);
            // Judging by the handler comments, LastPage_Clicks is the previous-page button and
            // EndPage_Clicks jumps to the final page.
            this.dgvFundsTransferFlowQuery.LastPage_Clicks += new MyDataGridViewPage.LastPage_Click(InoutFlowLastPageClick);
            this.dgvFundsTransferFlowQuery.NextPage_Clicks += new MyDataGridViewPage.NextPage_Click(InoutFlowNextPageClick);
            this.dgvFundsTransferFlowQuery.EndPage_Clicks += new MyDataGridViewPage.EndPage_Click(InoutFlowEndPageClick);
            this.dgvFundsTransferFlowQuery.Go_Clicks += new MyDataGridViewPage.Go_Click(InoutFlowGoClick);
        }
        //首页
        private void InoutFlowFirstPageClick(object sender, EventArgs e)
        {
            // Every paging handler sets PageIndex first. QueryTransferFundsflow then sends that
            // index as CurPageNumber.
            this.dgvFundsTransferFlowQuery.PageIndex = 1;
            this.QueryTransferFundsflow();
        }
        //上一页
        private void InoutFlowLastPageClick(object sender, EventArgs e)
        {
            // The previous page never goes below 1.
            this.dgvFundsTransferFlowQuery.PageIndex--;
            // Example: on page 1 the decrement gives 0, this resets it to 1, and page 1 is fetched
            // again.
            if (this.dgvFundsTransferFlowQuery.PageIndex <= 0)
            {
                this.dgvFundsTransferFlowQuery.PageIndex = 1;
            }
            this.QueryTransferFundsflow();
        }

        //下一页
        private void InoutFlowNextPageClick(object sender, EventArgs e)
        {
            // Past the last page the index is rolled back and no request is sent.
            this.dgvFundsTransferFlowQuery.PageIndex++;
            // Example: with PageCount 3 and page 3 showing, the increment gives 4, which is rolled
            // back to 3 with no query.
            if (this.dgvFundsTransferFlowQuery.PageIndex > this.dgvFundsTransferFlowQuery.PageCount)
            {
                this.dgvFundsTransferFlowQuery.PageIndex--;
            }
            else
            {
                this.QueryTransferFundsflow();
            }
        }
        //尾页
        private void InoutFlowEndPageClick(object sender, EventArgs e)
        {
            // The target is the grid's current PageCount.
            this.dgvFundsTransferFlowQuery.PageIndex = this.dgvFundsTransferFlowQuery.PageCount;
            this.QueryTransferFundsflow();
        }
        //GO跳转
        private void InoutFlowGoClick(object sender, EventArgs e)
        {
            //判断输入框的内容是否合法
            if (ConvertType.StrToLong(this.dgvFundsTransferFlowQuery.SearchPage) == -1)
            {
                // StrToLong returning -1 is treated as invalid input, and the page stays as it
                // was.
                return;
            }
            long tempPage = this.dgvFundsTransferFlowQuery.PageIndex;
            // Example: with PageCount 5, entering 7 sets 7, fails the check below and restores the
            // saved index.
            this.dgvFundsTransferFlowQuery.PageIndex = ConvertType.StrToLong(this.dgvFundsTransferFlowQuery.SearchPage);
            // A page beyond PageCount restores the previous index and sends nothing.
            if (this.dgvFundsTransferFlowQuery.PageIndex > this.dgvFundsTransferFlowQuery.PageCount)
            {
                this.dgvFundsTransferFlowQuery.PageIndex = tempPage;
                return;
            }
            this.QueryTransferFundsflow();
        }
        #endregion

        #region 事件

        /// <summary>
        /// The designer creates these six combos as OwnerDrawFixed. Load switches every one of them
        /// to Normal before SetStyle runs.
        /// </summary>
        private void TransferFundForm_Load(object sender, EventArgs e)
        {
            //解决加载时一页显示而切换界面会显示多页问题
            this.cmbFundsTransferOutFundspoolNumber.DrawMode = DrawMode.Normal;
            this.cmbFundsTransferInFundspoolNumber.DrawMode = DrawMode.Normal;
            this.cmbFundsAllotOutFundspoolBelongMan.DrawMode = DrawMode.Normal;
            this.cmbFundsAllotOutFundspoolNumber.DrawMode = DrawMode.Normal;
            this.cmbFundsAllotInFundspoolBelongMan.DrawMode = DrawMode.Normal;
            this.cmbFundsAllotInFundspoolNumber.DrawMode = DrawMode.Normal;
            this.SetStyle();

            // The same owner list later fills the allotment owner combos; here only its count
            // matters.
            List<BelongerManInfoVO> belongerManInfoList = (List<BelongerManInfoVO>)MemoryDataHandle.GetUserDataInfo(EUserDataName.BelongerManInfoList);
            // More than one owner means sub-accounts exist, so the allotment section is shown. A
            // null, empty or single-owner list gets the transfer-only layout.
            if (belongerManInfoList != null && belongerManInfoList.Count > 1)
            {
                isHasSubAccount = true;
                this.SetControls();
            }
            else
            {
                isHasSubAccount = false;
                this.SetControlsWithoutAllot();
            }

            // Filling the combo boxes, building the Tab map and hooking up the paging handlers
            // wait for the first timer tick and do not run inside Load.
            delayTimer.Enabled = true;
        }

        /// <summary>
        /// This fires on the UI thread once the 200 ms interval set in InitializeComponent has
        /// passed after Load enabled the timer.
        /// </summary>
        private void delayTimer_Tick(object sender, EventArgs e)
        {
            // Switching the timer off first makes the rest of this body run once. InitTabMap uses
            // Dictionary.Add, which throws ArgumentException on a second run because the keys
            // already exist.
            delayTimer.Enabled = false;
            // Tick runs on the UI thread, so Current here is the Windows Forms context. The three
            // service callbacks post their results through this field, so it has to be set before
            // any request is sent.
            this.synchronizationContext = SynchronizationContext.Current;
            //触发
            this.InitFundsTransferText();
            // The transfer combos are filled before the allotment ones. Their handlers touch only
            // their own section, so the two do not depend on each other.
            this.InitFundsAllotText();
            this.InitTabMap();
            this.mydgvPage_Delegate();
        }

        private void InitTabMap()
        {
            // Each section forms a closed cycle. Transfer goes password, outgoing pool, incoming
            // pool, amount, back to password. Allotment goes password, outgoing pool, outgoing
            // owner, incoming pool, incoming owner, amount. The two date pickers alternate.
            this.tabMap.Add("txtFundsTransferFundPassword", "cmbFundsTransferOutFundspoolNumber");
            this.tabMap.Add("cmbFundsTransferOutFundspoolNumber", "cmbFundsTransferInFundspoolNumber");
            this.tabMap.Add("cmbFundsTransferInFundspoolNumber", "txtFundsTransferMoneyAmonut");
            this.tabMap.Add("txtFundsTransferMoneyAmonut", "txtFundsTransferFundPassword");

            this.tabMap.Add("txtFundsAllotFundPassword", "cmbFundsAllotOutFundspoolNumber");
            this.tabMap.Add("cmbFundsAllotOutFundspoolNumber", "cmbFundsAllotOutFundspoolBelongMan");
            this.tabMap.Add("cmbFundsAllotOutFundspoolBelongMan", "cmbFundsAllotInFundspoolNumber");
            this.tabMap.Add("cmbFundsAllotInFundspoolNumber", "cmbFundsAllotInFundspoolBelongMan");
            this.tabMap.Add("cmbFundsAllotInFundspoolBelongMan", "txtFundsAllotFundsMoneyAmount");
            this.tabMap.Add("txtFundsAllotFundsMoneyAmount", "txtFundsAllotFundPassword");

            // Tab from either date picker jumps to the other, so Tab never moves from the pickers
            // to the search button.
            this.tabMap.Add("dtpFundsTransferStart", "dtpFundsTransferEnd");
            this.tabMap.Add("dtpFundsTransferEnd", "dtpFundsTransferStart");
        }

        /// <summary>
        /// For controls listed in tabMap, Tab follows the map rather than the designer TabIndex
        /// order. All other keys pass through unchanged.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            Control currControl = this.ActiveControl;
            // Only a plain Tab is redirected, and only from controls listed in tabMap. Shift+Tab
            // carries a modifier, so it never equals Keys.Tab and takes the normal path.
            if (keyData == Keys.Tab && currControl != null && tabMap.ContainsKey(currControl.Name))
            {
                // Find searches nested containers, since the controls sit inside pnlTop, and takes
                // the first match. Every name in tabMap must therefore belong to an existing
                // control.
                Control control = this.Controls.Find(tabMap[currControl.Name], true)[0];
                // Hidden targets are skipped by following the map onward. Each cycle in tabMap
                // needs at least one visible control, or this loop does not end.
                while (!control.Visible)
                {
                    // Example: if the amount box were hidden, Tab from the incoming pool would
                    // follow the map past it and land on the password box.
                    control = this.Controls.Find(tabMap[control.Name], true)[0];
                }

                ActivieParentContainerIfNeeded(control);

                control.Focus();
                // Tab is consumed only if focus actually moved. Otherwise the default Tab
                // navigation runs.
                if (control.Focused)
                {
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Walks up to the nearest enclosing TabPage and selects it in its TabControl. A visible
        /// control returns at once, and a control with no TabPage ancestor changes nothing.
        /// </summary>
        private void ActivieParentContainerIfNeeded(Control child)
        {
            if (child.Visible)
            {
                return;
            }

            Control p = child.Parent;
            while (p != null)
            {
                if (p is TabPage)
                {
                    break;
                }
                p = p.Parent;
            }
            // The TabPage found here must sit directly in a TabControl, because its Parent is cast
            // with as and used at once.
            if (p is TabPage)
            {
                (p.Parent as TabControl).SelectedTab = p as TabPage;
            }
        }

        #endregion

        #region 方法
        /// <summary>
        /// 获取资金托管账户的资金信息
        /// </summary>
        /// <param name="fundspoolID">资金托管账户代码</param>
        /// <param name="fundPassword">资金密码</param>
        /// <returns>资金托管账户的资金信息</returns>
        private List<FundspoolFundInfoVO> QueryFundInfo(string fundspoolID, string fundPassword)
        {
            // The condition is built from the pool ID and password, then
            // FundspoolFundinfoQueryBySync blocks until it returns. The response's ResultList must
            // be non-null.
            FundspoolFundinfoQueryConditionVO queryfundspoolFundinfoQueryCondition = new FundspoolFundinfoQueryConditionVO();
            queryfundspoolFundinfoQueryCondition.FundspoolID = fundspoolID;
            queryfundspoolFundinfoQueryCondition.FundPassword = fundPassword;
            FundspoolFundinfoQueryResponseVO fundspoolFundinfoQueryResponse = fundspoolFundinfoQueryService.FundspoolFundinfoQueryBySync(queryfundspoolFundinfoQueryCondition);
            return fundspoolFundinfoQueryResponse.ResultList.FundspoolFundInfoList;
        }
        /// <summary>
        /// 获得该用户的账户可划转余额
        /// </summary>
        /// <param name="fundspoolID"></param>
        /// <returns></returns>
        private double GetTransterableFundByMan(string fundspoolID, string belongManId, short isQueryAdditionCount)
        {
            // GetFundInfo refreshes the FundspoolFundInfoList store read on the next line, and
            // that list must not be null. The result is 0 when the list is empty or when, with
            // flag 1, no entry has the given owner. With flag 0 the first entry's value is used
            // and the owner argument is ignored.
            DataProvider.GetFundInfo(fundspoolID, "", isQueryAdditionCount);
            List<FundspoolFundInfoVO> fundspoolFundInfoList = (List<FundspoolFundInfoVO>)MemoryDataHandle.GetUserDataInfo(EUserDataName.FundspoolFundInfoList);
            double transterableFund = 0;
            // Example with flag 1 and owner "A": entries [B 50.0, A 120.5] skip B and return
            // 120.5. With flag 0 the same list returns 50.0.
            foreach (FundspoolFundInfoVO fundspoolFundInfo in fundspoolFundInfoList)
            {
                if (isQueryAdditionCount == 1)
                {
                    if (!(fundspoolFundInfo.BelongMan == belongManId))
                    {
                        continue;
                    }
                    transterableFund = fundspoolFundInfo.TransferableFunds;
                    break;
                }
                else
                {
                    transterableFund = fundspoolFundInfo.TransferableFunds;
                    break;
                }
            }
            return transterableFund;
        }

        /// <summary>
        /// Resets both sections through their reset handlers, including every cascade they raise.
        /// </summary>
        public void ResetUI()
        {
            // Order does not matter here, because the transfer and allotment resets touch separate
            // sets of controls.
            this.btnTransferReset_Click(null, null);
            this.btnAllotReset_Click(null, null);
        }
        /// <summary>
        /// 重置资金划转
        /// </summary>
        private void btnTransferReset_Click(object sender, EventArgs e)
        {
            this.txtFundsTransferFundPassword.Text = "";
            // Resetting the outgoing pool raises its handlers, which rebuild the incoming list and
            // clear the password and amount before the lines below do.
            this.cmbFundsTransferOutFundspoolNumber.SelectedIndex = 0;
            // If the outgoing pool was already the placeholder, the line above raises nothing.
            // This line then resets a chosen incoming pool.
            this.cmbFundsTransferInFundspoolNumber.SelectedIndex = 0;
            this.txtFundsTransferMoneyAmonut.Text = "";
        }
        /// <summary>
        /// 重置资金分配
        /// </summary>
        private void btnAllotReset_Click(object sender, EventArgs e)
        {
            this.txtFundsAllotFundPassword.Text = "";
            // Each assignment raises its combo's handler only if the index actually changes.
            // Resetting the outgoing pool first clears the incoming side, and resetting the owner
            // then rebuilds the outgoing list.
            this.cmbFundsAllotOutFundspoolNumber.SelectedIndex = 0;
            // At index 0 the owner handler skips its list rebuild, so the outgoing pool list keeps
            // whatever filter the last owner choice applied.
            this.cmbFundsAllotOutFundspoolBelongMan.SelectedIndex = 0;
            this.cmbFundsAllotInFundspoolNumber.SelectedIndex = 0;
            this.cmbFundsAllotInFundspoolBelongMan.SelectedIndex = 0;
            this.txtFundsAllotFundsMoneyAmount.Text = "";
        }
        /// <summary>
        /// 分配资金转出所属人账户改变事件
        /// </summary>
        private void cmbFundsAllotOutFundspoolBelongMan_SelectedIndexChanged(object sender, EventArgs e)
        {
            //重置资金分配--> 资金账户、源系统登陆密码、划入系统部影响、划入金额
            this.txtFundsAllotFundPassword.Text = "";
            // The count check guards against setting SelectedIndex on an empty outgoing pool
            // combo.
            if (this.cmbFundsAllotOutFundspoolNumber.Items.Count > 0)
            {
                this.cmbFundsAllotOutFundspoolNumber.SelectedIndex = 0;
            }
            // The incoming owner combo is still empty when InitFundsAllotText first triggers this
            // handler. Setting SelectedIndex on it then would throw.
            if (this.cmbFundsAllotInFundspoolBelongMan.Items.Count > 0)
            {
                this.cmbFundsAllotInFundspoolBelongMan.SelectedIndex = 0;
            }
            this.txtFundsAllotFundsMoneyAmount.Text = "";
            // The list is cut back to the placeholder. When a real owner is chosen, the outgoing
            // pool handler raised at the end selects it.
            this.cmbFundsAllotInFundspoolNumber.Items.Clear();
            this.cmbFundsAllotInFundspoolNumber.Items.Add(MemoryDataHandle.ResourceContents["SELECT"].ToString());
            if (this.cmbFundsAllotOutFundspoolNumber.Items.Count > 0)
            {
                // Only a real owner rebuilds the outgoing pool list. Choosing the placeholder
                // keeps the current list.
                if (this.cmbFundsAllotOutFundspoolBelongMan.SelectedIndex > 0)
                {
                    // Owners that are not main accounts get no pool whose FundspoolID is 0 in the
                    // outgoing list. Main accounts get every pool.
                    if (!this.IsMainAccount(this.cmbFundsAllotOutFundspoolBelongMan.SelectedItem.ToString()))
                    {
                        this.cmbFundsAllotOutFundspoolNumber.Items.Clear();
                        this.cmbFundsAllotOutFundspoolNumber.Items.Add(MemoryDataHandle.ResourceContents["SELECT"].ToString());
                        List<FundspoolInfoVO> fundspoolInfoList = (List<FundspoolInfoVO>)MemoryDataHandle.GetUserDataInfo(EUserDataName.FundspoolInfoList);
                        foreach (FundspoolInfoVO fsp in fundspoolInfoList)
                        {
                            // Example: pools with IDs 0, 1 and 2 give a non-main owner the
                            // placeholder followed by pools 1 and 2.
                            if (fsp.FundspoolID != 0)
                            {
                                this.cmbFundsAllotOutFundspoolNumber.Items.Add(fsp.FundspoolName);
                            }

                        }
                    }
                    else
                    {
                        this.cmbFundsAllotOutFundspoolNumber.Items.Clear();
                        this.cmbFundsAllotOutFundspoolNumber.Items.Add(MemoryDataHandle.ResourceContents["SELECT"].ToString());
                        List<FundspoolInfoVO> fundspoolInfoList = (List<FundspoolInfoVO>)MemoryDataHandle.GetUserDataInfo(EUserDataName.FundspoolInfoList);
                        foreach (FundspoolInfoVO fsp in fundspoolInfoList)
                        {
                            this.cmbFundsAllotOutFundspoolNumber.Items.Add(fsp.FundspoolName);
                        }
                    }
                }
                // Going back to the placeholder raises the outgoing pool handler, which clears the
                // incoming owner and the incoming pool list.
                this.cmbFundsAllotOutFundspoolNumber.SelectedIndex = 0;

            }

        }
        /// <summary>
        /// 是否是主账户
        /// </summary>
        /// <param name="belongerMan">所属人</param>
        /// <returns></returns>
        private bool IsMainAccount(string belongerMan)
        {

            // BelongerManInfoList must be non-null here. The name comparison is exact and
            // case-sensitive.
            List<BelongerManInfoVO> belongerManInfoList = (List<BelongerManInfoVO>)MemoryDataHandle.GetUserDataInfo(EUserDataName.BelongerManInfoList);
            // The first owner with this exact name decides, and FundAccountType "0" marks a main
            // account. An unknown name gives false, so callers treat it as not a main account.
            foreach (BelongerManInfoVO bsp in belongerManInfoList)
            {
                if (belongerMan == bsp.BelongMan)
                {
                    if (bsp.FundAccountType == "0")
                    {
                        belongerMan = bsp.BelongMan;
                        //剔除主账户
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// 划转流水查询开始时间picker值改变事件
        /// </summary>
        private void dtpFundsTransferStart_ValueChanged(object sender, EventArgs e)
        {
            // A new date range restarts at page 1 on the next search. The search itself waits for
            // the button.
            this.dgvFundsTransferFlowQuery.PageIndex = 1;
        }
        /// <summary>
        /// 查询划转流水结束时间picker值改变事件
        /// </summary>
        private void dtpFundsTransferEnd_ValueChanged(object sender, EventArgs e)
        {
            this.dgvFundsTransferFlowQuery.PageIndex = 1;
        }
        /// <summary>
        /// 分配资金转入账户所属人账户改变事件
        /// </summary>
        private void cmbFundsAllotInFundspoolBelongMan_SelectedIndexChanged(object sender, EventArgs e)
        {
            //如果转入所属人账户未选择，则清空 ”转入系统“
            if (this.cmbFundsAllotInFundspoolBelongMan.SelectedIndex <= 0)
            {
                // Example: going back to the placeholder owner leaves only the placeholder pool,
                // and selecting 0 raises the incoming pool handler.
                this.cmbFundsAllotInFundspoolNumber.Items.Clear();
                this.cmbFundsAllotInFundspoolNumber.Items.Add(MemoryDataHandle.ResourceContents["SELECT"].ToString());
                this.cmbFundsAllotInFundspoolNumber.SelectedIndex = 0;
            }
            // With the placeholder selected, the lookup normally finds no owner and returns false.
            bool isMainAccount = IsMainAccount(this.cmbFundsAllotInFundspoolBelongMan.SelectedItem.ToString());

            // The second condition holds whenever the outgoing owner combo has any selection at
            // all, including the placeholder at 0.
            if (this.cmbFundsAllotInFundspoolBelongMan.SelectedIndex > 0 && this.cmbFundsAllotOutFundspoolBelongMan.SelectedIndex >= 0)
            {
                // Same owner on both sides: the incoming list is every pool except the outgoing
                // one, and ID-0 pools are offered only to a main account.
                if (this.cmbFundsAllotInFundspoolBelongMan.SelectedIndex == this.cmbFundsAllotOutFundspoolBelongMan.SelectedIndex)
                {
                    // This is the outgoing pool's display text, which may be the placeholder. In
                    // that case no real pool is excluded by name.
                    string outFundspoolNumber = this.cmbFundsAllotOutFundspoolNumber.SelectedItem.ToString();
                    this.cmbFundsAllotInFundspoolNumber.Items.Clear();
                    this.cmbFundsAllotInFundspoolNumber.Items.Add(MemoryDataHandle.ResourceContents["SELECT"].ToString());
                    List<FundspoolInfoVO> fundspoolInfoList = (List<FundspoolInfoVO>)MemoryDataHandle.GetUserDataInfo(EUserDataName.FundspoolInfoList);
                    foreach (FundspoolInfoVO fsp in fundspoolInfoList)
                    {
                        // Example with pools P0 (ID 0), P1 and P2 and P1 going out: a main account
                        // gets P0 and P2, any other owner gets only P2.
                        if (isMainAccount)
                        {
                            if (fsp.FundspoolName != outFundspoolNumber)
                            {
                                this.cmbFundsAllotInFundspoolNumber.Items.Add(fsp.FundspoolName);
                            }
                        }
                        else if (fsp.FundspoolID != 0)
                        {
                            if (fsp.FundspoolName != outFundspoolNumber)
                            {
                                this.cmbFundsAllotInFundspoolNumber.Items.Add(fsp.FundspoolName);
                            }
                        }
                    }
                    this.cmbFundsAllotInFundspoolNumber.SelectedIndex = 0;
                }
                //当出账户为资金系统转为分布系统时，入账户只能选择分布系统
                else if (this.cmbFundsAllotOutFundspoolNumber.Text.ToString().Contains("资金系统"))
                {
                    // This applies whatever the incoming owner's type is, so ID-0 pools are left
                    // out even for a main account.
                    this.cmbFundsAllotInFundspoolNumber.Items.Clear();
                    this.cmbFundsAllotInFundspoolNumber.Items.Add(MemoryDataHandle.ResourceContents["SELECT"].ToString());
                    List<FundspoolInfoVO> fundspoolInfoList = (List<FundspoolInfoVO>)MemoryDataHandle.GetUserDataInfo(EUserDataName.FundspoolInfoList);
                    foreach (FundspoolInfoVO fsp in fundspoolInfoList)
                    {
                        if (fsp.FundspoolID != 0)
                        {
                            this.cmbFundsAllotInFundspoolNumber.Items.Add(fsp.FundspoolName);
                        }
                    }
                    this.cmbFundsAllotInFundspoolNumber.SelectedIndex = 0;
                }
                else
                {
                    // Different owners and an outgoing pool without "资金系统" in its name. Main
                    // accounts see every pool, including the outgoing one, and others lose the
                    // ID-0 pools.
                    this.cmbFundsAllotInFundspoolNumber.Items.Clear();
                    this.cmbFundsAllotInFundspoolNumber.Items.Add(MemoryDataHandle.ResourceContents["SELECT"].ToString());
                    List<FundspoolInfoVO> fundspoolInfoList = (List<FundspoolInfoVO>)MemoryDataHandle.GetUserDataInfo(EUserDataName.FundspoolInfoList);
                    foreach (FundspoolInfoVO fsp in fundspoolInfoList)
                    {

                        // Example with pools P0 (ID 0), P1 and P2: a main account gets all three,
                        // and any other owner gets P1 and P2.
                        if (!isMainAccount)
                        {
                            if (fsp.FundspoolID != 0)
                            {
                                this.cmbFundsAllotInFundspoolNumber.Items.Add(fsp.FundspoolName);
                            }
                        }
                        else
                        {
                            this.cmbFundsAllotInFundspoolNumber.Items.Add(fsp.FundspoolName);
                        }
                    }
                    this.cmbFundsAllotInFundspoolNumber.SelectedIndex = 0;
                }
            }
            // Any change of incoming owner clears the password and amount, even when the list
            // above was not rebuilt.
            this.txtFundsAllotFundPassword.Text = "";
            this.txtFundsAllotFundsMoneyAmount.Text = "";
        }
        /// <summary>
        /// 划转资金转入账户改变事件
        /// </summary>
        private void cmbFundsTransferInFundspoolNumber_SelectedIndexChanged(object sender, EventArgs e)
        {
            //重置资金划转--> 资金密码、划转金额
            this.txtFundsTransferFundPassword.Text = "";
            // This handler also runs when other handlers reset this combo, so any change of
            // incoming pool wipes what was typed.
            this.txtFundsTransferMoneyAmonut.Text = "";
        }
        /// <summary>
        /// 资金转出账户改变事件
        /// </summary>
        private void cmbFundsTransferOutFundspoolNumber_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbFundsTransferOutFundspoolNumber.SelectedIndex > 0)
            {
                // The ID is looked up from the display name and converted to a string for the fund
                // lookup.
                string fundspoolId = DataConvert.GetFundspoolIDByName(this.cmbFundsTransferOutFundspoolNumber.SelectedItem.ToString()).ToString();

                short isQueryAdditionCount = 0;//不查询子账户
                // With flag 0 the owner argument, here the current user ID, is not used for
                // matching. The first returned entry gives the amount.
                this.lblTransferableValueTip.Text = "可划转金额为" + GetTransterableFundByMan(fundspoolId, CommonMemoryData.GetInstance().GetCurUserInfo().UserID, isQueryAdditionCount).ToString("F2");
                // Example: if the first returned entry holds 1234.5, the tip reads 可划转金额为1234.50.
                this.lblTransferableValueTip.Visible = true;
                this.lblTransferableValueTip.Location = new Point(this.lblTransferableValueTip.Location.X, this.lblFundsTransferMoneyAmonut.Location.Y);//与划转金额对齐

            }
            else
            {
                // With no outgoing pool chosen, the sub-account layout hides the tip. The
                // transfer-only layout keeps it visible with a zero amount.
                if (isHasSubAccount)
                {
                    //子账户才会显示
                    this.lblTransferableValueTip.Text = "";
                    this.lblTransferableValueTip.Visible = false;
                }
                else
                {
                    //子账户不会显示
                    this.lblTransferableValueTip.Text = "可划转金额为0.0";
                }
            }
        }

        /// <summary>
        /// 校验金额输入文本框
        /// </summary>
        private void txtOnlyInputNumber(object sender, KeyPressEventArgs e)
        {
            int startPos = (sender as TextBox).SelectionStart;
            int length = (sender as TextBox).SelectionLength;
            // Full-width characters are converted to half-width before the check, so a full-width
            // digit counts as an ordinary digit.
            if (!EncodeConvert.IsDBC(e.KeyChar.ToString()))
            {
                // Only the first character of the converted string is kept.
                e.KeyChar = EncodeConvert.ToDBC(e.KeyChar.ToString()).ToCharArray()[0];
            }
            (sender as TextBox).Text.Remove(startPos, length);
            // Lets through digits, Enter and Backspace (character 8), and swallows everything
            // else, including the decimal point and the minus sign. char.IsNumber also accepts
            // Unicode numeric characters other than 0 to 9.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != 8)
            {
                // Setting Handled to true drops the keystroke, so the character never reaches the
                // text box.
                e.Handled = true;
            }
            else e.Handled = false;
        }
        #endregion

        #region IContainer
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;

        private ZenvovelButton btnFundsTransferSearch;
        private DateTimePicker dtpFundsTransferEnd;
        private DateTimePicker dtpFundsTransferStart;
        private Label lblTransferEndDate;
        private Label lblTransferBeginDate;
        private ComboBoxEx cmbFundsAllotInFundspoolBelongMan;
        private Label lblFundsAllotInFundspoolBelongMan;
        private ComboBoxEx cmbFundsAllotOutFundspoolBelongMan;
        private Label lblFundsAllotOutFundspoolBelongMan;
        private FundInputTextBox txtFundsAllotFundsMoneyAmount;
        private MyTextBox txtFundsAllotFundPassword;
        private Label lblFundsAllotFundPassword;
        private Label lblFundsAllotFundsMoneyAmount;
        private ComboBoxEx cmbFundsAllotInFundspoolNumber;
        private Label lblFundsAllotInFundspoolNumber;
        private ZenvovelButton btnFundsAllotOK;
        private Label lblFundsAllotOutFundspoolNumber;
        private ComboBoxEx cmbFundsAllotOutFundspoolNumber;
        private Label lblFundsTransferOutFundspoolNumber;
        private ComboBoxEx cmbFundsTransferInFundspoolNumber;
        private ZenvovelButton btnFundsTransferOK;
        private Label lblFundsTransferInFundspoolNumber;
        /// <summary>
        /// Both password boxes mask input with '*' and accept at most 16 characters, as set in
        /// InitializeComponent.
        /// </summary>
        private MyTextBox txtFundsTransferFundPassword;
        private Label lblFundsTransferMoneyAmonut;
        /// <summary>
        /// Both amount boxes are FundInputTextBox controls with MaxIntegerNumber set to 10, in
        /// addition to the 10-character check at confirm.
        /// </summary>
        private FundInputTextBox txtFundsTransferMoneyAmonut;
        private Label lblFundsTransferFundPassword;
        private ComboBoxEx cmbFundsTransferOutFundspoolNumber;
        /// <summary>
        /// The timer is created with the components container, so Dispose releases it together with
        /// that container.
        /// </summary>
        private System.Windows.Forms.Timer delayTimer;
        private ZenvovelButton btnAllotReset;
        private ZenvovelButton btnTransferReset;
        private Label lblTransferFunds;
        private Label lblAllotFunds;
        private Label lblFundsTransferFlowQuery;
        /// <summary>
        /// This paged grid supplies PageIndex, PageCount, SearchPage, TotalCount and the paging
        /// events that the query code relies on.
        /// </summary>
        private MyDataGridViewPage dgvFundsTransferFlowQuery;
        /// <summary>
        /// pnlTop is docked to the top above pnlBottom, which fills the rest with the grid. The
        /// layout calls set its height.
        /// </summary>
        private Panel pnlTop;
        private Panel pnlBottom;
        /// <summary>
        /// This is the transfer tip under the amount. The outgoing pool handler rewrites its text
        /// and position on each selection.
        /// </summary>
        private Label lblTransferableValueTip;
        private Label lblAllotableValueTip;
        #endregion
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here, and that container owns delayTimer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class then disposes the child controls.
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.btnFundsTransferSearch = new ZenvovelButton();
            this.dtpFundsTransferEnd = new DateTimePicker();
            this.dtpFundsTransferStart = new DateTimePicker();
            this.lblTransferEndDate = new Label();
            this.lblTransferBeginDate = new Label();
            this.btnAllotReset = new ZenvovelButton();
            this.cmbFundsAllotInFundspoolBelongMan = new ComboBoxEx();
            this.lblFundsAllotInFundspoolBelongMan = new Label();
            this.cmbFundsAllotOutFundspoolBelongMan = new ComboBoxEx();
            this.lblFundsAllotOutFundspoolBelongMan = new Label();
            this.txtFundsAllotFundPassword = new MyTextBox();
            this.lblFundsAllotFundPassword = new Label();
            this.lblFundsAllotFundsMoneyAmount = new Label();
            this.cmbFundsAllotInFundspoolNumber = new ComboBoxEx();
            this.lblFundsAllotInFundspoolNumber = new Label();
            this.btnFundsAllotOK = new ZenvovelButton();
            this.lblFundsAllotOutFundspoolNumber = new Label();
            this.cmbFundsAllotOutFundspoolNumber = new ComboBoxEx();
            this.btnTransferReset = new ZenvovelButton();
            this.lblFundsTransferOutFundspoolNumber = new Label();
            this.cmbFundsTransferInFundspoolNumber = new ComboBoxEx();
            this.btnFundsTransferOK = new ZenvovelButton();
            this.lblFundsTransferInFundspoolNumber = new Label();
            this.txtFundsTransferFundPassword = new MyTextBox();
            this.lblFundsTransferMoneyAmonut = new Label();
            this.lblFundsTransferFundPassword = new Label();
            this.cmbFundsTransferOutFundspoolNumber = new ComboBoxEx();
            this.delayTimer = new System.Windows.Forms.Timer(this.components);
            this.lblTransferFunds = new Label();
            this.lblAllotFunds = new Label();
            this.lblFundsTransferFlowQuery = new Label();
            this.dgvFundsTransferFlowQuery = new MyDataGridViewPage();
            this.pnlTop = new Panel();
            this.lblAllotableValueTip = new Label();
            this.lblTransferableValueTip = new Label();
            this.txtFundsAllotFundsMoneyAmount = new FundInputTextBox();
            this.txtFundsTransferMoneyAmonut = new FundInputTextBox();
            this.pnlBottom = new Panel();
            this.pnlTop.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            base.SuspendLayout();
            this.btnFundsTransferSearch.Angle = 0;
            this.btnFundsTransferSearch.BackColor = Color.RoyalBlue;
            this.btnFundsTransferSearch.BrushColorBottom = Color.Empty;
            this.btnFundsTransferSearch.BrushColorTop = Color.Blue;
            this.btnFundsTransferSearch.FilletBackColor = SystemColors.Control;
            this.btnFundsTransferSearch.FilletRadius = 2;
            this.btnFundsTransferSearch.FlatAppearance.MouseDownBackColor = Color.RoyalBlue;
            this.btnFundsTransferSearch.FlatAppearance.MouseOverBackColor = Color.FromArgb(128, 128, 0xff);
            this.btnFundsTransferSearch.FlatStyle = FlatStyle.Flat;
            this.btnFundsTransferSearch.ForeColor = Color.White;
            this.btnFundsTransferSearch.IsSpecialBackColor = false;
            this.btnFundsTransferSearch.Location = new Point(0x1d0, 0x15c);
            this.btnFundsTransferSearch.Name = "btnFundsTransferSearch";
            this.btnFundsTransferSearch.Size = new Size(60, 0x15);
            this.btnFundsTransferSearch.Style = ControlStyleEnum.GAP;
            this.btnFundsTransferSearch.TabIndex = 3;
            this.btnFundsTransferSearch.Text = "查询";
            this.btnFundsTransferSearch.UseVisualStyleBackColor = false;
            this.btnFundsTransferSearch.Click += new EventHandler(this.btnFundsTransferSearch_Click);
            this.dtpFundsTransferEnd.CalendarTitleBackColor = Color.FromArgb(0x61, 0x90, 0xcb);
            this.dtpFundsTransferEnd.Location = new Point(0x137, 0x155);
            this.dtpFundsTransferEnd.Name = "dtpFundsTransferEnd";
            this.dtpFundsTransferEnd.Size = new Size(0x80, 0x15);
            this.dtpFundsTransferEnd.TabIndex = 2;
            this.dtpFundsTransferEnd.ValueChanged += new EventHandler(this.dtpFundsTransferEnd_ValueChanged);
            this.dtpFundsTransferStart.CalendarTitleBackColor = Color.FromArgb(0x61, 0x90, 0xcb);
            this.dtpFundsTransferStart.Location = new Point(0x60, 0x155);
            this.dtpFundsTransferStart.Name = "dtpFundsTransferStart";
            this.dtpFundsTransferStart.Size = new Size(0x80, 0x15);
            this.dtpFundsTransferStart.TabIndex = 1;
            this.dtpFundsTransferStart.ValueChanged += new EventHandler(this.dtpFundsTransferStart_ValueChanged);
            this.lblTransferEndDate.AutoSize = true;
            this.lblTransferEndDate.Location = new Point(240, 0x158);
            this.lblTransferEndDate.Name = "lblTransferEndDate";
            this.lblTransferEndDate.Size = new Size(0x35, 12);
            this.lblTransferEndDate.TabIndex = 1;
            this.lblTransferEndDate.Text = "结束日期";
            this.lblTransferBeginDate.AutoSize = true;
            this.lblTransferBeginDate.Location = new Point(0x1b, 0x158);
            this.lblTransferBeginDate.Name = "lblTransferBeginDate";
            this.lblTransferBeginDate.Size = new Size(0x35, 12);
            this.lblTransferBeginDate.TabIndex = 0;
            this.lblTransferBeginDate.Text = "开始日期";
            this.btnAllotReset.Angle = 0;
            this.btnAllotReset.BackColor = Color.RoyalBlue;
            this.btnAllotReset.BrushColorBottom = Color.Empty;
            this.btnAllotReset.BrushColorTop = Color.Blue;
            this.btnAllotReset.FilletBackColor = SystemColors.Control;
            this.btnAllotReset.FilletRadius = 2;
            this.btnAllotReset.FlatAppearance.MouseDownBackColor = Color.RoyalBlue;
            this.btnAllotReset.FlatAppearance.MouseOverBackColor = Color.FromArgb(128, 128, 0xff);
            this.btnAllotReset.FlatStyle = FlatStyle.Flat;
            this.btnAllotReset.ForeColor = Color.White;
            this.btnAllotReset.IsSpecialBackColor = false;
            this.btnAllotReset.Location = new Point(0x2a6, 0x107);
            this.btnAllotReset.Name = "btnAllotReset";
            this.btnAllotReset.Size = new Size(60, 0x15);
            this.btnAllotReset.Style = ControlStyleEnum.GAP;
            this.btnAllotReset.TabIndex = 7;
            this.btnAllotReset.Text = "重填";
            this.btnAllotReset.UseVisualStyleBackColor = false;
            this.btnAllotReset.Click += new EventHandler(this.btnAllotReset_Click);
            this.cmbFundsAllotInFundspoolBelongMan.ArrowColor = Color.FromArgb(0, 0, 0);
            this.cmbFundsAllotInFundspoolBelongMan.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbFundsAllotInFundspoolBelongMan.FormattingEnabled = true;
            this.cmbFundsAllotInFundspoolBelongMan.IntegralHeight = false;
            this.cmbFundsAllotInFundspoolBelongMan.IsDefineItemForeColor = false;
            this.cmbFundsAllotInFundspoolBelongMan.ItemBackColor = Color.DodgerBlue;
            this.cmbFundsAllotInFundspoolBelongMan.ItemForeColor = Color.White;
            this.cmbFundsAllotInFundspoolBelongMan.ItemHeight = 0x16;
            this.cmbFundsAllotInFundspoolBelongMan.Location = new Point(0x29b, 0x7b);
            this.cmbFundsAllotInFundspoolBelongMan.MouseOverBorderColor = Color.FromArgb(0xec, 0xe9, 0xd8);
            this.cmbFundsAllotInFundspoolBelongMan.Name = "cmbFundsAllotInFundspoolBelongMan";
            this.cmbFundsAllotInFundspoolBelongMan.PaddingLeft = 3;
            this.cmbFundsAllotInFundspoolBelongMan.PadValue = 0;
            this.cmbFundsAllotInFundspoolBelongMan.Size = new Size(0x9c, 0x1c);
            this.cmbFundsAllotInFundspoolBelongMan.Style = ControlStyleEnum.GAP;
            this.cmbFundsAllotInFundspoolBelongMan.TabIndex = 4;
            this.cmbFundsAllotInFundspoolBelongMan.TextPadValue = 3;
            this.cmbFundsAllotInFundspoolBelongMan.SelectedIndexChanged += new EventHandler(this.cmbFundsAllotInFundspoolBelongMan_SelectedIndexChanged);
            this.lblFundsAllotInFundspoolBelongMan.AutoSize = true;
            this.lblFundsAllotInFundspoolBelongMan.Location = new Point(560, 0x80);
            this.lblFundsAllotInFundspoolBelongMan.Name = "lblFundsAllotInFundspoolBelongMan";
            this.lblFundsAllotInFundspoolBelongMan.Size = new Size(0x59, 12);
            this.lblFundsAllotInFundspoolBelongMan.TabIndex = 0x26;
            this.lblFundsAllotInFundspoolBelongMan.Text = "划入系统所属人";
            this.cmbFundsAllotOutFundspoolBelongMan.ArrowColor = Color.FromArgb(0, 0, 0);
            this.cmbFundsAllotOutFundspoolBelongMan.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbFundsAllotOutFundspoolBelongMan.FormattingEnabled = true;
            this.cmbFundsAllotOutFundspoolBelongMan.IntegralHeight = false;
            this.cmbFundsAllotOutFundspoolBelongMan.IsDefineItemForeColor = false;
            this.cmbFundsAllotOutFundspoolBelongMan.ItemBackColor = Color.DodgerBlue;
            this.cmbFundsAllotOutFundspoolBelongMan.ItemForeColor = Color.White;
            this.cmbFundsAllotOutFundspoolBelongMan.ItemHeight = 0x16;
            this.cmbFundsAllotOutFundspoolBelongMan.Location = new Point(0x29b, 0x34);
            this.cmbFundsAllotOutFundspoolBelongMan.MouseOverBorderColor = Color.FromArgb(0xec, 0xe9, 0xd8);
            this.cmbFundsAllotOutFundspoolBelongMan.Name = "cmbFundsAllotOutFundspoolBelongMan";
            this.cmbFundsAllotOutFundspoolBelongMan.PaddingLeft = 3;
            this.cmbFundsAllotOutFundspoolBelongMan.PadValue = 0;
            this.cmbFundsAllotOutFundspoolBelongMan.Size = new Size(0x9c, 0x1c);
            this.cmbFundsAllotOutFundspoolBelongMan.Style = ControlStyleEnum.GAP;
            this.cmbFundsAllotOutFundspoolBelongMan.TabIndex = 2;
            this.cmbFundsAllotOutFundspoolBelongMan.TextPadValue = 3;
            this.cmbFundsAllotOutFundspoolBelongMan.SelectedIndexChanged += new EventHandler(this.cmbFundsAllotOutFundspoolBelongMan_SelectedIndexChanged);
            this.lblFundsAllotOutFundspoolBelongMan.AutoSize = true;
            this.lblFundsAllotOutFundspoolBelongMan.Location = new Point(560, 0x39);
            this.lblFundsAllotOutFundspoolBelongMan.Name = "lblFundsAllotOutFundspoolBelongMan";
            this.lblFundsAllotOutFundspoolBelongMan.Size = new Size(0x59, 12);
            this.lblFundsAllotOutFundspoolBelongMan.TabIndex = 0x24;
            this.lblFundsAllotOutFundspoolBelongMan.Text = "划出系统所属人";
            this.txtFundsAllotFundPassword.BorderColor = SystemColors.ActiveBorder;
            this.txtFundsAllotFundPassword.BorderStyle = BorderStyle.FixedSingle;
            this.txtFundsAllotFundPassword.DataType = DataType.ALPHAEBT;
            this.txtFundsAllotFundPassword.Location = new Point(0x29b, 0xe4);
            this.txtFundsAllotFundPassword.MaxLength = 0x10;
            this.txtFundsAllotFundPassword.Name = "txtFundsAllotFundPassword";
            this.txtFundsAllotFundPassword.PasswordChar = '*';
            this.txtFundsAllotFundPassword.Size = new Size(0x9c, 0x15);
            this.txtFundsAllotFundPassword.TabIndex = 0;
            this.lblFundsAllotFundPassword.AutoSize = true;
            this.lblFundsAllotFundPassword.Location = new Point(0x254, 0xe7);
            this.lblFundsAllotFundPassword.Name = "lblFundsAllotFundPassword";
            this.lblFundsAllotFundPassword.Size = new Size(0x35, 12);
            this.lblFundsAllotFundPassword.TabIndex = 30;
            this.lblFundsAllotFundPassword.Text = "资金密码";
            this.lblFundsAllotFundsMoneyAmount.AutoSize = true;
            this.lblFundsAllotFundsMoneyAmount.Location = new Point(0x254, 0xc3);
            this.lblFundsAllotFundsMoneyAmount.Name = "lblFundsAllotFundsMoneyAmount";
            this.lblFundsAllotFundsMoneyAmount.Size = new Size(0x35, 12);
            this.lblFundsAllotFundsMoneyAmount.TabIndex = 0x1c;
            this.lblFundsAllotFundsMoneyAmount.Text = "划转金额";
            this.cmbFundsAllotInFundspoolNumber.ArrowColor = Color.FromArgb(0, 0, 0);
            this.cmbFundsAllotInFundspoolNumber.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbFundsAllotInFundspoolNumber.FormattingEnabled = true;
            this.cmbFundsAllotInFundspoolNumber.IntegralHeight = false;
            this.cmbFundsAllotInFundspoolNumber.IsDefineItemForeColor = false;
            this.cmbFundsAllotInFundspoolNumber.ItemBackColor = Color.DodgerBlue;
            this.cmbFundsAllotInFundspoolNumber.ItemForeColor = Color.White;
            this.cmbFundsAllotInFundspoolNumber.ItemHeight = 0x16;
            this.cmbFundsAllotInFundspoolNumber.Location = new Point(0x29a, 0x9c);
            this.cmbFundsAllotInFundspoolNumber.MouseOverBorderColor = Color.FromArgb(0xec, 0xe9, 0xd8);
            this.cmbFundsAllotInFundspoolNumber.Name = "cmbFundsAllotInFundspoolNumber";
            this.cmbFundsAllotInFundspoolNumber.PaddingLeft = 3;
            this.cmbFundsAllotInFundspoolNumber.PadValue = 0;
            this.cmbFundsAllotInFundspoolNumber.Size = new Size(0x9c, 0x1c);
            this.cmbFundsAllotInFundspoolNumber.Style = ControlStyleEnum.GAP;
            this.cmbFundsAllotInFundspoolNumber.TabIndex = 3;
            this.cmbFundsAllotInFundspoolNumber.TextPadValue = 3;
            this.cmbFundsAllotInFundspoolNumber.SelectedIndexChanged += new EventHandler(this.cmbFundsAllotInFundspoolNumber_SelectedIndexChanged);
            this.lblFundsAllotInFundspoolNumber.AutoSize = true;
            this.lblFundsAllotInFundspoolNumber.Location = new Point(0x253, 0xa1);
            this.lblFundsAllotInFundspoolNumber.Name = "lblFundsAllotInFundspoolNumber";
            this.lblFundsAllotInFundspoolNumber.Size = new Size(0x35, 12);
            this.lblFundsAllotInFundspoolNumber.TabIndex = 0x1a;
            this.lblFundsAllotInFundspoolNumber.Text = "划入系统";
            this.btnFundsAllotOK.Angle = 0;
            this.btnFundsAllotOK.BackColor = Color.RoyalBlue;
            this.btnFundsAllotOK.BrushColorBottom = Color.Empty;
            this.btnFundsAllotOK.BrushColorTop = Color.Blue;
            this.btnFundsAllotOK.FilletBackColor = SystemColors.Control;
            this.btnFundsAllotOK.FilletRadius = 2;
            this.btnFundsAllotOK.FlatAppearance.MouseDownBackColor = Color.RoyalBlue;
            this.btnFundsAllotOK.FlatAppearance.MouseOverBackColor = Color.FromArgb(128, 128, 0xff);
            this.btnFundsAllotOK.FlatStyle = FlatStyle.Flat;
            this.btnFundsAllotOK.ForeColor = Color.White;
            this.btnFundsAllotOK.IsSpecialBackColor = false;
            this.btnFundsAllotOK.Location = new Point(0x2f2, 0x107);
            this.btnFundsAllotOK.Name = "btnFundsAllotOK";
            this.btnFundsAllotOK.Size = new Size(60, 0x15);
            this.btnFundsAllotOK.Style = ControlStyleEnum.GAP;
            this.btnFundsAllotOK.TabIndex = 6;
            this.btnFundsAllotOK.Text = "确认";
            this.btnFundsAllotOK.UseVisualStyleBackColor = false;
            this.btnFundsAllotOK.Click += new EventHandler(this.btnFundsAllotOK_Click);
            this.lblFundsAllotOutFundspoolNumber.AutoSize = true;
            this.lblFundsAllotOutFundspoolNumber.Location = new Point(0x254, 0x5d);
            this.lblFundsAllotOutFundspoolNumber.Name = "lblFundsAllotOutFundspoolNumber";
            this.lblFundsAllotOutFundspoolNumber.Size = new Size(0x35, 12);
            this.lblFundsAllotOutFundspoolNumber.TabIndex = 0x10;
            this.lblFundsAllotOutFundspoolNumber.Text = "划出系统";
            this.cmbFundsAllotOutFundspoolNumber.ArrowColor = Color.FromArgb(0, 0, 0);
            this.cmbFundsAllotOutFundspoolNumber.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbFundsAllotOutFundspoolNumber.FlatStyle = FlatStyle.Flat;
            this.cmbFundsAllotOutFundspoolNumber.FormattingEnabled = true;
            this.cmbFundsAllotOutFundspoolNumber.IntegralHeight = false;
            this.cmbFundsAllotOutFundspoolNumber.IsDefineItemForeColor = false;
            this.cmbFundsAllotOutFundspoolNumber.ItemBackColor = Color.DodgerBlue;
            this.cmbFundsAllotOutFundspoolNumber.ItemForeColor = Color.White;
            this.cmbFundsAllotOutFundspoolNumber.ItemHeight = 0x16;
            this.cmbFundsAllotOutFundspoolNumber.Location = new Point(0x29b, 88);
            this.cmbFundsAllotOutFundspoolNumber.MouseOverBorderColor = Color.FromArgb(0xec, 0xe9, 0xd8);
            this.cmbFundsAllotOutFundspoolNumber.Name = "cmbFundsAllotOutFundspoolNumber";
            this.cmbFundsAllotOutFundspoolNumber.PaddingLeft = 3;
            this.cmbFundsAllotOutFundspoolNumber.PadValue = 0;
            this.cmbFundsAllotOutFundspoolNumber.Size = new Size(0x9c, 0x1c);
            this.cmbFundsAllotOutFundspoolNumber.Style = ControlStyleEnum.GAP;
            this.cmbFundsAllotOutFundspoolNumber.TabIndex = 1;
            this.cmbFundsAllotOutFundspoolNumber.TextPadValue = 3;
            this.cmbFundsAllotOutFundspoolNumber.SelectedIndexChanged += new EventHandler(this.cmbFundsAllotOutFundspoolNumber_SelectedIndexChanged);
            this.btnTransferReset.Angle = 0;
            this.btnTransferReset.BackColor = Color.RoyalBlue;
            this.btnTransferReset.BrushColorBottom = Color.Empty;
            this.btnTransferReset.BrushColorTop = Color.Blue;
            this.btnTransferReset.FilletBackColor = SystemColors.Control;
            this.btnTransferReset.FilletRadius = 2;
            this.btnTransferReset.FlatAppearance.MouseDownBackColor = Color.RoyalBlue;
            this.btnTransferReset.FlatAppearance.MouseOverBackColor = Color.FromArgb(128, 128, 0xff);
            this.btnTransferReset.FlatStyle = FlatStyle.Flat;
            this.btnTransferReset.ForeColor = Color.White;
            this.btnTransferReset.IsSpecialBackColor = false;
            this.btnTransferReset.Location = new Point(190, 0xc2);
            this.btnTransferReset.Name = "btnTransferReset";
            this.btnTransferReset.Size = new Size(60, 0x15);
            this.btnTransferReset.Style = ControlStyleEnum.GAP;
            this.btnTransferReset.TabIndex = 5;
            this.btnTransferReset.Text = "重填";
            this.btnTransferReset.UseVisualStyleBackColor = false;
            this.btnTransferReset.Click += new EventHandler(this.btnTransferReset_Click);
            this.lblFundsTransferOutFundspoolNumber.AutoSize = true;
            this.lblFundsTransferOutFundspoolNumber.Location = new Point(110, 0x3a);
            this.lblFundsTransferOutFundspoolNumber.Name = "lblFundsTransferOutFundspoolNumber";
            this.lblFundsTransferOutFundspoolNumber.Size = new Size(0x35, 12);
            this.lblFundsTransferOutFundspoolNumber.TabIndex = 0x16;
            this.lblFundsTransferOutFundspoolNumber.Text = "划出系统";
            this.cmbFundsTransferInFundspoolNumber.ArrowColor = Color.FromArgb(0, 0, 0);
            this.cmbFundsTransferInFundspoolNumber.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbFundsTransferInFundspoolNumber.FlatStyle = FlatStyle.Flat;
            this.cmbFundsTransferInFundspoolNumber.FormattingEnabled = true;
            this.cmbFundsTransferInFundspoolNumber.IntegralHeight = false;
            this.cmbFundsTransferInFundspoolNumber.IsDefineItemForeColor = false;
            this.cmbFundsTransferInFundspoolNumber.ItemBackColor = Color.DodgerBlue;
            this.cmbFundsTransferInFundspoolNumber.ItemForeColor = Color.White;
            this.cmbFundsTransferInFundspoolNumber.ItemHeight = 0x16;
            this.cmbFundsTransferInFundspoolNumber.Location = new Point(0xb5, 88);
            this.cmbFundsTransferInFundspoolNumber.MouseOverBorderColor = Color.FromArgb(0xec, 0xe9, 0xd8);
            this.cmbFundsTransferInFundspoolNumber.Name = "cmbFundsTransferInFundspoolNumber";
            this.cmbFundsTransferInFundspoolNumber.PaddingLeft = 3;
            this.cmbFundsTransferInFundspoolNumber.PadValue = 0;
            this.cmbFundsTransferInFundspoolNumber.Size = new Size(0x9c, 0x1c);
            this.cmbFundsTransferInFundspoolNumber.Style = ControlStyleEnum.GAP;
            this.cmbFundsTransferInFundspoolNumber.TabIndex = 2;
            this.cmbFundsTransferInFundspoolNumber.TextPadValue = 3;
            this.cmbFundsTransferInFundspoolNumber.SelectedIndexChanged += new EventHandler(this.cmbFundsTransferInFundspoolNumber_SelectedIndexChanged);
            this.btnFundsTransferOK.Angle = 0;
            this.btnFundsTransferOK.BackColor = Color.RoyalBlue;
            this.btnFundsTransferOK.BrushColorBottom = Color.Empty;
            this.btnFundsTransferOK.BrushColorTop = Color.Blue;
            this.btnFundsTransferOK.FilletBackColor = SystemColors.Control;
            this.btnFundsTransferOK.FilletRadius = 2;
            this.btnFundsTransferOK.FlatAppearance.MouseDownBackColor = Color.RoyalBlue;
            this.btnFundsTransferOK.FlatAppearance.MouseOverBackColor = Color.FromArgb(128, 128, 0xff);
            this.btnFundsTransferOK.FlatStyle = FlatStyle.Flat;
            this.btnFundsTransferOK.ForeColor = Color.White;
            this.btnFundsTransferOK.IsSpecialBackColor = false;
            this.btnFundsTransferOK.Location = new Point(0x10b, 0xc2);
            this.btnFundsTransferOK.Name = "btnFundsTransferOK";
            this.btnFundsTransferOK.Size = new Size(60, 0x15);
            this.btnFundsTransferOK.Style = ControlStyleEnum.GAP;
            this.btnFundsTransferOK.TabIndex = 4;
            this.btnFundsTransferOK.Text = "确认";
            this.btnFundsTransferOK.UseVisualStyleBackColor = false;
            this.btnFundsTransferOK.Click += new EventHandler(this.btnFundsTransferOK_Click);
            this.lblFundsTransferInFundspoolNumber.AutoSize = true;
            this.lblFundsTransferInFundspoolNumber.Location = new Point(110, 0x5d);
            this.lblFundsTransferInFundspoolNumber.Name = "lblFundsTransferInFundspoolNumber";
            this.lblFundsTransferInFundspoolNumber.Size = new Size(0x35, 12);
            this.lblFundsTransferInFundspoolNumber.TabIndex = 0x10;
            this.lblFundsTransferInFundspoolNumber.Text = "划入系统";
            this.txtFundsTransferFundPassword.BorderColor = SystemColors.ActiveBorder;
            this.txtFundsTransferFundPassword.BorderStyle = BorderStyle.FixedSingle;
            this.txtFundsTransferFundPassword.DataType = DataType.ALPHAEBT;
            this.txtFundsTransferFundPassword.Location = new Point(0xb5, 0x9d);
            this.txtFundsTransferFundPassword.MaxLength = 0x10;
            this.txtFundsTransferFundPassword.Name = "txtFundsTransferFundPassword";
            this.txtFundsTransferFundPassword.PasswordChar = '*';
            this.txtFundsTransferFundPassword.Size = new Size(0x9c, 0x15);
            this.txtFundsTransferFundPassword.TabIndex = 0;
            this.lblFundsTransferMoneyAmonut.AutoSize = true;
            this.lblFundsTransferMoneyAmonut.Location = new Point(110, 0x7e);
            this.lblFundsTransferMoneyAmonut.Name = "lblFundsTransferMoneyAmonut";
            this.lblFundsTransferMoneyAmonut.Size = new Size(0x35, 12);
            this.lblFundsTransferMoneyAmonut.TabIndex = 13;
            this.lblFundsTransferMoneyAmonut.Text = "划转金额";
            this.lblFundsTransferFundPassword.AutoSize = true;
            this.lblFundsTransferFundPassword.Location = new Point(110, 160);
            this.lblFundsTransferFundPassword.Name = "lblFundsTransferFundPassword";
            this.lblFundsTransferFundPassword.Size = new Size(0x35, 12);
            this.lblFundsTransferFundPassword.TabIndex = 14;
            this.lblFundsTransferFundPassword.Text = "资金密码";
            this.cmbFundsTransferOutFundspoolNumber.ArrowColor = Color.FromArgb(0, 0, 0);
            this.cmbFundsTransferOutFundspoolNumber.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbFundsTransferOutFundspoolNumber.FlatStyle = FlatStyle.Flat;
            this.cmbFundsTransferOutFundspoolNumber.FormattingEnabled = true;
            this.cmbFundsTransferOutFundspoolNumber.IntegralHeight = false;
            this.cmbFundsTransferOutFundspoolNumber.IsDefineItemForeColor = false;
            this.cmbFundsTransferOutFundspoolNumber.ItemBackColor = Color.DodgerBlue;
            this.cmbFundsTransferOutFundspoolNumber.ItemForeColor = Color.White;
            this.cmbFundsTransferOutFundspoolNumber.ItemHeight = 0x16;
            this.cmbFundsTransferOutFundspoolNumber.Location = new Point(0xb5, 0x35);
            this.cmbFundsTransferOutFundspoolNumber.MouseOverBorderColor = Color.FromArgb(0xec, 0xe9, 0xd8);
            this.cmbFundsTransferOutFundspoolNumber.Name = "cmbFundsTransferOutFundspoolNumber";
            this.cmbFundsTransferOutFundspoolNumber.PaddingLeft = 3;
            this.cmbFundsTransferOutFundspoolNumber.PadValue = 0;
            this.cmbFundsTransferOutFundspoolNumber.Size = new Size(0x9c, 0x1c);
            this.cmbFundsTransferOutFundspoolNumber.Style = ControlStyleEnum.GAP;
            this.cmbFundsTransferOutFundspoolNumber.TabIndex = 1;
            this.cmbFundsTransferOutFundspoolNumber.TextPadValue = 3;
            this.cmbFundsTransferOutFundspoolNumber.SelectedIndexChanged += new EventHandler(this.cmbFundsTransferOutFundspoolNumber_SelectedIndexChanged);
            this.cmbFundsTransferOutFundspoolNumber.SelectedValueChanged += new EventHandler(this.cmbFundsTransferOutFundspoolNumber_SelectedValueChanged);
            this.delayTimer.Interval = 200;
            this.delayTimer.Tick += new EventHandler(this.delayTimer_Tick);
            this.lblTransferFunds.Location = new Point(0x1b, 0x11);
            this.lblTransferFunds.Name = "lblTransferFunds";
            this.lblTransferFunds.Size = new Size(0x189, 0x17);
            this.lblTransferFunds.TabIndex = 0x27;
            this.lblTransferFunds.Text = "   资金划转";
            this.lblTransferFunds.TextAlign = ContentAlignment.MiddleLeft;
            this.lblAllotFunds.Location = new Point(0x1d0, 0x11);
            this.lblAllotFunds.Name = "lblAllotFunds";
            this.lblAllotFunds.Size = new Size(0x189, 0x17);
            this.lblAllotFunds.TabIndex = 40;
            this.lblAllotFunds.Text = "   附属账户资金划转";
            this.lblAllotFunds.TextAlign = ContentAlignment.MiddleLeft;
            this.lblFundsTransferFlowQuery.Location = new Point(0x1b, 0x128);
            this.lblFundsTransferFlowQuery.Name = "lblFundsTransferFlowQuery";
            this.lblFundsTransferFlowQuery.Size = new Size(0x189, 0x17);
            this.lblFundsTransferFlowQuery.TabIndex = 0x29;
            this.lblFundsTransferFlowQuery.Text = "   划转流水查询";
            this.dgvFundsTransferFlowQuery.BtnMouseOverColor = Color.Blue;
            this.dgvFundsTransferFlowQuery.DataSource = null;
            this.dgvFundsTransferFlowQuery.Dock = DockStyle.Fill;
            this.dgvFundsTransferFlowQuery.EnablePerPage = false;
            this.dgvFundsTransferFlowQuery.Location = new Point(0, 0);
            this.dgvFundsTransferFlowQuery.Name = "dgvFundsTransferFlowQuery";
            this.dgvFundsTransferFlowQuery.NumPerPage = 10;
            this.dgvFundsTransferFlowQuery.Size = new Size(0x456, 0x133);
            this.dgvFundsTransferFlowQuery.TabIndex = 0x79;
            this.pnlTop.AutoScroll = true;
            this.pnlTop.Controls.Add(this.lblAllotableValueTip);
            this.pnlTop.Controls.Add(this.lblTransferableValueTip);
            this.pnlTop.Controls.Add(this.btnFundsTransferSearch);
            this.pnlTop.Controls.Add(this.lblFundsTransferFlowQuery);
            this.pnlTop.Controls.Add(this.lblAllotFunds);
            this.pnlTop.Controls.Add(this.dtpFundsTransferEnd);
            this.pnlTop.Controls.Add(this.lblTransferFunds);
            this.pnlTop.Controls.Add(this.dtpFundsTransferStart);
            this.pnlTop.Controls.Add(this.btnAllotReset);
            this.pnlTop.Controls.Add(this.lblTransferEndDate);
            this.pnlTop.Controls.Add(this.lblTransferBeginDate);
            this.pnlTop.Controls.Add(this.btnTransferReset);
            this.pnlTop.Controls.Add(this.cmbFundsAllotInFundspoolBelongMan);
            this.pnlTop.Controls.Add(this.lblFundsAllotInFundspoolBelongMan);
            this.pnlTop.Controls.Add(this.lblFundsTransferOutFundspoolNumber);
            this.pnlTop.Controls.Add(this.cmbFundsAllotOutFundspoolBelongMan);
            this.pnlTop.Controls.Add(this.lblFundsAllotOutFundspoolBelongMan);
            this.pnlTop.Controls.Add(this.cmbFundsTransferInFundspoolNumber);
            this.pnlTop.Controls.Add(this.txtFundsAllotFundsMoneyAmount);
            this.pnlTop.Controls.Add(this.btnFundsTransferOK);
            this.pnlTop.Controls.Add(this.txtFundsAllotFundPassword);
            this.pnlTop.Controls.Add(this.lblFundsTransferFundPassword);
            this.pnlTop.Controls.Add(this.lblFundsAllotFundPassword);
            this.pnlTop.Controls.Add(this.lblFundsAllotFundsMoneyAmount);
            this.pnlTop.Controls.Add(this.lblFundsTransferInFundspoolNumber);
            this.pnlTop.Controls.Add(this.cmbFundsAllotInFundspoolNumber);
            this.pnlTop.Controls.Add(this.cmbFundsTransferOutFundspoolNumber);
            this.pnlTop.Controls.Add(this.lblFundsAllotInFundspoolNumber);
            this.pnlTop.Controls.Add(this.txtFundsTransferFundPassword);
            this.pnlTop.Controls.Add(this.btnFundsAllotOK);
            this.pnlTop.Controls.Add(this.txtFundsTransferMoneyAmonut);
            this.pnlTop.Controls.Add(this.lblFundsAllotOutFundspoolNumber);
            this.pnlTop.Controls.Add(this.lblFundsTransferMoneyAmonut);
            this.pnlTop.Controls.Add(this.cmbFundsAllotOutFundspoolNumber);
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Location = new Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new Size(0x456, 0x174);
            this.pnlTop.TabIndex = 0x7a;
            this.lblAllotableValueTip.AutoSize = true;
            this.lblAllotableValueTip.Location = new Point(0x33d, 0xc7);
            this.lblAllotableValueTip.Name = "lblAllotableValueTip";
            this.lblAllotableValueTip.Size = new Size(0x53, 12);
            this.lblAllotableValueTip.TabIndex = 0x2b;
            this.lblAllotableValueTip.Text = "可转金额为0.0";
            this.lblAllotableValueTip.Visible = false;
            this.lblTransferableValueTip.AutoSize = true;
            this.lblTransferableValueTip.Location = new Point(0x159, 0x81);
            this.lblTransferableValueTip.Name = "lblTransferableValueTip";
            this.lblTransferableValueTip.Size = new Size(0x5f, 12);
            this.lblTransferableValueTip.TabIndex = 0x2a;
            this.lblTransferableValueTip.Text = "可划转金额为0.0";
            this.lblTransferableValueTip.Visible = false;
            this.txtFundsAllotFundsMoneyAmount.BorderColor = SystemColors.ActiveBorder;
            this.txtFundsAllotFundsMoneyAmount.BorderStyle = BorderStyle.FixedSingle;
            this.txtFundsAllotFundsMoneyAmount.DataType = DataType.ALPHAEBT;
            this.txtFundsAllotFundsMoneyAmount.Location = new Point(0x29b, 0xc0);
            this.txtFundsAllotFundsMoneyAmount.MaxIntegerNumber = 10;
            this.txtFundsAllotFundsMoneyAmount.Name = "txtFundsAllotFundsMoneyAmount";
            this.txtFundsAllotFundsMoneyAmount.Size = new Size(0x9c, 0x15);
            this.txtFundsAllotFundsMoneyAmount.TabIndex = 5;
            this.txtFundsTransferMoneyAmonut.BorderColor = SystemColors.ActiveBorder;
            this.txtFundsTransferMoneyAmonut.BorderStyle = BorderStyle.FixedSingle;
            this.txtFundsTransferMoneyAmonut.DataType = DataType.ALPHAEBT;
            this.txtFundsTransferMoneyAmonut.Location = new Point(0xb5, 0x7b);
            this.txtFundsTransferMoneyAmonut.MaxIntegerNumber = 10;
            this.txtFundsTransferMoneyAmonut.Name = "txtFundsTransferMoneyAmonut";
            this.txtFundsTransferMoneyAmonut.Size = new Size(0x9c, 0x15);
            this.txtFundsTransferMoneyAmonut.TabIndex = 3;
            this.pnlBottom.Controls.Add(this.dgvFundsTransferFlowQuery);
            this.pnlBottom.Dock = DockStyle.Fill;
            this.pnlBottom.Location = new Point(0, 0x174);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new Size(0x456, 0x133);
            this.pnlBottom.TabIndex = 0x7b;
            base.AutoScaleMode = AutoScaleMode.None;
            base.Controls.Add(this.pnlBottom);
            base.Controls.Add(this.pnlTop);
            base.Name = "TransferFundForm";
            base.Size = new Size(0x456, 0x2a7);
            base.Load += new EventHandler(this.TransferFundForm_Load);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        #endregion
    }
}
