/*
 * Shows a resale application dialog for one plan row and sends the request. The constructor fills
 * read-only labels from the row, then asks a service for the maximum resale quantity. The submit
 * button checks that a quantity was typed, asks for confirmation and sends the resale request.
 * Both services reply through a WaitCallback, and each reply is passed onto the UI thread through
 * the main form's synchronization context before labels change or message boxes appear. Only a
 * successful resale closes the dialog with DialogResult.OK; failures leave it open.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using ZenvovelDIYForm;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;
using SaleService;
using SaleService.Service.SaleOperateService;
using SaleTradeView.DialogForm;
using SaleTradeView.Handle;
using SaleTradeView.Library;
using SYSCommon.Library;

namespace SaleTradeView.OperateDialogForm
{
    /// <summary>
    /// One instance serves one row for the life of the dialog, and the row and main form given to
    /// the constructor are kept for the later requests.
    /// </summary>
    public class ResaleFrm : MyForm
    {
        //--专场数据
        private DataRow dataRow;
        /// <summary>
        /// Used for its synchronization context, which routes the service callbacks back to the UI
        /// thread; it must be non-null before any reply arrives.
        /// </summary>
        private SaleTrade mainForm;
        /// <summary>
        /// A new instance is created for each query and kept here, so the latest query's service
        /// stays referenced while its call is pending.
        /// </summary>
        private SaleMaxResaleQtyQueryService saleMaxResaleQtyQueryService;
        /// <summary>
        /// Replaced with a new instance on every confirmed submit.
        /// </summary>
        private SaleResaleApplyService saleResaleApplyService;

        /// <summary>
        /// The order matters: controls must exist before colors, layout and data are applied, and
        /// mainForm is set before AddData starts the query whose callback uses it. A null saleTrade
        /// makes the callbacks throw inside their try blocks, so replies are only logged.
        /// </summary>
        public ResaleFrm(DataRow row, SaleTrade saleTrade)
        {
            InitializeComponent();

            dataRow = row;
            mainForm = saleTrade;

            // Set after InitializeComponent, so it replaces the designer text "ResaleFrm".
            this.Icon = ResourceFields.IconLabel;
            this.Text = "转售申请";

            SetColor();
            SetControl();

            AddData(row);
        }

        /// <summary>
        /// Applies the shared theme colors, and the ControlColorSet helpers style the two buttons
        /// and the quantity box the same way as other dialogs.
        /// </summary>
        private void SetColor()
        {
            this.BackColor = SysColors.ShowDialogTopColor;
            this.ForeColor = SysColors.ForeColor;
            TitleFontColor = SysColors.FormTopForColor;
            pnlContext.BackColor = SysColors.ShowDialogContentColor;
            ControlColorSet.SetCancelButtonColor(btnCancel);
            ControlColorSet.SetSureButtonColor(btnOK);
            ControlColorSet.SetColor(tbNumValue);
           
        }
        /// <summary>
        /// 设置界面控件大小
        /// </summary>
        private void SetControl()
        {
            this.Font = FormStyleConfig.FirmFont;
            // The layout dictionary is keyed by the form's Name, so Name must stay "ResaleFrm" and
            // the panel must keep the name "pnlContext", or the lookup throws.
            FormStyleConfig.SetControlLocationAndSize(this, FormStyleConfig.controlStyleDic[Name][Name + ".Location"]);
            // The panel entry is looked up by the panel's own Name in the same per-form
            // dictionary.
            FormStyleConfig.SetControlLocationAndSize(pnlContext, FormStyleConfig.controlStyleDic[Name][pnlContext.Name]);
            FormStyleConfig.SetSubControlSize(pnlContext, FormStyleConfig.controlStyleDic[Name], FormStyleConfig.firmFontScaleX);
            // The quantity box is placed vertically relative to its label after the sizes are
            // scaled, so the two stay aligned at any font scale.
            tbNumValue.Location = new Point(tbNumValue.Location.X,FormStyleConfig.CalculateY(lbNum,tbNumValue.Height));
            // Width, height and panel height are multiplied by the same firmFontScaleX factor; for
            // example, a 439-pixel width at scale 1.25 becomes 548 after truncation to int.
            this.Width = (int)(this.Width * FormStyleConfig.firmFontScaleX);
            this.Height = (int)(this.Height * FormStyleConfig.firmFontScaleX);
            // The panel is docked to the bottom, so scaling its height together with the form
            // keeps it filling the area under the title strip.
            pnlContext.Height = (int)(pnlContext.Height * FormStyleConfig.firmFontScaleX);


        }

        /// <summary>
        /// 填充界面
        /// </summary>
        /// <param name="dataRow"></param>
        private void AddData(DataRow dataRow)
        {
            // With no row every value shows "-", and no query is sent for the maximum resale
            // quantity.
            if (dataRow == null)
            {
                // The "-" placeholders differ from the designer default "--", so a missing row can
                // be told apart from a row not yet loaded.
                lbCommodityIDValue.Text = "-";
                lbCommodityNameValue.Text = "-";
                lbSalePriceValue.Text = "-";
                lbSaleNumValue.Text = "-";
                lbPurchaseMinNumValue.Text = "-";
                lbPurchaseMaxNumValue.Text = "-";
                lbSaleStartTimeValue.Text = "-";
                lbSaleEndTimeValue.Text = "-";
                lbMaxPurchaseValue.Text = "-";
                return;
            }

            //- 0.专场商品代码:CommodityID
            //- 1.专场商品名称:CommodityName
            //- 2.预售价格:IssuePrice
            //- 3.预售数量: IssueQty 
            //- 4.最小抢购量:MinPurchaseQty 
            //- 5.最大抢购量:MaxPurchaseQty
            //- 6.预售开始时间:IssueStartDate
            //- 7.预售结束时间:IssueEndDate
            lbCommodityIDValue.Text = dataRow["CommodityID"].ToString();
            lbCommodityNameValue.Text = dataRow["CommodityName"].ToString();
            lbSalePriceValue.Text = dataRow["IssuePrice"].ToString();
            lbSaleNumValue.Text = dataRow["IssueQty"].ToString();
            lbPurchaseMinNumValue.Text = dataRow["MinPurchaseQty"].ToString();
            lbPurchaseMaxNumValue.Text = dataRow["MaxPurchaseQty"].ToString();
            lbSaleStartTimeValue.Text = dataRow["IssueStartDate"].ToString();
            lbSaleEndTimeValue.Text = dataRow["IssueEndDate"].ToString();

            // Runs only when a row exists, since the request needs the row's IssuePlanID; with a
            // null row the maximum stays "-".
            GetPurchaseMaxQty();
        }

        /// <summary>
        /// 获取最大可转售数量
        /// </summary>
        private void GetPurchaseMaxQty()
        {
            // This runs from the constructor, so the request is in flight before the dialog is
            // shown.
            saleMaxResaleQtyQueryService = new SaleMaxResaleQtyQueryService();
            // The plan ID comes from IssuePlanID, a column that is never displayed, and the same
            // column is read again when the resale is submitted.
            SaleMaxResaleQtyQueryRequestVO requestVO = new SaleMaxResaleQtyQueryRequestVO()
                {
                    PlanID = dataRow["IssuePlanID"].ToString(),
                };
            WaitCallback w = new WaitCallback(GetPurchaseMaxQtyCallback);
            // The response object, or null, is passed as the WaitCallback state.
            saleMaxResaleQtyQueryService.SaleMaxResaleQtyQueryByAsync(requestVO,w);
        }

        private void GetPurchaseMaxQtyCallback(Object o)
        {
            try
            {
                SendOrPostCallback d = new SendOrPostCallback(FillPurchaseMaxQty);
                // Send blocks this pool thread until FillPurchaseMaxQty has run on the UI thread,
                // so the result is applied before the callback returns; exceptions thrown while
                // filling come back here and are only logged.
                mainForm.synchronizationContest.Send(d, o);
            }
            catch (Exception ex)
            {
                // Only the exception message is logged; the label keeps whatever text it had.
                SaleMemoryData.GetInstance().SaleLogger.Error("获取最大可转售数量回调出错： " + ex.Message);
            }
        }

        /// <summary>
        /// A failed or malformed reply leaves the maximum label at its designer default "--", so
        /// the user can still submit without a known maximum; nothing compares the entered quantity
        /// with this value.
        /// </summary>
        private void FillPurchaseMaxQty(Object o)
        {
            //调用WebService返回错误，则不处理
            if (o == null
                || !(o is SaleMaxResaleQtyQueryResponseVO)
                || ((SaleMaxResaleQtyQueryResponseVO)o).Result == null
                || ((SaleMaxResaleQtyQueryResponseVO)o).Result.RetCode < 0)
            {
                return;
            }
            // A RetCode of zero or above counts as success, e.g. RetCode 0 with MaxResaleQty 500
            // shows "500".
            SaleMaxResaleQtyQueryResponseVO responseVO = (SaleMaxResaleQtyQueryResponseVO)o;
            lbMaxPurchaseValue.Text = responseVO.Result.MaxResaleQty.ToString();
        }

        private void tbNumValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only ASCII digits, full-width digits and backspace (char 8) get through; any other
            // key is marked handled and dropped. Pasted text bypasses KeyPress, so this filter
            // alone does not guarantee a numeric box.
            e.Handled = !((e.KeyChar >= '0' && e.KeyChar <= '9') || (e.KeyChar >= '０' && e.KeyChar <= '９') || e.KeyChar == (char)8);
            // Full-width digits typed through an IME are rewritten to ASCII before the text box
            // inserts them, e.g. '３' becomes '3', so the quantity sent is plain digits.
            if ((e.KeyChar >= '０' && e.KeyChar <= '９'))
            {
                // The replaced KeyChar is what the text box inserts, because the event is not
                // marked handled for these keys.
                e.KeyChar = ChangeKeyChar(e.KeyChar);
            }
        }

        /// <summary>
        /// Maps a full-width digit '０'..'９' to its ASCII counterpart. The caller only passes
        /// characters in that range, so the default branch is not reached from KeyPress.
        /// </summary>
        protected char ChangeKeyChar(char keyChar)
        {
            char c;
            // Each full-width digit U+FF10 to U+FF19 maps to the ASCII digit at the same offset,
            // e.g. '７' gives '7'.
            switch (keyChar)
            {
                case '０':
                    c = '0';
                    break;
                case '１':
                    c = '1';
                    break;
                case '２':
                    c = '2';
                    break;
                case '３':
                    c = '3';
                    break;
                case '４':
                    c = '4';
                    break;
                case '５':
                    c = '5';
                    break;
                case '６':
                    c = '6';
                    break;
                case '７':
                    c = '7';
                    break;
                case '８':
                    c = '8';
                    break;
                case '９':
                    c = '9';
                    break;
                default:
                    c = '9';
                    break;
            }
            return c;
        }

        /// <summary>
        /// The caller reads Cancel after the dialog closes; no request is sent or cancelled here.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only empty input is rejected here. A value such as "0" passes and is sent as the
            // quantity string, so any other range check is left to the service.
            if (String.IsNullOrEmpty(tbNumValue.Text))
            {
                MyMessageBox.Show("转售数量不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand, ResourceFields.IconLabel);
                tbNumValue.Focus();
                return;
            }
            // The confirmation repeats the commodity code, the displayed price and the typed
            // quantity so the user checks them before anything is sent.
            string msg = string.Format("商品代码：{0}\r\n预售价格：{1}\r\n转售数量：{2}\r\n确定要转售吗？", lbCommodityIDValue.Text, lbSalePriceValue.Text, tbNumValue.Text);
            // A null row skips the confirmation box entirely because of the short-circuit, so the
            // click does nothing after the empty check.
            if (dataRow != null && DialogResult.OK == MyMessageBox.Show(msg, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, ResourceFields.IconLabel))
            {
                saleResaleApplyService = new SaleResaleApplyService();
                // Quantity and price are sent as the displayed strings, and the price is the label
                // text filled from IssuePrice, not a value read again from the row.
                SaleResaleApplyRequestVO requestVO = new SaleResaleApplyRequestVO
                    {
                        PlanID = dataRow["IssuePlanID"].ToString(),
                        ResaleApplyQty = tbNumValue.Text,
                        CurSalePrice = lbSalePriceValue.Text,
                    };
                WaitCallback w = new WaitCallback(PurchaseCallback);
                // The reply arrives through PurchaseCallback, which may run after the user has
                // clicked submit again, since the button is not disabled here.
                saleResaleApplyService.SaleResaleApplyByAsync(requestVO, w);
            }
        }


        /// <summary>
        /// Mirrors GetPurchaseMaxQtyCallback but hands the reply to GetPurchaseInfo.
        /// </summary>
        private void PurchaseCallback(Object o)
        {
            try
            {
                SendOrPostCallback d = new SendOrPostCallback(GetPurchaseInfo);
                // Same pattern as the maximum query: the reply is marshalled synchronously onto
                // the UI thread through the main form's context before any dialog is shown.
                mainForm.synchronizationContest.Send(d, o);
            }
            catch (Exception ex)
            {
                // On failure nothing is shown to the user and the dialog stays open.
                SaleMemoryData.GetInstance().SaleLogger.Error("转售申请回调出错： " + ex.Message);
            }
        }

        /// <summary>
        ///获取转售信息
        /// </summary>
        /// <param name="o"></param>
        private void GetPurchaseInfo(Object o)
        {
            //调用WebService返回错误，则不处理
            if (o == null
                || !(o is SaleResaleApplyResponseVO)
                || ((SaleResaleApplyResponseVO)o).Result == null)
            {
                // A null reply, a reply of another type, or one without a Result are all reported
                // as a connection timeout, and the dialog stays open so the user can submit again.
                MyMessageBox.Show("网络连接超时", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand, ResourceFields.IconLabel); 
                return;
            }
            SaleResaleApplyResponseVO responseVO = (SaleResaleApplyResponseVO)o;

            //返回错误信息
            if (responseVO.Result.RetCode < 0)
            {
                //权限验证失败
                if (responseVO.Result.RetCode.ToString().Equals("-307100000003"))
                {
                    // The privilege box is owned by the main trading form, not this dialog. This
                    // dialog stays open afterwards.
                    UserPrivilegeBoxs up = new UserPrivilegeBoxs(mainForm);
                    // ShowDialog blocks the UI thread until the privilege box is closed.
                    up.ShowDialog();
                }
                else
                {
                    // Any other negative code shows the server's RetMessage unchanged.
                    MyMessageBox.Show(responseVO.Result.RetMessage, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand, ResourceFields.IconLabel); 
                }
                // Every error path returns here, so DialogResult is not set and the dialog keeps
                // the typed quantity.
                return;
            }
            // The success box is modal, so the dialog closes only after the user dismisses it.
            MyMessageBox.Show("转售成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, ResourceFields.IconLabel); 
	        // 转售成功后按确定，需回到交易台主界面
            this.DialogResult = DialogResult.OK;
	        // Closing with OK tells the caller the resale went through.
	        this.Close();
        }

        /// <summary>
        /// InitializeComponent never assigns this, so the null check in Dispose skips it and only
        /// the base disposal runs.
        /// </summary>
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AutoScaleMode is None here, so the fixed pixel sizes are scaled by hand in SetControl,
        /// which also moves this panel and its controls from the style dictionary afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ResaleFrm));
            this.pnlContext = new Panel();
            this.tbNumValue = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.lbMaxPurchaseValue = new Label();
            this.lbSaleEndTimeValue = new Label();
            this.lbSaleStartTimeValue = new Label();
            this.lbPurchaseMaxNumValue = new Label();
            this.lbPurchaseMinNumValue = new Label();
            this.lbSaleNumValue = new Label();
            this.lbSalePriceValue = new Label();
            this.lbCommodityNameValue = new Label();
            this.lbCommodityIDValue = new Label();
            this.btnCancel = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnOK = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.lbNum = new Label();
            this.lbMaxPurchase = new Label();
            this.lbSaleEndTime = new Label();
            this.lbSaleStartTime = new Label();
            this.lbPurchaseMaxNum = new Label();
            this.lbPurchaseMinNum = new Label();
            this.lbSaleNum = new Label();
            this.lbSalePrice = new Label();
            this.lbCommodityName = new Label();
            this.lbCommodityID = new Label();
            this.pnlContext.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContext
            // 
            this.pnlContext.Controls.Add(this.tbNumValue);
            this.pnlContext.Controls.Add(this.lbMaxPurchaseValue);
            this.pnlContext.Controls.Add(this.lbSaleEndTimeValue);
            this.pnlContext.Controls.Add(this.lbSaleStartTimeValue);
            this.pnlContext.Controls.Add(this.lbPurchaseMaxNumValue);
            this.pnlContext.Controls.Add(this.lbPurchaseMinNumValue);
            this.pnlContext.Controls.Add(this.lbSaleNumValue);
            this.pnlContext.Controls.Add(this.lbSalePriceValue);
            this.pnlContext.Controls.Add(this.lbCommodityNameValue);
            this.pnlContext.Controls.Add(this.lbCommodityIDValue);
            this.pnlContext.Controls.Add(this.btnCancel);
            this.pnlContext.Controls.Add(this.btnOK);
            this.pnlContext.Controls.Add(this.lbNum);
            this.pnlContext.Controls.Add(this.lbMaxPurchase);
            this.pnlContext.Controls.Add(this.lbSaleEndTime);
            this.pnlContext.Controls.Add(this.lbSaleStartTime);
            this.pnlContext.Controls.Add(this.lbPurchaseMaxNum);
            this.pnlContext.Controls.Add(this.lbPurchaseMinNum);
            this.pnlContext.Controls.Add(this.lbSaleNum);
            this.pnlContext.Controls.Add(this.lbSalePrice);
            this.pnlContext.Controls.Add(this.lbCommodityName);
            this.pnlContext.Controls.Add(this.lbCommodityID);
            this.pnlContext.Dock = DockStyle.Bottom;
            this.pnlContext.Location = new Point(1, 32);
            this.pnlContext.Name = "pnlContext";
            this.pnlContext.Padding = new Padding(5);
            this.pnlContext.Size = new Size(437, 396);
            this.pnlContext.TabIndex = 11;
            // 
            // tbNumValue
            // 
            this.tbNumValue.BorderColor = Color.LightGray;
            this.tbNumValue.BorderStyle = BorderStyle.FixedSingle;
            this.tbNumValue.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.Integer;
            this.tbNumValue.Location = new Point(220, 287);
            this.tbNumValue.Multiline = true;
            this.tbNumValue.Name = "tbNumValue";
            this.tbNumValue.Size = new Size(98, 21);
            this.tbNumValue.TabIndex = 174;
            this.tbNumValue.TextMargin = new Padding(1);
            this.tbNumValue.WordWrap = false;
            this.tbNumValue.KeyPress += new KeyPressEventHandler(this.tbNumValue_KeyPress);
            // 
            // lbMaxPurchaseValue
            // 
            this.lbMaxPurchaseValue.AutoSize = true;
            this.lbMaxPurchaseValue.Location = new Point(220, 262);
            this.lbMaxPurchaseValue.Name = "lbMaxPurchaseValue";
            this.lbMaxPurchaseValue.Size = new Size(17, 12);
            this.lbMaxPurchaseValue.TabIndex = 172;
            this.lbMaxPurchaseValue.Text = "--";
            // 
            // lbSaleEndTimeValue
            // 
            this.lbSaleEndTimeValue.AutoSize = true;
            this.lbSaleEndTimeValue.Location = new Point(220, 232);
            this.lbSaleEndTimeValue.Name = "lbSaleEndTimeValue";
            this.lbSaleEndTimeValue.Size = new Size(17, 12);
            this.lbSaleEndTimeValue.TabIndex = 166;
            this.lbSaleEndTimeValue.Text = "--";
            // 
            // lbSaleStartTimeValue
            // 
            this.lbSaleStartTimeValue.AutoSize = true;
            this.lbSaleStartTimeValue.Location = new Point(220, 202);
            this.lbSaleStartTimeValue.Name = "lbSaleStartTimeValue";
            this.lbSaleStartTimeValue.Size = new Size(17, 12);
            this.lbSaleStartTimeValue.TabIndex = 170;
            this.lbSaleStartTimeValue.Text = "--";
            // 
            // lbPurchaseMaxNumValue
            // 
            this.lbPurchaseMaxNumValue.AutoSize = true;
            this.lbPurchaseMaxNumValue.Location = new Point(220, 172);
            this.lbPurchaseMaxNumValue.Name = "lbPurchaseMaxNumValue";
            this.lbPurchaseMaxNumValue.Size = new Size(17, 12);
            this.lbPurchaseMaxNumValue.TabIndex = 157;
            this.lbPurchaseMaxNumValue.Text = "--";
            // 
            // lbPurchaseMinNumValue
            // 
            this.lbPurchaseMinNumValue.AutoSize = true;
            this.lbPurchaseMinNumValue.Location = new Point(220, 142);
            this.lbPurchaseMinNumValue.Name = "lbPurchaseMinNumValue";
            this.lbPurchaseMinNumValue.Size = new Size(17, 12);
            this.lbPurchaseMinNumValue.TabIndex = 153;
            this.lbPurchaseMinNumValue.Text = "--";
            // 
            // lbSaleNumValue
            // 
            this.lbSaleNumValue.AutoSize = true;
            this.lbSaleNumValue.Location = new Point(220, 112);
            this.lbSaleNumValue.Name = "lbSaleNumValue";
            this.lbSaleNumValue.Size = new Size(17, 12);
            this.lbSaleNumValue.TabIndex = 155;
            this.lbSaleNumValue.Text = "--";
            // 
            // lbSalePriceValue
            // 
            this.lbSalePriceValue.AutoSize = true;
            this.lbSalePriceValue.Location = new Point(220, 83);
            this.lbSalePriceValue.Name = "lbSalePriceValue";
            this.lbSalePriceValue.Size = new Size(17, 12);
            this.lbSalePriceValue.TabIndex = 163;
            this.lbSalePriceValue.Text = "--";
            // 
            // lbCommodityNameValue
            // 
            this.lbCommodityNameValue.AutoSize = true;
            this.lbCommodityNameValue.Location = new Point(220, 53);
            this.lbCommodityNameValue.Name = "lbCommodityNameValue";
            this.lbCommodityNameValue.Size = new Size(17, 12);
            this.lbCommodityNameValue.TabIndex = 160;
            this.lbCommodityNameValue.Text = "--";
            // 
            // lbCommodityIDValue
            // 
            this.lbCommodityIDValue.AutoSize = true;
            this.lbCommodityIDValue.Location = new Point(220, 23);
            this.lbCommodityIDValue.Name = "lbCommodityIDValue";
            this.lbCommodityIDValue.Size = new Size(17, 12);
            this.lbCommodityIDValue.TabIndex = 161;
            this.lbCommodityIDValue.Text = "--";
            // 
            // btnCancel
            // 
            this.btnCancel.Angle = 0;
            this.btnCancel.BackColor = SystemColors.AppWorkspace;
            this.btnCancel.BackgroundImage = (Image)resources.GetObject("btnCancel.BackgroundImage");
            this.btnCancel.BackgroundImageLayout = ImageLayout.Center;
            this.btnCancel.BrushColorBottom = Color.Empty;
            this.btnCancel.BrushColorTop = Color.Blue;
            this.btnCancel.FilletBackColor = SystemColors.Control;
            this.btnCancel.FilletRadius = 0;
            this.btnCancel.FlatAppearance.BorderColor = Color.FromArgb(240, 240, 240);
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatAppearance.MouseDownBackColor = Color.FromArgb(236, 243, 246);
            this.btnCancel.FlatAppearance.MouseOverBackColor = Color.FromArgb(236, 243, 246);
            this.btnCancel.FlatStyle = FlatStyle.Flat;
            this.btnCancel.ForeColor = Color.White;
            this.btnCancel.IsSpecialBackColor = false;
            this.btnCancel.Location = new Point(233, 332);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(56, 19);
            this.btnCancel.Style = OwnDrawControl.ControlStyleEnum.Custom;
            this.btnCancel.TabIndex = 177;
            this.btnCancel.Text = "关 闭";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Angle = 0;
            this.btnOK.BackColor = SystemColors.AppWorkspace;
            this.btnOK.BackgroundImage = (Image)resources.GetObject("btnOK.BackgroundImage");
            this.btnOK.BackgroundImageLayout = ImageLayout.Center;
            this.btnOK.BrushColorBottom = Color.Empty;
            this.btnOK.BrushColorTop = Color.Blue;
            this.btnOK.FilletBackColor = SystemColors.Control;
            this.btnOK.FilletRadius = 0;
            this.btnOK.FlatAppearance.BorderColor = Color.FromArgb(240, 240, 240);
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatAppearance.MouseDownBackColor = Color.FromArgb(236, 243, 246);
            this.btnOK.FlatAppearance.MouseOverBackColor = Color.FromArgb(236, 243, 246);
            this.btnOK.FlatStyle = FlatStyle.Flat;
            this.btnOK.ForeColor = Color.White;
            this.btnOK.IsSpecialBackColor = false;
            this.btnOK.Location = new Point(147, 332);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(56, 19);
            this.btnOK.Style = OwnDrawControl.ControlStyleEnum.Custom;
            this.btnOK.TabIndex = 178;
            this.btnOK.Text = "提 交";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // lbNum
            // 
            this.lbNum.AutoSize = true;
            this.lbNum.Location = new Point(142, 293);
            this.lbNum.Name = "lbNum";
            this.lbNum.Size = new Size(65, 12);
            this.lbNum.TabIndex = 173;
            this.lbNum.Text = "转售数量：";
            // 
            // lbMaxPurchase
            // 
            this.lbMaxPurchase.AutoSize = true;
            this.lbMaxPurchase.Location = new Point(118, 262);
            this.lbMaxPurchase.Name = "lbMaxPurchase";
            this.lbMaxPurchase.Size = new Size(89, 12);
            this.lbMaxPurchase.TabIndex = 171;
            this.lbMaxPurchase.Text = "最大可转售量：";
            // 
            // lbSaleEndTime
            // 
            this.lbSaleEndTime.AutoSize = true;
            this.lbSaleEndTime.Location = new Point(118, 232);
            this.lbSaleEndTime.Name = "lbSaleEndTime";
            this.lbSaleEndTime.Size = new Size(89, 12);
            this.lbSaleEndTime.TabIndex = 167;
            this.lbSaleEndTime.Text = "预售结束时间：";
            // 
            // lbSaleStartTime
            // 
            this.lbSaleStartTime.AutoSize = true;
            this.lbSaleStartTime.Location = new Point(118, 202);
            this.lbSaleStartTime.Name = "lbSaleStartTime";
            this.lbSaleStartTime.Size = new Size(89, 12);
            this.lbSaleStartTime.TabIndex = 165;
            this.lbSaleStartTime.Text = "预售开始时间：";
            // 
            // lbPurchaseMaxNum
            // 
            this.lbPurchaseMaxNum.AutoSize = true;
            this.lbPurchaseMaxNum.Location = new Point(130, 172);
            this.lbPurchaseMaxNum.Name = "lbPurchaseMaxNum";
            this.lbPurchaseMaxNum.Size = new Size(77, 12);
            this.lbPurchaseMaxNum.TabIndex = 156;
            this.lbPurchaseMaxNum.Text = "最大抢购量：";
            // 
            // lbPurchaseMinNum
            // 
            this.lbPurchaseMinNum.AutoSize = true;
            this.lbPurchaseMinNum.Location = new Point(130, 142);
            this.lbPurchaseMinNum.Name = "lbPurchaseMinNum";
            this.lbPurchaseMinNum.Size = new Size(77, 12);
            this.lbPurchaseMinNum.TabIndex = 158;
            this.lbPurchaseMinNum.Text = "最小抢购量：";
            // 
            // lbSaleNum
            // 
            this.lbSaleNum.AutoSize = true;
            this.lbSaleNum.Location = new Point(129, 112);
            this.lbSaleNum.Name = "lbSaleNum";
            this.lbSaleNum.Size = new Size(77, 12);
            this.lbSaleNum.TabIndex = 154;
            this.lbSaleNum.Text = "总预售数量：";
            // 
            // lbSalePrice
            // 
            this.lbSalePrice.AutoSize = true;
            this.lbSalePrice.Location = new Point(142, 83);
            this.lbSalePrice.Name = "lbSalePrice";
            this.lbSalePrice.Size = new Size(65, 12);
            this.lbSalePrice.TabIndex = 162;
            this.lbSalePrice.Text = "预售价格：";
            // 
            // lbCommodityName
            // 
            this.lbCommodityName.AutoSize = true;
            this.lbCommodityName.Location = new Point(142, 53);
            this.lbCommodityName.Name = "lbCommodityName";
            this.lbCommodityName.Size = new Size(65, 12);
            this.lbCommodityName.TabIndex = 164;
            this.lbCommodityName.Text = "商品名称：";
            // 
            // lbCommodityID
            // 
            this.lbCommodityID.AutoSize = true;
            this.lbCommodityID.Location = new Point(142, 23);
            this.lbCommodityID.Name = "lbCommodityID";
            this.lbCommodityID.Size = new Size(65, 12);
            this.lbCommodityID.TabIndex = 159;
            this.lbCommodityID.Text = "商品代码：";
            // 
            // ResaleFrm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(439, 429);
            this.Controls.Add(this.pnlContext);
            this.DIYMaximizeBox = false;
            this.DIYMinimizeBox = false;
            this.Name = "ResaleFrm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "ResaleFrm";
            this.Controls.SetChildIndex(this.pnlContext, 0);
            this.pnlContext.ResumeLayout(false);
            this.pnlContext.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Its Name "pnlContext" is the key SetControl uses in the style dictionary.
        /// </summary>
        private Panel pnlContext;
        /// <summary>
        /// Set as an Integer, single-row text box (Multiline with WordWrap off), with KeyPress
        /// filtering added on top.
        /// </summary>
        private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox tbNumValue;
        /// <summary>
        /// Holds the designer text "--" until a successful maximum-quantity reply replaces it.
        /// </summary>
        private Label lbMaxPurchaseValue;
        private Label lbSaleEndTimeValue;
        private Label lbSaleStartTimeValue;
        private Label lbPurchaseMaxNumValue;
        private Label lbPurchaseMinNumValue;
        private Label lbSaleNumValue;
        private Label lbSalePriceValue;
        private Label lbCommodityNameValue;
        private Label lbCommodityIDValue;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnCancel;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnOK;
        private Label lbNum;
        private Label lbMaxPurchase;
        private Label lbSaleEndTime;
        private Label lbSaleStartTime;
        private Label lbPurchaseMaxNum;
        private Label lbPurchaseMinNum;
        private Label lbSaleNum;
        private Label lbSalePrice;
        private Label lbCommodityName;
        private Label lbCommodityID;
    }
}
