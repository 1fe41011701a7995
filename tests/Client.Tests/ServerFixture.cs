using System;
using System.Collections.Generic;
using System.IO;
using CommunicateInterface.Zenvovel.Interface;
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

    /// <summary>
    /// The client's own start-up setup, run once against the in-process server as user trader1.
    /// </summary>
    public static class TestClient
    {
        private static readonly Lazy<Dictionary<string, ICommunicate>> communicates =
            new Lazy<Dictionary<string, ICommunicate>>(() => global::Client.Startup.Setup(TestServer.Instance.BaseAddress, "trader1"));

        public static Dictionary<string, ICommunicate> Communicates
        {
            get { return communicates.Value; }
        }
    }
}
