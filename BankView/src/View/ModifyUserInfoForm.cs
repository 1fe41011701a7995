/*
 * Provides a dialog for editing a registered user's type, document type, document number and
 * account name. Load applies colours and a scaled layout and starts a short timer. Its first tick
 * captures the UI synchronization context, fills both combo boxes from cached data, pre-fills the
 * current registration values and builds the Tab focus cycle. OK validates the inputs and hands a
 * request to ChangeUserInfoService asynchronously. The callback is sent back onto the captured
 * context, so the context must be set by that tick before OK can work; on a non-negative return
 * code the parent form is refreshed and the dialog closes.
 */
using BankView.Hanlde;
using BankView.Util;
using BankView.View.SubForm;
using BankService.Enum;
using BankService.Service;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using OwnDrawControl.Zenvovel.Control.MyButton;
using OwnDrawControl.Zenvovel.Control.MyComboBox;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using OwnDrawControl.Zenvovel.Control.MyTextBox;
using SYSCommon.Enum;
using SYSCommon.Library;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using BankProtocol.Zenvovel.VO.BankResponseVO;
using ZenvovelDIYForm;
using BankProtocol.Zenvovel.VO.BankInfoVO;
using BankService.VO;
using UtilCommon;

namespace BankView.View
{
    public partial class ModifyUserInfoForm : MyForm
    {
        /// <summary>
        /// Captured on the first timer tick and used by ChangeUserInfoCallback to run
        /// GetChangeUserInfoResult on the UI thread; it stays null until then.
        /// </summary>
        private SynchronizationContext synchronizationContext;
        /// <summary>
        /// Told to reload its registration data through RefreshRegest after the service accepts the
        /// change.
        /// </summary>
        private RegestForm parentForm;
        private ChangeUserInfoService changeUserInfoService;
        /// <summary>
        /// Maps a control's Name to the Name of the control that Tab should focus next;
        /// ProcessCmdKey reads it.
        /// </summary>
        private Dictionary<string, string> tabMap = new Dictionary<string, string>();

        public ModifyUserInfoForm(RegestForm parentForm)
        {
            InitializeComponent();
            // A resolved size of 12 or less is replaced with a fixed 12-pixel font, so the text
            // never drops below that size.
            this.Font = SysFont.GetFont(EFontSize.Point_Normal, this.CreateGraphics());
            if (this.Font.Size <= 12)
            {
                Font = new System.Drawing.Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            }
            this.parentForm = parentForm;
        }

        private void SetStyle()
        {
            this.BackColor = SysColors.ShowDialogTopColor;
            this.TitleFontColor = SysColors.ForeColor;
            this.pnlContent.BackColor = SysColors.ShowDialogContentColor;
          
            ControlStyle.SetLabel(lblUserType);
            ControlStyle.SetLabel(lblCardID);
            ControlStyle.SetLabel(lblCardType);
            ControlStyle.SetLabel(lblAccountName);
            ControlStyle.SetComboBoxEx(cmbUserType);
            ControlStyle.SetComboBoxEx(cmbCardType);
            ControlStyle.SetMyTextBox(txtCardID);
            ControlStyle.SetMyTextBox(txtAccountName);
            ControlStyle.SetResetButton(btnCancel);
            ControlStyle.SetSelectedButton(btnOK);
        }

        private void SetControls()
        {
            // The stored form size is applied only when the layout cache has an entry for this
            // form; otherwise the designer size stays. The panel is then made the form height
            // minus a scaled 28.
            if (MemoryDataHandle.ControlsRectangle["ModifyUserInfoForm"].ContainsKey("ModifyUserInfoForm"))
            {
                int width = MemoryDataHandle.ControlsRectangle["ModifyUserInfoForm"]["ModifyUserInfoForm"].Width;
                int height = MemoryDataHandle.ControlsRectangle["ModifyUserInfoForm"]["ModifyUserInfoForm"].Height;
                this.Width = width;
                this.Height = height;
                this.pnlContent.Height = this.Height - SYSCommon.Library.ControlLayout.ResizelHeight(28);
            }
            // Labels and buttons take their stored location and size first, because the alignment
            // calls below position the inputs relative to those labels.
            SetControlLayout(lblUserType);
            SetControlLayout(lblCardType);
            SetControlLayout(lblCardID);
            SetControlLayout(lblAccountName);
            SetControlLayout(btnOK);
            SetControlLayout(btnCancel);
            ResizeTextBox(txtCardID);
            ResizeTextBox(txtAccountName); 
            ResizeCombobox(cmbUserType);
            ResizeCombobox(cmbCardType);
            // All labels are right-aligned to lblUserType, then each input is placed beside its
            // label with a scaled gap of 7.
            UILayout.RightAlign(lblUserType, lblCardType);
            UILayout.RightAlign(lblUserType, lblCardID);
            UILayout.RightAlign(lblUserType, lblAccountName);
            int gapWidth = ControlLayout.ResizeWidth(7);
            UILayout.CenterAlign(lblUserType, cmbUserType, gapWidth);
            UILayout.CenterAlign(lblCardType, cmbCardType, gapWidth);
            UILayout.CenterAlign(lblCardID, txtCardID, gapWidth);
            UILayout.CenterAlign(lblAccountName, txtAccountName, gapWidth);
        }

        private void SetControlLayout(Control control)
        {
            UILayout.SetControlLocationAndSize("ModifyUserInfoForm", control);
        }

        private void BankBanlanceForm_Load(object sender, EventArgs e)
        {
            // Only the 300 ms timer is started here; list filling and pre-filling wait for its
            // first tick.
            delayTimer.Enabled = true;
            // Overrides the designer's OwnerDrawFixed mode for both combo boxes.
            cmbUserType.DrawMode = DrawMode.Normal;
            cmbCardType.DrawMode = DrawMode.Normal;
            SetStyle();
            SetControls();
        }

        private void delayTimer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped before anything else so this body runs once; a second
            // InitTabMap call would throw, because Dictionary.Add rejects duplicate keys.
            delayTimer.Enabled = false;
            this.synchronizationContext = SynchronizationContext.Current;
            InitBalanceQueryText();
            InitTabMap();
        }

        /// <summary>
        /// 添加Tab键转焦点
        /// </summary>
        private void InitTabMap()
        {
            // Tab cycles through the four inputs in a loop, from the account name back to the user
            // type.
            tabMap.Add("cmbUserType", "cmbCardType");
            tabMap.Add("cmbCardType", "txtCardID");
            tabMap.Add("txtCardID", "txtAccountName");
            tabMap.Add("txtAccountName", "cmbUserType");
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            Control currentControl = this.ActiveControl;
            // The lookup uses ActiveControl's Name, so only the four mapped inputs are redirected;
            // any other key, control or failed focus falls through to the base handling.
            if (keyData == Keys.Tab && currentControl != null && tabMap.ContainsKey(currentControl.Name))
            {
                Control[] nextControl = this.Controls.Find(tabMap[currentControl.Name], true);
                if (nextControl.Length > 0)
                {
                    this.ActivieParentContainerIfNeeded(nextControl[0]);
                    nextControl[0].Focus();
                    if (nextControl[0].Focused)
                    {
                        // Returning true marks the key as handled so the default tab order does
                        // not also move focus.
                        return true;
                    }
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void ActivieParentContainerIfNeeded(Control child)
        {
            // A hidden child may sit on an unselected TabPage, so the loop walks up to the nearest
            // TabPage and selects it in its TabControl, letting Focus succeed.
            if (child.Visible)
            {
                return;
            }
            Control parent = child.Parent;
            while (parent != null && !(parent is TabPage))
            {
                parent = parent.Parent;
            }
            if (parent is TabPage)
            {
                ((TabControl)parent.Parent).SelectedTab = parent as TabPage;
            }
        }

        private void cmbUserType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The card type list is rebuilt for the selected user type. A card type is kept when
            // its UserType string equals the index, e.g. index 2 keeps entries whose UserType is
            // "2". Index 0, the placeholder, keeps only entries whose UserType is "0".
            int index = this.cmbUserType.SelectedIndex;
            this.cmbCardType.Items.Clear();
            this.cmbCardType.Items.Add(MemoryDataHandle.ResourceContents["SELECT"].ToString());
            List<CardTypeInfoVO> listCardType = (List<CardTypeInfoVO>)MemoryDataHandle.GetUserDataInfo(EUserDataName.CardTypeResponseVO);
            if (listCardType != null && listCardType.Count > 0)
            {
                foreach (CardTypeInfoVO vo in listCardType)
                {
                    if (vo.UserType == index.ToString())
                    {
                        this.cmbCardType.Items.Add(vo.CardTypeName);
                    }
                }
            }
            this.cmbCardType.SelectedIndex = 0;
            // Both text boxes are cleared whenever the user type changes, so values must be
            // written after the combo boxes are set, as FillBaseUserInfo does.
            this.txtAccountName.Text = "";
            this.txtCardID.Text = "";  
        }

        private void cmbCardType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also runs when FillBaseUserInfo sets SelectedItem, which is why that method fills
            // the text boxes last.
            this.txtAccountName.Text = "";
            this.txtCardID.Text = "";
            if (this.cmbCardType.Text == "身份证")
            {
                // Only these three names set a limit, and all three set 18; any other card type
                // keeps the current MaxLength.
                this.txtCardID.MaxLength = 18;
            }
            else if (this.cmbCardType.Text == "组织机构代码")
            {
                this.txtCardID.MaxLength = 18;
            }
            else if (this.cmbCardType.Text == "营业执照")
            {
                this.txtCardID.MaxLength = 18;
            }
        }

        private void txtCardID_KeyPress(object sender, KeyPressEventArgs e)
        {
            int start = (sender as TextBox).SelectionStart;
            int length = (sender as TextBox).SelectionLength;
            (sender as TextBox).Text.Remove(start, length);
            // Letters, digits, Enter and backspace (code 8) pass this test. Chinese characters are
            // rejected separately because char.IsLetter also returns true for them.
            if ((!char.IsNumber(e.KeyChar) && !char.IsLetter(e.KeyChar) &&
                e.KeyChar != '\r' && e.KeyChar != 8) ||
                Validator.IsChineseCharacter(e.KeyChar.ToString()))
            {
                e.Handled = true;
                return;
            }
            if (e.KeyChar != '\r')
            {
                e.Handled = false;
            }
            else
            {
                // Enter passes the filter above but is then swallowed, so it never reaches the
                // text box.
                e.Handled = true;
            }
        }


        private void InitBalanceQueryText()
        {
            // Unlike the user type handler, this first fill lists every cached card type without
            // filtering.
            this.cmbCardType.Items.Clear();
            this.cmbCardType.Items.Add(MemoryDataHandle.ResourceContents["SELECT"].ToString());
            List<CardTypeInfoVO> listCardType = (List<CardTypeInfoVO>)MemoryDataHandle.GetUserDataInfo(EUserDataName.CardTypeResponseVO);
            if (listCardType != null && listCardType.Count > 0)
            {
                foreach (CardTypeInfoVO vo in listCardType)
                {
                    this.cmbCardType.Items.Add(vo.CardTypeName);
                }
            }
            this.cmbCardType.SelectedIndex = 0;
            this.cmbUserType.Items.Clear();
            this.cmbUserType.Items.Add(MemoryDataHandle.ResourceContents["SELECT"].ToString());
            // The user type items are placed so that index 1 and index 2 hold the names for IDs
            // "1" and "2"; btnOK_Click relies on this when it sends SelectedIndex as the user
            // type.
            this.cmbUserType.Items.Add(DataConvert.GetUserTypeNameByUserTypeID("1"));
            this.cmbUserType.Items.Add(DataConvert.GetUserTypeNameByUserTypeID("2"));
            this.cmbUserType.SelectedIndex = 0;
            this.FillBaseUserInfo();

        }

        private void FillBaseUserInfo()
        {
            RegestInfoQueryResponseVO vo = (RegestInfoQueryResponseVO)MemoryDataHandle.GetUserDataInfo(EUserDataName.RegestInfoResponseVO);
            // Setting SelectedItem fires the user type handler, which rebuilds and resets the card
            // type list before the card type is chosen on the next line.
            this.cmbUserType.SelectedItem = DataConvert.GetUserTypeNameByUserTypeID(vo.Result.UserType);
            this.cmbCardType.SelectedItem = DataConvert.GetCardTypeNameByCardTypeID(vo.Result.CardType);
            this.txtCardID.Text = vo.Result.CardID;
            this.txtAccountName.Text = vo.Result.AccountName;
           
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Index 0 is the placeholder item, so any index of 0 or less counts as no selection.
            if (this.cmbUserType.SelectedIndex <= 0)
            {
                MyMessageBox.Show("请选择用户类型", MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand, MemoryDataHandle.AppIcon);
                return;
            }
            if (this.cmbCardType.SelectedIndex <= 0)
            {
                MyMessageBox.Show("请选择证件类型", MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand, MemoryDataHandle.AppIcon);
                return;
            }
            if (string.IsNullOrEmpty(this.txtCardID.Text))
            {
                MyMessageBox.Show("证件号不能为空", MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand, MemoryDataHandle.AppIcon);
                return;
            }
            if (this.cmbCardType.Text == "身份证")
            {
                // For an ID card the length must be 15 or 18, and a number of that length must
                // then pass IsIDCard15 or IsIDCard18 respectively.
                if(this.txtCardID.Text.Length != 18 && this.txtCardID.Text.Length != 15)
                {
                    MyMessageBox.Show("证件号码不是合法的身份证号，请输入合法的15位或18位身份证号", MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand, MemoryDataHandle.AppIcon);
                    return;
                }
                else if (this.txtCardID.Text.Length == 18 && !Validator.IsIDCard18(this.txtCardID.Text))
                {
                    MyMessageBox.Show("证件号码不是合法的身份证号，请输入合法的15位或18位身份证号", MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand, MemoryDataHandle.AppIcon);
                    return;
                }
                else if (this.txtCardID.Text.Length == 15 && !Validator.IsIDCard15(this.txtCardID.Text))
                {
                    MyMessageBox.Show("证件号码不是合法的身份证号，请输入合法的15位或18位身份证号", MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand, MemoryDataHandle.AppIcon);
                    return;
                }
            }
            else if (this.cmbCardType.Text == "组织机构代码")
            {
               // For these two card types the number must pass Validator.IsIntegerLength with
               // bounds 1 and 18.
               if (!Validator.IsIntegerLength(this.txtCardID.Text,1,18))
                {
                    MyMessageBox.Show("组织机构代码不能超过18位", MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand, MemoryDataHandle.AppIcon);
                    return;
                }
            }
            else if (this.cmbCardType.Text == "营业执照")
            {
               if (!Validator.IsIntegerLength(this.txtCardID.Text, 1, 18))
                {
                    MyMessageBox.Show("营业执照不能超过18位", MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand, MemoryDataHandle.AppIcon);
                    return;
                }
            }
            if (string.IsNullOrEmpty(this.txtAccountName.Text))
            {
                MyMessageBox.Show("账户名不能为空", MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand, MemoryDataHandle.AppIcon);
                return;
            }
            changeUserInfoService = new ChangeUserInfoService();
            ChangeUserInfoConditionVO vo = new ChangeUserInfoConditionVO();
            vo.AccountName = this.txtAccountName.Text;
            vo.CardID = this.txtCardID.Text;
            // The card type is sent as the ID found for the selected display name, while the user
            // type is sent as the raw index, which equals its ID because of how the list was
            // filled.
            vo.CardType = DataConvert.GetCardTypeIDByCardTypeName(this.cmbCardType.SelectedItem.ToString());
            vo.UserType = this.cmbUserType.SelectedIndex.ToString();
            WaitCallback callback = new WaitCallback(this.ChangeUserInfoCallback);
            // Returns at once; the service later calls ChangeUserInfoCallback with the response
            // object.
            changeUserInfoService.ChangeUserInfoByAsync(vo, callback);
        }

        private void ChangeUserInfoCallback(object o)
        {
            SendOrPostCallback callback = new SendOrPostCallback(this.GetChangeUserInfoResult);
            // Send blocks the calling thread until GetChangeUserInfoResult has finished on the UI
            // thread.
            this.synchronizationContext.Send(callback, o);
        }

        private void GetChangeUserInfoResult(object o)
        {
            ChangeUserInfoResponseVO vo = o as ChangeUserInfoResponseVO;
            // A return code of 0 shows the success text, and a positive code shows the server's
            // message. Both refresh the parent and close. A negative code shows the message with
            // an error icon and leaves the dialog open for another try.
            if (vo.Result.RetCode >= 0L)
            {
                if (vo.Result.RetCode == 0L)
                {
                    MyMessageBox.Show("修改用户信息成功", MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information, MemoryDataHandle.AppIcon);
                }
                else
                {
                    MyMessageBox.Show(vo.Result.RetMessage, MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information, MemoryDataHandle.AppIcon);
                }
                this.parentForm.RefreshRegest();
                this.Close();
            }
            else
            {
                MyMessageBox.Show(vo.Result.RetMessage, MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand, MemoryDataHandle.AppIcon);
            }
        }  

        public void ResizeCombobox(ComboBox control)
        {
            // The width is scaled from 214 and the item height from 25; the matching TextBox
            // helper below uses the same base values.
            control.Width = SYSCommon.Library.ControlLayout.ResizeWidth(214);
            control.ItemHeight = SYSCommon.Library.ControlLayout.ResizelHeight(25);
        }


        public static void ResizeTextBox(TextBox control)
        {
            control.Width = SYSCommon.Library.ControlLayout.ResizeWidth(214);
            control.Height = SYSCommon.Library.ControlLayout.ResizelHeight(25);
        }
    }
}
