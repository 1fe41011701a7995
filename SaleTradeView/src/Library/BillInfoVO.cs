/*
 * Holds one bill's ID, quantity, unit and creation time as strings, plus a selection flag.
 */
namespace SaleTradeView.Library
{
    class BillInfoVO
    {
        internal string BillID;
        internal string Quantity;
        internal string Unit;
        internal string CreateTime;
        internal bool isSelected;         //选择货单使用
    }
}
