// Stand-in trading server (not part of the client): HTTP listener, dispatch by communicate key and
// protocol name, and the clock protocols every module answers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace TradeServer
{
    /// <summary>
    /// Serves POST /Key with a &lt;REQ&gt; body on 127.0.0.1:port. Requests are handled one at a time, so
    /// handlers need no locking.
    /// </summary>
    public class Server : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();

        private readonly Dictionary<string, ModuleHandler> handlers = new Dictionary<string, ModuleHandler>();

        private Thread loop;

        public int Port { get; private set; }

        public string BaseAddress
        {
            get { return string.Format("http://127.0.0.1:{0}/", Port); }
        }

        /// <summary>Users and clock, shared by the modules.</summary>
        public ServerState State { get; private set; }

        public SaleHandler Sale { get; private set; }

        public DirectsellHandler Directsell { get; private set; }

        public BillHandler Bill { get; private set; }

        public BankHandler Bank { get; private set; }

        public ReportHandler Report { get; private set; }

        public UserMessageHandler UserMessage { get; private set; }

        /// <summary>Loads the state from the data file; port 0 takes a free port.</summary>
        public Server(int port, string dataFile)
        {
            Port = port == 0 ? FreePort() : port;
            XElement data = XDocument.Load(dataFile).Root;
            State = new ServerState(data);
            Sale = Register(new SaleHandler(this, data.Element("Sale")));
            Directsell = Register(new DirectsellHandler(this, data.Element("Directsell")));
            Bill = Register(new BillHandler(this, data.Element("Bill")));
            Bank = Register(new BankHandler(this, data.Element("Bank")));
            Report = Register(new ReportHandler(this, data.Element("Report")));
            UserMessage = Register(new UserMessageHandler(this, data.Element("UserMessage")));
            listener.Prefixes.Add(BaseAddress);
        }

        private T Register<T>(T handler) where T : ModuleHandler
        {
            foreach (string key in handler.Keys)
            {
                handlers[key] = handler;
            }
            return handler;
        }

        public static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        public void Start()
        {
            listener.Start();
            loop = new Thread(Serve) { IsBackground = true, Name = "TradeServer" };
            loop.Start();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    string body;
                    using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    {
                        body = reader.ReadToEnd();
                    }
                    string key = context.Request.Url.AbsolutePath.Trim('/');
                    byte[] reply = Encoding.UTF8.GetBytes(Handle(key, body));
                    context.Response.ContentType = "text/xml; charset=utf-8";
                    context.Response.ContentLength64 = reply.Length;
                    context.Response.OutputStream.Write(reply, 0, reply.Length);
                    context.Response.Close();
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                    try { context.Response.Abort(); } catch (Exception) { }
                }
            }
        }

        /// <summary>Answers one request body sent to a communicate key; the reply's XML text.</summary>
        public string Handle(string key, string body)
        {
            Request request;
            try
            {
                request = new Request(key, XElement.Parse(body));
            }
            catch (Exception ex)
            {
                return Reply.Error(-307000000002, "bad request: " + ex.Message).ToXml(string.Empty).ToString(SaveOptions.DisableFormatting);
            }
            Reply reply;
            ModuleHandler handler;
            if (!handlers.TryGetValue(key, out handler))
            {
                reply = Reply.Error(-307000000001, "unknown communicate key: " + key);
            }
            else
            {
                try
                {
                    reply = handler.Handle(request);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                    reply = Reply.Error(-1, request.Name + ": " + ex.Message);
                }
            }
            return reply.ToXml(request.Name).ToString(SaveOptions.DisableFormatting);
        }

        public void Stop()
        {
            if (listener.IsListening)
            {
                listener.Stop();
            }
        }

        public void Dispose()
        {
            Stop();
            listener.Close();
        }
    }

    /// <summary>Users and the clock.</summary>
    public class ServerState
    {
        /// <summary>Known users by id; any session id is accepted.</summary>
        public Dictionary<string, XElement> Users { get; private set; }

        /// <summary>Counter sent as NUM in systime_query.</summary>
        public int SysTimeNumber { get; set; }

        /// <summary>System status (sysstatus_query SS): 5 trading, 4 paused, 6 rest, 7 closed.</summary>
        public int SystemStatus { get; set; }

        public ServerState(XElement data)
        {
            Users = data.Element("Users").Elements("User").ToDictionary(u => (string)u.Attribute("ID"));
            SystemStatus = (int?)data.Element("Users").Attribute("SystemStatus") ?? 5;
        }

        public DateTime Now
        {
            get { return DateTime.Now; }
        }

        /// <summary>Today's trade day, yyyy-MM-dd.</summary>
        public string TradeDay
        {
            get { return Now.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture); }
        }
    }

    /// <summary>
    /// One module's protocols: a table from protocol name to its answer. systime_query and sysstatus_query
    /// are answered from the clock unless the module answers them itself.
    /// </summary>
    public abstract class ModuleHandler
    {
        protected readonly Server Server;

        protected readonly Dictionary<string, Func<Request, Reply>> Protocols = new Dictionary<string, Func<Request, Reply>>();

        protected ModuleHandler(Server server)
        {
            Server = server;
            Protocols["systime_query"] = SysTime;
            Protocols["sysstatus_query"] = SysStatus;
        }

        protected ServerState State
        {
            get { return Server.State; }
        }

        /// <summary>A day as the protocols write it, yyyy-MM-dd.</summary>
        protected static string Day(DateTime d)
        {
            return d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        /// <summary>The communicate keys (URL paths) this module serves.</summary>
        public abstract IEnumerable<string> Keys { get; }

        public Reply Handle(Request request)
        {
            Func<Request, Reply> answer;
            if (!Protocols.TryGetValue(request.Name, out answer))
            {
                return Reply.Error(-307000000001, "unknown protocol: " + request.Name);
            }
            return answer(request);
        }

        /// <summary>systime_query: CUT time, CUD date, TD trade day, NUM a counter the client echoes encrypted.</summary>
        protected Reply SysTime(Request request)
        {
            DateTime now = State.Now;
            State.SysTimeNumber++;
            return Reply.Ok()
                .Set("CUT", now.ToString("HH:mm:ss", CultureInfo.InvariantCulture))
                .Set("CUD", Day(now))
                .Set("TD", State.TradeDay)
                .Set("NUM", State.SysTimeNumber);
        }

        /// <summary>sysstatus_query: SS.</summary>
        protected Reply SysStatus(Request request)
        {
            return Reply.Ok().Set("SS", State.SystemStatus);
        }
    }
}
