/*
 * Submits transfer applications read from a list of rows, one at a time, with a progress bar. On
 * load it first queries which commodities may be transferred, and turns each quantity into whole
 * pieces using the commodity's conversion quantity. Only after that table is built does it
 * validate and submit the first row. Each successful response advances the shared index and
 * submits the next row. A row that fails validation, or a failed response, shows a message naming
 * the row and closes the dialog. Rows already submitted are not undone.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using ZenvovelDIYForm;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO;
using SaleService;
using SaleService.Service.SaleOperateService;
using SaleService.VO.SaleOperateVO;
using SaleTradeView.Handle;
using SaleTradeView.Library;
using SaleTradeView.VO;
using SYSCommon.Library;

namespace SaleTradeView.OperateDialogForm
{
    public partial class SaleBatchTransferApply : MyForm
    {
        private SaleTrade mainForm;
        /// <summary>
        /// Rows are handled in list order at position index, and the row number in messages is
        /// index + 1.
        /// </summary>
        private List<ExcelBatchApplicationVO> ExcelBatchApplicationList;
        // 列表操作索引
        private int index;

        protected SaleEnableTransferQueryService saleEnableTransferQueryService = new SaleEnableTransferQueryService();
        private SaleTransferApplyService saleTransferApplyService = new SaleTransferApplyService();
        /// <summary>
        /// Filled by FillData and read by ValidateData. A commodity missing from this table cannot
        /// be applied for.
        /// </summary>
        private Dictionary<string, long> dicTransferQty = new Dictionary<string, long>();//商品可以过户件数集合

        public SaleBatchTransferApply(List<ExcelBatchApplicationVO> list, SaleTrade saleTrade)
        {
            InitializeComponent();
            ExcelBatchApplicationList = list;
            mainForm = saleTrade;
            Icon = ResourceFields.IconLabel;
            Text = "过户申请";
            // 设置界面颜色
            SetColor();
            // 设置控件
            SetControl();
        }

        #region 界面设置

        private void SetColor()
        {
            this.BackColor = SysColors.ShowDialogTopColor;
            this.ForeColor = SysColors.ForeColor;
            this.TitleFontColor = SysColors.FormTopForColor;
            this.pnlContext.BackColor = SysColors.ShowDialogContentColor;
        }

        /// <summary>
        /// 设置控件
        /// </summary>
        private void SetControl()
        {
            this.Font = FormStyleConfig.FirmFont;
            FormStyleConfig.SetControlLocationAndSize(this, FormStyleConfig.controlStyleDic[Name][Name + ".Location"]);
            FormStyleConfig.SetControlLocationAndSize(pnlContext, FormStyleConfig.controlStyleDic[Name][pnlContext.Name]);
            FormStyleConfig.SetSubControlSize(pnlContext, FormStyleConfig.controlStyleDic[Name], FormStyleConfig.firmFontScaleX);
            this.Width = (int)(this.Width * FormStyleConfig.firmFontScaleX);
            this.Height = (int)(this.Height * FormStyleConfig.firmFontScaleX);
            pnlContext.Height = (int)(pnlContext.Height * FormStyleConfig.firmFontScaleX);

            //分配进度条的位置
            this.pgbApply.Location = new System.Drawing.Point((this.Width - this.pgbApply.Width) / 2, (pnlContext.Height - this.pgbApply.Height) / 2);
        }
        #endregion

        /// <summary>
        /// 获取商品可以过户件数
        /// </summary>
        private void GetTransferApply()
        {
            WaitCallback callBack = new WaitCallback(TransferApplyCallback);
            // Queries the transferable quantities with no condition and calls
            // TransferApplyCallback with the result list.
            this.saleEnableTransferQueryService.QuerySaleEnableTransferByAsync(callBack);
        }

        /// <summary>
        /// 过户可申请件数回调
        /// </summary>
        private void TransferApplyCallback(object o)
        {
            SendOrPostCallback callback = new SendOrPostCallback(FillData);
            // Runs FillData on the main form's synchronization context. This callback has no
            // try/catch.
            mainForm.synchronizationContest.Send(callback, o);
        }

        private void FillData(object o)
        {
            // Clears the table before filling it, so only the latest query result is used.
            dicTransferQty.Clear();
            List<SaleEnableTransferQueryResultCollectionVO> list = o as List<SaleEnableTransferQueryResultCollectionVO>;
            // On a null or empty result the method returns before TransferApply, so no row is
            // submitted.
            if (list == null || list.Count == 0)
            {
                return;
            }
            foreach (SaleEnableTransferQueryResultCollectionVO saleEnableTransferQueryResultCollectionVo in list)
            {
                if (saleEnableTransferQueryResultCollectionVo != null)
                {
                    long conversionQty = 0;
                    if (CommodityCollectionHandle.GetCommodityCollection() != null && CommodityCollectionHandle.GetCommodityCollection().ContainsKey(saleEnableTransferQueryResultCollectionVo.CommodityID))
                    {
                        conversionQty = CommodityCollectionHandle.GetCommodityCollection()[saleEnableTransferQueryResultCollectionVo.CommodityID].ConversionQty;
                        // Integer division gives whole pieces. For example, TransferQty 250 with
                        // ConversionQty 100 gives 2. Add throws if the query returns the same
                        // CommodityID twice.
                        dicTransferQty.Add(saleEnableTransferQueryResultCollectionVo.CommodityID,
                            saleEnableTransferQueryResultCollectionVo.TransferQty / conversionQty);
                    }
                    else
                    {
                        SaleMemoryData.GetInstance().SaleLogger.Error("商品件数和数量的转换单位为0");
                        // A commodity that is not in the commodity collection is given 0 pieces.
                        // ValidateData then rejects every row for it, because a quantity must be
                        // above 0 and no more than this value.
                        dicTransferQty.Add(saleEnableTransferQueryResultCollectionVo.CommodityID, 0);
                    }

                }
            }
            // Validation depends on the table, so submission starts only here.
            TransferApply();
        }

        private void IssurPurchaseApply_Load(object sender, System.EventArgs e)
        {
            pgbApply.Value = 0;
            pgbApply.Maximum = ExcelBatchApplicationList.Count;
            index = 0;
            // The transferable-quantity query must finish before any row is checked, so loading
            // starts with it.
            GetTransferApply();
        }

        private bool ValidateData(ExcelBatchApplicationVO excelBatchApply)
        {
            // Accepts only ASCII letters and digits with at least one character. For example,
            // "AB12" passes and "AB-12" fails.
            Regex r = new Regex("^[A-Za-z0-9]+$");
            if (string.IsNullOrEmpty(excelBatchApply.CommodityID))
            {
                MyMessageBox.Show("第" + (index + 1).ToString() + "条数据的商品代码为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                return false;
            }
            // This check must come before the indexer on the quantity check, which would throw for
            // a missing key.
            if (!dicTransferQty.ContainsKey(excelBatchApply.CommodityID))
            {
                MyMessageBox.Show("第" + (index + 1).ToString() + "条数据的商品代码：" + excelBatchApply.CommodityID + "不允许过户申请", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                return false;
            }
            if (string.IsNullOrEmpty(excelBatchApply.AcceptBelongerID))
            {
                MyMessageBox.Show("第" + (index + 1).ToString() + "条数据的受让方代码为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                return false;
            }
            // Rejects codes longer than 32 characters, or with any other character, using the same
            // message as for an unknown code.
            if (excelBatchApply.AcceptBelongerID.Length > 32 || !r.IsMatch(excelBatchApply.AcceptBelongerID))
            {
                MyMessageBox.Show("第" + (index + 1).ToString() + "条数据的受让方代码不存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                return false;
            }
            if (excelBatchApply.TransferQty <= 0)
            {
                MyMessageBox.Show("第" + (index + 1).ToString() + "条数据的过户件数小于等于0", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                return false;
            }
            // For example, with 2 allowed pieces, a TransferQty of 3 is rejected and 2 passes.
            if (excelBatchApply.TransferQty > dicTransferQty[excelBatchApply.CommodityID])
            {
                MyMessageBox.Show("第" + (index + 1).ToString() + "条数据的过户件数大于最大过户件数", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                return false;
            }
            return true;
        }

        // 过户申请
        private void TransferApply()
        {
            // Only the current row is checked. Later rows are validated only when their turn
            // comes, after earlier rows have already been submitted.
            ExcelBatchApplicationVO excelBatchApplicationVo = ExcelBatchApplicationList[index];
            if (ValidateData(excelBatchApplicationVo))
            {
                SaleTransferApplyConditionVO saleTransferApplyConditionVo = new SaleTransferApplyConditionVO();
                saleTransferApplyConditionVo.AcceptBelongerID = excelBatchApplicationVo.AcceptBelongerID;
                saleTransferApplyConditionVo.CommodityID = excelBatchApplicationVo.CommodityID;
                // The row holds the quantity as a long, and the request takes it as a string.
                saleTransferApplyConditionVo.TransferQty = excelBatchApplicationVo.TransferQty.ToString();
                WaitCallback callBack = new WaitCallback(SaleTransferApplyCallback);
                this.saleTransferApplyService.SaleTransferApplyByAsync(saleTransferApplyConditionVo, callBack);
            }
            else
            {
                // The first invalid row ends the run, after ValidateData has shown its message.
                Close();
            }
        }

        /// <summary>
        /// 过户申请回调
        /// </summary>
        private void SaleTransferApplyCallback(object o)
        {
            try
            {
                SendOrPostCallback callback = new SendOrPostCallback(GetSaleTransferApply);
                // Moves the response onto the main form's context before GetSaleTransferApply
                // touches controls. Exceptions are only logged.
                mainForm.synchronizationContest.Send(callback, o);
            }
            catch (System.Exception e)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("过户申请回调出错： " + e.Message);
            }
        }

        private void GetSaleTransferApply(object o)
        {
            SaleTransferApplyResponseVO responseVo = o as SaleTransferApplyResponseVO;
            // A missing or unusable response, or a negative RetCode, ends the run at this row.
            // Only a RetCode of zero or more moves on.
            if (responseVo == null || responseVo.Result == null)
            {
                MyMessageBox.Show("第" + (index + 1).ToString() + "条数据过户申请失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                Close();
                return;
            }
            if (responseVo.Result.RetCode < 0)
            {
                MyMessageBox.Show("第" + (index + 1).ToString() + "条数据:" + responseVo.Result.RetMessage, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                Close();
                return;
            }
            // The index advances only after a successful response. With 2 rows, the bar shows 1/2
            // before the second row is sent.
            index++;
            if (index < ExcelBatchApplicationList.Count)
            {
                pgbApply.Value = index;
                TransferApply();
            }
            else
            {
                // After the last row succeeds the dialog closes without a message.
                Close();
            }
        }

    }
}
