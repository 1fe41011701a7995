namespace DirectsellProtocol.Zenvovel.VO
{
    /// <summary>
    /// Member names are used through ToString() as protocol names on the wire. A rename changes the
    /// name sent, while reordering changes only the numeric values.
    /// </summary>
    public enum EProtocolName
    {
        firm_info,						//会员基本信息查询
		firm_sum_info,  				//会员资金汇总信息查询
		order,							//委托买卖
		order_wd,						//委托撤单
		trade_query,					//成交明细查询
		systime_query,					//系统时间查询
		my_order_query,					//委托信息查询
		hold_query,						//持仓信息查询
		holddetail_query,				//平仓明细查询
		commodity_data_query,			//行情记录查询
		commodity_query,				//商品可交易属性查询
		query_buyorsell_quantity,		//委托量查询
		trade_sum_query,				//成交汇总查询
		sysstatus_query,				//系统状态查询
		directfirm_commodity_query,		//商品名称查询
		market_info_query,				//市场行情查询
		commodity_bid_query,			//买卖盘查询
		pending_order_query,			//实时委托查询
		commodity_hisprice_query,		//历史收盘价查询
		lock_hold_record,				//品种转现定约
		unlock_hold_record,				//品种转现解约
        dlvr_quotation,					//提交报价
		dlvr_order,						//交易订单提交
		delist_order,					//摘牌申请
		dlvr_wd,						//撤销订单或撤销摘牌申请
		breed_prop_query,				//交割品种属性查询
		dlvr_order_query,				//交易订单查询
		dlvr_time_query,				//交割时间段查询
		dlvrstatus_query,		        //交易订单交割实施状态查询
        order_dlvrprop_query,           //定价交割品属性查询
		gagebill_qty_query,				//暂扣/提货量查询
		dlvr_match_bill,				//仓单配对代替仓单查询
		dlvr_match_log,					//仓单配对日志查询
		dlvr_matchdispose				//仓单配对查询
    }
}
