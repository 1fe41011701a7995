namespace BankService.Enum
{
    /// <summary>
    /// 用户缓存数据的名称。查询服务成功后把结果放在界面读取的名称下；
    /// 大写的名称由界面的 DataProvider 自己写入
    /// </summary>
    public enum EUserDataName
    {
        #region 银行信息查询（List&lt;BankInfoVO&gt;）
        /// <summary>
        /// 全部银行
        /// </summary>
        BankInfoVO,
        /// <summary>
        /// 普通银行（非云转账）
        /// </summary>
        NormalBankInfoVO,
        /// <summary>
        /// 普通银行（非云转账），按名称查编号时先查这里
        /// </summary>
        BankList,
        /// <summary>
        /// 云转账的银行
        /// </summary>
        CrossBankList,
        /// <summary>
        /// 全部银行，按编号查名称
        /// </summary>
        AllBankList,
        /// <summary>
        /// 全部银行（出入金查询的银行下拉框）
        /// </summary>
        BankInfoList,
        /// <summary>
        /// 全部银行（出入金界面的记录查询）
        /// </summary>
        EAllBankInfo,
        /// <summary>
        /// 全部银行（出入金界面的出入金银行）
        /// </summary>
        EBankInfoList,
        /// <summary>
        /// 全部银行（银行卡余额查询）
        /// </summary>
        ValidBankInfoList,
        /// <summary>
        /// 支持市场端签约的银行
        /// </summary>
        SupportRegestBankList,
        #endregion

        /// <summary>
        /// 特约银行网址（List&lt;SpecialBankInfoVO&gt;）
        /// </summary>
        SpecialBankInfo,

        #region 资金池查询（List&lt;FundspoolInfoVO&gt;）
        /// <summary>
        /// 资金池（资金划转）
        /// </summary>
        FundspoolInfoList,
        /// <summary>
        /// 资金池（名称与编号互查）
        /// </summary>
        FundspoolList,
        /// <summary>
        /// 资金池（资金流水，每个资金池一页）
        /// </summary>
        EF_FundSpool,
        /// <summary>
        /// 资金池（出入金）
        /// </summary>
        EFundspoolInfoList,
        #endregion

        #region 资金池资金查询（List&lt;FundspoolFundInfoVO&gt;）
        /// <summary>
        /// 最近一次查询的资金（资金划转）
        /// </summary>
        FundspoolFundInfoList,
        /// <summary>
        /// 最近一次查询的资金（出入金）
        /// </summary>
        EFundspoolFundInfoList,
        #endregion

        #region 签约信息查询（RegestInfoQueryResponseVO）
        /// <summary>
        /// 签约信息（签约解约）
        /// </summary>
        RegestInfo,
        /// <summary>
        /// 签约信息（主界面）
        /// </summary>
        RegestInfoQueryResponseVO,
        /// <summary>
        /// 签约信息（修改客户信息）
        /// </summary>
        RegestInfoResponseVO,
        #endregion

        #region 证件类型查询（List&lt;CardTypeInfoVO&gt;）
        /// <summary>
        /// 证件类型（名称与编号互查）
        /// </summary>
        CardTypeList,
        /// <summary>
        /// 证件类型（修改客户信息）
        /// </summary>
        CardTypeResponseVO,
        #endregion

        /// <summary>
        /// 资金所属人（List&lt;BelongerManInfoVO&gt;）
        /// </summary>
        BelongerManInfoList,

        /// <summary>
        /// 支行（Dictionary&lt;string, SubBankVO&gt;，由界面从 SubBankInfo.xml 读入）
        /// </summary>
        SubBankInfo,

        #region 界面 DataProvider 写入的数据
        /// <summary>
        /// 资金池
        /// </summary>
        FUNDSPOOL,
        /// <summary>
        /// 客户账户
        /// </summary>
        ACCOUNT,
        /// <summary>
        /// 签约信息
        /// </summary>
        REGESTINFO,
        /// <summary>
        /// 证件类型
        /// </summary>
        CARDTYPEINFO,
        /// <summary>
        /// 资金池资金
        /// </summary>
        FUNDINFO,
        /// <summary>
        /// 资金所属人
        /// </summary>
        BELONGMAN,
        /// <summary>
        /// 全部银行
        /// </summary>
        BANKSINFO,
        /// <summary>
        /// 客户端普通转账的银行
        /// </summary>
        BANKSINFOEX,
        /// <summary>
        /// 客户端云转账的银行
        /// </summary>
        BANKSINFOINCLPC,
        /// <summary>
        /// 特约银行网址
        /// </summary>
        SPECIALBANKS
        #endregion
    }
}
