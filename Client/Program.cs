using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;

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
        };

        [STAThread]
        public static int Main(string[] args)
        {
            string server = ConfigurationManager.AppSettings["ServerAddress"];
            string user = ConfigurationManager.AppSettings["UserID"];
            List<string> names = new List<string>();
            foreach (string arg in args)
            {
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
                    Console.Error.WriteLine("unknown window: " + arg + " (known: " + string.Join(" ", Windows.Keys) + ")");
                    return 2;
                }
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Startup.Setup(server, user);
            if (names.Count == 0)
            {
                names.AddRange(Windows.Keys);
            }
            Application.Run(new WindowsContext(names.Select(n => Windows[n]())));
            return 0;
        }

        /// <summary>
        /// 同一线程上的多个窗口；最后一个关闭时退出消息循环
        /// </summary>
        private class WindowsContext : ApplicationContext
        {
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
                if (open == 0)
                {
                    ExitThread();
                }
            }
        }
    }
}
