/*
 * Lets the user add a delivery address or edit an existing one for the sale trade window. A null
 * address item means add mode with empty fields; otherwise the fields are filled from the item and
 * the default-address box is shown. Confirm runs CheckInput, disables both buttons and sends an
 * async add or update request. The service calls back, and the response is passed to a result
 * handler through the main form's synchronization context. That handler reports the outcome, sets
 * DialogResult and turns the buttons back on; an edit that newly marks the address as default
 * first sends a second request to set it as the default.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SaleService;
using BillService;
using BillService.Service;
using BillService.VO;
using System.Threading;
using BillProtocol.Zenvovel.VO.BillResultCollectionVO;
using SYSCommon.Library;

using BillProtocol.Zenvovel.VO.BillResponseVO;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BillProtocol.Zenvovel.VO.BillRequestVO;
using CommunicateInterface.Zenvovel.VO;
using ZenvovelDIYForm;
using MyMessageBox = OwnDrawControl.Zenvovel.Control.MyMessageBox;

namespace SaleTradeView.OperateDialogForm
{
    public partial class DeliveryAddressEdit : MyForm
    {
        #region 字段
                /// <summary>
        /// 工作主窗口。
        /// </summary>
        private SaleTrade mainForm;

        /// <summary>
        /// The address being edited, or null in add mode. It decides the add or update path in
        /// btnOut_Click, what SetControlText fills in, and the default-address rule in CheckInput.
        /// </summary>
        private readonly DeliveryAddressQueryCollectionVO item;

        /// <summary>
        /// Each service sends one kind of request and is handed a callback that receives the
        /// response as its state object.
        /// </summary>
        private readonly DeliveryAddressAddService addAddressService = new DeliveryAddressAddService();

        private readonly DeliveryAddressUpdateService updateAddressService = new DeliveryAddressUpdateService();

        private readonly DeliveryAddressDefaultService defaultAddressService = new DeliveryAddressDefaultService();

        #endregion

        /// <summary>
        /// InitializeComponent must run first because SetColor and SetControlText use the designer
        /// controls. The item is stored before SetControlText, which reads it to choose add or edit
        /// mode.
        /// </summary>
        public DeliveryAddressEdit(SaleTrade billForm, DeliveryAddressQueryCollectionVO _item = null)
            : base()
        {
            InitializeComponent();
            this.mainForm = billForm;
            InitTabMap();
            SetColor();
            
            this.item = _item;
            SetControlText();
            this.txtBillLoading.Focus();
           
        }

     
        #region 控件设置
        //界面颜色设置
        private void SetColor()
        {
            // Set on panOut so child controls that have no font of their own inherit the 14-pixel
            // font through WinForms ambient properties.
            this.panOut.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.GraphicsUnit.Pixel);
            this.BackColor = SYSCommon.Library.SysColors.ShowDialogTopColor;
            this.MouseEnterBoxBackColor = SYSCommon.Library.SysColors.ScrollBarColor;
            this.TitleFontColor = SYSCommon.Library.SysColors.FormTopForColor;
            this.panOut.BackColor = SYSCommon.Library.SysColors.ShowDialogContentColor;

            this.panOut.ForeColor = SYSCommon.Library.SysColors.ForeColor;
            this.txtBillLoading.BackColor = this.txtBillLoadingID.BackColor = this.txtPostCode.BackColor = this.txtTelPhone.BackColor = this.richTextTakeGoodsAddress.BackColor = SYSCommon.Library.SysColors.TextBoxBackColor; 
           
            this.txtBillLoading.ForeColor = this.txtBillLoadingID.ForeColor = this.txtPostCode.ForeColor = this.txtTelPhone.ForeColor = this.richTextTakeGoodsAddress.ForeColor = SYSCommon.Library.SysColors.ForeColor;
            // The rich text box has no border and fills myPanelAdress, so the panel's border
            // stands in as the address box outline and gets the text box border color.
            this.txtBillLoading.BorderColor = this.txtBillLoadingID.BorderColor = this.txtPostCode.BorderColor = this.txtTelPhone.BorderColor = this.myPanelAdress.BorderColor = SYSCommon.Library.SysColors.TextBoxBorderColor;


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
        /// 控件文本设置
        /// </summary>
        private void SetControlText()
        {
            // Add mode: the default checkbox stays hidden and every field is cleared.
            if (this.item == null)
            {
                this.chDefault.Visible = false;
                this.txtBillLoading.Text = "";
                this.txtBillLoadingID.Text = "";
                this.txtPostCode.Text = "";
                this.txtTelPhone.Text = "";
                this.richTextTakeGoodsAddress.Text = "";

                this.Text = "添加收货地址信息";
            }
            else
            {
                this.chDefault.Visible = true;
                this.txtBillLoading.Text = item.ReceiveName;
                this.txtBillLoadingID.Text = item.ReceiveID;
                this.txtPostCode.Text = item.ReceivePost;
                this.txtTelPhone.Text = item.ReceivePhone;
                this.richTextTakeGoodsAddress.Text = item.ReceiveAddress;

                // IsDefault is a string flag; only "1" counts as default, and any other value,
                // including null, leaves the box unchecked.
                if (item.IsDefault == "1")
                {
                    this.chDefault.Checked = true;
                }
                else
                {
                    this.chDefault.Checked = false;
                }

                this.Text = "编辑收货地址信息";
            }

        }

        #region tab回车控制

        /// <summary>
        /// Maps a control's Name to the Name of the control that Tab should focus next. Only these
        /// four controls are redirected; every other control keeps normal TabIndex order. For
        /// example, Tab in txtBillLoadingID goes to the rich text box inside myPanelAdress.
        /// </summary>
        private Dictionary<string, string> tabMap = new Dictionary<string, string>();

        private void InitTabMap()
        {
            tabMap.Add("txtBillLoadingID", "richTextTakeGoodsAddress");
            tabMap.Add("richTextTakeGoodsAddress", "txtPostCode");
            tabMap.Add("btnOut", "txtBillLoading");
            tabMap.Add("btnClose", "txtBillLoading");
        }

        /// <summary>
        /// Only plain Tab is intercepted, because Shift+Tab gives a different keyData. Find
        /// searches nested containers, so the rich text box inside myPanelAdress is found. Returns
        /// true only if focus actually moved; otherwise normal Tab handling runs.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            Control currControl = this.ActiveControl;
            if (keyData == Keys.Tab && currControl != null)
            {
                if (tabMap.Keys.Contains(currControl.Name))
                {
                    Control[] controls = this.Controls.Find(tabMap[currControl.Name], true);
                    if (controls.Length > 0)
                    {
                        this.ActivieParentContainerIfNeeded(controls[0]);
                        controls[0].Focus();
                        if (controls[0].Focused)
                        {
                            return true;
                        }
                    }
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// If the target is hidden, walks up its parents to the nearest TabPage and selects that
        /// page so the control can be shown. If no TabPage is found, parent ends as null and
        /// nothing changes.
        /// </summary>
        private void ActivieParentContainerIfNeeded(Control child)
        {
            if (child.Visible == false)
            {
                Control parent = child.Parent;
                while (parent != null)
                {
                    if (parent is TabPage)
                    {
                        break;
                    }
                    parent = parent.Parent;
                }

                if (parent is TabPage)
                {
                    (parent.Parent as TabControl).SelectedTab = parent as TabPage;
                }
            }
        }
        #endregion

        #endregion

        #region 按钮事件
        //确定按钮
        private void btnOut_Click(object sender, EventArgs e)
        {
            if (CheckInput())
            {
                // Both buttons stay disabled while a request is pending, so a second click cannot
                // send a duplicate. The result handlers turn them back on.
                this.btnOut.Enabled = false;
                this.btnClose.Enabled = false;
                //添加函数
                if (this.item == null)
                {
                    this.AddAddressFunction();
                }
                // 更新函数
                else
                {
                    this.UpdateAddressFunction();
                }
            }
        }

        //输入检查
        private bool CheckInput()
        {
            // All emptiness checks (on trimmed text) come before the format checks. The first
            // failure shows one message, focuses that field and returns false.
            if (this.txtBillLoading.Text.Trim() == string.Empty)
            {
                MyMessageBox.MyMessageBox.Show("提货人不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, this.Icon);
                this.txtBillLoading.Focus();
                return false;
            }

            if (this.txtBillLoadingID.Text.Trim() == string.Empty)
            {
                MyMessageBox.MyMessageBox.Show("提货人身份证号不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, this.Icon);
                this.txtBillLoadingID.Focus();
                return false;
            }

            if (this.richTextTakeGoodsAddress.Text.Trim() == string.Empty)
            {
                MyMessageBox.MyMessageBox.Show("收货地址不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, this.Icon);
                this.richTextTakeGoodsAddress.Focus();
                return false;
            }

            if (this.txtPostCode.Text.Trim() == string.Empty)
            {
                MyMessageBox.MyMessageBox.Show("邮编不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, this.Icon);
                this.txtPostCode.Focus();
                return false;
            }

            if (this.txtTelPhone.Text.Trim() == string.Empty)
            {
                MyMessageBox.MyMessageBox.Show("电话不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, this.Icon);
                this.txtTelPhone.Focus();
                return false;
            }
            // Length is measured on the untrimmed text, so surrounding spaces count toward the
            // limit of 7.
            if (!UtilCommon.Validator.IsChineseCharacter(this.txtBillLoading.Text))
            {
                MyMessageBox.MyMessageBox.Show("提货人请使用中文字符!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, this.Icon);
                this.txtBillLoading.Focus();
                return false;
            }
            if (this.txtBillLoading.Text.Length > 7)
            {
                MyMessageBox.MyMessageBox.Show("提货人最大长度7个字符!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, this.Icon);
                this.txtBillLoading.Focus();
                return false;
            }
            if (!UtilCommon.Validator.IsIDCard(this.txtBillLoadingID.Text))
            {
                MyMessageBox.MyMessageBox.Show("请输入正确的身份证号!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, this.Icon);
                this.txtBillLoadingID.Focus();
                return false;
            }
            // The designer lets up to 128 characters be typed, and this check enforces 64. For
            // example, a 65-character address is rejected here.
            if (this.richTextTakeGoodsAddress.Text.Length > 64)
            {
                MyMessageBox.MyMessageBox.Show("收货地址最大长度为64个字符!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, this.Icon);
                this.richTextTakeGoodsAddress.Focus();
                return false;
            }
            
            if (!UtilCommon.Validator.IsZipCode(this.txtPostCode.Text))
            {
                MyMessageBox.MyMessageBox.Show("请输入正确的邮编!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, this.Icon);
                this.txtPostCode.Focus();
                return false;
            }
            if (!UtilCommon.Validator.IsPhoneNumber(this.txtTelPhone.Text))
            {
                MyMessageBox.MyMessageBox.Show("请输入正确的电话号码!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, this.Icon);
                this.txtTelPhone.Focus();
                return false;
            }
           

            // In edit mode, unchecking the box on the current default address is refused, so this
            // dialog cannot leave no default. Checking it on a non-default address is allowed and
            // handled after the update succeeds.
            if (this.item != null)
            {
                if (this.item.IsDefault == "1" && !this.chDefault.Checked)
                {
                    MyMessageBox.MyMessageBox.Show("必须设置一个默认地址！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, this.Icon);
                    return false;
                }
            }

            
            return true;
        }
        #endregion

        #region 添加收货地址
        //添加收货地址
        private void AddAddressFunction()
        {
            // The request takes the raw control text, not the trimmed text used for the emptiness
            // checks.
            DeliveryAddressAddConditionVO item = new DeliveryAddressAddConditionVO();

            item.ReceiveName = this.txtBillLoading.Text;
            item.ReceiveID = this.txtBillLoadingID.Text;
            item.ReceivePhone = this.txtTelPhone.Text;
            item.ReceivePost = this.txtPostCode.Text;
            item.ReceiveAddress = this.richTextTakeGoodsAddress.Text;

            WaitCallback callback = new WaitCallback(AddAddressCallback);
            this.addAddressService.DeliveryAddressAddByAsync(item, callback);
        }

        //添加收货地址后台处理
        private void AddAddressCallback(object state)
        {
            // Send blocks until AddAddressResult has run on the main form's context, so the
            // message boxes and control changes happen there.
            SendOrPostCallback callback = new SendOrPostCallback(AddAddressResult);
            mainForm.synchronizationContest.Send(callback, state);
        }

        //添加收货地址结果
        private void AddAddressResult(object state)
        {
            // The response is cast to the update response type; a null state or any other type
            // becomes null and is reported as an empty response.
            DeliveryAddressUpdateResponseVO item = state as DeliveryAddressUpdateResponseVO;

            // Turned back on before the branches, so every outcome leaves the dialog usable.
            this.btnOut.Enabled = true;
            this.btnClose.Enabled = true;
            if (item == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("添加提货地址返回包为空");
                MyMessageBox.MyMessageBox.Show("添加提货地址返回包为空", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error, this.Icon);

                // Failure sets Cancel; if the dialog was shown with ShowDialog, setting
                // DialogResult ends it.
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            // A negative RetCode means the server reported an error; zero or above is treated as
            // success.
            if (item.Result.RetCode < 0)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("添加提货地址出错:" + item.Result.RetMessage.ToString() + "(" + item.Result.RetCode.ToString() + ")");
                MyMessageBox.MyMessageBox.Show("添加提货地址出错:" + item.Result.RetMessage.ToString() + "(" + item.Result.RetCode.ToString() + ")", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error, this.Icon);

                this.DialogResult = DialogResult.Cancel;
                return;
            }

            MyMessageBox.MyMessageBox.Show("添加提货地址成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, this.Icon);
           
             this.DialogResult = DialogResult.OK;
             this.Close();

        }

        #endregion

        #region 更新收货地址
        //更新收货地址
        private void UpdateAddressFunction()
        {
            DeliveryAddressUpdateConditionVO item = new DeliveryAddressUpdateConditionVO();

            item.ReceiveName = this.txtBillLoading.Text;
            item.ReceiveID = this.txtBillLoadingID.Text;
            item.ReceivePhone = this.txtTelPhone.Text;
            item.ReceivePost = this.txtPostCode.Text;
            item.ReceiveAddress = this.richTextTakeGoodsAddress.Text;
            // The record to change is identified by the AddressID of the item passed to the
            // constructor.
            item.AddressID = this.item.AddressID;

            WaitCallback callback = new WaitCallback(UpdateAddressCallback);
            this.updateAddressService.DeliveryAddressUpdateByAsync(item, callback);
        }

        //更新收货地址后台处理
        private void UpdateAddressCallback(object state)
        {
            SendOrPostCallback callback = new SendOrPostCallback(UpdateAddressResult);
            mainForm.synchronizationContest.Send(callback, state);
        }

        //更新收货地址结果
        private void UpdateAddressResult(object state)
        {
            // Unlike the add handler, buttons are turned back on in each finishing branch only, so
            // they stay disabled while the default-address request runs.
            DeliveryAddressUpdateResponseVO item = state as DeliveryAddressUpdateResponseVO;

            if (item == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("更新提货地址返回包为空");
                MyMessageBox.MyMessageBox.Show("更新提货地址返回包为空", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error, this.Icon);

                this.DialogResult = DialogResult.Cancel;
                this.btnOut.Enabled = true;
                this.btnClose.Enabled = true;

                return;
            }
            if (item.Result.RetCode < 0)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("更新提货地址出错:" + item.Result.RetMessage.ToString() + "(" + item.Result.RetCode.ToString() + ")");
                MyMessageBox.MyMessageBox.Show("更新提货地址出错:" + item.Result.RetMessage.ToString() + "(" + item.Result.RetCode.ToString() + ")", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error, this.Icon);

                this.DialogResult = DialogResult.Cancel;
                this.btnOut.Enabled = true;
                this.btnClose.Enabled = true;

                return;
            }
            // True when the checkbox still matches the stored flag, so no default change is
            // needed. Checked with "1", or unchecked with any other value, closes here. Unchecked
            // with "1" was already refused by CheckInput, so the else branch only runs when
            // checked on a non-default address, which then sends the default request.
            if ((this.chDefault.Checked == true && this.item.IsDefault == "1") || (this.chDefault.Checked == false && this.item.IsDefault != "1"))
            {
                MyMessageBox.MyMessageBox.Show("更新提货地址成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, this.Icon);

                this.DialogResult = DialogResult.OK;
                this.btnOut.Enabled = true;
                this.btnClose.Enabled = true;

                this.Close();
            }

            else
            {
               this.DefaultAddressFunction();
            }

        }

        #endregion

        #region 默认收货地址
        /// <summary>
        /// The default request carries only the AddressID. It is sent after the field update has
        /// already succeeded.
        /// </summary>
        private void DefaultAddressFunction()
        {
            DeliveryAddressDefaultConditionVO item = new DeliveryAddressDefaultConditionVO();

            item.AddressID = this.item.AddressID;

            WaitCallback callback = new WaitCallback(DefaultAddressCallback);
            this.defaultAddressService.DeliveryAddressDefaultByAsync(item, callback);
        }

        //默认收货地址后台处理
        private void DefaultAddressCallback(object state)
        {
            // Same pattern as the add and update callbacks: Send runs DefaultAddressResult on the
            // main form's context and waits for it.
            SendOrPostCallback callback = new SendOrPostCallback(DefaultAddressResult);
            mainForm.synchronizationContest.Send(callback, state);
        }

        //默认收货地址结果
        private void DefaultAddressResult(object state)
        {
            DeliveryAddressDefResponseVO item = state as DeliveryAddressDefResponseVO;

            // These are the buttons left disabled by UpdateAddressResult; they are turned back on
            // here for every outcome.
            this.btnOut.Enabled = true;
            this.btnClose.Enabled = true;
            if (item == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("设置默认地址返回包为空");
                MyMessageBox.MyMessageBox.Show("设置默认地址返回包为空", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error, this.Icon);

                // At this point the field update has been saved, but a failure still sets Cancel.
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            if (item.Result.RetCode < 0)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("设置默认地址地址出错:" + item.Result.RetMessage.ToString() + "(" + item.Result.RetCode.ToString() + ")");
                MyMessageBox.MyMessageBox.Show("设置默认地址出错:" + item.Result.RetMessage.ToString() + "(" + item.Result.RetCode.ToString() + ")", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error, this.Icon);

                this.DialogResult = DialogResult.Cancel;
                return;
            }

            // Shows the same success text as a plain update, since this step finishes an edit.
            MyMessageBox.MyMessageBox.Show("更新提货地址成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, this.Icon);

            this.DialogResult = DialogResult.OK;

            this.Close();

        }


        #endregion

        #region 界面控件事件
        //确定按钮
        private void btnOut_KeyDown(object sender, KeyEventArgs e)
        {
            // Right arrow moves focus from Confirm to Cancel, which sits to its right; Tab returns
            // to the first field.
            switch (e.KeyCode)
            {
                case Keys.Tab:
                    this.txtBillLoading.Focus();
                    break;
                case Keys.Right:
                    this.btnClose.Focus();
                    break;
                default:
                    break;
            }
        }

        //退出按钮
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Cancel sets the dialog result and closes the dialog without sending any request.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion


    }
}
