/*
 * A WinForms user control with three areas: a form for signing a bank agreement (签约), a form for
 * cancelling one (解约), and a grid of signed banks where a non-primary bank can be made primary.
 * Load applies styles and layout and fills the grid from the cached registration info; the 200 ms
 * delayTimer then captures the UI SynchronizationContext, fills both bank combos and builds the
 * Tab map. Each server call goes through an async service with a WaitCallback that marshals the
 * response back to the UI thread with synchronizationContext.Send before a Get/Fill handler shows
 * the result. Per-bank flags in BankInfoVO decide which password and sub-bank rows are shown, and
 * hidden rows are closed up by shifting the rows below by moveDistance.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using BankView.Util;
using BankService;
using BankService.Enum;
using BankProtocol.Zenvovel.VO.BankResponseVO;
using BankProtocol.Zenvovel.VO.BankInfoVO;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BankView.Hanlde;
using System.Threading;
using BankService.VO;
using BankService.Service;
using BankView.SelfControls;
using OwnDrawControl.Zenvovel.Control.MyComboBox;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using OwnDrawControl.Zenvovel.Control.MyTextBox;
using OwnDrawControl.Zenvovel.Control.MyButton;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using System.Drawing;
using SYSCommon.Library;
using UtilCommon;

namespace BankView.View.SubForm
{
    public partial class RegestForm : UserControl
    {
        #region 变量声明
        /// <summary>
        /// Captured in delayTimer_Tick and used by every async callback to run its handler on the
        /// UI thread; it is null until that first tick.
        /// </summary>
        private SynchronizationContext synchronizationContext;                  //多线程对控件修改辅助类
        /// <summary>
        /// Replaced with a new instance on each Regest call; the field only keeps the most recent
        /// one.
        /// </summary>
        private RegestBankService regestBankService = null;                     //签约服务
        private DeleteRegestBankService deleteRegestBankService = null;         //解约服务
        /// <summary>
        /// Holds the grid's column schema as built by SetStyle from the ini file; GetDataSet clones
        /// it for every query result, so SetStyle must run before any grid fill.
        /// </summary>
        private DataTable dataTable = new DataTable();                          //DataTable
        /// <summary>
        /// Vertical pitch of one form row, taken in SetControls as the gap between the cancel
        /// form's bank-password and fund-password labels after layout; every show/hide of an
        /// optional row moves the rows below by exactly this amount.
        /// </summary>
        private int moveDistance;                                               //上下移动距离
        private SetPrimaryBankService setPrimaryBankService = null;
        /// <summary>
        /// Maps a control name to the name of the control Tab should move to; filled by InitTabMap
        /// and read by ProcessCmdKey.
        /// </summary>
        private Dictionary<string, string> tabMap = new Dictionary<string, string>();
        #endregion

        #region 构造函数
        /// <summary>
        /// Only builds the designer controls; data, styles and layout are applied later in
        /// RegestForm_Load and delayTimer_Tick.
        /// </summary>
        public RegestForm()
        {
            InitializeComponent();
        }
        #endregion

        #region 方法
        #region 初始化
        /// <summary>
        /// 初始化样式
        /// </summary>
        private void SetStyle()
        {
            // The resource dictionary and the ini file under the application base directory give
            // the grid its columns; section "Regest" is read, and the returned table becomes the
            // schema GetDataSet relies on.
            Dictionary<string, object> configFromFile = MemoryDataHandle.ResourceContents;
            string iniFilePath = AppDomain.CurrentDomain.BaseDirectory + @"BANKModule\Config\BANKItems\BankRegest.ini";

            // GetDataSet writes a column only if the schema contains it, so the column names
            // defined in the ini decide which fields the grid shows.
            dataTable = DataGridViewCommon.InitDgvColumnByIni(dgvSetPrimaryBank, configFromFile, iniFilePath, "Regest");
            DataGridViewCommon.SetDgvStyle(dgvSetPrimaryBank);

            // Labels of the sign-up form, then the cancel form and the two tip labels, receive the
            // shared label style.
            ControlStyle.SetLabel(lblRegestBankSelect);
            ControlStyle.SetLabel(lblRegestBankCardNumber);
            ControlStyle.SetLabel(lblRegestAccountName);
            ControlStyle.SetLabel(lblRegestUserType);
            ControlStyle.SetLabel(lblRegestCardType);
            ControlStyle.SetLabel(lblRegestCardNumber);
            ControlStyle.SetLabel(lblRegestCellPhoneNumber);
            ControlStyle.SetLabel(lblRegestPhoneNumber);
            ControlStyle.SetLabel(lblRegestEmail);
            ControlStyle.SetLabel(lblRegestSubBankNo);
            ControlStyle.SetLabel(lblRegestFundPassword);
            ControlStyle.SetLabel(lblRegestBankPassword);

            ControlStyle.SetLabel(lblDeleteRegestBankSelect);
            ControlStyle.SetLabel(lblDeleteRegestFundPassword);
            ControlStyle.SetLabel(lblDeleteRegestBankPassword);
            ControlStyle.SetLabel(lblRegestTip);
            ControlStyle.SetLabel(lblDeleteRegestTip);

            // Combos, text boxes and the four read-only value labels get their own helper styles.
            ControlStyle.SetComboBoxEx(cmbRegestSelectBank);
            ControlStyle.SetComboBoxEx(cmbDeleteRegestSelectBank);
            ControlStyle.SetTitleLabel(lblRegestCardTypeValue);
            ControlStyle.SetTitleLabel(lblRegestUserTypeValue);
            ControlStyle.SetMyTextBox(txtRegestBankCardNumber);
            ControlStyle.SetTitleLabel(lblRegestAccountNameValue);
            ControlStyle.SetTitleLabel(lblRegestCardNumberValue);
            ControlStyle.SetMyTextBox(txtRegestCellPhoneNumber);
            ControlStyle.SetMyTextBox(txtRegestPhoneNumber);
            ControlStyle.SetMyTextBox(txtRegestEmail);
            ControlStyle.SetMyTextBox(txtRegestSubBankNo);
            ControlStyle.SetMyTextBox(txtRegestFundPassword);
            ControlStyle.SetMyTextBox(txtRegestBankPassword);

            ControlStyle.SetMyTextBox(txtDeleteRegestFundPassword);
            ControlStyle.SetMyTextBox(txtDeleteRegestBankPassword);
            // The reset and OK buttons of both forms use the shared reset and selected button
            // styles.
            ControlStyle.SetResetButton(btnRegestReset);
            ControlStyle.SetSelectedButton(btnRegestOK);
            ControlStyle.SetResetButton(btnDeleteRegestReset);
            ControlStyle.SetSelectedButton(btnDeleteRegestOK);
            // These two buttons are coloured directly from SysColors refresh-button colours rather
            // than through a ControlStyle helper.
            this.btnModifyUserInfo.FlatAppearance.BorderColor = SysColors.RefreshButtonMouseMoveBackColor;
            this.btnModifyUserInfo.FlatAppearance.MouseOverBackColor = SysColors.RefreshButtonMouseMoveBackColor;
            this.btnModifyUserInfo.BackColor = SysColors.RefreshButtonBackColor;
            this.btnSelectSubBankNo.FlatAppearance.BorderColor = SysColors.RefreshButtonMouseMoveBackColor;
            this.btnSelectSubBankNo.FlatAppearance.MouseOverBackColor = SysColors.RefreshButtonMouseMoveBackColor;
            this.btnSelectSubBankNo.BackColor = SysColors.RefreshButtonBackColor;

            ControlStyle.SetTitleLabel(lblRegest);
            ControlStyle.SetTitleLabel(lblDeleteRegest);
            ControlStyle.SetTitleLabel(lblSetPrimaryBank);
            // Both tip labels share the reconnect-label foreground colour.
            this.lblRegestTip.ForeColor = SysColors.ReconnectLabelForeColor;
            this.lblDeleteRegestTip.ForeColor = SysColors.ReconnectLabelForeColor;
            // The four value labels are painted with text-box colours so they look like input
            // boxes; pnlTop_Paint adds the matching border around them.
            this.lblRegestCardNumberValue.BackColor = this.lblRegestAccountNameValue.BackColor = this.lblRegestCardTypeValue.BackColor = this.lblRegestUserTypeValue.BackColor
                = SysColors.TextBoxBackColor;
            this.lblRegestCardNumberValue.ForeColor = this.lblRegestAccountNameValue.ForeColor = this.lblRegestCardTypeValue.ForeColor = this.lblRegestUserTypeValue.ForeColor
                = SysColors.ForeColor;
        }

        /// <summary>
        /// 初始化界面布局
        /// </summary>
        private void SetControls()
        {
            // Each control's position and size comes from the "RegestForm" layout via
            // SetControlLayout before any alignment below, since the alignment calls position
            // controls relative to one another.
            SetControlLayout(this.lblRegest);
            SetControlLayout(this.lblRegestTip);
            SetControlLayout(this.lblDeleteRegestTip);    
            
            SetControlLayout(this.lblRegestBankSelect);
            SetControlLayout(this.lblRegestBankCardNumber);
            SetControlLayout(this.lblRegestAccountName);
            SetControlLayout(this.lblRegestUserType);
            SetControlLayout(this.lblRegestCardType);
            SetControlLayout(this.lblRegestFundPassword);
            SetControlLayout(this.lblSelectBankMust);
            SetControlLayout(this.lblBankCardIDMust);
            SetControlLayout(this.lblBankPasswordMust);
            SetControlLayout(this.lblFundPasswordMust);
            SetControlLayout(this.lblSubBankNameMust);

            SetControlLayout(this.lblDeleteRegestFundPasswordMust);
            SetControlLayout(this.lblDeleteRegestSelectBankMust);
            SetControlLayout(this.lblDeleteRegestBankPasswordMust);            

            SetControlLayout(this.lblRegestCardNumber);
            SetControlLayout(this.lblRegestCellPhoneNumber);
            SetControlLayout(this.lblRegestPhoneNumber);
            SetControlLayout(this.lblRegestEmail);
            SetControlLayout(this.lblRegestSubBankNo);
            SetControlLayout(this.lblRegestBankPassword);
            SetControlLayout(this.lblRegestFundPassword);

            SetControlLayout(this.lblDeleteRegest);
            SetControlLayout(this.lblDeleteRegestBankSelect);
            SetControlLayout(this.lblDeleteRegestFundPassword);
            SetControlLayout(this.lblDeleteRegestBankPassword);
            SetControlLayout(this.btnModifyUserInfo);

            // Only at a form font size of exactly 12 is the modify button moved to the right end
            // of the tip: X = tip X + title width − button width − 2, so with tip X 33, title
            // width 413 and button width 86 it lands at 358, with a 10-pixel font.
            if (this.Font.Size == 12.0f)
            {
                this.btnModifyUserInfo.Location = new Point(lblRegestTip.Location.X + lblRegest.Width - this.btnModifyUserInfo.Width - 2, this.btnModifyUserInfo.Location.Y);
                this.btnModifyUserInfo.Font = new Font("宋体", 10, FontStyle.Regular, GraphicsUnit.Pixel);
            }

            SetControlLayout(this.btnRegestReset);
            SetControlLayout(this.btnRegestOK);
            SetControlLayout(this.btnDeleteRegestReset);
            SetControlLayout(this.btnDeleteRegestOK);

            SetControlLayout(this.lblSetPrimaryBank);
            

            SetControlLayout(this.dgvSetPrimaryBank);

            // Sets the top panel height from the layout; the bottom panel docks Fill and takes the
            // rest for the grid.
            UILayout.SetPanelHeight("RegestForm", this.pnlTop);
            // Measured after SetControlLayout has placed both labels, so the pitch follows the
            // scaled layout rather than the designer coordinates.
            moveDistance = lblDeleteRegestBankPassword.Location.Y - lblDeleteRegestFundPassword.Location.Y;            
            #region 下拉列表
            // Combos, text boxes and value labels are resized for the current layout before
            // alignment uses their widths.
            UILayout.ResizeCombobox(this.cmbRegestSelectBank);
            UILayout.ResizeTextBox(this.txtRegestBankCardNumber);
            UILayout.ResizeTitleLabel(this.lblRegestAccountNameValue);
            UILayout.ResizeTitleLabel(this.lblRegestUserTypeValue);
            UILayout.ResizeTitleLabel(this.lblRegestCardTypeValue);
            UILayout.ResizeTitleLabel(this.lblRegestCardNumberValue);
            UILayout.ResizeTextBox(this.txtRegestCellPhoneNumber);
            UILayout.ResizeTextBox(this.txtRegestPhoneNumber);
            UILayout.ResizeTextBox(this.txtRegestEmail);
            UILayout.ResizeTextBox(this.txtRegestSubBankNo);
            UILayout.ResizeTextBox(this.txtRegestFundPassword);
            UILayout.ResizeTextBox(this.txtRegestBankPassword);

            UILayout.ResizeCombobox(this.cmbDeleteRegestSelectBank);
            UILayout.ResizeTextBox(this.txtDeleteRegestFundPassword);
            UILayout.ResizeTextBox(this.txtDeleteRegestBankPassword);

            #endregion
            // The left column's labels are right-aligned to the user-type label so their text ends
            // at the same X.
            UILayout.RightAlign(this.lblRegestUserType, this.lblRegestCardNumber);
            UILayout.RightAlign(this.lblRegestUserType, this.lblRegestBankSelect);
            UILayout.RightAlign(this.lblRegestUserType, this.lblRegestBankCardNumber);
            UILayout.RightAlign(this.lblRegestUserType, this.lblRegestBankPassword);
            UILayout.RightAlign(this.lblRegestUserType, this.lblRegestEmail);

            // A scaled 7-unit gap used between each label and its field; the second column starts
            // three gaps to the right of the user-type value.
            int offset = ControlLayout.ResizeWidth(7);
            UILayout.CenterAlign(this.lblRegestUserType, this.lblRegestUserTypeValue, offset);
            UILayout.CenterAlign(this.lblRegestUserTypeValue, this.lblRegestCardType, 3 * offset);
            // The second column's labels are right-aligned to the card-type label, and the cancel
            // form's labels to its bank-select label.
            UILayout.RightAlign(this.lblRegestCardType, this.lblRegestAccountName);
            UILayout.RightAlign(this.lblRegestCardType, this.lblRegestSubBankNo);
            UILayout.RightAlign(this.lblRegestCardType, this.lblRegestFundPassword);
            UILayout.RightAlign(this.lblRegestCardType, this.lblRegestCellPhoneNumber);
            UILayout.RightAlign(this.lblRegestCardType, this.lblRegestPhoneNumber);

            UILayout.RightAlign(this.lblDeleteRegestBankSelect, this.lblDeleteRegestFundPassword);
            UILayout.RightAlign(this.lblDeleteRegestBankSelect, this.lblDeleteRegestBankPassword);

            // Each label is paired with its field using the same gap; the search button is placed
            // after the sub-bank box the same way.
            UILayout.CenterAlign(this.lblRegestBankSelect, this.cmbRegestSelectBank, offset);
            UILayout.CenterAlign(this.lblRegestBankCardNumber, this.txtRegestBankCardNumber, offset);
            UILayout.CenterAlign(this.lblRegestAccountName, this.lblRegestAccountNameValue, offset);
            UILayout.CenterAlign(this.lblRegestUserType, this.lblRegestUserTypeValue, offset);
            UILayout.CenterAlign(this.lblRegestCardType, this.lblRegestCardTypeValue, offset);
            UILayout.CenterAlign(this.lblRegestCardNumber, this.lblRegestCardNumberValue, offset);
            UILayout.CenterAlign(this.lblRegestCellPhoneNumber, this.txtRegestCellPhoneNumber, offset);
            UILayout.CenterAlign(this.lblRegestPhoneNumber, this.txtRegestPhoneNumber, offset);
            UILayout.CenterAlign(this.lblRegestEmail, this.txtRegestEmail, offset);
            UILayout.CenterAlign(this.lblRegestSubBankNo, this.txtRegestSubBankNo, offset);
            UILayout.CenterAlign(this.txtRegestSubBankNo, this.btnSelectSubBankNo, offset);
            UILayout.CenterAlign(this.lblRegestFundPassword, this.txtRegestFundPassword, offset);
            UILayout.CenterAlign(this.lblRegestBankPassword, this.txtRegestBankPassword, offset);
            UILayout.CenterAlign(this.lblDeleteRegestBankSelect, this.cmbDeleteRegestSelectBank, offset);
            UILayout.CenterAlign(this.lblDeleteRegestFundPassword, this.txtDeleteRegestFundPassword, offset);
            UILayout.CenterAlign(this.lblDeleteRegestBankPassword, this.txtDeleteRegestBankPassword, offset);
        }

        /// <summary>
        /// 设置控件的布局
        /// </summary>
        /// <param name="control">控件</param>
        private void SetControlLayout(Control control)
        {
            // All controls share the "RegestForm" key, which names the layout data UILayout reads.
            UILayout.SetControlLocationAndSize("RegestForm", control);
        }
        #endregion

        #region 解约签约模块
        #region 签约
        /// <summary>
        /// Rebuilds the sign-up combo: index 0 is the resource "SELECT" prompt and the rest are
        /// banks with RegestState −1 that support market signing. The code treats index 0 as "no
        /// bank chosen" wherever it checks SelectedIndex &lt;= 0.
        /// </summary>
        private void InitRegestText()
        {
            this.cmbRegestSelectBank.Items.Clear();
            this.cmbRegestSelectBank.Items.Add(MemoryDataHandle.ResourceContents["SELECT"].ToString());
            // The bank list comes from the user-data cache and may be null or empty, in which case
            // only the prompt is added.
            List<BankInfoVO> bankList = (List<BankInfoVO>)MemoryDataHandle.GetUserDataInfo(EUserDataName.BankList);

            if (bankList != null && bankList.Count > 0)
            {
                foreach (BankInfoVO bankInfo in bankList)
                {
                    if (bankInfo.RegestState == -1 && bankInfo.IsSupportMarketRegest)
                    {
                        this.cmbRegestSelectBank.Items.Add(bankInfo.BankName);
                    }
                }
            }
            // Items.Clear leaves the index at −1, so setting 0 raises SelectedIndexChanged, which
            // resets the fields and lays out the optional rows for "no bank".
            this.cmbRegestSelectBank.SelectedIndex = 0;
            // The placeholder has a leading space; the Enter and Leave handlers and the OK check
            // all depend on this exact text.
            this.txtRegestBankCardNumber.Text = " " + "请输入借记卡";
            this.lblRegestAccountNameValue.Text = "";
            this.lblRegestCardNumberValue.Text = "";
            this.txtRegestCellPhoneNumber.Text = "";
            this.txtRegestPhoneNumber.Text = "";
            this.txtRegestEmail.Text = "";
            this.txtRegestFundPassword.Text = "";
            this.txtRegestBankPassword.Text = "";
            // The read-only user fields come from the cached registration info after the input
            // boxes are cleared.
            this.FillBaseUserInfo();
        }

        /// <summary>
        /// Clears contact fields and passwords and restores the card placeholder; the sub-bank
        /// number is left as it is.
        /// </summary>
        private void ResetRegestText()
        {
            this.txtRegestCellPhoneNumber.Text = "";
            this.txtRegestPhoneNumber.Text = "";
            this.txtRegestEmail.Text = "";
            this.txtRegestFundPassword.Text = "";
            this.txtRegestBankPassword.Text = "";
            this.txtRegestBankCardNumber.Text = " " + "请输入借记卡";
        }

        /// <summary>
        /// 填充初始化数据
        /// </summary>
        private void FillBaseUserInfo()
        {
            // If the cached registration info is not loaded the cast gives null, the property
            // access throws, and the catch leaves the four labels with their previous text.
            try
            {
                RegestInfoQueryResponseVO regestInfo = (RegestInfoQueryResponseVO)MemoryDataHandle.GetUserDataInfo(EUserDataName.RegestInfo);
                this.lblRegestCardNumberValue.Text = regestInfo.Result.CardID;
                this.lblRegestAccountNameValue.Text = regestInfo.Result.AccountName;
                // IDs become display names here; Regest converts the names back to IDs, so both
                // DataConvert mappings must round-trip.
                this.lblRegestCardTypeValue.Text = DataConvert.GetCardTypeNameByCardTypeID(regestInfo.Result.CardType);
                this.lblRegestUserTypeValue.Text = DataConvert.GetUserTypeNameByUserTypeID(regestInfo.Result.UserType);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Prefills the sign-up fields from the first cached registration record whose BankID
        /// string equals bankID; any exception, such as a missing cache entry, is swallowed and
        /// leaves the fields unchanged.
        /// </summary>
        private void FillDefaultInfoForRegest(string bankID)
        {
            try
            {
                RegestInfoQueryResponseVO regestInfo = (RegestInfoQueryResponseVO)MemoryDataHandle.GetUserDataInfo(EUserDataName.RegestInfo);
                // The count test passes for any list, so only a null list, which throws into the
                // catch, skips the search.
                if (regestInfo.ResultList.RegestInfoList.Count >= 0)
                {
                    bool isFindRegestInfo = false;
                    foreach (RegestInfoVO regestInfoVO in regestInfo.ResultList.RegestInfoList)
                    {
                        if (regestInfoVO.BankID == bankID)
                        {
                            isFindRegestInfo = true;
                            this.txtRegestEmail.Text = regestInfoVO.BoundEmail;
                            this.txtRegestCellPhoneNumber.Text = regestInfoVO.CellPhoneNumber;
                            this.txtRegestPhoneNumber.Text = regestInfoVO.PhoneNumber;
                            this.txtRegestBankCardNumber.Text = regestInfoVO.BankCardNumber;
                            // A stored sub-bank number replaces the box only when it is non-empty;
                            // an empty one leaves whatever the user typed.
                            if (regestInfoVO.SubBankNumber != "")
                            {
                                string subBankNo = regestInfoVO.SubBankNumber;
                                if (subBankNo != "")
                                {
                                    this.txtRegestSubBankNo.Text = subBankNo;
                                }
                            }                            
                            break;
                        }                        
                    }
                   
                    // With no record for this bank, the contact fields are cleared and the card
                    // placeholder restored, so data from the bank chosen before does not carry
                    // over.
                    if (!isFindRegestInfo)
                    {
                        this.txtRegestEmail.Text = "";
                        this.txtRegestCellPhoneNumber.Text = "";
                        this.txtRegestPhoneNumber.Text = "";
                        this.txtRegestBankCardNumber.Text = " " + "请输入借记卡";
                    }                    
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region 删除签约
        /// <summary>
        /// Rebuilds the cancel combo with the prompt at index 0 and the banks that have RegestState
        /// 1 and support market cancelling; a bank can never appear in both combos because the two
        /// states differ.
        /// </summary>
        private void InitDeleteRegestText()
        {
            this.cmbDeleteRegestSelectBank.Items.Clear();
            this.cmbDeleteRegestSelectBank.Items.Add(MemoryDataHandle.ResourceContents["SELECT"].ToString());
            List<BankInfoVO> bankList = (List<BankInfoVO>)MemoryDataHandle.GetUserDataInfo(EUserDataName.BankList);
            if (bankList != null && bankList.Count > 0)
            {
                foreach (BankInfoVO bankInfo in bankList)
                {
                    if (bankInfo.IsSupportMarketDeleteRegest && bankInfo.RegestState == 1)
                    {
                        this.cmbDeleteRegestSelectBank.Items.Add(bankInfo.BankName);
                    }
                }
            }
            // As in InitRegestText, going from −1 to 0 raises SelectedIndexChanged, which clears
            // the passwords and re-lays out the cancel form.
            this.cmbDeleteRegestSelectBank.SelectedIndex = 0;
        }

        /// <summary>
        /// Clears both cancel-form passwords; called whenever the selected bank changes.
        /// </summary>
        private void ResetDeleteRegestText() 
        {
            this.txtDeleteRegestFundPassword.Text = "";
            this.txtDeleteRegestBankPassword.Text = "";
        }
        #endregion

        #region 签约银行选择事件
        /// <summary>
        /// Also called by ResetUI with null arguments; selecting index 0 re-runs the layout for "no
        /// bank" through the combo's change event.
        /// </summary>
        private void btnRegestReset_Click(object sender, EventArgs e)
        {
            this.cmbRegestSelectBank.SelectedIndex = 0;
            this.txtRegestBankCardNumber.Text = " " + "请输入借记卡";
            this.txtRegestCellPhoneNumber.Text = "";
            this.txtRegestPhoneNumber.Text = "";
            this.txtRegestEmail.Text = "";
            this.txtRegestFundPassword.Text = "";
            this.txtRegestBankPassword.Text = "";
            this.txtRegestSubBankNo.Text = "";
        }

        /// <summary>
        /// Checks run in this order, and the first failure shows an error box and returns: bank
        /// chosen, card number, bank password if shown, email, cell phone, phone, sub-bank number
        /// if shown, fund password if shown. Only when every check passes does Regest run.
        /// </summary>
        private void btnRegestOK_Click(object sender, EventArgs e)
        {
            // Index 0 is the prompt and −1 means no item, so both count as no bank.
            if (this.cmbRegestSelectBank.SelectedIndex <= 0)
            {
                OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show(MemoryDataHandle.ResourceContents["TIPBALANCEQUERYSELECTBANK"].ToString(), MemoryDataHandle.ResourceContents["TIP"].ToString(),
                     MessageBoxButtons.OK, MessageBoxIcon.Error, MemoryDataHandle.AppIcon);
                return;
            }
            //银行卡号非空检查
            if (string.IsNullOrEmpty(this.txtRegestBankCardNumber.Text.Trim()) || this.txtRegestBankCardNumber.Text.Trim() == "请输入借记卡")
            {
                // The trimmed text equals "请输入借记卡" when the placeholder is untouched, so the
                // placeholder counts as empty.
                OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show("请输入银行卡号", MemoryDataHandle.ResourceContents["TIP"].ToString(),
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MemoryDataHandle.AppIcon);
                return;
            }
            //银行卡号格式检查
            if (!Validator.IsStringLength(this.txtRegestBankCardNumber.Text.Trim(), 0, 20))
            {
                OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show("银行卡号为不超过20位的数字或字母和数字组合，请输入正确的银行卡号", MemoryDataHandle.ResourceContents["TIP"].ToString(),
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MemoryDataHandle.AppIcon);
                return;
            }

            //银行密码的非空检查
            if (this.txtRegestBankPassword.Visible)
            {
                if (string.IsNullOrEmpty(this.txtRegestBankPassword.Text.Trim()))
                {
                    // The message uses the label text, which SetRegestLeftLayout sets to the
                    // bank's own BankPasswordName.
                    OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show(this.lblRegestBankPassword.Text.Trim() + "不能为空",
                        MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error, MemoryDataHandle.AppIcon);
                    return;
                }
                else
                {
                    // Both bounds are 6, so exactly six digits are required; the box's MaxLength
                    // is also 6.
                    if (!Validator.IsIntegerLength(this.txtRegestBankPassword.Text, 6, 6))
                    {
                        OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show(this.lblRegestBankPassword.Text.Trim() + "必须为6位数字",
                       MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error, MemoryDataHandle.AppIcon);
                        return;
                    }
                }
            }

            //非空邮箱地址的格式检查
            if (this.txtRegestEmail.Text != "")
            {
                if (!Validator.IsEmail(this.txtRegestEmail.Text.Trim()))
                {
                    OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show("您输入的邮箱地址格式不正确，请输入正确邮箱地址",
                        MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error, MemoryDataHandle.AppIcon);
                    return;
                }
                // Email length bounds are 0 and 32.
                if (!Validator.IsStringLength(this.txtRegestEmail.Text, 0, 32))
                {
                    OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show("邮箱的长度不能超过32位"
                   , MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error, MemoryDataHandle.AppIcon);
                    return;
                }
            }

            //非空手机号的格式检查
            if (this.txtRegestCellPhoneNumber.Text != "")
            {
                // The cell phone and phone number checks use separate validators, since the two
                // fields take different formats.
                if (!Validator.IsMobilePhoneNumber(this.txtRegestCellPhoneNumber.Text.Trim()))
                {
                    OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show("您输入的手机号格式不正确，请输入正确手机号",
                      MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error, MemoryDataHandle.AppIcon);
                    return;
                }
            }

            //非空电话号码的格式检查
            if (this.txtRegestPhoneNumber.Text != "")
            {
                if (!Validator.IsTelePhoneNumber(this.txtRegestPhoneNumber.Text.Trim()))
                {
                    OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show("您输入的电话号格式不正确，请输入正确电话号",
                      MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error, MemoryDataHandle.AppIcon);
                    return;
                }
            }

            //支行编号非空检查
            if (this.txtRegestSubBankNo.Visible)
            {
                if (string.IsNullOrEmpty(this.txtRegestSubBankNo.Text.Trim()))
                {
                    OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show("请输入支行编号",
                        MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error, MemoryDataHandle.AppIcon);
                    return;
                }
                else
                {
                    // An integer check with bounds 0 and 32 is applied to the sub-bank number.
                    if (!Validator.IsIntegerLength(this.txtRegestSubBankNo.Text, 0, 32))
                    {
                        OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show("支行编号的长度不能超过32位",
                       MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error, MemoryDataHandle.AppIcon);
                        return;
                    }
                }
            }

            //资金密码的非空检查
            if (this.txtRegestFundPassword.Visible)
            {
                if (string.IsNullOrEmpty(this.txtRegestFundPassword.Text.Trim()))
                {
                    OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show("请输入资金密码",
                        MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error, MemoryDataHandle.AppIcon);
                    return;
                }
                else
                {
                    if (!Validator.IsIntegerLength(this.txtRegestFundPassword.Text, 6, 6))
                    {
                        OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show("资金密码必须为6位数字",
                       MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error, MemoryDataHandle.AppIcon);
                        return;
                    }
                }
            }

            // Reached only after every check above has passed.
            Regest();
        }

        /// <summary>
        /// Shows a confirmation summary of all entered and read-only values, then builds a
        /// RegestBankConditionVO and starts the async signing call; answering No returns before
        /// anything is sent.
        /// </summary>
        private void Regest()
        {
            string tipInfo;
            // The sub-bank line is included in the summary only when that row is shown.
            if (this.txtRegestSubBankNo.Visible)
            {
                tipInfo = "您的签约信息如下：" + "\r\n" + "签约银行：" + this.cmbRegestSelectBank.Text + "\r\n" + "银行卡号：" + this.txtRegestBankCardNumber.Text +                    
                    "\r\n" + "支行编号：" + this.txtRegestSubBankNo.Text + "\r\n" + "账户名：" + this.lblRegestAccountNameValue.Text +
                    "\r\n" + "用户类型：" + this.lblRegestUserTypeValue.Text + "\r\n" + "证件类型：" + this.lblRegestCardTypeValue.Text +
                    "\r\n" + "证件号码：" + this.lblRegestCardNumberValue.Text +
                    "\r\n" + "手机号:" + this.txtRegestCellPhoneNumber.Text + "\r\n" + "电话号码：" + this.txtRegestPhoneNumber.Text + "\r\n" +
                    "邮箱：" + this.txtRegestEmail.Text + "\r\n" + "是否进行签约操作？";
            }
            else
            {
                tipInfo = "您的签约信息如下：" + "\r\n" + "签约银行：" + this.cmbRegestSelectBank.Text + "\r\n" + "银行卡号：" + this.txtRegestBankCardNumber.Text +                   
                    "\r\n" + "账户名：" + this.lblRegestAccountNameValue.Text +
                    "\r\n" + "用户类型：" + this.lblRegestUserTypeValue.Text + "\r\n" + "证件类型：" + this.lblRegestCardTypeValue.Text +
                    "\r\n" + "证件号码：" + this.lblRegestCardNumberValue.Text +
                    "\r\n" + "手机号：" + this.txtRegestCellPhoneNumber.Text + "\r\n" + "电话号码：" + this.txtRegestPhoneNumber.Text + "\r\n" +
                    "邮箱：" + this.txtRegestEmail.Text + "\r\n" + "是否进行签约操作？";
            }
            // Only DialogResult.No cancels; any other result goes on to send the request.
            if (MyMessageBox.Show(tipInfo, "请确认您的操作信息", MessageBoxButtons.YesNo,
                MessageBoxIcon.Information, MemoryDataHandle.AppIcon) == DialogResult.No)
            {
                return;
            }

            regestBankService = new RegestBankService();
            RegestBankConditionVO regestBankCondition = new RegestBankConditionVO();
            // The bank ID is looked up from the combo's display name, so the combo text must match
            // a bank name known to DataConvert.
            regestBankCondition.BankID = DataConvert.GetBankIDByName(this.cmbRegestSelectBank.Text).ToString();
            // Passwords and the sub-bank fields are sent only when their rows are shown; otherwise
            // the condition keeps its default values for them.
            if (this.txtRegestBankPassword.Visible)
            {
                regestBankCondition.BankPassword = this.txtRegestBankPassword.Text;
            }

            if (this.txtRegestFundPassword.Visible)
            {
                regestBankCondition.FundPassword = this.txtRegestFundPassword.Text;
            }

            if (this.txtRegestSubBankNo.Visible)
            {
                regestBankCondition.SubBankNumber = this.txtRegestSubBankNo.Text;
                // The sub-bank name is not typed by the user; it is resolved from the number.
                regestBankCondition.SubBankName = DataConvert.GetSubBankNameBySubBankNo(this.txtRegestSubBankNo.Text);
            }
            regestBankCondition.AccountName = this.lblRegestAccountNameValue.Text;
            regestBankCondition.BankCardNumber = this.txtRegestBankCardNumber.Text;
            regestBankCondition.BoundEmail = this.txtRegestEmail.Text;
            regestBankCondition.PhoneNumber = this.txtRegestPhoneNumber.Text;
            regestBankCondition.CellPhoneNumber = this.txtRegestCellPhoneNumber.Text;
            regestBankCondition.CardID = this.lblRegestCardNumberValue.Text;
            // User and card types are converted back from the display names FillBaseUserInfo put
            // in the labels.
            regestBankCondition.UserType = DataConvert.GetUserTypeIDByUserTypeName(this.lblRegestUserTypeValue.Text);
            regestBankCondition.CardType = DataConvert.GetCardTypeIDByCardTypeName(this.lblRegestCardTypeValue.Text);
            WaitCallback callback = new WaitCallback(RegestCallback);

            // The service calls RegestCallback with the response object when done, possibly on
            // another thread.
            regestBankService.RegestBankByAsync(regestBankCondition, callback);
        }

        /// <summary>
        /// Send runs GetRegestInfo on the UI thread and blocks the calling thread until it returns,
        /// including while its message boxes are open. It relies on synchronizationContext having
        /// been captured in delayTimer_Tick.
        /// </summary>
        private void RegestCallback(object o)
        {
            SendOrPostCallback sendPostManagerCallback = new SendOrPostCallback(GetRegestInfo);
            synchronizationContext.Send(sendPostManagerCallback, o);
        }

        /// <summary>
        /// Handles the signing response: a null or wrong-typed object shows a generic error and
        /// stops. RetCode 0 shows the resource success text, a positive code shows the server
        /// message, and a negative code shows the server message as an error. In every non-null
        /// case a bank URL, if given, is then opened.
        /// </summary>
        private void GetRegestInfo(object o)
        {
            RegestBankResponseVO regestBankResponse = o as RegestBankResponseVO;
            if (regestBankResponse == null)
            {
                OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show(MemoryDataHandle.ResourceContents["TipRegestInfo1"].ToString(),
                    MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MemoryDataHandle.AppIcon);
                return;
            }

            if (regestBankResponse.Result.RetCode >= 0)
            {
                // This log entry is written at Error level on the RetCode >= 0 branch.
                BankMemoryData.GetInstance().BankLogger.Error(" result.Result.RetCode >= 0");
                string retMessage = "";
                if (regestBankResponse.Result.RetCode == 0)
                {
                    retMessage = MemoryDataHandle.ResourceContents["TipRegestInfo3"].ToString();
                }
                else
                {
                    retMessage = 
                        regestBankResponse.Result.RetMessage;
                }
                // The catch rethrows, so a failure showing this box leaves the handler before the
                // refresh below runs.
                try
                {
                    OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show(retMessage, 
                        MemoryDataHandle.ResourceContents["TIP"].ToString(),
                      MessageBoxButtons.OK, MessageBoxIcon.Information, MemoryDataHandle.AppIcon);
                }
                catch (Exception)
                {

                    throw;
                }
                
                // RefreshUI reloads data and rebuilds both combos, then ResetUI clears the inputs;
                // each of the two calls starts a grid query, so two queries are issued. Failures
                // here are only logged.
                try
                {
                    RefreshUI();
                    ResetUI();
                }
                catch (Exception exception)
                {
                    BankMemoryData.GetInstance().BankLogger.Error(exception.ToString() + " " + exception.StackTrace);
                }
            }
            else
            {
                OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show(regestBankResponse.Result.RetMessage.ToString(),
                    MemoryDataHandle.ResourceContents["TIP"].ToString(),
                   MessageBoxButtons.OK, MessageBoxIcon.Error, MemoryDataHandle.AppIcon);
            }

            // Builds BankUrl + "?" + key=value pairs joined by "&", with keys and values appended
            // as received. For BankUrl "U" and pairs (a,1),(b,2) this gives "U?a=1&b=2"; with no
            // pairs it gives "U?".
            string urlParameterString = "";
            if (regestBankResponse.Result.BankUrl != "")
            {
                urlParameterString = regestBankResponse.Result.BankUrl + "?";
                foreach (var infoVO in regestBankResponse.Result.InfoResultList.InfoList)
                {
                    urlParameterString = urlParameterString + infoVO.Key + "=" + infoVO.Value + "&";
                }
                // TrimEnd removes the "&" left by the last pair.
                urlParameterString = urlParameterString.TrimEnd('&');
            }
            // This runs after both the success and the error branch, so a URL returned with a
            // negative RetCode is opened too.
            if (urlParameterString != "")
            {
                OpenBankUrl(urlParameterString);
            }
        }

        /// <summary>
        /// Opens the URL only if it parses as an absolute URI with the http or https scheme;
        /// anything else is ignored without a message. The normalized AbsoluteUri is what
        /// Process.Start receives.
        /// </summary>
        private static void OpenBankUrl(string url)
        {
            Uri uri;
            if (Uri.TryCreate(url, UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
            {
                System.Diagnostics.Process.Start(uri.AbsoluteUri);
            }
        }
           
        /// <summary>
        /// Raised by the user and also by every programmatic SelectedIndex change, including
        /// InitRegestText and the reset button.
        /// </summary>
        private void cmbRegestSelectBank_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Called before FillDefaultInfoForRegest reads the RegestInfo entry from the user-data
            // cache.
            DataProvider.GetRegestInfo();
            if (this.cmbRegestSelectBank.SelectedIndex > 0)
            {
                string bankID = DataConvert.GetBankIDByName(this.cmbRegestSelectBank.Text).ToString();
                // Passwords are always cleared when switching banks; contact data is then
                // prefilled from that bank's stored record, if any.
                this.txtRegestFundPassword.Text = "";
                this.txtRegestBankPassword.Text = "";
                FillDefaultInfoForRegest(bankID);
            }
            else
            {
                ResetRegestText();
            }

            // Both columns are re-laid out on every change, since each bank can need a different
            // set of password and sub-bank rows.
            SetRegestLeftLayout();
            SetRegestRightLayout();
        }
        #endregion

        #region 解约银行选择事件

        /// <summary>
        /// Also called from ResetUI; index 0 triggers the cancel combo's change handler, which
        /// clears the passwords again and re-lays out.
        /// </summary>
        private void btnDeleteRegestReset_Click(object sender, EventArgs e)
        {
            this.cmbDeleteRegestSelectBank.SelectedIndex = 0;
            this.txtDeleteRegestFundPassword.Text = "";
            this.txtDeleteRegestBankPassword.Text = "";
        }

        /// <summary>
        /// Checks run in order: bank chosen, fund password if shown (non-empty, then exactly 6
        /// digits), bank password if shown. The user must then confirm before the async cancel
        /// request is sent.
        /// </summary>
        private void btnDeleteRegestOK_Click(object sender, EventArgs e)
        {
            if (this.cmbDeleteRegestSelectBank.SelectedIndex <= 0)
            {
                OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show(MemoryDataHandle.ResourceContents["TIPBALANCEQUERYSELECTBANK"].ToString(), MemoryDataHandle.ResourceContents["TIP"].ToString(),
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MemoryDataHandle.AppIcon);
                return;
            }

            // Each password is required only if its row is shown, according to the bank's
            // MarketDeleteRegestIsNeed… flags in SetDeleteRegestLayout.
            if (this.txtDeleteRegestFundPassword.Visible)
            {
                if (string.IsNullOrEmpty(this.txtDeleteRegestFundPassword.Text.Trim()))
                {
                    OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show("资金密码不能为空", MemoryDataHandle.ResourceContents["TIP"].ToString(),
                       MessageBoxButtons.OK, MessageBoxIcon.Error, MemoryDataHandle.AppIcon);
                    return;
                }

                if (!Validator.IsIntegerLength(this.txtDeleteRegestFundPassword.Text, 6, 6))
                {
                    OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show("资金密码必须为6位数字",
                        MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error, MemoryDataHandle.AppIcon);
                    return;
                }
            }

            //银行密码的非空检查
            if (this.txtDeleteRegestBankPassword.Visible)
            {
                if (string.IsNullOrEmpty(this.txtDeleteRegestBankPassword.Text.Trim()))
                {
                    // The message uses the bank-specific label text set by SetDeleteRegestLayout.
                    OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show(this.lblDeleteRegestBankPassword.Text.Trim() + "不能为空",
                      MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error, MemoryDataHandle.AppIcon);
                    return;
                }
                else
                {
                    if (!Validator.IsIntegerLength(this.txtDeleteRegestBankPassword.Text, 6, 6))
                    {
                        OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show(this.lblDeleteRegestBankPassword.Text.Trim() + "必须为6位数字",
                      MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error, MemoryDataHandle.AppIcon);
                        return;
                    }
                }
            }

            // Only No cancels; the question names the selected bank.
            if (MyMessageBox.Show("是否确定与" + this.cmbDeleteRegestSelectBank.Text + "进行解约操作？", "请确认您的操作信息",
                MessageBoxButtons.YesNo, MessageBoxIcon.Information, MemoryDataHandle.AppIcon)
                == DialogResult.No)
            {
                return;
            }

            deleteRegestBankService = new DeleteRegestBankService();
            DeleteRegestBankConditionVO deleteRegestBankCondition = new DeleteRegestBankConditionVO();
            deleteRegestBankCondition.BankID = DataConvert.GetBankIDByName(this.cmbDeleteRegestSelectBank.Text).ToString();
            // Both passwords are sent whether shown or not; a hidden box was cleared by
            // ResetDeleteRegestText when the bank was selected.
            deleteRegestBankCondition.FundPassword = this.txtDeleteRegestFundPassword.Text;
            deleteRegestBankCondition.BankPassword = this.txtDeleteRegestBankPassword.Text;
            WaitCallback callback = new WaitCallback(DeleteRegestCallback);

            // The response comes back through DeleteRegestCallback.
            deleteRegestBankService.DeleteRegestBankByAsync(deleteRegestBankCondition, callback);
        }

        /// <summary>
        /// Marshals the cancel response to the UI thread with a blocking Send; requires
        /// synchronizationContext from delayTimer_Tick.
        /// </summary>
        private void DeleteRegestCallback(object o)
        {
            SendOrPostCallback sendPostManagerCallback = new SendOrPostCallback(GetDeleteRegestInfo);
            synchronizationContext.Send(sendPostManagerCallback, o);
        }

        /// <summary>
        /// Handles the cancel response the same way as GetRegestInfo: null shows a generic error,
        /// RetCode 0 shows the resource text, positive shows the server message, negative shows it
        /// as an error, and a bank URL is opened afterwards.
        /// </summary>
        private void GetDeleteRegestInfo(object o)
        {
            DeleteRegestBankResponseVO deleteRegestBankResponse = o as DeleteRegestBankResponseVO;
            if (deleteRegestBankResponse == null)
            {
                OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show(MemoryDataHandle.ResourceContents["TipDeleteRegestInfo1"].ToString(),
                    MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error, MemoryDataHandle.AppIcon);
                return;
            }
            if (deleteRegestBankResponse.Result.RetCode >= 0)
            {
                string retMessage = "";
                if (deleteRegestBankResponse.Result.RetCode == 0)
                {
                    retMessage = MemoryDataHandle.ResourceContents["TipDeleteRegestInfo3"].ToString();
                }
                else
                {
                    retMessage = deleteRegestBankResponse.Result.RetMessage;
                }
                OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show(retMessage, MemoryDataHandle.ResourceContents["TIP"].ToString(),
                  MessageBoxButtons.OK, MessageBoxIcon.Information, MemoryDataHandle.AppIcon);

                // Here the refresh is not wrapped in try/catch, so an exception from RefreshUI or
                // ResetUI propagates out of this handler.
                RefreshUI();
                ResetUI();
            }
            else
            {
                OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show(deleteRegestBankResponse.Result.RetMessage.ToString(),
                    MemoryDataHandle.ResourceContents["TIP"].ToString(),
                  MessageBoxButtons.OK, MessageBoxIcon.Error, MemoryDataHandle.AppIcon);
            }

            // Same URL construction as in GetRegestInfo: "U" with pairs (a,1),(b,2) becomes
            // "U?a=1&b=2".
            string urlParameterString = "";
            if (deleteRegestBankResponse.Result.BankUrl != "")
            {
                urlParameterString = deleteRegestBankResponse.Result.BankUrl + "?";
                foreach (var infoVO in deleteRegestBankResponse.Result.InfoResultList.InfoList)
                {
                    urlParameterString = urlParameterString + infoVO.Key + "=" + infoVO.Value + "&";
                }
                urlParameterString = urlParameterString.TrimEnd('&');
            }
            if (urlParameterString != "")
            {
                OpenBankUrl(urlParameterString);
            }
        }

        /// <summary>
        /// On every selection, including programmatic ones, both cancel passwords are cleared and
        /// the cancel form is re-laid out for the selected bank's password needs.
        /// </summary>
        private void cmbDeleteRegestSelectBank_SelectedIndexChanged(object sender, EventArgs e)
        {
            string bankID = DataConvert.GetBankIDByName(this.cmbDeleteRegestSelectBank.Text).ToString();
            ResetDeleteRegestText();
            List<BankInfoVO> bankInfoList = (List<BankInfoVO>)MemoryDataHandle.GetUserDataInfo(EUserDataName.BankList);
            SetDeleteRegestLayout();
        }
        #endregion

        #region 查询签约信息

        /// <summary>
        /// Starts an async reload of the grid. The paging buttons are disabled until
        /// FillRegestInfoQuery re-enables them, and the grid is reset to page 1 with 100 rows per
        /// page. It takes event-handler parameters but is only called here with nulls.
        /// </summary>
        private void QueryRegestInfo(object sender, EventArgs e)
        {
            this.dgvSetPrimaryBank.DisableBtn();
            this.dgvSetPrimaryBank.NumPerPage = 100;
            this.dgvSetPrimaryBank.PageIndex = 1;
            RegestInfoQueryService regestInfoQueryService = new RegestInfoQueryService();
            WaitCallback callback = new WaitCallback(RegestInfoQueryCallback);
            regestInfoQueryService.QueryRegestRecordsByAsync(callback);
        }

        /// <summary>
        /// Calls DataProvider.GetBankInfo on the calling thread before marshalling, so that work
        /// finishes before FillRegestInfoQuery reads the bank lists from the cache.
        /// </summary>
        private void RegestInfoQueryCallback(object o)
        {
            DataProvider.GetBankInfo();
            SendOrPostCallback sendPostManagerCallback = new SendOrPostCallback(FillRegestInfoQuery);
            synchronizationContext.Send(sendPostManagerCallback, o);
        }

        /// <summary>
        /// Fills the grid from a registration query response. It is also called directly from
        /// RegestForm_Load with the cached object. A null response returns early and the paging
        /// buttons stay as they were.
        /// </summary>
        private void FillRegestInfoQuery(object o)
        {
            
            RegestInfoQueryResponseVO regestInfoQueryResponse = o as RegestInfoQueryResponseVO;
            if (regestInfoQueryResponse == null)
            {
                return;
            }
            // GetDataSet builds the rows; a null ResultList would throw here.
            DataSet dataSet = GetDataSet(regestInfoQueryResponse.ResultList.RegestInfoList);
            if (dataSet != null)
            {
                DataTable dt = dataSet.Tables[0];
                try
                {
                    this.dgvSetPrimaryBank.EnableBtn();
                    // TotalCount is the number of records received, while the table may hold fewer
                    // rows because GetDataSet drops records whose bank is not signed.
                    this.dgvSetPrimaryBank.TotalCount = regestInfoQueryResponse.ResultList.RegestInfoList.Count;
                    this.dgvSetPrimaryBank.DataSource = dt.DefaultView;
                }
                catch (Exception)
                {

                    throw;
                }               
            }
        }

        /// <summary>
        /// Converts registration records into a one-table DataSet using a schema-only clone of
        /// dataTable. A record becomes a row only if SupportRegestBankList has an entry with
        /// RegestState 1 and the same bank ID (compared as strings), and each column is filled only
        /// if the ini schema defines it.
        /// </summary>
        private DataSet GetDataSet(List<RegestInfoVO> regestInfoList)
        {
            DataSet resultDataSet = new DataSet();
            DataTable resultTable = this.dataTable.Clone();
            try
            {
                for (int i = 0; i < regestInfoList.Count; i++)
                {
                    RegestInfoVO regestInfo = regestInfoList[i];
                    bool isBankTrue = false;
                    // The cached list is read again on each loop pass; a null or empty list means
                    // no record matches and the table stays empty.
                    List<BankInfoVO> bankInfoList = (List<BankInfoVO>)MemoryDataHandle.GetUserDataInfo(EUserDataName.SupportRegestBankList);
                    if (bankInfoList != null && bankInfoList.Count > 0)
                    {
                        foreach (BankInfoVO bankInfoVO in bankInfoList)
                        {
                            if (bankInfoVO.RegestState == 1 && regestInfo.BankID == bankInfoVO.BankID.ToString())
                            {
                                isBankTrue = true;
                                break;
                            }
                        }
                    }

                    // A row is created for every record but added only when its bank matched.
                    DataRow dataRow = resultTable.NewRow();
                    if (isBankTrue)
                    {
                        if (resultTable.Columns.Contains("RegestBank"))
                        {
                            dataRow["RegestBank"] = DataConvert.GetBankNameByID(regestInfo.BankID);
                        }
                        if (resultTable.Columns.Contains("RegestBankCardNumber"))
                        {
                            dataRow["RegestBankCardNumber"] = regestInfo.BankCardNumber;
                        }
                        if (resultTable.Columns.Contains("RegestSubBankName"))
                        {
                            dataRow["RegestSubBankName"] = regestInfo.SubBankName;
                        }
                        
                        if (resultTable.Columns.Contains("RegestCellPhoneNumber"))
                        {
                            dataRow["RegestCellPhoneNumber"] = regestInfo.CellPhoneNumber;
                        }
                        if (resultTable.Columns.Contains("RegestPhoneNumber"))
                        {
                            dataRow["RegestPhoneNumber"] = regestInfo.PhoneNumber;
                        }
                        if (resultTable.Columns.Contains("RegestBankType"))
                        {
                            // The type text comes from a resource key built from IsPrimaryBank;
                            // for example "Y" reads key "RegestBankType_Y".
                            dataRow["RegestBankType"] = MemoryDataHandle.ResourceContents[string.Format("RegestBankType_{0}", regestInfo.IsPrimaryBank)];
                        }
                        if (resultTable.Columns.Contains("RegestSetPrimaryBank"))
                        {
                            // Only rows with IsPrimaryBank "N" get the clickable "设置主银行" text;
                            // primary rows leave that cell empty.
                            if (regestInfo.IsPrimaryBank == "N")
                            {
                                dataRow["RegestSetPrimaryBank"] = "设置主银行";
                            }
                        }
                        resultTable.Rows.Add(dataRow);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            
            try
            {
                resultDataSet.Tables.Add(resultTable);
            }
            catch (Exception)
            {
                throw;
            }
            return resultDataSet;
        }
        #endregion
      
        #endregion

        #endregion

        #region 窗口加载
        
        /// <summary>
        /// The order matters: SetStyle builds the grid schema that FillRegestInfoQuery needs, and
        /// SetControls sets moveDistance before the layout methods shift rows. The enabled timer
        /// fires after Load returns, so the combos are still empty when the two layout calls at the
        /// end run.
        /// </summary>
        private void RegestForm_Load(object sender, EventArgs e)
        {
            
            DataProvider.GetRegestInfo();
            
            delayTimer.Enabled = true;
            SetStyle();
            SetControls();
            // The grid events are attached to the inner dgvDefine of the paging grid control.
            this.dgvSetPrimaryBank.dgvDefine.CellClick += new DataGridViewCellEventHandler(dgvDefine_CellClick);
            this.dgvSetPrimaryBank.dgvDefine.CellPainting += new DataGridViewCellPaintingEventHandler(dgvDefine_CellPainting);

            RegestInfoQueryResponseVO regestInfo = (RegestInfoQueryResponseVO)MemoryDataHandle.GetUserDataInfo(EUserDataName.RegestInfo);
            FillRegestInfoQuery(regestInfo);
            
            // With empty combos SelectedIndex is −1, so both layouts take their "no bank" path.
            // For the cancel form this hides the fund row, moves the bank-password row up into its
            // slot and lifts the buttons by moveDistance, then hides the bank row and lifts them
            // by moveDistance again.
            SetRegestLeftLayout();
            SetDeleteRegestLayout();
         
        }

        /// <summary>
        /// Colours the set-primary column red in data rows; RowIndex −1 is the header and is
        /// skipped.
        /// </summary>
        void dgvDefine_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (this.dgvSetPrimaryBank.dgvDefine.Columns[e.ColumnIndex].Name == "RegestSetPrimaryBank" && e.RowIndex > -1)
            {
                e.CellStyle.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Handles clicks on the set-primary column: header clicks and rows whose type text is
        /// exactly "主银行" are ignored. Otherwise the user confirms, the bank name is mapped to an
        /// ID, and the async set-primary request starts.
        /// </summary>
        void dgvDefine_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView refDgv = sender as DataGridView;
            if (refDgv != null)
            {
                if (refDgv.Columns[e.ColumnIndex].Name == "RegestSetPrimaryBank")
                {
                    // The guard compares against the literal "主银行", so it only works if the
                    // RegestBankType_ resource for a primary bank has exactly that text.
                    if (e.RowIndex > -1 && refDgv.Rows[e.RowIndex].Cells["RegestBankType"].Value.ToString() == "主银行")
                    {
                        return;
                    }
                    if (e.RowIndex > -1)
                    {
                        if (MyMessageBox.Show("是否把" + refDgv.Rows[e.RowIndex].Cells["RegestBank"].Value.ToString() + "设置为主银行？", "设置主银行",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Information, MemoryDataHandle.AppIcon) == DialogResult.No)
                        {
                            return;
                        }

                        string bankID = DataConvert.GetBankIDByName(refDgv.Rows[e.RowIndex].Cells["RegestBank"].Value.ToString()).ToString();
                        // Stops with a message if the bank-name lookup gives an empty ID.
                        if (string.IsNullOrEmpty(bankID))
                        {
                            MyMessageBox.Show("银行ID不能为空", "提示", MessageBoxButtons.OK,
                                 MessageBoxIcon.Information, MemoryDataHandle.AppIcon);
                            return;
                        }
                        SetPrimaryBankByBankID(bankID);
                    }
                }
            }
          
        }

        /// <summary>
        /// Runs once, 200 ms after Load, because the timer disables itself first. It switches both
        /// combos from owner-drawn to normal drawing, captures the UI SynchronizationContext that
        /// all callbacks need, reloads data, fills both combos and builds the Tab map.
        /// </summary>
        private void delayTimer_Tick(object sender, EventArgs e)
        {
            delayTimer.Enabled = false;
            this.cmbDeleteRegestSelectBank.DrawMode = DrawMode.Normal;
            this.cmbRegestSelectBank.DrawMode = DrawMode.Normal;
            // Read inside a UI-thread timer tick, so Current is the UI thread's context.
            synchronizationContext = SynchronizationContext.Current;
            DataProvider.GetRegestInfo();
            DataProvider.GetSubBankName();
            // Filling the combos sets their index to 0 and so triggers the layout handlers with
            // real items present.
            InitRegestText();
            InitDeleteRegestText();
            InitTabMap();
        }

        /// <summary>
        /// Defines two closed Tab cycles: eight sign-up controls returning to the bank combo, and
        /// three cancel controls returning to the cancel combo. Dictionary.Add throws on a
        /// duplicate key, so this must run only once.
        /// </summary>
        private void InitTabMap()
        {
            tabMap.Add("cmbRegestSelectBank", "txtRegestBankCardNumber");
            tabMap.Add("txtRegestBankCardNumber", "txtRegestBankPassword");
            tabMap.Add("txtRegestBankPassword", "txtRegestEmail");
            tabMap.Add("txtRegestEmail", "txtRegestSubBankNo");
            tabMap.Add("txtRegestSubBankNo", "txtRegestFundPassword");
            tabMap.Add("txtRegestFundPassword", "txtRegestCellPhoneNumber");
            tabMap.Add("txtRegestCellPhoneNumber", "txtRegestPhoneNumber");
            tabMap.Add("txtRegestPhoneNumber", "cmbRegestSelectBank");
            tabMap.Add("cmbDeleteRegestSelectBank", "txtDeleteRegestFundPassword");
            tabMap.Add("txtDeleteRegestFundPassword", "txtDeleteRegestBankPassword");
            tabMap.Add("txtDeleteRegestBankPassword", "cmbDeleteRegestSelectBank");
        }

        /// <summary>
        /// Only a bare Tab is handled; Shift+Tab gives a different keyData and falls through to
        /// default handling. For a control in tabMap, the next visible control in its cycle gets
        /// focus, and the key counts as handled only if focus actually moved.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            Control activeControl = this.ActiveControl;
            if(keyData == Keys.Tab)
            {
                if (activeControl != null && tabMap.ContainsKey(activeControl.Name))
                {
                    // Find searches child containers recursively and the first match is taken.
                    Control tabControl = this.Controls.Find(tabMap[activeControl.Name], true)[0];

                    // Hidden controls are skipped by following the map; for example, from the card
                    // number with the bank-password row hidden, Tab lands on the email box.
                    while (!tabControl.Visible)
                    {
                        tabControl = this.Controls.Find(tabMap[tabControl.Name], true)[0];
                    }

                    ActivieParentContainerIfNeeded(tabControl);
                    tabControl.Focus();

                    if(tabControl.Focused)
                    {
                        return true;
                    }
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Walks up from the control to the nearest TabPage ancestor and selects that page in its
        /// parent TabControl; a visible control returns at once.
        /// </summary>
        private void ActivieParentContainerIfNeeded(Control child)
        {
            if (child.Visible)
            {
                return;
            }

            Control parent = child.Parent;
            while(parent != null)
            {
                if(parent is TabPage)
                {
                    break;
                }
                parent = parent.Parent;
            }

            if(parent is TabPage)
            {
                (parent.Parent as TabControl).SelectedTab = parent as TabPage;
            }
        }

        /// <summary>
        /// Lets through digits, letters, Enter and Backspace (char 8) and blocks everything else.
        /// The second test also blocks Chinese characters, which Char.IsLetter accepts.
        /// </summary>
        private void txtRegestBankCardNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            int selectStart = (sender as TextBox).SelectionStart;
            int selectLength = (sender as TextBox).SelectionLength;

            (sender as TextBox).Text.Remove(selectStart, selectLength);
            // && binds tighter than ||, so the key is blocked if it is none of the four allowed
            // kinds, or if it is a Chinese character.
            if (!Char.IsNumber(e.KeyChar) && !Char.IsLetter(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != (char)8 || Validator.IsChineseCharacter(e.KeyChar.ToString()))
            {
                e.Handled = true;
                return;
            }
            // Enter passes the filter but is then marked handled, so it is not passed on to the
            // box.
            if (e.KeyChar != '\r')
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }           
        }  
        #endregion
      
        /// <summary>
        /// Opens the modal ModifyUserInfoForm when IsHasRegested is "1"; any other value shows a
        /// fixed error message. The button is hidden in the designer and nothing in this control
        /// shows it.
        /// </summary>
        private void btnModifyUserInfo_Click(object sender, EventArgs e)
        {
            RegestInfoQueryResponseVO regestInfoQueryResponse = (RegestInfoQueryResponseVO)MemoryDataHandle.GetUserDataInfo(EUserDataName.RegestInfo);
            bool isRegested = regestInfoQueryResponse.Result.IsHasRegested == "1";
            if (isRegested)
            {
                ModifyUserInfoForm modifyUserInfo = new ModifyUserInfoForm(this);
                modifyUserInfo.ShowDialog();
            }
            else
            {
                MyMessageBox.Show("您已进行过签约，不能修改用户信息", MemoryDataHandle.ResourceContents["TIP"].ToString(),
                        MessageBoxButtons.OK, MessageBoxIcon.Error, MemoryDataHandle.AppIcon);
            }
        }

        /// <summary>
        /// Decides whether the bank-password row is shown and what its label says. With a real bank
        /// selected, the first BankInfoVO with the same name supplies
        /// MarketRegestIsNeedBankPassword and BankPasswordName; with the prompt, the label reverts
        /// to "银行密码" and the row is hidden.
        /// </summary>
        private void SetRegestLeftLayout()
        {
            // Defaults to hiding the row, which is also the result if no bank in the list matches
            // the selected name.
            bool isRemoveRegestBankPassword = true;
            if (this.cmbRegestSelectBank.SelectedIndex > 0)
            {
                List<BankInfoVO> bankList = (List<BankInfoVO>)MemoryDataHandle.GetUserDataInfo(EUserDataName.BankList);
                foreach (var bankInfoVO in bankList)
                {
                    if (bankInfoVO.BankName == this.cmbRegestSelectBank.SelectedItem.ToString())
                    {
                        if (!bankInfoVO.MarketRegestIsNeedBankPassword)
                        {
                            isRemoveRegestBankPassword = true;
                        }
                        else
                        {
                            isRemoveRegestBankPassword = false;
                        }
                        this.lblRegestBankPassword.Text = bankInfoVO.BankPasswordName;
                        // After the label text changes, the label is re-right-aligned to the
                        // card-number label and the red asterisk is placed before it again.
                        UILayout.RightAlign(this.lblRegestBankCardNumber, this.lblRegestBankPassword);
                        UILayout.CenterAlignReverse(this.lblRegestBankPassword, this.lblBankPasswordMust, 1);
                        break;
                    }
                }
            }
            else
            {
                this.lblRegestBankPassword.Text = "银行密码";
                UILayout.RightAlign(this.lblRegestBankCardNumber, this.lblRegestBankPassword);
                UILayout.CenterAlignReverse(this.lblRegestBankPassword, this.lblBankPasswordMust, 1);
            }
            // Only the visibility change is applied here; the moving of the rows below is done by
            // the Remove/Add helpers.
            SetRegestLeftControlsLocation(isRemoveRegestBankPassword);
        }

        /// <summary>
        /// Acts only on a change: hides a shown row or shows a hidden one. Because the helpers move
        /// controls relative to their current positions, calling them with an unchanged state would
        /// shift the buttons twice.
        /// </summary>
        private void SetRegestLeftControlsLocation(bool isRemoveRegestBankPassword)
        {
            if (this.lblRegestBankPassword.Visible && isRemoveRegestBankPassword)
            {
                RemoveRegestBankPassword();
            }
            if (!this.lblRegestBankPassword.Visible && !isRemoveRegestBankPassword)
            {
                AddRegestBankPassword();
            }
        }

        /// <summary>
        /// Hides the bank-password row and moves the email row up into its slot. For example, with
        /// the password label at Y 267 and moveDistance 31, email moves to 267 and buttons at 348
        /// move to 317.
        /// </summary>
        private void RemoveRegestBankPassword()
        {
            this.lblRegestBankPassword.Visible = false;
            this.txtRegestBankPassword.Visible = false;
            this.lblBankPasswordMust.Visible = false;
            // The hidden label keeps its Location, so its Y still marks the slot that email takes
            // over.
            this.lblRegestEmail.Location = new Point(this.lblRegestEmail.Location.X, this.lblRegestBankPassword.Location.Y);
            int offset = ControlLayout.ResizeWidth(7);
            UILayout.CenterAlign(this.lblRegestEmail, this.txtRegestEmail, offset);

            this.btnRegestReset.Location = new Point(this.btnRegestReset.Location.X, this.btnRegestReset.Location.Y - moveDistance);
            this.btnRegestOK.Location = new Point(this.btnRegestOK.Location.X, this.btnRegestOK.Location.Y - moveDistance);
        }

        /// <summary>
        /// Reverses RemoveRegestBankPassword: email goes one pitch below the password row and both
        /// buttons move down by moveDistance.
        /// </summary>
        private void AddRegestBankPassword()
        {
            this.lblRegestBankPassword.Visible = true;
            this.txtRegestBankPassword.Visible = true;
            this.lblBankPasswordMust.Visible = true;
            this.lblRegestEmail.Location = new Point(this.lblRegestEmail.Location.X, this.lblRegestBankPassword.Location.Y + moveDistance);
            int offset = ControlLayout.ResizeWidth(7);
            UILayout.CenterAlign(this.lblRegestBankPassword, this.txtRegestBankPassword, offset);
            UILayout.CenterAlign(this.lblRegestEmail, this.txtRegestEmail, offset);
            this.btnRegestReset.Location = new Point(this.btnRegestReset.Location.X, this.btnRegestReset.Location.Y + moveDistance);
            this.btnRegestOK.Location = new Point(this.btnRegestOK.Location.X, this.btnRegestOK.Location.Y + moveDistance);
        }

        /// <summary>
        /// Decides the sub-bank and fund-password rows of the right column from the selected bank's
        /// IsNeeSubBankNumber and MarketRegestIsNeedFundPassword. With the prompt selected or no
        /// matching bank, both rows are hidden.
        /// </summary>
        private void SetRegestRightLayout()
        {
            bool isRemoveRegestFundPassword = true;
            bool isRemoveRegestSubBankName = true;
            if (this.cmbRegestSelectBank.SelectedIndex > 0)
            {
                List<BankInfoVO> bankList = (List<BankInfoVO>)MemoryDataHandle.GetUserDataInfo(EUserDataName.BankList);
                foreach (var bankInfoVO in bankList)
                {
                    if (bankInfoVO.BankName == this.cmbRegestSelectBank.SelectedItem.ToString())
                    {
                        if (!bankInfoVO.IsNeeSubBankNumber)
                        {
                            isRemoveRegestSubBankName = true;
                        }
                        else
                        {
                            isRemoveRegestSubBankName = false;
                        }
                        if (!bankInfoVO.MarketRegestIsNeedFundPassword)
                        {
                            isRemoveRegestFundPassword = true;
                        }
                        else
                        {
                            isRemoveRegestFundPassword = false;
                        }
                        break;
                    }
                }
            }       
            SetRegestControlsLocation(isRemoveRegestFundPassword, isRemoveRegestSubBankName);
        }

        /// <summary>
        /// Sub-bank is handled before fund password, and each helper places rows according to
        /// whether the other row is currently visible. The two asterisks never move:
        /// lblSubBankNameMust marks the first slot below the account name and lblFundPasswordMust
        /// the second, so each helper shows or hides the asterisk whose slot is occupied.
        /// </summary>
        private void SetRegestControlsLocation(bool isRemoveRegestFundPassword, bool isRemoveRegestSubBankName)
        {
            if (this.lblRegestSubBankNo.Visible && isRemoveRegestSubBankName)
            {
                RemoveRegestSubBankName();
            }
            if (!this.lblRegestSubBankNo.Visible && !isRemoveRegestSubBankName)
            {
                AddRegestSubBankName();
            }
            if (this.lblRegestFundPassword.Visible && isRemoveRegestFundPassword)
            {
                RemoveRegestFundPassword();
            }
            if (!this.lblRegestFundPassword.Visible && !isRemoveRegestFundPassword)
            {
                AddRegestFundPassword();
            }
        }

        /// <summary>
        /// Hides the sub-bank row and its search button. Positions are captured first so the rows
        /// below can each move up one slot.
        /// </summary>
        private void RemoveRegestSubBankName()
        {
            this.lblRegestSubBankNo.Visible = false;
            this.txtRegestSubBankNo.Visible = false;
            this.btnSelectSubBankNo.Visible = false;

            Point lblRegestSubBankNoLocation = this.lblRegestSubBankNo.Location;
            Point lblRegestFundPasswordLocation = this.lblRegestFundPassword.Location;
            Point lblRegestCellPhoneNumber = this.lblRegestCellPhoneNumber.Location;

            if (this.lblRegestFundPassword.Visible)
            {
                // Fund password takes the sub-bank slot, cell phone takes the old fund slot and
                // phone takes the old cell-phone slot. The fund row now sits in the first slot, so
                // the second-slot asterisk is hidden and the first-slot one stays for it.
                this.lblRegestFundPassword.Location = new Point(this.lblRegestFundPassword.Location.X, lblRegestSubBankNoLocation.Y);
                this.lblRegestCellPhoneNumber.Location = new Point(this.lblRegestCellPhoneNumber.Location.X, lblRegestFundPasswordLocation.Y);
                this.lblRegestPhoneNumber.Location = new Point(this.lblRegestPhoneNumber.Location.X, lblRegestCellPhoneNumber.Y);

                this.lblFundPasswordMust.Visible = false;

                int offset = ControlLayout.ResizeWidth(7);
                UILayout.CenterAlign(this.lblRegestFundPassword, this.txtRegestFundPassword, offset);
                UILayout.CenterAlign(this.lblRegestCellPhoneNumber, this.txtRegestCellPhoneNumber, offset);
                UILayout.CenterAlign(this.lblRegestPhoneNumber, this.txtRegestPhoneNumber, offset);
            }
            else
            {
                // Neither row is left, so cell phone goes to the first slot (account name Y +
                // moveDistance), phone one pitch lower, and the first-slot asterisk is hidden.
                this.lblRegestCellPhoneNumber.Location = new Point(this.lblRegestPhoneNumber.Location.X, this.lblRegestAccountName.Location.Y + moveDistance);
                this.lblRegestPhoneNumber.Location = new Point(this.lblRegestCellPhoneNumber.Location.X, this.lblRegestCellPhoneNumber.Location.Y + moveDistance);
                
                this.lblSubBankNameMust.Visible = false;

                int offset = ControlLayout.ResizeWidth(7);                
                UILayout.CenterAlign(this.lblRegestCellPhoneNumber, this.txtRegestCellPhoneNumber, offset);
                UILayout.CenterAlign(this.lblRegestPhoneNumber, this.txtRegestPhoneNumber, offset);
            }
            
        }

        /// <summary>
        /// Hides the fund-password row and moves the contact rows up to follow whatever is still
        /// visible above them.
        /// </summary>
        private void RemoveRegestFundPassword()
        {
            this.lblRegestFundPassword.Visible = false;
            this.txtRegestFundPassword.Visible = false;
            if (this.lblRegestSubBankNo.Visible)
            {
                // With the sub-bank row still shown, cell phone goes one pitch below it and the
                // second-slot asterisk is hidden.
                this.lblRegestCellPhoneNumber.Location = new Point(this.lblRegestCellPhoneNumber.Location.X, this.lblRegestSubBankNo.Location.Y + moveDistance);
                this.lblRegestPhoneNumber.Location = new Point(this.lblRegestPhoneNumber.Location.X, this.lblRegestCellPhoneNumber.Location.Y + moveDistance);
                int offset = ControlLayout.ResizeWidth(7);
                this.lblFundPasswordMust.Visible = false;
                UILayout.RightAlign(this.lblRegestCardType, this.lblRegestCellPhoneNumber);
                UILayout.RightAlign(this.lblRegestCardType, this.lblRegestPhoneNumber);
                UILayout.CenterAlign(this.lblRegestCellPhoneNumber, this.txtRegestCellPhoneNumber, offset);
                UILayout.CenterAlign(this.lblRegestPhoneNumber, this.txtRegestPhoneNumber, offset);
            }
            else
            {
                // With nothing left above, cell phone goes to the first slot and the first-slot
                // asterisk is hidden.
                this.lblSubBankNameMust.Visible = false;
                this.lblRegestCellPhoneNumber.Location = new Point(this.lblRegestCellPhoneNumber.Location.X, this.lblRegestAccountName.Location.Y + moveDistance);
                this.lblRegestPhoneNumber.Location = new Point(this.lblRegestPhoneNumber.Location.X, this.lblRegestCellPhoneNumber.Location.Y + moveDistance);
                int offset = ControlLayout.ResizeWidth(7);
                UILayout.RightAlign(this.lblRegestCardType, this.lblRegestCellPhoneNumber);
                UILayout.RightAlign(this.lblRegestCardType, this.lblRegestPhoneNumber);
                UILayout.CenterAlign(this.lblRegestCellPhoneNumber, this.txtRegestCellPhoneNumber, offset);
                UILayout.CenterAlign(this.lblRegestPhoneNumber, this.txtRegestPhoneNumber, offset);
            }
            
        }

        /// <summary>
        /// Shows the sub-bank row, which is never moved and so sits in the first slot, and pushes
        /// the rows below down to make room.
        /// </summary>
        private void AddRegestSubBankName()
        {
            this.lblRegestSubBankNo.Visible = true;
            this.txtRegestSubBankNo.Visible = true;
            this.btnSelectSubBankNo.Visible = true;
            if (this.lblRegestFundPassword.Visible)
            {
                Point lblRegestCellPhoneNumberLocation = this.lblRegestCellPhoneNumber.Location;
                // With fund password already visible, it moves to the second slot and both phone
                // rows shift down by one pitch from where they were. The second-slot asterisk is
                // shown, since both slots are now occupied.
                this.lblRegestFundPassword.Location = new Point(this.lblRegestFundPassword.Location.X, this.lblRegestSubBankNo.Location.Y + moveDistance);
                this.lblRegestCellPhoneNumber.Location = new Point(this.lblRegestCellPhoneNumber.Location.X, this.lblRegestCellPhoneNumber.Location.Y + moveDistance);
                this.lblRegestPhoneNumber.Location = new Point(this.lblRegestPhoneNumber.Location.X, this.lblRegestPhoneNumber.Location.Y + moveDistance);
                this.lblFundPasswordMust.Visible = true;

                int offset = ControlLayout.ResizeWidth(7);
                UILayout.RightAlign(this.lblRegestCardType, this.lblRegestCellPhoneNumber);
                UILayout.RightAlign(this.lblRegestCardType, this.lblRegestPhoneNumber);
                UILayout.CenterAlign(this.lblRegestFundPassword, this.txtRegestFundPassword, offset);
                UILayout.CenterAlign(this.lblRegestCellPhoneNumber, this.txtRegestCellPhoneNumber, offset);
                UILayout.CenterAlign(this.lblRegestPhoneNumber, this.txtRegestPhoneNumber, offset);
            }
            else
            {
                // With no fund row, cell phone goes directly below the sub-bank row and the
                // first-slot asterisk is shown.
                this.lblRegestCellPhoneNumber.Location = new Point(this.lblRegestCellPhoneNumber.Location.X, this.lblRegestSubBankNo.Location.Y + moveDistance);                
                this.lblRegestPhoneNumber.Location = new Point(this.lblRegestPhoneNumber.Location.X, this.lblRegestCellPhoneNumber.Location.Y + moveDistance);
                this.lblSubBankNameMust.Visible = true;
                int offset = ControlLayout.ResizeWidth(7);
                UILayout.RightAlign(this.lblRegestCardType, this.lblRegestCellPhoneNumber);
                UILayout.RightAlign(this.lblRegestCardType, this.lblRegestPhoneNumber);
                UILayout.CenterAlign(this.lblRegestCellPhoneNumber, this.txtRegestCellPhoneNumber, offset);
                UILayout.CenterAlign(this.lblRegestPhoneNumber, this.txtRegestPhoneNumber, offset);
            }
            
        }

        /// <summary>
        /// Shows the fund-password row below the sub-bank row if that row is visible, otherwise in
        /// the first slot, and moves the phone rows to follow.
        /// </summary>
        private void AddRegestFundPassword()
        {
            this.lblRegestFundPassword.Visible = true;
            this.txtRegestFundPassword.Visible = true;
            
            if (this.lblRegestSubBankNo.Visible)
            {
                // The sub-bank row holds the first slot, so fund takes the second, the phone rows
                // shift down one pitch and the second-slot asterisk is shown.
                this.lblRegestFundPassword.Location = new Point(this.lblRegestFundPassword.Location.X, this.lblRegestSubBankNo.Location.Y + moveDistance);
                this.lblRegestCellPhoneNumber.Location = new Point(this.lblRegestCellPhoneNumber.Location.X, this.lblRegestCellPhoneNumber.Location.Y + moveDistance);
                this.lblRegestPhoneNumber.Location = new Point(this.lblRegestPhoneNumber.Location.X, this.lblRegestPhoneNumber.Location.Y + moveDistance);
                this.lblFundPasswordMust.Visible = true;
                int offset = ControlLayout.ResizeWidth(7);
                UILayout.RightAlign(this.lblRegestCardType, this.lblRegestCellPhoneNumber);
                UILayout.RightAlign(this.lblRegestCardType, this.lblRegestPhoneNumber);
                UILayout.CenterAlign(this.lblRegestFundPassword, this.txtRegestFundPassword, offset);
                UILayout.CenterAlign(this.lblRegestCellPhoneNumber, this.txtRegestCellPhoneNumber, offset);
                UILayout.CenterAlign(this.lblRegestPhoneNumber, this.txtRegestPhoneNumber, offset);
            }
            else
            {            
                this.lblSubBankNameMust.Visible = true;
                // Fund takes the first slot, the phone rows are placed below it, and the
                // first-slot asterisk is shown for it.
                this.lblRegestFundPassword.Location = new Point(this.lblRegestFundPassword.Location.X, this.lblRegestAccountName.Location.Y + moveDistance);
                this.lblRegestCellPhoneNumber.Location = new Point(this.lblRegestCellPhoneNumber.Location.X, this.lblRegestFundPassword.Location.Y + moveDistance);
                this.lblRegestPhoneNumber.Location = new Point(this.lblRegestPhoneNumber.Location.X, this.lblRegestCellPhoneNumber.Location.Y + moveDistance);
                int offset = ControlLayout.ResizeWidth(7);
                UILayout.RightAlign(this.lblRegestCardType, this.lblRegestCellPhoneNumber);
                UILayout.RightAlign(this.lblRegestCardType, this.lblRegestPhoneNumber);
                UILayout.CenterAlign(this.lblRegestFundPassword, this.txtRegestFundPassword, offset);
                UILayout.CenterAlign(this.lblRegestCellPhoneNumber, this.txtRegestCellPhoneNumber, offset);
                UILayout.CenterAlign(this.lblRegestPhoneNumber, this.txtRegestPhoneNumber, offset);
            }
            
        }        

        /// <summary>
        /// Decides which passwords the cancel form needs, from the selected bank's
        /// MarketDeleteRegestIsNeedBankPassword and MarketDeleteRegestIsNeedFundPassword. It also
        /// sets the bank-password label to the bank's own name and realigns that label and its
        /// asterisk; with the prompt selected, both rows are hidden.
        /// </summary>
        private void SetDeleteRegestLayout()
        {
            bool isRemoveDeleteRegestFundPassword = true;
            bool isRemoveDeleteRegestFundBankPassword = true;
            if (this.cmbDeleteRegestSelectBank.SelectedIndex > 0)
            {
                List<BankInfoVO> bankInfoList = (List<BankInfoVO>)MemoryDataHandle.GetUserDataInfo(EUserDataName.BankList);
                foreach (var bankInfoVO in bankInfoList)
                {
                    if (bankInfoVO.BankName == this.cmbDeleteRegestSelectBank.SelectedItem.ToString())
                    {
                        if (!bankInfoVO.MarketDeleteRegestIsNeedBankPassword)
                        {
                            isRemoveDeleteRegestFundBankPassword = true;
                        }
                        else
                        {
                            isRemoveDeleteRegestFundBankPassword = false;
                        }
                        if (!bankInfoVO.MarketDeleteRegestIsNeedFundPassword)
                        {
                            isRemoveDeleteRegestFundPassword = true;
                        }
                        else
                        {
                            isRemoveDeleteRegestFundPassword = false;
                        }
                        this.lblDeleteRegestBankPassword.Text = bankInfoVO.BankPasswordName;

                        int offset = ControlLayout.ResizeWidth(7);
                        UILayout.RightAlign(this.lblDeleteRegestBankSelect, this.lblDeleteRegestBankPassword);
                        // Both branches place the asterisk before the label; when the label text
                        // has at most 4 characters it is also right-aligned to the fund asterisk
                        // column. "银行密码" has exactly 4 characters and takes that second path.
                        if (this.lblDeleteRegestBankPassword.Text.Length > 4)
                        {
                            UILayout.CenterAlignReverse(this.lblDeleteRegestBankPassword, this.lblDeleteRegestBankPasswordMust, 1);
                        }
                        else
                        {
                            UILayout.CenterAlignReverse(this.lblDeleteRegestBankPassword, this.lblDeleteRegestBankPasswordMust, 1);
                            UILayout.RightAlign(this.lblDeleteRegestFundPasswordMust, this.lblDeleteRegestBankPasswordMust);
                        }
                        UILayout.CenterAlign(this.lblDeleteRegestBankPassword, this.txtDeleteRegestBankPassword, offset);
                        break;
                    }
                }
            }
            else
            {
                this.lblDeleteRegestBankPassword.Text = "银行密码";
                UILayout.RightAlign(this.lblDeleteRegestBankSelect, this.lblDeleteRegestBankPassword);
                if (this.lblDeleteRegestBankPassword.Text.Length > 4)
                {
                    UILayout.CenterAlignReverse(this.lblDeleteRegestBankPassword, this.lblDeleteRegestBankPasswordMust, 1);
                }
                else
                {
                    UILayout.CenterAlignReverse(this.lblDeleteRegestBankPassword, this.lblDeleteRegestBankPasswordMust, 1);
                    UILayout.RightAlign(this.lblDeleteRegestFundPasswordMust, this.lblDeleteRegestBankPasswordMust);
                }
            }
            // Fund password is handled before bank password, because the bank helpers position the
            // bank row according to whether the fund row is shown.
            SetDeleteRegestControlsLocation(isRemoveDeleteRegestFundPassword, isRemoveDeleteRegestFundBankPassword);
        }

        /// <summary>
        /// As with the sign-up form, the helpers run only on a visibility change so that the
        /// relative button shifts are never applied twice.
        /// </summary>
        private void SetDeleteRegestControlsLocation(bool isRemoveDeleteRegestFundPassword, bool isRemoveDeleteRegestFundBankPassword)
        {
            if (this.lblDeleteRegestFundPassword.Visible && isRemoveDeleteRegestFundPassword)
            {
                RemoveDeleteRegestFundPassword();
            }
            if (!this.lblDeleteRegestFundPassword.Visible && !isRemoveDeleteRegestFundPassword)
            {
                AddDeleteRegestFundPassword();
            }
            if (this.lblDeleteRegestBankPassword.Visible && isRemoveDeleteRegestFundBankPassword)
            {
                RemoveDeleteRegestBankPassword();
            }
            if (!this.lblDeleteRegestBankPassword.Visible && !isRemoveDeleteRegestFundBankPassword)
            {
                AddDeleteRegestBankPassword();
            }
        }

        /// <summary>
        /// Hides the fund row. If the bank row is shown, it moves up into the fund slot and is
        /// realigned; either way both buttons move up by moveDistance.
        /// </summary>
        private void RemoveDeleteRegestFundPassword()
        {
            this.lblDeleteRegestFundPassword.Visible = false;
            this.txtDeleteRegestFundPassword.Visible = false;
            this.lblDeleteRegestFundPasswordMust.Visible = false;
            Point lblDeleteRegestFundPasswordLocation = this.lblDeleteRegestFundPassword.Location;
            if (this.lblDeleteRegestBankPassword.Visible)
            {                
                this.lblDeleteRegestBankPassword.Location = lblDeleteRegestFundPasswordLocation;
                int offset = ControlLayout.ResizeWidth(7);
                UILayout.RightAlign(this.lblDeleteRegestBankSelect, this.lblDeleteRegestBankPassword);
                if (this.lblDeleteRegestBankPassword.Text.Length > 4)
                {
                    UILayout.CenterAlignReverse(this.lblDeleteRegestBankPassword, this.lblDeleteRegestBankPasswordMust, 1);
                }
                else
                {
                    UILayout.CenterAlignReverse(this.lblDeleteRegestBankPassword, this.lblDeleteRegestBankPasswordMust, 1);
                    // The fund asterisk is hidden at this point, so the bank asterisk is aligned
                    // to the bank-select asterisk instead.
                    UILayout.RightAlign(this.lblDeleteRegestSelectBankMust, this.lblDeleteRegestBankPasswordMust);
                }
                UILayout.CenterAlign(this.lblDeleteRegestBankPassword, this.txtDeleteRegestBankPassword, offset);
                this.btnDeleteRegestReset.Location = new Point(this.btnDeleteRegestReset.Location.X, this.btnDeleteRegestReset.Location.Y - moveDistance);
                this.btnDeleteRegestOK.Location = new Point(this.btnDeleteRegestOK.Location.X, this.btnDeleteRegestOK.Location.Y - moveDistance);
            }
            else
            {
                this.btnDeleteRegestReset.Location = new Point(this.btnDeleteRegestReset.Location.X, this.btnDeleteRegestReset.Location.Y - moveDistance);
                this.btnDeleteRegestOK.Location = new Point(this.btnDeleteRegestOK.Location.X, this.btnDeleteRegestOK.Location.Y - moveDistance);
            }
        }

        /// <summary>
        /// Hides the bank-password row without moving anything above it, hides its asterisk and
        /// lifts both buttons by moveDistance.
        /// </summary>
        private void RemoveDeleteRegestBankPassword()
        {
            this.lblDeleteRegestBankPassword.Visible = false;
            this.txtDeleteRegestBankPassword.Visible = false;
            if (this.lblDeleteRegestFundPassword.Visible)
            {
                this.lblDeleteRegestBankPasswordMust.Visible = false;
                this.btnDeleteRegestReset.Location = new Point(this.btnDeleteRegestReset.Location.X, this.btnDeleteRegestReset.Location.Y - moveDistance);
                this.btnDeleteRegestOK.Location = new Point(this.btnDeleteRegestOK.Location.X, this.btnDeleteRegestOK.Location.Y - moveDistance);
            }
            else
            {
                this.lblDeleteRegestBankPasswordMust.Visible = false;
                this.lblDeleteRegestFundPassword.Visible = false;
                this.btnDeleteRegestReset.Location = new Point(this.btnDeleteRegestReset.Location.X, this.btnDeleteRegestReset.Location.Y - moveDistance);
                this.btnDeleteRegestOK.Location = new Point(this.btnDeleteRegestOK.Location.X, this.btnDeleteRegestOK.Location.Y - moveDistance);
            }
        }

        /// <summary>
        /// Shows the fund row in its own slot, which is never moved. A visible bank row is pushed
        /// one pitch below it, and both buttons move down by moveDistance.
        /// </summary>
        private void AddDeleteRegestFundPassword()
        {
            this.lblDeleteRegestFundPassword.Visible = true;
            this.txtDeleteRegestFundPassword.Visible = true;
            Point lblDeleteRegestFundPasswordLocation = this.lblDeleteRegestFundPassword.Location;
            if (this.lblDeleteRegestBankPassword.Visible)
            {                
                this.lblDeleteRegestBankPassword.Location = new Point(this.lblDeleteRegestBankPassword.Location.X, this.lblDeleteRegestFundPassword.Location.Y + moveDistance);
                this.lblDeleteRegestBankPasswordMust.Visible = true;
                this.lblDeleteRegestFundPasswordMust.Visible = true;
                int offset = ControlLayout.ResizeWidth(7);
                UILayout.CenterAlign(this.lblDeleteRegestBankPassword, this.txtDeleteRegestBankPassword, offset);
                UILayout.RightAlign(this.lblDeleteRegestBankSelect, this.lblDeleteRegestBankPassword);
                if (this.lblDeleteRegestBankPassword.Text.Length > 4)
                {
                    UILayout.CenterAlignReverse(this.lblDeleteRegestBankPassword, this.lblDeleteRegestBankPasswordMust, 1);
                }
                else
                {
                    UILayout.CenterAlignReverse(this.lblDeleteRegestBankPassword, this.lblDeleteRegestBankPasswordMust, 1);
                    UILayout.RightAlign(this.lblDeleteRegestFundPasswordMust, this.lblDeleteRegestBankPasswordMust);
                }
                UILayout.CenterAlign(this.lblDeleteRegestBankPassword, this.txtDeleteRegestBankPassword, offset);
                this.btnDeleteRegestReset.Location = new Point(this.btnDeleteRegestReset.Location.X, this.btnDeleteRegestReset.Location.Y + moveDistance);
                this.btnDeleteRegestOK.Location = new Point(this.btnDeleteRegestOK.Location.X, this.btnDeleteRegestOK.Location.Y + moveDistance);
            }
            else
            {
                this.lblDeleteRegestFundPasswordMust.Visible = true;
                this.btnDeleteRegestReset.Location = new Point(this.btnDeleteRegestReset.Location.X, this.btnDeleteRegestReset.Location.Y + moveDistance);
                this.btnDeleteRegestOK.Location = new Point(this.btnDeleteRegestOK.Location.X, this.btnDeleteRegestOK.Location.Y + moveDistance);
            }
        }

        /// <summary>
        /// Shows the bank row one pitch below the fund row if that row is visible; otherwise the
        /// bank row takes the fund row's slot. In both cases the buttons move down by moveDistance.
        /// </summary>
        private void AddDeleteRegestBankPassword()
        {
            this.lblDeleteRegestBankPassword.Visible = true;
            this.txtDeleteRegestBankPassword.Visible = true;
            int offset = ControlLayout.ResizeWidth(7);
            if (this.lblDeleteRegestFundPassword.Visible)
            {
                this.lblDeleteRegestBankPasswordMust.Visible = true;
                this.lblDeleteRegestBankPassword.Location = new Point(this.lblDeleteRegestBankPassword.Location.X, this.lblDeleteRegestFundPassword.Location.Y + moveDistance);
                UILayout.CenterAlign(this.lblDeleteRegestBankPassword, this.txtDeleteRegestBankPassword, offset);
                if (this.lblDeleteRegestBankPassword.Text.Length > 4)
                {
                    UILayout.CenterAlignReverse(this.lblDeleteRegestBankPassword, this.lblDeleteRegestBankPasswordMust, 1);
                }
                else
                {
                    UILayout.CenterAlignReverse(this.lblDeleteRegestBankPassword, this.lblDeleteRegestBankPasswordMust, 1);
                    UILayout.RightAlign(this.lblDeleteRegestFundPasswordMust, this.lblDeleteRegestBankPasswordMust);
                }                
                this.btnDeleteRegestReset.Location = new Point(this.btnDeleteRegestReset.Location.X, this.btnDeleteRegestReset.Location.Y + moveDistance);
                this.btnDeleteRegestOK.Location = new Point(this.btnDeleteRegestOK.Location.X, this.btnDeleteRegestOK.Location.Y + moveDistance);
            }
            else
            {
                
                this.lblDeleteRegestBankPassword.Location = new Point(this.lblDeleteRegestBankPassword.Location.X, this.lblDeleteRegestFundPassword.Location.Y);
                this.lblDeleteRegestBankPasswordMust.Visible = true;
                UILayout.RightAlign(this.lblDeleteRegestBankSelect, this.lblDeleteRegestBankPassword);
                if (this.lblDeleteRegestBankPassword.Text.Length > 4)
                {
                    UILayout.CenterAlignReverse(this.lblDeleteRegestBankPassword, this.lblDeleteRegestBankPasswordMust, 1);
                }
                else
                {
                    UILayout.CenterAlignReverse(this.lblDeleteRegestBankPassword, this.lblDeleteRegestBankPasswordMust, 1);
                    UILayout.RightAlign(this.lblDeleteRegestFundPasswordMust, this.lblDeleteRegestBankPasswordMust);
                }                
                UILayout.CenterAlign(this.lblDeleteRegestBankPassword, this.txtDeleteRegestBankPassword, offset);
                this.btnDeleteRegestReset.Location = new Point(this.btnDeleteRegestReset.Location.X, this.btnDeleteRegestReset.Location.Y + moveDistance);
                this.btnDeleteRegestOK.Location = new Point(this.btnDeleteRegestOK.Location.X, this.btnDeleteRegestOK.Location.Y + moveDistance);
            }
        }        
       
        /// <summary>
        /// Public refresh that reloads bank and registration info and updates only the four
        /// read-only user labels; combos, inputs and the grid are untouched.
        /// </summary>
        public void RefreshRegest()
        {
            DataProvider.GetBankInfo();
            DataProvider.GetRegestInfo();
            FillBaseUserInfo();
        }

        /// <summary>
        /// Public full refresh: reloads data, rebuilds both combos (whose index reset re-runs the
        /// layouts) and starts a grid query.
        /// </summary>
        public void RefreshUI()
        {
            DataProvider.GetBankInfo();
            DataProvider.GetRegestInfo();
            InitRegestText();
            InitDeleteRegestText();
            this.QueryRegestInfo(null, null);
        }

        /// <summary>
        /// Resets both forms through their reset handlers and starts another grid query.
        /// </summary>
        public void ResetUI()
        {
            this.btnRegestReset_Click(null, null);
            this.btnDeleteRegestReset_Click(null, null);
            this.QueryRegestInfo(null, null);
        }

        /// <summary>
        /// KeyPress filter shared by the four password boxes. When EncodeConvert.IsDBC reports
        /// false, the key is replaced by the first character of ToDBC's result, so the digit test
        /// sees the converted character. Only digits, Enter and Backspace then pass.
        /// </summary>
        private void txtOnlyInputNumber(object sender, KeyPressEventArgs e)
        {
            int selectStart = (sender as TextBox).SelectionStart;
            int selectLength = (sender as TextBox).SelectionLength;
            if (!EncodeConvert.IsDBC(e.KeyChar.ToString()))
            {
                e.KeyChar = EncodeConvert.ToDBC(e.KeyChar.ToString()).ToCharArray()[0];
            }
            (sender as TextBox).Text.Remove(selectStart, selectLength);

            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != (char)8)
            {
                e.Handled = true;
                return;
            }
            e.Handled = false;
        }

        /// <summary>
        /// Shows the full account name in a tooltip just right of the label (5 px past its width, 2
        /// px down), but only when the text measured in this control's font is wider than the
        /// label.
        /// </summary>
        private void lblRegestAccountNameValue_MouseEnter(object sender, EventArgs e)
        {
            string accountValue = lblRegestAccountNameValue.Text;
            if (this.CreateGraphics().MeasureString(accountValue, this.Font).Width > lblRegestAccountNameValue.Width)
            {
                this.toolTip1.Show(lblRegestAccountNameValue.Text, lblRegestAccountNameValue, lblRegestAccountNameValue.Width + 5, 2);
            }            
        }

        /// <summary>
        /// Hides the tooltip opened by MouseEnter when the pointer leaves the label.
        /// </summary>
        private void lblRegestAccountNameValue_MouseLeave(object sender, EventArgs e)
        {
            this.toolTip1.Hide(lblRegestAccountNameValue);
        }

        /// <summary>
        /// Public setter for the sub-bank box; btnSelectSubBankNo_Click passes this control to
        /// SubBankName, which can reach this method through that reference.
        /// </summary>
        public void SetText(string subBankNo)
        {
            this.txtRegestSubBankNo.Text = subBankNo;
        }

        /// <summary>
        /// Opens the modal sub-bank lookup dialog with this control as its argument.
        /// </summary>
        private void btnSelectSubBankNo_Click(object sender, EventArgs e)
        {
            SubBankName subBank = new SubBankName(this);
            subBank.ShowDialog();
        }

        /// <summary>
        /// Draws a one-pixel border one pixel outside each read-only value label so they match the
        /// text boxes. For example, a label at (161,102) sized 105×23 gets the rectangle
        /// (160,101,106,24).
        /// </summary>
        private void pnlTop_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = this.pnlTop.CreateGraphics();
            g.DrawRectangle(new Pen(SysColors.TextBoxBorderColor), new Rectangle(this.lblRegestUserTypeValue.Location.X - 1, this.lblRegestUserTypeValue.Location.Y - 1,
                this.lblRegestUserTypeValue.Width + 1, this.lblRegestUserTypeValue.Height + 1));
            g.DrawRectangle(new Pen(SysColors.TextBoxBorderColor), new Rectangle(this.lblRegestCardNumberValue.Location.X - 1, this.lblRegestCardNumberValue.Location.Y - 1,
                this.lblRegestCardNumberValue.Width + 1, this.lblRegestCardNumberValue.Height + 1));
            g.DrawRectangle(new Pen(SysColors.TextBoxBorderColor), new Rectangle(this.lblRegestCardTypeValue.Location.X - 1, this.lblRegestCardTypeValue.Location.Y - 1,
                this.lblRegestCardTypeValue.Width + 1, this.lblRegestCardTypeValue.Height + 1));
            g.DrawRectangle(new Pen(SysColors.TextBoxBorderColor), new Rectangle(this.lblRegestAccountNameValue.Location.X - 1, this.lblRegestAccountNameValue.Location.Y - 1,
                this.lblRegestAccountNameValue.Width + 1, this.lblRegestAccountNameValue.Height + 1));
        }

        /// <summary>
        /// Public entry that starts the async set-primary request for one bank ID; the result
        /// arrives in SetPrimaryBankCallback. It is called from the grid's CellClick handler.
        /// </summary>
        public void SetPrimaryBankByBankID(string bankID)
        {
            SetPrimaryBankConditionVO setPrimaryBankCondition = new SetPrimaryBankConditionVO();
            setPrimaryBankService = new SetPrimaryBankService();
            setPrimaryBankCondition.BankID = bankID;
            setPrimaryBankService.SetPrimaryBankByAsync(setPrimaryBankCondition, new WaitCallback(SetPrimaryBankCallback));
        }

        /// <summary>
        /// Marshals the set-primary response to the UI thread with a blocking Send; requires
        /// synchronizationContext from delayTimer_Tick.
        /// </summary>
        private void SetPrimaryBankCallback(object o)
        {
            SendOrPostCallback callback = new SendOrPostCallback(GetSetPrimaryBankResult);
            synchronizationContext.Send(callback, o);
        }

        /// <summary>
        /// A null response returns silently. RetCode 0 shows a fixed success text and any other
        /// code shows the server message, both in an information box, and the grid is then queried
        /// again so the bank-type column updates.
        /// </summary>
        private void GetSetPrimaryBankResult(object o)
        {
            SetPrimaryBankResponseVO setPrimaryBankResponseVO = o as SetPrimaryBankResponseVO;
            if (setPrimaryBankResponseVO == null)
            {
                return;
            }

            string tipMessage = "";
            if (setPrimaryBankResponseVO.Result.RetCode == 0)
            {
                tipMessage = "设置主银行成功";
            }
            else
            {
                tipMessage = setPrimaryBankResponseVO.Result.RetMessage;
            }
            MyMessageBox.Show(tipMessage, MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information, MemoryDataHandle.AppIcon);
            QueryRegestInfo(null, null);
        }

        /// <summary>
        /// Focusing the card box clears the placeholder; a real number is selected in full so
        /// typing replaces it.
        /// </summary>
        private void txtRegestBankCardNumber_Enter(object sender, EventArgs e)
        {
            if (this.txtRegestBankCardNumber.Text.Contains(" " + "请输入借记卡"))
            {
                this.txtRegestBankCardNumber.Text = "";
            }
            else
            {
                this.txtRegestBankCardNumber.SelectAll();
            }
        }

        /// <summary>
        /// Leaving the box empty restores the placeholder, which the OK check treats as no card
        /// number entered.
        /// </summary>
        private void txtRegestBankCardNumber_Leave(object sender, EventArgs e)
        {
            if (this.txtRegestBankCardNumber.Text == "")
            {
                this.txtRegestBankCardNumber.Text = " " + "请输入借记卡";
            }
        }
    }
}
