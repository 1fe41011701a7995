/*
 * Names of the windows that register a handle with UtilSendMessage and are addressed through
 * MessageInfoVO.FormName. Each name maps to at most one handle.
 */
namespace UtilSendMessage.Enum
{
    /// <summary>
    /// 接收消息的窗体名称
    /// </summary>
    public enum EFormName
    {
        Main,
        SaleTrader,
        Bank,
        BillForm,
        MainForm,
        SimpleFrame,
        DirectSellTradeCenterForm,
        IssueMemberQuotationForm,
        MebsTradeCenterForm,
        MemberQuotationForm,
        ReactTradeCenterForm,
        SaleSellerQuotationForm,
        BankTransfer,
        DirectsellTrade,
        GeneralFunction,
        HQ,
        MessageForm,
        PendingApply,
        SaleHQ
    }
}
