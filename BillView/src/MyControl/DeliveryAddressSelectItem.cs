/*
 * Shows one delivery address as a selectable radio-button item: four stacked labels (name, ID,
 * phone, address) inside a bordered panel that the designer part builds. The constructor stores
 * the address record, fills the labels with localized captions and values, then applies the font
 * and colors and wires the label clicks. Clicking any of the four labels checks the item.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyButton;

using BillView.Library;
namespace BillView.MyControl
{
    public partial class DeliveryAddressSelectItem : RadioButton
    {
        /// <summary>
        /// The address record this item shows; it is fixed at construction and may be null.
        /// </summary>
        internal readonly BillProtocol.Zenvovel.VO.BillResultCollectionVO.DeliveryAddressQueryCollectionVO item;

        public DeliveryAddressSelectItem(BillProtocol.Zenvovel.VO.BillResultCollectionVO.DeliveryAddressQueryCollectionVO _item)
        {
            // Must run first, because every Set method below uses the labels and pnlMain it
            // creates.
            this.InitializeComponent();
            item = _item;
            SetContrilText();
            SetFont();
            SetColor();
            SetControl();
        }
        private void SetControl()
        {
            this.lblAddress.Click += new EventHandler(ContentLabel_Click);
            this.lblID.Click += new EventHandler(ContentLabel_Click);
            this.lblName.Click += new EventHandler(ContentLabel_Click);
            this.lblPhone.Click += new EventHandler(ContentLabel_Click);
        }

        private void ContentLabel_Click(object sender, EventArgs e)
        {
            // The labels cover the item, so their clicks check it here.
            this.Checked = true;
        }
        private void SetContrilText()
        {
            // With a null record the designer's default captions stay, but font, colors and click
            // wiring still apply.
            if( item == null) {
                return;
            }
            // Each label reads caption, full-width colon, value; for a caption "A" and ReceiveName
            // "B" this gives "A：B".
            this.lblName.Text = string.Format("{0}：{1}", ReaderResourceObject.GetResourceString("labReceiveName"), item.ReceiveName);
            this.lblID.Text = string.Format("{0}：{1}", ReaderResourceObject.GetResourceString("labReceiveID"), item.ReceiveID);
            this.lblPhone.Text = string.Format("{0}：{1}", ReaderResourceObject.GetResourceString("labTelPhone"), item.ReceivePhone);
            this.lblAddress.Text = string.Format("{0}：{1}", ReaderResourceObject.GetResourceString("labTakeGoodsAddress"), item.ReceiveAddress);
        }
        private void SetFont()
        {
            this.pnlMain.Font = BillFont.SixTeenFont;
        }
        private void SetColor()
        {
            this.pnlMain.BackColor = SYSCommon.Library.SysColors.PanelBackColor;
            this.pnlMain.ForeColor = SYSCommon.Library.SysColors.ForeColor;
            this.pnlMain.BorderColor = SYSCommon.Library.SysColors.BillPanelBorderColor;
        }
    }
}
