/*
 * Shows a dialog that loads delivery addresses, shows each one as a selectable card in a scrolling
 * panel, and hands the chosen record to whoever subscribes to TransferEvent. The constructor
 * builds the controls, applies theme colours and starts the query. The service later invokes
 * AddressCallback, which forwards the result through the main form's synchronization context.
 * There QueryAddressResult checks it and SetAddressItem rebuilds the cards. Adding an address
 * opens an edit dialog and reloads the list only when that dialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using BillProtocol.Zenvovel.VO;
using BillProtocol.Zenvovel.VO.BillResultCollectionVO;
using BillService.Service;
using BillService.VO;
using ZenvovelDIYForm;
using OwnDrawControl;
using OwnDrawControl.Zenvovel.Control.MyPanel;
using SaleService;
using SaleTradeView.Handle;
using SYSCommon.Library;

namespace SaleTradeView.OperateDialogForm
{
    public class DeliveryAddressSelect : MyForm
    {
        private readonly string _curid;
        /// <summary>
        /// Supplies the synchronization context that query results are marshalled through, and is
        /// passed on to the address edit dialog.
        /// </summary>
        private SaleTrade mainForm;
        private DeliveryAddressQueryService addressService = new DeliveryAddressQueryService();
        private IContainer components;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnAdd;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnClose;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnOut;
        private MyPanel pnlContent;
        private MyPanel pnlMain;

        public DeliveryAddressSelect(SaleTrade saleTrade)
        {
            InitializeComponent();
            mainForm = saleTrade;
            pnlMain.Font = new Font("宋体", 14, GraphicsUnit.Pixel);
            SetColor();
            DataGridViewCommon.SetScrollVStyle(pnlContent);
            // The query runs in the background, so the cards appear later through AddressCallback,
            // not when this constructor returns.
            GetDeliveryAddress();
            MouseWheel += DeliveryAddressSelect_MouseWheel;
        }

        private void SetColor()
        {

            BackColor = SysColors.ShowDialogTopColor;
            MouseEnterBoxBackColor = SysColors.ScrollBarColor;
            TitleFontColor = SysColors.FormTopForColor;
            pnlMain.BackColor = SysColors.ShowDialogContentColor;
            pnlMain.ForeColor = SysColors.ForeColor;

            btnAdd.BackColor = SysColors.RefreshButtonBackColor;
            btnAdd.ForeColor = SysColors.ButtonForeColor;
            btnAdd.FlatAppearance.MouseOverBackColor = SysColors.RefreshButtonMouseMoveBackColor;
            btnAdd.FlatAppearance.MouseDownBackColor = SysColors.RefreshButtonBackColor;
            btnOut.BackColor = SysColors.SureButtonBackColor;
            btnOut.ForeColor = SysColors.ButtonForeColor;
            btnOut.FlatAppearance.MouseOverBackColor = SysColors.SureButtonMouseMoveColor;
            btnOut.FlatAppearance.MouseDownBackColor = SysColors.SureButtonBackColor;
            btnClose.BackColor = SysColors.CancelButtonBackColor;
            btnClose.ForeColor = SysColors.ButtonForeColor;
            btnClose.FlatAppearance.MouseOverBackColor = SysColors.CancelButtonMouseMoveColor;
            btnClose.FlatAppearance.MouseDownBackColor = SysColors.CancelButtonBackColor;
        }

        /// <summary>
        /// Scrolls the card panel when the wheel turns over it, even if the panel does not have
        /// focus.
        /// </summary>
        private void DeliveryAddressSelect_MouseWheel(object sender, MouseEventArgs e)
        {
            var pt = new Point(e.X, e.Y);
            // e.X and e.Y are relative to the form, so adding the form's Location gives an
            // approximate screen point to test against the panel's screen rectangle.
            pt.Offset(Location.X, Location.Y);
            if (pnlContent.RectangleToScreen(pnlContent.DisplayRectangle).Contains(pt))
            {
                // AutoScrollPosition takes a positive offset. Subtracting Delta moves the view up
                // on an upward turn: at Value 300 with Delta 120, the new offset is 180.
                pnlContent.AutoScrollPosition = new Point(0, pnlContent.VerticalScroll.Value - e.Delta);
            }
        }

        private void GetDeliveryAddress()
        {
            var v = new DeliveryAddressQueryConditionVO();
            // This condition value is passed to the service unchanged.
            v.QueryDefault = 2;
            if (addressService == null)
            {
                addressService = new DeliveryAddressQueryService();
            }
            // This catch only covers failures while starting the query. Failures while handling
            // the result are caught in QueryAddressResult.
            try
            {
                WaitCallback c = AddressCallback;
                addressService.QueryDeliveryAddressByAsync(v, c);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("查询默认、全部地址出错，错误原因为：" + ex.Message);
            }
        }

        private void AddressCallback(object state)
        {
            SendOrPostCallback c = QueryAddressResult;
            // Send blocks the calling thread until QueryAddressResult has finished on the context,
            // so the controls are only touched there.
            mainForm.synchronizationContest.Send(c, state);
        }

        private void QueryAddressResult(object state)
        {
            // A state that is null or of another type becomes null here and is logged. The panel
            // is then left as it was, so any earlier cards stay visible.
            var list = state as List<DeliveryAddressQueryCollectionVO>;
            try
            {
                if (list == null)
                {
                    SaleMemoryData.GetInstance().SaleLogger.Error(
                        "查询默认、全部地址出错，错误原因为：返回包list为空");
                    return;
                }
                if (list.Count <= 0)
                {
                    SaleMemoryData.GetInstance().SaleLogger.Error(
                        "查询默认、全部地址出错，错误原因为：返回包list count小于等于0");
                    return;
                }
                SetAddressItem(list);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("查询默认、全部地址出错，错误原因为：" + ex.Message);
            }
        }

        private void SetAddressItem(List<DeliveryAddressQueryCollectionVO> list)
        {
            if (list == null || list.Count <= 0) return;
            // Clears the old cards so that a reload after adding an address does not duplicate
            // entries.
            pnlContent.Controls.Clear();
            foreach (DeliveryAddressQueryCollectionVO v in list)
            {
                var itme = new DeliveryAddressSelectItem(v);
                itme.Name = v.AddressID;
                itme.Margin = new Padding(15);
                // With DockStyle.Top, the control added last is docked at the very top, so the
                // cards show in reverse list order.
                itme.Dock = DockStyle.Top;
                itme.Width = pnlContent.Width - 10;
                itme.Height = 140;
                // The handler is attached before Checked is set, so a preselected card also gets
                // the highlight colour.
                itme.CheckedChanged += Item_CheckedChanged;
                if (v.AddressID == _curid)
                {
                    itme.Checked = true;
                }
                pnlContent.Controls.Add(itme);
            }
        }

        /// <summary>
        /// The cards are RadioButtons that share pnlContent as their parent. Checking one unchecks
        /// its siblings, and both raise this event, so the highlight moves to the new choice.
        /// </summary>
        private void Item_CheckedChanged(object sender, EventArgs e)
        {
            var ck = sender as DeliveryAddressSelectItem;
            if (ck.Checked)
            {
                ck.pnlMain.BackColor = SysColors.SureButtonMouseMoveColor;
            }
            else
            {
                ck.pnlMain.BackColor = SysColors.PanelBackColor;
            }
        }

        /// <summary>
        /// Raised by btnOut_Click with the record of the checked card.
        /// </summary>
        public event TransferDelegate TransferEvent;

        private void btnAdd_Click(object sender, EventArgs e)
        {
            var l = new DeliveryAddressEdit(mainForm, null);
            // The list is queried again only when the edit dialog confirms. Cancelling leaves the
            // current cards as they are.
            if (l.ShowDialog() == DialogResult.OK)
            {
                GetDeliveryAddress();
            }
        }

        /// <summary>
        /// At most one card can be checked because of radio grouping. If none is checked, nothing
        /// is raised and the dialog stays open.
        /// </summary>
        private void btnOut_Click(object sender, EventArgs e)
        {
            foreach (DeliveryAddressSelectItem c in pnlContent.Controls)
            {
                if (c.Checked)
                {
                    TransferEvent.Invoke(c.item);
                    Close();
                    return;
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void DeliveryAddressSelect_Shown(object sender, EventArgs e)
        {
            // Gives the card panel focus as soon as the dialog is first shown.
            pnlContent.Focus();
        }

        /// <summary>
        ///   清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        ///   设计器支持所需的方法 - 不要
        ///   使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnAdd = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnClose = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnOut = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.pnlContent = new OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel();
            this.pnlMain = new OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnAdd
            // 
            this.btnAdd.Angle = 0;
            this.btnAdd.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnAdd.BrushColorTop = System.Drawing.Color.Blue;
            this.btnAdd.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnAdd.FilletRadius = 0;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.IsSpecialBackColor = false;
            this.btnAdd.Location = new System.Drawing.Point(16, 521);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(80, 25);
            this.btnAdd.Style = OwnDrawControl.ControlStyleEnum.Normal;
            this.btnAdd.TabIndex = 97;
            this.btnAdd.Text = "添加地址";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnClose
            // 
            this.btnClose.Angle = 0;
            this.btnClose.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnClose.BrushColorTop = System.Drawing.Color.Blue;
            this.btnClose.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnClose.FilletRadius = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.IsSpecialBackColor = false;
            this.btnClose.Location = new System.Drawing.Point(313, 521);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Style = OwnDrawControl.ControlStyleEnum.Normal;
            this.btnClose.TabIndex = 96;
            this.btnClose.Text = "取消";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnOut
            // 
            this.btnOut.Angle = 0;
            this.btnOut.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnOut.BrushColorTop = System.Drawing.Color.Blue;
            this.btnOut.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnOut.FilletRadius = 0;
            this.btnOut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOut.IsSpecialBackColor = false;
            this.btnOut.Location = new System.Drawing.Point(160, 521);
            this.btnOut.Name = "btnOut";
            this.btnOut.Size = new System.Drawing.Size(80, 25);
            this.btnOut.Style = OwnDrawControl.ControlStyleEnum.Normal;
            this.btnOut.TabIndex = 95;
            this.btnOut.Text = "确定";
            this.btnOut.UseVisualStyleBackColor = true;
            this.btnOut.Click += new System.EventHandler(this.btnOut_Click);
            // 
            // pnlContent
            // 
            this.pnlContent.Alpha = 255;
            this.pnlContent.AutoScroll = true;
            this.pnlContent.BorderColor = System.Drawing.Color.Empty;
            this.pnlContent.BorderWidth = 1;
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlContent.Location = new System.Drawing.Point(0, 0);
            this.pnlContent.MouseMoveColor = System.Drawing.Color.Empty;
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Padding = new System.Windows.Forms.Padding(10);
            this.pnlContent.Size = new System.Drawing.Size(548, 500);
            this.pnlContent.TabIndex = 0;
            // 
            // pnlMain
            // 
            this.pnlMain.Alpha = 255;
            this.pnlMain.BorderColor = System.Drawing.Color.Empty;
            this.pnlMain.BorderWidth = 1;
            this.pnlMain.Controls.Add(this.btnAdd);
            this.pnlMain.Controls.Add(this.btnClose);
            this.pnlMain.Controls.Add(this.btnOut);
            this.pnlMain.Controls.Add(this.pnlContent);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlMain.Location = new System.Drawing.Point(1, 28);
            this.pnlMain.MouseMoveColor = System.Drawing.Color.Empty;
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(548, 571);
            this.pnlMain.TabIndex = 12;
            // 
            // DeliveryAddressSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(550, 600);
            this.Controls.Add(this.pnlMain);
            this.DIYMaximizeBox = false;
            this.DIYMinimizeBox = false;
            this.Name = "DeliveryAddressSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择提货地址";
            this.Shown += new System.EventHandler(this.DeliveryAddressSelect_Shown);
            this.Controls.SetChildIndex(this.pnlMain, 0);
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region Nested type: TransferDelegate

        /// <summary>
        /// Signature of the handler that receives the address chosen in the dialog.
        /// </summary>
        public delegate void TransferDelegate(DeliveryAddressQueryCollectionVO value);

        #endregion
    }

    /// <summary>
    /// A RadioButton whose whole area is covered by a filled panel with four labels. Clicks on the
    /// labels are routed back to Checked, so the card behaves like one radio option.
    /// </summary>
    public class DeliveryAddressSelectItem : RadioButton
    {
        /// <summary>
        /// The record shown on this card, handed back unchanged when the card is confirmed.
        /// </summary>
        internal readonly DeliveryAddressQueryCollectionVO item;
        private IContainer components;
        private Label lblName;
        private Label lblID;
        private Label lblPhone;
        private Label lblAddress;
        /// <summary>
        /// Public so that the dialog can recolour it when the checked state changes.
        /// </summary>
        public MyPanel pnlMain;

        public DeliveryAddressSelectItem(DeliveryAddressQueryCollectionVO _item)
        {
            // The labels must exist before the setup methods below write text, font and colour
            // onto them.
            InitializeComponent();
            this.item = _item;
            SetContrilText();
            SetFont();
            SetColor();
            SetControl();
        }

        private void SetControl()
        {
            // The panel and labels hide the radio glyph, so these click handlers are the way a
            // user selects the card.
            lblAddress.Click += ContentLabel_Click;
            lblID.Click += ContentLabel_Click;
            lblName.Click += ContentLabel_Click;
            lblPhone.Click += ContentLabel_Click;
        }

        private void ContentLabel_Click(object sender, EventArgs e)
        {
            // Setting Checked in code also unchecks sibling cards and raises CheckedChanged.
            Checked = true;
        }

        private void SetContrilText()
        {
            // With no record, the labels keep the placeholder text set by InitializeComponent.
            if (item == null) return;
            lblName.Text = string.Format("{0}：{1}", "收货人", item.ReceiveName);
            lblID.Text = string.Format("{0}：{1}", "收货人身份证号", item.ReceiveID);
            lblPhone.Text = string.Format("{0}：{1}", "电话", item.ReceivePhone);
            lblAddress.Text = string.Format("{0}：{1}", "收货地址", item.ReceiveAddress);
        }

        private void SetFont()
        {
            // Set on the panel so that the labels, which set no font of their own, inherit it.
            pnlMain.Font = new Font("宋体", 14, GraphicsUnit.Pixel);
        }

        private void SetColor()
        {
            // Uses the same colour that Item_CheckedChanged uses for the unchecked state, so a new
            // card looks unselected.
            pnlMain.BackColor = SysColors.PanelBackColor;
            pnlMain.ForeColor = SysColors.ForeColor;
            pnlMain.BorderColor = SysColors.BillPanelBorderColor;
        }

        /// <summary>
        ///   清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        ///   设计器支持所需的方法 - 不要
        ///   使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblName = new System.Windows.Forms.Label();
            this.lblID = new System.Windows.Forms.Label();
            this.lblPhone = new System.Windows.Forms.Label();
            this.lblAddress = new System.Windows.Forms.Label();
            this.pnlMain = new OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblName.Location = new System.Drawing.Point(1, 1);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(556, 35);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "姓名：";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblID
            // 
            this.lblID.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblID.Location = new System.Drawing.Point(1, 36);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(556, 35);
            this.lblID.TabIndex = 1;
            this.lblID.Text = "身份证号：";
            this.lblID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPhone
            // 
            this.lblPhone.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPhone.Location = new System.Drawing.Point(1, 71);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(556, 35);
            this.lblPhone.TabIndex = 2;
            this.lblPhone.Text = "电话：";
            this.lblPhone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAddress
            // 
            this.lblAddress.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAddress.Location = new System.Drawing.Point(1, 106);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(556, 35);
            this.lblAddress.TabIndex = 3;
            this.lblAddress.Text = "地址：";
            this.lblAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlMain
            // 
            this.pnlMain.Alpha = ((byte)(255));
            this.pnlMain.BorderColor = System.Drawing.Color.Empty;
            this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMain.BorderWidth = 2;
            this.pnlMain.Controls.Add(this.lblAddress);
            this.pnlMain.Controls.Add(this.lblPhone);
            this.pnlMain.Controls.Add(this.lblID);
            this.pnlMain.Controls.Add(this.lblName);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.MouseMoveColor = System.Drawing.Color.Empty;
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Padding = new System.Windows.Forms.Padding(1);
            this.pnlMain.Size = new System.Drawing.Size(560, 140);
            this.pnlMain.TabIndex = 4;
            // 
            // DeliveryAddressSelectItem
            // 
            this.Controls.Add(this.pnlMain);
            this.Name = "DeliveryAddressSelectItem";
            this.Size = new System.Drawing.Size(560, 140);
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
