/*
 * Starts server queries through service objects and routes each result to the main form. Every
 * public query method builds a WaitCallback, sometimes along with a condition object, and hands it
 * to a service. When the service calls back with its result object o, the callback either finds a
 * page by string key in mainForm.dataOrderQueryWindows or mainForm.dataOperatorQueryWindows and
 * calls its FillData or FillData2, or calls a form method directly. The call goes through
 * mainForm.synchronizationContest.Send, which blocks the calling thread until the fill returns.
 * The page is looked up when the result arrives, not when the query starts. SysTimeQuerySync is
 * the only method that returns its result to the caller.
 */
#region

using System.Threading;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;
using SaleService;
using SaleService.VO;

#endregion

namespace SaleTradeView.Handle
{
    /// <summary>
    /// Overrides the query hooks of QueryDataAbstract. mainForm, synchronizationContest and the
    /// many *QueryService fields are not declared in this class, so they come from the base class,
    /// as does the saleTrade the constructor passes up.
    /// </summary>
    internal class QueryData : QueryDataAbstract
    {
        public QueryData(SaleTrade saleTrade) : base(saleTrade)
        {
        }

        /// <summary>
        /// 查询所有商品信息
        /// </summary>
        public override void CommodityQuery()
        {
            var commodityInfoCallBack = new WaitCallback(CommodityQueryCallback);
            // The condition object is created with no properties set, so nothing here narrows the
            // commodity request. The result goes to mainForm.FillCommodityData, a form method, not
            // to a keyed page.
            var commodityQueryVO = new CommodityInfoQueryConditionVO();
            commodityInfoQueryService.QueryCommodityInfoByAsync(commodityQueryVO, commodityInfoCallBack);
        }

        private void CommodityQueryCallback(object o)
        {
            var mainWindowFillCommodityData = new SendOrPostCallback(mainForm.FillCommodityData);
            // Send is synchronous, so the thread that ran this callback waits until
            // FillCommodityData has finished with o before the service call path continues.
            mainForm.synchronizationContest.Send(mainWindowFillCommodityData, o);
        }

        /// <summary>
        /// 条件单查询
        /// </summary>
        public override void ConditionOrderQuery()
        {
        }

        /// <summary>
        /// 会员信息查询
        /// </summary>
        public override void FirmInfoQuery()
        {
            var firmInfoCallBack = new WaitCallback(FirmInfoQueryCallback);
            // The firm query takes no condition object, only the callback.
            firmInfoQueryService.QueryFirmInfoByAsync(firmInfoCallBack);
        }

        private void FirmInfoQueryCallback(object o)
        {
            // The table is indexed here without a ContainsKey check, unlike FillOrderWindow, so
            // the "FirmInfo" page is expected to be registered by the time the result arrives.
            var mainWindowFillFimInfo = new SendOrPostCallback(mainForm.dataOrderQueryWindows["FirmInfo"].FillData);
            mainForm.synchronizationContest.Send(mainWindowFillFimInfo, o);
        }

        /// <summary>
        /// 持仓明细查询
        /// </summary>
        public override void HoldDetailQuery()
        {
            WaitCallback callBack = HoldDetailQueryCallback;

            // HoldDetailQuery and TryHoldDetailQuery build the same condition (CommodityID null,
            // RecordCount 10) and share HoldDetailQueryCallback. Change both conditions together
            // or the two paths will fill the same page with differently sized requests.
            var queryVO = new HoldDetailQueryConditionVO {CommodityID = null, RecordCount = 10};

            holdDetailQueryService.QueryHoldDetailByAsync(queryVO, callBack);
        }

        /// <summary>
        /// Sends the same request as HoldDetailQuery to the same page. The only difference is that
        /// it goes through TryQueryHoldDetailByAsync instead of QueryHoldDetailByAsync.
        /// </summary>
        public override void TryHoldDetailQuery()
        {
            WaitCallback callBack = HoldDetailQueryCallback;

            var queryVO = new HoldDetailQueryConditionVO {CommodityID = null, RecordCount = 10};

            holdDetailQueryService.TryQueryHoldDetailByAsync(queryVO, callBack);
        }

        private void HoldDetailQueryCallback(object o)
        {
            // Both the normal and Try hold-detail requests end here, so the "HoldDetail" page
            // receives o without knowing which entry point produced it.
            var mainWindowFillHoldDetailData = new SendOrPostCallback(mainForm.dataOrderQueryWindows["HoldDetail"].FillData);
            mainForm.synchronizationContest.Send(mainWindowFillHoldDetailData, o);
        }

        /// <summary>
        /// 持仓统计查询
        /// </summary>
        public override void HoldSumQuery()
        {
            WaitCallback callBack = HoldSumQueryCallback;

            // HoldSumQuery and TryHoldSumQuery send the same condition, with CommodityID null, and
            // both fill "HoldSum". They differ only in the service method they call.
            var queryVO = new HoldSumQueryConditionVO {CommodityID = null};

            holdSumQueryService.QueryHoldByAsync(queryVO, callBack);
        }

        public override void TryHoldSumQuery()
        {
            WaitCallback callBack = HoldSumQueryCallback;
            var queryVO = new HoldSumQueryConditionVO {CommodityID = null};
            holdSumQueryService.TryQueryHoldByAsync(queryVO, callBack);
        }

        private void HoldSumQueryCallback(object o)
        {
            var mainWindowFillHoldSumData = new SendOrPostCallback(mainForm.dataOrderQueryWindows["HoldSum"].FillData);
            mainForm.synchronizationContest.Send(mainWindowFillHoldSumData, o);
        }

        /// <summary>
        /// 成交明细查询
        /// </summary>
        public override void TradeDetailQuery()
        {
            WaitCallback callBack = TradeDetailQueryCallback;

            // TradeDetailQuery and PendingTradeDetailQuery send the same request, RecordCount 100.
            // QueryTradeAsync takes the callback first and the condition second, the reverse of
            // the hold services' argument order.
            var queryVo = new TradeDetailQueryConditionVO {RecordCount = 100L};

            tradeDetailQueryService.QueryTradeAsync(callBack, queryVo);
        }

        private void TradeDetailQueryCallback(object o)
        {
            var mainWindowFillTradeDetailData = new SendOrPostCallback(mainForm.dataOrderQueryWindows["TradeDetailQuery"].FillData);
            mainForm.synchronizationContest.Send(mainWindowFillTradeDetailData, o);
        }

        public override void PendingTradeDetailQuery()
        {
            WaitCallback callBack = PendingTradeDetailQueryCallback;

            // The request is identical to TradeDetailQuery's. The only difference is that the
            // result fills the "PendingTradeDetailQuery" page instead of "TradeDetailQuery".
            var queryVo = new TradeDetailQueryConditionVO { RecordCount = 100L };

            tradeDetailQueryService.QueryTradeAsync(callBack, queryVo);
        }

        private void PendingTradeDetailQueryCallback(object o)
        {
            var mainWindowFillTradeDetailData = new SendOrPostCallback(mainForm.dataOrderQueryWindows["PendingTradeDetailQuery"].FillData);
            mainForm.synchronizationContest.Send(mainWindowFillTradeDetailData, o);
        }

        /// <summary>
        /// 成交统计查询
        /// </summary>
        public override void TradeSumQuery()
        {
            WaitCallback tradeSumQueryCallback = TradeSumQueryCallback;
            // The trade-sum query has no condition object. TryTradeSumQuery below uses the same
            // callback and the same "TradeSum" page, differing only in calling
            // TryQueryTradeSumAsync.
            tradeSumQueryService.QueryTradeSumAsync(tradeSumQueryCallback);
        }

        public override void TryTradeSumQuery()
        {
            WaitCallback tradeSumQueryCallback = TradeSumQueryCallback;
            tradeSumQueryService.TryQueryTradeSumAsync(tradeSumQueryCallback);
        }

        private void TradeSumQueryCallback(object o)
        {
            var mainWindowFillTradeSumData = new SendOrPostCallback(mainForm.dataOrderQueryWindows["TradeSum"].FillData);
            mainForm.synchronizationContest.Send(mainWindowFillTradeSumData, o);
        }

        /// <summary>
        /// 已撤委托查询
        /// </summary>
        public override void RevokedQuery()
        {
            // RevokedQuery, UntradeQuery, PendingQuery, OrderTradeQuery and OrderQuery all make
            // the same parameterless QueryOrderAsync call. They differ only in their callback, and
            // so in which page key receives o.
            WaitCallback orderQueryCallback = RevokedQueryCallback;

            orderQueryService.QueryOrderAsync(orderQueryCallback);
        }

        private void RevokedQueryCallback(object o)
        {
            var mainWindowFillOrderQueryData = new SendOrPostCallback(mainForm.dataOrderQueryWindows["Revoked"].FillData);
            mainForm.synchronizationContest.Send(mainWindowFillOrderQueryData, o);
        }

        /// <summary>
        /// 未成交未撤委托查询
        /// </summary>
        public override void UntradeQuery()
        {
            WaitCallback orderQueryCallback = UntradeQueryCallback;

            orderQueryService.QueryOrderAsync(orderQueryCallback);
        }

        private void UntradeQueryCallback(object o)
        {
            // The key is "UnTradeOrderQuery", which does not follow the method name. Lookups are
            // by string, so it must match the key the page was registered under.
            var mainWindowFillOrderQueryData = new SendOrPostCallback(mainForm.dataOrderQueryWindows["UnTradeOrderQuery"].FillData);
            mainForm.synchronizationContest.Send(mainWindowFillOrderQueryData, o);
        }

        /// <summary>
        /// 未成交委托查询
        /// </summary>
        public override void PendingQuery()
        {
            WaitCallback orderPendingQueryCallback = PendingQueryCallback;

            orderQueryService.QueryOrderAsync(orderPendingQueryCallback);
        }

        private void PendingQueryCallback(object o)
        {
            var mainWindowFillOrderQueryData = new SendOrPostCallback(mainForm.dataOrderQueryWindows["PendingQuery"].FillData);
            mainForm.synchronizationContest.Send(mainWindowFillOrderQueryData, o);
        }

        /// <summary>
        /// 成交委托查询
        /// </summary>
        public override void OrderTradeQuery()
        {
            WaitCallback orderTradeQueryCallback = OrderTradeQueryCallback;

            orderQueryService.QueryOrderAsync(orderTradeQueryCallback);
        }

        private void OrderTradeQueryCallback(object o)
        {
            var mainWindowFillOrderQueryData = new SendOrPostCallback(mainForm.dataOrderQueryWindows["TradeOrderQuery"].FillData);
            mainForm.synchronizationContest.Send(mainWindowFillOrderQueryData, o);
        }

        /// <summary>
        /// 委托查询
        /// </summary>
        public override void OrderQuery()
        {
            WaitCallback orderQueryCallback = OrderQueryCallback;

            orderQueryService.QueryOrderAsync(orderQueryCallback);
        }

        private void OrderQueryCallback(object o)
        {
            var mainWindowFillOrderQueryData = new SendOrPostCallback(mainForm.dataOrderQueryWindows["OrderQuery"].FillData);
            mainForm.synchronizationContest.Send(mainWindowFillOrderQueryData, o);
        }

        /// <summary>
        /// 查询系统时间
        /// </summary>
        /// <returns>系统时间</returns>
        public override SysTimeQueryResponseVO SysTimeQuerySync()
        {
            // Blocks the caller until the service returns and hands the response back directly,
            // with no callback and no marshalling through synchronizationContest.
            return sysTimeQueryService.QuerySysTimeBySync();
        }

        /// <summary>
        /// 异步查询系统时间
        /// </summary>
        public override void SysTimeQuery()
        {
            WaitCallback sysTimeCallBack = SysTimeQueryCallback;
            // The asynchronous form of the time query delivers its result to mainForm.GetSysTime
            // rather than returning it.
            sysTimeQueryService.QuerySysTimeByAsync(sysTimeCallBack);
        }

        private void SysTimeQueryCallback(object o)
        {
            // o is passed unchanged to GetSysTime, so that method has to accept whatever object
            // QuerySysTimeByAsync supplies to its callback.
            var mainWindowGetSysTime = new SendOrPostCallback(mainForm.GetSysTime);
            mainForm.synchronizationContest.Send(mainWindowGetSysTime, o);
        }

        /// <summary>
        /// 异步查询系统状态
        /// </summary>
        public override void SysStatusQuery()
        {
            WaitCallback systemStatusQueryCallBack = SystemStatusQueryServiceCallback;
            systemStatusQueryService.SystemStatusQueryAsync(systemStatusQueryCallBack);
        }

        private void SystemStatusQueryServiceCallback(object o)
        {
            // The status result goes to the form method GetSysStatus, not to a page in either
            // window table.
            var mainWindowGetSysStatus = new SendOrPostCallback(mainForm.GetSysStatus);
            mainForm.synchronizationContest.Send(mainWindowGetSysStatus, o);
        }

        /// <summary>
        /// 受让宣买方查询
        /// </summary>
        public override void SaleTrustplanQuery()
        {
            WaitCallback saleTrustplanCallback = SaleTrustplanQueryCallback;
            saleTrustplanQueryService.QuerySaleTrustplanByAsync(saleTrustplanCallback);
        }

        private void SaleTrustplanQueryCallback(object o)
        {
            // The sale and resale callbacks from here on read mainForm.dataOperatorQueryWindows,
            // not dataOrderQueryWindows. A page must be registered in the table its callback
            // reads.
            var mainWindowFillSaleTrustplanData = new SendOrPostCallback(mainForm.dataOperatorQueryWindows["SaleTrustplanQuery"].FillData);
            mainForm.synchronizationContest.Send(mainWindowFillSaleTrustplanData, o);
        }

        /// <summary>
        /// 受让申买申请查询
        /// </summary>
        public override void SaleTrustApplyQuery()
        {
            WaitCallback saleTrustapplyCallback = SaleTrustApplyQueryCallback;
            saleTrustapplyQueryService.QuerySaleTrustapplyByAsync(saleTrustapplyCallback);
        }

        private void SaleTrustApplyQueryCallback(object o)
        {
            var mainWindowFillSaleTrustApplyData = new SendOrPostCallback(mainForm.dataOperatorQueryWindows["SaleTrustApplyQuery"].FillData);
            mainForm.synchronizationContest.Send(mainWindowFillSaleTrustApplyData, o);
        }

        /// <summary>
        /// 受让挂牌查询
        /// </summary>
        public override void SaleCommodityQuery()
        {
            WaitCallback saleCommodityCallback = SaleCommodityQueryCallback;
            saleCommodityQueryService.QuerySaleCommodityByAsync(saleCommodityCallback);
        }

        private void SaleCommodityQueryCallback(object o)
        {
            var mainWindowFillSaleCommodityData = new SendOrPostCallback(mainForm.dataOperatorQueryWindows["SaleCommodityQuery"].FillData);
            mainForm.synchronizationContest.Send(mainWindowFillSaleCommodityData, o);
        }

        /// <summary>
        /// 受让订购查询
        /// </summary>
        public override void SalePurchaseOrderQuery()
        {
            WaitCallback salePurchaseorderCallback = SalePurchaseOrderQueryCallback;
            salePurchaseorderQueryService.QuerySalePurchaseorderByAsync(salePurchaseorderCallback);
        }

        private void SalePurchaseOrderQueryCallback(object o)
        {
            var mainWindowFillSalePurchaseOrderData = new SendOrPostCallback(mainForm.dataOperatorQueryWindows["SalePurchaseOrderQuery"].FillData);
            mainForm.synchronizationContest.Send(mainWindowFillSalePurchaseOrderData, o);
        }

        /// <summary>
        /// 受让订购成交查询
        /// </summary>
        public override void SalePurchaseTradeQuery()
        {
            WaitCallback salePurchasetradeCallback = SalePurchaseTradeQueryCallback;
            salePurchasetradeQueryService.QuerySalePurchasetradeByAsync(salePurchasetradeCallback);
        }

        private void SalePurchaseTradeQueryCallback(object o)
        {
            var mainWindowFillSalePurchaseTradeData = new SendOrPostCallback(mainForm.dataOperatorQueryWindows["SalePurchaseTradeQuery"].FillData);
            mainForm.synchronizationContest.Send(mainWindowFillSalePurchaseTradeData, o);
        }

        /// <summary>
        /// 受让比价申买查询
        /// </summary>
        public override void SaleRatioAssignQuery()
        {
            WaitCallback saleRatioassignCallback = SaleRatioAssignQueryCallback;
            saleRatioassignQueryService.QuerySaleRatioassignByAsync(saleRatioassignCallback);
        }

        private void SaleRatioAssignQueryCallback(object o)
        {
            var mainWindowFillSaleRatioAssignData = new SendOrPostCallback(mainForm.dataOperatorQueryWindows["SaleRatioAssignQuery"].FillData);
            mainForm.synchronizationContest.Send(mainWindowFillSaleRatioAssignData, o);
        }

        /// <summary>
        /// 受让比价成交查询
        /// </summary>
        public override void SaleRatioTradeQuery()
        {
            WaitCallback saleRadiotradeCallback = SaleRatioTradeQueryCallback;
            saleRadiotradeQueryService.QuerySaleRadiotradeByAsync(saleRadiotradeCallback);
        }

        private void SaleRatioTradeQueryCallback(object o)
        {
            var mainWindowFillSaleRatioTradeData = new SendOrPostCallback(mainForm.dataOperatorQueryWindows["SaleRatioTradeQuery"].FillData);
            mainForm.synchronizationContest.Send(mainWindowFillSaleRatioTradeData, o);
        }

        /// <summary>
        /// 受让指定买单查询
        /// </summary>
        public override void SaleSpecAssignOrderQuery()
        {
            WaitCallback salesPecassignOrderCallback = SaleSpecAssignOrderQueryCallback;
            salesPecassignOrderQueryService.QuerySaleSpecassignOrderByAsync(salesPecassignOrderCallback);
        }

        private void SaleSpecAssignOrderQueryCallback(object o)
        {
            // The key here is "SalePecAssignQuery", and in the next callback it is
            // "SalePecTradeQuery". Neither matches its method name, so trace which page is filled
            // by searching for the key string.
            var mainWindowFillSaleSpecAssignOrderData = new SendOrPostCallback(mainForm.dataOperatorQueryWindows["SalePecAssignQuery"].FillData);
            mainForm.synchronizationContest.Send(mainWindowFillSaleSpecAssignOrderData, o);
        }

        /// <summary>
        /// 受让指定交易查询
        /// </summary>
        public override void SaleSpecAssignTradeQuery()
        {
            WaitCallback saleSpecassignTradeCallback = SaleSpecAssignTradeQueryCallback;
            saleSpecassignTradeQueryService.QuerySaleSpecassignTradeByAsync(saleSpecassignTradeCallback);
        }

        private void SaleSpecAssignTradeQueryCallback(object o)
        {
            var mainWindowFillSaleSpecAssignOrderData = new SendOrPostCallback(mainForm.dataOperatorQueryWindows["SalePecTradeQuery"].FillData);
            mainForm.synchronizationContest.Send(mainWindowFillSaleSpecAssignOrderData, o);
        }

        /// <summary>
        /// 受让转售挂牌查询
        /// </summary>
        public override void ResaleCommodityQuery()
        {
            WaitCallback resaleCommodityCallback = ResaleCommodityQueryCallback;
            resaleCommodityQueryService.QueryResaleCommodityByAsync(resaleCommodityCallback);
        }

        private void ResaleCommodityQueryCallback(object o)
        {
            var mainWindowFillResaleCommodityData = new SendOrPostCallback(mainForm.dataOperatorQueryWindows["ResaleCommodityQuery"].FillData);
            mainForm.synchronizationContest.Send(mainWindowFillResaleCommodityData, o);
        }

        /// <summary>
        /// 受让转售申买查询
        /// </summary>
        public override void ResaleApplyQuery()
        {
            WaitCallback resaleApplyCallback = ResaleApplyQueryCallback;
            resaleApplyQueryService.QueryResaleApplyByAsync(resaleApplyCallback);
        }

        private void ResaleApplyQueryCallback(object o)
        {
            var mainWindowFillResaleApplyData = new SendOrPostCallback(mainForm.dataOperatorQueryWindows["ResaleApplyQuery"].FillData);
            mainForm.synchronizationContest.Send(mainWindowFillResaleApplyData, o);
        }

        /// <summary>
        /// 受让转售成交查询
        /// </summary>
        public override void ResaleTradeQuery()
        {
            WaitCallback resaleTradeCallback = ResaleTradeQueryCallback;
            resaleTradeQueryService.QueryResaleTradeByAsync(resaleTradeCallback);
        }

        private void ResaleTradeQueryCallback(object o)
        {
            var mainWindowFillResaleTradeData = new SendOrPostCallback(mainForm.dataOperatorQueryWindows["ResaleTradeQuery"].FillData);
            mainForm.synchronizationContest.Send(mainWindowFillResaleTradeData, o);
        }

        /// <summary>
        /// 受让可提货
        /// </summary>
        public override void SaleEnableDeliveryQuery()
        {
            WaitCallback saleEnableDeliveryCallback = SaleEnableDeliveryQueryCallback;
            saleEnableDeliveryQueryService.QuerySaleEnableDeliveryByAsync(saleEnableDeliveryCallback);
        }

        private void SaleEnableDeliveryQueryCallback(object o)
        {
            // This fills the "SaleDeliveryQuery" page through FillData2, while
            // SaleDeliveryQueryCallback below fills the same page through FillData. That page
            // therefore takes two kinds of result through two methods.
            var mainWindowFillSaleEnableDeliveryData = new SendOrPostCallback(mainForm.dataOperatorQueryWindows["SaleDeliveryQuery"].FillData2);
            mainForm.synchronizationContest.Send(mainWindowFillSaleEnableDeliveryData, o);
        }

        /// <summary>
        /// 受让提货查询
        /// </summary>
        public override void SaleDeliveryQuery()
        {
            WaitCallback saleDeliveryCallback = SaleDeliveryQueryCallback;
            saleDeliveryQueryService.QuerySaleDeliveryByAsync(saleDeliveryCallback);
        }

        private void SaleDeliveryQueryCallback(object o)
        {
            var mainWindowFillSaleDeliveryData = new SendOrPostCallback(mainForm.dataOperatorQueryWindows["SaleDeliveryQuery"].FillData);
            mainForm.synchronizationContest.Send(mainWindowFillSaleDeliveryData, o);
        }

        /// <summary>
        /// 受让指定可转让查询
        /// </summary>
        public override void SaleEnableTransferQuery()
        {
            // The callback named SaleTransferApplyCallback serves the enable-transfer query. It
            // calls FillData2 on "SaleTransferQuery", the same page that SaleTransferQueryCallback
            // fills through FillData.
            WaitCallback saleEnableTransferCallback = SaleTransferApplyCallback;
            saleEnableTransferQueryService.QuerySaleEnableTransferByAsync(saleEnableTransferCallback);
        }

        private void SaleTransferApplyCallback(object o)
        {
            var mainWindowFillSaleTransferApplyData = new SendOrPostCallback(mainForm.dataOperatorQueryWindows["SaleTransferQuery"].FillData2);
            mainForm.synchronizationContest.Send(mainWindowFillSaleTransferApplyData, o);
        }

        /// <summary>
        /// 受让指定转让查询
        /// </summary>
        public override void SaleTransferQuery()
        {
            WaitCallback saleTransferCallback = SaleTransferQueryCallback;
            saleTransferQueryService.QuerySaleTransferByAsync(saleTransferCallback);
        }

        private void SaleTransferQueryCallback(object o)
        {
            var mainWindowFillSaleTransferData = new SendOrPostCallback(mainForm.dataOperatorQueryWindows["SaleTransferQuery"].FillData);
            mainForm.synchronizationContest.Send(mainWindowFillSaleTransferData, o);
        }

        /// <summary>
        /// 推荐会员查询（recommendfirm_query），结果交给 "recommendFirm" 页面
        /// </summary>
        public override void recommendFirmQuery()
        {
            // Creates a new service object on each call instead of using an inherited field. The
            // lambda fixes the page key at the call site, and FillOrderWindow does the lookup and
            // dispatch.
            new SaleService.Service.SaleTradeService.RecommendFirmQueryService().QueryRecommendFirmByAsync(o => FillOrderWindow("recommendFirm", o));
        }

        /// <summary>
        /// 销售记录查询，结果交给 "SaleRecord" 页面
        /// </summary>
        public override void SaleRecordQuery()
        {
            // The result goes to "SaleRecord" through FillOrderWindow, so it is dropped if that
            // page is absent from dataOrderQueryWindows.
            new SaleService.Service.SaleTradeService.CommodityHistradeQueryService().CommodityHistradeQueryByAsync(o => FillOrderWindow("SaleRecord", o));
        }

        /// <summary>
        /// 销售明细查询，结果交给 "SaleDetail" 页面
        /// </summary>
        public override void SaleDetailQuery()
        {
            // Same pattern as SaleRecordQuery, with the result going to the "SaleDetail" key in
            // the order table.
            new SaleService.Service.SaleTradeService.CommodityHistradedetailQueryService().CommodityHistradedetailQueryByAsync(o => FillOrderWindow("SaleDetail", o));
        }

        /// <summary>
        /// 配售委托查询（issue_temp_oraryor_ration_query），结果交给 "TemporaryorRation" 页面
        /// </summary>
        public override void TemporaryorRationQuery()
        {
            // Although this service sits under SaleOperateService, FillOrderWindow sends the
            // result to the order table, not the operator table.
            new SaleService.Service.SaleOperateService.SaleTemporaryorRationQueryService().QuerySaleTemporaryorRationByAsync(o => FillOrderWindow("TemporaryorRation", o));
        }

        /// <summary>
        /// 转售记录查询，结果交给业务办理的 "ResaleRecordQuery" 页面
        /// </summary>
        public override void ResaleRecordQuery()
        {
            // FillOrderWindow only searches dataOrderQueryWindows, so this result repeats the same
            // ContainsKey-then-Send steps inline against dataOperatorQueryWindows.
            new SaleService.Service.SaleOperateService.SaleResaleQueryService().SaleResaleQueryByAsync(o =>
            {
                if (mainForm.dataOperatorQueryWindows.ContainsKey("ResaleRecordQuery"))
                {
                    mainForm.synchronizationContest.Send(new SendOrPostCallback(mainForm.dataOperatorQueryWindows["ResaleRecordQuery"].FillData), o);
                }
            });
        }

        /// <summary>
        /// 存货转积分申请查询（holdtoscore_query），结果交给 "HoldtoscoreQuery" 页面
        /// </summary>
        public override void HoldtoScoreQueryService()
        {
            // A new service instance is created here too, and the result goes to the order-table
            // key "HoldtoscoreQuery".
            new SaleService.Service.SaleTradeService.HoldtoScoreQueryService().QueryHoldtoScoreByAsync(o => FillOrderWindow("HoldtoscoreQuery", o));
        }

        /// <summary>
        /// 定向配货确认查询（issue_specassign_confirm_query），结果交给业务办理的 "SalePecAssignConfirmQuery" 页面
        /// </summary>
        public override void SaleSpecAssignConfirmQuery()
        {
            // Like ResaleRecordQuery, this checks the operator table inline because
            // FillOrderWindow cannot reach it. The key "SalePecAssignConfirmQuery" must exist
            // there, or the result is ignored.
            new SaleService.Service.SaleOperateService.SaleSpecassignConfirmQueryService().QuerySaleSpecassignConfirmByAsync(o =>
            {
                if (mainForm.dataOperatorQueryWindows.ContainsKey("SalePecAssignConfirmQuery"))
                {
                    mainForm.synchronizationContest.Send(new SendOrPostCallback(mainForm.dataOperatorQueryWindows["SalePecAssignConfirmQuery"].FillData), o);
                }
            });
        }

        /// <summary>
        /// 这些页面不在交易树中，只在已登记时填充
        /// </summary>
        private void FillOrderWindow(string key, object o)
        {
            // Checks ContainsKey before indexing, so a result for an unregistered page is dropped
            // without error. For example, if "SaleDetail" was never added, SaleDetailQuery's
            // callback returns without calling Send. o is passed unchanged to FillData.
            if (mainForm.dataOrderQueryWindows.ContainsKey(key))
            {
                mainForm.synchronizationContest.Send(new SendOrPostCallback(mainForm.dataOrderQueryWindows[key].FillData), o);
            }
        }
    }
}
