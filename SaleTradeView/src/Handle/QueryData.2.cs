/*
 * Sends the sale module's data queries to the service layer and routes each result back to the UI
 * thread. Every public query method except the system time, system status and commodity ones
 * builds a request collection holding one request whose SortOrder and SortField come from
 * GetSortType and GetSortFlag, keyed by a string equal to the method's name, then starts the
 * matching service asynchronously with a private callback. That callback passes the result through
 * saleTrade.synchronizationContest.Send to a Get...Data handler, which hands the raw object either
 * to SaleTrade or to the Fill... method of the same service instance. Since synchronizationContest
 * is only captured in SaleTrade's Shown handler, queries must not start before the form has been
 * shown.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO;
using UtilCommon;
using SaleService.Service.SaleTradeService;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;
using SaleProtocol.Zenvovel.VO.SaleRequestCollectionVO.SaleTradeRequestCollectionVO;
using SaleService;
using SaleService.VO;
using SaleService.VO.HTTP;
using SaleService.Enum;
using SaleProtocol.Zenvovel.VO.SaleResponseCollectionVO.SaleTradeResponseCollectionVO;
using CommunicateInterface;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleTradeView.DataSet;
using SaleTradeView.SaleTradeControl;
using SaleTradeView.Library;

namespace SaleTradeView.Handle
{
    class QueryData: QueryDataAbstract
    {
        /// <summary>
        /// Owner whose synchronization context and result handlers every callback uses.
        /// </summary>
        private SaleTrade saleTrade;
        /// <summary>
        /// Services live in fields rather than per call, because each Get...Data handler calls
        /// Fill... on the same instance that issued the query, and SaleTrade calls
        /// tradeDetailQueryService directly to merge pushed trade reports.
        /// </summary>
        public CommodityQueryService commodityQueryService = new CommodityQueryService();
        public OrderQueryService orderQueryService = new OrderQueryService();
        public TradeDetailQueryService tradeDetailQueryService = new TradeDetailQueryService();
        public SaleTrustplanQueryService saleTrustplanQueryService = new SaleTrustplanQueryService();
        public SaleTrustApplyQueryService saleTrustApplyQueryService = new SaleTrustApplyQueryService();
        public SaleCommodityQueryService saleCommodityQueryService = new SaleCommodityQueryService();
        public SaleDeliveryQueryService saleDeliveryQueryService = new SaleDeliveryQueryService();
        public SaleTransferQueryService saleTransferQueryService = new SaleTransferQueryService();
        public SalePurchaseOrderQueryService salePurchaseOrderQueryService = new SalePurchaseOrderQueryService();
        public SalePurchaseTradeQueryService salePurchaseTradeQueryService = new SalePurchaseTradeQueryService();
        public SaleRatioAssignQueryService saleRatioAssignQueryService = new SaleRatioAssignQueryService();
        public SaleRatioTradeQueryService saleRatioTradeQueryService = new SaleRatioTradeQueryService();
        public SalePecAssignQueryService salePecAssignQueryService = new SalePecAssignQueryService();
        public SalePecTradeQueryService salePecTradeQueryService = new SalePecTradeQueryService();
        public ResaleCommodityQueryService resaleCommodityQueryService = new ResaleCommodityQueryService();
        public ResaleApplyQueryService resaleApplyQueryService = new ResaleApplyQueryService();
        public ResaleTradeQueryService resaleTradeQueryService = new ResaleTradeQueryService();

        public QueryData(SaleTrade saleTrade)
        {
            this.saleTrade = saleTrade;
        }

        #region 初始化查询

        /// <summary>
        /// 查询行情
        /// </summary>
        public override void CommodityQuery()
        {
            // The service gets only the callback; no request object or sort settings are passed
            // for quotes.
            commodityQueryService.QueryCommodityByAsync(new WaitCallback(CommodityQueryCallback));
        }

        private void CommodityQueryCallback(object o)
        {
            // Send is synchronous: the calling thread waits until FillCommodityData has finished
            // on the UI thread, so the handler may touch controls freely.
            saleTrade.synchronizationContest.Send(new SendOrPostCallback(GetCommodityQueryData), o);
        }

        private void GetCommodityQueryData(object o)
        {
            // SaleTrade fills the commodity list, and on the first result also selects the start
            // page and starts the quote timer.
            saleTrade.FillCommodityData(o);
        }

        /// <summary>
        /// 查询系统时间
        /// </summary>
        public override void SysTimeQuery()
        {

            // A new time service is created on each call instead of a kept field, because its
            // result goes to SaleTrade and never back to the service.
            SysTimeQueryService sysTimeQueryService = new SysTimeQueryService();
            sysTimeQueryService.QuerySysTimeByAsync(new WaitCallback(SysTimeQueryCallback));

        }

        private void SysTimeQueryCallback(object o)
        {
            // Marshals the time result to the UI thread for SaleTrade.GetSysTime.
            saleTrade.synchronizationContest.Send(new SendOrPostCallback(GetSysTimeData), o);
        }

        private void GetSysTimeData(object o)
        {
            // GetSysTime sets or compares the trade day and forwards the displayed time to the
            // main window.
            saleTrade.GetSysTime(o);
            
        }
        /// <summary>
        /// 同步查询系统时间
        /// </summary>
        /// <returns></returns>
        public override object SysTimeQuerySync()
        {
            // Runs on the calling thread and blocks until DoExecute returns; SaleTrade calls this
            // from the UI thread during start-up so that the trade day is known before the order
            // buffer path is built.
            SysTimeQueryService sysTimeQueryService = new SysTimeQueryService();
            try
            {
                SaleTradeResponseVO response = sysTimeQueryService.DoExecute();
                return response;
            }
            catch(Exception)
            {
                // Any exception is logged and turned into a null return, so callers receive either
                // a response or null.
                SaleService.SaleMemoryData.GetInstance().SaleLogger.Error("出错！");
                return null;
            }

        }

        /// <summary>
        /// 查询系统状态
        /// </summary>
        public override void SysStatusQuery()
        {
            SystemStatusQueryService service = new SystemStatusQueryService();
            // Called once at start-up and then on each system time timer tick.
            service.QuerySystemStatusByAsync(new WaitCallback(SysStatusQueryCallback));
        }

        private void SysStatusQueryCallback(object o)
        {
            // The raw result is logged before it is passed on.
            SaleService.SaleMemoryData.GetInstance().SaleLogger.Info("接收框架的系统状态查询结果集:" + o.ToString());
            saleTrade.synchronizationContest.Send(new SendOrPostCallback(GetSysStatusData), o);
        }

        private void GetSysStatusData(object o)
        {
            // SaleTrade turns the status into messages for the main window.
            saleTrade.GetSysStatus(o);
        }

        /// <summary>
        /// 查询账户委托
        /// </summary>
        public override void OrderQuery()
        {
            OrderQueryRequestCollectionVO request = new OrderQueryRequestCollectionVO();

            OrderQueryRequestVO info = new OrderQueryRequestVO();
            // Unlike the other request builders, the order query also sets IsCanCel and QueryFlag
            // on its request.
            info.IsCanCel = true;
            info.QueryFlag = 0;
            // Sort settings are read under the key "OrderQuery"; the other queries use their own
            // name in the same way.
            info.SortOrder = GetSortType("OrderQuery");
            info.SortField = GetSortFlag("OrderQuery");

            request.Add(info);

            // The request collection holds exactly one request.
            orderQueryService.QueryOrderByAsync(request, new WaitCallback(OrderQueryCallback));

        }

        private void OrderQueryCallback(object o)
        {
            // Marshals the order result to the UI thread before it is stored.
            saleTrade.synchronizationContest.Send(new SendOrPostCallback(GetOrderData), o);
        }

        private void GetOrderData(object o)
        {
            
            // The order result goes to the service's own FillOrderData, not to SaleTrade.
            orderQueryService.FillOrderData(o);
        }

        /// <summary>
        /// 成交回报查询
        /// </summary>
        public override void TradeDetailQuery()
        {
            TradeDetailQueryRequestCollectionVO requestCollection = new TradeDetailQueryRequestCollectionVO();

            TradeDetailQueryRequestVO info = new TradeDetailQueryRequestVO();

            // Key "TradeDetailQuery", which is also the name of the trade tree node for this page.
            info.SortOrder = GetSortType("TradeDetailQuery");
            info.SortField = GetSortFlag("TradeDetailQuery");
            requestCollection.Add(info);
            // This is the same tradeDetailQueryService instance that SaleTrade.HandleTradeInfo
            // uses to merge pushed trades.
            tradeDetailQueryService.QueryOrderByAsync(requestCollection, new WaitCallback(TradeDetailQueryCallback));
        }

        private void TradeDetailQueryCallback(object o)
        {
            // Marshals the trade detail result to the UI thread.
            saleTrade.synchronizationContest.Send(new SendOrPostCallback(GetTradeDetailData), o);
        }

        private void GetTradeDetailData(object o)
        {
            
            // Stored by the service; nothing here inspects or null-checks the result.
            tradeDetailQueryService.FillTradeDetailData(o);


        }
        #endregion

        #region 【提货】-- 提货方查询
        /// <summary>
        /// 查询提货委托记录
        /// </summary>
        public override void SaleTrustplanQuery()
        {
            SaleTrustplanQueryRequestCollectionVO requestCollection = new SaleTrustplanQueryRequestCollectionVO();

            SaleTrustplanQueryRequestVO info = new SaleTrustplanQueryRequestVO();

            // Key "SaleTrustplanQuery" matches the operate tree's node of the same name.
            info.SortOrder = GetSortType("SaleTrustplanQuery");
            info.SortField = GetSortFlag("SaleTrustplanQuery");
            requestCollection.Add(info);
            // Result comes back through SaleTrustplanQueryCallback.
            saleTrustplanQueryService.QueryOrderByAsync(requestCollection, new WaitCallback(SaleTrustplanQueryCallback)); 
        }

        private void SaleTrustplanQueryCallback(object o)
        {
            // Marshals the result to the UI thread, as every callback in this class does.
            saleTrade.synchronizationContest.Send(new SendOrPostCallback(GetSaleTrustplanData), o);
        }

        private void GetSaleTrustplanData(object o)
        {
            
            // The same service instance that sent the request fills its data.
            saleTrustplanQueryService.FillSaleTrustplanData(o);


        }

        /// <summary>
        /// 提货委托申请记录
        /// </summary>
        public override void SaleTrustApplyQuery()
        {
            SaleTrustApplyQueryRequestCollectionVO requestCollection = new SaleTrustApplyQueryRequestCollectionVO();

            SaleTrustApplyQueryRequestVO info = new SaleTrustApplyQueryRequestVO();

            // Key "SaleTrustApplyQuery", the operate tree node name for this page.
            info.SortOrder = GetSortType("SaleTrustApplyQuery");
            info.SortField = GetSortFlag("SaleTrustApplyQuery");
            requestCollection.Add(info);
            // Result comes back through SaleTrustApplyQueryCallback.
            saleTrustApplyQueryService.QueryOrderByAsync(requestCollection, new WaitCallback(SaleTrustApplyQueryCallback));
        }

        private void SaleTrustApplyQueryCallback(object o)
        {
            // Blocks the callback thread until GetSaleTrustApplyData has run on the UI thread.
            saleTrade.synchronizationContest.Send(new SendOrPostCallback(GetSaleTrustApplyData), o);
        }

        private void GetSaleTrustApplyData(object o)
        {
            
            // Stored by the service that sent the request.
            saleTrustApplyQueryService.FillSaleTrustApplyData(o);
        }

        /// <summary>
        /// 提货商品表
        /// </summary>
        public override void SaleCommodityQuery()
        {
            SaleCommodityQueryRequestCollectionVO requestCollection = new SaleCommodityQueryRequestCollectionVO();

            SaleCommodityQueryRequestVO info = new SaleCommodityQueryRequestVO();

            // Key "SaleCommodityQuery", matching the operate tree node.
            info.SortOrder = GetSortType("SaleCommodityQuery");
            info.SortField = GetSortFlag("SaleCommodityQuery");
            requestCollection.Add(info);
            // Result comes back through SaleCommodityQueryCallback.
            saleCommodityQueryService.QueryOrderByAsync(requestCollection, new WaitCallback(SaleCommodityQueryCallback));
        }

        private void SaleCommodityQueryCallback(object o)
        {
            // Marshals the result to the UI thread.
            saleTrade.synchronizationContest.Send(new SendOrPostCallback(GetSaleCommodityData), o);
        }

        private void GetSaleCommodityData(object o)
        {
            
            // Filled into the same service instance.
            saleCommodityQueryService.FillSaleCommodityData(o);
        }

        /// <summary>
        /// 提货商品购买单
        /// </summary>
        public override void SalePurchaseOrderQuery()
        {
            SalePurchaseOrderQueryRequestCollectionVO requestCollection = new SalePurchaseOrderQueryRequestCollectionVO();

            SalePurchaseOrderQueryRequestVO info = new SalePurchaseOrderQueryRequestVO();

            // Key "SalePurchaseOrderQuery", matching the operate tree node.
            info.SortOrder = GetSortType("SalePurchaseOrderQuery");
            info.SortField = GetSortFlag("SalePurchaseOrderQuery");
            requestCollection.Add(info);
            // Result comes back through SalePurchaseOrderQueryCallback.
            salePurchaseOrderQueryService.QueryOrderByAsync(requestCollection, new WaitCallback(SalePurchaseOrderQueryCallback));
        }

        private void SalePurchaseOrderQueryCallback(object o)
        {
            // Marshals the result to the UI thread.
            saleTrade.synchronizationContest.Send(new SendOrPostCallback(GetSalePurchaseOrderData), o);
        }

        private void GetSalePurchaseOrderData(object o)
        {
            
            // Filled into the same service instance.
            salePurchaseOrderQueryService.FillSalePurchaseOrderData(o);


        }

        /// <summary>
        /// 提货商品成交回报表
        /// </summary>
        public override void SalePurchaseTradeQuery()
        {
            SalePurchaseTradeQueryRequestCollectionVO requestCollection = new SalePurchaseTradeQueryRequestCollectionVO();

            SalePurchaseTradeQueryRequestVO info = new SalePurchaseTradeQueryRequestVO();

            // Key "SalePurchaseTradeQuery", matching the operate tree node.
            info.SortOrder = GetSortType("SalePurchaseTradeQuery");
            info.SortField = GetSortFlag("SalePurchaseTradeQuery");
            requestCollection.Add(info);
            // Result comes back through SalePurchaseTradeQueryCallback.
            salePurchaseTradeQueryService.QueryOrderByAsync(requestCollection, new WaitCallback(SalePurchaseTradeQueryCallback));
        }

        private void SalePurchaseTradeQueryCallback(object o)
        {
            // Marshals the result to the UI thread.
            saleTrade.synchronizationContest.Send(new SendOrPostCallback(GetSalePurchaseTradeData), o);
        }

        private void GetSalePurchaseTradeData(object o)
        {
            
            // Filled into the same service instance.
            salePurchaseTradeQueryService.FillSalePurchaseTradeData(o);


        }
        #endregion

        #region 【提货】-- 提货商查询
        /// <summary>
        /// 提货方指定比例商品订单
        /// </summary>
        public override void SaleRatioAssignQuery()
        {
            SaleRatioAssignQueryRequestCollectionVO requestCollection = new SaleRatioAssignQueryRequestCollectionVO();

            SaleRatioAssignQueryRequestVO info = new SaleRatioAssignQueryRequestVO();

            // Key "SaleRatioAssignQuery", a child of the RatioAssign group in the operate tree.
            info.SortOrder = GetSortType("SaleRatioAssignQuery");
            info.SortField = GetSortFlag("SaleRatioAssignQuery");
            requestCollection.Add(info);
            // Result comes back through SaleRatioAssignQueryCallback.
            saleRatioAssignQueryService.QueryOrderByAsync(requestCollection, new WaitCallback(SaleRatioAssignQueryCallback));
        }

        private void SaleRatioAssignQueryCallback(object o)
        {
            // Marshals the result to the UI thread.
            saleTrade.synchronizationContest.Send(new SendOrPostCallback(GetSaleRatioAssignData), o);
        }

        private void GetSaleRatioAssignData(object o)
        {
            
            // Filled into the same service instance.
            saleRatioAssignQueryService.FillSaleRatioAssignData(o);


        }

        /// <summary>
        /// 比例指定商品成交回报
        /// </summary>
        public override void SaleRatioTradeQuery()
        {
            SaleRatioTradeQueryRequestCollectionVO requestCollection = new SaleRatioTradeQueryRequestCollectionVO();

            SaleRatioTradeQueryRequestVO info = new SaleRatioTradeQueryRequestVO();

            // Key "SaleRatioTradeQuery", the second child of RatioAssign.
            info.SortOrder = GetSortType("SaleRatioTradeQuery");
            info.SortField = GetSortFlag("SaleRatioTradeQuery");
            requestCollection.Add(info);
            // Result comes back through SaleRatioTradeQueryCallback.
            saleRatioTradeQueryService.QueryOrderByAsync(requestCollection, new WaitCallback(SaleRatioTradeQueryCallback));
        }

        private void SaleRatioTradeQueryCallback(object o)
        {
            // Marshals the result to the UI thread.
            saleTrade.synchronizationContest.Send(new SendOrPostCallback(GetSaleRatioTradeData), o);
        }

        private void GetSaleRatioTradeData(object o)
        {

            // Filled into the same service instance.
            saleRatioTradeQueryService.FillSaleRatioTradeData(o);


        }

        /// <summary>
        /// 提货方指定定价商品订单
        /// </summary>
        public override void SalePecAssignQuery()
        {
            SalePecAssignQueryRequestCollectionVO requestCollection = new SalePecAssignQueryRequestCollectionVO();

            SalePecAssignQueryRequestVO info = new SalePecAssignQueryRequestVO();

            // Key "SalePecAssignQuery", a child of the PecAssign group; SaleTrade builds a
            // SalePecAssignOrderQuery page for this key.
            info.SortOrder = GetSortType("SalePecAssignQuery");
            info.SortField = GetSortFlag("SalePecAssignQuery");
            requestCollection.Add(info);
            // Result comes back through SalePecAssignQueryCallback.
            salePecAssignQueryService.QueryOrderByAsync(requestCollection, new WaitCallback(SalePecAssignQueryCallback));
        }

        private void SalePecAssignQueryCallback(object o)
        {
            // Marshals the result to the UI thread.
            saleTrade.synchronizationContest.Send(new SendOrPostCallback(GetSalePecAssignData), o);
        }

        private void GetSalePecAssignData(object o)
        {
            
            // Filled into the same service instance.
            salePecAssignQueryService.FillSalePecAssignData(o);


        }

        /// <summary>
        /// 定价指定商品成交回报
        /// </summary>
        public override void SalePecTradeQuery()
        {
            SalePecTradeQueryRequestCollectionVO requestCollection = new SalePecTradeQueryRequestCollectionVO();

            SalePecTradeQueryRequestVO info = new SalePecTradeQueryRequestVO();

            // Key "SalePecTradeQuery", the second child of PecAssign; SaleTrade builds a
            // SalePecAssignTradeQuery page for it.
            info.SortOrder = GetSortType("SalePecTradeQuery");
            info.SortField = GetSortFlag("SalePecTradeQuery");
            requestCollection.Add(info);
            // Result comes back through SalePecTradeQueryCallback.
            salePecTradeQueryService.QueryOrderByAsync(requestCollection, new WaitCallback(SalePecTradeQueryCallback));
        }

        private void SalePecTradeQueryCallback(object o)
        {
            // Marshals the result to the UI thread.
            saleTrade.synchronizationContest.Send(new SendOrPostCallback(GetSalePecTradeData), o);
        }

        private void GetSalePecTradeData(object o)
        {
            
            // Filled into the same service instance.
            salePecTradeQueryService.FillSalePecTradeData(o);


        }
        #endregion

        #region 【提货】-- 转卖管理查询
        /// <summary>
        /// 转卖商品表
        /// </summary>
        public override void ResaleCommodityQuery()
        {
            ResaleCommodityQueryRequestCollectionVO requestCollection = new ResaleCommodityQueryRequestCollectionVO();

            ResaleCommodityQueryRequestVO info = new ResaleCommodityQueryRequestVO();

            // Key "ResaleCommodityQuery", a child of SalePurchaseOperator in the operate tree.
            info.SortOrder = GetSortType("ResaleCommodityQuery");
            info.SortField = GetSortFlag("ResaleCommodityQuery");
            requestCollection.Add(info);
            // Result comes back through ResaleCommodityQueryCallback.
            resaleCommodityQueryService.QueryOrderByAsync(requestCollection, new WaitCallback(ResaleCommodityQueryCallback));
        }

        private void ResaleCommodityQueryCallback(object o)
        {
            // Marshals the result to the UI thread.
            saleTrade.synchronizationContest.Send(new SendOrPostCallback(GetResaleCommodityData), o);
        }

        private void GetResaleCommodityData(object o)
        {
            
            // Filled into the same service instance.
            resaleCommodityQueryService.FillResaleCommodityData(o);


        }

        /// <summary>
        /// 我的转卖申请表
        /// </summary>
        public override void ResaleApplyQuery()
        {
            ResaleApplyQueryRequestCollectionVO requestCollection = new ResaleApplyQueryRequestCollectionVO();

            ResaleApplyQueryRequestVO info = new ResaleApplyQueryRequestVO();

            // Key "ResaleApplyQuery", matching the operate tree node.
            info.SortOrder = GetSortType("ResaleApplyQuery");
            info.SortField = GetSortFlag("ResaleApplyQuery");
            requestCollection.Add(info);
            // Result comes back through ResaleApplyQueryCallback.
            resaleApplyQueryService.QueryOrderByAsync(requestCollection, new WaitCallback(ResaleApplyQueryCallback));
        }

        private void ResaleApplyQueryCallback(object o)
        {
            // Marshals the result to the UI thread.
            saleTrade.synchronizationContest.Send(new SendOrPostCallback(GetResaleApplyData), o);
        }

        private void GetResaleApplyData(object o)
        {

            // Filled into the same service instance.
            resaleApplyQueryService.FillResaleApplyData(o);


        }

        /// <summary>
        /// 我的转卖成交单表
        /// </summary>
        public override void ResaleTradeQuery()
        {
            ResaleTradeQueryRequestCollectionVO requestCollection = new ResaleTradeQueryRequestCollectionVO();

            ResaleTradeQueryRequestVO info = new ResaleTradeQueryRequestVO();

            // Key "ResaleTradeQuery", matching the operate tree node.
            info.SortOrder = GetSortType("ResaleTradeQuery");
            info.SortField = GetSortFlag("ResaleTradeQuery");
            requestCollection.Add(info);
            // Result comes back through ResaleTradeQueryCallback.
            resaleTradeQueryService.QueryOrderByAsync(requestCollection, new WaitCallback(ResaleTradeQueryCallback));
        }

        private void ResaleTradeQueryCallback(object o)
        {
            // Marshals the result to the UI thread.
            saleTrade.synchronizationContest.Send(new SendOrPostCallback(GetResaleTradeData), o);
        }

        private void GetResaleTradeData(object o)
        {

            // Filled into the same service instance.
            resaleTradeQueryService.FillResaleTradeData(o);


        }
        #endregion

        #region 【提货】-- 发货商查询
        /// <summary>
        /// 提货、提货及转卖发货单
        /// </summary>
        public override void SaleDeliveryQuery()
        {

        }

        private void SaleDeliveryQueryCallback(object o)
        {
            saleTrade.synchronizationContest.Send(new SendOrPostCallback(GetSaleDeliveryData), o);
        }

        private void GetSaleDeliveryData(object o)
        {

            // Filled into the kept delivery service instance.
            saleDeliveryQueryService.FillSaleDeliveryData(o);

        }

        /// <summary>
        /// 转卖转让单
        /// </summary>
        public override void SaleTransferQuery()
        {
            SaleTransferQueryRequestCollectionVO requestCollection = new SaleTransferQueryRequestCollectionVO();

            SaleTransferQueryRequestVO info = new SaleTransferQueryRequestVO();

            // Key "SaleTransferQuery", a child of SaleDeliveryOperator in the operate tree.
            info.SortOrder = GetSortType("SaleTransferQuery");
            info.SortField = GetSortFlag("SaleTransferQuery");
            requestCollection.Add(info);
            // Result comes back through SaleTransferQueryCallback.
            saleTransferQueryService.QueryOrderByAsync(requestCollection, new WaitCallback(SaleTransferQueryCallback));
        }

        private void SaleTransferQueryCallback(object o)
        {
            // Marshals the result to the UI thread.
            saleTrade.synchronizationContest.Send(new SendOrPostCallback(GetSaleTransferData), o);
        }

        private void GetSaleTransferData(object o)
        {

            // Filled into the same service instance.
            saleTransferQueryService.FillSaleTransferData(o);


        }
        #endregion
    }
}
