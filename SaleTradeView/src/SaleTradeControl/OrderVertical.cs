/*
 * Builds and runs a vertical order-entry panel, with every control created in code. Commodity code
 * and name combos are kept index-aligned, and the two handlers sync each other. Choosing a new
 * commodity clears the price, resets the quantity to its default and records
 * saleTrade.curCommodityID. It also starts an asynchronous quote query, whose reply is posted back
 * through saleTrade.synchronizationContest to fill the quote labels. The buy/sell combo drives the
 * title, button text and colours, and the host's tree-page callback. OK validates, optionally
 * confirms and calls Order; GetOrderData then clears inputs and moves focus according to
 * SaleSetInfo.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyButton;
using OwnDrawControl.Zenvovel.Control.MyComboBox;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using OwnDrawControl.Zenvovel.Control.MyTextBox;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO;
using SaleService;
using SaleService.Service;
using SaleService.VO;
using SaleTradeView.Enum;
using SaleTradeView.Handle;
using SaleTradeView.Library;
using SYSCommon.Library;
using UtilCommon;

namespace SaleTradeView.SaleTradeControl
{
    /// <summary>
    /// 一字盘（竖排下单面板）：商品代码、商品名称、买卖方向、价格、数量，校验后下单；
    /// 下方显示所选商品的行情（commodity_data_query）
    /// </summary>
    public class OrderVertical : OrderAbstract
    {
        #region 字段
        /// <summary>
        /// 切换交易树节点：0 采购页，1 销售页（不启用采购时销售页为 0）
        /// </summary>
        internal Action<int> SaleTradeCallbacks;

        /// <summary>
        /// 选项设置页（下单默认值在 SaleSetInfo 中）
        /// </summary>
        internal UserSet set;

        /// <summary>
        /// Used only by RefreshHQ to start the asynchronous quote query for the selected commodity.
        /// </summary>
        private readonly CommDataQueryService commDataQueryService = new CommDataQueryService();

        /// <summary>
        /// 行情查询未返回时不再发起
        /// </summary>
        private bool isHQQuerying;

        /// <summary>
        /// Label names must match the inputs: HandleAfterLoad finds each input's label by swapping
        /// its three-letter prefix for "lb", e.g. txtPrice becomes lbPrice and cboBuySell becomes
        /// lbBuySell.
        /// </summary>
        private Label lbTitle;
        private Label lbCommodityID;
        private Label lbCommodityName;
        private Label lbBuySell;
        private Label lbPrice;
        private Label lbNum;
        private Label lbMaxNum;
        private Label lbInfo;
        private Label lbLastPrice;
        private Label lbBuyPrice;
        private Label lbSellPrice;
        private Label lbHighLow;
        internal ComboBoxEx cboCommodityID;
        internal ComboBoxEx cboCommodityName;
        internal ComboBoxEx cboBuySell;
        internal MyTextBox txtPrice;
        internal MyTextBox txtNum;
        internal ZenvovelButton btnOK;
        internal ZenvovelButton btnReset;
        #endregion

        public OrderVertical()
        {
            InitializeComponent();
            // Items come from ResourceFields.BuySell entries 1 and 2, so combo index 0 is buy and
            // index 1 is sell. GetOrderConditionInfo maps index 1 back to code 2 and everything
            // else to code 1.
            cboBuySell.Items.AddRange(new object[] { ResourceFields.BuySell[1], ResourceFields.BuySell[2] });
            // Setting the index from -1 raises cboBuySell_SelectedIndexChanged, which applies the
            // buy layout. SaleTradeCallbacks is still null at this point, so the tree page is not
            // switched.
            cboBuySell.SelectedIndex = 0;
        }

        #region 界面
        /// <summary>
        /// Places controls at fixed coordinates in a 230x420 panel, with inputs in a column at
        /// x=80. HandleAfterLoad later rescales these positions and realigns them.
        /// </summary>
        private void InitializeComponent()
        {
            lbTitle = NewLabel("lbTitle", string.Empty, 10, 10);
            lbCommodityID = NewLabel("lbCommodityID", "商品代码", 10, 46);
            lbCommodityName = NewLabel("lbCommodityName", "商品名称", 10, 80);
            lbBuySell = NewLabel("lbBuySell", "买卖方向", 10, 114);
            lbPrice = NewLabel("lbPrice", "价格", 10, 148);
            lbNum = NewLabel("lbNum", "数量", 10, 182);
            lbMaxNum = NewLabel("lbMaxNum", "参考数量", 80, 210);
            lbInfo = NewLabel("lbInfo", string.Empty, 10, 272);
            lbInfo.AutoSize = false;
            lbInfo.Size = new Size(210, 36);
            lbLastPrice = NewLabel("lbLastPrice", "最新价：--", 10, 316);
            lbBuyPrice = NewLabel("lbBuyPrice", "买一价：--", 10, 340);
            lbSellPrice = NewLabel("lbSellPrice", "卖一价：--", 10, 364);
            lbHighLow = NewLabel("lbHighLow", "最高/最低：--", 10, 388);

            cboCommodityID = NewComboBox("cboCommodityID", 80, 42);
            cboCommodityID.DropDownStyle = ComboBoxStyle.DropDown;
            cboCommodityID.TextChanged += new EventHandler(cboCommodityID_TextChanged);
            cboCommodityName = NewComboBox("cboCommodityName", 80, 76);
            cboCommodityName.DropDownStyle = ComboBoxStyle.DropDownList;
            cboCommodityName.SelectedIndexChanged += new EventHandler(cboCommodityName_SelectedIndexChanged);
            cboBuySell = NewComboBox("cboBuySell", 80, 110);
            cboBuySell.DropDownStyle = ComboBoxStyle.DropDownList;
            cboBuySell.SelectedIndexChanged += new EventHandler(cboBuySell_SelectedIndexChanged);

            txtPrice = NewTextBox("txtPrice", 80, 144);
            txtPrice.Enter += new EventHandler(txtPrice_Enter);
            txtNum = NewTextBox("txtNum", 80, 178);
            txtNum.Enter += new EventHandler(txtNum_Enter);
            txtNum.KeyPress += new KeyPressEventHandler(txtNum_KeyPress);

            btnOK = NewButton("btnOK", 20, 236);
            btnOK.Click += new EventHandler(btnOK_Click);
            btnReset = NewButton("btnReset", 120, 236);
            btnReset.Text = "重 置";
            btnReset.Click += new EventHandler(btnReset_Click);

            Name = "OrderVertical";
            Size = new Size(230, 420);
            AutoScroll = true;
            Controls.AddRange(new Control[] { lbTitle, lbCommodityID, lbCommodityName, lbBuySell, lbPrice, lbNum, lbMaxNum, lbInfo, lbLastPrice, lbBuyPrice, lbSellPrice, lbHighLow, cboCommodityID, cboCommodityName, cboBuySell, txtPrice, txtNum, btnOK, btnReset });
        }

        private static Label NewLabel(string name, string text, int x, int y)
        {
            Label label = new Label();
            label.Name = name;
            label.Text = text;
            // AutoSize lets each label's width follow its text, which SetBuySellLayout changes at
            // run time.
            label.AutoSize = true;
            label.Location = new Point(x, y);
            return label;
        }

        private static ComboBoxEx NewComboBox(string name, int x, int y)
        {
            ComboBoxEx comboBox = new ComboBoxEx();
            comboBox.Name = name;
            comboBox.Location = new Point(x, y);
            // Combo boxes and text boxes share the 130x22 size so the input column lines up.
            comboBox.Size = new Size(130, 22);
            return comboBox;
        }

        private static MyTextBox NewTextBox(string name, int x, int y)
        {
            MyTextBox textBox = new MyTextBox();
            textBox.Name = name;
            textBox.Location = new Point(x, y);
            textBox.Size = new Size(130, 22);
            return textBox;
        }

        private static ZenvovelButton NewButton(string name, int x, int y)
        {
            ZenvovelButton button = new ZenvovelButton();
            button.Name = name;
            button.Location = new Point(x, y);
            button.Size = new Size(80, 28);
            button.FlatStyle = FlatStyle.Flat;
            button.FlatAppearance.BorderSize = 0;
            button.UseVisualStyleBackColor = false;
            return button;
        }

        /// <summary>
        /// 宿主加入本面板和 lbmain 后：按 "OrderVertical" 布局缩放，设置字体和颜色
        /// </summary>
        internal void HandleAfterLoad()
        {
            // Fonts are set before scaling, so the input heights read below by CalculateY are
            // taken after the font change.
            Font = FormStyleConfig.QueryFont;
            txtPrice.Font = txtNum.Font = FormStyleConfig.ArialFont;
            lbTitle.Font = FormStyleConfig.FirmFont;
            lbmain.Font = FormStyleConfig.QueryFont;
            // Scaling happens only when the style table has an entry named "OrderVertical";
            // otherwise the design coordinates from InitializeComponent stay.
            if (FormStyleConfig.controlStyleDic.ContainsKey(Name))
            {
                FormStyleConfig.SetSubControlSize(this, FormStyleConfig.controlStyleDic[Name], FormStyleConfig.queryFontScaleX);
            }
            foreach (Control input in new Control[] { cboCommodityID, cboCommodityName, cboBuySell, txtPrice, txtNum })
            {
                // Controls[key] yields null when no label of that name exists, and that input then
                // keeps its position.
                Label label = (Label)Controls["lb" + input.Name.Substring(3)];
                if (label != null)
                {
                    // Only Y moves: each input is placed at CalculateY(label, inputHeight) so it
                    // sits level with its label.
                    input.Location = new Point(input.Location.X, FormStyleConfig.CalculateY(label, input.Height));
                }
            }
            // A height of 0 in MaximumSize leaves height unbounded, so only the width is capped at
            // the panel width.
            lbInfo.MaximumSize = new Size(Width, 0);

            ForeColor = SysColors.TreeViewNodeForColor;
            ControlColorSet.SetColor(cboCommodityID);
            ControlColorSet.SetColor(cboCommodityName);
            ControlColorSet.SetColor(cboBuySell);
            ControlColorSet.SetColor(txtPrice);
            ControlColorSet.SetColor(txtNum);
            ControlColorSet.SetColor(btnOK);
            ControlColorSet.SetColor(btnReset);
            // These assignments come after ControlColorSet.SetColor(btnReset), so they override
            // whatever colours it gave the reset button.
            btnReset.BackColor = SysColors.SureButtonBackColor;
            btnReset.FlatAppearance.MouseOverBackColor = SysColors.SureButtonMouseMoveColor;
            btnReset.FlatAppearance.MouseDownBackColor = SysColors.SureButtonBackColor;
            // Must run after SetColor(btnOK); otherwise the buy/sell colours would be overwritten.
            SetBuySellLayout();
        }

        /// <summary>
        /// 采购页与销售页：切换买卖方向
        /// </summary>
        internal void SetTextLatoutWithSelectNode(string nodeName)
        {
            // Node names are compared with the enum's ToString text. Any other node leaves the
            // direction unchanged, but layout and default quantity are still refreshed.
            if (nodeName == ETradeTreeNode.BuyCommodity.ToString() || nodeName == ETradeTreeNode.MarketBuy.ToString() || nodeName == ETradeTreeNode.PreOrderBuy.ToString())
            {
                // Changing the index raises cboBuySell_SelectedIndexChanged. That handler calls
                // the tree callback only if saleTrade.curNodeName differs, so a switch started by
                // the tree does not loop back.
                cboBuySell.SelectedIndex = 0;
            }
            else if (nodeName == ETradeTreeNode.SellCommodity.ToString() || nodeName == ETradeTreeNode.MarketSell.ToString() || nodeName == ETradeTreeNode.PreOrderSell.ToString())
            {
                cboBuySell.SelectedIndex = 1;
            }
            // Called directly because no SelectedIndexChanged fires when the index is already the
            // wanted value.
            SetBuySellLayout();
            SetDefaultNum();
        }

        /// <summary>
        /// 标题、价格和数量标签、下单按钮随买卖方向变化
        /// </summary>
        private void SetBuySellLayout()
        {
            // Any index other than 1, including -1 for no selection, is treated as buy.
            bool isBuy = cboBuySell.SelectedIndex != 1;
            lbTitle.Text = SaleMemoryData.GetInstance().SaleResourceManager.GetString(isBuy ? "BuyCommodity" : "SellCommodity");
            lbPrice.Text = SaleMemoryData.GetInstance().SaleResourceManager.GetString(isBuy ? "BuyPrice" : "SellPrice");
            lbNum.Text = SaleMemoryData.GetInstance().SaleResourceManager.GetString(isBuy ? "BuyNum" : "SellNum");
            btnOK.Text = SaleMemoryData.GetInstance().SaleResourceManager.GetString(isBuy ? "Buy" : "Sell");
            btnOK.BackColor = isBuy ? SysColors.BuyButtonBackColor : SysColors.SellButtonBackColor;
            btnOK.FlatAppearance.MouseOverBackColor = isBuy ? SysColors.BuyButtonMouseMoveColor : SysColors.SellButtonMouseMoveColor;
            // The pressed colour equals the resting colour, so only hover changes the look.
            btnOK.FlatAppearance.MouseDownBackColor = btnOK.BackColor;
        }

        /// <summary>
        /// 数量填入选项设置中的默认买入或卖出数量（0 表示不填）
        /// </summary>
        private void SetDefaultNum()
        {
            // With a default buy count of 100, the box shows "100"; a default of 0 or less leaves
            // it empty.
            short count = cboBuySell.SelectedIndex == 1 ? SaleSetInfo.defaultSellCount : SaleSetInfo.defaultBuyCount;
            txtNum.Text = count > 0 ? count.ToString() : string.Empty;
        }
        #endregion

        #region 商品
        internal void AddCommodityData(Dictionary<string, CommodityResultCollectionVO> commodityData)
        {
            // Null or empty data is logged and ignored; the previous list and combo items stay.
            if (commodityData == null || commodityData.Count == 0)
            {
                SaleMemoryData.GetInstance().SaleLogger.Warn("商品数据为空！");
                return;
            }
            commodityInfoList = commodityData;
            // Read before the items are cleared, so an empty-text check can decide whether to pick
            // the first commodity.
            string current = cboCommodityID.Text;
            cboCommodityID.Items.Clear();
            cboCommodityName.Items.Clear();
            // 只列出正常交易的商品；代码与名称两个下拉框下标一一对应
            foreach (KeyValuePair<string, CommodityResultCollectionVO> item in commodityData)
            {
                // Both combos get their entries in the same iteration, which keeps code index N
                // and name index N for the same commodity.
                if (item.Value.CommodityStatus == CommodityStatusEnum.正常)
                {
                    cboCommodityID.Items.Add(item.Key);
                    cboCommodityName.Items.Add(item.Value.CommodityName);
                }
            }
            if (string.IsNullOrEmpty(current) && cboCommodityID.Items.Count > 0)
            {
                // Selecting index 0 changes the text and raises cboCommodityID_TextChanged, which
                // loads that commodity's name, defaults and quote.
                cboCommodityID.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 显示 saleTrade.curCommodityID（行情窗口或其他面板选中的商品）
        /// </summary>
        internal void UpdateComodityID()
        {
            // Assigns only when the text differs, so no redundant TextChanged handling runs.
            if (!string.IsNullOrEmpty(saleTrade.curCommodityID) && saleTrade.curCommodityID != cboCommodityID.Text)
            {
                cboCommodityID.firstTextChange = true;
                cboCommodityID.Text = saleTrade.curCommodityID;
            }
        }

        private void cboCommodityID_TextChanged(object sender, EventArgs e)
        {
            // Text that matches no commodity returns null, so price, quantity, name and quote
            // labels keep their values.
            CommodityResultCollectionVO commodityInfo = GetCommodityInfoByID(cboCommodityID.Text.Trim());
            if (commodityInfo == null)
            {
                return;
            }
            minPriceMove = commodityInfo.MinPriceMove.ToString();
            // If the name is not in the filtered list, IndexOf returns -1 and the name combo's
            // selection is cleared.
            int index = cboCommodityName.Items.IndexOf(commodityInfo.CommodityName);
            // The guard stops ping-pong: setting the name index raises
            // cboCommodityName_SelectedIndexChanged, which writes the code only when it differs.
            if (cboCommodityName.SelectedIndex != index)
            {
                cboCommodityName.SelectedIndex = index;
            }
            // 换了商品：清掉价格，数量回到默认值
            if (commodityInfo.CommodityID != saleTrade.curCommodityID)
            {
                txtPrice.Text = string.Empty;
                SetDefaultNum();
                lbMaxNum.Text = "参考数量";
                saleTrade.curCommodityID = commodityInfo.CommodityID;
                if (saleTrade.linkWithHQ)
                {
                    // Only when linkWithHQ is set is the new selection pushed on through
                    // UpdateOrderCommodityID.
                    saleTrade.UpdateOrderCommodityID(2);
                }
            }
            // Runs even when the commodity did not change, so retyping the same code refreshes the
            // quote.
            RefreshHQ();
        }

        private void cboCommodityName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The name combo is DropDownList, so its Text is the selected item's name.
            CommodityResultCollectionVO commodityInfo = GetCommodityInfoByName(cboCommodityName.Text);
            if (commodityInfo != null && cboCommodityID.Text != commodityInfo.CommodityID)
            {
                cboCommodityID.Text = commodityInfo.CommodityID;
            }
        }

        private void cboBuySell_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetBuySellLayout();
            // Until the host sets saleTrade and SaleTradeCallbacks, only the layout changes.
            if (saleTrade == null || SaleTradeCallbacks == null)
            {
                return;
            }
            // 用户改了方向：交易树切到对应的采购或销售页
            string nodeName = cboBuySell.SelectedIndex == 1 ? ETradeTreeNode.SellCommodity.ToString() : ETradeTreeNode.BuyCommodity.ToString();
            // If buying is disabled and the user picks buy, the page does not switch. Examples:
            // buy enabled with sell picked calls back with 1, and buy picked calls back with 0.
            // Buy disabled with sell picked calls back with 0, since the sell page is then the
            // first page.
            if (saleTrade.curNodeName != nodeName && (Config.isBuyEnable || cboBuySell.SelectedIndex == 1))
            {
                SaleTradeCallbacks(cboBuySell.SelectedIndex == 1 && Config.isBuyEnable ? 1 : 0);
            }
        }
        #endregion

        #region 行情
        /// <summary>
        /// 查询所选商品的行情（最新价、买一、卖一、最高、最低）
        /// </summary>
        internal void RefreshHQ()
        {
            CommodityResultCollectionVO commodityInfo = GetCommodityInfoByID(cboCommodityID.Text.Trim());
            // Only one quote query runs at a time; a request made while one is pending is dropped
            // rather than queued.
            if (commodityInfo == null || isHQQuerying || saleTrade == null || saleTrade.synchronizationContest == null)
            {
                return;
            }
            // The flag is set before the asynchronous call and is cleared only in FillHQ.
            isHQQuerying = true;
            CommDataQueryConditionVO condition = new CommDataQueryConditionVO();
            condition.CommodityID = commodityInfo.CommodityID;
            commDataQueryService.QueryCommodityDataByAsync(condition, RefreshHQCallback);
        }

        private void RefreshHQCallback(object o)
        {
            // Posting to saleTrade.synchronizationContest makes the label updates run on that
            // context instead of the thread that delivered the reply.
            saleTrade.synchronizationContest.Post(new SendOrPostCallback(FillHQ), o);
        }

        private void FillHQ(object o)
        {
            // Cleared before any checks, so a null result or a disposed panel still allows the
            // next query.
            isHQQuerying = false;
            List<CommDataResultCollectionVO> list = o as List<CommDataResultCollectionVO>;
            if (list == null || IsDisposed)
            {
                return;
            }
            // Matched against the current code text, so a reply for a commodity no longer selected
            // changes no label.
            CommDataResultCollectionVO data = list.Find(d => d.CommodityID == cboCommodityID.Text.Trim());
            if (data == null)
            {
                return;
            }
            lbLastPrice.Text = "最新价：" + data.LastPrice.ToString("F2");
            // Only the first depth level is shown; missing depth data gives null and the labels
            // show "--".
            BuySellPriceQtyVO first = data.BSPQ != null && data.BSPQ.BuySellPriceQtyVOList != null && data.BSPQ.BuySellPriceQtyVOList.Count > 0 ? data.BSPQ.BuySellPriceQtyVOList[0] : null;
            // With BuyPrice 12.5 and BuyQty 30 this shows 买一价：12.50 / 30; a quantity of 0 shows
            // "--".
            lbBuyPrice.Text = "买一价：" + (first != null && first.BuyQty > 0 ? first.BuyPrice.ToString("F2") + " / " + first.BuyQty : "--");
            lbSellPrice.Text = "卖一价：" + (first != null && first.SellQty > 0 ? first.SellPrice.ToString("F2") + " / " + first.SellQty : "--");
            lbHighLow.Text = "最高/最低：" + data.HighPrice.ToString("F2") + " / " + data.LowPrice.ToString("F2");
        }
        #endregion

        #region 下单
        /// <summary>
        /// 下单前校验：商品存在，价格为正、在涨跌停板内且是最小变动价位的整数倍，
        /// 数量为正且是最小变动数量的整数倍，启用数量上限时不超过上限；
        /// 先移焦点再提示，以免输入框的进入提示盖住错误
        /// </summary>
        private bool IsDataValidate(CommodityResultCollectionVO commodityInfo)
        {
            // Text that cannot be parsed becomes 0, which then fails the positive-price or
            // positive-quantity check.
            decimal price = ConvertType.StrToDecimal(txtPrice.Text.Trim(), 0);
            long num = ConvertType.StrToLong(txtNum.Text.Trim(), 0);
            if (commodityInfo == null)
            {
                cboCommodityID.Focus();
                SetStateInfo("商品代码不存在", SysColors.ErrorColor);
                return false;
            }
            // The upper limit is checked only when it is above 0, while the lower limit is always
            // checked. For the step check with step 0.05, price 10.25 gives 1025 % 5 = 0 and
            // passes, while 10.23 gives 1023 % 5 = 3 and fails.
            if (price <= 0 || (commodityInfo.SpreadUpLmt > 0 && price > (decimal)commodityInfo.SpreadUpLmt) || price < (decimal)commodityInfo.SpreadDownLmt
                || (commodityInfo.MinPriceMove > 0 && (price * 100) % ((decimal)commodityInfo.MinPriceMove * 100) != 0))
            {
                txtPrice.Focus();
                SetStateInfo("价格不符合要求", SysColors.ErrorColor);
                return false;
            }
            // With a quantity step of 10, a quantity of 25 leaves remainder 5 and is rejected,
            // while 30 passes.
            if (num <= 0 || (commodityInfo.MinQuantityMove > 0 && num % commodityInfo.MinQuantityMove != 0))
            {
                txtNum.Focus();
                SetStateInfo("数量不符合要求", SysColors.ErrorColor);
                return false;
            }
            // A useQtyLimit value of 0 means the single-order limit is switched on.
            if (SaleSetInfo.useQtyLimit == 0 && num > SaleSetInfo.qtyUpperLimit)
            {
                txtNum.Focus();
                SetStateInfo("数量超过了单笔挂单上限", SysColors.ErrorColor);
                return false;
            }
            return true;
        }

        private OrderConditionVO GetOrderConditionInfo()
        {
            OrderConditionVO oc = new OrderConditionVO();
            oc.CommodityID = cboCommodityID.Text.Trim();
            oc.BuySell = (short)(cboBuySell.SelectedIndex == 1 ? 2 : 1);
            oc.OrderType = (short)EOrderType.买取;
            oc.Price = ConvertType.StrToDouble(txtPrice.Text.Trim(), 0);
            oc.Quantity = ConvertType.StrToLong(txtNum.Text.Trim(), 0);
            return oc;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            CommodityResultCollectionVO commodityInfo = GetCommodityInfoByID(cboCommodityID.Text.Trim());
            if (!IsDataValidate(commodityInfo))
            {
                return;
            }
            OrderConditionVO oc = GetOrderConditionInfo();
            // An orderShowDialog value of 0 means the user must confirm; anything other than OK
            // cancels the order.
            if (SaleSetInfo.orderShowDialog == 0)
            {
                // oc.BuySell holds 1 or 2, the same ResourceFields.BuySell indices the combo was
                // filled from.
                string question = string.Format("确定{0} {1} {2}，价格 {3}，数量 {4} 吗？", ResourceFields.BuySell[oc.BuySell], commodityInfo.CommodityID, commodityInfo.CommodityName, oc.Price, oc.Quantity);
                if (MyMessageBox.Show(question, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, ResourceFields.IconLabel) != DialogResult.OK)
                {
                    return;
                }
            }
            // Clears any earlier hint or error before the order is sent.
            SetStateInfo(string.Empty, SysColors.ForeColor);
            Order(oc);
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            txtPrice.Text = string.Empty;
            SetDefaultNum();
            lbMaxNum.Text = "参考数量";
            SetStateInfo(string.Empty, SysColors.ForeColor);
            txtPrice.Focus();
        }

        /// <summary>
        /// 下单成功后按选项设置清除输入、移动焦点
        /// </summary>
        protected override void GetOrderData(object o)
        {
            OrderResponseVO result = o as OrderResponseVO;
            // Only a reply with RetCode 0 or above clears inputs or moves focus; base.GetOrderData
            // runs in every case.
            if (result != null && result.Result != null && result.Result.RetCode >= 0)
            {
                if (SaleSetInfo.clearOrderInfoYN == 0)
                {
                    // 0 clears the price and resets the quantity, 1 clears only the price, and 2
                    // resets only the quantity. Any other value changes nothing.
                    switch (SaleSetInfo.clearOrderInfo)
                    {
                        case 0:
                            txtPrice.Text = string.Empty;
                            SetDefaultNum();
                            lbMaxNum.Text = "参考数量";
                            break;
                        case 1:
                            txtPrice.Text = string.Empty;
                            lbMaxNum.Text = "参考数量";
                            break;
                        case 2:
                            SetDefaultNum();
                            break;
                    }
                }
                if (SaleSetInfo.setFocusYN == 0)
                {
                    // 1 focuses price and 2 focuses quantity; any other value focuses the
                    // commodity code.
                    switch (SaleSetInfo.setFocus)
                    {
                        case 1:
                            txtPrice.Focus();
                            break;
                        case 2:
                            txtNum.Focus();
                            break;
                        default:
                            cboCommodityID.Focus();
                            break;
                    }
                }
            }
            base.GetOrderData(o);
        }

        private void txtPrice_Enter(object sender, EventArgs e)
        {
            CommodityResultCollectionVO commodityInfo = GetCommodityInfoByID(cboCommodityID.Text.Trim());
            if (commodityInfo != null)
            {
                SetStateInfo(string.Format("价格区间：{0}-{1},最小变动价位：{2}", commodityInfo.SpreadDownLmt, commodityInfo.SpreadUpLmt, commodityInfo.MinPriceMove), SysColors.ForeColor);
            }
        }

        /// <summary>
        /// 进入数量框时查询参考数量（可买或可卖）
        /// </summary>
        private void txtNum_Enter(object sender, EventArgs e)
        {
            CommodityResultCollectionVO commodityInfo = GetCommodityInfoByID(cboCommodityID.Text.Trim());
            if (commodityInfo == null)
            {
                return;
            }
            SetStateInfo(string.Format("最小变动数量：{0}", commodityInfo.MinQuantityMove), SysColors.ForeColor);
            OrderConditionVO oc = GetOrderConditionInfo();
            // No query runs when calculationBuyCount is 1, or for a buy whose price is not yet
            // positive.
            if (SaleSetInfo.calculationBuyCount == 1 || (oc.BuySell == 1 && oc.Price <= 0))
            {
                lbMaxNum.Text = "参考数量";
                return;
            }
            // GetQty runs on a pool thread with a snapshot of the current inputs; its result
            // arrives through the SetNum override.
            ThreadPool.QueueUserWorkItem(new WaitCallback(GetQty), oc);
        }

        protected override void SetNum(object num)
        {
            // Posts the result to the UI context; without saleTrade or its context the result is
            // dropped.
            if (saleTrade != null && saleTrade.synchronizationContest != null)
            {
                saleTrade.synchronizationContest.Post(new SendOrPostCallback(SetNumCallback), num);
            }
        }

        private void SetNumCallback(object o)
        {
            OrderBuySellQtyQueryResponseVO result = o as OrderBuySellQtyQueryResponseVO;
            // A missing or failed reply shows a reference quantity of 0 rather than leaving the
            // old number.
            if (result == null || result.Result == null || result.Result.RetCode < 0)
            {
                lbMaxNum.Text = "参考数量：0";
            }
            else
            {
                lbMaxNum.Text = "参考数量：" + result.Result.Quantity;
            }
        }

        /// <summary>
        /// 数量只收数字和退格，全角数字转半角
        /// </summary>
        private void txtNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only half-width digits, full-width digits and backspace (char 8) are accepted.
            // ChangeKeyChar then maps full-width digits to half-width.
            e.Handled = !((e.KeyChar >= '0' && e.KeyChar <= '9') || (e.KeyChar >= '０' && e.KeyChar <= '９') || e.KeyChar == (char)8);
            e.KeyChar = ChangeKeyChar(e.KeyChar);
        }

        private void SetStateInfo(string info, Color foreColor)
        {
            lbInfo.ForeColor = foreColor;
            lbInfo.Text = info;
        }
        #endregion

        /// <summary>
        /// 输入框有焦点时快捷键留给面板
        /// </summary>
        internal bool isFocused()
        {
            // cboBuySell is left out, so panel shortcut keys still work while the direction combo
            // has focus.
            return cboCommodityID.Focused || cboCommodityName.Focused || txtPrice.Focused || txtNum.Focused;
        }
    }
}
