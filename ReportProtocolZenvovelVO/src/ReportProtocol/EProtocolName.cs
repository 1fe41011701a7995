namespace ReportProtocol
{
    /// <summary>
    /// 报表查询协议名称
    /// </summary>
    public enum EProtocolName
    {
        /// <summary>
        /// 报价委托查询 ReportQuoteOrderQueryRequestVO_app 功能号：10231
        /// </summary>
        quoteorder_report_query,
        /// <summary>
        /// 报价成交查询 ReportQuoteTradeQueryRequestVO_app 功能号：10232
        /// </summary>
        quotetradedetail_report_query,
        /// <summary>
        /// 报价持仓查询 ReportQuoteholddetailQueryRequestVO 功能号：10233
        /// </summary>
        quoteholddetail_report_query,
        /// <summary>
        /// 报价交收查询 ReportQuotedeliveryQueryRequestVO_app 功能号：10236
        /// </summary>
        quotedelivery_report_query,
        /// <summary>
        /// 报价资金查询 ReportQuoteCapitalInfoQueryRequestVO_app 功能号：10237
        /// </summary>
        quotefundsinfo_report_query,
        /// <summary>
        /// 发行委托查询 ReportIssueOrderQueryRequestVO 功能号：10250
        /// </summary>
        issueorder_report_query,
        /// <summary>
        /// 发行成交查询（认购）ReportIssueTradedetailQueryRequestVO 功能号：10251
        /// </summary>
        issuetradedetail_report_query,
        /// <summary>
        /// 发行成交汇总查询 ReportIssueTradesumQueryRequestVO 功能号：10252
        /// </summary>
        issuetradesum_report_query,
        /// <summary>
        /// 发行持仓查询 ReportIssueholdQueryRequestVO 功能号：10254
        /// </summary>
        issuehold_report_query,
        /// <summary>
        /// 资金明细查询 ReportFundsdetailinfoQueryRequestVO 功能号：10255
        /// </summary>
        fundsdetailinfo_report_query,
        /// <summary>
        /// 发行持仓明细查询 ReportIssueholddetailQueryRequestVO 功能号：10256
        /// </summary>
        issueholddetail_report_query,
        /// <summary>
        /// 信托购买查询 ReportTrustpurchaseQueryRequestVO 功能号：10261
        /// </summary>
        trustpurchase_report_query,
        /// <summary>
        /// 信托购买成交查询positionTradeQuery 功能号：10262
        /// </summary>
        trustpurchasetrade_report_query,
        /// <summary>
        /// 定向划转查询 ReportspecassignQueryRequestVO 功能号：10265
        /// </summary>
        specassign_report_query,
        /// <summary>
        /// 资金汇总信息查询 ReportFundssuminfoQueryRequestVO 功能号：10269
        /// </summary>
        fundssuminfo_report_query,
        /// <summary>
        /// 发行成交查询（发行）ReportIssueTradeQueryRequestVO 功能号：10272
        /// </summary>
        issuetrade_report_query,
        /// <summary>
        /// 定卖成交查询 ReportspectradeQueryRequestVO 功能号：10275
        /// </summary>
        spectrade_report_query,
        /// <summary>
        /// 比卖购成交查询 ReportratiotradeQueryRequestVO 功能号：10276
        /// </summary>
        ratiotrade_report_query,
        /// <summary>
        /// 转让查询 ReportIssueQueryRequestVO 功能号：10277 ReportIssueQueryResponseVO
        /// </summary>
        issue_report_query,
        /// <summary>
        /// 比例划转查询 ReportratioassignQueryRequestVO 功能号：10278
        /// </summary>
        ratioassign_report_query,
        /// <summary>
        /// 信托清算查询 ReportTrusteeshipQueryRequestVO 功能号：10288
        /// </summary>
        trusteeship_report_query,
        /// <summary>
        /// 交收查询（实物）ReportCommodityDeliveryQueryRequestVO_app 功能号： 10292
        /// </summary>
        commoditydelivery_report_query,
        /// <summary>
        /// 登记查询 ReportCommodityRegisterQueryRequestVO_app 功能号：10295
        /// </summary>
        commodityregister_report_query,
        /// <summary>
        /// 转出查询 ReportCommodityTransferQueryRequestVO_app 功能号：10297
        /// </summary>
        commoditytransfer_report_query,
        /// <summary>
        /// 资金信息查询 ReportIssueFundsinfoQueryRequestVO 功能号：10299
        /// </summary>
        issuefundsinfo_report_query,
        /// <summary>
        /// 认购申请查询 ReportIssueapplyQueryRequestVO_app 功能号：10311
        /// </summary>
        issueapply_report_query,
        /// <summary>
        /// 资金流水 10312
        /// </summary>
        fundsflow_report_query,
        /// <summary>
        /// 操作日志（资金流水）ReportOperationQueryRequestVO_app 功能号：10313
        /// </summary>
        operation_report_query,
        /// <summary>
        /// 发行获取选号情况 ReportIssuegetselectnumQueryRequestVO_app 功能号：10296
        /// </summary>
        issuegetselectnum_report_query,
        /// <summary>
        /// 时间委托查询 ReportTimeBargainOrderQueryRequestVO_app 功能号：10701
        /// </summary>
        timebargainorder_report_query,
        /// <summary>
        /// 时间成交查询 ReportTimeBargainTradeQueryRequestVO_app 功能号：10702
        /// </summary>
        timebargaintradedetail_report_query,
        /// <summary>
        /// （时间交割）持仓查询 ReportHoldQueryRequestVO 功能号：10708
        /// </summary>
        timebargainhold_report_query,
        /// <summary>
        /// 时间（交收）持仓明细查询 ReportHoldDetailQueryRequestVO 功能号：10710
        /// </summary>
        timebargainholddetail_report_query,
        /// <summary>
        /// 延期交收委托 ReportDelaydlvrOrderQueryRequestVO_app 功能号：10713 
        /// </summary>
        delaydlvrorder_report_query,
        /// <summary>
        /// 延期交收交收 ReportDelayorderdlvrpropQueryRequestVO_app 功能号：10714 
        /// </summary>
        delayorderdlvrprop_report_query,
        /// <summary>
        /// 交收持仓明细查询 ReportDlvrholddetailQueryRequestVO_app 功能号：10715 
        /// </summary>
        dlvrholddetail_report_query,
        /// <summary>
        /// 资金信息查询（通用）ReportTimeBargainCapitalInfoQueryRequestVO_app
        /// </summary>
        timebargainfundsinfo_report_query,
        /// <summary>
        /// 系统时间查询 SystemTimeRequestVO
        /// </summary>
        systime_query,
        /// <summary>
        /// 资金池查询
        /// </summary>
        fundspool_info_query,
        /// <summary>
        /// 转让委托查询 ReportSaleOrderQueryRequestVO 功能号：10460
        /// </summary>
        sale_order_report_query,
        /// <summary>
        /// 转让成交查询 ReportSaleTradedetailQueryRequestVO 功能号：10461
        /// </summary>
        sale_tradedetail_report_query,
        /// <summary>
        /// 转让持仓查询 ReportSaleholdQueryRequestVO 功能号：10462
        /// </summary>
        sale_hold_report_query,
        /// <summary>
        /// 转让持仓明细查询 ReportSaleholddetailQueryRequestVO 功能号：10463
        /// </summary>
        sale_holddetail_report_query,
        /// <summary>
        /// 转让认购查询 ReportIssueresaleQueryRequestVO功能号：10464
        /// </summary>
        issueresale_report_query,
        /// <summary>
        /// 转让认购申请查询 ReportIssuesalerespondQueryRequestVO 功能号：10465
        /// </summary>
        issuesale_detail_report_query,
        /// <summary>
        /// 转让信托购买查询 ReportSaleTrustpurchaseQueryRequestVO功能号：10466
        /// </summary>
        sale_trustpurchase_report_query,
        /// <summary>
        /// 转让信托购买成交查询 ReportPositionTradeQueryRequestVO功能号：10467
        /// </summary>
        sale_trustpurchasetrade_report_query,
        /// <summary>
        /// 转让定向划转查询 ReportSpecassignQueryRequestVO功能号：10468
        /// </summary>
        sale_specassign_report_query,
        /// <summary>
        /// 转让成交查询（转让）ReportTradeQueryRequestVO功能号：10469
        /// </summary>
        sale_trade_report_query,
        /// <summary>
        /// 转让成交定卖查询 ReportSpectradeQueryRequestVO功能号：10470
        /// </summary>
        sale_spectrade_report_query,
        /// <summary>
        /// 转让比卖购查询 ReportRatiotradeQueryRequestVO功能号：10471
        /// </summary>
        sale_ratiotrade_report_query,
        /// <summary>
        /// 转让比例划转查询 ReportRatioassignQueryRequestVO功能号：10472
        /// </summary>
        sale_ratioassign_report_query,
        /// <summary>
        /// 转让清算查询  ReportTrusteeshipQueryRequestVO功能号：10473
        /// </summary>
        sale_trusteeship_report_query,
        /// <summary>
        /// 转让实物交收查询 ReportCommodityDeliveryQueryRequestVO功能号：10474
        /// </summary>
        sale_commoditydlvr_report_query,
        /// <summary>
        /// 发行获取选号情况 ReportIssuegetselectnumQueryRequestVO功能号：10475
        /// </summary>
        sale_getselectnum_report_query,
        /// <summary>
        /// 转让玉石转出查询 ReportCommodityregisterQueryRequestVO功能号：10477
        /// </summary>
        sale_commoditytransfer_report_query,
        /// <summary>
        /// 转让资金信息查询 ReportFundsinfoQueryRequestVO功能号：10483
        /// </summary>
        sale_fundsinfo_report_query,
        /// <summary>
        /// 认购申请查询（转让）ReportIssueapplyQueryRequestVO功能号：10490
        /// </summary>
        sale_apply_report_query,
        /// <summary>
        /// 反向委托查询 ReportReactOrderQueryRequestVO_app 功能号：10501
        /// </summary>
        react_order_report_query,
        /// <summary>
        /// 反向成交查询 ReportReactTradeQueryRequestVO_app 功能号：10502
        /// </summary>
        react_trade_report_query,
        /// <summary>
        /// 反向持仓明细 ReportReactHoldDetailQueryRequestVO_app 功能号：10503
        /// </summary>
        react_holddetail_report_query,
        /// <summary>
        /// 反向资金信息 ReportReactFundsInfoQueryRequestVO_app 功能号：10505
        /// </summary>
        react_fundsinfo_report_query,
        /// <summary>
        /// 反向交收查询 ReportReactDeliveryQueryRequestVO_app  功能号：10506
        /// </summary>
        react_delivery_report_query,
        /// <summary>
        /// 非标直接清算委托查询 DirectsellOrderQueryResponseVO  功能号：10811
        /// </summary>
        directsellorder_report_query,
        /// <summary>
        /// 非标直接清算成交明细 DirectsellTradeDetailReportQueryResponseVO  功能号：10813
        /// </summary>
        directselltradedetail_report_query,
        /// <summary>
        /// 非标直接清算持仓汇总 DirectsellHoldReportQueryResponseVO  功能号：10816
        /// </summary>
        directsellhold_report_query,
        /// <summary>
        /// 非标直接清算持仓明细 DirectsellHoldDetailReportQueryResponseVO  功能号：10817
        /// </summary>
        directsellholddetail_report_query,
        /// <summary>
        /// 非标直接清算延期交收委托 DirectsellDelaydlvrOrderReportQueryResponseVO  功能号：10818
        /// </summary>
        directselldelaydlvrorder_report_query,
        /// <summary>
        /// 非标直接清算延期交收选择 DirectsellDelayorderdlvrpropReportQueryResponseVO  功能号：10819
        /// </summary>
        directselldelayorderdlvrprop_report_query,
        /// <summary>
        /// 非标直接清算交收持仓明细 DirectsellDlvrholddetailReportQueryResponseVO  功能号：10820
        /// </summary>
        directselldlvrholddetail_report_query,
        /// <summary>
        /// 非标直接清算资金信息 DirectsellFundsInfoReportQueryResponseVO  功能号：10821
        /// </summary>
        directsellfundsinfo_report_query,
        /// <summary>
        /// 交易商历史奖励欠款报表查询 SaleKFirmRewardBillHReporQueryRequestVO
        /// </summary>
        sale_kfirmrewardbill_report_query,
        /// <summary>
        /// 交易商申请定金配售确认报表查询 SaleRationReportQueryRequestVO
        /// </summary>
        sale_ration_report_query,
        /// <summary>
        /// 交易商定金配售明细报表查询 SaleTemporaryorRationReportQueryRequestVO
        /// </summary>
        sale_temporaryorration_report_query,
        /// <summary>
        /// 交易商定金待配售确认报表查询 SaletoBeRationedReportQueryRequestVO
        /// </summary>
        toberationed_report_query,
    }
}
