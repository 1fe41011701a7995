/*
 * Gives each query handler its own set of service objects, keeps the main trade form for results,
 * and exposes one virtual entry point per query kind for subclasses to fill in. Construction runs
 * in a fixed order: field initialisers build every service, then the constructor stores the form
 * and starts the order query listener. A caller holding only this base type can call any query.
 * Kinds a subclass does not override return at once, and the synchronous time query yields null.
 * All fields are instance members, so two handlers share no service objects or commodity
 * dictionary unless a subclass assigns the same ones.
 */
using System.Collections.Generic;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO;

namespace SaleTradeView.Handle
{
    /// <summary>
    /// Base for the trade and sale-operation query handlers. It holds the service objects, and
    /// every virtual query here is empty, so a call a subclass does not override does nothing.
    /// </summary>
    class QueryDataAbstract
    {
        /// <summary>
        /// Main trade form passed to the constructor, for subclasses to update.
        /// </summary>
        internal SaleTradeView.SaleTrade mainForm;

        /// <summary>
        /// Starts empty for each instance. It is a separate object from the per-user cache in
        /// CommodityCollectionHandle unless a subclass assigns it.
        /// </summary>
        internal Dictionary<string, CommodityResultCollectionVO> commodityData = new Dictionary<string, CommodityResultCollectionVO>();

        /// <summary>
        /// Field initialisers create a new set of service objects for every instance, before the
        /// constructor body runs.
        /// </summary>
        protected SaleService.Service.CommodityInfoQueryService commodityInfoQueryService = new SaleService.Service.CommodityInfoQueryService();
        protected SaleService.Service.FirmInfoQueryService firmInfoQueryService = new SaleService.Service.FirmInfoQueryService();
        /// <summary>
        /// Marked protected internal, unlike the other services, so code elsewhere in this assembly
        /// can also reach it.
        /// </summary>
        protected internal SaleService.Service.TradeDetailQueryService tradeDetailQueryService = new SaleService.Service.TradeDetailQueryService();
        /// <summary>
        /// This is the one service whose ListenStart the constructor calls. If a subclass replaces
        /// this field after construction, this class has not called ListenStart on the new
        /// instance.
        /// </summary>
        protected SaleService.Service.OrderQueryService orderQueryService = new SaleService.Service.OrderQueryService();
        protected SaleService.Service.HoldSumQueryService holdSumQueryService = new SaleService.Service.HoldSumQueryService();
        protected SaleService.Service.HoldDetailQueryService holdDetailQueryService = new SaleService.Service.HoldDetailQueryService();
        protected SaleService.Service.CommDataQueryService commDataQueryService = new SaleService.Service.CommDataQueryService();
        protected SaleService.Service.TradeSumQueryService tradeSumQueryService = new SaleService.Service.TradeSumQueryService();
        protected SaleService.Service.SysTimeQueryService sysTimeQueryService = new SaleService.Service.SysTimeQueryService();
        protected SaleService.Service.SystemStatusQueryService systemStatusQueryService = new SaleService.Service.SystemStatusQueryService();

        /// <summary>
        /// Services for the sale-operation queries. They pair with the virtual methods from
        /// SaleTrustplanQuery onward.
        /// </summary>
        protected SaleService.Service.SaleOperateService.SaleTrustplanQueryService saleTrustplanQueryService = new SaleService.Service.SaleOperateService.SaleTrustplanQueryService();
        protected SaleService.Service.SaleOperateService.SaleTrustapplyQueryService saleTrustapplyQueryService = new SaleService.Service.SaleOperateService.SaleTrustapplyQueryService();
        protected SaleService.Service.SaleOperateService.SaleCommodityQueryService saleCommodityQueryService = new SaleService.Service.SaleOperateService.SaleCommodityQueryService();
        protected SaleService.Service.SaleOperateService.SalePurchaseorderQueryService salePurchaseorderQueryService = new SaleService.Service.SaleOperateService.SalePurchaseorderQueryService();
        protected SaleService.Service.SaleOperateService.SalePurchasetradeQueryService salePurchasetradeQueryService = new SaleService.Service.SaleOperateService.SalePurchasetradeQueryService();
        protected SaleService.Service.SaleOperateService.SaleRatioassignQueryService saleRatioassignQueryService = new SaleService.Service.SaleOperateService.SaleRatioassignQueryService();
        protected SaleService.Service.SaleOperateService.SaleRadiotradeQueryService saleRadiotradeQueryService = new SaleService.Service.SaleOperateService.SaleRadiotradeQueryService();
        protected SaleService.Service.SaleOperateService.SalesPecassignOrderQueryService salesPecassignOrderQueryService = new SaleService.Service.SaleOperateService.SalesPecassignOrderQueryService();
        protected SaleService.Service.SaleOperateService.SaleSpecassignTradeQueryService saleSpecassignTradeQueryService = new SaleService.Service.SaleOperateService.SaleSpecassignTradeQueryService();
        /// <summary>
        /// The three Resale services pair with ResaleCommodityQuery, ResaleApplyQuery and
        /// ResaleTradeQuery. ResaleRecordQuery further down has no service of its own here.
        /// </summary>
        protected SaleService.Service.SaleOperateService.ResaleCommodityQueryService resaleCommodityQueryService = new SaleService.Service.SaleOperateService.ResaleCommodityQueryService();
        protected SaleService.Service.SaleOperateService.ResaleApplyQueryService resaleApplyQueryService = new SaleService.Service.SaleOperateService.ResaleApplyQueryService();
        protected SaleService.Service.SaleOperateService.ResaleTradeQueryService resaleTradeQueryService = new SaleService.Service.SaleOperateService.ResaleTradeQueryService();
        protected SaleService.Service.SaleOperateService.SaleEnableDeliveryQueryService saleEnableDeliveryQueryService = new SaleService.Service.SaleOperateService.SaleEnableDeliveryQueryService();
        protected SaleService.Service.SaleOperateService.SaleDeliveryQueryService saleDeliveryQueryService = new SaleService.Service.SaleOperateService.SaleDeliveryQueryService();
        protected SaleService.Service.SaleOperateService.SaleEnableTransferQueryService saleEnableTransferQueryService = new SaleService.Service.SaleOperateService.SaleEnableTransferQueryService();
        protected SaleService.Service.SaleOperateService.SaleTransferQueryService saleTransferQueryService = new SaleService.Service.SaleOperateService.SaleTransferQueryService();


        /// <summary>
        /// saleTrade is stored without a null check, so a null form only shows up later, when a
        /// subclass uses mainForm. ListenStart still runs in that case.
        /// </summary>
        public QueryDataAbstract(SaleTradeView.SaleTrade saleTrade)
        {
            this.mainForm = saleTrade;

            // Safe to call here because field initialisers have already created orderQueryService.
            // Only this service is started by the base constructor, and the others are not.
            this.orderQueryService.ListenStart();
        }

        /// <summary>
        /// Like every query method from here to SaleSpecAssignConfirmQuery, apart from
        /// SysTimeQuerySync, the default body is empty. An unsupported query called through this
        /// type returns at once, with no error and no result.
        /// </summary>
        public virtual void CommodityQuery()
        { }

        public virtual void CommDataQuery()
        { }

        public virtual void ConditionOrderQuery()
        { }

        public virtual void FirmInfoQuery()
        { }

        public virtual void HoldDetailQuery()
        { }

        /// <summary>
        /// TryHoldDetailQuery, TryHoldSumQuery and TryTradeSumQuery are separate virtual methods
        /// and do not call their plain counterparts here. Overriding one leaves the other at its
        /// empty default.
        /// </summary>
        public virtual void TryHoldDetailQuery()
        { }

        public virtual void HoldSumQuery()
        { }

        public virtual void TryHoldSumQuery()
        { }

        public virtual void TradeDetailQuery()
        { }

        /// <summary>
        /// PendingTradeDetailQuery is likewise independent of TradeDetailQuery, and neither calls
        /// tradeDetailQueryService in this class.
        /// </summary>
        public virtual void PendingTradeDetailQuery()
        { }

        public virtual void TradeSumQuery()
        { }

        public virtual void TryTradeSumQuery()
        { }

        public virtual void RevokedQuery()
        { }

        public virtual void UntradeQuery()
        { }

        public virtual void OrderTradeQuery()
        { }

        public virtual void PendingQuery()
        { }

        public virtual void OrderQuery()
        { }

        /// <summary>
        /// Returns null unless overridden, so callers of the synchronous time query must handle
        /// null.
        /// </summary>
        public virtual SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO.SysTimeQueryResponseVO SysTimeQuerySync()
        {
            return null;
        }

        /// <summary>
        /// This is independent of SysTimeQuerySync. Overriding one leaves the other at its default,
        /// so a subclass that supports only the void form still returns null from the synchronous
        /// call.
        /// </summary>
        public virtual void SysTimeQuery()
        { }

        public virtual void SysStatusQuery()
        { }

        /// <summary>
        /// This class never calls the sale-operation services itself; only overrides do. Those
        /// fields are protected, so only subclasses can use them.
        /// </summary>
        public virtual void SaleTrustplanQuery()
        { }
        public virtual void SaleTrustApplyQuery()
        { }
        public virtual void SaleCommodityQuery()
        { }

        public virtual void SalePurchaseOrderQuery()
        { }

        public virtual void SalePurchaseTradeQuery()
        { }

        public virtual void SaleRatioAssignQuery()
        { }

        public virtual void SaleRatioTradeQuery()
        { }

        public virtual void SaleSpecAssignOrderQuery()
        { }

        public virtual void SaleSpecAssignTradeQuery()
        { }

        public virtual void ResaleCommodityQuery()
        { }

        public virtual void ResaleApplyQuery()
        { }

        public virtual void ResaleTradeQuery()
        { }

        public virtual void SaleEnableDeliveryQuery()
        { }
        public virtual void SaleDeliveryQuery()
        { }

        public virtual void SaleEnableTransferQuery()
        { }
        public virtual void SaleTransferQuery()
        { }

        /// <summary>
        /// From here to the end, no service field declared in this class matches the query name.
        /// </summary>
        public virtual void recommendFirmQuery()
        { }

        public virtual void SaleRecordQuery()
        { }

        public virtual void SaleDetailQuery()
        { }

        public virtual void TemporaryorRationQuery()
        { }

        public virtual void ResaleRecordQuery()
        { }

        /// <summary>
        /// HoldtoScoreQueryService is a method here, not a service field. Like the others, it does
        /// nothing unless overridden.
        /// </summary>
        public virtual void HoldtoScoreQueryService()
        { }

        public virtual void SaleSpecAssignConfirmQuery()
        { }
    }
}
