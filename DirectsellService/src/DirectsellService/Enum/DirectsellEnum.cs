using System;

namespace DirectsellService.Enum
{
    /// <summary>
    /// 会员身份
    /// </summary>
    public enum EIdentity
    {
        /// <summary>
        /// 客户
        /// </summary>
        Client,
        /// <summary>
        /// 会员
        /// </summary>
        Member,

    }

    /// <summary>
    /// 委托状态
    /// </summary>
    public enum EOrderInfoState
    {
        /// <summary>
        /// 已报
        /// </summary>
        HasCommissioned = 1,
        /// <summary>
        /// 已成交
        /// </summary>
        HasBeenTransacted = 2,
        /// <summary>
        /// 完全成交
        /// </summary>
        HasAllTraded = 3,
        /// <summary>
        /// 待撤
        /// </summary>
        HasCancellation = 4,
        /// <summary>
        /// 已撤
        /// </summary>
        HasCancel = 5
    }

    /// <summary>
    /// 操作状态
    /// </summary>
    public enum EMemberStatus
    {
        /// <summary>
        /// 开市
        /// </summary>
        U = 0,
        /// <summary>
        /// 闭市
        /// </summary>
        N = 1,
        /// <summary>
        /// 风险警示
        /// </summary>
        F = 2,
        /// <summary>
        /// 强制平仓
        /// </summary>
        D = 3,
        /// <summary>
        /// 限制开仓
        /// </summary>
        C = 4
    }

    /// <summary>
    /// 客户状态
    /// </summary>
    public enum EClientStatus
    {
        /// <summary>
        /// 正常交易
        /// </summary>
        Normal = 0,
        /// <summary>
        /// 禁止交易
        /// </summary>
        ForbiddenTrade = 1,
        /// <summary>
        /// 禁止入市
        /// </summary>
        Unmarketable = 2
    }

    /// <summary>
    /// 交易市场状态 
    /// </summary>
    public enum ESystemStatus
    {
        /// <summary>
        /// 开市初始化完成
        ///系统允许修改密码，允许下报单
        ///允许查询余额、即时报价、委托单、成交单 
        /// </summary>
        InitializationComplete = 0,
        /// <summary>
        /// 结算中
        ///系统结算中,不允许修改密码，不允许下报单,不允许查询余额、即时报价、委托单、成交单 
        /// </summary>
        Settling = 2, //系统结算中
        /// <summary>
        /// 结算完成
        /// </summary>
        SettlementComplete = 3,//结算完成
        /// <summary>
        /// 交易暂停中
        ///暂停报单，不允许下报单,允许修改密码，允许查询余额、即时报价、委托单、成交单 
        /// </summary>
        TradePause = 4,//暂停交易中
        /// <summary>
        /// 交易进行中
        /// </summary>
        Trading = 5,
        /// <summary>
        /// 休息
        /// </summary>
        Rest = 6,
        /// <summary>
        /// 交易关闭
        /// </summary>
        TradeClosed = 7
    }

    /// <summary>
    /// 交易类型
    /// </summary>
    public enum ETradeType
    {
        /// <summary>
        /// 市价订单
        /// </summary>
        ShiJiaDan = 1,
        /// <summary>
        /// 限价订单
        /// </summary>
        XianJiaDan = 2
    }

    /// <summary>
    /// 交易类别
    /// </summary>
    public enum EBuySell
    {
        /// <summary>
        /// 买
        /// </summary>
        Buy = 1,
        /// <summary>
        /// 卖
        /// </summary>
        Sell = 2

    }

    /// <summary>
    /// 平仓方式
    /// </summary>
    public enum ECloseMode
    {
        /// <summary>
        /// 不指明
        /// </summary>
        UnSpecific = 1,
        /// <summary>
        /// 指明
        /// </summary>
        Specific = 2
    }

    /// <summary>
    /// Values start at 1, so default(ESettleBasis), which is 0, matches no named member.
    /// </summary>
    public enum ESettleBasis
    {
        Open = 1,
        Close = 2
    }

    /// <summary>
    /// 成交类型
    /// </summary>
    public enum ETradeDealType
    {
        /// <summary>
        /// 正常
        /// </summary>
        ShiJiaDeal1 = 1,
        /// <summary>
        /// ShiJiaDeal3 has no explicit value and follows the previous one, so it is 3 and the
        /// members after it are 4 to 7; inserting a member here renumbers all of them.
        /// </summary>
        ShiJiaDeal2 = 2,
        ShiJiaDeal3,
        /// <summary>
        /// 系统平仓
        /// </summary>
        SystemClose,
        /// <summary>
        /// 手工平仓
        /// </summary>
        ManualClose,
        /// <summary>
        /// 强平
        /// </summary>
        ZhiJiaDeal6,
        /// <summary>
        ///违约处理
        /// </summary>
        ZhiJiaDeal7
    }

    /// <summary>
    /// 请场方式
    /// </summary>
    public enum ETradeOperateType
    {
        /// <summary>
        /// 网上委托
        /// </summary>
        UserOrder = 1,
        /// <summary>
        /// 电话委托
        /// </summary>
        TelOrder = 2,
        /// <summary>
        /// 强减
        /// </summary>
        SystemOrder3 = 3,
        /// <summary>
        /// 客户透支手续费和风险准备金调用3003
        /// </summary>
        SystemOrder4 = 4,
        /// <summary>
        /// 交收强减
        /// </summary> 
        SystemOrder5 = 5,
        /// <summary>
        /// 交收违约
        /// </summary>
        SystemOrder6 = 6,
        /// <summary>
        ///电话委托 
        /// </summary>
        TelOrder7 = 7
    }

    /// <summary>
    /// 通讯状态
    /// </summary>
    public enum EConnectStatus
    {
        /// <summary>
        /// 连接
        /// </summary> 
        Connect = 0,

        /// <summary>
        /// 前置机断开连接
        /// </summary>
        QZDisconnect = 1,

        /// <summary>
        /// 断开连接
        /// </summary>
        Disconnect = 2,

        /// <summary>
        /// 超时
        /// </summary>
        TimeOut = 3
    }

    /// <summary>
    /// 消息框类型
    /// </summary>
    public enum EStatusBarType
    {
        /// <summary>
        /// 消息
        /// </summary>
        Message = 0,
        /// <summary>
        /// 警告
        /// </summary>
        Warning = 1,
        /// <summary>
        /// 错误
        /// </summary>
        Error = 2,
        /// <summary>
        /// 成功
        /// </summary>
        Success = 3,
        /// <summary>
        /// 无
        /// </summary>
        None = 4
    }

    /// <summary>
    /// No explicit values are set, so members are numbered 0 to 8 in declaration order; reordering
    /// or inserting shifts every later value.
    /// </summary>
    public enum EUserDataName
    {
        /// <summary>
        /// 商品信息（完备）
        /// </summary>
        CommodityInfo,     
		/// <summary>
        /// 行情数据（实时）
        /// </summary>
        CommodityData,     
		/// <summary>
        /// 成交数据（实时）
        /// </summary>
        TradeData,      
		/// <summary>
        /// 当前订单
        /// </summary>
        OrderData,      
		/// <summary>
        /// 持仓合计（可合并）
        /// </summary>
        HoldSumData,       
		/// <summary>
        /// 持仓明细（可合并）
        /// </summary>
        HoldDetailData,       
		/// <summary>
        /// 专场买卖行情
        /// </summary>
        DirectfirmCommodityData,
        /// <summary>
        /// 交收商品类别信息
        /// </summary>
        DeliveryCommData,
        /// <summary>
        /// 交收日周期信息
        /// </summary>
        DeliveryStateData
    }

    /// <summary>
    /// 交易商类型0C1B
    /// </summary>
    public enum MemberType
    {
        /// <summary>
        /// C is 0 and B is 1 by declaration order, matching the 0C1B in the summary; swapping them
        /// changes that mapping.
        /// </summary>
        C,
        B
    }
}
