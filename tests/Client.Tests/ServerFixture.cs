using System;
using System.IO;
using TradeServer;

namespace Client.Tests
{
    /// <summary>
    /// The stand-in trading server, started in-process on a free loopback port with its seed data.
    /// </summary>
    public static class TestServer
    {
        private static readonly Lazy<Server> server = new Lazy<Server>(() =>
        {
            Server s = new Server(0, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TradeServerData.xml"));
            s.Start();
            return s;
        });

        public static Server Instance
        {
            get { return server.Value; }
        }

        public static string Url(string key)
        {
            return Instance.BaseAddress + key;
        }
    }
}
