namespace BankProtocol.Zenvovel.VO
{
    /// <summary>
    /// 银行接口协议名称
    /// </summary>
    public enum EProtocolName
    {
        /// <summary>
        /// 系统时间查询
        /// </summary>
        systime_query = 0,
        /// <summary>
        /// 银行信息查询
        /// </summary>
        banks_info_query = 1,
        /// <summary>
        /// 特约银行网址查询
        /// </summary>
        special_bank_url_query = 2,
        /// <summary>
        /// 资金池查询
        /// </summary>
        fundspool_info_query = 3,
        /// <summary>
        /// 资金池资金查询
        /// </summary>
        fundspool_fundinfo_query = 4,
        /// <summary>
        /// 客户账户查询
        /// </summary>
        account_info_query = 5,
        /// <summary>
        /// 签约信息查询
        /// </summary>
        regest_info_query = 6,
        /// <summary>
        /// 证件类型查询
        /// </summary>
        card_type_query = 7,
        /// <summary>
        /// 资金所属人查询
        /// </summary>
        belonger_query = 8,
        /// <summary>
        /// 用户总资金查询
        /// </summary>
        total_funds_query = 9,
        /// <summary>
        /// 资金流水查询
        /// </summary>
        funds_flow_query = 10,
        /// <summary>
        /// 出入金记录查询
        /// </summary>
        inout_funds_flow_query = 11,
        /// <summary>
        /// 资金划转
        /// </summary>
        funds_transfer = 12,
        /// <summary>
        /// 资金调拨（附属账户资金划转）
        /// </summary>
        funds_allot = 13,
        /// <summary>
        /// 资金划转记录查询
        /// </summary>
        transfer_funds_flow_query = 14,
        /// <summary>
        /// 入金
        /// </summary>
        in_funds = 15,
        /// <summary>
        /// 出金
        /// </summary>
        out_funds = 16,
        /// <summary>
        /// 出入金手续费查询
        /// </summary>
        fee_query = 17,
        /// <summary>
        /// 银行签约
        /// </summary>
        regest_bank = 18,
        /// <summary>
        /// 银行解约
        /// </summary>
        delete_regest_bank = 19,
        /// <summary>
        /// 设置主银行
        /// </summary>
        set_primary_bank = 20,
        /// <summary>
        /// 银行卡余额查询
        /// </summary>
        balance_query = 21,
        /// <summary>
        /// 修改客户信息
        /// </summary>
        change_user_info = 22
    }
}
