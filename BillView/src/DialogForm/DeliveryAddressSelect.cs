/*
 * Shows a modal dialog that lists delivery addresses as selectable items and hands the chosen one
 * back through TransferEvent. On Load it applies colors and scroll styling, then starts an
 * asynchronous address query. The service's callback is passed to billForm's synchronization
 * context, so the item controls are built on the UI thread. The item whose AddressID equals the
 * current id starts checked. Confirming raises TransferEvent for the first checked item and
 * closes, while adding an address opens an edit dialog and queries again when it returns OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using BillProtocol.Zenvovel.VO.BillResultCollectionVO;
using BillService;
using BillService.Service;
using BillService.VO;
using BillView.Library;
using BillView.MyControl;
using ZenvovelDIYForm;
using OwnDrawControl;
using OwnDrawControl.Zenvovel.Control.MyButton;
using OwnDrawControl.Zenvovel.Control.MyPanel;
using SYSCommon.Library;

namespace BillView.DialogForm
{
	public class DeliveryAddressSelect : MyForm
	{
		/// <summary>
		/// Address id to preselect; each built item's AddressID is compared with it.
		/// </summary>
		private readonly string _curid;

		/// <summary>
		/// Owner form; supplies the synchronization context used by AddressCallback and is passed
		/// on to the edit dialog.
		/// </summary>
		private BillForm billForm;

		private DeliveryAddressQueryService addressService = new DeliveryAddressQueryService();

		private System.ComponentModel.IContainer components;

		private MyPanel pnlMain;

		private MyPanel pnlContent;

		private ZenvovelButton btnClose;

		private ZenvovelButton btnOut;

		private ZenvovelButton btnAdd;

		/// <summary>
		/// Raised with the selected item's data when the user confirms.
		/// </summary>
		public event TransferDelegate TransferEvent;

		public DeliveryAddressSelect(BillForm billForm, string curid)
		{
			InitializeComponent();
			this.billForm = billForm;
			_curid = curid;
			SetFont();
		}

		private void SetFont()
		{
			pnlMain.Font = BillFont.SixTeenFont;
		}

		private void SetColor()
		{
			BackColor = SysColors.ShowDialogTopColor;
			base.MouseEnterBoxBackColor = SysColors.ScrollBarColor;
			base.TitleFontColor = SysColors.FormTopForColor;
			pnlMain.BackColor = SysColors.ShowDialogContentColor;
			pnlMain.ForeColor = SysColors.ForeColor;
			btnAdd.BackColor = SysColors.RefreshButtonBackColor;
			btnAdd.ForeColor = SysColors.ButtonForeColor;
			btnAdd.FlatAppearance.MouseOverBackColor = SysColors.RefreshButtonMouseMoveBackColor;
			btnAdd.FlatAppearance.MouseDownBackColor = SysColors.RefreshButtonBackColor;
			btnOut.BackColor = SysColors.SureButtonBackColor;
			btnOut.ForeColor = SysColors.ButtonForeColor;
			btnOut.FlatAppearance.MouseOverBackColor = SysColors.SureButtonMouseMoveColor;
			btnOut.FlatAppearance.MouseDownBackColor = SysColors.SureButtonBackColor;
			btnClose.BackColor = SysColors.CancelButtonBackColor;
			btnClose.ForeColor = SysColors.ButtonForeColor;
			btnClose.FlatAppearance.MouseOverBackColor = SysColors.CancelButtonMouseMoveColor;
			btnClose.FlatAppearance.MouseDownBackColor = SysColors.CancelButtonBackColor;
		}

		private void SetControlStyle()
		{
			DataGridViewHandle.SetScrollVStyle(pnlContent);
		}

		private void btnOut_Click(object sender, EventArgs e)
		{
			// The foreach casts every child of pnlContent, so SetAddressItem must add only
			// DeliveryAddressSelectItem controls; if none is checked the dialog stays open.
			foreach (DeliveryAddressSelectItem control in pnlContent.Controls)
			{
				if (control.Checked)
				{
					TransferEvent(control.item);
					Close();
					break;
				}
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void DeliveryAddressSelect_Load(object sender, EventArgs e)
		{
			SetColor();
			SetControlStyle();
			// Returns before the data arrives; items appear later through AddressCallback.
			GetDeliveryAddress();
			MouseWheel += DeliveryAddressSelect_MouseWheel;
		}

		private void DeliveryAddressSelect_MouseWheel(object sender, MouseEventArgs e)
		{
			Point point = new Point(e.X, e.Y);
			// Shifts the event position by the form's location so it can be compared with the
			// panel's screen rectangle.
			point.Offset(Location.X, Location.Y);
			if (pnlContent.RectangleToScreen(pnlContent.DisplayRectangle).Contains(point))
			{
				// Moves against the wheel delta, e.g. value 200 and delta -120 (wheel down) gives
				// 320, while delta 120 gives 80.
				pnlContent.AutoScrollPosition = new Point(0, pnlContent.VerticalScroll.Value - e.Delta);
			}
		}

		private void SetAddressItem(List<DeliveryAddressQueryCollectionVO> list)
		{
			// A null or empty list leaves the existing items in place instead of clearing them.
			if (list == null || list.Count <= 0)
			{
				return;
			}
			// Clearing first stops a re-query after adding an address from duplicating items.
			pnlContent.Controls.Clear();
			foreach (DeliveryAddressQueryCollectionVO item in list)
			{
				DeliveryAddressSelectItem control = new DeliveryAddressSelectItem(item)
				{
					Name = item.AddressID,
					Margin = new Padding(15),
					Dock = DockStyle.Top,
					Width = pnlContent.Width - 10,
					Height = 140
				};
				// The handler is attached before Checked is set, so a CheckedChanged raised by
				// that assignment gives the preselected item its highlight.
				control.CheckedChanged += Item_CheckedChanged;
				if (item.AddressID == _curid)
				{
					control.Checked = true;
				}
				pnlContent.Controls.Add(control);
			}
		}

		private void Item_CheckedChanged(object sender, EventArgs e)
		{
			DeliveryAddressSelectItem deliveryAddressSelectItem = sender as DeliveryAddressSelectItem;
			if (deliveryAddressSelectItem.Checked)
			{
				deliveryAddressSelectItem.pnlMain.BackColor = SysColors.SureButtonMouseMoveColor;
			}
			else
			{
				deliveryAddressSelectItem.pnlMain.BackColor = SysColors.PanelBackColor;
			}
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			DeliveryAddressEdit form = new DeliveryAddressEdit(billForm, null);
			// The list is reloaded only when the edit dialog returns OK.
			if (form.ShowDialog() == DialogResult.OK)
			{
				GetDeliveryAddress();
			}
		}

		private void GetDeliveryAddress()
		{
			DeliveryAddressQueryConditionVO deliveryAddressQueryConditionVO = new DeliveryAddressQueryConditionVO();
			deliveryAddressQueryConditionVO.QueryDefault = 2;
			if (addressService == null)
			{
				addressService = new DeliveryAddressQueryService();
			}
			try
			{
				// The service receives AddressCallback, which gets the query result as its state
				// object.
				WaitCallback callBack = AddressCallback;
				addressService.QueryDeliveryAddressByAsync(deliveryAddressQueryConditionVO, callBack);
			}
			catch (Exception ex)
			{
				// Catches only exceptions thrown while starting the query; failures while handling
				// the result are logged in QueryAddressResult.
				BillMemoryData.GetInstance().BillLogger.Error("查询默认、全部地址出错，错误原因为：" + ex.Message);
			}
		}

		private void AddressCallback(object state)
		{
			SendOrPostCallback d = QueryAddressResult;
			// Send blocks the calling thread until QueryAddressResult has run on the context's
			// thread.
			billForm.synchronizationContest.Send(d, state);
		}

		private void QueryAddressResult(object state)
		{
			// Because of the as cast, a state of any other type becomes null and is logged as a
			// missing list.
			List<DeliveryAddressQueryCollectionVO> list = state as List<DeliveryAddressQueryCollectionVO>;
			try
			{
				if (list == null)
				{
					BillMemoryData.GetInstance().BillLogger.Error("查询默认、全部地址出错，错误原因为：返回包list为空");
				}
				else if (list.Count <= 0)
				{
					BillMemoryData.GetInstance().BillLogger.Error("查询默认、全部地址出错，错误原因为：返回包list count小于等于0");
				}
				else
				{
					SetAddressItem(list);
				}
			}
			catch (Exception ex)
			{
				BillMemoryData.GetInstance().BillLogger.Error("查询默认、全部地址出错，错误原因为：" + ex.Message);
			}
		}

		private void DeliveryAddressSelect_Shown(object sender, EventArgs e)
		{
			pnlContent.Focus();
		}

		protected override void Dispose(bool disposing)
		{
			// Only the designer container is disposed here; the base form handles the rest.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: pnlContent takes the top 500 pixels of pnlMain and the buttons sit
		/// below it at y 521; the Load and Shown handlers are wired here.
		/// </summary>
		private void InitializeComponent()
		{
			pnlMain = new MyPanel();
			btnAdd = new ZenvovelButton();
			btnClose = new ZenvovelButton();
			btnOut = new ZenvovelButton();
			pnlContent = new MyPanel();
			pnlMain.SuspendLayout();
			base.SuspendLayout();
			pnlMain.Alpha = 255;
			pnlMain.BorderColor = Color.Empty;
			pnlMain.BorderWidth = 1;
			pnlMain.Controls.Add(btnAdd);
			pnlMain.Controls.Add(btnClose);
			pnlMain.Controls.Add(btnOut);
			pnlMain.Controls.Add(pnlContent);
			pnlMain.Dock = DockStyle.Bottom;
			pnlMain.Location = new Point(1, 28);
			pnlMain.MouseMoveColor = Color.Empty;
			pnlMain.Name = "pnlMain";
			pnlMain.Size = new Size(548, 571);
			pnlMain.TabIndex = 9;
			btnAdd.Angle = 0;
			btnAdd.BrushColorBottom = Color.Empty;
			btnAdd.BrushColorTop = Color.Blue;
			btnAdd.FilletBackColor = SystemColors.Control;
			btnAdd.FilletRadius = 0;
			btnAdd.FlatStyle = FlatStyle.Flat;
			btnAdd.IsSpecialBackColor = false;
			btnAdd.Location = new Point(16, 521);
			btnAdd.Name = "btnAdd";
			btnAdd.Size = new Size(80, 25);
			btnAdd.Style = ControlStyleEnum.Form;
			btnAdd.TabIndex = 97;
			btnAdd.Text = "添加地址";
			btnAdd.UseVisualStyleBackColor = true;
			btnAdd.Click += btnAdd_Click;
			btnClose.Angle = 0;
			btnClose.BrushColorBottom = Color.Empty;
			btnClose.BrushColorTop = Color.Blue;
			btnClose.FilletBackColor = SystemColors.Control;
			btnClose.FilletRadius = 0;
			btnClose.FlatStyle = FlatStyle.Flat;
			btnClose.IsSpecialBackColor = false;
			btnClose.Location = new Point(313, 521);
			btnClose.Name = "btnClose";
			btnClose.Size = new Size(75, 23);
			btnClose.Style = ControlStyleEnum.Form;
			btnClose.TabIndex = 96;
			btnClose.Text = "取消";
			btnClose.UseVisualStyleBackColor = true;
			btnClose.Click += btnClose_Click;
			btnOut.Angle = 0;
			btnOut.BrushColorBottom = Color.Empty;
			btnOut.BrushColorTop = Color.Blue;
			btnOut.FilletBackColor = SystemColors.Control;
			btnOut.FilletRadius = 0;
			btnOut.FlatStyle = FlatStyle.Flat;
			btnOut.IsSpecialBackColor = false;
			btnOut.Location = new Point(160, 521);
			btnOut.Name = "btnOut";
			btnOut.Size = new Size(80, 25);
			btnOut.Style = ControlStyleEnum.Form;
			btnOut.TabIndex = 95;
			btnOut.Text = "确定";
			btnOut.UseVisualStyleBackColor = true;
			btnOut.Click += btnOut_Click;
			pnlContent.Alpha = 255;
			pnlContent.AutoScroll = true;
			pnlContent.BorderColor = Color.Empty;
			pnlContent.BorderWidth = 1;
			pnlContent.Dock = DockStyle.Top;
			pnlContent.Location = new Point(0, 0);
			pnlContent.MouseMoveColor = Color.Empty;
			pnlContent.Name = "pnlContent";
			pnlContent.Padding = new Padding(10);
			pnlContent.Size = new Size(548, 500);
			pnlContent.TabIndex = 0;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(550, 600);
			base.Controls.Add(pnlMain);
			base.DIYMaximizeBox = false;
			base.DIYMinimizeBox = false;
			base.Name = "DeliveryAddressSelect";
			base.StartPosition = FormStartPosition.CenterParent;
			Text = "选择提货地址";
			Load += DeliveryAddressSelect_Load;
			Shown += DeliveryAddressSelect_Shown;
			base.Controls.SetChildIndex(pnlMain, 0);
			pnlMain.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
