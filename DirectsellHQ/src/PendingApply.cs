/*
 * Shows one listed order from a grid row and lets the user take it up, either the whole remainder
 * or part of it, choosing between open (订立) and transfer (转让). The constructor stores the row, the
 * main form and the order's side, then colours the controls and scales the layout from
 * FormStyleConfig. AddData fills the value labels on Load. On submit, DataValidate checks the
 * quantity, a confirm box repeats the details, and an OrderConditionVO is sent through
 * OrderService.OrderByAsync. OrderCallback passes the response to GetOrderInfo on the main form's
 * synchronization context, which reports the result and, on success only, refreshes the main form,
 * sends a notification and closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using ZenvovelDIYForm;
using DirectsellService;
using DirectsellService.VO.DirectsellTradeVO;
using DirectsellService.Service.DirectsellTradeService;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleHQ;
using OwnDrawControl.Zenvovel.Control.MyTextBox;

namespace DirectsellHQ
{
    /// <summary>
    /// Dialog that shows one listed order, takes a quantity and an open or transfer choice,
    /// confirms with the user, submits asynchronously, and closes only after a successful result.
    /// </summary>
    public class PendingApply : ZenvovelDIYForm.MyForm
    {
        /// <summary>
        /// The grid row passed in, read once by AddData. It may be null, in which case every value
        /// label shows "-".
        /// </summary>
        private DataGridViewRow dataRow;
        private OrderService OrderService;
        /// <summary>
        /// Supplies sellCommodityInfosDic for the minimum quantity, synchronizationContext for the
        /// callback, and RefreshData after success.
        /// </summary>
        private MainForm mainForm;
        /// <summary>
        /// The side of the listed order as given by the caller. btnOK_Click sends the opposite
        /// side.
        /// </summary>
        short currentBS = 2;
        public PendingApply(DataGridViewRow row, MainForm form, short buySell)
        {
            // SetColor and SetControl both touch controls that are created here, so this call must
            // come first.
            InitializeComponent();
            dataRow = row;
            mainForm = form;
            currentBS = buySell;
            // This replaces the caption set in InitializeComponent.
            this.Text = "摘单信息";
            SetColor();
            SetControl();
        }

        /// <summary>
        /// 设置颜色
        /// </summary>
        private void SetColor()
        {
            BackColor = SYSCommon.Library.SysColors.ShowDialogTopColor;
            ForeColor = SYSCommon.Library.SysColors.ForeColor;
            TitleFontColor = SYSCommon.Library.SysColors.FormTopForColor;
            pnlContext.BackColor = SYSCommon.Library.SysColors.ShowDialogContentColor;
            // ControlColorSet applies the shared cancel, confirm and input styles, so these
            // controls match the other dialogs.
            ControlColorSet.SetCancelButtonColor(this.btnCancel);
            ControlColorSet.SetSureButtonColor(this.btnOK);
            ControlColorSet.SetColor(tbPendingValue);
            // MouseDownBackColor is set to the normal back colour, so pressing the take-all button
            // shows no separate pressed colour.
            this.btnPending.BackColor = SYSCommon.Library.SysColors.RefreshButtonBackColor;
            this.btnPending.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.RefreshButtonMouseMoveBackColor;
            this.btnPending.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.RefreshButtonBackColor;
        }
        /// <summary>
        /// 设置控件
        /// </summary>
        private void SetControl()
        {
            // The firm font is set before any sizes are taken, so the later size calculations use
            // the font the controls will actually render with.
            Font = FormStyleConfig.FirmFont;
            // controlStyleDic is keyed by the form's Name, which InitializeComponent sets. For
            // that reason SetControl must run after InitializeComponent.
            FormStyleConfig.SetControlLocationAndSize(this, FormStyleConfig.controlStyleDic[Name][Name + ".Location"]);
            FormStyleConfig.SetControlLocationAndSize(pnlContext, FormStyleConfig.controlStyleDic[Name][pnlContext.Name]);
            // Each child of the panel is sized from its entry in this form's style dictionary and
            // scaled horizontally by firmFontScaleX.
            FormStyleConfig.SetSubControlSize(pnlContext, FormStyleConfig.controlStyleDic[Name], FormStyleConfig.firmFontScaleX);
            // This recentres the text box and the take-all button on the quantity label's row
            // after the sub-controls have been resized.
            tbPendingValue.Location = new System.Drawing.Point(tbPendingValue.Location.X, FormStyleConfig.CalculateY(lbPendingNum, tbPendingValue.Height));
            btnPending.Location = new System.Drawing.Point(btnPending.Location.X, FormStyleConfig.CalculateY(lbPendingNum, btnPending.Height));
            // The form and panel are scaled by the same font factor as the sub-controls so the
            // layout keeps its proportions. For example, a width of 531 with a factor of 1.25
            // becomes 663, because the cast truncates.
            Width = (int)(Width * FormStyleConfig.firmFontScaleX);
            Height = (int)(Height * FormStyleConfig.firmFontScaleX);
            // The panel is docked to the bottom, so its width follows the form, but its height has
            // to be scaled on its own.
            pnlContext.Height = (int)(pnlContext.Height * FormStyleConfig.firmFontScaleX);
        }

        private void IssurPurchaseApply_Load(object sender, EventArgs e)
        {
            // The fields are filled on Load, not in the constructor, so the mainForm lookups
            // happen only when the dialog is actually shown.
            AddData(dataRow);            
        }

        /// <summary>
        /// 给页面部件添加数据
        /// </summary>
        private void AddData(DataGridViewRow dataRow)
        {
            // With no row, the designer defaults ("--", "0", "0.00") are replaced by "-" so an
            // empty dialog does not show a zero price or quantity.
            if (dataRow == null)
            {
                this.lbPendingNoValue.Text = "-";
                this.lbCommodityIDValue.Text = "-";
                this.lbCommodityNameValue.Text = "-";
                this.lbPendingPriceValue.Text = "-";
                this.lbPendingTotalCountValue.Text = "-";
                this.lbPendingLastCountValue.Text = "-";
                this.lbPendingUserIDValue.Text = "-";
                this.lbPendingTimeValue.Text = "-";
                this.lbMinQtyValue.Text = "-";
                
            }
            else
            {
                // Every named column must exist in the row and hold a non-null Value, because
                // ToString is called on each one directly.
                this.lbPendingNoValue.Text = dataRow.Cells["OrderNo"].Value.ToString();
                this.lbCommodityIDValue.Text = dataRow.Cells["CommodityID"].Value.ToString();
                this.lbCommodityNameValue.Text = dataRow.Cells["CommodityName"].Value.ToString();
                this.lbPendingPriceValue.Text = dataRow.Cells["OrderPrice"].Value.ToString();
                this.lbPendingTotalCountValue.Text = dataRow.Cells["TotalPendingQty"].Value.ToString();
                this.lbPendingLastCountValue.Text = dataRow.Cells["BalancePendingQty"].Value.ToString();
                this.lbPendingUserIDValue.Text = dataRow.Cells["PendingUserID"].Value.ToString();
                this.lbPendingTimeValue.Text = dataRow.Cells["OrderTime"].Value.ToString();
                // The commodity ID read from the row must be a key in sellCommodityInfosDic, or
                // this lookup fails while the dialog loads.
                this.lbMinQtyValue.Text = mainForm.sellCommodityInfosDic[this.lbCommodityIDValue.Text].MinQty.ToString();
            }
        }

        //确认摘单指令
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (DataValidate())
            {
                // Holds the confirmation text built below. Both branches use the same template and
                // differ only in the name argument.
                string promptInfo = string.Empty;
                string message = this.lbCommodityNameValue.Text;  
                // Names longer than 12 characters are split across two lines, and the tail is
                // indented to sit under the value column. For example, a 15-character name shows
                // 12 characters, a newline with 10 spaces, then the last 3.
                if (message.Length <= 12)
                { 
                    promptInfo = string.Format("商品代码：{0}\r\n商品名称：{1}\r\n挂单价格：{2}\r\n摘单数量：{3}\r\n确定要摘单吗？",
                        this.lbCommodityIDValue.Text, this.lbCommodityNameValue.Text, this.lbPendingPriceValue.Text, this.tbPendingValue.Text);
                }
                else 
                {
                    string tempStr = string.Empty;
                    tempStr = tempStr + message.Substring(0, 12);
                    tempStr += "\r\n          ";
                    tempStr += message.Substring(12);
                    
                    promptInfo = string.Format("商品代码：{0}\r\n商品名称：{1}\r\n挂单价格：{2}\r\n摘单数量：{3}\r\n确定要摘单吗？",
                        this.lbCommodityIDValue.Text, tempStr, this.lbPendingPriceValue.Text, this.tbPendingValue.Text);
                }

                // Only OK goes on to submit. Cancel leaves the dialog open with the entered
                // quantity unchanged.
                if (DialogResult.OK == OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show(promptInfo, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, SYSCommon.CommonMemoryData.GetInstance().SysConfigInfo.SysIcon))
                {
                    // A new service instance is created for each confirmed submit and kept in the
                    // field.
                    OrderService = new OrderService();
                    OrderConditionVO orderCondition = new OrderConditionVO();
                    orderCondition.CommodityID = lbCommodityIDValue.Text;
                    orderCondition.PendingNO = lbPendingNoValue.Text;
                    // By this point DataValidate has passed, so the text is a positive integer no
                    // larger than the remaining amount.
                    orderCondition.Quantity = UtilCommon.ConvertType.StrToLong(this.tbPendingValue.Text);
                    // The price is parsed back from the label text shown to the user, not from the
                    // grid cell.
                    orderCondition.Price = UtilCommon.ConvertType.StrToDouble(lbPendingPriceValue.Text);
                    // BillOrderType, TransferMode and OrderType are fixed for every order sent
                    // from this dialog. Only BuySell and OrderTransfer vary.
                    orderCondition.BillOrderType = (short)0;
                    // Taking up a listed order means trading on the opposite side. A buySell of 1
                    // is sent as 2, and any other value, including the default 2, is sent as 1.
                    if (currentBS == 1)
                    {
                        orderCondition.BuySell = (short)2;
                    }
                    else
                    {
                        orderCondition.BuySell = (short)1;
                    }

                    // rbConclude is checked in the designer, so the order is sent as 订立 unless 转让
                    // is chosen.
                    if (this.rbConclude.Checked == true)
                    {
                        orderCondition.OrderTransfer = (short)1;//订立
                    }
                    else
                    {
                        orderCondition.OrderTransfer = (short)2;//转让
                    }
                    orderCondition.TransferMode = (short)1;
                    orderCondition.OrderType = (short)2;
                    // OrderByAsync hands the response object to this callback as its state
                    // argument, which GetOrderInfo casts to OrderResponseVO.
                    System.Threading.WaitCallback orderCallback = new System.Threading.WaitCallback(OrderCallback);
                    // This returns at once. The dialog stays open until OrderCallback reports the
                    // result, and the submit button stays disabled in the meantime.
                    this.btnOK.Enabled = false;
                    OrderService.OrderByAsync(orderCondition, orderCallback);
                }
            }
        }

        /// <summary>
        /// Runs with the raw response. It does no UI work itself and only forwards the response to
        /// the UI thread.
        /// </summary>
        private void OrderCallback(object o)
        {
            try
            {
                System.Threading.SendOrPostCallback GetData = new System.Threading.SendOrPostCallback(GetOrderInfo);
                // Send blocks this worker thread until GetOrderInfo has run on the main form's UI
                // thread, so message boxes and Close happen on the thread that owns the controls.
                // An exception thrown inside GetOrderInfo comes back through Send and is logged
                // below, not rethrown.
                mainForm.synchronizationContext.Send(GetData, o);
            }
            catch (Exception ex)
            {
                // Only the exception message is logged. The button stays disabled if the failure
                // happened before GetOrderInfo re-enabled it.
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("摘单回调出错： " + ex.Message);
            }
        }
        /// <summary>
        /// 回调方法
        /// </summary>
        /// <param name="o"></param>
        private void GetOrderInfo(object o)
        {
            // The as cast yields null for any object that is not an OrderResponseVO, so a wrong
            // type is reported as a timeout below.
            OrderResponseVO orderResponseInfo = o as OrderResponseVO;
            // The button is re-enabled before any outcome is checked, so the user can resubmit
            // after a timeout or a rejection.
            this.btnOK.Enabled = true;
            
            // A null response, or one with no Result, is reported as a network timeout. No further
            // fields are read.
            if (orderResponseInfo == null || orderResponseInfo.Result == null)
            {
                OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show("网络连接超时", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand, SYSCommon.CommonMemoryData.GetInstance().SysConfigInfo.SysIcon);
                return;
            }
            // Only a negative RetCode counts as a rejection. Zero or positive falls through to the
            // success path.
            if (orderResponseInfo.Result.RetCode < 0)
            {
                // The server's message is shown as given, and the dialog stays open so the
                // quantity can be changed and resubmitted.
                OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show(orderResponseInfo.Result.RetMessage, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand, SYSCommon.CommonMemoryData.GetInstance().SysConfigInfo.SysIcon);
                return;
            }
            
            // The message box is modal, so the refresh, the notification and Close wait until the
            // user dismisses it.
            OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show("摘单指令提交成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, SYSCommon.CommonMemoryData.GetInstance().SysConfigInfo.SysIcon);
            // DialogResult is set before Close, so a caller that used ShowDialog sees OK only on
            // success.
            this.DialogResult = DialogResult.OK;
            mainForm.RefreshData();
            // Notifies the form identified as DirectsellTrade with message type 1046 in normal
            // format, so other windows can react to the new order.
            UtilSendMessage.SendMessage.UtilSendMessage.SendMessage(new UtilSendMessage.SendMessage.MessageInfoVO { FormName = UtilSendMessage.Enum.EFormName.DirectsellTrade, MessageType = 1046, MessageFormat = UtilSendMessage.Enum.EMessageFormat.Normal });
            this.Close();
        }

        /// <summary>
        /// 验证数据格式
        /// </summary>
        /// <returns></returns>
        private bool DataValidate()
        {
            // The empty case is checked first so it gets its own message and never reaches the
            // numeric parsers.
            if (string.IsNullOrEmpty(tbPendingValue.Text))
            {
                OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show("摘单数量不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand, SYSCommon.CommonMemoryData.GetInstance().SysConfigInfo.SysIcon);
                tbPendingValue.Focus();
                return false;
            }
            else if (TrustCountValidate() == false || this.IsIntegerPositive() == false)
            {
                // TrustCountValidate runs first and IsIntegerPositive runs only if it passes. For
                // example, "3.0" passes the first check but int.TryParse rejects the decimal
                // point, and "0" or "-2" fail the >= 1 test, so each of these gets this message.
                OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show("摘单数量必须为大于0的整数", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand, SYSCommon.CommonMemoryData.GetInstance().SysConfigInfo.SysIcon);
                tbPendingValue.Focus();
                return false;
            }

            // The quantity and the remaining amount are compared as doubles, taken from the label
            // text as it was when the dialog loaded, not from a fresh server value.
            double queryNum = ConvertType.StrToDouble(tbPendingValue.Text);
            // Compared against the remaining amount shown in the label. The total amount is not
            // used for this limit.
            double maxNum = ConvertType.StrToDouble(lbPendingLastCountValue.Text);

            //数量超过剩余挂单量时提示用户
            if (queryNum > maxNum)
            {
                OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show("摘单数量不能超过剩余挂单量", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand, SYSCommon.CommonMemoryData.GetInstance().SysConfigInfo.SysIcon);
                tbPendingValue.Focus();
                return false;
            }
            // All checks have passed: the text is non-empty, a whole number of at least 1, and not
            // above the remaining amount.
            return true;
        }

        /// <summary>
        /// 验证是否为正整数
        /// </summary>
        /// <returns></returns>
        public bool IsIntegerPositive()
        {
            // The same test also rejects values beyond int range. For example, "3000000000" fails
            // TryParse and returns false.
            int dataCount = 0;//为摘单数量赋初值
            // When TryParse fails, dataCount is 0, so the >= 1 test also rejects unparsable text.
            if (int.TryParse(tbPendingValue.Text, out dataCount) && dataCount >= 1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 判断摘单数量是否为整数
        /// </summary>
        /// <returns></returns>
        private bool TrustCountValidate()
        {
            // Only rejects text whose parsed value has a fractional part. Sign, range and format
            // are left to IsIntegerPositive.
            double currentAmount = ConvertType.StrToDouble(tbPendingValue.Text);
            // The cast to long drops the fraction, so 3.0 passes and 3.5 fails. An entry that
            // parses to an integer-valued double still passes here.
            if (currentAmount != (long)(currentAmount))
            {    return false;  }
            return true;
        }

        /// <summary>
        /// 摘单所有剩余挂单量
        /// </summary>
        private void btnSubscribeAll_Click(object sender, EventArgs e)
        {
            // This copies the remaining amount as text. It is still validated like a typed value
            // when the order is submitted.
            tbPendingValue.Text = lbPendingLastCountValue.Text;
        }
        //关闭退出
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult. For a dialog shown with ShowDialog, closing
            // reports Cancel, so callers see OK only from GetOrderInfo.
            Close();
        }

        /// <summary>
        /// Stays null unless the designer adds components. Dispose checks for that before disposing
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlContext;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnCancel;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnOK;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnPending;
        /// <summary>
        /// The designer sets DataType.Integer on this box, but DataValidate still checks its text
        /// before submit.
        /// </summary>
        private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox tbPendingValue;
        private System.Windows.Forms.Label lbPendingNum;
        private System.Windows.Forms.Label lbPendingTime;
        private System.Windows.Forms.Label lbPendingTimeValue;
        private System.Windows.Forms.Label lbPendingUserIDValue;
        private System.Windows.Forms.Label lbPendingUserID;
        private System.Windows.Forms.Label lbPendingLastCount;
        private System.Windows.Forms.Label lbPendingLastCountValue;
        private System.Windows.Forms.Label lbPendingTotalCount;
        private System.Windows.Forms.Label lbPendingTotalCountValue;
        private System.Windows.Forms.Label lbPendingNO;
        private System.Windows.Forms.Label lbPendingNoValue;
        private System.Windows.Forms.Label lbPendingPrice;
        private System.Windows.Forms.Label lbPendingPriceValue;
        private System.Windows.Forms.Label lbCommodityName;
        private System.Windows.Forms.Label lbCommodityID;
        private System.Windows.Forms.Label lbCommodityNameValue;
        private System.Windows.Forms.Label lbCommodityIDValue;
        private System.Windows.Forms.Label lbMinQtyValue;
        private System.Windows.Forms.Label lbMinQty;
        /// <summary>
        /// Both radio buttons sit in pnlContext, so checking one clears the other. btnOK_Click only
        /// reads rbConclude.
        /// </summary>
        private System.Windows.Forms.RadioButton rbAssignment;
        private System.Windows.Forms.RadioButton rbConclude;

        /// <summary>
        /// Disposes the designer container, if any, and then lets the base form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls at their unscaled designer sizes, sets Name to "PendingApply" (the
        /// key SetControl looks up) and attaches the Load and Click handlers. The caption set here
        /// is replaced in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PendingApply));
            this.pnlContext = new System.Windows.Forms.Panel();
            this.lbMinQtyValue = new System.Windows.Forms.Label();
            this.lbMinQty = new System.Windows.Forms.Label();
            this.btnPending = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.tbPendingValue = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.lbPendingTimeValue = new System.Windows.Forms.Label();
            this.lbPendingUserIDValue = new System.Windows.Forms.Label();
            this.lbPendingLastCountValue = new System.Windows.Forms.Label();
            this.lbPendingTotalCountValue = new System.Windows.Forms.Label();
            this.lbPendingNoValue = new System.Windows.Forms.Label();
            this.lbPendingPriceValue = new System.Windows.Forms.Label();
            this.lbCommodityNameValue = new System.Windows.Forms.Label();
            this.lbCommodityIDValue = new System.Windows.Forms.Label();
            this.btnCancel = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnOK = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.lbPendingNum = new System.Windows.Forms.Label();
            this.lbPendingTime = new System.Windows.Forms.Label();
            this.lbPendingUserID = new System.Windows.Forms.Label();
            this.lbPendingLastCount = new System.Windows.Forms.Label();
            this.lbPendingTotalCount = new System.Windows.Forms.Label();
            this.lbPendingNO = new System.Windows.Forms.Label();
            this.lbPendingPrice = new System.Windows.Forms.Label();
            this.lbCommodityName = new System.Windows.Forms.Label();
            this.lbCommodityID = new System.Windows.Forms.Label();
            this.rbConclude = new System.Windows.Forms.RadioButton();
            this.rbAssignment = new System.Windows.Forms.RadioButton();
            this.pnlContext.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContext
            // 
            this.pnlContext.Controls.Add(this.rbAssignment);
            this.pnlContext.Controls.Add(this.rbConclude);
            this.pnlContext.Controls.Add(this.lbMinQtyValue);
            this.pnlContext.Controls.Add(this.lbMinQty);
            this.pnlContext.Controls.Add(this.btnPending);
            this.pnlContext.Controls.Add(this.tbPendingValue);
            this.pnlContext.Controls.Add(this.lbPendingTimeValue);
            this.pnlContext.Controls.Add(this.lbPendingUserIDValue);
            this.pnlContext.Controls.Add(this.lbPendingLastCountValue);
            this.pnlContext.Controls.Add(this.lbPendingTotalCountValue);
            this.pnlContext.Controls.Add(this.lbPendingNoValue);
            this.pnlContext.Controls.Add(this.lbPendingPriceValue);
            this.pnlContext.Controls.Add(this.lbCommodityNameValue);
            this.pnlContext.Controls.Add(this.lbCommodityIDValue);
            this.pnlContext.Controls.Add(this.btnCancel);
            this.pnlContext.Controls.Add(this.btnOK);
            this.pnlContext.Controls.Add(this.lbPendingNum);
            this.pnlContext.Controls.Add(this.lbPendingTime);
            this.pnlContext.Controls.Add(this.lbPendingUserID);
            this.pnlContext.Controls.Add(this.lbPendingLastCount);
            this.pnlContext.Controls.Add(this.lbPendingTotalCount);
            this.pnlContext.Controls.Add(this.lbPendingNO);
            this.pnlContext.Controls.Add(this.lbPendingPrice);
            this.pnlContext.Controls.Add(this.lbCommodityName);
            this.pnlContext.Controls.Add(this.lbCommodityID);
            this.pnlContext.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlContext.Location = new System.Drawing.Point(1, 26);
            this.pnlContext.Name = "pnlContext";
            this.pnlContext.Padding = new System.Windows.Forms.Padding(5);
            this.pnlContext.Size = new System.Drawing.Size(529, 466);
            this.pnlContext.TabIndex = 10;
            // 
            // lbMinQtyValue
            // 
            this.lbMinQtyValue.AutoSize = true;
            this.lbMinQtyValue.Location = new System.Drawing.Point(277, 228);
            this.lbMinQtyValue.Name = "lbMinQtyValue";
            this.lbMinQtyValue.Size = new System.Drawing.Size(17, 12);
            this.lbMinQtyValue.TabIndex = 179;
            this.lbMinQtyValue.Text = "--";
            // 
            // lbMinQty
            // 
            this.lbMinQty.AutoSize = true;
            this.lbMinQty.Location = new System.Drawing.Point(176, 228);
            this.lbMinQty.Name = "lbMinQty";
            this.lbMinQty.Size = new System.Drawing.Size(77, 12);
            this.lbMinQty.TabIndex = 179;
            this.lbMinQty.Text = "最小变动量：";
            // 
            // btnPending
            // 
            this.btnPending.Angle = 0;
            this.btnPending.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPending.BackgroundImage")));
            this.btnPending.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPending.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnPending.BrushColorTop = System.Drawing.Color.Blue;
            this.btnPending.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnPending.FilletRadius = 2;
            this.btnPending.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnPending.FlatAppearance.BorderSize = 0;
            this.btnPending.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            this.btnPending.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            this.btnPending.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPending.ForeColor = System.Drawing.Color.White;
            this.btnPending.IsSpecialBackColor = false;
            this.btnPending.Location = new System.Drawing.Point(354, 324);
            this.btnPending.Name = "btnPending";
            this.btnPending.Size = new System.Drawing.Size(56, 19);
            this.btnPending.Style = OwnDrawControl.ControlStyleEnum.Custom;
            this.btnPending.TabIndex = 176;
            this.btnPending.Text = "全部摘单";
            this.btnPending.UseVisualStyleBackColor = true;
            this.btnPending.Click += new System.EventHandler(this.btnSubscribeAll_Click);
            // 
            // tbPendingValue
            // 
            this.tbPendingValue.BorderColor = System.Drawing.Color.LightGray;
            this.tbPendingValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPendingValue.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.Integer;
            this.tbPendingValue.Location = new System.Drawing.Point(241, 327);
            this.tbPendingValue.Name = "tbPendingValue";
            this.tbPendingValue.Size = new System.Drawing.Size(98, 21);
            this.tbPendingValue.TabIndex = 174;
            // 
            // lbPendingTimeValue
            // 
            this.lbPendingTimeValue.AutoSize = true;
            this.lbPendingTimeValue.Location = new System.Drawing.Point(262, 265);
            this.lbPendingTimeValue.Name = "lbPendingTimeValue";
            this.lbPendingTimeValue.Size = new System.Drawing.Size(17, 12);
            this.lbPendingTimeValue.TabIndex = 166;
            this.lbPendingTimeValue.Text = "--";
            // 
            // lbPendingUserIDValue
            // 
            this.lbPendingUserIDValue.AutoSize = true;
            this.lbPendingUserIDValue.Location = new System.Drawing.Point(262, 203);
            this.lbPendingUserIDValue.Name = "lbPendingUserIDValue";
            this.lbPendingUserIDValue.Size = new System.Drawing.Size(11, 12);
            this.lbPendingUserIDValue.TabIndex = 168;
            this.lbPendingUserIDValue.Text = "0";
            // 
            // lbPendingLastCountValue
            // 
            this.lbPendingLastCountValue.AutoSize = true;
            this.lbPendingLastCountValue.Location = new System.Drawing.Point(262, 173);
            this.lbPendingLastCountValue.Name = "lbPendingLastCountValue";
            this.lbPendingLastCountValue.Size = new System.Drawing.Size(11, 12);
            this.lbPendingLastCountValue.TabIndex = 157;
            this.lbPendingLastCountValue.Text = "0";
            // 
            // lbPendingTotalCountValue
            // 
            this.lbPendingTotalCountValue.AutoSize = true;
            this.lbPendingTotalCountValue.Location = new System.Drawing.Point(262, 141);
            this.lbPendingTotalCountValue.Name = "lbPendingTotalCountValue";
            this.lbPendingTotalCountValue.Size = new System.Drawing.Size(11, 12);
            this.lbPendingTotalCountValue.TabIndex = 153;
            this.lbPendingTotalCountValue.Text = "0";
            // 
            // lbPendingNoValue
            // 
            this.lbPendingNoValue.AutoSize = true;
            this.lbPendingNoValue.Location = new System.Drawing.Point(262, 28);
            this.lbPendingNoValue.Name = "lbPendingNoValue";
            this.lbPendingNoValue.Size = new System.Drawing.Size(11, 12);
            this.lbPendingNoValue.TabIndex = 155;
            this.lbPendingNoValue.Text = "0";
            // 
            // lbPendingPriceValue
            // 
            this.lbPendingPriceValue.AutoSize = true;
            this.lbPendingPriceValue.Location = new System.Drawing.Point(262, 113);
            this.lbPendingPriceValue.Name = "lbPendingPriceValue";
            this.lbPendingPriceValue.Size = new System.Drawing.Size(29, 12);
            this.lbPendingPriceValue.TabIndex = 163;
            this.lbPendingPriceValue.Text = "0.00";
            // 
            // lbCommodityNameValue
            // 
            this.lbCommodityNameValue.AutoSize = true;
            this.lbCommodityNameValue.Location = new System.Drawing.Point(262, 85);
            this.lbCommodityNameValue.Name = "lbCommodityNameValue";
            this.lbCommodityNameValue.Size = new System.Drawing.Size(17, 12);
            this.lbCommodityNameValue.TabIndex = 160;
            this.lbCommodityNameValue.Text = "--";
            // 
            // lbCommodityIDValue
            // 
            this.lbCommodityIDValue.AutoSize = true;
            this.lbCommodityIDValue.Location = new System.Drawing.Point(262, 57);
            this.lbCommodityIDValue.Name = "lbCommodityIDValue";
            this.lbCommodityIDValue.Size = new System.Drawing.Size(17, 12);
            this.lbCommodityIDValue.TabIndex = 161;
            this.lbCommodityIDValue.Text = "--";
            // 
            // btnCancel
            // 
            this.btnCancel.Angle = 0;
            this.btnCancel.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCancel.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnCancel.BrushColorTop = System.Drawing.Color.Blue;
            this.btnCancel.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.FilletRadius = 0;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.IsSpecialBackColor = false;
            this.btnCancel.Location = new System.Drawing.Point(262, 398);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(56, 19);
            this.btnCancel.Style = OwnDrawControl.ControlStyleEnum.Custom;
            this.btnCancel.TabIndex = 177;
            this.btnCancel.Text = "关 闭";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Angle = 0;
            this.btnOK.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
            this.btnOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnOK.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnOK.BrushColorTop = System.Drawing.Color.Blue;
            this.btnOK.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnOK.FilletRadius = 0;
            this.btnOK.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            this.btnOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.IsSpecialBackColor = false;
            this.btnOK.Location = new System.Drawing.Point(176, 398);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(56, 19);
            this.btnOK.Style = OwnDrawControl.ControlStyleEnum.Custom;
            this.btnOK.TabIndex = 178;
            this.btnOK.Text = "提 交";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lbPendingNum
            // 
            this.lbPendingNum.AutoSize = true;
            this.lbPendingNum.Location = new System.Drawing.Point(164, 326);
            this.lbPendingNum.Name = "lbPendingNum";
            this.lbPendingNum.Size = new System.Drawing.Size(65, 12);
            this.lbPendingNum.TabIndex = 173;
            this.lbPendingNum.Text = "摘单数量：";
            // 
            // lbPendingTime
            // 
            this.lbPendingTime.AutoSize = true;
            this.lbPendingTime.Location = new System.Drawing.Point(164, 265);
            this.lbPendingTime.Name = "lbPendingTime";
            this.lbPendingTime.Size = new System.Drawing.Size(65, 12);
            this.lbPendingTime.TabIndex = 167;
            this.lbPendingTime.Text = "挂单时间：";
            // 
            // lbPendingUserID
            // 
            this.lbPendingUserID.AutoSize = true;
            this.lbPendingUserID.Location = new System.Drawing.Point(176, 203);
            this.lbPendingUserID.Name = "lbPendingUserID";
            this.lbPendingUserID.Size = new System.Drawing.Size(77, 12);
            this.lbPendingUserID.TabIndex = 169;
            this.lbPendingUserID.Text = "挂单方代码：";
            // 
            // lbPendingLastCount
            // 
            this.lbPendingLastCount.AutoSize = true;
            this.lbPendingLastCount.Location = new System.Drawing.Point(176, 173);
            this.lbPendingLastCount.Name = "lbPendingLastCount";
            this.lbPendingLastCount.Size = new System.Drawing.Size(77, 12);
            this.lbPendingLastCount.TabIndex = 156;
            this.lbPendingLastCount.Text = "剩余挂单量：";
            // 
            // lbPendingTotalCount
            // 
            this.lbPendingTotalCount.AutoSize = true;
            this.lbPendingTotalCount.Location = new System.Drawing.Point(176, 141);
            this.lbPendingTotalCount.Name = "lbPendingTotalCount";
            this.lbPendingTotalCount.Size = new System.Drawing.Size(65, 12);
            this.lbPendingTotalCount.TabIndex = 158;
            this.lbPendingTotalCount.Text = "总挂单量：";
            // 
            // lbPendingNO
            // 
            this.lbPendingNO.AutoSize = true;
            this.lbPendingNO.Location = new System.Drawing.Point(188, 28);
            this.lbPendingNO.Name = "lbPendingNO";
            this.lbPendingNO.Size = new System.Drawing.Size(53, 12);
            this.lbPendingNO.TabIndex = 154;
            this.lbPendingNO.Text = "挂单号：";
            // 
            // lbPendingPrice
            // 
            this.lbPendingPrice.AutoSize = true;
            this.lbPendingPrice.Location = new System.Drawing.Point(188, 113);
            this.lbPendingPrice.Name = "lbPendingPrice";
            this.lbPendingPrice.Size = new System.Drawing.Size(65, 12);
            this.lbPendingPrice.TabIndex = 162;
            this.lbPendingPrice.Text = "挂单价格：";
            // 
            // lbCommodityName
            // 
            this.lbCommodityName.AutoSize = true;
            this.lbCommodityName.Location = new System.Drawing.Point(188, 85);
            this.lbCommodityName.Name = "lbCommodityName";
            this.lbCommodityName.Size = new System.Drawing.Size(65, 12);
            this.lbCommodityName.TabIndex = 164;
            this.lbCommodityName.Text = "商品名称：";
            // 
            // lbCommodityID
            // 
            this.lbCommodityID.AutoSize = true;
            this.lbCommodityID.Location = new System.Drawing.Point(188, 57);
            this.lbCommodityID.Name = "lbCommodityID";
            this.lbCommodityID.Size = new System.Drawing.Size(65, 12);
            this.lbCommodityID.TabIndex = 159;
            this.lbCommodityID.Text = "商品代码：";
            // 
            // rbConclude
            // 
            this.rbConclude.AutoSize = true;
            this.rbConclude.Checked = true;
            this.rbConclude.Location = new System.Drawing.Point(173, 296);
            this.rbConclude.Name = "rbConclude";
            this.rbConclude.Size = new System.Drawing.Size(47, 16);
            this.rbConclude.TabIndex = 180;
            this.rbConclude.TabStop = true;
            this.rbConclude.Text = "订立";
            this.rbConclude.UseVisualStyleBackColor = true;
            // 
            // rbAssignment
            // 
            this.rbAssignment.AutoSize = true;
            this.rbAssignment.Location = new System.Drawing.Point(241, 296);
            this.rbAssignment.Name = "rbAssignment";
            this.rbAssignment.Size = new System.Drawing.Size(47, 16);
            this.rbAssignment.TabIndex = 181;
            this.rbAssignment.Text = "转让";
            this.rbAssignment.UseVisualStyleBackColor = true;
            // 
            // PendingApply
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(531, 493);
            this.Controls.Add(this.pnlContext);
            this.DIYMaximizeBox = false;
            this.DIYMinimizeBox = false;
            this.Name = "PendingApply";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "商品订购";
            this.Load += new System.EventHandler(this.IssurPurchaseApply_Load);
            this.Controls.SetChildIndex(this.pnlContext, 0);
            this.pnlContext.ResumeLayout(false);
            this.pnlContext.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
