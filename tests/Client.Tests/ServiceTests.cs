/*
 * Checks each client service query end to end against the in-process server. Every test first
 * makes sure the client setup has run through TestClient.Communicates. It then starts the
 * service's async call and blocks in Callback until the callback hands back its argument, and
 * compares that reply with data read straight from TestServer.Instance. The order-cache test
 * changes the SaleMemoryData singleton's user data and the buffer file, and puts both back in
 * finally, because other tests share that state.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using SYSCommon.Library;
using Xunit;

namespace Client.Tests
{
    /// <summary>
    /// Each service part, called right after the start's setup, reaches the stand-in server through its own
    /// async call and hands the computed reply to its callback.
    /// </summary>
    public class ServiceTests
    {
        /// <summary>Runs the client's setup, starts an async call and waits for its callback's argument.</summary>
        private static object Callback(Action<WaitCallback> start)
        {
            // Reading Communicates runs the lazy setup once, before any service is called.
            Assert.NotNull(TestClient.Communicates);
            object result = null;
            using (ManualResetEvent done = new ManualResetEvent(false))
            {
                // The result is assigned before Set, so it is visible once WaitOne returns; after
                // 15 s with no callback, WaitOne returns false and the assert fails with "no
                // callback".
                start(o => { result = o; done.Set(); });
                Assert.True(done.WaitOne(15000), "no callback");
            }
            return result;
        }

        [Fact]
        public void BillSysTimeQueryAnswersTheServerTradeDay()
        {
            var reply = (BillProtocol.Zenvovel.VO.BillResponseVO.SysTimeQueryResponseVO)Callback(cb => new BillService.Service.SysTimeQueryService().QuerySysTimeByAsync(cb));

            Assert.Equal(0, reply.Result.RetCode);
            // The server's date is accepted in either dashed or compact form.
            Assert.Equal(DateTime.Today, DateTime.ParseExact(reply.Result.CurrentDate, new[] { "yyyy-MM-dd", "yyyyMMdd" }, null, System.Globalization.DateTimeStyles.None));
        }

        [Fact]
        public void DirectsellHoldSumQueryGivesTheUsersHolding()
        {
            var condition = new DirectsellService.VO.DirectsellTradeVO.HoldSumQueryConditionVO { CommodityID = "D1002" };
            var rows = (List<DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO.HoldSumResultCollectionVO>)Callback(
                cb => new DirectsellService.Service.DirectsellTradeService.HoldSumQueryService().QueryHoldByAsync(condition, cb));

            // The expected quantity is summed from the server's own market for D1002, and held > 0
            // keeps the comparison from passing on empty data.
            long held = TestServer.Instance.Directsell.Market.HoldingsOf("trader1").Where(h => h.CommodityID == "D1002").Sum(h => h.Quantity);
            Assert.True(held > 0);
            // Single throws unless exactly one reply row has D1002.
            Assert.Equal(held, rows.Single(r => r.CommodityID == "D1002").HoldQty);
        }

        [Fact]
        public void ReportSaleHoldReportTotalsTheUsersHoldings()
        {
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            var condition = new ReportService.VO.SaleholdReportConditionVO { StartDate = today, EndDate = today, Curpage = 1, PageNum = 100 };
            var reply = (ReportProtocol.Zenvovel.VO.ReportResponseVO.SaleholdReportQueryResponseVO)Callback(
                cb => new ReportService.Service.SaleholdReportService().QuoteSaleholdReportQueryAsync(condition, cb));

            // Holdings with zero quantity are left out of both the row count and the total.
            var holdings = TestServer.Instance.Sale.Market.HoldingsOf("trader1").Where(h => h.Quantity > 0).ToList();
            Assert.Equal(0, reply.Result.RetCode);
            Assert.Equal(holdings.Count, reply.ResultList.SaleholdReportQueryList.Count);
            Assert.Equal(holdings.Sum(h => h.Quantity), reply.Result.HoldTotalNumber);
        }

        [Fact]
        public void SaleTradeDetailQueryHoldsTodaysTradesOfTheUser()
        {
            var condition = new SaleService.VO.TradeDetailQueryConditionVO { RecordCount = 100 };
            var trades = (List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO.TradeDetailResultCollectionVO>)Callback(
                cb => new SaleService.Service.TradeDetailQueryService().QueryTradeAsync(cb, condition));

            var expected = TestServer.Instance.Sale.Market.TradesOf("trader1").Where(t => t.Time.Date == DateTime.Today).Select(t => t.TradeNo).ToList();
            Assert.NotNull(trades);
            // Except leaves the expected trade numbers missing from the reply, so extra reply rows
            // do not fail the test, but any missing one does.
            Assert.Empty(expected.Except(trades.Select(t => t.TradeNo)));
        }

        [Fact]
        public void SaleOrderQueryTakesTheOrdersOfTheLocalCacheBack()
        {
            Assert.NotNull(TestClient.Communicates);
            // The singleton's cached orders, buffer path and update time are saved here so finally
            // can restore them.
            SaleService.VO.UserDataVO userData = SaleService.SaleMemoryData.GetInstance().GetUserDataInfo();
            string orderData = SaleService.Enum.EUserDataName.OrderData.ToString();
            string path = Environment.CurrentDirectory + "/SaleModule/Config/trader1_orderBuffer.buf";
            object keptOrders = userData.HtDataInfo[orderData];
            string keptPath = userData.OrderBufferPath;
            string keptTime = userData.OrderUpdateTime;
            // Orders are compared as joined field strings, because the two queries return
            // different objects.
            Func<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO.OrderResultCollectionVO, string> shown =
                o => string.Join("|", o.OrderNo, o.OrderTime, o.Status, o.BSFlag, o.CommodityID, o.OrderPrice, o.OrderQuantity, o.BalanceQty, o.WithdrawTime, o.TransactionType);
            try
            {
                // A start without a cache file: the first query gets all of the user's orders.
                System.IO.File.Delete(path);
                // Removing the cached orders and the update time, and pointing the path at a
                // deleted file, leaves the service no cache to start from.
                userData.HtDataInfo.Remove(orderData);
                userData.OrderUpdateTime = null;
                userData.OrderBufferPath = path;
                var orders = (List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO.OrderResultCollectionVO>)Callback(
                    cb => new SaleService.Service.OrderQueryService().QueryOrderAsync(cb));
                Assert.NotEmpty(orders);
                // The private method writes the first result to the buffer file through
                // reflection.
                UiThread.Call(new SaleService.Service.OrderQueryService(), "WriteOrderBufferInfo", orders, path);

                // The next start reads the cache, then asks only for the orders changed since it was written.
                userData.HtDataInfo.Remove(orderData);
                var cached = (List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO.OrderResultCollectionVO>)Callback(
                    cb => new SaleService.Service.OrderQueryService().QueryOrderAsync(cb));

                Assert.NotNull(cached);
                // The orders rebuilt from the file plus the changes must match the first full list
                // field by field and in the same order.
                Assert.Equal(orders.Select(shown), cached.Select(shown));
            }
            finally
            {
                // The key is removed first, so it stays absent when nothing was cached before the
                // test.
                userData.HtDataInfo.Remove(orderData);
                if (keptOrders != null)
                {
                    userData.HtDataInfo[orderData] = keptOrders;
                }
                userData.OrderBufferPath = keptPath;
                userData.OrderUpdateTime = keptTime;
                System.IO.File.Delete(path);
            }
        }

        [Fact]
        public void UserMessageBroadcastQueryPagesTheSeededBroadcastsNewestFirst()
        {
            // Page 2 with 3 rows per page skips the 3 newest broadcasts. With eight seeded
            // broadcasts, the newest first, 1008 to 1006 fill page 1 and 1005 to 1003 fill page 2.
            // Dates use unpadded month and day.
            var condition = new UserMessageService.VO.BroadcastQueryConditionVO
            {
                BroadcastType = 0,
                CurPageNum = 2,
                PageNum = 3,
                StartDate = DateTime.Today.AddYears(-1).ToString("yyyy-M-d"),
                EndDate = DateTime.Today.ToString("yyyy-M-d")
            };
            var page = (List<UserMessageProtocol.Zenvovel.VO.UserMessageResultCollectionVO.BroadcastCollectionVO>)Callback(
                cb => new UserMessageService.Service.BroadcastQueryService().QueryBroadcastByAsync(condition, cb));

            Assert.Equal(new long[] { 1005, 1004, 1003 }, page.Select(b => b.BroadcastID));
            // The total count comes back in the memory data singleton, not in the page list.
            Assert.Equal(8, UserMessageService.UserMessageMemoryData.GetInstance().BroadcastTotal);
        }

        [Fact]
        public void BroadcastDetailOfANullNumberComesBackAsAnErrorWithTheLocalText()
        {
            Assert.NotNull(TestClient.Communicates);
            var service = new UserMessageService.Service.BroadcastDetailQueryService();
            // The async call with a null callback throws before anything is sent.
            Assert.Throws<ArgumentException>(() => service.QueryBroadcastDetailByAsync("1001", null));

            Stopwatch wait = Stopwatch.StartNew();
            // Until the error texts are loaded, the lookup returns the code itself, so this loop
            // waits up to 10 s for the local text before the reply's message is checked.
            while (SysErrorCode.GetErrorMessageByErrorCode("-307600000001") == "-307600000001" && wait.ElapsedMilliseconds < 10000)
            {
                Thread.Sleep(100);
            }
            // The sync call with a null number returns an error reply instead of throwing.
            var reply = service.QueryBroadcastDetailBySync(null);

            Assert.Equal(-307600000001, reply.Result.RetCode);
            Assert.Equal("公告不存在", reply.Result.RetMessage);
        }
    }
}
