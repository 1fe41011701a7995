/*
 * Runs a batch of transfer applications one at a time, either confirming or revoking each, while a
 * progress bar shows how many are done. In confirm mode each item first gets a fund request and,
 * only if that succeeds, a confirm request; in revoke mode each item gets one revoke request. Each
 * request is asynchronous, and its callback moves the response onto the main form's
 * synchronization context, where a handler checks the result. The shared index field marks the
 * current item, and it advances only after that item fully succeeds. Any failure shows a message
 * and closes the dialog, so no later items are sent.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using ZenvovelDIYForm;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;
using SaleService;
using SaleService.Service.SaleOperateService;
using SaleService.VO.SaleOperateVO;
using SaleTradeView.Library;
using SaleTradeView.VO;
using SYSCommon.Library;

namespace SaleTradeView.OperateDialogForm
{
    public partial class SaleBatchApply : MyForm
    {
        private SaleTrade mainForm;
        /// <summary>
        /// Items are processed in list order at position index, and the list's Count sets the
        /// progress bar's Maximum.
        /// </summary>
        private List<SaleTransferBatchApplyVO> transferSureBatchList;
        // 列表操作索引
        private int index;
        /// <summary>
        /// True means confirm (fund request, then confirm request); false means revoke. The
        /// constructor always overwrites the default.
        /// </summary>
        private bool applyType = true;
        /// <summary>
        /// A new service instance is created for every request, and each of these fields holds the
        /// most recent one.
        /// </summary>
        private SaleTransferFundApplyService saleTransferFundApplyService;
        private SaleTransferSureService saleTransferSureService;
        private SaleTransferRevokeService saleTransferRevokeService;

        /// <summary>
        /// InitializeComponent must run before SetColor and SetControl, because both read
        /// pnlContext and SetControl reads the Name that the designer sets.
        /// </summary>
        public SaleBatchApply(List<SaleTransferBatchApplyVO> list, SaleTrade saleTrade, bool flag)
        {
            InitializeComponent();
            transferSureBatchList = list;
            mainForm = saleTrade;
            applyType = flag;
            Icon = ResourceFields.IconLabel;
            if (applyType)
            {
                Text = "批量过户申请确认";
            }
            else
            {
                Text = "批量过户申请撤销";
            }
            // 设置界面颜色
            SetColor();
            // 设置控件
            SetControl();
        }

        private void SetColor()
        {
            this.BackColor = SysColors.ShowDialogTopColor;
            this.ForeColor = SysColors.ForeColor;
            this.TitleFontColor = SysColors.FormTopForColor;
            this.pnlContext.BackColor = SysColors.ShowDialogContentColor;
        }

        private void SetControl()
        {
            this.Font = FormStyleConfig.FirmFont;
            // The style dictionary is looked up by the form's Name as set in InitializeComponent.
            // Its entries are keyed by Name + ".Location" and by the panel's name, so a missing
            // key throws here.
            FormStyleConfig.SetControlLocationAndSize(this, FormStyleConfig.controlStyleDic[Name][Name + ".Location"]);
            FormStyleConfig.SetControlLocationAndSize(pnlContext, FormStyleConfig.controlStyleDic[Name][pnlContext.Name]);
            FormStyleConfig.SetSubControlSize(pnlContext, FormStyleConfig.controlStyleDic[Name], FormStyleConfig.firmFontScaleX);
            // The font scale is applied after the configured sizes are set. For example, a scale
            // of 1.2 turns a height of 226 into 271 after truncation to int.
            this.Width = (int)(this.Width * FormStyleConfig.firmFontScaleX);
            this.Height = (int)(this.Height * FormStyleConfig.firmFontScaleX);
            pnlContext.Height = (int)(pnlContext.Height * FormStyleConfig.firmFontScaleX);
            // Centres the bar across the form's width and within the panel's height. For example,
            // a form width of 600 and a bar width of 300 give x = 150.
            this.pgbApply.Location = new System.Drawing.Point((this.Width - this.pgbApply.Width) / 2, (pnlContext.Height - this.pgbApply.Height) / 2);
        }

        private void IssurPurchaseApply_Load(object sender, EventArgs e)
        {
            // Setting Maximum to the item count makes the bar's text read completed/total, for
            // example 0/3 at the start.
            pgbApply.Value = 0;
            pgbApply.Maximum = transferSureBatchList.Count;
            index = 0;
            if (applyType)
            {
                // Confirm mode sends a fund request for each item before confirming that item,
                // one item after another.
                TransferFundApply();
            }
            else
            {
                // Revoke mode sends only the first revoke request here. Each later one is sent
                // from GetSaleTransferRevoke after the previous one succeeds.
                BatchRevoke();
            }
        }

        // 过户资金申请
        private void TransferFundApply()
        {
            saleTransferFundApplyService = new SaleTransferFundApplyService();
            SaleTransferFundApplyConditionVO saleTransferFundApplyConditionVo = new SaleTransferFundApplyConditionVO();
            // Reads the item at index, so index must not change until this item's callbacks have
            // finished.
            saleTransferFundApplyConditionVo.CommodityID = transferSureBatchList[index].CommodityID;
            saleTransferFundApplyConditionVo.TransferQty = transferSureBatchList[index].TransferQty;
            WaitCallback callBack = new WaitCallback(SaleTransferFundApplyCallback);
            // The service calls SaleTransferFundApplyCallback with the response object when the
            // request completes.
            this.saleTransferFundApplyService.SaleTransferFundApplyByAsync(saleTransferFundApplyConditionVo, callBack);
        }

        /// <summary>
        /// 过户资金申请回调
        /// </summary>
        private void SaleTransferFundApplyCallback(object o)
        {
            try
            {
                SendOrPostCallback callback = new SendOrPostCallback(GetSaleTransferFund);
                // Send runs GetSaleTransferFund on the main form's synchronization context and
                // waits for it, so controls and message boxes are touched only there. An exception
                // caught below is only logged and does not close the dialog.
                mainForm.synchronizationContest.Send(callback, o);
            }
            catch (Exception e)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("过户资金信息回调出错： " + e.Message);
            }
        }

        private void GetSaleTransferFund(object o)
        {
            SaleTransferFundApplyResponseVO responseVo = o as SaleTransferFundApplyResponseVO;
            // A missing response, a response of another type, or a missing Result all count as
            // failure. So does a negative RetCode below, which shows the server's message. Only a
            // RetCode of zero or more goes on to the confirm step.
            if (responseVo == null || responseVo.Result == null)
            {
                MyMessageBox.Show("过户单提交失败,无法获取资金信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                Close();
                return;
            }
            if (responseVo.Result.RetCode < 0)
            {
                MyMessageBox.Show(responseVo.Result.RetMessage, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                Close();
                return;
            }
            //申请成功后进行确认
            saleTransferSureService = new SaleTransferSureService();
            SaleTransferSureConditionVO saleTransferSureConditionVo = new SaleTransferSureConditionVO();
            // The confirm request names the same item's TransferID that the fund request just
            // covered.
            saleTransferSureConditionVo.TransferApplyID = transferSureBatchList[index].TransferID;
            WaitCallback callBack = new WaitCallback(SaleTransferSureCallback);
            this.saleTransferSureService.SaleTransferSureByAsync(saleTransferSureConditionVo, callBack);
        }

        /// <summary>
        /// 过户确认回调
        /// </summary>
        private void SaleTransferSureCallback(object o)
        {
            try
            {
                SendOrPostCallback callback = new SendOrPostCallback(GetSaleTransferSure);
                // Follows the same marshalling as the fund callback, but hands the response to
                // GetSaleTransferSure.
                mainForm.synchronizationContest.Send(callback, o);
            }
            catch (Exception e)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("过户确认回调: " + e.Message);
            }
        }

        private void GetSaleTransferSure(object o)
        {
            SaleTransferSureResponseVO responseVo = o as SaleTransferSureResponseVO;
            if (responseVo == null || responseVo.Result == null)
            {
                // The failure message names the item's TransferID so the user can tell which item
                // in the batch stopped the run.
                MyMessageBox.Show("过户申请编号:" + transferSureBatchList[index].TransferID + "过户确认失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                Close();
                return;
            }
            if (responseVo.Result.RetCode < 0)
            {
                MyMessageBox.Show("过户申请编号:" + transferSureBatchList[index].TransferID + "," + responseVo.Result.RetMessage, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                Close();
                return;
            }
            // With 3 items, the index goes 0→1 and 1→2, and the bar shows 1/3 and then 2/3. The
            // third success makes index equal 3, so the form shows the success message and closes
            // without setting Value to 3.
            index++;
            if (index == transferSureBatchList.Count)
            {
                MyMessageBox.Show("批量过户确认成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, ResourceFields.IconLabel);
                Close();
                return;
            }
            pgbApply.Value = index;
            // Starts the fund-then-confirm pair for the next item. The run is chained through
            // callbacks rather than a loop.
            TransferFundApply();
        }

        //过户撤销
        private void BatchRevoke()
        {
            saleTransferRevokeService = new SaleTransferRevokeService();
            SaleTransferRevokeConditionVO saleTransferRevokeConditionVo = new SaleTransferRevokeConditionVO();
            // Revoke needs only the application ID, with no fund step first.
            saleTransferRevokeConditionVo.TransferApplyID = transferSureBatchList[index].TransferID;
            WaitCallback callBack = new WaitCallback(SaleTransferRevokeCallback);
            this.saleTransferRevokeService.SaleTransferRevokeByAsync(saleTransferRevokeConditionVo, callBack);
        }

        /// <summary>
        /// 过户撤销回调
        /// </summary>
        private void SaleTransferRevokeCallback(object o)
        {
            try
            {
                SendOrPostCallback callback = new SendOrPostCallback(GetSaleTransferRevoke);
                // Moves the revoke response onto the main form's context before any control is
                // touched.
                mainForm.synchronizationContest.Send(callback, o);
            }
            catch (Exception e)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("过户撤销回调: " + e.Message);
            }
        }

        private void GetSaleTransferRevoke(object o)
        {
            SaleTransferRevokeResponseVO responseVo = o as SaleTransferRevokeResponseVO;
            // Uses the same failure rules as the confirm handler: a missing or unusable response,
            // or a negative RetCode, closes the dialog at the current item.
            if (responseVo == null || responseVo.Result == null)
            {
                MyMessageBox.Show("过户申请编号:" + transferSureBatchList[index].TransferID + "过户撤销失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                Close();
                return;
            }
            if (responseVo.Result.RetCode < 0)
            {
                MyMessageBox.Show("过户申请编号:" + transferSureBatchList[index].TransferID + "," + responseVo.Result.RetMessage, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                Close();
                return;
            }
            index++;
            if (index == transferSureBatchList.Count)
            {
                MyMessageBox.Show("批量过户撤销成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, ResourceFields.IconLabel);
                Close();
                return;
            }
            pgbApply.Value = index;
            // Sends the next revoke request the same way BatchRevoke does, using the index that
            // was just advanced.
            saleTransferRevokeService = new SaleTransferRevokeService();
            SaleTransferRevokeConditionVO saleTransferSureConditionVo = new SaleTransferRevokeConditionVO();
            saleTransferSureConditionVo.TransferApplyID = transferSureBatchList[index].TransferID;
            WaitCallback callBack = new WaitCallback(SaleTransferRevokeCallback);
            this.saleTransferRevokeService.SaleTransferRevokeByAsync(saleTransferSureConditionVo, callBack);
        }

    }
}
