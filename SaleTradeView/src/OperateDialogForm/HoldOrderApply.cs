/*
 * Sells one holding-detail row at a limit price. The constructor keeps the row and the main form,
 * then applies colours and a font-scaled layout; on Load, AddData fills the labels from the row
 * and looks up the commodity's price limits into commodityResultCollectionVO. That field is then
 * read by PurchaseDataValidate when Submit is pressed. After the user confirms, an async limit
 * sell order is sent, and its callback is passed through the main form's synchronization context
 * so the result message and the closing of the dialog run there.
 */
using System;
using System.Windows.Forms;
using SaleService;
using SaleService.Service;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using System.Data;
using SaleTradeView;
using SaleTradeView.Handle;
using SaleTradeView.Library;
using SaleService.VO;
using System.Drawing;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO;
using SYSCommon.Library;
using System.Threading;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;
using CommunicateInterface.Zenvovel.VO.XmlVO;
namespace SaleTradeView.OperateDialogForm
{
    public partial class HoldOrderApply : ZenvovelDIYForm.MyForm
    {
        /// <summary>
        /// 持仓明细DataRow
        /// </summary>
        private DataRow dataRow;
        /// <summary>
        /// Supplies the synchronizationContest that OrderCallback uses to get the order response
        /// back to the main form's context.
        /// </summary>
        private SaleTrade mainForm;
        private OrderService orderService;
        public HoldOrderApply(DataRow row, SaleTrade saleTrade)
        {
            InitializeComponent();
            this.dataRow=row;
            this.mainForm = saleTrade;
            this.Icon=ResourceFields.IconLabel;
            // Replaces the title set in the designer.
            this.Text = "持仓明细卖出";
            SetColor();
            // SetControl multiplies the current form and panel sizes by the scale factor, so it
            // must run only once; a second call would scale them again.
            SetControl();
        }
        /// <summary>
        /// 页面样式设置
        /// </summary>
        private void SetColor()
        {
            this.BackColor = SysColors.ShowDialogTopColor;
            this.ForeColor = SysColors.ForeColor;
            this.TitleFontColor = SysColors.FormTopForColor;
            this.pnlContext.BackColor = SysColors.ShowDialogContentColor;
            ControlColorSet.SetCancelButtonColor(this.btnCancel);
            ControlColorSet.SetSureButtonColor(this.btnOK);
            ControlColorSet.SetColor(tbPriceValue);
        }
        /// <summary>
        /// 页面元素和大小
        /// </summary>
        private void SetControl()
        {
            this.Font = FormStyleConfig.FirmFont;
            // Style entries are looked up by the form's Name, with keys built from that name plus
            // ".Location" and from the panel's Name.
            FormStyleConfig.SetControlLocationAndSize(this, FormStyleConfig.controlStyleDic[this.Name][this.Name + ".Location"]);
            FormStyleConfig.SetControlLocationAndSize(this.pnlContext, FormStyleConfig.controlStyleDic[this.Name][this.pnlContext.Name]);
            FormStyleConfig.SetSubControlSize(this.pnlContext, FormStyleConfig.controlStyleDic[this.Name], FormStyleConfig.firmFontScaleX);
            // Runs after the sub-controls have been resized, so the price box is placed vertically
            // against the already scaled price label.
            this.tbPriceValue.Location = new Point(this.tbPriceValue.Location.X, FormStyleConfig.CalculateY(this.lbPrice, this.tbPriceValue.Height));
            // Casting truncates: with a factor of 1.2, the 531 x 493 client area becomes 637 x 591
            // (637.2 and 591.6 rounded down).
            this.Width = (int)(this.Width * FormStyleConfig.firmFontScaleX);
            this.Height = (int)(this.Height * FormStyleConfig.firmFontScaleX);
            this.pnlContext.Height = (int)(this.pnlContext.Height * FormStyleConfig.firmFontScaleX);
        }

        /// <summary>
        /// Filled by AddData from the commodity collection using the row's CommodityID;
        /// PurchaseDataValidate reads the price limits and the minimum price move from it.
        /// </summary>
        private CommodityResultCollectionVO commodityResultCollectionVO;

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IssurPurchaseApply_Load(object sender, EventArgs e)
        {
            AddData(this.dataRow);
        }
        /// <summary>
        /// 添加持仓详细数据
        /// </summary>
        /// <param name="dataRow"></param>
        private void AddData(DataRow dataRow)
        {
            // With no row, every value shows a dash and the reference label shows only its
            // caption.
            if (dataRow == null)
            {
                lbHoldNoValue.Text = "-";
                lbCommodityIDValue.Text = "-";
                lbCommodityNameValue.Text = "-";
                lbCommLabelIDValue.Text = "-";
                lbHoldNumValue.Text = "-";
                lbReferencePrice.Text = "价格区间：";
            }
            else
            {

                CommodityCollectionHandle.GetCommodityCollection().TryGetValue(dataRow["CommodityID"].ToString(), out commodityResultCollectionVO);

                lbHoldNoValue.Text = dataRow["HoldNo"].ToString();
                lbCommodityIDValue.Text = dataRow["CommodityID"].ToString();
                lbCommodityNameValue.Text = dataRow["CommodityName"].ToString();
                lbCommLabelIDValue.Text = dataRow["LabelID"].ToString();
                // Shows the sellable quantity, HoldQty minus FrozenQty, with unparseable text
                // counted as 0; for example 100 held and 30 frozen shows 70. btnOK_Click reads
                // this label back as the order quantity.
                lbHoldNumValue.Text = (UtilCommon.ConvertType.StrToLong(dataRow["HoldQty"].ToString(),0)- UtilCommon.ConvertType.StrToLong(dataRow["FrozenQty"].ToString(), 0)).ToString();
                lbReferencePrice.Text = string.Format("价格区间：{0}-{1},最小变动价位：{2}" , commodityResultCollectionVO.SpreadDownLmt, commodityResultCollectionVO.SpreadUpLmt,commodityResultCollectionVO.MinPriceMove);
            }
        }
        /// <summary>
        /// 重置卖出数据，清除修改的数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Only the price is reset; the holding labels come from the row and stay as they are.
            this.tbPriceValue.Text = "";
        }
        /// <summary>
        /// 卖出操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (PurchaseDataValidate())
            {
                // The confirmation repeats the label values, which are the same values copied into
                // the order below.
                string mes = string.Format("持仓明细号：{0}\r\n商品代码：{1}\r\n商品名称：{2}\r\n商品标签：{3}\r\n持仓数量：{4}\r\n卖出价格：{5}\r\n确定要卖出吗？"
                , lbHoldNoValue.Text, lbCommodityIDValue.Text, lbCommodityNameValue.Text, lbCommLabelIDValue.Text, lbHoldNumValue.Text, tbPriceValue.Text);
                if (System.Windows.Forms.DialogResult.OK == MyMessageBox.Show(mes, "提示", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Information, ResourceFields.IconLabel))
                {
                    orderService = new OrderService();
                    OrderConditionVO orderConditionVO = new OrderConditionVO();
                    orderConditionVO.HoldNO = lbHoldNoValue.Text;
                    orderConditionVO.CommodityID = lbCommodityIDValue.Text;
                    orderConditionVO.LabelID = lbCommLabelIDValue.Text;
                    // The whole available quantity shown on the form is sold; the user cannot
                    // enter a partial quantity.
                    orderConditionVO.Quantity = UtilCommon.ConvertType.StrToLong(lbHoldNumValue.Text, 0);
                    // Price text that cannot be parsed becomes 0, but PurchaseDataValidate has
                    // already rejected prices at or below zero.
                    orderConditionVO.Price = UtilCommon.ConvertType.StrToDouble(tbPriceValue.Text, 0);
                    orderConditionVO.BuySell = (short)OperationTypeEnum.卖出;
                    orderConditionVO.OrderType = (short)OrderTypeEnum.限价;
                    orderConditionVO.CloseMode = (short)OffsetTypeEnum.持仓明细卖出;
                    WaitCallback myCallback = new WaitCallback(OrderCallback);
                    // OrderCallback receives the response object when the request completes.
                    orderService.OrderByAsync(orderConditionVO,myCallback);
                }
            }
        }
        
        /// <summary>
        /// 持仓明细卖出回调
        /// </summary>
        /// <param name="o"></param>
        private void OrderCallback(object o)
        {
            try
            {
                SendOrPostCallback sendOrPostCallback = new SendOrPostCallback(GetOrderInfo);
                // Send is synchronous, so this waits until GetOrderInfo has finished on the main
                // form's context, including any message box it shows.
                mainForm.synchronizationContest.Send(sendOrPostCallback, o);
            }
            catch (Exception ex)
            {
                // Failures are only logged, so the user sees no message and the dialog stays open.
                SaleMemoryData.GetInstance().SaleLogger.Error("持仓明细卖出回调出错： " + ex.Message);
            }
        }
        /// <summary>
        /// 得到卖出响应信息
        /// </summary>
        /// <param name="o"></param>
        private void GetOrderInfo(Object o)
        {
            OrderResponseVO orderResponseVO = o as OrderResponseVO;
            // A missing response or a missing Result is reported to the user as a network timeout.
            if (orderResponseVO == null || orderResponseVO.Result == null)
            {
                MyMessageBox.Show("网络连接超时", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, ResourceFields.IconLabel);
                return;
            }
            ResultVO orderResultVO = orderResponseVO.Result;
            // A negative RetCode means failure and shows the server's message; zero or above
            // counts as success.
            if (orderResultVO.RetCode < 0)
            {
                MyMessageBox.Show(orderResultVO.RetMessage, "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, ResourceFields.IconLabel);
            }
            else
            {
                MyMessageBox.Show("卖出成功", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, ResourceFields.IconLabel);

                // Setting DialogResult to OK lets the code that opened this dialog tell that the
                // sale went through.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }
        /// <summary>
        /// 价格判断
        /// </summary>
        /// <returns></returns>
        private bool PurchaseDataValidate()
        {
            bool result = true;
            // Text that cannot be parsed becomes 0, which the first test below rejects.
            decimal oprice = UtilCommon.ConvertType.StrToDecimal(tbPriceValue.Text.ToString(), 0);
            // Both values are scaled by 100 before the remainder check. For example, with
            // MinPriceMove 0.05, a price of 12.35 gives 1235 % 5 = 0 and passes, while 12.33 gives
            // 1233 % 5 = 3 and is rejected. The same message is shown whether the price is
            // off-tick or outside SpreadDownLmt–SpreadUpLmt.
            if (oprice <= 0 || oprice > Convert.ToDecimal(commodityResultCollectionVO.SpreadUpLmt) || oprice < Convert.ToDecimal(commodityResultCollectionVO.SpreadDownLmt)
                || (oprice * 100) % (Convert.ToDecimal(commodityResultCollectionVO.MinPriceMove) * 100) != 0)
            {
                MyMessageBox.Show("卖出价格不在价格区间内！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, ResourceFields.IconLabel);
                // Focus goes back to the price box so the user can correct the value straight
                // away.
                tbPriceValue.Focus();
                result = false;
            }
            return result;
        }
        /// <summary>
        /// 价格输入框验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbPriceValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            //输入键值在0～9之间（0 is 48, 9 is 57）或是退格键(backspace is 8) 
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
            {
                e.Handled = true;
            }
            // A dot cannot be the first character.
            if (e.KeyChar == '.' && ((TextBox)sender).Text == "")
            {
                e.Handled = true;
            }
            // Only one decimal point is allowed in the whole text.
            if (e.KeyChar == '.' && ((TextBox)sender).Text.IndexOf('.') != -1)
            {
                e.Handled = true;
            }
            // When the text is exactly "0", only a dot or backspace is accepted, so values such as
            // "05" cannot be typed. The check looks at the whole text, not at the caret position.
            if (e.KeyChar != '.' && ((TextBox)sender).Text == "0" && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }
    }
}
