/*
 * Collects a delivery request in two asynchronous rounds and keeps several controls in step along
 * the way. The constructor starts queries for deliverable commodities and for the default address.
 * Their replies fill two index-aligned commodity combos, the dicDeliveryQty piece map and the
 * recipient fields. Choosing a commodity starts a warehouse query, whose reply fills cboWarehouse
 * together with warehouseList and warehouseIDName. Choosing a warehouse then derives the maximum
 * piece count from both stores. Submitting runs ValidateData and asks for a fee quote, and only
 * after the trader confirms the quote is the delivery request sent; success refreshes the main
 * form's views and closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using ZenvovelDIYForm;
using OwnDrawControl;
using OwnDrawControl.Zenvovel.Control.MyButton;
using OwnDrawControl.Zenvovel.Control.MyComboBox;
using OwnDrawControl.Zenvovel.Control.MyDateTimePicker;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using OwnDrawControl.Zenvovel.Control.MyPanel;
using OwnDrawControl.Zenvovel.Control.MyTextBox;
using SaleService;
using SaleService.Service.SaleOperateService;
using SaleService.VO.SaleOperateVO;
using SaleTradeView.Handle;
using SaleTradeView.Library;
using UtilCommon;
namespace SaleTradeView.OperateDialogForm
{
	/// <summary>
	/// Dialog for a one-step delivery application. The trader picks a commodity, a warehouse, a
	/// piece count, the latest pickup date and a recipient. The quoted fees are shown for
	/// confirmation before the request is submitted. Every service reply comes back on a worker
	/// thread and is marshalled to the UI thread through the main form's synchronization context.
	/// </summary>
	public class SaleSimpleDelivery : MyForm
	{
		/// <summary>
		/// Left null until a real commodity is chosen. cboCommodityId_SelectedIndexChanged then
		/// replaces it with a new instance for each warehouse query.
		/// </summary>
		private SaleService.Service.SaleOperateService.SaleWarehouseService saleWarehouseService;
		private SaleService.Service.SaleOperateService.SaleEnableDeliveryQueryService saleEnableDeliveryQueryService = new SaleService.Service.SaleOperateService.SaleEnableDeliveryQueryService();
		/// <summary>
		/// Maps a commodity ID to its deliverable amount in whole pieces. AddDeliveryCommodity
		/// rebuilds it, adding each code at the same time as its combo item, and
		/// cboWarehouse_SelectedIndexChanged reads it by the selected code.
		/// </summary>
		private Dictionary<string, long> dicDeliveryQty = new Dictionary<string, long>();
		/// <summary>
		/// Maps a warehouse's display name to its ID for the current commodity. Both request
		/// builders turn the selected warehouse text into an ID through it.
		/// </summary>
		private Dictionary<string, string> warehouseIDName = new Dictionary<string, string>();
		/// <summary>
		/// Holds the last non-empty warehouse reply. FillWarehouse adds its names to cboWarehouse
		/// in list order, and cboWarehouse_SelectedIndexChanged reads it at the combo index minus
		/// one.
		/// </summary>
		private List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO.SaleWarehouseQueryResultCollectionVO> warehouseList = new List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO.SaleWarehouseQueryResultCollectionVO>();
		private SaleService.Service.SaleOperateService.SimpleDeliveryFundQueryService simpleDeliveryFundQueryService = new SaleService.Service.SaleOperateService.SimpleDeliveryFundQueryService();
		private SaleService.Service.SaleOperateService.SimpleDeliveryService simpleDeliveryService = new SaleService.Service.SaleOperateService.SimpleDeliveryService();
		/// <summary>
		/// Supplies the synchronization context that every reply callback uses, the query windows
		/// flagged after a successful submit, and the owner passed to the address picker.
		/// </summary>
		private SaleTrade mainForm;
		private BillService.Service.DeliveryAddressQueryService addressService = new BillService.Service.DeliveryAddressQueryService();
		/// <summary>
		/// Holds the AddressID of whichever saved address last filled the recipient fields, whether
		/// from the default-address query or from the picker.
		/// </summary>
		private string current_address_id = string.Empty;
		private IContainer components;
		private Label lbCommodityID;
		private Label lbCommodityName;
		private Label lbWareHouse;
		private Label lbDeliveryQuantity;
		private Label lbDeliveryQty;
		private Label lbDeliveryDate;
		private ComboBoxEx cboCommodityId;
		private MyTextBox tbDeliveryCount;
		private ComboBoxEx cboWarehouse;
		private DateTimePicker dtpDate;
		private ZenvovelButton btnRegister;
		private Label lbMaxCount;
		private Label lbMaxCountValue;
		private ComboBoxEx cboCommodityNameValue;
		private Label lbDeliveryQtyValue;
		private ZenvovelButton btnReset;
		private Label labBillLoading;
		private MyTextBox txtBillLoading;
		private Label labBillLoadingID;
		private MyTextBox txtBillLoadingID;
		private Label laboutBillType;
		private RadioButton rdoSelfTake;
		private RadioButton rdoDistribution;
		private Label labTakeGoodsAddress;
		private Label labPostCode;
		private MyTextBox txtPostCode;
		private MyTextBox txtTelPhone;
		private Label labTelPhone;
		private MyPanel myPanelAdress;
		private RichTextBox richTextTakeGoodsAddress;
		private ZenvovelButton btnSeleceAddress;
		private Panel pnlContext;

		public SaleSimpleDelivery(SaleTrade saleTrade)
		{
			this.InitializeComponent();
			// Set before the queries below start, because every reply reaches the UI thread
			// through mainForm.
			this.mainForm = saleTrade;
			this.SetColor();
			// Returns at once. The commodity combos stay empty until the reply has been handled,
			// which can be after the dialog is already shown.
			this.SaleEnableDeliveryQuery();
			// The latest pickup date cannot be earlier than today.
			this.dtpDate.MinDate = DateTime.Today;
			// rdoSelfTake starts checked, so this applies the self-pickup layout. The designer's
			// own sizes are the taller shipping layout.
			this.SetControlVisable();
			this.GetDeliveryAddress();
		}

		/// <summary>
		/// Overrides the designer colors with the shared SysColors theme. The chained assignments
		/// give the text boxes one common background, text and border color, and the address panel
		/// the same border color.
		/// </summary>
		private void SetColor()
		{
			this.BackColor = SYSCommon.Library.SysColors.ShowDialogTopColor;
			this.ForeColor = SYSCommon.Library.SysColors.ForeColor;
			this.TitleFontColor = SYSCommon.Library.SysColors.FormTopForColor;
			this.pnlContext.BackColor = SYSCommon.Library.SysColors.ShowDialogContentColor;
			this.btnRegister.ForeColor = SYSCommon.Library.SysColors.ButtonForeColor;
			this.btnRegister.BackColor = SYSCommon.Library.SysColors.SelectButtonBackColor;
			this.btnRegister.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.SelectButtonMouseMoveBackColor;
			this.btnRegister.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.SelectButtonBackColor;
			this.btnReset.ForeColor = SYSCommon.Library.SysColors.ButtonForeColor;
			this.btnReset.BackColor = SYSCommon.Library.SysColors.RefreshButtonBackColor;
			this.btnReset.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.RefreshButtonMouseMoveBackColor;
			this.btnReset.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.RefreshButtonBackColor;
			this.txtBillLoading.BackColor = this.txtBillLoadingID.BackColor = this.txtPostCode.BackColor = this.txtTelPhone.BackColor = this.richTextTakeGoodsAddress.BackColor = SYSCommon.Library.SysColors.TextBoxBackColor;
			this.txtBillLoading.ForeColor = this.txtBillLoadingID.ForeColor = this.txtPostCode.ForeColor = this.txtTelPhone.ForeColor = this.richTextTakeGoodsAddress.ForeColor = SYSCommon.Library.SysColors.ForeColor;
			this.txtBillLoading.BorderColor = this.txtBillLoadingID.BorderColor = this.txtPostCode.BorderColor = this.txtTelPhone.BorderColor = this.myPanelAdress.BorderColor = SYSCommon.Library.SysColors.TextBoxBorderColor;
			this.btnSeleceAddress.BackColor = SYSCommon.Library.SysColors.SureButtonBackColor;
			this.btnSeleceAddress.ForeColor = SYSCommon.Library.SysColors.ButtonForeColor;
			this.btnSeleceAddress.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.SureButtonMouseMoveColor;
			this.btnSeleceAddress.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.SureButtonBackColor;
			ControlColorSet.SetColor(this.cboCommodityId);
			ControlColorSet.SetColor(this.cboCommodityNameValue);
			ControlColorSet.SetColor(this.cboWarehouse);
			ControlColorSet.SetColor(this.tbDeliveryCount);
			ControlColorSet.SetDateTimePicker(this.dtpDate);
		}

		/// <summary>
		/// Attached to CheckedChanged of both radio buttons, so one switch can raise it twice. Each
		/// call reads rdoSelfTake.Checked afresh, so the layout ends up matching the final choice.
		/// </summary>
		private void rdoSelfTake_CheckedChanged(object sender, EventArgs e)
		{
			this.SetControlVisable();
		}

		private void SetControlVisable()
		{
			// The address fields are hidden for self-pickup. The buttons move up and the panel and
			// form shrink, from 588/621 to 410/443 in height.
			if (this.rdoSelfTake.Checked)
			{
				this.txtTelPhone.Visible = this.btnSeleceAddress.Visible = this.labTakeGoodsAddress.Visible = this.myPanelAdress.Visible = false;
				this.labTelPhone.Visible = this.txtPostCode.Visible = false;
				this.labPostCode.Visible = this.richTextTakeGoodsAddress.Visible = false;
				this.btnRegister.Location = new Point(188, 339);
				this.btnReset.Location = new Point(307, 339);
				this.pnlContext.Height = 410;
				base.Height = 443;
			}
			else
			{
				this.txtTelPhone.Visible = this.btnSeleceAddress.Visible = this.labTakeGoodsAddress.Visible = this.myPanelAdress.Visible = true;
				this.labTelPhone.Visible = this.txtPostCode.Visible = true;
				this.labPostCode.Visible = this.richTextTakeGoodsAddress.Visible = true;
				// The address fields are placed again explicitly, because the layout for
				// self-pickup does not cover them.
				this.labTakeGoodsAddress.Location = new Point(174, 330);
				this.myPanelAdress.Location = new Point(264, 327);
				this.labPostCode.Location = new Point(198, 404);
				this.txtPostCode.Location = new Point(264, 399);
				this.labTelPhone.Location = new Point(198, 436);
				this.txtTelPhone.Location = new Point(264, 431);
				this.btnSeleceAddress.Location = new Point(146, 465);
				this.btnRegister.Location = new Point(188, 510);
				this.btnReset.Location = new Point(307, 510);
				this.pnlContext.Height = 588;
				base.Height = 621;
			}
		}

		/// <summary>
		/// Called from the constructor and from GetSaleDeliveryApply. Only the request is started
		/// here; SaleEnableDeliveryQueryCallback receives the reply.
		/// </summary>
		public void SaleEnableDeliveryQuery()
		{
			WaitCallback o_Callback = new WaitCallback(this.SaleEnableDeliveryQueryCallback);
			this.saleEnableDeliveryQueryService.QuerySaleEnableDeliveryByAsync(o_Callback);
		}

		/// <summary>
		/// Runs on the service's callback thread. Any exception caught here is only written to the
		/// log, and no message is shown to the trader.
		/// </summary>
		private void SaleEnableDeliveryQueryCallback(object o)
		{
			try
			{
				SendOrPostCallback sendOrPostCallback = new SendOrPostCallback(this.AddDeliveryCommodity);
				// Send blocks until AddDeliveryCommodity has run on the UI thread. Combo items may
				// only be touched there.
				this.mainForm.synchronizationContest.Send(sendOrPostCallback, o);
			}
			catch (Exception ex)
			{
				SaleMemoryData.GetInstance().SaleLogger.Error("可交收商品查询失败： " + ex.Message);
			}
		}

		public void AddDeliveryCommodity(object o)
		{
			// Both combos and the quantity map are cleared together. This keeps index alignment
			// and avoids duplicate keys when the query is run again after a successful submit.
			this.cboCommodityId.Items.Clear();
			this.cboCommodityId.Items.Add("请选择");
			this.cboCommodityNameValue.Items.Clear();
			this.cboCommodityNameValue.Items.Add("请选择");
			this.dicDeliveryQty.Clear();
			// A reply of any other type gives null here and is handled like an empty list.
			List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO.SaleEnableDeliveryQueryResultCollectionVO> list = o as List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO.SaleEnableDeliveryQueryResultCollectionVO>;
			if (list == null || list.Count == 0)
			{
				// Selecting the placeholder lets cboCommodityId_SelectedIndexChanged run its reset
				// branch, which clears the warehouse combo and the counts.
				this.cboCommodityId.SelectedIndex = 0;
				this.cboCommodityNameValue.SelectedIndex = 0;
			}
			else
			{
				// Sorts by commodity ID in ascending order before filling, so both combos list
				// items in the same order.
				list.Sort(delegate(SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO.SaleEnableDeliveryQueryResultCollectionVO DESC, SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO.SaleEnableDeliveryQueryResultCollectionVO ESC)
				{
					return DESC.CommodityID.CompareTo(ESC.CommodityID);
				});
				foreach (SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO.SaleEnableDeliveryQueryResultCollectionVO current in list)
				{
					// Null entries are skipped by both combos and the map alike, so their
					// alignment holds.
					if (current != null)
					{
						this.cboCommodityId.Items.Add(current.CommodityID);
						if (CommodityCollectionHandle.GetCommodityCollection() != null && CommodityCollectionHandle.GetCommodityCollection().ContainsKey(current.CommodityID.ToString()))
						{
							// The division below assumes a nonzero ConversionQty; a value of 0
							// would throw DivideByZeroException.
							long conversionQty = CommodityCollectionHandle.GetCommodityCollection()[current.CommodityID.ToString()].ConversionQty;
							// Stores the deliverable amount in whole pieces, using integer
							// division, so any remainder is dropped. Example: DeliveryQty 250 with
							// ConversionQty 100 stores 2.
							this.dicDeliveryQty.Add(current.CommodityID, current.DeliveryQty / conversionQty);
							this.cboCommodityNameValue.Items.Add(CommodityCollectionHandle.GetCommodityCollection()[current.CommodityID.ToString()].CommodityName);
						}
						else
						{
							// A commodity missing from the local collection gets 0 pieces, so its
							// maximum count shows 0. Add throws on a duplicate CommodityID.
							this.dicDeliveryQty.Add(current.CommodityID, 0L);
							// An empty name is still added so the name combo keeps the same item
							// count and order as the code combo. The two combos mirror each other
							// purely by index.
							this.cboCommodityNameValue.Items.Add("");
						}
					}
				}
				// Leaving the placeholder selected means no warehouse query starts until the
				// trader picks a commodity.
				this.cboCommodityId.SelectedIndex = 0;
				this.cboCommodityNameValue.SelectedIndex = 0;
			}
		}

		private void cboCommodityId_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The warehouse list is rebuilt on every commodity change. Stale warehouses must never
			// stay selectable for a different commodity.
			this.cboWarehouse.Items.Clear();
			this.cboWarehouse.Items.Add("请选择");
			// A SelectedIndex of -1, as on an empty combo, also takes the reset branch below.
			if (this.cboCommodityId.SelectedIndex > 0)
			{
				// Keeps the name combo on the same index. This relies on both combos being filled
				// in lockstep in AddDeliveryCommodity.
				this.cboCommodityNameValue.SelectedIndex = this.cboCommodityId.SelectedIndex;
				this.saleWarehouseService = new SaleService.Service.SaleOperateService.SaleWarehouseService();
				SaleWarehouseQueryConditionVO saleWarehouseQueryConditionVO = new SaleWarehouseQueryConditionVO();
				// SelectedItem is the CommodityID stored by AddDeliveryCommodity, and its string
				// form becomes the query key.
				saleWarehouseQueryConditionVO.CommodityID = this.cboCommodityId.SelectedItem.ToString();
				WaitCallback o_Callback = new WaitCallback(this.SaleWarehouseQueryCallback);
				// The combo is filled later by FillWarehouse on the UI thread. Until then it holds
				// only the placeholder.
				this.saleWarehouseService.QueryWarehouseByAsync(saleWarehouseQueryConditionVO, o_Callback);
				return;
			}
			this.cboCommodityNameValue.SelectedIndex = 0;
			// Selecting the placeholder raises cboWarehouse_SelectedIndexChanged, whose index-0
			// branch clears the same three fields that the next lines set.
			this.cboWarehouse.SelectedIndex = 0;
			this.lbMaxCountValue.Text = "0";
			this.tbDeliveryCount.Text = string.Empty;
			this.lbDeliveryQtyValue.Text = "0";
		}

		private void SaleWarehouseQueryCallback(object o)
		{
			try
			{
				// Failures caught here are only logged.
				SendOrPostCallback sendOrPostCallback = new SendOrPostCallback(this.FillWarehouse);
				this.mainForm.synchronizationContest.Send(sendOrPostCallback, o);
			}
			catch (Exception ex)
			{
				SaleMemoryData.GetInstance().SaleLogger.Error("获取交收仓库的回调出错： " + ex.Message);
			}
		}

		private void FillWarehouse(object o)
		{
			List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO.SaleWarehouseQueryResultCollectionVO> list = o as List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO.SaleWarehouseQueryResultCollectionVO>;
			if (list == null || list.Count == 0)
			{
				// An empty reply leaves only the placeholder. warehouseList and warehouseIDName
				// keep the previous commodity's entries, but with no other item to select, the
				// index-minus-one lookup is never reached.
				this.cboWarehouse.SelectedIndex = 0;
			}
			else
			{
				// The reply list is kept by reference, and cboWarehouse_SelectedIndexChanged
				// indexes into it.
				this.warehouseList = list;
				// Cleared only here, after a non-empty reply, so names from an earlier commodity
				// do not linger.
				this.warehouseIDName.Clear();
				foreach (SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO.SaleWarehouseQueryResultCollectionVO current in list)
				{
					if (current != null)
					{
						this.cboWarehouse.Items.Add(current.WarehouseName);
						// Warehouses are keyed by display name, because the request later looks up
						// the ID from the selected text. Dictionary.Add throws if two warehouses
						// share a name.
						this.warehouseIDName.Add(current.WarehouseName, current.WarehouseID);
					}
				}
				// Selecting the placeholder makes the trader choose a warehouse, and it resets the
				// counts through cboWarehouse_SelectedIndexChanged.
				this.cboWarehouse.SelectedIndex = 0;
			}
		}

		private void cboCommodityNameValue_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.cboCommodityNameValue.SelectedIndex > 0)
			{
				// Setting the code combo's index raises its SelectedIndexChanged, which sets this
				// combo back to the same index. No further change event follows, so the two
				// handlers do not loop.
				this.cboCommodityId.SelectedIndex = this.cboCommodityNameValue.SelectedIndex;
			}
			else
			{
				this.cboCommodityId.SelectedIndex = 0;
			}
		}

		private void cboWarehouse_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Clearing tbDeliveryCount in this branch also raises its TextChanged, which sets the
			// quantity to 0 again.
			if (this.cboWarehouse.SelectedIndex == 0)
			{
				this.lbMaxCountValue.Text = "0";
				this.tbDeliveryCount.Text = string.Empty;
				this.lbDeliveryQtyValue.Text = "0";
			}
			else if (CommodityCollectionHandle.GetCommodityCollection() != null && CommodityCollectionHandle.GetCommodityCollection().ContainsKey(this.cboCommodityId.Text.ToString()))
			{
				// The typed piece count is not cleared when the warehouse changes, so a count
				// above the new maximum is caught only by ValidateData.
				long conversionQty = CommodityCollectionHandle.GetCommodityCollection()[this.cboCommodityId.Text.ToString()].ConversionQty;
				// The maximum piece count is the smaller of the warehouse stock and the held
				// deliverable amount, both in whole pieces. Index minus one skips the "请选择"
				// placeholder at index 0. Example: stock 1050, ConversionQty 100 gives 10; held 8
				// pieces gives a maximum of 8.
				this.lbMaxCountValue.Text = Math.Min(this.warehouseList[this.cboWarehouse.SelectedIndex - 1].Quantity / conversionQty, this.dicDeliveryQty[this.cboCommodityId.Text]).ToString();
			}
			else
			{
				// A commodity missing from the local collection gets a maximum of 0, so
				// ValidateData rejects any count that converts above 0.
				this.lbMaxCountValue.Text = "0";
			}
		}

		private void tbDeliveryCount_TextChanged(object sender, EventArgs e)
		{
			try
			{
				// An empty box shows 0. This happens on reset and whenever the commodity or the
				// warehouse goes back to the placeholder.
				if (string.IsNullOrEmpty(this.tbDeliveryCount.Text))
				{
					this.lbDeliveryQtyValue.Text = "0";
				}
				else if (CommodityCollectionHandle.GetCommodityCollection() != null && CommodityCollectionHandle.GetCommodityCollection().ContainsKey(this.cboCommodityId.SelectedItem.ToString()))
				{
					long conversionQty = CommodityCollectionHandle.GetCommodityCollection()[this.cboCommodityId.SelectedItem.ToString()].ConversionQty;
					// The delivery quantity is pieces times ConversionQty. Example: 3 pieces with
					// ConversionQty 100 shows 300. Any conversion failure lands in the catch,
					// which resets the quantity to 0.
					this.lbDeliveryQtyValue.Text = (conversionQty * ConvertType.StrToLong(this.tbDeliveryCount.Text)).ToString();
				}
			}
			catch (Exception)
			{
				this.lbDeliveryQtyValue.Text = "0";
				SaleMemoryData.GetInstance().SaleLogger.Error("交收件数转换交收数量出错！");
			}
		}

		private void GetDeliveryAddress()
		{
			// QueryDefault is sent as given. QueryAddressResult then picks the record flagged as
			// default from whatever comes back.
			BillService.VO.DeliveryAddressQueryConditionVO deliveryAddressQueryConditionVO = new BillService.VO.DeliveryAddressQueryConditionVO();
			deliveryAddressQueryConditionVO.QueryDefault = 2;
			if (this.addressService == null)
			{
				this.addressService = new BillService.Service.DeliveryAddressQueryService();
			}
			// The try covers only starting the query; problems with the reply are handled in
			// QueryAddressResult.
			try
			{
				WaitCallback o_Callback = new WaitCallback(this.AddressCallback);
				this.addressService.QueryDeliveryAddressByAsync(deliveryAddressQueryConditionVO, o_Callback);
			}
			catch (Exception ex)
			{
				SaleMemoryData.GetInstance().SaleLogger.Error("查询默认、全部地址出错，错误原因为：" + ex.Message);
			}
		}

		private void AddressCallback(object state)
		{
			// Unlike the other reply callbacks, this one has no try/catch, so an exception from
			// Send is not logged here.
			SendOrPostCallback sendOrPostCallback = new SendOrPostCallback(this.QueryAddressResult);
			this.mainForm.synchronizationContest.Send(sendOrPostCallback, state);
		}

		private void QueryAddressResult(object state)
		{
			// A reply of another type becomes null and is logged as an empty reply.
			List<BillProtocol.Zenvovel.VO.BillResultCollectionVO.DeliveryAddressQueryCollectionVO> list = state as List<BillProtocol.Zenvovel.VO.BillResultCollectionVO.DeliveryAddressQueryCollectionVO>;
			try
			{
				// Every failure in this method is only logged, and the recipient fields are left
				// as they are.
				if (list == null)
				{
					SaleMemoryData.GetInstance().SaleLogger.Error("查询默认、全部地址出错，错误原因为：返回包list为空");
				}
				else if (list.Count <= 0)
				{
					SaleMemoryData.GetInstance().SaleLogger.Error("查询默认、全部地址出错，错误原因为：返回包list count小于等于0");
				}
				else
				{
					// A record with a null IsDefault throws on Equals, which ends the search in
					// the catch below.
					foreach (BillProtocol.Zenvovel.VO.BillResultCollectionVO.DeliveryAddressQueryCollectionVO current in list)
					{
						// Only the first record flagged "1" fills the recipient fields. If no
						// record is flagged, the fields stay as they are.
						if (current.IsDefault.Equals("1"))
						{
							this.txtBillLoading.Text = current.ReceiveName;
							this.txtBillLoadingID.Text = current.ReceiveID;
							this.richTextTakeGoodsAddress.Text = current.ReceiveAddress;
							this.txtPostCode.Text = current.ReceivePost;
							this.txtTelPhone.Text = current.ReceivePhone;
							// Remembers which saved address filled the fields. The address picker
							// in Select_TransferEvent overwrites it too.
							this.current_address_id = current.AddressID;
							break;
						}
					}
				}
			}
			catch (Exception ex)
			{
				SaleMemoryData.GetInstance().SaleLogger.Error("查询默认、全部地址出错，错误原因为：" + ex.Message);
			}
		}

		private void txtTelPhone_KeyUp(object sender, KeyEventArgs e)
		{
			// The key is already in the box by KeyUp, so this does not stop input. Length is
			// capped by MaxLength 20.
			if (this.txtTelPhone.Text.Length > 8)
			{
				e.Handled = true;
			}
		}

		private void txtTelPhone_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Only Latin letters are blocked. Digits, symbols and other characters pass through.
			if ((e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar >= 'A' && e.KeyChar <= 'Z'))
			{
				e.Handled = true;
			}
		}

		private void txtBillLoadingID_KeyPress(object sender, KeyPressEventArgs e)
		{
			// The two control characters and backspace pass through unfiltered. Pasted text is not
			// checked key by key, so only ValidateData's IsIDCard check applies to it.
			if (e.KeyChar != '\u0016' && e.KeyChar != '\u0018')
			{
				if (e.KeyChar != '\b')
				{
					// Only letters and digits are accepted. The regex below narrows this to ASCII
					// letters and digits, because char.IsLetter also accepts non-Latin letters.
					if (!char.IsDigit(e.KeyChar) && !char.IsLetter(e.KeyChar))
					{
						e.Handled = true;
					}
					// Both checks can set Handled and neither resets it, so a character rejected
					// by either check stays rejected.
					string input = e.KeyChar.ToString();
					Regex regex = new Regex("^[0-9a-zA-Z]*$");
					if (!regex.IsMatch(input))
					{
						e.Handled = true;
					}
				}
			}
		}

		private void txtPostCode_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Same control-key exemptions as the ID box. Everything else must be a digit.
			if (e.KeyChar != '\u0016' && e.KeyChar != '\u0018')
			{
				if (e.KeyChar != '\b')
				{
					// Input is also capped at 6 characters by the box's MaxLength.
					if (!char.IsDigit(e.KeyChar))
					{
						e.Handled = true;
					}
				}
			}
		}

		private void btnRegister_Click(object sender, EventArgs e)
		{
			// The fee quote is requested first. The actual delivery request is sent only after the
			// trader confirms the quoted fees in SimpleDeliveryFundQuery.
			if (this.ValidateData())
			{
				SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO.SimpleDeliveryFundQueryRequestVO simpleDeliveryFundQueryRequestVO = new SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO.SimpleDeliveryFundQueryRequestVO();
				// ValidateData has already ruled out the placeholder, so SelectedItem is a real
				// commodity code here.
				simpleDeliveryFundQueryRequestVO.CommodityID = this.cboCommodityId.SelectedItem.ToString();
				// The picker's custom format makes this text yyyy-MM-dd.
				simpleDeliveryFundQueryRequestVO.DeliveryDate = this.dtpDate.Text;
				// DeliveryQty carries the piece count as typed, not the converted quantity in
				// lbDeliveryQtyValue; the final request does the same.
				simpleDeliveryFundQueryRequestVO.DeliveryQty = this.tbDeliveryCount.Text;
				// The warehouse ID is looked up from the selected display name in warehouseIDName.
				simpleDeliveryFundQueryRequestVO.WarehouseID = this.warehouseIDName[this.cboWarehouse.SelectedItem.ToString()];
				// The same DeliveryType value goes into the final request.
				simpleDeliveryFundQueryRequestVO.DeliveryType = "1";
				// OutgoingMode "0" is self-pickup and "1" is shipping. It must match the value
				// sent with the final request, or the quote would not fit the submission.
				if (this.rdoSelfTake.Checked)
				{
					simpleDeliveryFundQueryRequestVO.OutgoingMode = "0";
				}
				else
				{
					simpleDeliveryFundQueryRequestVO.OutgoingMode = "1";
				}
				WaitCallback o_Callback = new WaitCallback(this.SimpleDeliveryFundQueryCallback);
				// Returns at once. The quote arrives in SimpleDeliveryFundQuery through
				// SimpleDeliveryFundQueryCallback.
				this.simpleDeliveryFundQueryService.SimpleDeliveryFundQueryByAsync(simpleDeliveryFundQueryRequestVO, o_Callback);
			}
		}

		private void SimpleDeliveryFundQueryCallback(object o)
		{
			try
			{
				SendOrPostCallback sendOrPostCallback = new SendOrPostCallback(this.SimpleDeliveryFundQuery);
				this.mainForm.synchronizationContest.Send(sendOrPostCallback, o);
			}
			catch (Exception ex)
			{
				SaleMemoryData.GetInstance().SaleLogger.Error("交收资金信息的回调出错： " + ex.Message);
			}
		}

		private void SimpleDeliveryFundQuery(object o)
		{
			SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO.SimpleDeliveryFundQueryResponseVO simpleDeliveryFundQueryResponseVO = o as SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO.SimpleDeliveryFundQueryResponseVO;
			// A missing reply or Result is shown as a failure to get the fee information, and
			// nothing is submitted.
			if (simpleDeliveryFundQueryResponseVO == null || simpleDeliveryFundQueryResponseVO.Result == null)
			{
				MyMessageBox.Show("一键交收失败,无法获取资金信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand, ResourceFields.IconLabel);
			}
			else if (simpleDeliveryFundQueryResponseVO.Result.RetCode < 0L)
			{
				MyMessageBox.Show(simpleDeliveryFundQueryResponseVO.Result.RetMessage, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand, ResourceFields.IconLabel);
			}
			else
			{
				// The quantity shown is lbDeliveryQtyValue, the converted amount, while the fees
				// come from the quote.
				string message = string.Format("商品代码：{0}\r\n交收仓库：{1}\r\n交收数量：{2}\r\n交收费用：{3}\r\n保险费：{4}\r\n仓储费：{5}\r\n托管费：{6}\r\n配送费：{7}\r\n\r\n您确定要提交吗？", new object[]
				{
					this.cboCommodityId.Text,
					this.cboWarehouse.Text,
					this.lbDeliveryQtyValue.Text,
					simpleDeliveryFundQueryResponseVO.Result.DeliveryFee,
					simpleDeliveryFundQueryResponseVO.Result.InsuranceFee,
					simpleDeliveryFundQueryResponseVO.Result.WarehousingFee,
					simpleDeliveryFundQueryResponseVO.Result.TrusteeshipFee,
					simpleDeliveryFundQueryResponseVO.Result.DistributionFee
				});
				// Only OK submits. Cancel drops the quote and leaves the dialog open for changes.
				if (DialogResult.OK == MyMessageBox.Show(message, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, ResourceFields.IconLabel))
				{
					SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO.SimpleDeliveryRequestVO simpleDeliveryRequestVO = new SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO.SimpleDeliveryRequestVO();
					// The request is built from the controls' current values, not from the values
					// that were quoted.
					simpleDeliveryRequestVO.CommodityID = this.cboCommodityId.Text.ToString();
					simpleDeliveryRequestVO.DeliveryQty = this.tbDeliveryCount.Text;
					simpleDeliveryRequestVO.DeliveryDate = this.dtpDate.Text.ToString();
					// The warehouse is read by display text here rather than by SelectedItem; with
					// the DropDownList style both give the same name.
					simpleDeliveryRequestVO.WarehouseID = this.warehouseIDName[this.cboWarehouse.Text.ToString()];
					simpleDeliveryRequestVO.DeliveryType = "1";
					// Name and ID are trimmed before sending, while ValidateData checked their
					// format and length without trimming.
					simpleDeliveryRequestVO.UserName = this.txtBillLoading.Text.Trim();
					simpleDeliveryRequestVO.UserIDNO = this.txtBillLoadingID.Text.Trim();
					// The same radio choice as in the quote request decides OutgoingMode here.
					if (this.rdoSelfTake.Checked)
					{
						simpleDeliveryRequestVO.OutgoingMode = "0";
					}
					else if (this.rdoDistribution.Checked)
					{
						simpleDeliveryRequestVO.OutgoingMode = "1";
					}
					// Address, postcode and phone are sent even for self-pickup. Those fields are
					// hidden then, but they keep whatever default address was loaded.
					simpleDeliveryRequestVO.PostCode = this.txtPostCode.Text.Trim();
					simpleDeliveryRequestVO.TakeGoodsAddress = this.richTextTakeGoodsAddress.Text.Trim();
					simpleDeliveryRequestVO.TelPhone = this.txtTelPhone.Text.Trim();
					// The shipping fee that was quoted is sent back along with the request.
					simpleDeliveryRequestVO.DistributionFee = simpleDeliveryFundQueryResponseVO.Result.DistributionFee.ToString();
					WaitCallback waitCallback = new WaitCallback(this.SaleDeliveryApplyCallback);
					// GetSaleDeliveryApply handles the reply on the UI thread, through
					// SaleDeliveryApplyCallback.
					this.simpleDeliveryService.SimpleDeliveryByAsync(simpleDeliveryRequestVO, waitCallback);
				}
			}
		}

		private void SaleDeliveryApplyCallback(object o)
		{
			try
			{
				SendOrPostCallback sendOrPostCallback = new SendOrPostCallback(this.GetSaleDeliveryApply);
				this.mainForm.synchronizationContest.Send(sendOrPostCallback, o);
			}
			catch (Exception ex)
			{
				SaleMemoryData.GetInstance().SaleLogger.Error("注册提货单失败： " + ex.Message);
			}
		}

		private void GetSaleDeliveryApply(object o)
		{
			SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO.SimpleDeliveryResponseVO simpleDeliveryResponseVO = o as SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO.SimpleDeliveryResponseVO;
			if (simpleDeliveryResponseVO == null || simpleDeliveryResponseVO.Result == null)
			{
				// A null reply or Result is reported as a network timeout, and the dialog stays
				// open.
				MyMessageBox.Show("网络连接超时", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand, ResourceFields.IconLabel);
			}
			else if (simpleDeliveryResponseVO.Result.RetCode < 0L)
			{
				// A negative RetCode shows the server's message and leaves the dialog open with
				// the entered values.
				MyMessageBox.Show(simpleDeliveryResponseVO.Result.RetMessage, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand, ResourceFields.IconLabel);
			}
			else
			{
				MyMessageBox.Show("交收申请成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, ResourceFields.IconLabel);
				// Marks the holding views and firm info for a refresh, so the delivered amount no
				// longer shows as held.
				this.mainForm.dataOrderQueryWindows["HoldSum"].isTryDataQuery = true;
				this.mainForm.dataOrderQueryWindows["HoldDetail"].isTryDataQuery = true;
				// FirmInfo is marked by setting LastFreshTime to DateTime.MinValue, unlike the two
				// holding windows, which get isTryDataQuery.
				this.mainForm.dataOrderQueryWindows["FirmInfo"].LastFreshTime = DateTime.MinValue;
				// Re-queries deliverable goods before closing. The reply is marshalled back
				// through the main form's context.
				this.SaleEnableDeliveryQuery();
				this.mainForm.queryData.SaleDeliveryQuery();
				// The dialog closes right after both queries start, without waiting for their
				// replies.
				base.Close();
			}
		}

		/// <summary>
		/// The checks run in a fixed order and stop at the first failure, which shows a message and
		/// focuses the control at fault. True is returned only when every check passes.
		/// </summary>
		private bool ValidateData()
		{
			bool result;
			// Index 0 is the "请选择" placeholder, so it counts as no selection.
			if (string.IsNullOrEmpty(this.cboCommodityId.Text) || this.cboCommodityId.SelectedIndex == 0)
			{
				MyMessageBox.Show("商品代码不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand, ResourceFields.IconLabel);
				this.cboCommodityId.Focus();
				result = false;
			}
			else if (string.IsNullOrEmpty(this.cboWarehouse.Text) || this.cboWarehouse.SelectedIndex == 0)
			{
				MyMessageBox.Show("交货仓库不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand, ResourceFields.IconLabel);
				this.cboWarehouse.Focus();
				result = false;
			}
			else if (string.IsNullOrEmpty(this.tbDeliveryCount.Text))
			{
				MyMessageBox.Show("交收件数不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand, ResourceFields.IconLabel);
				this.tbDeliveryCount.Focus();
				result = false;
			}
			else if (ConvertType.StrToLong(this.tbDeliveryCount.Text) > ConvertType.StrToLong(this.lbMaxCountValue.Text))
			{
				MyMessageBox.Show("交收件数不能大于最大交收件数", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand, ResourceFields.IconLabel);
				this.tbDeliveryCount.Focus();
				result = false;
			}
			else if (string.IsNullOrEmpty(this.txtBillLoading.Text.Trim()))
			{
				MyMessageBox.Show("提货人不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand, ResourceFields.IconLabel);
				this.txtBillLoading.Focus();
				result = false;
			}
			else if (string.IsNullOrEmpty(this.txtBillLoadingID.Text.Trim()))
			{
				MyMessageBox.Show("提货人身份证号不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand, ResourceFields.IconLabel);
				this.txtBillLoadingID.Focus();
				result = false;
			}
			else if (string.IsNullOrEmpty(this.richTextTakeGoodsAddress.Text.Trim()) && this.rdoDistribution.Checked)
			{
				MyMessageBox.Show("收货地址不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand, ResourceFields.IconLabel);
				this.richTextTakeGoodsAddress.Focus();
				result = false;
			}
			else if (string.IsNullOrEmpty(this.txtPostCode.Text.Trim()) && this.rdoDistribution.Checked)
			{
				MyMessageBox.Show("邮编不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand, ResourceFields.IconLabel);
				this.txtPostCode.Focus();
				result = false;
			}
			else if (string.IsNullOrEmpty(this.txtTelPhone.Text.Trim()) && this.rdoDistribution.Checked)
			{
				MyMessageBox.Show("电话不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand, ResourceFields.IconLabel);
				this.txtTelPhone.Focus();
				result = false;
			}
			else if (!Validator.IsChineseAndEnglishCharacter(this.txtBillLoading.Text))
			{
				MyMessageBox.Show("提货人请使用中英文字符或数字!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand, ResourceFields.IconLabel);
				this.txtBillLoading.Focus();
				result = false;
			}
			else if (this.txtBillLoading.Text.Length > 32)
			{
				MyMessageBox.Show("提货人最大长度32个字符!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand, ResourceFields.IconLabel);
				this.txtBillLoading.Focus();
				result = false;
			}
			else if (!Validator.IsIDCard(this.txtBillLoadingID.Text))
			{
				MyMessageBox.Show("请输入正确的身份证号!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand, ResourceFields.IconLabel);
				this.txtBillLoadingID.Focus();
				result = false;
			}
			else if (this.richTextTakeGoodsAddress.Text.Length > 128)
			{
				MyMessageBox.Show("收货地址最大长度为128个字符!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand, ResourceFields.IconLabel);
				this.richTextTakeGoodsAddress.Focus();
				result = false;
			}
			else if (!Validator.IsZipCode(this.txtPostCode.Text) && this.rdoDistribution.Checked)
			{
				MyMessageBox.Show("请输入正确的邮编!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand, ResourceFields.IconLabel);
				this.txtPostCode.Focus();
				result = false;
			}
			else if (!Validator.IsPhoneNumber(this.txtTelPhone.Text) && this.rdoDistribution.Checked)
			{
				MyMessageBox.Show("请输入正确的电话号码!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand, ResourceFields.IconLabel);
				this.txtTelPhone.Focus();
				result = false;
			}
			else
			{
				result = true;
			}
			return result;
		}

		private void btnSeleceAddress_Click(object sender, EventArgs e)
		{
			// The picker passes the chosen address back through TransferEvent before ShowDialog
			// returns.
			DeliveryAddressSelect deliveryAddressSelect = new DeliveryAddressSelect(this.mainForm);
			deliveryAddressSelect.TransferEvent += new DeliveryAddressSelect.TransferDelegate(this.Select_TransferEvent);
			deliveryAddressSelect.ShowDialog();
		}

		/// <summary>
		/// Overwrites all five recipient fields, including the hidden ones when self-pickup is
		/// chosen.
		/// </summary>
		private void Select_TransferEvent(BillProtocol.Zenvovel.VO.BillResultCollectionVO.DeliveryAddressQueryCollectionVO value)
		{
			this.txtBillLoading.Text = value.ReceiveName;
			this.txtBillLoadingID.Text = value.ReceiveID;
			this.richTextTakeGoodsAddress.Text = value.ReceiveAddress;
			this.txtPostCode.Text = value.ReceivePost;
			this.txtTelPhone.Text = value.ReceivePhone;
			this.current_address_id = value.AddressID;
		}

		private void btnReset_Click(object sender, EventArgs e)
		{
			// Setting the code combo back to index 0 also resets the name and warehouse combos and
			// the counts through its change handler. The lines after it make that reset explicit.
			this.cboCommodityId.SelectedIndex = 0;
			this.cboCommodityNameValue.Text = string.Empty;
			this.cboWarehouse.SelectedIndex = 0;
			this.lbMaxCountValue.Text = "0";
			this.tbDeliveryCount.Text = string.Empty;
			this.lbDeliveryQtyValue.Text = "0";
			// Resets the date to today, which is the picker's MinDate.
			this.dtpDate.Value = DateTime.Today;
			// The outgoing-mode choice and current_address_id are left as they are.
			this.txtBillLoading.Text = (this.txtBillLoadingID.Text = "");
			this.richTextTakeGoodsAddress.Text = (this.txtPostCode.Text = (this.txtTelPhone.Text = ""));
		}

		/// <summary>
		/// Disposes the designer's component container along with the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls at the shipping layout, with a client height of 621, which
		/// SetControlVisable later moves and hides. rdoSelfTake is checked before its
		/// CheckedChanged handler is attached, so the constructor calls SetControlVisable itself.
		/// Both radio buttons share one handler, and the text boxes get the MaxLength caps that
		/// ValidateData's length checks mirror.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(SaleSimpleDelivery));
			this.lbCommodityID = new Label();
			this.lbCommodityName = new Label();
			this.lbWareHouse = new Label();
			this.lbDeliveryQuantity = new Label();
			this.lbDeliveryQty = new Label();
			this.lbDeliveryDate = new Label();
			this.cboCommodityId = new ComboBoxEx();
			this.tbDeliveryCount = new MyTextBox();
			this.cboWarehouse = new ComboBoxEx();
			this.dtpDate = new DateTimePicker();
			this.btnRegister = new ZenvovelButton();
			this.lbMaxCount = new Label();
			this.lbMaxCountValue = new Label();
			this.cboCommodityNameValue = new ComboBoxEx();
			this.lbDeliveryQtyValue = new Label();
			this.btnReset = new ZenvovelButton();
			this.labBillLoading = new Label();
			this.txtBillLoading = new MyTextBox();
			this.labBillLoadingID = new Label();
			this.txtBillLoadingID = new MyTextBox();
			this.laboutBillType = new Label();
			this.rdoSelfTake = new RadioButton();
			this.rdoDistribution = new RadioButton();
			this.labTakeGoodsAddress = new Label();
			this.labPostCode = new Label();
			this.txtPostCode = new MyTextBox();
			this.txtTelPhone = new MyTextBox();
			this.labTelPhone = new Label();
			this.myPanelAdress = new MyPanel();
			this.richTextTakeGoodsAddress = new RichTextBox();
			this.btnSeleceAddress = new ZenvovelButton();
			this.pnlContext = new Panel();
			this.myPanelAdress.SuspendLayout();
			this.pnlContext.SuspendLayout();
			base.SuspendLayout();
			this.lbCommodityID.AutoSize = true;
			this.lbCommodityID.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.lbCommodityID.Location = new Point(174, 26);
			this.lbCommodityID.Name = "lbCommodityID";
			this.lbCommodityID.Size = new Size(63, 14);
			this.lbCommodityID.TabIndex = 148;
			this.lbCommodityID.Text = "商品代码";
			this.lbCommodityName.AutoSize = true;
			this.lbCommodityName.Location = new Point(174, 59);
			this.lbCommodityName.Name = "lbCommodityName";
			this.lbCommodityName.Size = new Size(63, 14);
			this.lbCommodityName.TabIndex = 149;
			this.lbCommodityName.Text = "商品名称";
			this.lbWareHouse.AutoSize = true;
			this.lbWareHouse.Location = new Point(174, 92);
			this.lbWareHouse.Name = "lbWareHouse";
			this.lbWareHouse.Size = new Size(63, 14);
			this.lbWareHouse.TabIndex = 150;
			this.lbWareHouse.Text = "交货仓库";
			this.lbDeliveryQuantity.AutoSize = true;
			this.lbDeliveryQuantity.Location = new Point(174, 124);
			this.lbDeliveryQuantity.Name = "lbDeliveryQuantity";
			this.lbDeliveryQuantity.Size = new Size(63, 14);
			this.lbDeliveryQuantity.TabIndex = 147;
			this.lbDeliveryQuantity.Text = "交收件数";
			this.lbDeliveryQty.AutoSize = true;
			this.lbDeliveryQty.Location = new Point(174, 152);
			this.lbDeliveryQty.Name = "lbDeliveryQty";
			this.lbDeliveryQty.Size = new Size(63, 14);
			this.lbDeliveryQty.TabIndex = 145;
			this.lbDeliveryQty.Text = "交收数量";
			this.lbDeliveryDate.AutoSize = true;
			this.lbDeliveryDate.Location = new Point(146, 204);
			this.lbDeliveryDate.Name = "lbDeliveryDate";
			this.lbDeliveryDate.Size = new Size(91, 14);
			this.lbDeliveryDate.TabIndex = 146;
			this.lbDeliveryDate.Text = "最晚提货日期";
			this.cboCommodityId.ArrowColor = Color.FromArgb(0, 0, 0);
			this.cboCommodityId.DrawMode = DrawMode.OwnerDrawFixed;
			this.cboCommodityId.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboCommodityId.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.cboCommodityId.FormattingEnabled = true;
			this.cboCommodityId.IntegralHeight = false;
			this.cboCommodityId.IsDefineItemForeColor = false;
			this.cboCommodityId.ItemBackColor = Color.DodgerBlue;
			this.cboCommodityId.ItemForeColor = Color.White;
			this.cboCommodityId.Location = new Point(264, 20);
			this.cboCommodityId.Margin = new Padding(3, 4, 3, 4);
			this.cboCommodityId.MouseOverBorderColor = Color.FromArgb(236, 233, 216);
			this.cboCommodityId.Name = "cboCommodityId";
			this.cboCommodityId.PaddingLeft = 3;
			this.cboCommodityId.PadValue = 0;
			this.cboCommodityId.Size = new Size(167, 24);
			this.cboCommodityId.Style = ControlStyleEnum.Small;
			this.cboCommodityId.TabIndex = 138;
			this.cboCommodityId.TextPadValue = 3;
			this.cboCommodityId.SelectedIndexChanged += new EventHandler(this.cboCommodityId_SelectedIndexChanged);
			this.tbDeliveryCount.BorderColor = Color.FromArgb(172, 168, 153);
			this.tbDeliveryCount.BorderStyle = BorderStyle.FixedSingle;
			this.tbDeliveryCount.DataType = DataType.Int;
			this.tbDeliveryCount.Location = new Point(264, 119);
			this.tbDeliveryCount.Margin = new Padding(3, 4, 3, 4);
			this.tbDeliveryCount.Name = "tbDeliveryCount";
			this.tbDeliveryCount.Size = new Size(167, 23);
			this.tbDeliveryCount.TabIndex = 141;
			this.tbDeliveryCount.TextChanged += new EventHandler(this.tbDeliveryCount_TextChanged);
			this.cboWarehouse.ArrowColor = Color.FromArgb(0, 0, 0);
			this.cboWarehouse.DrawMode = DrawMode.OwnerDrawFixed;
			this.cboWarehouse.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboWarehouse.FormattingEnabled = true;
			this.cboWarehouse.IntegralHeight = false;
			this.cboWarehouse.IsDefineItemForeColor = false;
			this.cboWarehouse.ItemBackColor = Color.DodgerBlue;
			this.cboWarehouse.ItemForeColor = Color.White;
			this.cboWarehouse.Location = new Point(264, 86);
			this.cboWarehouse.Margin = new Padding(3, 4, 3, 4);
			this.cboWarehouse.MouseOverBorderColor = Color.FromArgb(236, 233, 216);
			this.cboWarehouse.Name = "cboWarehouse";
			this.cboWarehouse.PaddingLeft = 3;
			this.cboWarehouse.PadValue = 0;
			this.cboWarehouse.Size = new Size(167, 24);
			this.cboWarehouse.Style = ControlStyleEnum.Small;
			this.cboWarehouse.TabIndex = 140;
			this.cboWarehouse.TextPadValue = 3;
			this.cboWarehouse.SelectedIndexChanged += new EventHandler(this.cboWarehouse_SelectedIndexChanged);
			this.dtpDate.CustomFormat = "yyyy-MM-dd";
			this.dtpDate.Format = DateTimePickerFormat.Custom;
			this.dtpDate.Location = new Point(264, 198);
			this.dtpDate.Margin = new Padding(3, 4, 3, 4);
			this.dtpDate.Name = "dtpDate";
			this.dtpDate.Size = new Size(167, 23);
			this.dtpDate.TabIndex = 142;
			this.btnRegister.Angle = 0;
			this.btnRegister.BackColor = SystemColors.AppWorkspace;
			this.btnRegister.BackgroundImage = (Image)resources.GetObject("btnRegister.BackgroundImage");
			this.btnRegister.BackgroundImageLayout = ImageLayout.Stretch;
			this.btnRegister.BrushColorBottom = Color.Empty;
			this.btnRegister.BrushColorTop = Color.Blue;
			this.btnRegister.FilletBackColor = SystemColors.Control;
			this.btnRegister.FilletRadius = 2;
			this.btnRegister.FlatAppearance.BorderColor = Color.FromArgb(240, 240, 240);
			this.btnRegister.FlatAppearance.BorderSize = 0;
			this.btnRegister.FlatAppearance.MouseDownBackColor = Color.FromArgb(236, 243, 246);
			this.btnRegister.FlatAppearance.MouseOverBackColor = Color.FromArgb(236, 243, 246);
			this.btnRegister.FlatStyle = FlatStyle.Flat;
			this.btnRegister.ForeColor = Color.White;
			this.btnRegister.IsSpecialBackColor = false;
			this.btnRegister.Location = new Point(188, 510);
			this.btnRegister.Margin = new Padding(3, 4, 3, 4);
			this.btnRegister.Name = "btnRegister";
			this.btnRegister.Size = new Size(79, 25);
			this.btnRegister.Style = ControlStyleEnum.Small;
			this.btnRegister.TabIndex = 143;
			this.btnRegister.Text = "申请";
			this.btnRegister.UseVisualStyleBackColor = false;
			this.btnRegister.Click += new EventHandler(this.btnRegister_Click);
			this.lbMaxCount.AutoSize = true;
			this.lbMaxCount.Location = new Point(146, 177);
			this.lbMaxCount.Name = "lbMaxCount";
			this.lbMaxCount.Size = new Size(91, 14);
			this.lbMaxCount.TabIndex = 156;
			this.lbMaxCount.Text = "最大交收件数";
			this.lbMaxCountValue.AutoSize = true;
			this.lbMaxCountValue.Location = new Point(261, 176);
			this.lbMaxCountValue.Name = "lbMaxCountValue";
			this.lbMaxCountValue.Size = new Size(14, 14);
			this.lbMaxCountValue.TabIndex = 155;
			this.lbMaxCountValue.Text = "0";
			this.cboCommodityNameValue.ArrowColor = Color.FromArgb(0, 0, 0);
			this.cboCommodityNameValue.DrawMode = DrawMode.OwnerDrawFixed;
			this.cboCommodityNameValue.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboCommodityNameValue.FormattingEnabled = true;
			this.cboCommodityNameValue.IntegralHeight = false;
			this.cboCommodityNameValue.IsDefineItemForeColor = false;
			this.cboCommodityNameValue.ItemBackColor = Color.DodgerBlue;
			this.cboCommodityNameValue.ItemForeColor = Color.White;
			this.cboCommodityNameValue.Location = new Point(264, 53);
			this.cboCommodityNameValue.MouseOverBorderColor = Color.FromArgb(236, 233, 216);
			this.cboCommodityNameValue.Name = "cboCommodityNameValue";
			this.cboCommodityNameValue.PaddingLeft = 3;
			this.cboCommodityNameValue.PadValue = 0;
			this.cboCommodityNameValue.Size = new Size(167, 24);
			this.cboCommodityNameValue.Style = ControlStyleEnum.Small;
			this.cboCommodityNameValue.TabIndex = 139;
			this.cboCommodityNameValue.TextPadValue = 2;
			this.cboCommodityNameValue.SelectedIndexChanged += new EventHandler(this.cboCommodityNameValue_SelectedIndexChanged);
			this.lbDeliveryQtyValue.AutoSize = true;
			this.lbDeliveryQtyValue.Location = new Point(262, 151);
			this.lbDeliveryQtyValue.Name = "lbDeliveryQtyValue";
			this.lbDeliveryQtyValue.Size = new Size(14, 14);
			this.lbDeliveryQtyValue.TabIndex = 157;
			this.lbDeliveryQtyValue.Text = "0";
			this.btnReset.Angle = 0;
			this.btnReset.BackColor = SystemColors.AppWorkspace;
			this.btnReset.BackgroundImage = (Image)resources.GetObject("btnReset.BackgroundImage");
			this.btnReset.BackgroundImageLayout = ImageLayout.Stretch;
			this.btnReset.BrushColorBottom = Color.Empty;
			this.btnReset.BrushColorTop = Color.Blue;
			this.btnReset.FilletBackColor = SystemColors.Control;
			this.btnReset.FilletRadius = 2;
			this.btnReset.FlatAppearance.BorderColor = Color.FromArgb(240, 240, 240);
			this.btnReset.FlatAppearance.BorderSize = 0;
			this.btnReset.FlatAppearance.MouseDownBackColor = Color.FromArgb(236, 243, 246);
			this.btnReset.FlatAppearance.MouseOverBackColor = Color.FromArgb(236, 243, 246);
			this.btnReset.FlatStyle = FlatStyle.Flat;
			this.btnReset.ForeColor = Color.White;
			this.btnReset.IsSpecialBackColor = false;
			this.btnReset.Location = new Point(307, 510);
			this.btnReset.Margin = new Padding(3, 4, 3, 4);
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new Size(79, 25);
			this.btnReset.Style = ControlStyleEnum.Small;
			this.btnReset.TabIndex = 144;
			this.btnReset.Text = "重置";
			this.btnReset.UseVisualStyleBackColor = false;
			this.btnReset.Click += new EventHandler(this.btnReset_Click);
			this.labBillLoading.AutoSize = true;
			this.labBillLoading.Location = new Point(188, 234);
			this.labBillLoading.Name = "labBillLoading";
			this.labBillLoading.Size = new Size(49, 14);
			this.labBillLoading.TabIndex = 160;
			this.labBillLoading.Text = "提货人";
			this.txtBillLoading.BorderColor = SystemColors.ActiveBorder;
			this.txtBillLoading.BorderStyle = BorderStyle.FixedSingle;
			this.txtBillLoading.DataType = DataType.None;
			this.txtBillLoading.Location = new Point(264, 230);
			this.txtBillLoading.MaxLength = 32;
			this.txtBillLoading.Multiline = true;
			this.txtBillLoading.Name = "txtBillLoading";
			this.txtBillLoading.Size = new Size(166, 21);
			this.txtBillLoading.TabIndex = 161;
			this.txtBillLoading.WordWrap = false;
			this.labBillLoadingID.AutoSize = true;
			this.labBillLoadingID.Location = new Point(132, 266);
			this.labBillLoadingID.Name = "labBillLoadingID";
			this.labBillLoadingID.Size = new Size(105, 14);
			this.labBillLoadingID.TabIndex = 165;
			this.labBillLoadingID.Text = "提货人身份证号";
			this.txtBillLoadingID.BorderColor = SystemColors.ActiveBorder;
			this.txtBillLoadingID.BorderStyle = BorderStyle.FixedSingle;
			this.txtBillLoadingID.DataType = DataType.None;
			this.txtBillLoadingID.Location = new Point(264, 261);
			this.txtBillLoadingID.MaxLength = 18;
			this.txtBillLoadingID.Multiline = true;
			this.txtBillLoadingID.Name = "txtBillLoadingID";
			this.txtBillLoadingID.Size = new Size(167, 21);
			this.txtBillLoadingID.TabIndex = 162;
			this.txtBillLoadingID.WordWrap = false;
			this.txtBillLoadingID.KeyPress += new KeyPressEventHandler(this.txtBillLoadingID_KeyPress);
			this.laboutBillType.AutoSize = true;
			this.laboutBillType.Location = new Point(174, 299);
			this.laboutBillType.Name = "laboutBillType";
			this.laboutBillType.Size = new Size(63, 14);
			this.laboutBillType.TabIndex = 168;
			this.laboutBillType.Text = "出库方式";
			this.rdoSelfTake.AutoSize = true;
			this.rdoSelfTake.Checked = true;
			this.rdoSelfTake.Location = new Point(263, 297);
			this.rdoSelfTake.Name = "rdoSelfTake";
			this.rdoSelfTake.Size = new Size(53, 18);
			this.rdoSelfTake.TabIndex = 163;
			this.rdoSelfTake.TabStop = true;
			this.rdoSelfTake.Text = "自提";
			this.rdoSelfTake.UseVisualStyleBackColor = true;
			this.rdoSelfTake.CheckedChanged += new EventHandler(this.rdoSelfTake_CheckedChanged);
			this.rdoDistribution.AutoSize = true;
			this.rdoDistribution.Location = new Point(351, 297);
			this.rdoDistribution.Name = "rdoDistribution";
			this.rdoDistribution.Size = new Size(53, 18);
			this.rdoDistribution.TabIndex = 164;
			this.rdoDistribution.Text = "配送";
			this.rdoDistribution.UseVisualStyleBackColor = true;
			this.rdoDistribution.CheckedChanged += new EventHandler(this.rdoSelfTake_CheckedChanged);
			this.labTakeGoodsAddress.AutoSize = true;
			this.labTakeGoodsAddress.Location = new Point(174, 330);
			this.labTakeGoodsAddress.Name = "labTakeGoodsAddress";
			this.labTakeGoodsAddress.Size = new Size(63, 14);
			this.labTakeGoodsAddress.TabIndex = 169;
			this.labTakeGoodsAddress.Text = "收货地址";
			this.labPostCode.AutoSize = true;
			this.labPostCode.Location = new Point(202, 404);
			this.labPostCode.Name = "labPostCode";
			this.labPostCode.Size = new Size(35, 14);
			this.labPostCode.TabIndex = 170;
			this.labPostCode.Text = "邮编";
			this.txtPostCode.BorderColor = SystemColors.ActiveBorder;
			this.txtPostCode.BorderStyle = BorderStyle.FixedSingle;
			this.txtPostCode.DataType = DataType.None;
			this.txtPostCode.Location = new Point(264, 399);
			this.txtPostCode.MaxLength = 6;
			this.txtPostCode.Multiline = true;
			this.txtPostCode.Name = "txtPostCode";
			this.txtPostCode.Size = new Size(167, 21);
			this.txtPostCode.TabIndex = 166;
			this.txtPostCode.WordWrap = false;
			this.txtPostCode.KeyPress += new KeyPressEventHandler(this.txtPostCode_KeyPress);
			this.txtTelPhone.BorderColor = SystemColors.ActiveBorder;
			this.txtTelPhone.BorderStyle = BorderStyle.FixedSingle;
			this.txtTelPhone.DataType = DataType.None;
			this.txtTelPhone.Location = new Point(264, 431);
			this.txtTelPhone.MaxLength = 20;
			this.txtTelPhone.Multiline = true;
			this.txtTelPhone.Name = "txtTelPhone";
			this.txtTelPhone.Size = new Size(167, 21);
			this.txtTelPhone.TabIndex = 167;
			this.txtTelPhone.WordWrap = false;
			this.txtTelPhone.KeyPress += new KeyPressEventHandler(this.txtTelPhone_KeyPress);
			this.txtTelPhone.KeyUp += new KeyEventHandler(this.txtTelPhone_KeyUp);
			this.labTelPhone.AutoSize = true;
			this.labTelPhone.Location = new Point(202, 436);
			this.labTelPhone.Name = "labTelPhone";
			this.labTelPhone.Size = new Size(35, 14);
			this.labTelPhone.TabIndex = 171;
			this.labTelPhone.Text = "电话";
			this.myPanelAdress.Alpha = 255;
			this.myPanelAdress.BorderColor = Color.Empty;
			this.myPanelAdress.BorderWidth = 1;
			this.myPanelAdress.Controls.Add(this.richTextTakeGoodsAddress);
			this.myPanelAdress.Location = new Point(264, 327);
			this.myPanelAdress.MouseMoveColor = Color.Empty;
			this.myPanelAdress.Name = "myPanelAdress";
			this.myPanelAdress.Size = new Size(166, 60);
			this.myPanelAdress.TabIndex = 173;
			this.richTextTakeGoodsAddress.BorderStyle = BorderStyle.None;
			this.richTextTakeGoodsAddress.Location = new Point(4, 3);
			this.richTextTakeGoodsAddress.MaxLength = 128;
			this.richTextTakeGoodsAddress.Name = "richTextTakeGoodsAddress";
			this.richTextTakeGoodsAddress.Size = new Size(159, 49);
			this.richTextTakeGoodsAddress.TabIndex = 90;
			this.richTextTakeGoodsAddress.Text = "";
			this.btnSeleceAddress.Angle = 0;
			this.btnSeleceAddress.BrushColorBottom = Color.Empty;
			this.btnSeleceAddress.BrushColorTop = Color.Blue;
			this.btnSeleceAddress.FilletBackColor = SystemColors.Control;
			this.btnSeleceAddress.FilletRadius = 0;
			this.btnSeleceAddress.FlatStyle = FlatStyle.Flat;
			this.btnSeleceAddress.IsSpecialBackColor = false;
			this.btnSeleceAddress.Location = new Point(142, 465);
			this.btnSeleceAddress.Name = "btnSeleceAddress";
			this.btnSeleceAddress.Size = new Size(95, 23);
			this.btnSeleceAddress.Style = ControlStyleEnum.Small;
			this.btnSeleceAddress.TabIndex = 178;
			this.btnSeleceAddress.Text = "其他提货信息";
			this.btnSeleceAddress.UseVisualStyleBackColor = true;
			this.btnSeleceAddress.Click += new EventHandler(this.btnSeleceAddress_Click);
			this.pnlContext.Controls.Add(this.btnSeleceAddress);
			this.pnlContext.Controls.Add(this.myPanelAdress);
			this.pnlContext.Controls.Add(this.labTelPhone);
			this.pnlContext.Controls.Add(this.txtTelPhone);
			this.pnlContext.Controls.Add(this.txtPostCode);
			this.pnlContext.Controls.Add(this.labPostCode);
			this.pnlContext.Controls.Add(this.labTakeGoodsAddress);
			this.pnlContext.Controls.Add(this.rdoDistribution);
			this.pnlContext.Controls.Add(this.rdoSelfTake);
			this.pnlContext.Controls.Add(this.laboutBillType);
			this.pnlContext.Controls.Add(this.txtBillLoadingID);
			this.pnlContext.Controls.Add(this.labBillLoadingID);
			this.pnlContext.Controls.Add(this.txtBillLoading);
			this.pnlContext.Controls.Add(this.labBillLoading);
			this.pnlContext.Controls.Add(this.btnReset);
			this.pnlContext.Controls.Add(this.lbDeliveryQtyValue);
			this.pnlContext.Controls.Add(this.cboCommodityNameValue);
			this.pnlContext.Controls.Add(this.lbMaxCountValue);
			this.pnlContext.Controls.Add(this.lbMaxCount);
			this.pnlContext.Controls.Add(this.btnRegister);
			this.pnlContext.Controls.Add(this.dtpDate);
			this.pnlContext.Controls.Add(this.cboWarehouse);
			this.pnlContext.Controls.Add(this.tbDeliveryCount);
			this.pnlContext.Controls.Add(this.cboCommodityId);
			this.pnlContext.Controls.Add(this.lbDeliveryDate);
			this.pnlContext.Controls.Add(this.lbDeliveryQty);
			this.pnlContext.Controls.Add(this.lbDeliveryQuantity);
			this.pnlContext.Controls.Add(this.lbWareHouse);
			this.pnlContext.Controls.Add(this.lbCommodityName);
			this.pnlContext.Controls.Add(this.lbCommodityID);
			this.pnlContext.Dock = DockStyle.Bottom;
			this.pnlContext.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.pnlContext.Location = new Point(1, 32);
			this.pnlContext.Name = "pnlContext";
			this.pnlContext.Size = new Size(581, 588);
			this.pnlContext.TabIndex = 11;
			base.AutoScaleMode = AutoScaleMode.None;
			base.ClientSize = new Size(583, 621);
			base.Controls.Add(this.pnlContext);
			this.DIYMaximizeBox = false;
			this.DIYMinimizeBox = false;
			base.Name = "SaleSimpleDelivery";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "一键交收";
			base.Controls.SetChildIndex(this.pnlContext, 0);
			this.myPanelAdress.ResumeLayout(false);
			this.pnlContext.ResumeLayout(false);
			this.pnlContext.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
