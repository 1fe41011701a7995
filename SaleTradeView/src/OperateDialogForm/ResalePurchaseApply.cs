/*
 * Shows one resale plan row in a dialog, asks the server for the largest quantity the user may
 * order, checks the typed quantity and submits an order. The constructor stores the row and the
 * main form, then applies colours and scaled layout. The form's Load event fills the labels from
 * the row and starts the maximum-quantity query. Both service calls are asynchronous: their
 * callbacks pass the reply to the main form's synchronization context with Send, and the UI is
 * changed only inside the marshalled methods. Validation reads its bounds back from the labels
 * that AddData filled, so those labels must be filled before the user submits.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

using SYSCommon.Library;
using OwnDrawControl.Zenvovel.Control.MyButton;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using OwnDrawControl.Zenvovel.Control.MyTextBox;
using SaleService;
using SaleService.VO.SaleOperateVO;
using SaleService.Service.SaleOperateService;

using SaleTradeView.Library;
using SaleTradeView.Handle;
using UtilCommon;

namespace SaleTradeView.OperateDialogForm
{
    /// <summary>
    /// 二次直销商品订购界面（ResaleCommodityQuery 的订购列）
    /// </summary>
    public partial class ResalePurchaseApply : ZenvovelDIYForm.MyForm
    {
        #region 字段

        /// <summary>
        /// 二次直销计划信息
        /// </summary>
        private DataRow dataRow = null;

        /// <summary>
        /// 主窗体
        /// </summary>
        private SaleTrade mainForm;

        /// <summary>
        /// 商品最大订购量查询
        /// </summary>
        private ResalePurchaseMaxqtyQueryService resalePurchaseMaxqtyQueryService;

        /// <summary>
        /// 商品订购
        /// </summary>
        private ResaleApplyService resaleApplyService;

        #endregion

        #region 构造函数

        /// <summary>
        /// 购买确认界面(二次直销订购)
        /// </summary>
        public ResalePurchaseApply(DataRow row, SaleTrade saleTrade)
        {
            // Designer controls must exist before SetColor and SetControl touch them.
            InitializeComponent();

            //被选中的行
            dataRow = row;

            // Both callbacks reach the UI through mainForm.synchronizationContest; if mainForm
            // were null, the callbacks would throw, and the error would only be logged.
            mainForm = saleTrade;

            this.Icon = SaleTradeView.Library.ResourceFields.IconLabel;

            this.Text = "二次直销订购";

            SetColor();

            SetControl();
        }

        #endregion

        #region 方法

        /// <summary>
        /// 设置控件颜色
        /// </summary>
        private void SetColor()
        {
            this.BackColor = SysColors.ShowDialogTopColor;
            this.ForeColor = SysColors.ForeColor;
            this.TitleFontColor = SysColors.FormTopForColor;

            this.pnlContext.BackColor = SysColors.ShowDialogContentColor;

            ControlColorSet.SetSureButtonColor(this.btnOK);

            ControlColorSet.SetCancelButtonColor(this.btnCancel);

            ControlColorSet.SetColor(this.tbNumValue);

            this.lbIntroduct.ForeColor = SysColors.TipColor;

            // The subscribe-all button uses the refresh-button palette; pressing it shows the
            // normal colour, so the button shows no pressed state.
            this.btnSubscribeAll.BackColor = SysColors.RefreshButtonBackColor;
            this.btnSubscribeAll.FlatAppearance.MouseOverBackColor = SysColors.RefreshButtonMouseMoveBackColor;
            this.btnSubscribeAll.FlatAppearance.MouseDownBackColor = SysColors.RefreshButtonBackColor;

        }

        /// <summary>
        /// 设置控件样式
        /// </summary>
        private void SetControl()
        {
            // Positions and sizes are looked up in controlStyleDic, first by this form's Name and
            // then by each control's name.
            this.Font = FormStyleConfig.FirmFont;

            //设置窗体
            FormStyleConfig.SetControlLocationAndSize(this, FormStyleConfig.controlStyleDic[this.Name][this.Name + ".Location"]);
            FormStyleConfig.SetControlLocationAndSize(this.pnlContext, FormStyleConfig.controlStyleDic[this.Name][this.pnlContext.Name]);

            //设置主题字体
            FormStyleConfig.SetSubControlSize(this.pnlContext, FormStyleConfig.controlStyleDic[this.Name], FormStyleConfig.firmFontScaleX);
            //校正数量文本框位置
            tbNumValue.Location = new Point(tbNumValue.Location.X, FormStyleConfig.CalculateY(this.lbNum, tbNumValue.Height));
            // The quantity box and the subscribe-all button are both aligned to the row of lbNum;
            // each is centred by its own height.
            btnSubscribeAll.Location = new Point(btnSubscribeAll.Location.X, FormStyleConfig.CalculateY(this.lbNum, btnSubscribeAll.Height));

            //调整窗体及panel布局，适应不同分辨率
            this.Width = (int)(this.Width * FormStyleConfig.firmFontScaleX);
            // Width and height both use firmFontScaleX, and the cast truncates: at a scale of
            // 1.25, a height of 333 becomes 416.
            this.Height = (int)(this.Height * FormStyleConfig.firmFontScaleX);
            this.pnlContext.Height = (int)(this.pnlContext.Height * FormStyleConfig.firmFontScaleX);

        }

        /// <summary>
        /// 窗体加载触发事件
        /// </summary>
        private void IssurPurchaseApply_Load(object sender, EventArgs e)
        {
            // Load runs after the constructor, so dataRow is already set here.
            AddData(dataRow);
        }

        /// <summary>
        /// 数据添加
        /// </summary>
        /// <param name="dataRow">商品数据行</param>
        private void AddData(DataRow dataRow)
        {
            // With no row, every field shows a dash and no maximum-quantity query is sent.
            if (dataRow == null)
            {
                lbCommodityIDValue.Text = "-";
                lbCommodityNameValue.Text = "-";
                lbSalePriceValue.Text = "-";
                lbSaleNumValue.Text = "-";
                lbPurchaseMinNumValue.Text = "-";
                lbPurchaseMaxNumValue.Text = "-";
                lbChangeMinNumValue.Text = "-";
                lbSaleStartTimeValue.Text = "-";
                lbSaleEndTimeValue.Text = "-";
                lbMaxPurchaseValue.Text = "-";
            }
            else
            {
                lbCommodityIDValue.Text = dataRow["CommodityID"].ToString();
                lbCommodityNameValue.Text = dataRow["CommodityName"].ToString();
                lbSalePriceValue.Text = dataRow["IssuePrice"].ToString();
                lbSaleNumValue.Text = dataRow["IssueQty"].ToString();
                lbPurchaseMinNumValue.Text = dataRow["MinPurchaseQty"].ToString();
                lbPurchaseMaxNumValue.Text = dataRow["MaxPurchaseQty"].ToString();
                lbChangeMinNumValue.Text = dataRow["MinPurchaseChangeQty"].ToString();
                lbSaleStartTimeValue.Text = dataRow["IssueStartDate"].ToString();
                lbSaleEndTimeValue.Text = dataRow["IssueEndDate"].ToString();
                // Until the server replies, the maximum shown is the plan's MaxPurchaseQty.
                lbMaxPurchaseValue.Text = lbPurchaseMaxNumValue.Text;

                //获取商品最大可订购量
                GetPurchaseMaxQty();
            }
        }

        /// <summary>
        /// 获取订单最大可订购量
        /// </summary>
        private void GetPurchaseMaxQty()
        {
            resalePurchaseMaxqtyQueryService = new ResalePurchaseMaxqtyQueryService();

            ResalePurchaseMaxqtyQueryConditionVO vo = new ResalePurchaseMaxqtyQueryConditionVO();
            // The query is keyed by the row's IssuePlanID column; the DataRow indexer throws if
            // that column is missing.
            vo.SalePlanID = dataRow["IssuePlanID"].ToString();

            WaitCallback waitCallback = new WaitCallback(GetPurchaseMaxQtyCallback);

            // Returns at once; the reply arrives later through GetPurchaseMaxQtyCallback.
            resalePurchaseMaxqtyQueryService.QueryResalePurchaseMaxqtyByAsync(vo, waitCallback); 

        }

        /// <summary>
        /// 获取最大可订购量回调
        /// </summary>
        private void GetPurchaseMaxQtyCallback(object o)
        {
            try
            {
                SendOrPostCallback d = new SendOrPostCallback(FillPurchaseMaxQty);
                // Send blocks this thread until FillPurchaseMaxQty has run on the main form's
                // context; any exception in this block is logged, not shown.
                mainForm.synchronizationContest.Send(d, o);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("获取最大可订购量回调出错：" + ex.Message);
            }
        }

        /// <summary>
        /// 填充最大可订购量
        /// </summary>
        /// <param name="o"></param>
        private void FillPurchaseMaxQty(object o)
        {
            SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO.ResalePurchaseMaxqtyQueryResponseVO SalePurchaseMaxqtyQueryResponseVO = o as SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO.ResalePurchaseMaxqtyQueryResponseVO;
            // On no reply or a negative RetCode, the label keeps the plan's MaxPurchaseQty, and
            // the user sees no message.
            if (SalePurchaseMaxqtyQueryResponseVO == null || SalePurchaseMaxqtyQueryResponseVO.Result.RetCode < 0)
            {
                return;
            }

            this.lbMaxPurchaseValue.Text = SalePurchaseMaxqtyQueryResponseVO.Result.MaxQty.ToString();
            // The hint moves right of the new value; the gap is the width configured for
            // lbIntroduct. For example, value X 200, value width 60 and configured width 120 put
            // the hint at X 380.
            this.lbIntroduct.Location = new Point(this.lbMaxPurchaseValue.Location.X + this.lbMaxPurchaseValue.Width + FormStyleConfig.controlStyleDic[this.Name]["lbIntroduct"].Width, this.lbIntroduct.Location.Y);
        }

        /// <summary>
        /// 取消按钮事件
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 提交按钮事件
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            //校验
            if (PurchaseDataValidate())
            {
                // The confirmation repeats the commodity code, the price and the raw quantity
                // text.
                string showMsg = string.Format("商品代码：{0}\r\n发售价：{1}\r\n订购数量：{2}\r\n确定要订购吗？", this.lbCommodityIDValue.Text, this.lbSalePriceValue.Text, this.tbNumValue.Text);
                DialogResult dialogResult = MyMessageBox.Show(showMsg, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, SaleTradeView.Library.ResourceFields.IconLabel);
                if (dialogResult == DialogResult.OK)
                {
                    // Runs only after validation passes and the user presses OK; the dialog stays
                    // open until GetPurchaseInfo handles the reply.
                    resaleApplyService = new ResaleApplyService();

                    ResaleApplyConditionVO vo = new ResaleApplyConditionVO();
                    vo.SalePlanID = dataRow["IssuePlanID"].ToString();
                    // The quantity is sent as the text box string, not as the parsed number.
                    vo.ApplyQty = this.tbNumValue.Text;

                    WaitCallback waitCallback = new WaitCallback(PurchaseCallback);

                    resaleApplyService.ResaleApplyByAsync(vo, waitCallback);
                }
            }
        }

        /// <summary>
        /// 订购回调
        /// </summary>
        private void PurchaseCallback(object o)
        {
            try
            {
                SendOrPostCallback d = new SendOrPostCallback(GetPurchaseInfo);
                // Send runs GetPurchaseInfo on the main form's context; any failure in this block
                // is only logged.
                mainForm.synchronizationContest.Send(d, o);
            }
            catch (Exception ex)
            {
                SaleService.SaleMemoryData.GetInstance().SaleLogger.Error("商品订购回调出错：" + ex.Message);
            }
        }

        /// <summary>
        /// 获取订购结果
        /// </summary>
        private void GetPurchaseInfo(object o)
        {
            SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO.ResaleApplyResponseVO SalePurchaseResponseVO = o as SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO.ResaleApplyResponseVO;
            // A missing reply or result is reported as a network timeout.
            if (SalePurchaseResponseVO == null || SalePurchaseResponseVO.Result == null)
            {
                MyMessageBox.Show("网络连接超时", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, SaleTradeView.Library.ResourceFields.IconLabel);
                return;
            }
            else
            {
                if (SalePurchaseResponseVO.Result.RetCode < 0)
                {
                    MyMessageBox.Show("订购失败:" + SalePurchaseResponseVO.Result.RetMessage, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, SaleTradeView.Library.ResourceFields.IconLabel);
                    return;
                }

                MyMessageBox.Show("订购成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, SaleTradeView.Library.ResourceFields.IconLabel);

                // DialogResult is OK only on success, so the caller can tell a completed order
                // from a cancel.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// 最大订购量校验
        /// </summary>
        /// <returns>成功或失败</returns>
        private bool PurchaseDataValidate()
        {
            // Checks run in a fixed order: empty, whole number, maximum, minimum, multiple. The
            // first failure shows a message, focuses the box and returns false.
            if (string.IsNullOrEmpty(this.tbNumValue.Text))
            {
                MyMessageBox.Show("订购数量不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, SaleTradeView.Library.ResourceFields.IconLabel);
                this.tbNumValue.Focus();
                return false;
            }

            // TrustCountValidate rejects fractions such as 2.5. IsIntegerPositive rejects zero,
            // negatives, text such as "2.0" and values outside the int range.
            if (!TrustCountValidate() || !IsIntegerPositive())
            {
                MyMessageBox.Show("订购数量必须为大于0的整数", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, SaleTradeView.Library.ResourceFields.IconLabel);
                this.tbNumValue.Focus();
                return false;
            }

            double SaleCount = UtilCommon.ConvertType.StrToDouble(this.tbNumValue.Text);
            double minPurchaseQty = UtilCommon.ConvertType.StrToDouble(this.lbPurchaseMinNumValue.Text);
            // The upper bound is the plan's MaxPurchaseQty label, not the queried maximum in
            // lbMaxPurchaseValue.
            double maxPurchaseQty = UtilCommon.ConvertType.StrToDouble(this.lbPurchaseMaxNumValue.Text);
            double minPurchaseChangeQty = UtilCommon.ConvertType.StrToDouble(this.lbChangeMinNumValue.Text);

            if (SaleCount > maxPurchaseQty)
            {
                MyMessageBox.Show("订购数量不能超过最大可订购量", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, SaleTradeView.Library.ResourceFields.IconLabel);
                this.tbNumValue.Focus();
                return false;
            }

            if (SaleCount < minPurchaseQty)
            {
                MyMessageBox.Show("订购数量不能小于最小订购量", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, SaleTradeView.Library.ResourceFields.IconLabel);
                this.tbNumValue.Focus();
                return false;
            }

            // The quantity must divide evenly by the minimum change quantity: 250 / 100 = 2.5 is
            // rejected, and 300 / 100 = 3 passes.
            double remainder = SaleCount / minPurchaseChangeQty;
            if (remainder > (long)remainder)
            {
                MyMessageBox.Show("订购数量必须是最小变动量的倍数", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, SaleTradeView.Library.ResourceFields.IconLabel);
                this.tbNumValue.Focus();
                return false;
            }

            return true;

        }

        /// <summary>
        /// 默认格式判断-只能输入大于0的整数
        /// </summary>
        /// <returns>成功或失败</returns>
        public bool IsIntegerPositive()
        {
            int i = 0;

            // TryParse fails on empty text, decimal text or values beyond Int32, and all of those
            // return false.
            if (int.TryParse(this.tbNumValue.Text, out i))
            {
                if (i >= 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 数量是否为整数
        /// </summary>
        /// <returns>成功失败</returns>
        private bool TrustCountValidate()
        {
            double count = UtilCommon.ConvertType.StrToDouble(tbNumValue.Text);

            // Casting to long drops the fraction, so 3.7 becomes 3, which is not equal to 3.7, and
            // the check fails.
            if ((long)count != count)
            {
                return false;
            }

            return true;
        }
        #endregion

        /// <summary>
        /// 全部订购按钮事件
        /// </summary>
        private void btnSubscribeAll_Click(object sender, EventArgs e)
        {
            // Copies the shown maximum, which is the server value once it has arrived; the copied
            // value must still pass PurchaseDataValidate.
            tbNumValue.Text = lbMaxPurchaseValue.Text;
        }
    }
}
