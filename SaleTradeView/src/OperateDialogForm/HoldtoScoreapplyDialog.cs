/*
 * Shows the insurance, storage and trusteeship fees for turning one holding into points, and sends
 * the request to do so. On load, the row's commodity code and name fill the labels, and its hold
 * number starts an async fee query. The query's callback is passed through the main form's
 * synchronization context before the fee labels and the agreement link address are set. The apply
 * button stays disabled until the agreement box is checked. After a confirmation prompt it sends
 * an async apply request with the same hold number, and the reply either shows an error or closes
 * the dialog with DialogResult.OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using ZenvovelDIYForm;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;
using SaleService;
using SaleService.Service.SaleTradeService;
using SaleService.VO.SaleTradeVO;
using SaleTradeView.Handle;
using SaleTradeView.Library;
using SYSCommon.Library;


namespace SaleTradeView.OperateDialogForm
{
    /// <summary>
    /// 转积分费用查询
    /// </summary>
    public partial class HoldtoScoreapplyDialog : MyForm
    {
        /// <summary>
        /// Row chosen in the main form; its HoldNo column keys both the fee query and the apply
        /// request.
        /// </summary>
        DataRow dataRow = null;

        /// <summary>
        /// Supplies the synchronization context that both callbacks use to reach the UI thread.
        /// </summary>
        SaleTrade mainForm = null;
         

        HoldtoScoreFeeQueryService holdtoScoreFeeQueryService = null;
        HoldtoScoreApplyService holdtoScoreApplyService = null;

        private string commoditySetID = string.Empty;
        /// <summary>
        /// Agreement link address, filled only by a successful fee query; while empty, clicking the
        /// link does nothing.
        /// </summary>
        string url = "";

        public HoldtoScoreapplyDialog(DataRow row,SaleTrade saleTrade)
        {
            // Must run first, since the lines below touch controls it creates.
            InitializeComponent();

            // Applying needs agreement first; chbIsagree_CheckedChanged is the only place that
            // turns this back on.
            btnOK.Enabled = false;
            dataRow = row;
            mainForm = saleTrade;

            //初始化控件的样式
            this.Icon = ResourceFields.IconLabel;
            this.Text = "存货转积分费用查询";
            SetColor();
            SetControl();
        }

        #region Init


        private void SetColor()
        {
            this.BackColor = SysColors.ShowDialogTopColor;
            this.ForeColor = SysColors.ForeColor;
            this.TitleFontColor = SysColors.FormTopForColor;
            pnlContext.BackColor = SysColors.ShowDialogContentColor;


            ControlColorSet.SetCancelButtonColor(btnCancel);
            ControlColorSet.SetSureButtonColor(btnOK);
        }

        

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void SetControl()
        {
            this.Font = FormStyleConfig.FirmFont;
            // The lookup is keyed by the form's Name and by Name + ".Location", so both entries
            // must exist for this dialog or the indexer throws.
            FormStyleConfig.SetControlLocationAndSize(this, FormStyleConfig.controlStyleDic[this.Name][this.Name + ".Location"]);

            FormStyleConfig.SetSubControlSize(pnlContext, FormStyleConfig.controlStyleDic[this.Name], FormStyleConfig.firmFontScaleX);

            // The factor scales the size and truncates, e.g. a width of 515 with a factor of 1.2
            // gives 618.
            this.Width = (int)(this.Width * FormStyleConfig.firmFontScaleX);
            this.Height = (int)(this.Height * FormStyleConfig.firmFontScaleX);
            pnlContext.Height = (int)(pnlContext.Height * FormStyleConfig.firmFontScaleX);
        }
        #endregion

        private void IssurPurchaseApply_Load(object sender, EventArgs e)
        {
            // The fee query starts only after the form loads, so its callback has open labels to
            // fill.
            AddData(dataRow);

        }

        /// <summary>
        /// 显示数据
        /// </summary>
        private void AddData(DataRow dataRow)
        {
            // With no row, every value shows "-" and no query is sent, so the fee labels never
            // leave that state.
            if (dataRow == null)
            {
                lbCommodityIDValue.Text = "-";
                lbCommodityNameValue.Text = "-";
                lbFInsuranceFeeValue.Text = "-";
                lbFStorageFeeValue.Text = "-";
                lbFTrusteeshipFeeValue.Text =  "-";
                return;
            }

            lbCommodityIDValue.Text = dataRow["CommodityID"].ToString();
            lbCommodityNameValue.Text = dataRow["CommodityName"].ToString();
         
            //查询所转积分具体情况

            GetHoldtoScoreapplyFee();

        }

        /// <summary>
        /// 获取转积分费用
        /// </summary>
        private void GetHoldtoScoreapplyFee()
        { 
            holdtoScoreFeeQueryService = new HoldtoScoreFeeQueryService();
          
            //转积分费用查询条件组合
            HoldtoScoreFeeQueryConditionVO vo = new HoldtoScoreFeeQueryConditionVO();
          
            // The query sends only the hold number; the commodity columns are used for display
            // alone.
            vo.HoldNum = dataRow["HoldNo"].ToString();

            WaitCallback callback = GetHoldtoScoreapplyFeeCallback;
            // Returns at once; the result arrives later through GetHoldtoScoreapplyFeeCallback.
            holdtoScoreFeeQueryService.HoldtoScoreFeeQueryByAsync(vo, callback);  
           
        }

        /// <summary>
        /// 转积分费用查询回调
        /// </summary> 
        private void GetHoldtoScoreapplyFeeCallback(object o)
        {
            try
            {
                SendOrPostCallback e = FillHoldtoScoreapplyFee;

                // Send is synchronous, so the callback waits until the labels are filled. An
                // exception thrown while filling them comes back out of Send and is logged below.
                mainForm.synchronizationContest.Send(e, o);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("存货转积分费用回调出错： " + ex.Message);
            }
        }
        /// <summary>
        /// 填充转积分信息
        /// </summary>
        /// <param name="o"></param>
        private void FillHoldtoScoreapplyFee(object o)
        {
           
            HoldtoScoreFeeQueryResponseVO responseVO = o as HoldtoScoreFeeQueryResponseVO;
            // On a missing result or a negative RetCode, the labels keep their designer value "0"
            // and url stays empty.
            if (responseVO == null || responseVO.Result == null ||
                responseVO.Result.RetCode < 0)
            {
                return;
            }
            lbFInsuranceFeeValue.Text = responseVO.Result.FInsuranceFee.ToString();
            lbFStorageFeeValue.Text = responseVO.Result.FStorageFee.ToString();
            lbFTrusteeshipFeeValue.Text = responseVO.Result.FTrusteeshipFee.ToString();
            // Enables the agreement link in labelxieyi_Click.
            url = responseVO.Result.DressUID.ToString();


        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string message = string.Format("确定申请么？");
            // Only the OK choice sends a request; Cancel leaves the dialog open and unchanged.
            if (DialogResult.OK == OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show(message, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, ResourceFields.IconLabel))
            {
                //发送转积分申请请求
                holdtoScoreApplyService = new HoldtoScoreApplyService();
               
                HoldtoScoreApplyConditionVO vo = new HoldtoScoreApplyConditionVO();

                vo.HoldNum = dataRow["HoldNo"].ToString();

                WaitCallback callback = FillHoldtoScoreapplyCallback;
                holdtoScoreApplyService.HoldtoScoreApplyByAsync(vo, callback);
            }
            
        }

        /// <summary>
        /// 申请转积分回调
        /// </summary> 
        private void FillHoldtoScoreapplyCallback(object o)
        {
            try
            {
                SendOrPostCallback e = GetFillHoldtoScoreapplyCallbackInfo;

                // Runs the result handler on the UI thread, because it shows message boxes and
                // closes the form.
                mainForm.synchronizationContest.Send(e, o);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("存货转积分费用回调出错： " + ex.Message);
            }
        }
        /// <summary>
        /// 处理申请转积分结果
        /// </summary>
        /// <param name="o"></param>
        private void GetFillHoldtoScoreapplyCallbackInfo(object o)
        {
            HoldtoScoreApplyResponseVO responseVO = o as HoldtoScoreApplyResponseVO;
            // A missing reply or result is reported as a network timeout; no further detail is
            // available.
            if (responseVO == null || responseVO.Result == null)
            {
                //发送超时，及其他服务器端问题
                OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show("网络连接超时", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand, ResourceFields.IconLabel);
                return;
            }

            // A negative RetCode means the server refused, and its own RetMessage is shown.
            if (responseVO.Result.RetCode < 0)
            {
                OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show(responseVO.Result.RetMessage, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand, ResourceFields.IconLabel);
               
                return;
            }
            OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show("申请成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, ResourceFields.IconLabel);
            // Setting DialogResult before closing lets the caller of a modal display see that the
            // request went through.
            DialogResult = DialogResult.OK;
            Close();
            
        } 
  
        private void chbIsagree_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking the box disables applying again.
            btnOK.Enabled = chbIsagree.Checked;
        }

        private void labelxieyi_Click(object sender, EventArgs e)
        {   
            if (string.IsNullOrEmpty(url))
            {
                return;
            }
            // The address string is handed to Process.Start as is.
            System.Diagnostics.Process.Start(url);
        }
    }
}
