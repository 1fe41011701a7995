namespace BillProtocol.Zenvovel.VO
{
    public enum EProtocolName
    {
        unregister_bill_query = 0,
        register_bill_query = 1,
        separate_bill_query = 2,
        applyout_bill_query = 3,
        register_bill = 4,
        separate_bill = 5,
        out_bill = 6,
        logout_bill = 7,
        get_interval_num = 8,
        get_labelled = 9,
        financing_bill_query = 10,
        sell_bill_query = 11,
        delivery_bill_query = 12,
        frozen_bill_query = 13,
        trusteeship_bill_query = 14,
        issue_bill_query = 15,
        logoutout_bill = 16,
        confirm_dispatchfee = 17,
        outbill_query = 18,
        getselectnum_query = 19,
        systime_query = 20,
        gage_delivery_bill_query = 21,
        delivery_address_query = 22,
        delivery_address_update = 23,
        delivery_address_def = 24,
        outbill_query_all = 25,
    }
}
