using System;


namespace ReportService.Enum
{
    #region 买卖方向
    /// <summary>
    /// Values 1 and 2 are explicit, so 0 is not a valid direction.
    /// </summary>
    public enum EBuySell
    {
        Buy = 1,        //买
        Sell = 2,       //卖
    }
    #endregion

    #region 客户状态
    /// <summary> 
    /// 客户状态
    /// </summary> 
    public enum EClientStatus
    {
        /// <summary> 
        /// 正常
        /// </summary> 
        Normal = 0,

        /// <summary> 
        /// 禁止资金流动
        /// </summary> 
        ForbiddenTrade = 1,

        /// <summary> 
        /// 不交易
        /// </summary> 
        Unmarketable = 2,
    }
    #endregion

    #region 平仓方式
    /// <summary>
    /// Starts at 1, so a default (0) value matches neither mode.
    /// </summary>
    public enum ECloseMode
    {
        UnSpecific = 1, 
        Specific = 2, 
    }
    #endregion

    #region 连通状态
    /// <summary>
    /// No explicit values, so Connect is 0 and the default; inserting a member renumbers the ones
    /// after it.
    /// </summary>
    public enum EConnectStatus
    {
        Connect,        //连通
        QZDisconnect,   //签章断开
        Disconnect,     //异常断开
        TimeOut,        //超时
    }
    #endregion

    #region 标识ID
    /// <summary>
    /// Implicit numbering: Client is 0, Member is 1.
    /// </summary>
    public enum EIdentity
    {
        Client,
        Member,
    }
    #endregion

    #region 交易商状态
    /// <summary>
    /// Implicitly numbered from 0 in declaration order, so reordering the members changes their
    /// values.
    /// </summary>
    public enum EMemberStatus
    { 
        U,
        N,
        F,
        D,
        C
    }
    #endregion

    #region 申报状态
    /// <summary>
    /// Value 4 is skipped; cast from the raw number rather than assuming the values are
    /// consecutive.
    /// </summary>
    public enum EOrderInfoState
    {
        HasCommissioned = 1,   //已提交
        HasBeenTransacted = 2, //已成交
        HasAllTraded = 3,      //已全部成交
        HasCancellation = 5,   //已部分撤单
        HasCancel = 6,         //已全部撤单
    }
    #endregion

    #region 结算标识
    /// <summary>
    /// Explicit values start at 1, so 0 is neither open nor close.
    /// </summary>
    public enum ESettleBasis
    {
        Open = 1,       //开仓
        Close = 2,      //平仓     
    }
    #endregion

    #region 状态栏
    /// <summary>
    /// None is 4, not 0, so a default value of this type means Message.
    /// </summary>
    public enum EStatusBarType
    {
        Message = 0,
        Warning = 1,
        Error = 2,
        Success = 3,
        None = 4,
    }
    #endregion

    #region 行情状态
    /// <summary> 
    /// 系统状态
    /// </summary> 
    public enum ESystemStatus
    {
        /// <summary>
        /// Value 1 is not defined, so casting a raw 1 yields an unnamed value.
        /// </summary>
        InitializationComplete = 0,///< 初始化完成
        Settling = 2,///< 结算中
        SettlementComplete = 3,///< 结算成功
        TradePause = 4,///< 系统暂停
        Trading = 5,///< 可交易（强制平仓报单已下达给交易系统）
        Rest = 6,///< 系统维护
        TradeClosed = 7,///< 不可交易		
    }
    #endregion

    #region 成交原因
    public enum ETradeDealType
    { 
        /// <summary> 
        /// 市价成交,用户按照分钟涨幅/分钟跌幅平仓
        /// </summary> 
        ShiJiaDeal1 = 1,
        /// <summary> 
        /// 市价成交,客户按照【订单的分钟涨幅/分钟跌幅】来平仓（订单超过1分钟的）
        /// </summary> 
        ShiJiaDeal2 = 2,
        /// <summary> 
        /// 市价成交,客户按照【订单的分钟涨幅/分钟跌幅】来平仓（订单没超过1分钟的）
        /// </summary> 
        ShiJiaDeal3 = 3,
        /// <summary> 
        /// 系统强制平仓
        /// </summary> 
        SystemClose = 4,
        /// <summary> 
        /// 后台账户订单强平
        /// </summary> 
        ManualClose = 5,
        /// <summary> 
        /// 止价成交,强制触发平仓
        /// </summary> 
        ZhiJiaDeal6 = 6,
        /// <summary> 
        /// 止价成交,订单触发平仓
        /// </summary> 
        ZhiJiaDeal7 = 7,
    }
    #endregion

    #region 订单操作类型
    /// <summary> 
    /// 成交记录的操作类型
    /// </summary> 
    public enum ETradeOperateType
    {
        /// <summary> 
        /// 用户订单
        /// </summary> 
        UserOrder = 1,

        /// <summary> 
        /// 电话申报
        /// </summary> 
        TelOrder = 2,

        /// <summary> 
        /// 系统强制平仓{跌停、断开连接、超时、连不上}
        /// </summary> 
        SystemOrder3 = 3,

        /// <summary> 
        /// 系统强制平仓{亏损过大，被迫平仓}
        /// </summary> 
        SystemOrder4 = 4,

        /// <summary> 
        /// 系统强制平仓{合同到期}
        /// </summary> 
        SystemOrder5 = 5,

        /// <summary> 
        /// 系统强制平仓{盈亏保护，盈亏止损 }
        /// </summary> 
        SystemOrder6 = 6,

        /// <summary> 
        /// 电话强平记录-禁止交易
        /// </summary> 
        TelOrder7 = 7,
    }
    #endregion

    #region 交易类型
    /// <summary>
    /// Explicit 1 and 2; a default of 0 is neither order type.
    /// </summary>
    public enum ETradeType
    {
        ShiJiaDan = 1,      //市价单
        XianJiaDan = 2,     //限价单
    }
    #endregion

    #region 本地数据的名字
    /// <summary> 
    /// 本地数据的名字
    /// </summary> 
    public enum EUserDataName
    {
        /// <summary> 
        /// 商品配置信息表
        /// <para>设置类-网络设置-本地数据</para>
        /// <para>PriceMargin和NowMargin不是这里保存的数据, 是CommodityData保存的自选行情信息, 直接查询所得</para>
        /// </summary>         
        CommodityInfo = 0,

        /// <summary> 
        /// 最后一次的自选行情表
        /// </summary> 
        CommodityData = 1,

        /// <summary> 
        /// 最后一次的结算清单表
        /// </summary> 
        TradeData = 2,

        /// <summary> 
        /// 最后一次的定时商品交易总量表
        /// </summary> 
        OrderData = 3
    }
    #endregion

    #region 撤增损盈方式
    //撤增损盈方式
    public enum EWithdrawLossProfitType
    {
        /// <summary>
        /// WithdrawLossProfit (3) is the bitwise OR of the other two values, though the enum is not
        /// marked with Flags.
        /// </summary>
        WithdrawLoss = 1,//止损
        WithdrawProfit = 2,//止盈
        WithdrawLossProfit = 3,//止盈止损
    }
    #endregion

    #region 会员类型
    //做市商还是结算会员的类型
    public enum MemberType
    {
        /// <summary>
        /// C is 0 and therefore the default value of this type.
        /// </summary>
        C = 0,
        B = 1,
    }
    #endregion

}
