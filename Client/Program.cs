/*
 * Parses the command line into a user, a server address and window names, prepares shared state
 * through Startup, logs whether the trading server answers a time query, and then opens the chosen
 * windows on one UI thread. Open builds each form from the Windows table and registers its handle
 * under its names in Receivers, so forwarded reports reach it. WindowsContext keeps the message
 * loop running until the last form closes, after which Main ends the process explicitly.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using UtilSendMessage.Enum;

namespace Client
{
    /// <summary>
    /// 客户端入口：Client.exe [salehq] [saletrade] [bill] [bank] [message] [user=ID] [server=URL]
    /// 打开所列窗口（不列则全部打开），最后一个窗口关闭时进程结束
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// 命令行窗口名与创建窗口的方法
        /// </summary>
        public static readonly Dictionary<string, Func<Form>> Windows = new Dictionary<string, Func<Form>>
        {
            { "message", () => new UserMessageView.UserMessageForm() },
            { "bank", () => new BankView.BankForm() },
            { "salehq", () => new SaleHQ.MainForm(true, new HQClient.gnnt.View.MainWindow()) },
            { "bill", () => new BillView.BillForm() },
            { "saletrade", () => new SaleTradeView.SaleTrade() },
        };

        /// <summary>
        /// 用户消息窗口按名称转发回报：挂售回报发给 SaleSellerQuotationForm，银行消息发给 BankTransfer；
        /// 摘单窗口的挂单变化（1046）发给 PendingApply。在本程序里由交易窗口和银行窗口接收（它们自己以 SaleTrader、Bank 登记）
        /// </summary>
        public static readonly Dictionary<string, EFormName[]> Receivers = new Dictionary<string, EFormName[]>
        {
            { "saletrade", new[] { EFormName.SaleSellerQuotationForm, EFormName.PendingApply } },
            { "bank", new[] { EFormName.BankTransfer } },
        };

        /// <summary>
        /// 创建窗口；接收转发回报的窗口立即（句柄重建时再次）以接收名称登记其句柄
        /// </summary>
        public static Form Open(string name)
        {
            // A name missing from Windows throws KeyNotFoundException; Main passes only names
            // checked against Windows or taken from its keys.
            Form form = Windows[name]();
            EFormName[] receivers;
            if (Receivers.TryGetValue(name, out receivers))
            {
                foreach (EFormName receiver in receivers)
                {
                    form.HandleCreated += (s, e) => UtilSendMessage.SendMessage.UtilSendMessage.AddHwnd(receiver, form.Handle);
                    // Reading Handle creates the handle if it doesn't exist yet, which raises
                    // HandleCreated for handlers already attached, so a name can be registered
                    // twice with the same handle.
                    UtilSendMessage.SendMessage.UtilSendMessage.AddHwnd(receiver, form.Handle);
                }
            }
            return form;
        }

        [STAThread]
        public static int Main(string[] args)
        {
            string server = ConfigurationManager.AppSettings["ServerAddress"];
            string user = ConfigurationManager.AppSettings["UserID"];
            List<string> names = new List<string>();
            foreach (string arg in args)
            {
                // Options match case-insensitively and override the config values read above, e.g.
                // "server=X" yields X once the 7-character prefix is stripped.
                if (arg.StartsWith("user=", StringComparison.OrdinalIgnoreCase))
                {
                    user = arg.Substring(5);
                }
                else if (arg.StartsWith("server=", StringComparison.OrdinalIgnoreCase))
                {
                    server = arg.Substring(7);
                }
                else if (Windows.ContainsKey(arg.ToLowerInvariant()))
                {
                    names.Add(arg.ToLowerInvariant());
                }
                else
                {
                    // Any unrecognised argument stops startup with exit code 2 before services are
                    // set up or any window is created.
                    Console.Error.WriteLine("unknown window: " + arg + " (known: " + string.Join(" ", Windows.Keys) + ")");
                    return 2;
                }
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Startup.Setup(server, user);
            // This synchronous time query only probes the server. A null reply or a negative
            // RetCode is logged and does not stop startup.
            BillProtocol.Zenvovel.VO.BillResponseVO.SysTimeQueryResponseVO time = new BillService.Service.SysTimeQueryService().QuerySysTimeBySync();
            SYSCommon.CommonMemoryData.GetInstance().CommonLogger.Info(time == null || time.Result == null || time.Result.RetCode < 0
                ? "交易服务器无应答：" + server
                : string.Format("交易服务器 {0} 时间 {1} {2}", server, time.Result.CurrentDate, time.Result.CurrentTime));
            if (names.Count == 0)
            {
                // Giving no window names means every window in Windows is opened.
                names.AddRange(Windows.Keys);
            }
            // Select is lazy, so each form is created and registered only as the WindowsContext
            // constructor enumerates it, and it is shown before the next one is built.
            Application.Run(new WindowsContext(names.Select(n => Open(n))));
            // 交易窗口的委托监听线程是前台线程且不结束：最后一个窗口关闭后由此结束进程
            Environment.Exit(0);
            return 0;
        }

        /// <summary>
        /// 同一线程上的多个窗口；最后一个关闭时退出消息循环
        /// </summary>
        private class WindowsContext : ApplicationContext
        {
            /// <summary>
            /// Counts forms shown and not yet closed. It changes only on the UI thread through
            /// FormClosed, so no locking is needed.
            /// </summary>
            private int open;

            public WindowsContext(IEnumerable<Form> forms)
            {
                foreach (Form form in forms)
                {
                    open++;
                    form.FormClosed += (s, e) =>
                    {
                        if (--open == 0)
                        {
                            ExitThread();
                        }
                    };
                    form.Show();
                }
                // With no forms, nothing would ever call ExitThread, so the loop is ended at once.
                if (open == 0)
                {
                    ExitThread();
                }
            }
        }
    }
}
