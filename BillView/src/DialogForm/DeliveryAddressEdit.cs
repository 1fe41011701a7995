/*
 * Runs the dialog for adding or editing one delivery address and submits it through asynchronous
 * services. With no address record the form is in add mode; with one, the fields are pre-filled,
 * the default checkbox is shown and confirming sends an update. On confirm, CheckInput validates
 * the fields in a fixed order, both buttons are disabled, and a request is sent. Its callback is
 * marshalled onto the main form's synchronization context, where a result handler re-enables the
 * buttons and sets the DialogResult. In update mode a second request marks the address as default
 * only when the checkbox was turned on for an address whose IsDefault is not "1".
 */
using BillProtocol.Zenvovel.VO.BillResultCollectionVO;
using BillService;
using BillService.Service;
using BillService.VO;
using BillView.Library;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using ZenvovelDIYForm;
using OwnDrawControl.Zenvovel.Control.MyButton;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using OwnDrawControl.Zenvovel.Control.MyPanel;
using OwnDrawControl.Zenvovel.Control.MyTextBox;
using SYSCommon.Library;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using UtilCommon;

namespace BillView.DialogForm
{
    /// <summary>
    /// 添加/修改提货地址窗体
    /// </summary>
    public partial class DeliveryAddressEdit : MyForm
    {
        #region 公共全局变量

        /// <summary>
        /// 主体窗口
        /// </summary>
        private BillForm billForm;

        /// <summary>
        /// 提货地址
        /// </summary>
        private readonly DeliveryAddressQueryCollectionVO item;

        /// <summary>
        /// 添加提货地址服务
        /// </summary>
        private readonly DeliveryAddressAddService addAddressService;

        /// <summary>
        /// 修改提货地址服务
        /// </summary>
        private readonly DeliveryAddressUpdateService updateAddressService;

        /// <summary>
        /// 设置默认地址服务
        /// </summary>
        private readonly DeliveryAddressDefaultService defaultAddressService;

        /// <summary>
        /// tab键配置表
        /// </summary>
        private Dictionary<string, string> tabMap = new Dictionary<string, string>();
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public DeliveryAddressEdit(BillForm billForm, DeliveryAddressQueryCollectionVO _item = null)
        {
            // The controls must exist before SetControlText writes into them, so
            // InitializeComponent has to run first.
            InitializeComponent();
            InitTabMap();
            this.billForm = billForm;
            this.item = _item;
            SetControlText();

            // Only the services for the current mode are created. In add mode the update and
            // default services stay null, and in edit mode the add service does, so every later
            // call path must branch on item the same way.
            if (this.item == null)
            {
                this.addAddressService = new DeliveryAddressAddService();
            }
            else
            {
                this.updateAddressService = new DeliveryAddressUpdateService();
                this.defaultAddressService = new DeliveryAddressDefaultService();
            }
        }
        #endregion

        #region 控件公共方法
        /// <summary>
        /// 绑定控件文本
        /// </summary>
        private void SetControlText()
        {
            // Resource strings replace the designer captions, so any text set in the designer for
            // these controls is overwritten here.
            this.Icon = SYSCommon.CommonMemoryData.GetInstance().SysConfigInfo.SysIcon;
            this.labBillLoading.Text = ReaderResourceObject.GetResourceString("labReceiveName");
            this.labBillLoadingID.Text = ReaderResourceObject.GetResourceString("labReceiveID");
            this.labTakeGoodsAddress.Text = ReaderResourceObject.GetResourceString("labTakeGoodsAddress");
            this.labPostCode.Text = ReaderResourceObject.GetResourceString("labPostCode");
            this.labTelPhone.Text = ReaderResourceObject.GetResourceString("labTelPhone");
            this.chDefault.Text = ReaderResourceObject.GetResourceString("chDefault");

            this.btnOut.Text = ReaderResourceObject.GetResourceString("btnOK");
            this.btnClose.Text = ReaderResourceObject.GetResourceString("btnCancel");

            // A null item means add mode, so every field is cleared and the default checkbox stays
            // hidden. Default status is changed only by editing an existing address.
            if (item == null)
            {
                this.chDefault.Visible = false;
                this.txtBillLoading.Text = "";
                this.txtBillLoadingID.Text = "";
                this.txtPostCode.Text = "";
                this.txtTelPhone.Text = "";
                this.richTextTakeGoodsAddress.Text = "";
                this.Text = ReaderResourceObject.GetResourceString("DeliveryAddressAdd");
            }
            else
            {
                this.chDefault.Visible = true;
                this.txtBillLoading.Text = item.ReceiveName;
                this.txtBillLoadingID.Text = item.ReceiveID;
                this.txtPostCode.Text = item.ReceivePost;
                this.txtTelPhone.Text = item.ReceivePhone;
                this.richTextTakeGoodsAddress.Text = item.ReceiveAddress;
                // IsDefault is compared as the string "1". Any other value, including null, leaves
                // the box unchecked, and CheckInput and UpdateAddressResult rely on this same
                // comparison.
                if (item.IsDefault == "1")
                {
                    this.chDefault.Checked = true;
                }
                else
                {
                    this.chDefault.Checked = false;
                }
                this.Text = ReaderResourceObject.GetResourceString("DeliveryAddressEdit");
            }
        }

        /// <summary>
        /// 设置字体
        /// </summary>
        private void SetFont()
        {
            // Only the outer panel's font is set, and child controls that do not set their own
            // font take it from the panel.
            panOut.Font = BillFont.SixTeenFont;
        }

        /// <summary>
        /// 设置窗体颜色
        /// </summary>
        private void SetColor()
        {
            // Colours come from shared system settings and are applied on Load, after the designer
            // values, so the designer colours are only a fallback.
            this.BackColor = SysColors.ShowDialogTopColor;
            this.MouseEnterBoxBackColor = SysColors.ScrollBarColor;
            this.TitleFontColor = SysColors.FormTopForColor;

            this.panOut.BackColor = SysColors.ShowDialogContentColor;
            this.panOut.ForeColor = SysColors.ForeColor;

            // A chained assignment evaluates right to left, so all five boxes get the same value.
            this.txtBillLoading.BackColor = this.txtBillLoadingID.BackColor = this.txtPostCode.BackColor = this.txtTelPhone.BackColor = this.richTextTakeGoodsAddress.BackColor = SysColors.TextBoxBackColor;
            this.txtBillLoading.ForeColor = this.txtBillLoadingID.ForeColor = this.txtPostCode.ForeColor = this.txtTelPhone.ForeColor = this.richTextTakeGoodsAddress.ForeColor = SysColors.ForeColor;
            // The rich text box has no border of its own, so its visible border is the surrounding
            // panel's, which is why the panel is in this chain instead of the rich text box.
            this.txtBillLoading.BorderColor = this.txtBillLoadingID.BorderColor = this.txtPostCode.BorderColor = this.txtTelPhone.BorderColor = this.myPanelAdress.BorderColor = SysColors.TextBoxBorderColor;

            this.btnOut.BackColor = SysColors.SureButtonBackColor;
            this.btnOut.ForeColor = SysColors.ButtonForeColor;
            this.btnOut.FlatAppearance.MouseOverBackColor = SysColors.SureButtonMouseMoveColor;
            this.btnOut.FlatAppearance.MouseDownBackColor = SysColors.SureButtonBackColor;
            this.btnClose.BackColor = SysColors.CancelButtonBackColor;
            this.btnClose.ForeColor = SysColors.ButtonForeColor;
            this.btnClose.FlatAppearance.MouseOverBackColor = SysColors.CancelButtonMouseMoveColor;
            this.btnClose.FlatAppearance.MouseDownBackColor = SysColors.CancelButtonBackColor;
        }

        /// <summary>
        /// 设置控件大小
        /// </summary>
        private void SetControlStyle()
        {
            // Sizes are looked up under the "DeliveryAddressEdit" key in the main form's
            // ControlsRectangle, so that entry has to exist there or this indexer lookup fails.
            // The inner key of the same name gives the form's own rectangle.
            FormStyleConfig.SetControlWidthHeight(this, this.billForm.ControlsRectangle["DeliveryAddressEdit"]["DeliveryAddressEdit"]);
            // Child controls are sized from the same table, scaled by the shared font factors.
            FormStyleConfig.SetSubControlSize(this, this.billForm.ControlsRectangle["DeliveryAddressEdit"], FormStyleConfig.firmFontScaleX, FormStyleConfig.firmFontScaleY);
        }
        #endregion

        #region 控件事件
        /// <summary>
        /// 窗体加载事件
        /// </summary>
        private void DeliveryAddressEdit_Load(object sender, EventArgs e)
        {
            // Styling runs in Load rather than in the constructor, so billForm has already been
            // assigned when SetControlStyle reads from it.
            SetFont();
            SetColor();
            SetControlStyle();

            this.txtBillLoading.Focus();
        }

        /// <summary>
        /// 确定按钮点击事件
        /// </summary>
        private void btnOut_Click(object sender, EventArgs e)
        {
            // If validation fails, the buttons stay enabled and no request is sent.
            if (CheckInput())
            {
                // Both buttons stay disabled until a result handler re-enables them, so a second
                // submit or a cancel cannot happen while a request is still pending.
                this.btnOut.Enabled = false;
                this.btnClose.Enabled = false;
                if (this.item == null)
                {
                    this.AddAddressFunction();
                }
                else
                {
                    this.UpdateAddressFunction();
                }
            }
        }

        /// <summary>
        /// 输入参数验证
        /// </summary>
        /// <returns></returns>
        private bool CheckInput()
        {
            // The emptiness checks use trimmed text, so input made only of spaces is rejected here
            // as empty. The format and length checks below use the raw text.
            if (string.IsNullOrEmpty(this.txtBillLoading.Text.Trim()))
            {
                MyMessageBox.Show("提货人不能为空!", ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, MessageBoxIcon.Error, (Icon)BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));
                this.txtBillLoading.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.txtBillLoadingID.Text.Trim()))
            {
                MyMessageBox.Show("提货人身份证号不能为空!", ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, MessageBoxIcon.Error, (Icon)BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));
                this.txtBillLoadingID.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.richTextTakeGoodsAddress.Text.Trim()))
            {
                MyMessageBox.Show("收货地址不能为空!", ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, MessageBoxIcon.Error, (Icon)BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));
                this.richTextTakeGoodsAddress.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.txtPostCode.Text.Trim()))
            {
                MyMessageBox.Show("邮编不能为空!", ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, MessageBoxIcon.Error, (Icon)BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));
                this.txtPostCode.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.txtTelPhone.Text.Trim()))
            {
                MyMessageBox.Show("电话不能为空!", ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, MessageBoxIcon.Error, (Icon)BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));
                this.txtTelPhone.Focus();
                return false;
            }
            // The format checks run only after all five fields are known to be non-empty. The
            // first check that fails shows its message, focuses its field and stops the rest.
            if (!Validator.IsChineseCharacter(this.txtBillLoading.Text))
            {
                MyMessageBox.Show("提货人请使用中文字符!", "提示", MessageBoxButtons.OK,
                        MessageBoxIcon.Information, this.Icon);
                this.txtBillLoading.Focus();
                return false;
            }
            // The length counts characters of the raw text, so for example a three-character name
            // with two leading spaces counts as 5.
            if (this.txtBillLoading.Text.Length > 7)
            {
                MyMessageBox.Show("提货人最大长度7个字符!", "提示", MessageBoxButtons.OK,
                        MessageBoxIcon.Information, this.Icon);
                this.txtBillLoading.Focus();
                return false;
            }
            if (!Validator.IsIDCard(this.txtBillLoadingID.Text))
            {
                MyMessageBox.Show("请输入正确的身份证号!", "提示", MessageBoxButtons.OK,
                        MessageBoxIcon.Information, this.Icon);
                this.txtBillLoadingID.Focus();
                return false;
            }
            // The box itself accepts up to 128 characters, so this check is what holds the address
            // to 64.
            if (this.richTextTakeGoodsAddress.Text.Length > 64)
            {
                MyMessageBox.Show("收货地址最大长度为64个字符!", "提示", MessageBoxButtons.OK,
                        MessageBoxIcon.Information, this.Icon);
                this.richTextTakeGoodsAddress.Focus();
                return false;
            }
            if (!Validator.IsZipCode(this.txtPostCode.Text))
            {
                MyMessageBox.Show("请输入正确的邮编!", "提示", MessageBoxButtons.OK,
                        MessageBoxIcon.Information, this.Icon);
                this.txtPostCode.Focus();
                return false;
            }
            if (!Validator.IsPhoneNumber(this.txtTelPhone.Text))
            {
                MyMessageBox.Show("请输入正确的电话号码!", "提示", MessageBoxButtons.OK,
                        MessageBoxIcon.Information, this.Icon);
                this.txtTelPhone.Focus();
                return false;
            }
            // An address that is already default cannot be un-defaulted here. Unchecking the box
            // on such an address blocks submission, so default status can only be moved by setting
            // another address.
            if (item != null && item.IsDefault == "1" && !chDefault.Checked)
            {
                MyMessageBox.Show("必须设置一个默认地址！", "提示", MessageBoxButtons.OK,
                        MessageBoxIcon.Information, this.Icon);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 取消按钮点击事件
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Cancel closes without sending anything.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// 添加提货地址
        /// </summary>
        private void AddAddressFunction()
        {
            // The fields are copied untrimmed, exactly as typed.
            DeliveryAddressAddConditionVO condition = new DeliveryAddressAddConditionVO();
            condition.ReceiveName = this.txtBillLoading.Text;
            condition.ReceiveID = this.txtBillLoadingID.Text;
            condition.ReceivePhone = this.txtTelPhone.Text;
            condition.ReceivePost = this.txtPostCode.Text;
            condition.ReceiveAddress = this.richTextTakeGoodsAddress.Text;
            // The service calls this callback when the request finishes. The callback does not
            // touch controls itself.
            WaitCallback waitDeal = new WaitCallback(AddAddressCallback);
            this.addAddressService.DeliveryAddressAddByAsync(condition, waitDeal);
        }

        private void AddAddressCallback(object state)
        {
            SendOrPostCallback updater = new SendOrPostCallback(AddAddressResult);
            // Send is synchronous, so the calling thread waits until AddAddressResult, including
            // any message box it shows, has finished on the main form's context.
            this.billForm.synchronizationContest.Send(updater, state);
        }

        private void AddAddressResult(object state)
        {
            // The state is read as an update response even for an add. Any state that is not of
            // that type becomes null and is reported as an empty response.
            BillProtocol.Zenvovel.VO.BillResponseVO.DeliveryAddressUpdateResponseVO responseVO = state as BillProtocol.Zenvovel.VO.BillResponseVO.DeliveryAddressUpdateResponseVO;
            // The buttons are re-enabled before the checks, so every outcome lets the user retry
            // or cancel.
            this.btnOut.Enabled = true;
            this.btnClose.Enabled = true;
            // On failure, DialogResult is set to Cancel but Close is not called. For a form shown
            // with ShowDialog, setting DialogResult alone ends the dialog.
            if (responseVO == null)
            {
                BillMemoryData.GetInstance().BillLogger.Error("添加提货地址返回包为空");
                MyMessageBox.Show("添加提货地址返回包为空", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error, this.Icon);
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            // Only a negative RetCode counts as failure. Zero or a positive code falls through to
            // success.
            if (responseVO.Result.RetCode < 0)
            {
                BillMemoryData.GetInstance().BillLogger.Error(string.Format("添加提货地址出错:{0}({1})", responseVO.Result.RetMessage.ToString(), responseVO.Result.RetCode.ToString()));
                MyMessageBox.Show(string.Format("添加提货地址出错:{0}({1})", responseVO.Result.RetMessage.ToString(),
                        responseVO.Result.RetCode.ToString()), "错误", MessageBoxButtons.OK, MessageBoxIcon.Error, this.Icon);
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            MyMessageBox.Show("添加提货地址成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information, this.Icon);
            // OK is set on success only, so the caller can test for OK to know the address was
            // added.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 更新提货地址
        /// </summary>
        private void UpdateAddressFunction()
        {
            DeliveryAddressUpdateConditionVO condition = new DeliveryAddressUpdateConditionVO();
            condition.ReceiveName = this.txtBillLoading.Text;
            condition.ReceiveID = this.txtBillLoadingID.Text;
            condition.ReceivePhone = this.txtTelPhone.Text;
            condition.ReceivePost = this.txtPostCode.Text;
            condition.ReceiveAddress = this.richTextTakeGoodsAddress.Text;
            // The address is identified by the original record's AddressID, so the update needs
            // the item passed to the constructor.
            condition.AddressID = this.item.AddressID;
            WaitCallback waitDeal = new WaitCallback(UpdateAddressCallback);
            this.updateAddressService.DeliveryAddressUpdateByAsync(condition, waitDeal);
        }

        private void UpdateAddressCallback(object state)
        {
            SendOrPostCallback updater = new SendOrPostCallback(UpdateAddressResult);
            this.billForm.synchronizationContest.Send(updater, state);
        }

        private void UpdateAddressResult(object state)
        {
            BillProtocol.Zenvovel.VO.BillResponseVO.DeliveryAddressUpdateResponseVO responseVO = state as BillProtocol.Zenvovel.VO.BillResponseVO.DeliveryAddressUpdateResponseVO;
            // Unlike the add handler, the buttons are re-enabled inside each branch. This leaves
            // them disabled on the path that goes on to the default request.
            if (responseVO == null)
            {
                BillMemoryData.GetInstance().BillLogger.Error("更新提货地址返回包为空");
                MyMessageBox.Show("更新提货地址返回包为空", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error, this.Icon);
                this.DialogResult = DialogResult.Cancel;
                this.btnOut.Enabled = true;
                this.btnClose.Enabled = true;
                return;
            }
            if (responseVO.Result.RetCode < 0)
            {
                BillMemoryData.GetInstance().BillLogger.Error(string.Format("更新提货地址出错:{0}({1})", responseVO.Result.RetMessage.ToString(), responseVO.Result.RetCode.ToString()));
                MyMessageBox.Show(string.Format("更新提货地址出错:{0}({1})", responseVO.Result.RetMessage.ToString(),
                        responseVO.Result.RetCode.ToString()), "错误", MessageBoxButtons.OK, MessageBoxIcon.Error, this.Icon);
                this.DialogResult = DialogResult.Cancel;
                this.btnOut.Enabled = true;
                this.btnClose.Enabled = true;
                return;
            }
            // No default request is needed when the checkbox matches the stored state. Because
            // CheckInput blocks unchecking a default address, the else branch is reached only when
            // the box is checked and IsDefault is not "1". For example, IsDefault "0" with the box
            // checked leads to a second request.
            if ((this.chDefault.Checked && item.IsDefault == "1") || (!this.chDefault.Checked && item.IsDefault != "1"))
            {
                MyMessageBox.Show("更新提货地址成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information, this.Icon);
                this.DialogResult = DialogResult.OK;
                this.btnOut.Enabled = true;
                this.btnClose.Enabled = true;
                this.Close();
                return;
            }
            else
            {
                // At this point the field update has already succeeded. A failure in the default
                // request will still end with Cancel.
                DefaultAddressFunction();
            }
        }

        /// <summary>
        /// 设置默认地址
        /// </summary>
        private void DefaultAddressFunction()
        {
            // Only the AddressID is sent, and the field values were saved by the earlier update.
            DeliveryAddressDefaultConditionVO condition = new DeliveryAddressDefaultConditionVO();
            condition.AddressID = this.item.AddressID;
            WaitCallback waitDeal = new WaitCallback(DefaultAddressCallback);
            this.defaultAddressService.DeliveryAddressDefaultByAsync(condition, waitDeal);
        }

        private void DefaultAddressCallback(object state)
        {
            // As with the other callbacks, the result is handed synchronously to the main form's
            // context before any control is touched.
            SendOrPostCallback updater = new SendOrPostCallback(DefaultAddressResult);
            this.billForm.synchronizationContest.Send(updater, state);
        }

        private void DefaultAddressResult(object state)
        {
            // Here the state is read as the default-address response type, and any other type
            // becomes null.
            BillProtocol.Zenvovel.VO.BillResponseVO.DeliveryAddressDefResponseVO responseVO = state as BillProtocol.Zenvovel.VO.BillResponseVO.DeliveryAddressDefResponseVO;
            this.btnOut.Enabled = true;
            this.btnClose.Enabled = true;
            if (responseVO == null)
            {
                BillMemoryData.GetInstance().BillLogger.Error("设置默认地址返回包为空");
                MyMessageBox.Show("设置默认地址返回包为空", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error, this.Icon);
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            if (responseVO.Result.RetCode < 0)
            {
                BillMemoryData.GetInstance().BillLogger.Error(string.Format("设置默认地址地址出错:{0}({1})", responseVO.Result.RetMessage.ToString(), responseVO.Result.RetCode.ToString()));
                MyMessageBox.Show(string.Format("设置默认地址出错:{0}({1})", responseVO.Result.RetMessage.ToString(),
                        responseVO.Result.RetCode.ToString()), "错误", MessageBoxButtons.OK, MessageBoxIcon.Error, this.Icon);
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            // The message reports a successful update because this handler ends the
            // update-and-set-default sequence.
            MyMessageBox.Show("更新提货地址成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information, this.Icon);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #endregion

        #region 键盘处理

        /// <summary>
        /// 初始化键盘切换表
        /// </summary>
        private void InitTabMap()
        {
            // The keys and targets are control Name values set in the designer, and each key may
            // be added once. The two button entries send focus back to the first field, so Tab
            // cycles through the form.
            tabMap.Add("txtBillLoadingID", "richTextTakeGoodsAddress");
            tabMap.Add("richTextTakeGoodsAddress", "txtPostCode");
            tabMap.Add("btnOut", "txtBillLoading");
            tabMap.Add("btnClose", "txtBillLoading");
        }

        /// <summary>
        /// 处理tab控件获得焦点
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            Control currentControl = ActiveControl;
            // keyData includes modifier flags, so only a plain Tab matches. Shift+Tab and controls
            // missing from the map get the default handling.
            if (keyData == Keys.Tab && currentControl != null && tabMap.Keys.Contains(currentControl.Name))
            {
                // The search covers nested containers, which is needed because the rich text box
                // sits inside a panel inside panOut.
                Control[] findControls = Controls.Find(tabMap[currentControl.Name], true);
                if (findControls.Length > 0)
                {
                    ActivieParentContainerIfNeeded(findControls[0]);
                    findControls[0].Focus();
                    // The key counts as handled only if focus really moved. Otherwise the default
                    // Tab handling runs as a fallback.
                    if (findControls[0].Focused)
                    {
                        return true;
                    }
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 将父容器中的tabpage设置为当前页
        /// </summary>
        private void ActivieParentContainerIfNeeded(Control child)
        {
            // A visible target needs nothing done. For a hidden one, the nearest enclosing TabPage
            // is searched for.
            if (child.Visible)
            {
                return;
            }
            // The walk stops at the first TabPage or at the top of the parent chain. None of the
            // controls built in InitializeComponent is inside a TabPage, so on this form it ends
            // at null and changes nothing.
            Control parent = child.Parent;
            while (parent != null)
            {
                if (parent as TabPage != null)
                {
                    break;
                }
                parent = parent.Parent;
            }
            // The cast assumes a TabPage's parent is a TabControl.
            if (parent as TabPage != null)
            {
                ((TabControl)parent.Parent).SelectedTab = (parent as TabPage);
            }
        }

        /// <summary>
        /// The Right arrow moves from the confirm button to the cancel button.
        /// </summary>
        private void btnOut_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Tab on this button is normally consumed first by ProcessCmdKey through the
                // btnOut map entry, which sends focus to the same field.
                case Keys.Tab:
                    this.txtBillLoading.Focus();
                    break;
                case Keys.Right:
                    this.btnClose.Focus();
                    break;
            }
        }
        #endregion

	}
}
