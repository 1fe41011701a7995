/*
 * Reads the client settings, prepares the client for a server, places one buy order through the
 * sale service and then prints today's order, trade and holding reports from the report service.
 * Every remote call goes through Call, which turns an asynchronous service method that answers
 * through a WaitCallback into a blocking call that waits at most 30 seconds. A failed or
 * unanswered order ends the program with exit code 1 before any report is asked for.
 */
using System;
using System.Configuration;
using System.Threading;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;
using ReportService.Service;
using ReportService.VO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;
using SaleService.Service;
using SaleService.VO;

namespace ReportExample
{
    /// <summary>
    /// 例子：ReportExample.exe [服务器地址]（缺省取 Client.exe.config 的 ServerAddress）。
    /// 经 Client 的启动准备连上运行中的交易服务器，用销售服务（013）下一笔买单，与卖方挂单成交，
    /// 再用报表服务（010）打印当日的委托、成交和持仓报表
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // The settings come from the config of the assembly that holds Client.Startup, not
            // from this example's own config; a key missing there gives a null entry, so reading
            // its .Value throws NullReferenceException.
            KeyValueConfigurationCollection settings = ConfigurationManager.OpenExeConfiguration(typeof(Client.Startup).Assembly.Location).AppSettings.Settings;
            string server = args.Length > 0 ? args[0] : settings["ServerAddress"].Value;
            Client.Startup.Setup(server, settings["UserID"].Value);

            // 限价买入东北大米 1 吨：价格不低于卖方最高的挂单，与最优卖单按其价格成交
            OrderConditionVO order = new OrderConditionVO { BuySell = 1, CommodityID = "S0001", Price = 4300, Quantity = 1, OrderType = 2, TransactionType = 1 };
            OrderResponseVO placed = Call<OrderResponseVO>(cb => new OrderService().OrderByAsync(order, cb));
            // placed is null when no answer came within Call's wait or the answer was not an
            // OrderResponseVO; a negative RetCode means the server refused the order.
            if (placed == null || placed.Result.RetCode < 0)
            {
                Console.Error.WriteLine("下单失败：{0}", placed == null ? "服务器无应答 " + server : placed.Result.RetMessage);
                return 1;
            }
            Console.WriteLine("委托 {0}：买入 S0001 1 @ 4300", placed.Result.OrderNO);

            // Each report passes today as both start and end date; only page 1 with 20 rows is
            // read, so RecordCount may be larger than the number of rows printed.
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            SaleorderReportQueryResponseVO orders = Call<SaleorderReportQueryResponseVO>(cb => new SaleorderReportService().QuoteSaleorderReportQueryAsync(
                new SaleorderReportConditionVO { StartDate = today, EndDate = today, Curpage = 1, PageNum = 20, SortField = "ON", SortDirect = -1 }, cb));
            Console.WriteLine("委托报表（{0} 条，最新在前）", orders.Result.RecordCount);
            foreach (SaleorderReportQueryResultCollectionVO o in orders.ResultList.SaleorderReportQueryList)
            {
                Console.WriteLine("  {0} {1} {2} {3} x {4} 已成交 {5} 状态 {6}", o.OrderNumber, o.CommodityName, o.BuySell == 1 ? "买" : "卖", o.OrderPrice, o.OrderQuantity, o.AlreadyTransactionNumber, o.OrderState);
            }

            SaletradedetailReportQueryResponseVO trades = Call<SaletradedetailReportQueryResponseVO>(cb => new SaletradedetailReportService().QuoteSaletradedetailReportQueryAsync(
                new SaletradedetailReportConditionVO { StartDate = today, EndDate = today, Curpage = 1, PageNum = 20, SortField = "TN", SortDirect = -1 }, cb));
            Console.WriteLine("成交报表（{0} 条）", trades.Result.RecordCount);
            foreach (SaletradedetailReportQueryResultCollectionVO t in trades.ResultList.SaletradedetailReportQueryList)
            {
                Console.WriteLine("  {0} {1} {2} {3} x {4} 货款 {5} 手续费 {6} 对方 {7}", t.TransactionNumber, t.CommodityName, t.BuySell == 1 ? "买" : "卖", t.TransactionPrice, t.TransactionQuantity, t.TradePayment, t.TradeFee, t.PendingUserID);
            }

            SaleholdReportQueryResponseVO holdings = Call<SaleholdReportQueryResponseVO>(cb => new SaleholdReportService().QuoteSaleholdReportQueryAsync(
                new SaleholdReportConditionVO { StartDate = today, EndDate = today, Curpage = 1, PageNum = 20 }, cb));
            Console.WriteLine("持仓报表（{0} 条，共 {1}）", holdings.Result.RecordCount, holdings.Result.HoldTotalNumber);
            foreach (SaleholdReportQueryResultCollectionVO h in holdings.ResultList.SaleholdReportQueryList)
            {
                Console.WriteLine("  {0} {1} 持有 {2} 均价 {3} 委托冻结 {4}", h.CommodityID, h.CommodityName, h.HoldQuantity, h.HoldAveragePrice, h.OrderFreezeQuantity);
            }
            return 0;
        }

        /// <summary>
        /// 发起异步调用并等其回调的参数
        /// </summary>
        private static T Call<T>(Action<WaitCallback> start) where T : class
        {
            T result = null;
            using (ManualResetEvent done = new ManualResetEvent(false))
            {
                // The callback stores its argument, or null when it is not a T, before it sets the
                // event, so the wait below sees the result once it wakes.
                start(o => { result = o as T; done.Set(); });
                // The return value of WaitOne is ignored: after 30 seconds without a callback the
                // method simply returns null.
                done.WaitOne(30000);
            }
            return result;
        }
    }
}
