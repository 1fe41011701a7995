/*
 * Provides a small order-entry panel: the user picks a commodity by code or by name, chooses buy
 * or sell, and enters a price and a quantity, and the order is sent only after each is checked
 * against that commodity's limits. The code and name lists are filled together by
 * AddCommodityData, so the same index in each refers to one commodity, and the two TextChanged
 * handlers rely on that to keep them in step. Entering the quantity box checks the price and,
 * unless the setting turns it off, queues a background quantity query whose reply is shown through
 * SetNum on the saleTrade synchronization context. After a successful order the saved settings
 * decide which fields are cleared and which control gets focus. ProcessCmdKey moves focus around
 * the fields with the arrow and Return keys.
 */
#region using

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using SaleTradeView.DialogForm;
using SaleTradeView.Handle;
using SaleTradeView.Library;
using SYSCommon.Library;
using System.Windows.Forms;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleService;
using OwnDrawControl.Zenvovel.Control.MyNumericUpDown;
using SaleService.VO;
using OwnDrawControl.Zenvovel.Control.MyButton;
using OwnDrawControl.Zenvovel.Control.MyComboBox;
using UtilCommon;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
#endregion

namespace SaleTradeView.SaleTradeControl
{
    public partial class OrderSubElf : OrderAbstract
    {

        #region Private Member
        internal OrderElf parentForm;
        #endregion

        #region Construction

        /// <summary>
        /// InitializeComponent must run first because SetColor and SetOrderControls read and change
        /// the designer-created controls. The buy/sell selection is still -1 when SetColor runs, so
        /// the side-dependent part takes effect only when SelectedIndex = 0 raises
        /// SelectedIndexChanged.
        /// </summary>
        public OrderSubElf()
        {
            InitializeComponent();
            SetColor();
            SetOrderControls();
            //默认采购
            cboBuySell.SelectedIndex = 0;
        }

        #endregion
        /// <summary>
        /// 设置界面颜色
        /// </summary>
        private void SetColor()
        {
            //设置界面颜色
            BackColor = SysColors.ShowDialogContentColor;
            // The six field labels are then set to this same colour one by one, so a theme change
            // only needs SysColors changed.
            ForeColor = SysColors.TreeViewNodeForColor;
            //设置控件颜色
            ControlColorSet.SetColor(cboCommodityID);
            ControlColorSet.SetColor(cboBuySell);
            ControlColorSet.SetColor(cboCommodityName);
            ControlColorSet.SetColor(numPrice);
            ControlColorSet.SetColor(numNum);
            ControlColorSet.SetColor(btnReset);
            ControlColorSet.SetColor(btnOK);
            lbCommodityID.ForeColor = lbCommodityName.ForeColor = lbBuySell.ForeColor = lbPrice.ForeColor = lbMaxNum.ForeColor = lbNum.ForeColor = SysColors.TreeViewNodeForColor;
            // The reset button uses the "sure" colours whatever the side; only the OK button
            // switches between the buy and sell colours.
            btnReset.BackColor = SysColors.SureButtonBackColor;
            btnReset.FlatAppearance.MouseOverBackColor = SysColors.SureButtonMouseMoveColor;
            btnReset.FlatAppearance.MouseDownBackColor = SysColors.SureButtonBackColor;
            // Same side-dependent styling as cboBuySell_SelectedIndexChanged; index 0 is the first
            // item of the buy/sell list and 1 the second, and any other index (such as -1, no
            // selection) leaves the button and labels unchanged.
            switch (cboBuySell.SelectedIndex)
            {
                case 0: //买入
                    btnOK.BackColor = SysColors.BuyButtonBackColor;
                    btnOK.FlatAppearance.MouseOverBackColor = SysColors.BuyButtonMouseMoveColor;
                    btnOK.FlatAppearance.MouseDownBackColor = SysColors.BuyButtonBackColor;
                    // Label and button texts come from the shared resource manager, replacing the
                    // fixed texts set in the designer.
                    lbPrice.Text = SaleMemoryData.GetInstance().SaleResourceManager.GetString("BuyPrice");
                    lbNum.Text = SaleMemoryData.GetInstance().SaleResourceManager.GetString("BuyNum");
                    btnOK.Text = SaleMemoryData.GetInstance().SaleResourceManager.GetString("Buy");
                    break;
                case 1://卖出
                    btnOK.BackColor = SysColors.SellButtonBackColor;
                    btnOK.FlatAppearance.MouseOverBackColor = SysColors.SellButtonMouseMoveColor;
                    btnOK.FlatAppearance.MouseDownBackColor = SysColors.SellButtonBackColor;
                    lbPrice.Text = SaleMemoryData.GetInstance().SaleResourceManager.GetString("SellPrice");
                    lbNum.Text = SaleMemoryData.GetInstance().SaleResourceManager.GetString("SellNum");
                    btnOK.Text = SaleMemoryData.GetInstance().SaleResourceManager.GetString("Sell");
                    break;
                default: break;
            }
        }
        /// <summary>
        /// 设置下单界面风格
        /// </summary>
        private void SetOrderControls()
        {
            //font
            Font = FormStyleConfig.QueryFont;
            numNum.Font = numPrice.Font = FormStyleConfig.ArialFont;
            // Scales child controls by the query font's X factor using the per-control style entry
            // keyed by this control's Name.
            FormStyleConfig.SetSubControlSize(this, FormStyleConfig.controlStyleDic[Name], FormStyleConfig.queryFontScaleX);
            //this               
            this.Height = (int)(Height * FormStyleConfig.queryFontScaleX);
            this.Width = (int)(Width * FormStyleConfig.queryFontScaleX);
            // After scaling, each input's Y is recomputed from its label and its own height so the
            // input lines up with the label beside it.
            cboCommodityID.Location = new Point(cboCommodityID.Location.X, FormStyleConfig.CalculateY(lbCommodityID, cboCommodityID.Height));
            cboCommodityName.Location = new Point(cboCommodityName.Location.X, FormStyleConfig.CalculateY(lbCommodityName, cboCommodityName.Height));
            numPrice.Location = new Point(numPrice.Location.X, FormStyleConfig.CalculateY(lbPrice, numPrice.Height));
            numNum.Location = new Point(numNum.Location.X, FormStyleConfig.CalculateY(lbNum, numNum.Height));
            // With AutoSize on, limiting lbInfo's maximum size to the panel makes long status
            // messages wrap instead of running past the edge.
            lbInfo.MaximumSize = new Size(Width, Height);
        }

        #region Order
        /// <summary>
        /// 获取下单条件
        /// </summary>
        /// <returns></returns>
        private OrderConditionVO GetOrderConditionInfo()
        {
            // Builds the order from the current text of the controls; unparsable quantity or price
            // text becomes 0 through the conversion defaults.
            OrderConditionVO oc = new OrderConditionVO();
            oc.CommodityID = cboCommodityID.Text;
            oc.Quantity = ConvertType.StrToLong(numNum.Text, 0);
            oc.Price = ConvertType.StrToDouble(numPrice.Text, 0);
            // The side is matched by text: if the combo text contains the second BuySell resource
            // entry the code is 1, otherwise 2, so any text that lacks that entry, including empty
            // text, yields 2.
            if (cboBuySell.Text.Contains(ResourceFields.BuySell[1]))
            {
                oc.BuySell = 1;
            }
            else
            {
                oc.BuySell = 2;
            }
            return oc;
        }

        /// <summary>
        /// 下单数据验证
        /// </summary>
        /// <returns></returns>
        private bool IsDataValidate(CommodityResultCollectionVO commodityInfo)
        {
            // Checks run in a fixed order and stop at the first failure, which writes an error to
            // lbInfo and moves focus to the field to fix; later checks can assume the commodity
            // exists.
            bool result = true;
            decimal price = ConvertType.StrToDecimal(numPrice.Text.ToString(), 0);
            long num = ConvertType.StrToLong(numNum.Text.ToString(), 0);
            // commodityInfo is the lookup of the code text done by the caller; null means that
            // code is not known.
            if (commodityInfo == null)
            {
                SetStateInfo("商品代码不存在", SysColors.ErrorColor);
                cboCommodityID.Focus();
                result = false;
            }
            else if (GetCommodityInfoByName(cboCommodityName.Text) == null)
            {
                SetStateInfo("商品名称不存在", SysColors.ErrorColor);
                cboCommodityID.Focus();
                result = false;
            }
            else if (price <= 0 || price > (decimal)commodityInfo.SpreadUpLmt || price < (decimal)commodityInfo.SpreadDownLmt || ((price * 100) % ((decimal)commodityInfo.MinPriceMove * 100)) != 0)
            {
                SetStateInfo("价格不符合要求", SysColors.ErrorColor);
                numPrice.Focus();
                result = false;
            }
            else if (num <= 0 || num % commodityInfo.MinQuantityMove != 0)
            {
                SetStateInfo("数量不符合要求", SysColors.ErrorColor);
                numNum.Focus();
                result = false;
            }
            else if (SaleSetInfo.useQtyLimit == 0 && num > SaleSetInfo.qtyUpperLimit)
            {
                SetStateInfo("数量超过了单笔挂单上限", SysColors.ErrorColor);
                numNum.Focus();
                result = false;
            }
            return result;
        }
        /// <summary>
        /// 获取下单结果
        /// </summary>
        /// <param name="o"></param>
        protected override void GetOrderData(object o)
        {
            // Local clearing and refocusing happen only for a non-null OrderResponseVO with a
            // non-negative return code; the base handler is still called for every response, after
            // the local handling.
            OrderResponseVO result = o as OrderResponseVO;
            if (result != null && result.Result.RetCode >= 0)
            {
                HandleAfterOrder();
            }
            base.GetOrderData(o);
        }
        /// <summary>
        /// 下单成功之后处理：清除和改变焦点
        /// </summary>
        private void HandleAfterOrder()
        {
            //清除数据
            if (SaleSetInfo.clearOrderInfoYN == 0)
            {
                switch (SaleSetInfo.clearOrderInfo)
                {
                    case 0:
                        //全部清除
                        numPrice.Value = 0;
                        numNum.Value = 0;
                        lbMaxNum.Text = "参考数量：";
                        break;
                    case 1:
                        //只清除价格和参考数量
                        numPrice.Value = 0;
                        lbMaxNum.Text = "参考数量：";
                        break;
                    case 2:
                        //只清除数量
                        numNum.Value = 0;
                        break;
                    default:
                        break;
                }
            }
            //设置焦点
            if (SaleSetInfo.setFocusYN == 0)
            {
                switch (SaleSetInfo.setFocus)
                {
                    case 0:
                        //商品代码
                        cboCommodityID.Focus();
                        break;
                    case 1:
                        //价格
                        numPrice.Focus();
                        break;
                    case 2:
                        //数量
                        numNum.Focus();
                        break;
                    default:
                        cboCommodityID.Focus();
                        break;
                }
            }
        }
        #endregion
        #region SetControlsValue
        /// <summary>
        /// 设置参考数量
        /// </summary>
        protected override void SetNum(object num)
        {
            // Send runs SetNumCallback on the context held by saleTrade and waits for it, so the
            // label and focus changes are made there rather than on whichever thread called
            // SetNum.
            SendOrPostCallback d = SetNumCallback;
            saleTrade.synchronizationContest.Send(d, num);
        }

        /// <summary>
        /// 设置参考数量
        /// </summary>
        private void SetNumCallback(object o)
        {
            OrderBuySellQtyQueryResponseVO result = o as OrderBuySellQtyQueryResponseVO;
            // A missing response, a missing result or a negative return code all show a reference
            // quantity of 0 instead of leaving the previous figure.
            if (result == null || result.Result == null || result.Result.RetCode < 0)
            {
                lbMaxNum.Text = "参考数量：0";
            }
            else
            {
                lbMaxNum.Text = "参考数量：" + result.Result.Quantity;
            }
            // Focus returns to the quantity box after each reply, so the user can type the
            // quantity right after reading the reference figure.
            numNum.Focus();
        }

        #endregion
        #region 界面事件
        private void OrderSubElf_Load(object sender, EventArgs e)
        {
            // Starts the keyboard flow at the commodity code, the first stop of the arrow and
            // Return navigation.
            cboCommodityID.Focus();
        }

        private void cboBuySell_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only indices 0 and 1 change anything; the labels and button follow the selected side
            // each time the selection changes.
            switch (cboBuySell.SelectedIndex)
            {
                case 0: //买入
                    btnOK.BackColor = SysColors.BuyButtonBackColor;
                    btnOK.FlatAppearance.MouseOverBackColor = SysColors.BuyButtonMouseMoveColor;
                    btnOK.FlatAppearance.MouseDownBackColor = SysColors.BuyButtonBackColor;
                    lbPrice.Text = SaleMemoryData.GetInstance().SaleResourceManager.GetString("BuyPrice");
                    lbNum.Text = SaleMemoryData.GetInstance().SaleResourceManager.GetString("BuyNum");
                    btnOK.Text = SaleMemoryData.GetInstance().SaleResourceManager.GetString("Buy");
                    break;
                case 1://卖出
                    btnOK.BackColor = SysColors.SellButtonBackColor;
                    btnOK.FlatAppearance.MouseOverBackColor = SysColors.SellButtonMouseMoveColor;
                    btnOK.FlatAppearance.MouseDownBackColor = SysColors.SellButtonBackColor;
                    lbPrice.Text = SaleMemoryData.GetInstance().SaleResourceManager.GetString("SellPrice");
                    lbNum.Text = SaleMemoryData.GetInstance().SaleResourceManager.GetString("SellNum");
                    btnOK.Text = SaleMemoryData.GetInstance().SaleResourceManager.GetString("Sell");
                    break;
                default: break;
            }
        }
        /// <summary>
        /// Bound to the reset button: clears price and quantity to 0 but keeps the commodity and
        /// side, then puts focus on the price.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            numPrice.Value = 0;
            numNum.Value = 0;
            numPrice.Focus();
        }

        private void btnOrder_Click(object sender, EventArgs e)
        {
            // The commodity is looked up by the code text and handed to the validation, which
            // treats a null result as an unknown code; the order is built and sent only when every
            // check passes.
            CommodityResultCollectionVO commodityInfo = GetCommodityInfoByID(cboCommodityID.Text);
            if (IsDataValidate(commodityInfo))
            {
                OrderConditionVO oc = GetOrderConditionInfo();
                Order(oc);
            }
        }
        private void numPrice_Enter(object sender, EventArgs e)
        {
            // On entering the price box, the status line shows the commodity's price band and
            // tick, and the up/down arrows are set to step one tick.
            CommodityResultCollectionVO commodityInfo = GetCommodityInfoByID(cboCommodityID.Text);
            if (commodityInfo != null)
            {
                SetStateInfo(string.Format("价格区间：{0}-{1},最小变动价位：{2}", commodityInfo.SpreadDownLmt, commodityInfo.SpreadUpLmt, commodityInfo.MinPriceMove), SysColors.ForeColor);
                numPrice.Increment = (decimal)commodityInfo.MinPriceMove;
                // Decimal places follow the tick's precision, so a 0.05 tick shows two decimals.
                numPrice.DecimalPlaces = DataGridViewCommon.GetPrecision((float)commodityInfo.MinPriceMove);
                numPrice.Select(0, numPrice.Text.Length);
                numPrice.Focus();
            }
            else
            {
                SetStateInfo("商品信息为空", SysColors.ErrorColor);
                cboCommodityID.Focus();
            }
        }
        private void numNum_Enter(object sender, EventArgs e)
        {
            // Entering the quantity box first sets the arrow step to MinQuantityMove, then checks
            // the price before any reference quantity is requested.
            CommodityResultCollectionVO commodityInfo = GetCommodityInfoByID(cboCommodityID.Text);
            if (commodityInfo != null)
            {
                numNum.Increment = commodityInfo.MinQuantityMove;
                SetStateInfo(string.Format("最小变动数量：{0}", commodityInfo.MinQuantityMove), SysColors.ForeColor);
                double price = ConvertType.StrToDouble(numPrice.Text, 0);
                // The tick test here scales by 100000 and rounds each side to a whole number,
                // which absorbs double rounding error: 12.35 becomes 1235000 and a 0.05 tick
                // becomes 5000, leaving remainder 0.
                if (price <= 0 || Convert.ToInt64(price * 100000) % Convert.ToInt64((decimal)commodityInfo.MinPriceMove * 100000) != 0)
                {
                    lbMaxNum.Text = "价格不符合要求";
                    numPrice.Focus();
                    return;
                }
                else if (price < commodityInfo.SpreadDownLmt || price > commodityInfo.SpreadUpLmt)
                {
                    lbMaxNum.Text = "价格不在价格区间";
                    numPrice.Focus();
                    return;
                }
                else if (SaleSetInfo.calculationBuyCount == 1)
                {
                    lbMaxNum.Text = "参考数量：";
                    numNum.Focus();
                    numNum.Select(0, numNum.Text.Length);
                    return;
                }
                else
                {
                    // GetQty runs on a thread-pool thread with a snapshot of the current order
                    // conditions, so the UI does not wait for it.
                    OrderConditionVO oc = GetOrderConditionInfo();

                    WaitCallback myCallback2 = new WaitCallback(GetQty);
                    ThreadPool.QueueUserWorkItem(myCallback2, oc);
                }
            }
            else
            {
                SetStateInfo("商品信息为空", SysColors.ErrorColor);
                cboCommodityID.Focus();
            }
        }
        private void cboCommodityID_TextChanged(object sender, EventArgs e)
        {
            // Nothing happens until the trimmed text matches a known commodity, so partial typing
            // leaves the other fields as they are.
            CommodityResultCollectionVO commodityInfo = GetCommodityInfoByID(cboCommodityID.Text.Trim());
            if (commodityInfo != null)
            {
                // The tick's text form sets the price decimal places; for example a tick of 0.05
                // gives "0.05" and two places.
                cboCommodityID.DroppedDown = false;
                minPriceMove = commodityInfo.MinPriceMove.ToString();
                SetDecimalPlace(minPriceMove);
                // Price and quantity are reset only when the commodity differs from
                // saleTrade.curCommodityID or none is stored yet; re-showing the same code keeps
                // the entered values.
                if (string.IsNullOrEmpty(saleTrade.curCommodityID) || !cboCommodityID.Text.Equals(saleTrade.curCommodityID))
                {
                    numPrice.Value = 0;
                    numPrice.Text = "0";
                    numNum.Value = 0;
                    numNum.Text = "0";
                }
                lbMaxNum.Text = "参考数量";
                // The current commodity is stored in saleTrade before UpdateOrderCommodityID is
                // called.
                saleTrade.curCommodityID = cboCommodityID.Text;
                saleTrade.UpdateOrderCommodityID( 1);
                // A typed code has no selected index, so the name is found by value; a picked code
                // reuses its index, since both lists were filled in the same order. If the name is
                // not in the list, IndexOf gives -1 and the name box ends with no selection.
                if (cboCommodityID.SelectedIndex == -1)
                {
                    cboCommodityName.SelectedIndex = cboCommodityName.Items.IndexOf(commodityInfo.CommodityName);
                }
                else
                {
                    cboCommodityName.SelectedIndex = cboCommodityID.SelectedIndex;
                }
                cboCommodityID.Focus();
            }
        }
        private void cboCommodityName_TextChanged(object sender, EventArgs e)
        {
            // Mirrors the code handler in reverse: a matching name selects its code by value when
            // typed, or by shared index when picked from the list.
            CommodityResultCollectionVO commodityInfo = GetCommodityInfoByName(cboCommodityName.Text.Trim());
            if (commodityInfo != null)
            {
                cboCommodityName.Focus();
                if (cboCommodityName.SelectedIndex == -1)
                {
                    cboCommodityID.SelectedIndex = cboCommodityID.Items.IndexOf(commodityInfo.CommodityID);
                }
                else
                {
                    cboCommodityID.SelectedIndex = cboCommodityName.SelectedIndex;
                }
            }
        }
        /// <summary>
        /// All status and error messages go through this one label, with the colour telling info
        /// from errors.
        /// </summary>
        private void SetStateInfo(string info, Color foreColor)
        {
            lbInfo.ForeColor = foreColor;
            lbInfo.Text = info;
        }
        /// <summary>
        /// 设置快捷键下单
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Only the focused field's handler sees the key; true means the key was consumed, and
            // false lets the base class process it normally.
            bool result = false;
            if (cboCommodityID.Focused)
            {
                result = cboCommodityIDKeyDown(keyData);
            }
            else if (cboCommodityName.Focused)
            {
                result = cboCommodityNameKeyDown(keyData);
            }
            else if (numPrice.Focused)
            {
                result = numPriceKeyDown(keyData);
            }
            else if (numNum.Focused)
            {
                result = numNumKeyDown(keyData);
            }
            else if (btnOK.Focused)
            {
                result = btnOKKeyDown(keyData);
            }
            else if (btnReset.Focused)
            {
                result = btnResetKeyDown(keyData);
            }
            return result || base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Up wraps round to the OK button and Down or Return move to the name box, but only while
        /// the combo's filter list is hidden; while it is visible the key is left for the list.
        /// </summary>
        private bool cboCommodityIDKeyDown(Keys keyData)
        {
            bool result = true;
            switch (keyData)
            {
                case Keys.Up:
                    if (!cboCommodityID.FilterVisible())
                    {
                        btnOK.Focus();
                    }
                    else
                    {
                        result = false;
                    }
                    break;
                case Keys.Down:
                    if (!cboCommodityID.FilterVisible())
                    {
                        cboCommodityName.Focus();
                    }
                    else
                    {
                        result = false;
                    }
                    break;
                case Keys.Return:
                    if (!cboCommodityID.FilterVisible())
                    {
                        cboCommodityName.Focus();
                    }
                    else
                    {
                        result = false;
                    }
                    break;
                case Keys.Right:
                default:
                    result = false;
                    break;
            }
            return result;
        }
        /// <summary>
        /// Return and Down move on to the price and Up goes back to the code, again only while the
        /// filter list is hidden.
        /// </summary>
        private bool cboCommodityNameKeyDown(Keys keyData)
        {
            bool result = true;
            switch (keyData)
            {
                case Keys.Return:
                    if (!cboCommodityName.FilterVisible())
                    {
                        numPrice.Focus();
                    }
                    else
                    {
                        result = false;
                    }
                    break;
                case Keys.Up:
                    if (!cboCommodityName.FilterVisible())
                    {
                        cboCommodityID.Focus();
                    }
                    else
                    {
                        result = false;
                    }
                    break;
                case Keys.Down:
                    if (!cboCommodityName.FilterVisible())
                    {
                        numPrice.Focus();
                    }
                    else
                    {
                        result = false;
                    }
                    break;
                case Keys.Right:
                default:
                    result = false;
                    break;
            }
            return result;
        }
        /// <summary>
        /// When the quantity box is disabled, Return and Down skip straight to the OK button.
        /// </summary>
        private bool numPriceKeyDown(Keys keyData)
        {
            bool result = true;
            switch (keyData)
            {
                case Keys.Return:
                case Keys.Down:
                    if (numNum.Enabled)
                    {
                        numNum.Focus();
                    }
                    else
                    {
                        btnOK.Focus();
                    }
                    break;
                case Keys.Up:
                    cboCommodityName.Focus();
                    break;
                default:
                    result = false;
                    break;
            }
            return result;
        }
        /// <summary>
        /// Return or Down goes to the OK button, where Return is not intercepted and so reaches the
        /// button normally.
        /// </summary>
        private bool numNumKeyDown(Keys keyData)
        {
            bool result = true;
            switch (keyData)
            {
                case Keys.Return:
                case Keys.Down:
                    btnOK.Focus();
                    break;
                case Keys.Up:
                    numPrice.Focus();
                    break;
                default:
                    result = false;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Same pattern for an assigned-price field: forward to OK, back to quantity.
        /// </summary>
        private bool numAssignPriceKeyDown(Keys keyData)
        {
            bool result = true;
            switch (keyData)
            {
                case Keys.Return:
                case Keys.Down:
                    btnOK.Focus();
                    break;
                case Keys.Up:
                    numNum.Focus();
                    break;
                default:
                    result = false;
                    break;
            }
            return result;
        }
        /// <summary>
        /// Down wraps to the code box, closing the loop with the code box's Up key; Left and Right
        /// toggle between the two buttons.
        /// </summary>
        private bool btnOKKeyDown(Keys keyData)
        {
            bool result = true;
            switch (keyData)
            {
                case Keys.Up:
                    if (numNum.Enabled)
                    {
                        numNum.Focus();
                    }
                    else
                    {
                        numPrice.Focus();
                    }
                    break;
                case Keys.Down:
                    cboCommodityID.Focus();
                    break;
                case Keys.Left:
                case Keys.Right:
                    btnReset.Focus();
                    break;
                default:
                    result = false;
                    break;
            }
            return result;
        }
        /// <summary>
        /// Up and every other key fall through to the default handling.
        /// </summary>
        private bool btnResetKeyDown(Keys keyData)
        {
            bool result = true;
            switch (keyData)
            {
                case Keys.Left:
                case Keys.Right:
                    btnOK.Focus();
                    break;
                case Keys.Up:
                default:
                    result = false;
                    break;
            }
            return result;
        }
        #endregion

        /// <summary>
        /// Re-applies the buy/sell styling by calling the selection handler directly; the handler
        /// does not read sender or e, so nulls are fine.
        /// </summary>
        internal void SetTextLatoutWithSelectNode(string nodeName)
        {
            cboBuySell_SelectedIndexChanged(null, null);
        }


        internal void AddCommodityData(Dictionary<string, CommodityResultCollectionVO> commodityData)
        {
            // Null or empty input only logs a warning and returns, leaving the previous lists and
            // lookup data in place.
            if (commodityData == null || commodityData.Count == 0)//null
            {
                SaleMemoryData.GetInstance().SaleLogger.Warn("商品数据为空！");
                return;
            }
            // The lookup dictionary keeps every commodity, while the drop-downs list only those
            // with status 0.
            commodityInfoList = commodityData;
            cboCommodityID.Items.Clear();
            cboCommodityName.Items.Clear();
            //下拉框数据
            foreach (KeyValuePair<string, CommodityResultCollectionVO> item in commodityData)
            {
                if (item.Value.CommodityStatus == 0)
                {
                    // Code and name are added in the same step, which keeps the two lists
                    // index-aligned for the TextChanged handlers.
                    cboCommodityID.Items.Add(item.Key);
                    cboCommodityName.Items.Add(item.Value.CommodityName);
                }
            }

        }
        internal void UpdateComodityID()
        {
            // Only a stored, different commodity replaces the text; assigning Text raises the code
            // box's TextChanged, and because the new text equals curCommodityID that handler keeps
            // the price and quantity.
            if (!string.IsNullOrEmpty(saleTrade.curCommodityID) && saleTrade.curCommodityID != cboCommodityID.Text)
            {
                cboCommodityID.firstTextChange = true;
                cboCommodityID.Text = saleTrade.curCommodityID;
            }
        }
        /// <summary>
        /// 更新行情
        /// </summary>
        /// <param name="up"></param>
        /// <param name="down"></param>
        /// <param name="buyone"></param>
        /// <param name="sellone"></param>
        internal void UpdateHQ(decimal up, decimal down, decimal buyone, decimal sellone)
        {
        }
        /// <summary>
        /// 启用数量限制时，下单数量超过上限则提示并清零
        /// </summary>
        private void numNum_ValueChanged(object sender, EventArgs e)
        {
            // Reacts while typing or stepping, before submission: with the limit on, a value above
            // the limit triggers a message box and resets to 0. The reset fires this handler
            // again, but 0 is not above a non-negative limit, so it stops there.
            if (SaleSetInfo.useQtyLimit == 0 && numNum.Value > SaleSetInfo.qtyUpperLimit)
            {
                MyMessageBox.Show("您已启动数量限制，下单数量已超过数量上限", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, ResourceFields.IconLabel);
                numNum.Value = 0;
                numNum.Focus();
            }
        }

        /// <summary>
        /// 目前是否处于焦点状态
        /// </summary>
        /// <returns></returns>
        internal bool isFocused()
        {
            // Only the four entry fields count; focus on a button or on the buy/sell combo returns
            // false.
            if (cboCommodityID.Focused || cboCommodityName.Focused || numNum.Focused || numPrice.Focused)
            {
                return true;
            }
            return false;
        }

        private void SetDecimalPlace(string price)
        {
            // The digits after the point set the price decimal places: "0.05" splits into "0" and
            // "05", giving 2; text without a point, such as "1", gives 0.
            if (price.Contains("."))
            {
                numPrice.DecimalPlaces = price.Split('.')[1].Length;
            }
            else
            {
                numPrice.DecimalPlaces = 0;
            }
        }

        /// <summary>
        /// 限制数量输入以及转换全角比半角
        /// </summary>
        private void numNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Handled set to true drops the key, so only ASCII digits, full-width digits and
            // backspace (char 8) reach the box.
            e.Handled = !((e.KeyChar >= '0' && e.KeyChar <= '9') || (e.KeyChar >= '０' && e.KeyChar <= '９') || e.KeyChar == (char)8);
            // Full-width digits that passed the filter are replaced by the character ChangeKeyChar
            // returns before the box receives them.
            if (e.KeyChar >= '０' && e.KeyChar <= '９')
            {
                e.KeyChar = ChangeKeyChar(e.KeyChar);
            }
        }




    }
}
