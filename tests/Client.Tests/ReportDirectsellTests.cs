/*
 * Calls the client's report services and direct-sell services against the in-process trade server
 * and checks each answer against that server's own state, read through its Sale, Directsell and
 * Bill handlers. Each asynchronous service call goes through Call, which blocks until the callback
 * fires. Since other tests trade as the same user on the same server, expected values are computed
 * from the server's state right after the call rather than fixed in the test. Several tests place
 * an order first so the report has a known row to find.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellDeliveryResultCollectionVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultVO.DirectsellTradeResultVO;
using DirectsellService.Service.DirectsellDeliveryService;
using DirectsellService.Service.DirectsellTradeService;
using DirectsellService.VO.DirectsellDeliveryVO;
using DirectsellService.VO.DirectsellTradeVO;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using ReportService.Service;
using ReportService.VO;
using TradeServer;
using Xunit;
using DsResponse = DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO;

namespace Client.Tests
{
    /// <summary>
    /// The report services (010) and the direct-sell services (007), called after the start's setup, answered from
    /// the stand-in server's state. Other tests trade as trader1 on the same server, so these compare with the
    /// server's state at the time of the call.
    /// </summary>
    public class ReportDirectsellTests
    {
        private const string User = "trader1";

        /// <summary>
        /// Fixed once when the class is first used; both dates are written yyyy-MM-dd as the report
        /// conditions take them.
        /// </summary>
        private static readonly string Today = DateTime.Today.ToString("yyyy-MM-dd");

        /// <summary>
        /// Start of the year-long range used by the fund and trusteeship reports.
        /// </summary>
        private static readonly string YearAgo = DateTime.Today.AddYears(-1).ToString("yyyy-MM-dd");

        private static Market Sale
        {
            // Read on each access, so assertions see the server's market as it is after the call.
            get { return TestServer.Instance.Sale.Market; }
        }

        private static Market Directsell
        {
            get { return TestServer.Instance.Directsell.Market; }
        }

        /// <summary>Runs the client's setup, starts an async call and returns its callback's argument.</summary>
        private static T Call<T>(Action<WaitCallback> start)
        {
            Assert.NotNull(TestClient.Communicates);
            // Holds whatever the callback passes; the cast to T below throws InvalidCastException
            // if the service passes another type.
            object result = null;
            using (ManualResetEvent done = new ManualResetEvent(false))
            {
                start(o => { result = o; done.Set(); });
                // Fails the test after 15 s without a callback instead of blocking the run.
                Assert.True(done.WaitOne(15000), "no callback");
            }
            return (T)result;
        }

        private static long PlaceDirectsellOrder(short buySell, string commodityID, double price)
        {
            var condition = new OrderConditionVO { BuySell = buySell, CommodityID = commodityID, Price = price, Quantity = 1 };
            var reply = Call<DsResponse.DirectsellTradeResponseVO.OrderResponseVO>(cb => new OrderService().OrderByAsync(condition, cb));
            Assert.Equal(0, reply.Result.RetCode);
            // Only a zero RetCode lets the order number through; it comes back as text and is
            // parsed to compare with report rows.
            return long.Parse(reply.Result.OrderNO);
        }

        [Fact]
        public void SaleOrderReportSortsAndPagesTheOrdersOfTheDay()
        {
            var order = new SaleService.VO.OrderConditionVO { BuySell = 1, CommodityID = "S0005", Price = 12.00, Quantity = 50, OrderType = 2, TransactionType = 1 };
            var placed = Call<SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO.OrderResponseVO>(cb => new SaleService.Service.OrderService().OrderByAsync(order, cb));
            // Page size 1 sorted by order number descending: the test expects the single row to be
            // the order just placed, while RecordCount and OrderAllNumber cover every order of the
            // day, e.g. three orders of 50, 20 and 10 give RecordCount 3, OrderAllNumber 80 and
            // one listed row.
            var condition = new SaleorderReportConditionVO { StartDate = Today, EndDate = Today, Curpage = 1, PageNum = 1, SortField = "ON", SortDirect = -1 };
            var reply = Call<SaleorderReportQueryResponseVO>(cb => new SaleorderReportService().QuoteSaleorderReportQueryAsync(condition, cb));

            var todays = Sale.Orders.Where(o => o.User == User && o.Time.Date == DateTime.Today).ToList();
            Assert.Equal(todays.Count, reply.Result.RecordCount);
            Assert.Equal(todays.Sum(o => o.Quantity), reply.Result.OrderAllNumber);
            Assert.Equal(long.Parse(placed.Result.OrderNO), Assert.Single(reply.ResultList.SaleorderReportQueryList).OrderNumber);
        }

        [Fact]
        public void DirectsellTradeReportHoldsTheTradeJustMade()
        {
            long orderNo = PlaceDirectsellOrder(1, "D1001", 183.00);
            // PageNum 1000 is meant to fit every trade of the day on one page so Contains can find
            // the new one.
            var condition = new DirectsellTradeDetailReportConditionVO { StartDate = Today, EndDate = Today, Curpage = 1, PageNum = 1000 };
            var reply = Call<DirectsellTradeDetailReportQueryResponseVO>(cb => new DirectsellTradeDetailReportService().DirectsellTradeDetailReportQueryAsync(condition, cb));

            // The order above must have traded for the report row to exist; count and quantity
            // come from all of today's trades by trader1.
            var todays = Directsell.TradesOf(User).Where(t => t.Time.Date == DateTime.Today).ToList();
            Assert.Equal(todays.Count, reply.Result.RecordCount);
            Assert.Equal(todays.Sum(t => t.Quantity), reply.Result.AllTradeQty);
            Assert.Contains(reply.ResultList.TimebargainTradeDetailReportQueryList, t => t.OrderNO == orderNo && t.CommodityID == "D1001");
        }

        [Fact]
        public void DirectsellHoldReportGivesEachHolding()
        {
            var condition = new DirectsellHoldReportConditionVO { StartDate = Today, EndDate = Today, Curpage = 1, PageNum = 100 };
            var reply = Call<DirectsellHoldReportQueryResponseVO>(cb => new DirectsellHoldReportService().DirectsellHoldReportQueryAsync(condition, cb));

            // Holdings at zero are left out, so the report must list exactly the commodities with
            // a positive holding, and AllHoldQty is their total.
            var held = Directsell.HoldingsOf(User).Where(h => h.Quantity > 0).ToDictionary(h => h.CommodityID, h => h.Quantity);
            Assert.Equal(held, reply.ResultList.DirectsellHoldReportQueryList.ToDictionary(h => h.CommodityID, h => h.HoldQty));
            Assert.Equal(held.Values.Sum(), reply.Result.AllHoldQty);
        }

        [Fact]
        public void SaleHoldDetailReportGivesEachOpenHoldDetail()
        {
            var condition = new SaleholddetailReportConditionVO { StartDate = Today, EndDate = Today, Curpage = 1, PageNum = 100 };
            var reply = Call<SaleholddetailReportQueryResponseVO>(cb => new SaleholddetailReportService().QuoteSaleholddetailReportQueryAsync(condition, cb));

            // Keyed by hold number; details at quantity 0 are left out, and HoldTotalQuantity is
            // the sum of the open ones.
            var open = Sale.HoldDetailsOf(User).Where(d => d.Quantity > 0).ToDictionary(d => d.HoldNo, d => d.Quantity);
            Assert.Equal(open, reply.ResultList.SaleholddetailReportQueryList.ToDictionary(d => d.HoldNumber, d => d.HoldQuantity));
            Assert.Equal(open.Values.Sum(), reply.Result.HoldTotalQuantity);
        }

        [Fact]
        public void FundsSumAndFundFlowReportsAgreeWithTheSaleAccount()
        {
            var sumCondition = new FundssuminfoReportConditionVO { StartDate = YearAgo, EndDate = Today };
            var sums = Call<FundssuminfoReportQueryResponseVO>(cb => new FundssuminfoReportService().QuoteFundssuminfoReportQueryAsync(sumCondition, cb));
            var flowCondition = new FundsflowReportConditionVO { StartDate = YearAgo, EndDate = Today, Curpage = 1, PageNum = 1000, FundPoolIndex = "01" };
            var flows = Call<FundsflowReportQueryResponseVO>(cb => new FundsflowReportService().QuoteFundsflowReportQueryAsync(flowCondition, cb));

            // The pool compared with the flow report queried with FundPoolIndex "01".
            var pool = sums.ResultList.FundssuminfoReportQueryList.Single(p => p.CapitalPoolNumber == 1);
            double balance = (double)Sale.AccountOf(User).Balance;
            // Signed total of the pool's fields: a "-" symbol subtracts, any other adds; e.g.
            // fields 500 and "-" 120 give 380, so an initial balance of 1000 must end at 1380.
            double moved = pool.SysNameList.Sum(f => (f.Symbol == "-" ? -1 : 1) * double.Parse(f.FieldValue));
            Assert.Equal(balance, pool.EndingBalance, 2);
            Assert.Equal(pool.EndingBalance, pool.InitialBalance + moved, 2);
            // The flows over the same year must add up to that movement, and the last flow's
            // running Accrual must be the account's current balance; all to 2 decimals.
            Assert.Equal(moved, flows.ResultList.FundsflowReportQueryList.Sum(f => f.AmountMoney), 2);
            Assert.Equal(balance, flows.ResultList.FundsflowReportQueryList.Last().Accrual, 2);
        }

        [Fact]
        public void TrusteeshipReportGivesTheBillsInTrusteeship()
        {
            var condition = new TrusteeshipReportConditionVO { StartDate = YearAgo, EndDate = Today, Curpage = 1, PageNum = 100 };
            var reply = Call<TrusteeshipReportQueryResponseVO>(cb => new TrusteeshipReportService().QuoteTrusteeshipReportQueryAsync(condition, cb));

            var bills = TestServer.Instance.Bill.BillsOf(User, BillReportRow.Trusteeship).ToList();
            // Guards against both sides being empty, which would let the comparisons below pass
            // with nothing checked.
            Assert.NotEmpty(bills);
            // Both sides are sorted as strings, so the order the report lists them in does not
            // matter.
            Assert.Equal(bills.Select(b => b.ID.ToString()).OrderBy(id => id), reply.ResultList.TrusteeshipReportQueryList.Select(b => b.CollocationApplicationID).OrderBy(id => id));
            Assert.Equal((long)bills.Sum(b => b.Quantity), reply.Result.TotalNumberApplications);
        }

        [Fact]
        public void ReportOverADateRangeWithoutDataIsEmpty()
        {
            // A month the test expects to hold no trades; the reply must still succeed with zero
            // records and an empty list.
            var condition = new SaletradedetailReportConditionVO { StartDate = "2000-01-01", EndDate = "2000-01-31", Curpage = 1, PageNum = 100 };
            var reply = Call<SaletradedetailReportQueryResponseVO>(cb => new SaletradedetailReportService().QuoteSaletradedetailReportQueryAsync(condition, cb));

            Assert.Equal(0, reply.Result.RetCode);
            Assert.Equal(0, reply.Result.RecordCount);
            Assert.Empty(reply.ResultList.SaletradedetailReportQueryList);
        }

        [Fact]
        public void DirectsellOrderIsWithdrawnAndShowsSoInTheOrderQuery()
        {
            long orderNo = PlaceDirectsellOrder(1, "D1003", 1130.00);
            var withdrawal = new OrderWithDrawConditionVO { OrderNo = orderNo.ToString() };
            var withdrawn = Call<DsResponse.DirectsellTradeResponseVO.OrderWithDrawResponseVO>(cb => new OrderWithDrawService().OrderWithDrawByAsync(withdrawal, cb));
            var orders = Call<List<OrderResultCollectionVO>>(cb => new OrderQueryService().QueryOrderAsync(cb));

            Assert.Equal(0, withdrawn.Result.RetCode);
            // The withdrawn order stays in the order query with the cancelled state, and its
            // frozen funds must be back to zero on the server.
            Assert.Equal((short)DirectsellService.Enum.EOrderInfoState.HasCancel, orders.Single(o => o.OrderNo == orderNo).Status);
            Assert.Equal(0m, Directsell.OrderOf(orderNo).FrozenFunds);
        }

        [Fact]
        public void DirectsellTradeHoldDetailAndFundQueriesGiveTheServersState()
        {
            var trades = Call<List<TradeDetailResultCollectionVO>>(cb => new TradeDetailQueryService().QueryTradeAsync(cb, new TradeDetailQueryConditionVO { RecordCount = 100 }));
            var details = Call<List<HoldDetailResultCollectionVO>>(cb => new HoldDetailQueryService().QueryHoldDetailByAsync(new HoldDetailQueryConditionVO(), cb));
            var funds = Call<FirmSumInfoResultVO>(cb => new FirmSumInfoQueryService().QueryFirmSumInfoByAsync(cb));

            var todays = Directsell.TradesOf(User).Where(t => t.Time.Date == DateTime.Today).Select(t => t.TradeNo).ToList();
            // Every trade of today must appear in the query; the query may hold more rows, since
            // only the difference is checked.
            Assert.Empty(todays.Except(trades.Select(t => t.TradeNo)));
            Assert.Equal(Directsell.HoldDetailsOf(User).Where(d => d.Quantity > 0).ToDictionary(d => d.HoldNo, d => d.Quantity),
                details.Where(d => d.HoldQty > 0).ToDictionary(d => d.HoldNo, d => d.HoldQty));
            // The client's real funds must match the direct-sell account's usable funds to 2
            // decimals.
            Assert.Equal((double)Directsell.AccountOf(User).Usable, funds.RealFund, 2);
        }

        [Fact]
        public void DirectsellCommodityAndMarketQueriesGiveTheServersCommoditiesAndBooks()
        {
            var commodities = Call<List<CommodityResultCollectionVO>>(cb => new CommodityInfoQueryService().QueryCommodityInfoByAsync(new CommodityInfoQueryConditionVO(), cb));
            var quotes = Call<List<CommDataResultCollectionVO>>(cb => new CommDataQueryService().QueryCommodityDataByAsync(new CommDataQueryConditionVO(), cb));
            var market = Call<DsResponse.DirectsellTradeResponseVO.MarketInfoQueryResponseVO>(cb => new MarketInfoQueryService().MarketInfoQueryByAsync(cb));

            Assert.Equal(Directsell.Commodities.ToDictionary(c => c.ID, c => c.Name), commodities.ToDictionary(c => c.CommodityID, c => c.CommodityName));
            foreach (CommDataResultCollectionVO quote in quotes)
            {
                Assert.Equal((double)Directsell.LastPrice(quote.CommodityID), quote.LastPrice);
                // The first sell level must be the lowest resting sell price (side 2); Min throws
                // if a quoted commodity has no resting sell, failing the test.
                Assert.Equal((double)Directsell.Resting(quote.CommodityID, 2).Min(o => o.Price), quote.BSPQ.BuySellPriceQtyVOList[0].SellPrice);
            }
            Assert.Equal(1, market.Result.PLCountType);
            // The test expects the market query to leave PLCountType in the client's shared memory
            // data as well.
            Assert.Equal(1, SYSCommon.CommonMemoryData.GetInstance().PLCountType);
        }

        [Fact]
        public void DirectsellDeliveryOrderShowsInTheDeliveryOrderQuery()
        {
            var condition = new OrderDeliveryConditionVO { BuySell = 2, CommodityID = "D1002", ApplyQuantity = 1, PremValue = 1.5, DeliveryProperty = "P01|产地|福建安溪||C01|0" };
            var placed = Call<DsResponse.DirectsellDeliveryResponseVO.OrderDeliveryResponseVO>(cb => new OrderDeliveryService().OrderDeliveryByAsync(condition, cb));
            var orders = Call<List<DeliveryOrderQueryResultCollectionVO>>(cb => new DeliveryOrderQueryService().QueryDeliveryOrderByAsync(cb));

            Assert.Equal(0, placed.Result.RetCode);
            var order = orders.Single(o => o.OrderNO == long.Parse(placed.Result.OrderNO));
            // Compared as boxed objects, so each expected value needs the exact type of its field:
            // (short)2 and 1L, since a boxed int 2 would not equal a boxed short 2.
            Assert.Equal(new object[] { (short)2, 1L, 641.5, 1.5 }, new object[] { order.BuySell, order.OrderQty, order.OrderPrice, order.PremValue });
        }

        [Fact]
        public void DirectsellWithdrawalOfAnUnknownOrderGivesTheServersError()
        {
            var withdrawal = new OrderWithDrawConditionVO { OrderNo = "999999" };
            var reply = Call<DsResponse.DirectsellTradeResponseVO.OrderWithDrawResponseVO>(cb => new OrderWithDrawService().OrderWithDrawByAsync(withdrawal, cb));

            Assert.Equal(DirectsellHandler.ErrNoOrder, reply.Result.RetCode);
            // The client reports the failed order as "orderNo:code", here 999999 with the server's
            // no-order code.
            Assert.Equal("999999:" + DirectsellHandler.ErrNoOrder, reply.Result.ErrorOrderNO);
        }
    }
}
