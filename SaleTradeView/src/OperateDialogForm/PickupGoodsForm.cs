/*
 * Runs a goods pickup request for one commodity, either self-pickup from a chosen warehouse and
 * supplier or delivery to up to three addresses. On load the form sets its text and colours,
 * forces self-pickup and no invoice, then asks the server for warehouses. That reply fills the
 * warehouse lookup and triggers a query of the deliverable quantity. Confirming checks the picker,
 * requests the frozen fees, asks the user to accept them, and only then submits the delivery
 * application. Every server reply comes back on a worker thread and is handed to the UI thread
 * through the SynchronizationContext captured in Load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZenvovelDIYForm;
using OwnDrawControl.Zenvovel.Control.MyComboBox;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using OwnDrawControl.Zenvovel.Control.MyTextBox;
using SYSCommon;
using SYSCommon.Library;
using SYSCommon.VO.CommonVO;
using System.Threading;
using System.Windows.Forms;
using SaleService.Service.SaleOperateService;
using SaleService.Service.SaleTradeService;
using SaleService.VO.SaleOperateVO;
using SaleTradeView.Handle;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO;
using CommunicateInterface;
using UtilCommon;

namespace SaleTradeView.OperateDialogForm
{
    public partial class PickupGoodsForm : MyForm
    {
        /// <summary>
        /// Commodity key passed to the constructor; it selects the commodity's name and conversion
        /// factor and is sent in every request.
        /// </summary>
        private string _commodityID;

        /// <summary>
        /// UI thread context captured in Load. Each async callback calls Send on it, so the fill
        /// methods run on the UI thread while the worker waits for them. It is null until Load has
        /// run.
        /// </summary>
        private SynchronizationContext synchronizationContest;

        /// <summary>
        /// Maps warehouse name to a map of SupplyID to warehouse record, built by
        /// WarehouseFillData. The outer keys are the warehouse combo items and the inner keys the
        /// supplier combo items, so both combos' Text values index it directly.
        /// </summary>
        private Dictionary<string, Dictionary<string, SaleWarehouseQueryResultCollectionVO>> dicWarehouse;

        private PersonalDeliveryAddressQueryResultlistCollectionVO currentSelectAddress;
        /// <summary>
        /// The add and change address handlers read this right after a PickupSelectAddress dialog
        /// built with this form returns OK.
        /// </summary>
        public PersonalDeliveryAddressQueryResultlistCollectionVO CurrentSelectAddress
        {
            get
            { return currentSelectAddress; }
            set
            { currentSelectAddress = value; }
        }

        /// <summary>
        /// Number of address slots in use. It starts at 1 because slot one's panel is visible from
        /// the start. Each accepted add moves it to 2, then to 3.
        /// </summary>
        private int _addressCount = 1;

        //收货地址对象
        PersonalDeliveryAddressQueryResultlistCollectionVO addr1;
        /// <summary>
        /// Slots two and three stay null until the add or change handlers fill them.
        /// </summary>
        PersonalDeliveryAddressQueryResultlistCollectionVO addr2;
        PersonalDeliveryAddressQueryResultlistCollectionVO addr3;

        /// <summary>
        /// Pieces per pickup unit, taken from the commodity's ConversionQty, or 0 when the
        /// commodity is unknown. Typed amounts are in pieces and must be multiples of this;
        /// requests carry the amount divided by it.
        /// </summary>
        private long _factor;
        /// <summary>
        /// Held quantity from the warehouse reply. It caps the available quantities shown for both
        /// self-pickup and delivery.
        /// </summary>
        private long _holdQty;
        internal PickupGoodsForm parentsForm;
        public PickupGoodsForm(string commodityID)
        {
            InitializeComponent();
            _commodityID = commodityID;
        }

        private void PickupGoodsForm_Load(object sender, EventArgs e)
        {
            // Captured before QueryWarehouse, because that query's reply is marshalled through
            // this context.
            synchronizationContest = SynchronizationContext.Current;

            SetText();

            SetColor();

            // The designer already checks chkNotTicket, so that assignment raises no event.
            // chkSelfPick goes from false to true, so its handler runs: it clears chkDelivery and
            // shows the warehouse and self-pickup panels.
            chkNotTicket.Checked = true;
            chkSelfPick.Checked = true;

            QueryWarehouse();
            // Keeps dates before today out of the pickup date.
            dtpPickDate.MinDate = DateTime.Now;
        }

        /// <summary>
        /// Applies the form title and the shared SysColors theme to the form, the main panel and
        /// both buttons.
        /// </summary>
        private void SetColor()
        {
            //窗口文字
            this.Text = "提货申请";

            //窗口标题栏背景色
            this.BackColor = SysColors.ShowDialogTopColor;
            //窗口框文字颜色
            this.ForeColor = SysColors.ForeColor;
            //窗口标题文字颜色
            this.TitleFontColor = SysColors.FormTopForColor;

            //--主面板背景颜色
            pnlMain.BackColor = SysColors.ShowDialogContentColor;
            pnlMain.ForeColor = SysColors.ForeColor;

            btnPickup.BackColor = SysColors.RefreshButtonBackColor;
            btnPickup.FlatAppearance.MouseOverBackColor = SysColors.RefreshButtonMouseMoveBackColor;
            btnPickup.FlatAppearance.MouseDownBackColor = SysColors.RefreshButtonBackColor;

            btnAddAddress.BackColor = SysColors.ShowDialogContentColor;
        }

        /// <summary>
        /// The two invoice boxes act as a pair. Checking one clears the other and empties the
        /// invoice name and tax number. Unchecking does nothing but repaint.
        /// </summary>
        private void chkTicket_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkTicket.Checked)
            {
                txtTicketName.Text = "";
                txtTicketNo.Text = "";
                chkNotTicket.Checked = false;
                pnlTicket.Visible = true;
            }
            this.Refresh();
        }

        /// <summary>
        /// Choosing no invoice hides the invoice panel, so DeliverySupply sends IsInvoice 0 with
        /// placeholder values.
        /// </summary>
        private void chkNotTicket_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkNotTicket.Checked)
            {
                txtTicketName.Text = "";
                txtTicketNo.Text = "";
                chkTicket.Checked = false;
                pnlTicket.Visible = false;
            }
            this.Refresh();
        }

        /// <summary>
        /// Clearing chkDelivery here re-enters chkDelivery_CheckedChanged. That handler only
        /// repaints, because its box is now unchecked.
        /// </summary>
        private void chkSelfPick_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkSelfPick.Checked)
            {
                chkDelivery.Checked = false;
                pnlWarehouse.Visible = true;
                pnlSelfPickup.Visible = true;
                pnlDelivery.Visible = false;
                pnlAddressList.Visible = false;
            }

            this.Refresh();
        }

        /// <summary>
        /// Delivery mode swaps the panels and queries the user's addresses again each time it is
        /// chosen. Each query sets addr1 and its shown text to the default address.
        /// </summary>
        private void chkDelivery_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkDelivery.Checked)
            {
                chkSelfPick.Checked = false;
                pnlWarehouse.Visible = false;
                pnlSelfPickup.Visible = false;
                pnlDelivery.Visible = true;
                pnlAddressList.Visible = true;
                AdressDataQuery();
            }

            this.Refresh();
        }

        /// <summary>
        /// Fills the supplier combo with the SupplyIDs stored under the chosen warehouse name and
        /// shows the address of the first of them. The available quantity changes only after a
        /// supplier is then picked.
        /// </summary>
        private void cbWarehouse_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Dictionary<string, SaleWarehouseQueryResultCollectionVO> vo = this.dicWarehouse[cbWarehouse.Text];
            if (vo == null)
            {
                return;
            }
            // Clearing first keeps the suppliers of the warehouse chosen before out of the list.
            cbSupplyID.Items.Clear();
            foreach (string supplyID in vo.Keys)
            {
                cbSupplyID.Items.Add(supplyID);
            }

            cbSupplyID.Visible = true;

            //仓库地址
            this.lblWarehouseAddress.Text = vo.Values.ToList()[0].WarehouseAddress;
        }

        /// <summary>
        /// 提货按钮事件
        /// </summary>
        private void btnPickup_Click(object sender, EventArgs e)
        {
            // Only the picker name and ID card are checked here. The amount, address and stock
            // checks run in GetDeliveryMoney before the fee query.
            if (string.IsNullOrEmpty(txtPicker.Text.Trim()))
            {
                MyMessageBox.Show("请输入提货人", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (string.IsNullOrEmpty(txtPickerID.Text.Trim()))
            {
                MyMessageBox.Show("请输入身份证号", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Accepts 15 digits, 18 digits, or 17 digits followed by X or x. Seventeen digits plus
            // X passes; sixteen digits, or seventeen digits plus another letter, fail.
            if (!System.Text.RegularExpressions.Regex.IsMatch(txtPickerID.Text, @"^(^\d{15}$|^\d{18}$|^\d{17}(\d|X|x))$",
                                                              System.Text.RegularExpressions.RegexOptions.IgnoreCase))
            {
                MyMessageBox.Show("请输入正确的身份证号", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtPickerID.Focus();
                return;
            }

            // Starts the two-step flow: the fee query, the user's confirmation in FundFillData,
            // then DeliverySupply.
            GetDeliveryMoney();
        }

        #region 查询仓库
        /// <summary>
        /// If the shared commodity collection is missing or lacks the key, the name is shown as
        /// "--" with the ID and the factor is 0, which later stops GetDeliveryMoney.
        /// </summary>
        private void SetText()
        {
            string commodityName = "";
            if (CommodityCollectionHandle.GetCommodityCollection() != null && CommodityCollectionHandle.GetCommodityCollection().ContainsKey(_commodityID))
            {
                commodityName = string.Format("{0}({1})", CommodityCollectionHandle.GetCommodityCollection()[_commodityID].CommodityName, _commodityID);
                _factor = CommodityCollectionHandle.GetCommodityCollection()[_commodityID].ConversionQty;
            }
            else
            {
                commodityName = string.Format("{0}({1})", "--", _commodityID);
                _factor = 0;
            }

            lblCommdity.Text = commodityName;

            // Both mode panels show the same factor as the pickup unit.
            lbUnitSP.Text = lbUnitDE.Text = _factor.ToString();
        }

        /// <summary>
        /// 查询可用仓库
        /// </summary>
        private void QueryWarehouse()
        {
            // With no logged-in user nothing is requested and the warehouse combo stays empty.
            var curUserInfo = CommonMemoryData.GetInstance().GetCurUserInfo();

            if (curUserInfo == null)
            {
                return;
            }

            SaleWarehouseQueryConditionVO condition = new SaleWarehouseQueryConditionVO();
            condition.CommodityID = _commodityID;

            WaitCallback cb = WarehouseCallbackState;

            try
            {
                SaleWarehouseService reqServer = new SaleWarehouseService();
                // The reply arrives through WarehouseCallbackState. An exception thrown while
                // starting the call is logged, not shown to the user.
                reqServer.QueryWarehouseByAsync(condition, cb);
            }
            catch (Exception ex)
            {
                SaleService.SaleMemoryData.GetInstance().SaleLogger.Error("查询出错，错误原因为：" + ex.Message);
            }
        }

        private void WarehouseCallbackState(object state)
        {

            SendOrPostCallback method = new SendOrPostCallback(WarehouseFillData);
            // Runs WarehouseFillData on the UI thread and blocks this worker callback until it
            // returns.
            synchronizationContest.Send(method, state);
        }

        /// <summary>
        /// 查询可用仓库回调
        /// </summary>
        /// <param name="state"></param>
        private void WarehouseFillData(object state)
        {
            SaleWarehouseQueryResponseVO responsePack = (SaleWarehouseQueryResponseVO)state;

            if (responsePack == null)
            {
                SaleService.SaleMemoryData.GetInstance().SaleLogger.Error("返回包为空");
                return;
            }

            // On RetCode 0 the held quantity is stored before the list is checked, so it is kept
            // even when no warehouses come back. In that case dicWarehouse stays unset and no
            // deliverable query follows.
            if (responsePack.Result.RetCode == 0)
            {
                _holdQty = responsePack.Result.HoldQty;
                var list = responsePack.ResultList.ResultCollection;

                if (list == null || list.Count == 0)
                {
                    return;
                }

                // The lookup is rebuilt from scratch on each reply. A warehouse name appears once
                // in the combo however many suppliers it has. A repeated SupplyID under one name
                // makes the inner Add throw.
                dicWarehouse = new Dictionary<string, Dictionary<string, SaleWarehouseQueryResultCollectionVO>>();
                cbWarehouse.Items.Clear();
                foreach (SaleWarehouseQueryResultCollectionVO vo in list)
                {
                    if (dicWarehouse.ContainsKey(vo.WarehouseName))
                    {
                        dicWarehouse[vo.WarehouseName].Add(vo.SupplyID, vo);
                    }
                    else
                    {
                        dicWarehouse.Add(vo.WarehouseName, new Dictionary<string, SaleWarehouseQueryResultCollectionVO>() { { vo.SupplyID, vo } });

                        cbWarehouse.Items.Add(vo.WarehouseName);
                    }
                }

                // This query starts only after dicWarehouse is filled, because EnableData sums
                // quantities across it.
                GetEnableDelivery();

            }
            else
            {
                MyMessageBox.Show(responsePack.Result.RetMessage, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region 查询收货地址

        /// <summary>
        /// Each accepted dialog opens the next slot. The checks test 3 before 2, but the count
        /// grows by one per click, so only one of them matches. Reaching 3 also disables and hides
        /// the add button, which limits the form to three addresses.
        /// </summary>
        private void btnAddAddress_Click(object sender, EventArgs e)
        {
            PickupSelectAddress form = new PickupSelectAddress(this);
            if (form.ShowDialog() == DialogResult.OK)
            {
                _addressCount++;

                if (_addressCount == 3)
                {
                    this.pnlSelectedAddress3.Visible = true;
                    this.addr3 = CurrentSelectAddress;
                    this.lblDeliveryAddress3.Text = string.Format("{0} {1} {2}{3}", this.addr3.DeliveryPerson, this.addr3.Telephone, this.addr3.CityName, this.addr3.DetailAddress);
                    // A new slot starts with 0 pieces assigned.
                    this.txtDeliveryAmount3.Text = "0";

                    this.btnAddAddress.Enabled = false;
                    this.pnlAddAddress.Visible = false;
                }

                if (_addressCount == 2)
                {
                    this.pnlSelectedAddress2.Visible = true;
                    this.addr2 = CurrentSelectAddress;
                    this.lblDeliveryAddress2.Text = string.Format("{0} {1} {2}{3}", this.addr2.DeliveryPerson, this.addr2.Telephone, this.addr2.CityName, this.addr2.DetailAddress);
                    this.txtDeliveryAmount2.Text = "0";
                }
            }
        }

        /// <summary>
        /// Replaces slot one's address and resets its amount to 0; the other slots keep their
        /// values. The handlers for slots two and three do the same for their own slot.
        /// </summary>
        private void lblChangeAddress1_Click(object sender, EventArgs e)
        {
            PickupSelectAddress form = new PickupSelectAddress(this);
            if (form.ShowDialog() == DialogResult.OK)
            {
                this.addr1 = CurrentSelectAddress;
                this.lblDeliveryAddress1.Text = string.Format("{0} {1} {2}{3}", this.addr1.DeliveryPerson, this.addr1.Telephone, this.addr1.CityName, this.addr1.DetailAddress);
                this.txtDeliveryAmount1.Text = "0";

            }
        }

        private void lblChangeAddress2_Click(object sender, EventArgs e)
        {
            PickupSelectAddress form = new PickupSelectAddress(this);
            if (form.ShowDialog() == DialogResult.OK)
            {
                this.addr2 = CurrentSelectAddress;
                this.lblDeliveryAddress2.Text = string.Format("{0} {1} {2}{3}", this.addr2.DeliveryPerson, this.addr2.Telephone, this.addr2.CityName, this.addr2.DetailAddress);
                this.txtDeliveryAmount2.Text = "0";

            }
        }

        private void lblChangeAddress3_Click(object sender, EventArgs e)
        {
            PickupSelectAddress form = new PickupSelectAddress(this);
            if (form.ShowDialog() == DialogResult.OK)
            {
                this.addr3 = CurrentSelectAddress;
                this.lblDeliveryAddress3.Text = string.Format("{0} {1} {2}{3}", this.addr3.DeliveryPerson, this.addr3.Telephone, this.addr3.CityName, this.addr3.DetailAddress);
                this.txtDeliveryAmount3.Text = "0";

            }
        }
        #endregion

        #region 查询冻结交收费用
        /// <summary>
        /// 冻结交收费用
        /// </summary>
        private void GetDeliveryMoney()
        {
            // With no logged-in user the method returns silently and no fee query is made.
            var curUserInfo = CommonMemoryData.GetInstance().GetCurUserInfo();

            if (curUserInfo == null)
            {
                return;
            }

            // This check runs before any modulo or division by _factor, which would otherwise
            // divide by zero.
            if (_factor == 0)
            {
                MyMessageBox.Show("提货单位无效", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            SaleDeliveryFundApplyRequestVO request = new SaleDeliveryFundApplyRequestVO();
            request.UserID = curUserInfo.UserID;
            request.SessionID = curUserInfo.UserLogoedInfo.SessionID.ToString();
            request.CommodityID = _commodityID;

            // Self-pickup sends the chosen date as it is. The delivery branch below overwrites it
            // with the next day.
            request.DeliveryDate = dtpPickDate.Value.ToString("yyyy-MM-dd");

            if (chkSelfPick.Checked)
            {
                if (string.IsNullOrEmpty(tbPickAmount.Text.Trim()))
                {
                    MyMessageBox.Show("请输入提货数量", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    tbPickAmount.Focus();
                    return;
                }

                // Amounts are in pieces. With a factor of 10, 30 passes and 35 is refused.
                if (int.Parse(tbPickAmount.Text.Trim()) % _factor != 0)
                {
                    MyMessageBox.Show("提货数量必须是提货单位的整数倍", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // Compared with lblAvailable, the smallest of the supplier quantity, the held
                // quantity and the deliverable quantity, set in cbSupplyID_SelectedIndexChanged.
                if (int.Parse(tbPickAmount.Text.Trim()) > int.Parse(lblAvailable.Text))
                {
                    MyMessageBox.Show("存货不足", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Converts pieces to units: 30 pieces with a factor of 10 sends 3.
                long pickQty = long.Parse(tbPickAmount.Text.Trim()) / _factor;

                request.DeliveryType = "0";
                // Both combos' Text values must name an existing warehouse and supplier for these
                // lookups.
                request.WarehouseID = dicWarehouse[cbWarehouse.Text][cbSupplyID.Text].WarehouseID;
                request.SupplyID = dicWarehouse[cbWarehouse.Text][cbSupplyID.Text].SupplyID;
                request.DeliveryQty = pickQty.ToString();

                //配送地址无
                request.AddressID1 = "-1";
                // In the fee request, -1 marks each address slot as unused.
                request.DeliveryAmount1 = "-1";
                request.AddressID2 = "-1";
                request.DeliveryAmount2 = "-1";
                request.AddressID3 = "-1";
                request.DeliveryAmount3 = "-1";

            }
            else if (chkDelivery.Checked)
            {
                //配送时间冻结交收用
                DateTime d = dtpPickDate.Value;
                // Only the fee request moves a day forward; DeliverySupply sends the picked date
                // unchanged.
                request.DeliveryDate = d.AddDays(1).ToString("yyyy-MM-dd");//最优日期改为推迟一个交收日

                // Slot one is required. It is filled by the default-address query or by changing
                // address one.
                if (addr1 == null)
                {
                    MyMessageBox.Show("请添加配送地址", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if (string.IsNullOrEmpty(txtDeliveryAmount1.Text.Trim()))
                {
                    MyMessageBox.Show("请输入提货数量", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtDeliveryAmount1.Focus();
                    return;
                }

                // A remainder means the amount is not a whole number of pickup units.
                if (ConvertType.StrToLong(txtDeliveryAmount1.Text.Trim()) % _factor != 0)
                {
                    MyMessageBox.Show("配送数量必须是提货单位的整数倍", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtDeliveryAmount1.Focus();
                    return;
                }

                request.DeliveryType = "1";
                request.WarehouseID = "-1";
                request.SupplyID = "-1";
                // Empty boxes count as 0. With a factor of 10 and amounts 20, 30 and empty,
                // DeliveryQty is 5 and DeliveryAmount1 becomes 2.
                request.DeliveryQty = ((ConvertType.StrToLong(txtDeliveryAmount1.Text, 0) + ConvertType.StrToLong(txtDeliveryAmount2.Text, 0) + ConvertType.StrToLong(txtDeliveryAmount3.Text, 0)) / _factor).ToString();

                request.AddressID1 = addr1.CountryID;
                request.DeliveryAmount1 = (ConvertType.StrToLong(txtDeliveryAmount1.Text) / _factor).ToString();

                // Slots two and three are checked only when their panels are visible, that is
                // after they have been added. Otherwise -1 placeholders are sent.
                if (pnlSelectedAddress2.Visible)
                {
                    if (addr2 == null)
                    {
                        MyMessageBox.Show("请添加配送地址", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    if (string.IsNullOrEmpty(txtDeliveryAmount2.Text.Trim()))
                    {
                        MyMessageBox.Show("请输入提货数量", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtDeliveryAmount2.Focus();
                        return;
                    }

                    if (ConvertType.StrToLong(txtDeliveryAmount2.Text.Trim()) % _factor != 0)
                    {
                        MyMessageBox.Show("配送数量必须是提货单位的整数倍", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtDeliveryAmount2.Focus();
                        return;
                    }

                    request.AddressID2 = addr2.CountryID;
                    request.DeliveryAmount2 = (ConvertType.StrToLong(txtDeliveryAmount2.Text) / _factor).ToString();
                }
                else
                {
                    request.AddressID2 = "-1";
                    request.DeliveryAmount2 = "-1";
                }

                if (pnlSelectedAddress3.Visible)
                {
                    if (addr3 == null)
                    {
                        MyMessageBox.Show("请添加配送地址", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    if (string.IsNullOrEmpty(txtDeliveryAmount3.Text.Trim()))
                    {
                        MyMessageBox.Show("请输入提货数量", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtDeliveryAmount3.Focus();
                        return;
                    }

                    if (ConvertType.StrToLong(txtDeliveryAmount3.Text.Trim()) % _factor != 0)
                    {
                        MyMessageBox.Show("配送数量必须是提货单位的整数倍", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtDeliveryAmount3.Focus();
                        return;
                    }

                    request.AddressID3 = addr3.CountryID;
                    request.DeliveryAmount3 = (ConvertType.StrToLong(txtDeliveryAmount3.Text) / _factor).ToString();
                }
                else
                {
                    request.AddressID3 = "-1";
                    request.DeliveryAmount3 = "-1";
                }

                // The stock check compares the summed pieces, 50 in the example above, with
                // lblDeliveryAvaliable. It runs after all request fields are set, so failing here
                // drops the request without sending it.
                long t = ConvertType.StrToLong(txtDeliveryAmount1.Text, 0)
                    + ConvertType.StrToLong(txtDeliveryAmount2.Text, 0)
                    + ConvertType.StrToLong(txtDeliveryAmount3.Text, 0);
                if (ConvertType.StrToLong(lblDeliveryAvaliable.Text) < t)
                {
                    MyMessageBox.Show("存货不足", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }

            // The fee reply comes back through FundCallbackState and is marshalled to
            // FundFillData.
            WaitCallback cb = FundCallbackState;
            try
            {
                SaleDeliveryFundApplyService reqServer = new SaleDeliveryFundApplyService();
                reqServer.SaleDeliveryFundApplyByAsync(request, cb);
            }
            catch (Exception ex)
            {
                SaleService.SaleMemoryData.GetInstance().SaleLogger.Error("查询出错，错误原因为：" + ex.Message);
            }
        }

        private void FundCallbackState(object state)
        {
            SendOrPostCallback method = new SendOrPostCallback(FundFillData);
            synchronizationContest.Send(method, state);
        }

        private void FundFillData(object state)
        {
            SaleDeliveryFundApplyResponseVO responsePack = (SaleDeliveryFundApplyResponseVO)state;

            if (responsePack == null)
            {
                SaleService.SaleMemoryData.GetInstance().SaleLogger.Error("返回包为空");
                return;
            }

            // The prompt depends on which mode is checked when the reply arrives. Delivery adds
            // the FrozenPersentFee delivery charge first.
            if (responsePack.Result.RetCode == 0)
            {
                string str = string.Empty;
                if (chkSelfPick.Checked)
                {
                    str = string.Format("提交申请需要收取以下费用：交收费用：{0}，保险费：{1}，仓储费：{2}，托管费：{3}，确认进行提货操作吗？",
                  responsePack.Result.FrozenDeliveryFee, responsePack.Result.FrozenInsuranceFee,
                  responsePack.Result.FrozenStorageFee, responsePack.Result.FrozenTrusteeFee);
                }
                else
                {
                    str = string.Format("提交申请需要收取以下费用：配送费用：{0},交收费用：{1}，保险费：{2}，仓储费：{3}，托管费：{4}，确认进行提货操作吗？",
                 responsePack.Result.FrozenPersentFee, responsePack.Result.FrozenDeliveryFee, responsePack.Result.FrozenInsuranceFee,
                 responsePack.Result.FrozenStorageFee, responsePack.Result.FrozenTrusteeFee);
                }

                // Only Yes leads to DeliverySupply. It builds a new request from the controls'
                // current values and does not reuse the fee request.
                if (MyMessageBox.Show(str, "操作提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    DeliverySupply();
                }
            }
            else
            {
                MyMessageBox.Show(responsePack.Result.RetMessage, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region 交收申请

        private void cbSupply_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.lblAvailable.Text = dicWarehouse[cbWarehouse.Text][cbSupplyID.Text].Quantity.ToString();
        }

        /// <summary>
        /// 提交交收申请
        /// </summary>
        private void DeliverySupply()
        {
            // Relies on the checks already made in GetDeliveryMoney and reads every value again
            // from the controls.
            var curUserInfo = CommonMemoryData.GetInstance().GetCurUserInfo();

            if (curUserInfo == null)
            {
                return;
            }

            SaleDeliveryApplyRequestVO request = new SaleDeliveryApplyRequestVO();
            request.UserID = curUserInfo.UserID;
            request.SessionID = curUserInfo.UserLogoedInfo.SessionID.ToString();
            request.CommodityID = _commodityID;
           
            request.DeliveryPerson = txtPicker.Text;//提货人
            request.DeliveryIDCard = txtPickerID.Text;
           
            request.DeliveryDate = dtpPickDate.Value.ToString("yyyy-MM-dd");

            // Invoice data is sent only when chkTicket is checked. Otherwise IsInvoice is 0 and
            // the name and tax number carry -1.
            if (chkTicket.Checked)
            {
                request.IsInvoice = "1";
                request.InvoiceName = txtTicketName.Text;
                request.InvoiceTaxNo = txtTicketNo.Text;
            }
            else
            {
                request.IsInvoice = "0";
                request.InvoiceName = "-1";
                request.InvoiceTaxNo = "-1";
            }

            if (chkSelfPick.Checked)
            {
                request.DeliveryType = "0";

                request.WarehouseID = dicWarehouse[cbWarehouse.Text][cbSupplyID.Text].WarehouseID;
                request.SupplyID = dicWarehouse[cbWarehouse.Text][cbSupplyID.Text].SupplyID;
                // Same conversion as in the fee request: 30 pieces at a factor of 10 gives 3
                // units.
                request.DeliveryQty = (ConvertType.StrToLong(tbPickAmount.Text.Trim()) / _factor).ToString();

                //配送地址无
                request.ReceiverPerson1 = "-1";
                // In self-pickup mode every address slot field is sent as -1.
                request.AddressID1 = "-1";
                request.Address1 = "-1";
                request.Telephone1 = "-1";
                request.DeliveryAmount1 = "-1";
                request.ReceiverPerson2 = "-1";
                request.AddressID2 = "-1";
                request.Address2 = "-1";
                request.Telephone2 = "-1";
                request.DeliveryAmount2 = "-1";
                request.ReceiverPerson3 = "-1";
                request.AddressID3 = "-1";
                request.Address3 = "-1";
                request.Telephone3 = "-1";
                request.DeliveryAmount3 = "-1";
                request.Remarks = tbRemarkes.Text;
               
            }
            else if (chkDelivery.Checked)
            {
                request.DeliveryType = "1";

                request.WarehouseID = "-1";
                request.SupplyID = "-1";
                request.DeliveryQty = ((ConvertType.StrToLong(txtDeliveryAmount1.Text, 0) + ConvertType.StrToLong(txtDeliveryAmount2.Text, 0) + ConvertType.StrToLong(txtDeliveryAmount3.Text, 0)) / _factor).ToString();

                request.ReceiverPerson1 = addr1.DeliveryPerson;
                request.AddressID1 = addr1.CountryID;
                // Joins city name and detail address directly, as the shown address text does.
                request.Address1 = addr1.CityName + addr1.DetailAddress;
                request.Telephone1 = addr1.Telephone;
                request.DeliveryAmount1 = (ConvertType.StrToLong(txtDeliveryAmount1.Text) / _factor).ToString();
                // Here unused slots are decided by addr2 and addr3 being null and are sent as
                // empty strings. The fee request decided by panel visibility and sent -1.
                if (addr2 != null)
                {
                    request.ReceiverPerson2 = addr2.DeliveryPerson;
                    request.AddressID2 = addr2.CountryID;
                    request.Address2 = addr2.CityName + addr2.DetailAddress;
                    request.Telephone2 = addr2.Telephone;
                    request.DeliveryAmount2 = (ConvertType.StrToLong(txtDeliveryAmount2.Text) / _factor).ToString();
                }
                else
                {
                    request.ReceiverPerson2 = "";
                    request.AddressID2 = "";
                    request.Address2 = "";
                    request.Telephone2 = "";
                    request.DeliveryAmount2 = "";
                }
                if (addr3 != null)
                {
                    request.ReceiverPerson3 = addr3.DeliveryPerson;
                    request.AddressID3 = addr3.CountryID;
                    request.Address3 = addr3.CityName + addr3.DetailAddress;
                    request.Telephone3 = addr3.Telephone;
                    request.DeliveryAmount3 = (ConvertType.StrToLong(txtDeliveryAmount3.Text) / _factor).ToString();
                }
                else
                {
                    request.ReceiverPerson3 = "";
                    request.AddressID3 = "";
                    request.Address3 = "";
                    request.Telephone3 = "";
                    request.DeliveryAmount3 = "";
                }
                request.Remarks = tbRemarksDe.Text;
            }

            WaitCallback cb = DeliveryCallbackState;

            try
            {
                SaleDeliveryApplyService reqServer = new SaleDeliveryApplyService();
                reqServer.SaleDeliveryApplyByAsync(request, cb);
            }
            catch (Exception ex)
            {
                SaleService.SaleMemoryData.GetInstance().SaleLogger.Error("查询出错，错误原因为：" + ex.Message);
            }
        }

        private void DeliveryCallbackState(object state)
        {
            // Runs DeliveryFillData on the UI thread, blocking the worker until it finishes.
            SendOrPostCallback method = new SendOrPostCallback(DeliveryFillData);
            synchronizationContest.Send(method, state);
        }

        private void DeliveryFillData(object state)
        {
            SaleDeliveryApplyResponseVO responsePack = (SaleDeliveryApplyResponseVO)state;

            if (responsePack == null)
            {
                SaleService.SaleMemoryData.GetInstance().SaleLogger.Error("返回包为空");
                return;
            }

            // Success is recognised only when RetCode, turned into a string, equals this exact
            // code. Any other value, 0 included, shows the server's RetMessage instead.
            if (responsePack.Result.RetCode.ToString() == "307320051000")
            {
                MyMessageBox.Show("申请成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The form is disposed and closed only after the user dismisses the success
                // message.
                this.Dispose();
                this.Close();
            }
            else
            {
                MyMessageBox.Show(responsePack.Result.RetMessage, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region 窗体事件
        /// <summary>
        /// Shared by txtPickNumber and the three delivery amount boxes. Any key other than a digit
        /// or backspace (char 8) is swallowed.
        /// </summary>
        private void txtPickNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 8 && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Shared by the same four boxes. Both total labels get the sum of the delivery amounts,
        /// with empty boxes counting 0, so 20, 30 and empty give 50. lblPickAmount gets
        /// txtPickNumber times the factor.
        /// </summary>
        private void txtPickNumber_TextChanged(object sender, EventArgs e)
        {
            this.lblTotalAmount.Text = (ConvertType.StrToLong(txtDeliveryAmount1.Text, 0) + ConvertType.StrToLong(txtDeliveryAmount2.Text, 0) + ConvertType.StrToLong(txtDeliveryAmount3.Text, 0)).ToString();
            this.lblTotalNumber.Text = (ConvertType.StrToLong(txtDeliveryAmount1.Text, 0) + ConvertType.StrToLong(txtDeliveryAmount2.Text, 0) + ConvertType.StrToLong(txtDeliveryAmount3.Text, 0)).ToString();
            this.lblPickAmount.Text = (ConvertType.StrToLong(txtPickNumber.Text, 0) * _factor).ToString();
        }

        private void cbSupplyID_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The available self-pickup quantity is the smallest of the supplier's quantity, the
            // held quantity and, when known, the commodity's deliverable quantity. For example,
            // 500, 300 and 200 show 200.
            long d = dicWarehouse[cbWarehouse.Text][cbSupplyID.Text].Quantity > _holdQty ? _holdQty : dicWarehouse[cbWarehouse.Text][cbSupplyID.Text].Quantity;

            SaleEnableDeliveryQueryResultCollectionVO enable = null;
            // _dicEnable stays null until EnableData has run, so a supplier picked before that
            // reply shows no deliverable cap.
            if (_dicEnable != null)
            {
                _dicEnable.TryGetValue(_commodityID, out enable);
            }
            this.lblAvailable.Text = enable != null && d > enable.DeliveryQty ? enable.DeliveryQty.ToString() : d.ToString();
        }

        /// <summary>
        /// Maps CommodityID to its deliverable quantity record; built by EnableData.
        /// </summary>
        private Dictionary<string, SaleEnableDeliveryQueryResultCollectionVO> _dicEnable;
        private void GetEnableDelivery()
        {
            WaitCallback cb = EnableState;

            // The request takes no condition. EnableData picks this commodity's entry from the
            // reply by CommodityID.
            new SaleEnableDeliveryQueryService().QuerySaleEnableDeliveryByAsync(cb);
        }

        private void EnableState(object state)
        {
            SendOrPostCallback method = new SendOrPostCallback(EnableData);
            synchronizationContest.Send(method, state);
        }

        private void EnableData(object state)
        {
            List<SaleEnableDeliveryQueryResultCollectionVO> responsePack = (List<SaleEnableDeliveryQueryResultCollectionVO>)state;

            // A null or empty reply leaves _dicEnable and the delivery label unchanged.
            if (responsePack == null || responsePack.Count == 0)
                return;
            _dicEnable = new Dictionary<string, SaleEnableDeliveryQueryResultCollectionVO>();
            foreach (SaleEnableDeliveryQueryResultCollectionVO vo in responsePack)
            {
                // A repeated CommodityID in the reply makes Add throw.
                _dicEnable.Add(vo.CommodityID, vo);
            }

            // Delivery availability sums every supplier of every warehouse, then applies the held
            // and deliverable caps. Warehouses of 200 and 150, a hold of 300 and a deliverable 250
            // give 350, then 300, then 250.
            long t = 0;
            foreach (Dictionary<string, SaleWarehouseQueryResultCollectionVO> d in dicWarehouse.Values)
            {
                foreach (SaleWarehouseQueryResultCollectionVO warehouse in d.Values)
                {
                    t += warehouse.Quantity;
                }
            }

            long tt = t > _holdQty ? _holdQty : t;
            SaleEnableDeliveryQueryResultCollectionVO enable;
            _dicEnable.TryGetValue(_commodityID, out enable);
            this.lblDeliveryAvaliable.Text = enable != null && tt > enable.DeliveryQty ? enable.DeliveryQty.ToString() : tt.ToString();
        }
        #endregion

        #region 收货地址
        //查询收货地址信息
        private void AdressDataQuery()
        {
            // 封装请求对象
            UserInfoVO curUserInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            // Runs each time delivery mode is chosen. With no logged-in user nothing is requested.
            if (curUserInfo == null)
            {
                return;
            }

            PersonalDeliveryAddressQueryRequestVO request = new PersonalDeliveryAddressQueryRequestVO();
            request.UserID = curUserInfo.UserID;
            request.SessionID = curUserInfo.UserLogoedInfo.SessionID;

            // 请求服务
            WaitCallback handle = AdressDataQueryCallback;
            try
            {
                PersonalDeliveryAddressQueryService reqServer = new PersonalDeliveryAddressQueryService();

                reqServer.QueryServiceByAsync(request, handle);
            }
            catch (Exception ex)
            {
                SaleService.SaleMemoryData.GetInstance().SaleLogger.Error("查询出错，错误原因为：" + ex.Message);
            }
        }

        //查询收货地址信息回调
        private void AdressDataQueryCallback(object state)
        {
            // Send passes exceptions from GetAddressData back to this worker callback. They are
            // caught and logged here.
            try
            {
                SendOrPostCallback method = GetAddressData;
                synchronizationContest.Send(method, state);
            }
            catch (Exception ex)
            {
                SaleService.SaleMemoryData.GetInstance().SaleLogger.Error("获取收货地址信息回调方法出错：" + ex.Message);
                return;
            }
        }

        private void GetAddressData(object o)
        {
            PersonalDeliveryAddressQueryResponseVO rspPack = o as PersonalDeliveryAddressQueryResponseVO;
            if ((rspPack == null) || (rspPack.Result == null))
            {
                return;
            }

            // A negative RetCode or a missing list ends silently and leaves addr1 as it was.
            if ((rspPack.Result.RetCode < 0) || (rspPack.ResultList == null))
            {
                return;
            }

            List<PersonalDeliveryAddressQueryResultlistCollectionVO> list = rspPack.ResultList.ResultCollection;

            for (int i = 0; i < list.Count; i++)
            {
                PersonalDeliveryAddressQueryResultlistCollectionVO tmp = list[i];

                // Takes the first address whose IsDefault is 1 as slot one and stops. If none is
                // marked default, addr1 keeps its earlier value and may still be null.
                if (!(tmp.IsDefault).Equals("0") && (tmp.IsDefault).Equals("1"))
                {
                    this.addr1 = tmp;
                    lblDeliveryAddress1.Text = (tmp.DeliveryPerson + " " + tmp.Telephone + " " + tmp.CityName + tmp.DetailAddress);

                    return;
                }
            }
        }
        #endregion
    }
}
