/*
 * Runs the dialog for applying to take goods out against one bill. Loading the form applies theme
 * colours, font, scaled layout and resource text, then asks the address service in the background
 * for the user's saved addresses and fills the fields from the default one. The pick-up or
 * delivery choice shows or hides the address, postcode and phone rows and resizes the window to
 * match. On confirm, the inputs are checked in a fixed order, packed into a request and sent
 * asynchronously. Each service callback arrives on a worker thread and is marshalled onto the UI
 * thread through the owning BillForm's synchronization context.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BillService;
using BillService.Service;
using BillView.Library;
using BillService.VO;
using BillProtocol.Zenvovel.VO.BillResultCollectionVO;
using SYSCommon;
using SYSCommon.Library;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using UtilCommon;

namespace BillView.DialogForm
{
    /// <summary>
    /// 出库申请窗口
    /// </summary>
    public partial class OutApplyForm : ZenvovelDIYForm.MyForm
    {
        #region 变量

        #endregion

        #region 构造函数

        /// <summary>
        /// Created with the form and recreated lazily in OutApply if it has become null; sends the
        /// out-of-stock request.
        /// </summary>
        private OutBillService outBillService = new OutBillService();
        /// <summary>
        /// Queries saved delivery addresses; also recreated lazily in GetDeliveryAddress if null.
        /// </summary>
        private DeliveryAddressQueryService addressService = new DeliveryAddressQueryService();

        /// <summary>
        /// The owning form, which supplies the layout rectangles used by SetLocation and the
        /// synchronization context used by both async callbacks.
        /// </summary>
        private BillForm billForm;
        /// <summary>
        /// Must be set through BillID before the form loads, because Load shows it in labBill and
        /// OutApply sends it to the service.
        /// </summary>
        private long billID;
        /// <summary>
        /// Stays false unless a successful response arrives; cancel and Escape reset it to false
        /// before closing, so the caller can read IsButtonOKOrCancel after the dialog closes.
        /// </summary>
        private bool isButtonOKOrCancel;
        //当前选中字串地址Id
        private string current_address_id = string.Empty;

        /// <summary>
        /// Takes the owning BillForm, whose layout data and synchronization context this dialog
        /// depends on for its whole lifetime.
        /// </summary>
        public OutApplyForm(BillForm billForm)
        {
            // Builds the designer controls; the self-pick-up radio button starts checked, which
            // SetLocation relies on when it hides the delivery rows.
            InitializeComponent();
            this.billForm = billForm;
            // Keeps the dialog off the taskbar so it appears only as a child of the owning form.
            this.ShowInTaskbar = false;
        }

        #endregion

        #region 私有方法

        #region 窗体事件

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        private void OutApplyForm_Load(object sender, EventArgs e)
        {
            // Colours go first, then the font, because SetLocation uses this.Font.Size to offset
            // the postcode and phone labels.
            SetColor();
            SetFont();
            SetLocation();
            SetControlText();

            // Shows whatever bill number the caller set through BillID before Show was called.
            labBill.Text = BillID.ToString();
            // Starts the address query last; its result comes back later and overwrites the five
            // input fields if a default address exists.
            GetDeliveryAddress();
        }
        /// <summary>
        /// 设置坐标
        /// </summary>
        private void SetLocation()
        {
            //窗体
            BillView.Library.FormStyleConfig.SetControlWidthHeight(this, billForm.ControlsRectangle["OutApplyForm"]["OutApplyForm"]);
            //控件
            BillView.Library.FormStyleConfig.SetSubControlSize(this, billForm.ControlsRectangle["OutApplyForm"], BillView.Library.FormStyleConfig.firmFontScaleX, BillView.Library.FormStyleConfig.firmFontScaleY);
            //label
            labBillLoadingID.Location = new Point(labBillLoadingID.Location.X, labBillLoadingID.Location.Y);
            // Form and child bounds have just been rescaled from the layout table keyed by
            // "OutApplyForm"; each label keeps the X and Y that this table gave it.
            laboutBillType.Location = new Point(laboutBillType.Location.X, laboutBillType.Location.Y);            
            labTakeGoodsAddress.Location = new Point(labTakeGoodsAddress.Location.X, labTakeGoodsAddress.Location.Y);
            // Indents the postcode and phone labels from the bill-number label by the font size in
            // points, truncated to an int.
            labPostCode.Location = new Point(labBillID.Location.X + (int)this.Font.Size, labPostCode.Location.Y);
            labTelPhone.Location = new Point(labBillID.Location.X + (int)this.Font.Size, labTelPhone.Location.Y);
            //textBox
            txtBillLoading.Location = new Point(txtBillLoading.Location.X, FormStyleConfig.CalculateY(labBillLoading, txtBillLoading.Height));
            // Each input box keeps its X and takes its Y from CalculateY, given the label on its
            // row and the box's own height.
            txtBillLoadingID.Location = new Point(txtBillLoadingID.Location.X, FormStyleConfig.CalculateY(labBillLoadingID, txtBillLoadingID.Height));
            txtPostCode.Location = new Point(txtPostCode.Location.X, FormStyleConfig.CalculateY(labPostCode, txtPostCode.Height));
            txtTelPhone.Location = new Point(txtTelPhone.Location.X, FormStyleConfig.CalculateY(labTelPhone, txtTelPhone.Height));
            //labelInfo
            labBillLoadingInfo.Location = new Point(labBillLoadingInfo.Location.X, FormStyleConfig.CalculateY(labBillLoading, labBillLoadingInfo.Height));
            // The red asterisk markers are aligned to their row labels in the same way as the
            // input boxes.
            labBillLoadingIDInfo.Location = new Point(labBillLoadingIDInfo.Location.X, FormStyleConfig.CalculateY(labBillLoadingID, labBillLoadingIDInfo.Height));
            labPostCodeInfo.Location = new Point(labPostCodeInfo.Location.X, FormStyleConfig.CalculateY(labPostCode, labPostCodeInfo.Height));
            labTelPhoneInfo.Location = new Point(labTelPhoneInfo.Location.X, FormStyleConfig.CalculateY(labTelPhone, labTelPhoneInfo.Height));
            //Panel
            richTextTakeGoodsAddress.Size = new Size(myPanelAdress.Width - 2, myPanelAdress.Height - 2);

            // The rich text box fills its bordered panel less 2 pixels each way; for example, a
            // 166 by 60 panel gives a 164 by 58 box.
            labTakeGoodsAddressInfo.Location = new Point(labTakeGoodsAddressInfo.Location.X, FormStyleConfig.CalculateY(labTakeGoodsAddress, labTakeGoodsAddressInfo.Height));

            //窗体整体大小
            int heightDifference = labTelPhone.Location.Y - laboutBillType.Location.Y;
            // Collapses the window by the vertical gap between the out-type row and the phone row,
            // which is the space the delivery rows use. For example, with the labels at Y 166 and
            // 324, the form, the panel and the three buttons all move up by 158.
            this.Height = this.Height - heightDifference;
            // The panel is docked to the bottom, so it shrinks by the same amount as the form.
            panOut.Height = panOut.Height - heightDifference;

            //控件
            btnClose.Location = new Point(btnClose.Location.X, btnClose.Location.Y - heightDifference);
            btnOut.Location = new Point(btnOut.Location.X, btnOut.Location.Y - heightDifference);
            // The address-selection button is moved even though it is hidden just below, so it is
            // already in place when delivery mode adds the gap back.
            btnSeleceAddress.Location = new Point(btnSeleceAddress.Location.X, btnSeleceAddress.Location.Y - heightDifference);

            // This is the same hidden state that rdoSelfTake_CheckedChanged sets for self pick-up.
            // The two must stay in step, because toggling modes adds or subtracts the same gap and
            // assumes this starting layout.
            labTakeGoodsAddress.Visible = false;
            richTextTakeGoodsAddress.Visible = false;
            labTakeGoodsAddressInfo.Visible = false;
            myPanelAdress.Visible = false;                       
            labPostCode.Visible = false;
            txtPostCode.Visible = false;
            labTelPhone.Visible = false;
            txtTelPhone.Visible = false;
            btnSeleceAddress.Visible = false;
        }
        /// <summary>
        /// 设置字体
        /// </summary>
        private void SetFont()
        {
            // Sets the font on the panel only; the child controls inherit it unless they set their
            // own.
            panOut.Font = BillFont.SixTeenFont;
        }
        /// <summary>
        /// 设置颜色
        /// </summary>
        private void SetColor()
        {
            // Title bar and window colours come from the shared system palette.
            this.BackColor = SysColors.ShowDialogTopColor;
            this.MouseEnterBoxBackColor = SysColors.ScrollBarColor;
            this.TitleFontColor = SysColors.FormTopForColor;

            //panel
            panOut.BackColor = SysColors.ShowDialogContentColor;
            panOut.ForeColor = SysColors.ForeColor;
            //textBox
            txtBillLoading.BackColor = txtBillLoadingID.BackColor = txtPostCode.BackColor = txtTelPhone.BackColor = richTextTakeGoodsAddress.BackColor = SysColors.TextBoxBackColor;
            txtBillLoading.ForeColor = txtBillLoadingID.ForeColor = txtPostCode.ForeColor = txtTelPhone.ForeColor = richTextTakeGoodsAddress.ForeColor = SysColors.ForeColor;
            // The rich text box has no BorderColor and is borderless, so its border colour is
            // applied to the surrounding myPanelAdress instead.
            txtBillLoading.BorderColor = txtBillLoadingID.BorderColor = txtPostCode.BorderColor = txtTelPhone.BorderColor = myPanelAdress.BorderColor = SysColors.TextBoxBorderColor;
            //button
            btnOut.BackColor = SysColors.SureButtonBackColor;
            btnOut.ForeColor = SysColors.ButtonForeColor;
            btnOut.FlatAppearance.MouseOverBackColor = SysColors.SureButtonMouseMoveColor;
            // The pressed colour equals the normal background, so the confirm button shows no
            // colour change when clicked.
            btnOut.FlatAppearance.MouseDownBackColor = SysColors.SureButtonBackColor;

            btnClose.BackColor = SysColors.CancelButtonBackColor;
            btnClose.ForeColor = SysColors.ButtonForeColor;
            btnClose.FlatAppearance.MouseOverBackColor = SysColors.CancelButtonMouseMoveColor;
            // The cancel button uses the cancel palette in the same way.
            btnClose.FlatAppearance.MouseDownBackColor = SysColors.CancelButtonBackColor;

            // The address-selection button reuses the confirm button's colours.
            btnSeleceAddress.BackColor = SysColors.SureButtonBackColor;
            btnSeleceAddress.ForeColor = SysColors.ButtonForeColor;
            btnSeleceAddress.FlatAppearance.MouseOverBackColor = SysColors.SureButtonMouseMoveColor;
            btnSeleceAddress.FlatAppearance.MouseDownBackColor = SysColors.SureButtonBackColor;

        }
        /// <summary>
        /// 设置控件文本
        /// </summary>
        private void SetControlText()
        {
            // Every caption is looked up by key in the resource reader, replacing the designer's
            // placeholder text.
            this.Text = ReaderResourceObject.GetResourceString("BillOutApply");
            labBillID.Text = ReaderResourceObject.GetResourceString("labBillID");
            labBillLoading.Text = ReaderResourceObject.GetResourceString("labBillLoading");
            labBillLoadingID.Text = ReaderResourceObject.GetResourceString("labBillLoadingID");
            laboutBillType.Text = ReaderResourceObject.GetResourceString("laboutBillType");
            rdoSelfTake.Text = ReaderResourceObject.GetResourceString("rdoSelfTake");
            rdoDistribution.Text = ReaderResourceObject.GetResourceString("rdoDistribution");
            labTakeGoodsAddress.Text = ReaderResourceObject.GetResourceString("labTakeGoodsAddress");
            labPostCode.Text = ReaderResourceObject.GetResourceString("labPostCode");
            labTelPhone.Text = ReaderResourceObject.GetResourceString("labTelPhone");
            this.btnOut.Text = ReaderResourceObject.GetResourceString("btnOK");
            btnClose.Text = ReaderResourceObject.GetResourceString("btnCancel");

            // The window icon comes from the shared system configuration singleton.
            this.Icon = CommonMemoryData.GetInstance().SysConfigInfo.SysIcon;

        }

        #endregion

        #region 出库

        /// <summary>
        /// 出库申请
        /// </summary>
        private void OutApply()
        {
            // The service calls this back with the response object on a worker thread once the
            // request completes.
            System.Threading.WaitCallback waitCallback = new System.Threading.WaitCallback(OutApplyCallBack);

            // Request fields are read from the controls here, on the UI thread, before the async
            // call starts.
            OutBillConditionVO outBillConditionVO = new OutBillConditionVO();
            outBillConditionVO.BillID = this.BillID;
            outBillConditionVO.UserName = txtBillLoading.Text.Trim();
            // The ID number is sent only for self pick-up; in delivery mode UserIDNO is left unset
            // even when the hidden box holds text.
            if (this.rdoSelfTake.Checked)
            {
                outBillConditionVO.UserIDNO = txtBillLoadingID.Text.Trim();
            }
            // Self pick-up sends type 0 and delivery sends type 1; if neither radio button were
            // checked, OutBillType would keep its default.
            if (this.rdoSelfTake.Checked)
            {
                outBillConditionVO.OutBillType = 0;
            }
            else if (this.rdoDistribution.Checked)
            {
                outBillConditionVO.OutBillType = 1;
            }
            // Postcode, address and phone are sent in both modes, including self pick-up, where
            // their boxes are hidden but may still hold values loaded from the default address.
            outBillConditionVO.PostCode = txtPostCode.Text.Trim();
            outBillConditionVO.TakeGoodsAddress = richTextTakeGoodsAddress.Text.Trim();
            outBillConditionVO.TelPhone = txtTelPhone.Text.Trim();

            if (outBillService == null)
            {
                outBillService = new OutBillService();
            }

            // Only an exception thrown while starting the call is caught and logged here; the user
            // sees nothing then, and the dialog stays open.
            try
            {
                //异步调用
                outBillService.OutBillByAsync(outBillConditionVO, waitCallback);
            }
            catch (Exception e)
            {
                BillMemoryData.GetInstance().BillLogger.Error("出库申请出错，错误原因为："+e.Message);
            }
        }
        /// <summary>
        /// OutApply异步回掉委托
        /// </summary>
        /// <param name="o"></param>
        private void OutApplyCallBack(object o)
        {            
            // Runs on the service's worker thread and hands the response to OutApplyResult on the
            // UI thread.
            System.Threading.SendOrPostCallback UIshowdelegate = new System.Threading.SendOrPostCallback(OutApplyResult);
            //委托UI线程显示
            this.billForm.synchronizationContest.Send(UIshowdelegate, o);            
        }
        /// <summary>
        /// Handles the response on the UI thread. A non-null response with RetCode of zero or more
        /// counts as success: the flag is set, a success message naming the bill is shown, and the
        /// form closes. Anything else shows a failure message and leaves the form open so the user
        /// can retry.
        /// </summary>
        private void OutApplyResult(object o)
        {           
            // A direct cast, so a null state gives null and goes to the failure branch.
            BillProtocol.Zenvovel.VO.BillResponseVO.OutBillResponseVO outBill = (BillProtocol.Zenvovel.VO.BillResponseVO.OutBillResponseVO)o;

            if (outBill != null && outBill.Result.RetCode >= 0)
            {
                // Set before Close, so the caller sees true once the dialog has closed.
                isButtonOKOrCancel = true;

                MyMessageBox.Show(ReaderResourceObject.GetResourceString("BillID") + billID + ReaderResourceObject.GetResourceString("OutBillApplySucess"), ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, (Icon)BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));
                this.Close();
            }
            else
            {
                MyMessageBox.Show(ReaderResourceObject.GetResourceString("BillID") + billID + ReaderResourceObject.GetResourceString("OutBillApplyFailure"), ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, MessageBoxIcon.Hand, (Icon)BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));
            }
        }

        #endregion

        #region 事件

        /// <summary>
        /// 取消按钮点击事件
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // Cancel always reports false, even if an earlier application attempt failed.
            isButtonOKOrCancel = false;
            this.Close();
        }

        /// <summary>
        /// 出库按钮点击事件
        /// </summary>
        private void btnOut_Click(object sender, EventArgs e)
        {
            // Checks run top to bottom, and the first failure shows a message, focuses the
            // offending box and stops. Required-field checks come first, then format checks, and
            // only when all pass is the user asked to confirm. Checks tied to rdoDistribution or
            // rdoSelfTake apply only in that mode.
            if (string.IsNullOrEmpty(txtBillLoading.Text.Trim()))
            {
                MyMessageBox.Show("提货人不能为空!", ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, MessageBoxIcon.Hand, (Icon)BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));
                txtBillLoading.Focus();
            }
            else if (this.rdoSelfTake.Checked && string.IsNullOrEmpty(txtBillLoadingID.Text.Trim()))
            {
                MyMessageBox.Show("提货人身份证号不能为空!", ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, MessageBoxIcon.Hand, (Icon)BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));
                txtBillLoadingID.Focus();
            }
            else if (string.IsNullOrEmpty(richTextTakeGoodsAddress.Text.Trim()) && this.rdoDistribution.Checked)
            {
                MyMessageBox.Show("收货地址不能为空!", ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, MessageBoxIcon.Hand, (Icon)BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));
                richTextTakeGoodsAddress.Focus();
            }
            else if (string.IsNullOrEmpty(txtPostCode.Text.Trim()) && this.rdoDistribution.Checked)
            {
                MyMessageBox.Show("邮编不能为空!", ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, MessageBoxIcon.Hand, (Icon)BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));
                txtPostCode.Focus();
            }
            else if (string.IsNullOrEmpty(txtTelPhone.Text.Trim()) && this.rdoDistribution.Checked)
            {
                MyMessageBox.Show("电话不能为空!", ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, MessageBoxIcon.Hand, (Icon)BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));
                txtTelPhone.Focus();
            }
            else if (!Validator.IsChineseAndEnglishCharacter(txtBillLoading.Text))
            {
                MyMessageBox.Show("提货人请使用中英文字符或数字!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, (Icon)this.Icon);
                txtBillLoading.Focus();
            }
            else if (txtBillLoading.Text.Length > 32)
            {
                MyMessageBox.Show("提货人最大长度32个字符!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, (Icon)this.Icon);
                txtBillLoading.Focus();
            }
            else if (this.rdoSelfTake.Checked && !Validator.IsIDCard(txtBillLoadingID.Text))
            {
                MyMessageBox.Show("请输入正确的身份证号!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, (Icon)this.Icon);
                txtBillLoadingID.Focus();
            }
            else if (richTextTakeGoodsAddress.Text.Length > 128)
            {
                MyMessageBox.Show("收货地址最大长度为128个字符!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, (Icon)this.Icon);
                richTextTakeGoodsAddress.Focus();
            }
            else if (!Validator.IsZipCode(txtPostCode.Text) && this.rdoDistribution.Checked)
            {
                MyMessageBox.Show("请输入正确的邮编!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, (Icon)this.Icon);
                txtPostCode.Focus();
            }
            else if (!Validator.IsPhoneNumber(txtTelPhone.Text) && this.rdoDistribution.Checked)
            {
                MyMessageBox.Show("请输入正确的电话号码!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, (Icon)this.Icon);
                txtTelPhone.Focus();               
            }                       
            else
            {
                // The request is sent only if the user answers OK to the confirmation; Cancel
                // leaves the form open with its inputs unchanged.
                if (OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show(ReaderResourceObject.GetResourceString("MakeSureOutBill"), ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, (Icon)BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon")) == DialogResult.OK)
                {
                    OutApply();
                }
            }
        }

        /// <summary>
        /// ESC键关闭事件
        /// </summary>
        private void OutApplyForm_KeyDown(object sender, KeyEventArgs e)
        {
            // The form receives key presses before its controls (KeyPreview is on), so Escape
            // closes the dialog from any field and reports it as cancelled.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    isButtonOKOrCancel = false;
                    this.Close();
                    break;
            }
        }

        #endregion

        #endregion

        #region 公有属性

        /// <summary>
        /// 仓单ID
        /// </summary>
        public long BillID
        {
            // Plain access to billID; set it before Load.
            get { return this.billID; }
            set { this.billID = value; }
        }
        /// <summary>
        /// 判断是点击了窗体的OK按钮还是Cancel按钮
        /// </summary>
        public bool IsButtonOKOrCancel
        {
            // Read by the caller after the dialog closes; true only after a successful
            // application.
            get { return this.isButtonOKOrCancel; }
            set { this.isButtonOKOrCancel = value; }
        }

        #endregion

        #region 公有方法

        #endregion

        /// <summary>
        /// Called whenever the self-pick-up button's checked state changes, including when the user
        /// picks delivery. The gap is recomputed from the two labels, which never move after
        /// SetLocation, so each switch shrinks or grows the form by the same amount. In self
        /// pick-up the delivery rows are hidden and the ID row shown; in delivery mode it is the
        /// other way round.
        /// </summary>
        private void rdoSelfTake_CheckedChanged(object sender, EventArgs e)
        {
            int heightDifference = labTelPhone.Location.Y - laboutBillType.Location.Y;
            if (this.rdoSelfTake.Checked)
            {
                this.Height = this.Height - heightDifference;
                panOut.Height = panOut.Height - heightDifference;

                btnClose.Location = new Point(btnClose.Location.X, btnClose.Location.Y - heightDifference);
                btnOut.Location = new Point(btnOut.Location.X, btnOut.Location.Y - heightDifference);
                btnSeleceAddress.Location = new Point(btnSeleceAddress.Location.X, btnSeleceAddress.Location.Y - heightDifference);

                labTakeGoodsAddress.Visible = false;
                richTextTakeGoodsAddress.Visible = false;
                labTakeGoodsAddressInfo.Visible = false;
                myPanelAdress.Visible = false;
                labPostCode.Visible = false;
                txtPostCode.Visible = false;
                labTelPhone.Visible = false;
                txtTelPhone.Visible = false;
                btnSeleceAddress.Visible = false;

                // The ID row is shown only for self pick-up, because only that mode sends and
                // validates the ID number.
                labBillLoadingID.Visible = txtBillLoadingID.Visible = labBillLoadingIDInfo.Visible = true;

            }
            else
            {
                // Delivery mode restores the height that SetLocation or the previous switch
                // removed, and moves the buttons back down.
                this.Height = this.Height + heightDifference;
                panOut.Height = panOut.Height + heightDifference;

                btnClose.Location = new Point(btnClose.Location.X, btnClose.Location.Y + heightDifference);
                btnOut.Location = new Point(btnOut.Location.X, btnOut.Location.Y + heightDifference);
                btnSeleceAddress.Location = new Point(btnSeleceAddress.Location.X, btnSeleceAddress.Location.Y + heightDifference);

                labTakeGoodsAddress.Visible = true;
                richTextTakeGoodsAddress.Visible = true;
                labTakeGoodsAddressInfo.Visible = true;
                myPanelAdress.Visible = true;
                labPostCode.Visible = true;
                txtPostCode.Visible = true;
                labTelPhone.Visible = true;
                txtTelPhone.Visible = true;
                btnSeleceAddress.Visible = true;

                // In delivery mode the ID row is hidden but keeps its text, and the ID number is
                // neither validated nor sent.
                labBillLoadingID.Visible = txtBillLoadingID.Visible = labBillLoadingIDInfo.Visible = false;
            }
        }

        /// <summary>
        /// The postcode box accepts only digits and key char 8; up to 6 characters are allowed by
        /// its MaxLength. Ctrl+V and Ctrl+X return early, so pasted text is not filtered here.
        /// </summary>
        private void txtPostCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 22)        //ctrl+v
                return;
            if (e.KeyChar == 24)       //ctrl+x
                return;
            if ((e.KeyChar != 8) && (!Char.IsDigit(e.KeyChar)))
            {
                e.Handled = true;
            }           
        }

        /// <summary>
        /// Accepts only ASCII letters and digits plus key char 8. Char.IsDigit and Char.IsLetter
        /// also accept non-ASCII characters, so the regex narrows the check further. For example,
        /// '中' passes IsLetter but fails ^[0-9a-zA-Z]*$ and is rejected. Paste and cut return early
        /// without checks.
        /// </summary>
        private void txtBillLoadingID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 22)        //ctrl+v
                return;
            if (e.KeyChar == 24)       //ctrl+x
                return;
            if (e.KeyChar != 8)
            {
                if ((!Char.IsDigit(e.KeyChar)) && (!Char.IsLetter(e.KeyChar)))
                {
                    e.Handled = true;
                }
                string regString = e.KeyChar.ToString();
                Regex r = new Regex(@"^[0-9a-zA-Z]*$");
                if (!r.IsMatch(regString))
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// No key filtering for the recipient name; its characters are checked only on confirm by
        /// the validator.
        /// </summary>
        private void txtBillLoading_KeyPress(object sender, KeyPressEventArgs e)
        {
        }



        /// <summary>
        /// Rejects only ASCII letters; digits, symbols and non-ASCII characters still reach the
        /// phone box, and the full format is checked on confirm.
        /// </summary>
        private void txtTelPhone_KeyPress(object sender, KeyPressEventArgs e)
        {           
            //限制英文
            if ((e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar >= 'A' && e.KeyChar <= 'Z'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// No key filtering for the address; its length is checked on confirm.
        /// </summary>
        private void richTextTakeGoodsAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Marks key-up as handled once the phone text exceeds 8 characters; the text itself is not
        /// changed here.
        /// </summary>
        private void txtTelPhone_KeyUp(object sender, KeyEventArgs e)
        {
            if (txtTelPhone.Text.Length > 8)
            {
                e.Handled = true;
            }
        }

        #region 单击查询地址

        /// <summary>
        /// Starts a background query for saved addresses with QueryDefault set to 2; the result is
        /// handled by AddressCallback and then QueryAddressResult.
        /// </summary>
        private void GetDeliveryAddress()
        {
            DeliveryAddressQueryConditionVO queryCondition = new DeliveryAddressQueryConditionVO();
            queryCondition.QueryDefault = 2;

            if (addressService == null)
            {
                addressService = new DeliveryAddressQueryService();
            }

            // Only failures that occur while starting the query are caught here; errors in the
            // result are handled in QueryAddressResult.
            try
            {
                System.Threading.WaitCallback waitCallback = new System.Threading.WaitCallback(AddressCallback);
                addressService.QueryDeliveryAddressByAsync(queryCondition, waitCallback);
            }
            catch (Exception e)
            {
                BillMemoryData.GetInstance().BillLogger.Error("查询默认、全部地址出错，错误原因为：" + e.Message);
            }
        }
        /// <summary>
        /// Runs on a worker thread and passes the result synchronously to the UI thread through the
        /// owning form's context.
        /// </summary>
        private void AddressCallback(object state)
        {
            System.Threading.SendOrPostCallback UIshowdelegate =
                         new System.Threading.SendOrPostCallback(QueryAddressResult);
            //委托UI线程显示
            this.billForm.synchronizationContest.Send(UIshowdelegate, state);
        }
        /// <summary>
        /// The result must be a List of address entries; any other type or null is logged and
        /// ignored, as is an empty list. Of the entries, only the first with IsDefault equal to "1"
        /// is used. It fills all five boxes, whichever mode is shown, and records its AddressID. If
        /// none is marked default, the fields stay as they were.
        /// </summary>
        private void QueryAddressResult(object state)
        {
            List<DeliveryAddressQueryCollectionVO> listAddress = state as List<DeliveryAddressQueryCollectionVO>;
            try
            {
                if (listAddress == null)
                {
                    BillMemoryData.GetInstance().BillLogger.Error("查询默认、全部地址出错，错误原因为：返回包list为空");
                    return;
                }
                else if (listAddress.Count <= 0)
                {
                    BillMemoryData.GetInstance().BillLogger.Error("查询默认、全部地址出错，错误原因为：返回包list count小于等于0");
                    return;
                }
                
                foreach (DeliveryAddressQueryCollectionVO address in listAddress)
                {
                    // A null IsDefault would throw here; the catch below logs it and stops the
                    // loop.
                    if (address.IsDefault.Equals("1"))
                    {
                        this.txtBillLoading.Text = address.ReceiveName;
                        this.txtBillLoadingID.Text = address.ReceiveID;
                        this.richTextTakeGoodsAddress.Text = address.ReceiveAddress;
                        this.txtPostCode.Text = address.ReceivePost;
                        this.txtTelPhone.Text = address.ReceivePhone;
                        current_address_id = address.AddressID;
                        // Stops at the first default, so any later entries marked default are
                        // ignored.
                        break;
                    }
                }

            }
            catch(Exception e)
            {
                BillMemoryData.GetInstance().BillLogger.Error("查询默认、全部地址出错，错误原因为：" + e.Message);
            }
        }

        #endregion

        /// <summary>
        /// Opens the address picker modally, passing the current address ID. A new picker and
        /// subscription are created on each click, and a chosen address arrives through
        /// TransferEvent.
        /// </summary>
        private void btnSeleceAddress_Click(object sender, EventArgs e)
        {
            DeliveryAddressSelect select = new DeliveryAddressSelect(billForm,current_address_id);
            select.TransferEvent += new TransferDelegate(Select_TransferEvent);
            select.ShowDialog();           
        }

        /// <summary>
        /// Copies the picked address into all five fields and remembers its ID, so the next picker
        /// opens with it. The ID number is filled even in delivery mode, where that row is hidden
        /// and not sent.
        /// </summary>
        private void Select_TransferEvent(DeliveryAddressQueryCollectionVO value)
        {
            this.txtBillLoading.Text = value.ReceiveName;
            this.txtBillLoadingID.Text = value.ReceiveID;
            this.richTextTakeGoodsAddress.Text = value.ReceiveAddress;
            this.txtPostCode.Text = value.ReceivePost;
            this.txtTelPhone.Text = value.ReceivePhone;
            current_address_id = value.AddressID;
        }
    }
}
