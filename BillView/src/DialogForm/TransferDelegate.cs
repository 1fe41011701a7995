/*
 * Defines a callback type that passes one DeliveryAddressQueryCollectionVO to a handler and
 * returns nothing.
 */
using BillProtocol.Zenvovel.VO.BillResultCollectionVO;
namespace BillView.DialogForm
{
    public delegate void TransferDelegate(DeliveryAddressQueryCollectionVO value);
}
