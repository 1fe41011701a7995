/*
 * Shows a read-only dialog with one warehouse receipt's details. The caller sets the six public
 * properties, which only store values in backing fields declared in the designer part. When the
 * form loads, it applies theme colours, replaces the caption labels with resource strings keyed by
 * control name, and copies the stored values into the value labels. The Return button closes the
 * form. Because that copy happens once during Load, the properties must be set before the form is
 * shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SYSCommon.Library;

namespace BillView.DialogForm
{
    /// <summary>
    /// 仓单详细信息对话框
    /// </summary>
    public partial class BillDetailInfoForm : ZenvovelDIYForm.MyForm
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public BillDetailInfoForm()
        {
            InitializeComponent();

            // Keeps this dialog from getting its own taskbar button.
            ShowInTaskbar = false;
        }

        #endregion

        #region 属性设置

        /// <summary>
        /// The setter only stores the value, and SetControlValue reads it once during Load, so
        /// assigning it after the form has loaded does not change the display.
        /// </summary>
        public long WarehouseVoucherID
        {
            get
            {
                return warehouseVoucherID;
            }
            set
            {
                warehouseVoucherID = value;
            }
        }

        public string WarehouseID
        {
            get
            {
                return warehouseID;
            }
            set
            {
                warehouseID = value;
            }
        }

        public string CreateTime
        {
            get
            {
                return createTime;
            }
            set
            {
                createTime = value;
            }
        }

        public string CommodityName
        {
            get
            {
                return commodityName;
            }
            set
            {
                commodityName = value;
            }
        }

        public long CommodityQty
        {
            get
            {
                return commodityQty;
            }
            set
            {
                commodityQty = value;
            }
        }

        public string LastAlertTime
        {
            get
            {
                return lastAlertTime;
            }
            set
            {
                lastAlertTime = value;
            }
        }
        #endregion


        /// <summary>
        /// Colours, then captions, then values: the dialog is fully themed and filled in before it
        /// first appears.
        /// </summary>
        private void BillDetailInfoForm_Load(object sender, EventArgs e)
        {
            SetColor();

            SetControlText();

            SetControlValue();
        }

        /// <summary>
        /// 设置控件值
        /// </summary>
        private void SetControlValue()
        {
            // The long is formatted with default integer formatting, so a voucher ID of 3 displays
            // as "3", with no leading zeros or padding.
            labOldVoucherIDValue.Text = WarehouseVoucherID.ToString();
            // The string properties are assigned unchanged, so any date or ID formatting has to be
            // done by the caller before it sets them.
            labWarehouseIDValue.Text = WarehouseID;
            labCreateTimeValue.Text = CreateTime;
            labCommodityNameValue.Text = CommodityName;
            // The quantity is a long, so a value of 8 displays as "8", with no decimal places.
            labQtyValue.Text = CommodityQty.ToString();
            labLastAlertTimeValue.Text = LastAlertTime;
        }

        /// <summary>
        /// 设置颜色
        /// </summary>
        private void SetColor()
        {
            // These colours come from the shared SysColors palette, so this dialog matches the
            // rest of the application's theme.
            this.BackColor = SysColors.BackColor;
            this.MouseEnterBoxBackColor = SysColors.ScrollBarColor;
            this.TitleFontColor = Color.White;
            this.pnlBillDetailInfo.BackColor = SysColors.ShowDialogContentColor;
            // The hover and pressed colours take effect because the designer sets the button's
            // FlatStyle to Flat; other styles ignore FlatAppearance.
            btnReturn.FlatAppearance.MouseOverBackColor = SysColors.ScrollBarColor;
            btnReturn.FlatAppearance.MouseDownBackColor = SysColors.ScrollBarColor;
            btnReturn.BackColor = SysColors.BackColor;
        }

        
        /// <summary>
        /// 设置文本
        /// </summary>
        private void SetControlText()
        {
            // The window title and the heading label share the "labBillDetailInfo" resource key,
            // so they always show the same text.
            this.Text = BillView.Library.ReaderResourceObject.GetResourceString("labBillDetailInfo");
            this.labBillDetailInfo.Text = BillView.Library.ReaderResourceObject.GetResourceString("labBillDetailInfo");
            this.labOldVoucherID.Text = BillView.Library.ReaderResourceObject.GetResourceString("labOldVoucherID");
            this.labWarehouseID.Text = BillView.Library.ReaderResourceObject.GetResourceString("labWarehouseID");
            this.labCreateTime.Text = BillView.Library.ReaderResourceObject.GetResourceString("labCreateTime");
            this.labCommodityName.Text = BillView.Library.ReaderResourceObject.GetResourceString("labCommodityName");
            this.labQty.Text = BillView.Library.ReaderResourceObject.GetResourceString("labQty");
            this.labLastAlertTime.Text = BillView.Library.ReaderResourceObject.GetResourceString("labLastAlertTime");
            this.labBaseProperty.Text = BillView.Library.ReaderResourceObject.GetResourceString("labBaseProperty");
            this.lab12.Text = BillView.Library.ReaderResourceObject.GetResourceString("lab12");
            this.labQualityIndex.Text = BillView.Library.ReaderResourceObject.GetResourceString("labQualityIndex");
            this.lab11.Text = BillView.Library.ReaderResourceObject.GetResourceString("lab11");
            this.labLoadingKey.Text = BillView.Library.ReaderResourceObject.GetResourceString("labLoadingKey");
            this.labBillLoading.Text = BillView.Library.ReaderResourceObject.GetResourceString("labBillLoading");
            this.labBillLoadingID.Text = BillView.Library.ReaderResourceObject.GetResourceString("labBillLoadingID");

            // The button caption is localized the same way as the labels, using its control name
            // as the key.
            this.btnReturn.Text = BillView.Library.ReaderResourceObject.GetResourceString("btnReturn");
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            // When the form is shown with ShowDialog, Close ends the modal loop with
            // DialogResult.Cancel, and the caller still owns the form.
            this.Close();
        }
    }
}
