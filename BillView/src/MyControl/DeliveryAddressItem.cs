/*
 * Renders one delivery address as a 410×210 tile or, when built without an address record, as an
 * add tile whose full-size picture box is shown. The constructor fills the labels and images, then
 * applies colors and fonts, and finally repositions the labels from their measured sizes. Edit and
 * add open DeliveryAddressEdit and, on OK, ask the owning DeliveryAddressManageQuery to requery.
 * Delete asks for confirmation and then passes the tile's Name, which holds the address ID, to
 * that same owner.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BillProtocol.Zenvovel.VO.BillResultCollectionVO;
using BillView.DialogForm;
using BillView.Library;
using BillView.Properties;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using SYSCommon;
using SYSCommon.Library;

namespace BillView.MyControl
{
    /// <summary>
    /// 地址项控件
    /// </summary>
    public partial class DeliveryAddressItem : UserControl
    {
        /// <summary>
        /// Passed on unchanged to each DeliveryAddressEdit dialog this tile opens.
        /// </summary>
        private BillForm billForm;
        /// <summary>
        /// 地址项信息
        /// </summary>
        private readonly DeliveryAddressQueryCollectionVO item;
        /// <summary>
        /// The owning list, which edit, add and delete all report back through; its requery
        /// replaces every tile, including this one.
        /// </summary>
        private readonly DeliveryAddressManageQuery addressContent;
        /// <summary>
        /// _item is null for the add tile; otherwise it is one address record from the owner's
        /// query result.
        /// </summary>
        public DeliveryAddressItem(BillForm billForm, DeliveryAddressManageQuery addressContent, DeliveryAddressQueryCollectionVO _item = null)
        {
            this.InitializeComponent();
            this.billForm = billForm;
            this.addressContent = addressContent;
            this.item = _item;
            // Order matters: SetContent sets the text and SetFont sets the font before
            // SetControlStyle, whose layout reads the resulting auto-sized label widths and
            // heights. Running the layout first would place the lines and labels by the designer
            // sample text.
            this.SetContent();
            this.SetColor();
            this.SetFont();
            this.SetControlStyle();
        }
        /// <summary>
        /// 2014-4-14
        /// </summary>
        private void SetContent()
        {
            // No record means a placeholder tile: the labels get prompt text, and pbAdd, which the
            // designer docks to fill the tile, is shown.
            if (item == null)
            {
                lblName.Text = "收货人姓名";
                lblID.Text = "收货人身份证号码";
                lblPhone.Text = "收货人电话";
                lblAddress.Text = "收货人地址";
                lblCode.Text = "收货人邮编";
                pbAdd.Visible = true;
                // Skin 1 takes the dark add image; any other skin value takes the blue one.
                if (CommonMemoryData.GetInstance().CurSkin == 1)
                {
                    pbAdd.BackgroundImage = (Bitmap)ReaderResourceObject.GetResourceObject("DeliveryAddressAddDark");
                }
                else
                {
                    pbAdd.BackgroundImage = (Bitmap)ReaderResourceObject.GetResourceObject("DeliveryAddressAddBlue");
                }
                // Name is the tile's key; here it is the literal "Add" instead of an address ID.
                Name = "Add";
            }
            else
            {
                lblName.Text =item.ReceiveName;
                lblID.Text =item.ReceiveID;
                lblPhone.Text = item.ReceivePhone;
                lblAddress.Text = item.ReceiveAddress;
                lblCode.Text = item.ReceivePost;
                pbAdd.Visible = false;
                // Name carries the address ID that pbDelete_Click hands to DeleteAddressItem; an
                // empty ID there makes the delete do nothing.
                this.Name = item.AddressID;
            }
            // Shared by both tile kinds: the postcode caption and the three icons come from
            // resources rather than from the designer images.
            lblPost.Text = ReaderResourceObject.GetResourceString("lblDeliveryPost");
            pbEdit.Image = (Bitmap)ReaderResourceObject.GetResourceObject("DeliveryAddressItemEdit");
            pbDelete.Image = (Bitmap)ReaderResourceObject.GetResourceObject("DeliveryAddressItemDelete");
            pbDefault.Image = (Bitmap)ReaderResourceObject.GetResourceObject("DeliveryAddressItemDefault");
        }

        /// <summary>
        /// 设置颜色
        /// 2014-4-14
        /// </summary>
        private void SetColor()
        {
            this.BackColor = SysColors.QuoteDgvTitleBackColor;
            pnlMain.BackColor = SysColors.QuoteDgvTitleBackColor;
            pnlMain.ForeColor = SysColors.ForeColor;
            pnlLineName.BackColor = pnlLinePhone.BackColor = pnlLineAddress.BackColor = SysColors.QuoteDgvTitleForeColor;
            lblName.ForeColor =
            lblID.ForeColor =
            lblPhone.ForeColor =
                lblAddress.ForeColor =
                    lblPost.ForeColor = lblCode.ForeColor = SysColors.ForeColor;
        }

        /// <summary>
        /// 设置字体
        /// 2014-4-14
        /// </summary>
        private void SetFont()
        {
            this.pnlMain.Font = BillFont.SixTeenFont;
            this.lblName.Font = this.lblID.Font = this.lblPhone.Font = lblAddress.Font = lblPost.Font = lblCode.Font = BillFont.SixTeenFont;
        }

        /// <summary>
        /// 控件属性设置
        /// 2014-4-14
        /// </summary>
        private void SetControlStyle()
        {
            // Each element is placed from the one above it: lblName moves down 5 px, lblID sits 15
            // px right of lblName's end, and each rule panel sits 2 px under its label. Example
            // with lblName at (50,20), 53 px wide and 12 px high: lblName goes to (50,25), lblID
            // to (118,25), pnlLineName to (50,39) and lblPhone to (50,59).
            lblName.Location = new Point(lblName.Location.X, lblName.Location.Y + 5);
            lblID.Location = new Point(lblName.Location.X + lblName.Width + 15, lblName.Location.Y);
            pnlLineName.Location = new Point(lblName.Location.X, lblName.Location.Y + lblName.Height + 2);
            lblPhone.Location = new Point(pnlLineName.Location.X, pnlLineName.Location.Y + 20);
            pnlLinePhone.Location = new Point(lblPhone.Location.X, lblPhone.Location.Y + lblPhone.Height + 2);
            flpnlAddress.Location = new Point(pnlLinePhone.Location.X, pnlLinePhone.Location.Y + 20);
            // The flow panel takes the address label's own size, so a longer address enlarges the
            // block, and pnlLineAddress, placed by lblAddress.Height, moves down with it.
            flpnlAddress.Size = lblAddress.Size;
            pnlLineAddress.Location = new Point(flpnlAddress.Location.X, flpnlAddress.Location.Y + lblAddress.Height + 2);
            // IsDefault is compared with the string "1"; any other value, or having no record,
            // hides the default marker.
            if (item != null && item.IsDefault == "1")
            {
                pbDefault.Visible = true;
            }
            else
            {
                pbDefault.Visible = false;
            }
        }

        /// <summary>
        /// 编辑信息
        /// 2014-4-14
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pbEdit_Click(object sender, EventArgs e)
        {
            // Opens the editor on this tile's record. On OK the owner requeries, which replaces
            // the whole tile list, so nothing here is updated in place.
            DeliveryAddressEdit dae = new DeliveryAddressEdit(billForm, item);
            if (dae.ShowDialog(this) == DialogResult.OK)
            {
                this.addressContent.QueryAddress();
            }
        }

        /// <summary>
        /// 删除地址
        /// 2014-4-14
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pbDelete_Click(object sender, EventArgs e)
        {
            // Only a Yes answer deletes; the owner skips the request if Name is empty.
            if (MyMessageBox.Show("确定删除地址？", "提示", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.addressContent.DeleteAddressItem(this.Name);
            }
        }

        /// <summary>
        /// 鼠标移入改变鼠标为手形
        /// 2014-4-11
        /// </summary>
        private void picBox_MouseEnter(object sender, EventArgs e)
        {
            // Sets the cursor on the whole tile, not just the icon; MouseLeave restores the
            // default.
            this.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// 鼠标移出改变鼠标为默认样式
        /// 2014-4-11
        /// </summary>
        private void picBox_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 添加地址
        /// 2014-4-9
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pbAdd_Click(object sender, EventArgs e)
        {
            // Same flow as pbEdit_Click but with no record passed; the add tile uses it.
            DeliveryAddressEdit dae = new DeliveryAddressEdit(billForm, null);
            if (dae.ShowDialog(this) == DialogResult.OK)
            {
                this.addressContent.QueryAddress();
            }
        }
    }
}
