/*
 * Shows one pending order, taken from a grid row, in a dialog and lets the user take part or all
 * of its remaining quantity. The constructor stores the row, the main form and the direction, then
 * applies colors and scaled layout and shows the matching buy or sell radio panel. The Load
 * handler fills the value labels from the row's cells. Submitting validates the quantity, asks for
 * confirmation, builds an OrderConditionVO and sends it through OrderService.OrderByAsync. The
 * reply comes back through OrderCallback, which passes it over the main form's synchronization
 * context to GetOrderInfo. The value labels act as shared state, because submission reads the
 * commodity ID, order number, price and remaining quantity back from their text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyDateTimePicker;
using UtilCommon;
using OwnDrawControl.Zenvovel.Control.MyComboBox;
using ZenvovelDIYForm;
using SaleService.Service;
using SaleService.VO;
using SaleProtocol.Zenvovel.VO.SaleRequestVO;
using SYSCommon;
using SaleService;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using System.Threading;
using SaleTradeView;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;
using SaleTradeView.DialogForm;
using UtilSendMessage.Enum;
using UtilSendMessage.SendMessage;
using Library = SYSCommon.Library;

namespace SaleHQ
{
    /// <summary>
    /// 摘单窗口
    /// </summary>
    public partial class PendingApply : MyForm
    {
        /// <summary>
        /// 摘单方向：1卖出 其他买入
        /// </summary>
        private short currentBS = 2;

        /// <summary>
        /// The row is only read when the form loads. The main form supplies the commodity
        /// dictionary, the synchronization context for callbacks and the refresh after a successful
        /// order. A new OrderService is created on every confirmed submit.
        /// </summary>
        private DataGridViewRow dataRow;
        private OrderService OrderService;
        private MainForm mainForm;

        public PendingApply(DataGridViewRow row, MainForm form, short buySell)
        {
            // InitializeComponent must run first because every later step touches designer-created
            // controls.
            InitializeComponent();
            this.dataRow = row;
            this.mainForm = form;
            this.currentBS = buySell;
            this.Text = "摘单信息";
            // SetColor runs before SetControl, so the scaling step works on controls that already
            // have their colors.
            SetColor();
            SetControl();
            // Only a direction of 1 shows the sell radio panel; every other value shows the buy
            // panel.
            if (currentBS == 1)
            {
                this.pnlSell.Visible = true;
                this.pnlBuy.Visible = false;
            }
            else
            {
                this.pnlSell.Visible = false;
                this.pnlBuy.Visible = true;
            }
            if(CommonMemoryData.GetInstance().GetCurUserInfo().IdentityType.Equals("1"))//客户
            {
                // The radio button stays enabled and is only drawn grey.
                // rbConsignmentSell_CheckedChanged undoes any later selection of it for the same
                // identity type.
                rbConsignmentSell.Checked = false;
                rbConsignmentSell.ForeColor = Color.FromArgb(128, 128, 128);
            }
        }
        /// <summary>
        /// 窗体颜色
        /// </summary>
        private void SetColor()
        {
            this.BackColor = Library.SysColors.ShowDialogTopColor;
            this.ForeColor = Library.SysColors.ForeColor;
            this.TitleFontColor = Library.SysColors.FormTopForColor;
            //背景色
            pnlContext.BackColor = Library.SysColors.ShowDialogContentColor;
            //功能按钮
            ControlColorSet.SetCancelButtonColor(btnCancel);
            ControlColorSet.SetSureButtonColor(btnOK);
            ControlColorSet.SetColor(tbPendingValue);
            //按钮颜色
            this.btnPending.BackColor = Library.SysColors.RefreshButtonBackColor;
            this.btnPending.FlatAppearance.MouseOverBackColor = Library.SysColors.RefreshButtonMouseMoveBackColor;
            this.btnPending.FlatAppearance.MouseDownBackColor = Library.SysColors.RefreshButtonBackColor;

            // This assignment replaces the red that the designer sets on both labels.
            this.lbPendingLastCountValue.ForeColor = this.lbPendingPriceValue.ForeColor = Library.SysColors.PickOrderDateForColor;
        }
        private void SetControl()
        {
            this.Font = FormStyleConfig.FirmFont;
            //设置控件在窗口的位置
            FormStyleConfig.SetControlLocationAndSize(this, FormStyleConfig.controlStyleDic[this.Name][this.Name + ".Location"]);
            //设置pnlContext的初始位置和大小
            FormStyleConfig.SetControlLocationAndSize(pnlContext, FormStyleConfig.controlStyleDic[this.Name][pnlContext.Name]);
            //设置pnlContext里面各个控件的大小
            FormStyleConfig.SetSubControlSize(pnlContext, FormStyleConfig.controlStyleDic[this.Name], FormStyleConfig.firmFontScaleX);
            // The text box and the button are moved vertically against lbPendingNum after
            // SetSubControlSize, so they use the rescaled label and their own rescaled heights.
            this.tbPendingValue.Location = new Point(this.tbPendingValue.Location.X, FormStyleConfig.CalculateY(this.lbPendingNum, this.tbPendingValue.Height));
            this.btnPending.Location = new Point(this.btnPending.Location.X, FormStyleConfig.CalculateY(this.lbPendingNum, this.btnPending.Height));
            //设置窗口大小
            this.Width = (int)(this.Width * FormStyleConfig.firmFontScaleX);
            this.Height = (int)(this.Height * FormStyleConfig.firmFontScaleX);
            this.pnlContext.Height = (int)(this.pnlContext.Height * FormStyleConfig.firmFontScaleX);
        }
        private void IssurPurchaseApply_Load(object sender, EventArgs e)
        {
            // Filling the labels here rather than in the constructor means the content is set only
            // when the dialog is actually loaded.
            AddData(dataRow);
        }

        /// <summary>
        /// 添加源数据
        /// </summary>
        private void AddData(DataGridViewRow dataRow)
        {
            // A null row puts "-" in every value label, which replaces the designer defaults such
            // as "0" and "--".
            if (dataRow == null)
            {
                this.lbPendingNoValue.Text =
                    this.lbCommodityIDValue.Text =
                    this.lbCommodityNameValue.Text =
                    this.lbPendingPriceValue.Text =
                    this.lbPendingTotalCountValue.Text =
                    this.lbPendingLastCountValue.Text =
                    this.lbPendingUserIDValue.Text =
                    this.lbPendingTimeValue.Text =
                    this.lbMinQtyValue.Text = "-";
            }
            else
            {
                // Each named cell must exist and hold a non-null value, because ToString is called
                // directly on Value.
                this.lbPendingNoValue.Text = dataRow.Cells["OrderNo"].Value.ToString();
                this.lbCommodityIDValue.Text = dataRow.Cells["CommodityID"].Value.ToString();
                this.lbCommodityNameValue.Text = dataRow.Cells["CommodityName"].Value.ToString();
                this.lbPendingPriceValue.Text = dataRow.Cells["OrderPrice"].Value.ToString();
                this.lbPendingTotalCountValue.Text = dataRow.Cells["TotalPendingQty"].Value.ToString();
                this.lbPendingLastCountValue.Text = dataRow.Cells["BalancePendingQty"].Value.ToString();
                this.lbPendingUserIDValue.Text = dataRow.Cells["PendingUserID"].Value.ToString();
                this.lbPendingTimeValue.Text = dataRow.Cells["OrderTime"].Value.ToString();
                // The minimum quantity is looked up by the commodity ID just written to the label,
                // so sellCommodityInfosDic must contain that ID.
                this.lbMinQtyValue.Text = mainForm.sellCommodityInfosDic[lbCommodityIDValue.Text].MinQty.ToString();
            }
        }

        /// <summary>
        /// 取消按钮点击事件
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 摘单
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Nothing is confirmed or sent unless validation passes; DataValidate shows its own
            // error message.
            if (DataValidate())
            {
                //confirm message
                string message = string.Format("商品代码：{0}" +
                    "\r\n\r\n商品名称：{1}" +
                    "\r\n\r\n挂单价格：{2}" +
                    "\r\n\r\n摘单数量：{3}" +
                    "\r\n\r\n确定要摘单吗？",
                    this.lbCommodityIDValue.Text,
                    this.lbCommodityNameValue.Text,
                    this.lbPendingPriceValue.Text,
                    tbPendingValue.Text);
                if (DialogResult.OK == MyMessageBox.Show(message, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, CommonMemoryData.GetInstance().SysConfigInfo.SysIcon))
                {
                    OrderService = new OrderService();
                    OrderConditionVO orderConditionVO = new OrderConditionVO();
                    orderConditionVO.CommodityID = (this.lbCommodityIDValue.Text);
                    orderConditionVO.PendingNO = (this.lbPendingNoValue.Text);
                    // Quantity and price are parsed back from the text box and the label, so the
                    // label text decides the price that is sent.
                    orderConditionVO.Quantity = ConvertType.StrToLong(tbPendingValue.Text);
                    orderConditionVO.Price = ConvertType.StrToDouble(lbPendingPriceValue.Text);
                    // Direction 1 is sent as BuySell 2, and any other direction as BuySell 1.
                    // TransactionType mapping: normal sell gives 2 and consignment sell gives 1;
                    // normal buy gives 1 and resale buy gives 2.
                    if (currentBS == 1)
                    {
                        orderConditionVO.BuySell = 2;
                        if (rbNormalSell.Checked)
                        {
                            orderConditionVO.TransactionType = 2;
                        }
                        else if (rbConsignmentSell.Checked)
                        {
                            orderConditionVO.TransactionType = 1;
                        }
                    }
                    else
                    {
                        orderConditionVO.BuySell = 1;
                        if (rbNormalBuy.Checked)
                        {
                            orderConditionVO.TransactionType = 1;
                        }
                        else if (rbResaleBuy.Checked)
                        {
                            orderConditionVO.TransactionType = 2;
                        }
                    }
                    orderConditionVO.OrderType = 2;
                    // Disabling the button before the async call prevents a second submit while a
                    // request is outstanding.
                    WaitCallback queueUserWorkItemCallback = OrderCallback;
                    // The submit button stays disabled until GetOrderInfo reports the result.
                    this.btnOK.Enabled = false;
                    OrderService.OrderByAsync(orderConditionVO, queueUserWorkItemCallback);
                }
            }
        }
        /// <summary>
        /// Receives the response object from OrderByAsync. SynchronizationContext.Send blocks until
        /// GetOrderInfo has finished on the context's thread. Exceptions thrown from Send are
        /// logged here and not rethrown.
        /// </summary>
        void OrderCallback(object o)
        {
            try
            {
                SendOrPostCallback d = GetOrderInfo;
                mainForm.synchronizationContext.Send(d, o);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("摘单回调出错： " + ex.Message);
            }
        }
        void GetOrderInfo(object o)
        {
            OrderResponseVO res = o as OrderResponseVO;
            // The button is re-enabled before any branch, so every return path leaves it usable
            // again.
            this.btnOK.Enabled = true;
            // A response that is not an OrderResponseVO, or that has no Result, is reported as a
            // network timeout.
            if (res == null || res.Result == null)
            {
                MyMessageBox.Show("网络连接超时", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, CommonMemoryData.GetInstance().SysConfigInfo.SysIcon);
                return;
            }
            if (res.Result.RetCode < 0)
            {
                // This one return code opens UserPrivilegeBoxs instead of showing RetMessage;
                // every other negative code shows RetMessage.
                if (res.Result.RetCode.ToString().Equals("-307100000003"))
                {
                    UserPrivilegeBoxs privilegeBoxs = new UserPrivilegeBoxs(mainForm);
                    privilegeBoxs.ShowDialog();
                    return;
                }
                MyMessageBox.Show(res.Result.RetMessage, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, CommonMemoryData.GetInstance().SysConfigInfo.SysIcon);
                return;
            }
            MyMessageBox.Show("摘单指令提交成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information, CommonMemoryData.GetInstance().SysConfigInfo.SysIcon);
            // Only the success path sets DialogResult to OK, refreshes the main form, sends the
            // 1046 menu message and closes the form.
            this.DialogResult = DialogResult.OK;
            mainForm.RefreshData();
            #region 发送消息
            MessageInfoVO infoVO = new MessageInfoVO()
            {
                FormName = EFormName.PendingApply,
                MessageType = 1046,
                MessageFormat = EMessageFormat.MenuClickMessage
            };
            UtilSendMessage.SendMessage.UtilSendMessage.SendMessage(infoVO);
            #endregion 发送消息

            this.Close();
        }
        private bool DataValidate()
        {
            // The checks run in order and stop at the first failure, which focuses the text box.
            // Example with 20 remaining: "2.5" fails the integer check, "0" fails the positive
            // check, and "30" fails the remaining-quantity comparison.
            if (string.IsNullOrEmpty(tbPendingValue.Text))
            {
                MyMessageBox.Show("摘单数量不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, CommonMemoryData.GetInstance().SysConfigInfo.SysIcon);
                tbPendingValue.Focus();
                return false;
            }
            if (!(TrustCountValidate() && IsIntegerPositive()))
            {
                MyMessageBox.Show("摘单数量必须为大于0的整数", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, CommonMemoryData.GetInstance().SysConfigInfo.SysIcon);
                tbPendingValue.Focus();
                return false;
            }

            // The remaining quantity is parsed from the label text, so this check relies on
            // AddData having filled that label with a number.
            double trustCount = ConvertType.StrToDouble(tbPendingValue.Text);
            double lastCount = ConvertType.StrToDouble(lbPendingLastCountValue.Text);

            if (trustCount > lastCount) {
                MyMessageBox.Show("摘单数量不能超过剩余挂单量", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, CommonMemoryData.GetInstance().SysConfigInfo.SysIcon);
                tbPendingValue.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// 大于0的整数
        /// </summary>
        public bool IsIntegerPositive()
        {
            int numInt = 0;
            // Int32.TryParse also rejects values outside the int range, decimals and surrounding
            // text. For example, "3000000000" fails here even though it is a whole number.
            if (!Int32.TryParse(tbPendingValue.Text, out numInt)) return false;
            if (numInt >= 1)
                return true;
            return false;
        }

        /// <summary>
        /// 摘单数量验证 整数验证
        /// </summary>
        /// <returns></returns>
        private bool TrustCountValidate()
        {
            double trustCount = ConvertType.StrToDouble(tbPendingValue.Text);
            // This compares the parsed value with its long truncation. For example, 7.0 equals 7
            // and passes, while 7.4 becomes 7 and fails.
            if (trustCount != (long)trustCount)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 全部按钮点击事件
        /// </summary>
        private void btnSubscribeAll_Click(object sender, EventArgs e)
        {
            // The remaining quantity is copied as text. It is still validated again when the user
            // submits.
            tbPendingValue.Text = lbPendingLastCountValue.Text;
        }

        private void rbConsignmentSell_CheckedChanged(object sender, EventArgs e)
        {
            //客户不能代销
            if (CommonMemoryData.GetInstance().GetCurUserInfo().IdentityType.Equals("1"))
			{
                // Clearing the check inside its own CheckedChanged handler raises the event again,
                // but the second pass sets the value to false again, which stops the loop.
                rbConsignmentSell.Checked = false;
            }
        }
    }
}
