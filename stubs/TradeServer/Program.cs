// Stand-in for the trading server the client talks to (not part of the client): a console program
// serving the client's XML-over-HTTP protocols on 127.0.0.1 from in-memory state.
using System;
using System.IO;
using System.Threading;

namespace TradeServer
{
    public static class Program
    {
        /// <summary>
        /// TradeServer.exe [port] [data file]: serves until Ctrl+C (or end of input when started with --stdin-stop).
        /// </summary>
        public static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8090;
            string dataFile = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TradeServerData.xml");
            using (Server server = new Server(port, dataFile))
            {
                server.Start();
                Console.WriteLine("Trade server listening on {0}", server.BaseAddress);
                ManualResetEvent stop = new ManualResetEvent(false);
                Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
                stop.WaitOne();
            }
            return 0;
        }
    }
}
