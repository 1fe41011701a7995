/*
 * A button built on ZenvovelButton that holds one personal delivery address record in EditAddress,
 * which callers set and read. It adds no drawing, layout or event handling of its own.
 */
using OwnDrawControl.Zenvovel.Control.MyButton;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO;
using System.ComponentModel;

namespace SaleTradeView.SaleOperateControl
{
	public class UserAddressList : ZenvovelButton
	{

		private PersonalDeliveryAddressQueryResultlistCollectionVO _editAddress;
		public PersonalDeliveryAddressQueryResultlistCollectionVO EditAddress
		{
			get { return _editAddress; }
			set { _editAddress = value; }
		}

		private IContainer components = null;

		public UserAddressList()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{

		}
	}
}
