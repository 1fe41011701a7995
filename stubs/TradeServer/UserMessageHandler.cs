// Stand-in trading server (not part of the client): the UserMessage module's protocols.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Xml.Linq;

namespace TradeServer
{
    /// <summary>A broadcast (公告): type 1 market message, 2 member message, 3 market notice.</summary>
    public class Broadcast
    {
        public long ID { get; set; }

        public int Type { get; set; }

        public string Title { get; set; }

        public string Content { get; set; }

        public DateTime Time { get; set; }

        /// <summary>Where the full text lives; empty for a page built from the title and content.</summary>
        public string Address { get; set; }
    }

    /// <summary>
    /// A message to one user: types 1-3 are notices, type 4 a trade message whose SubType says what its
    /// JSON holds (e.g. 30701 sale trades).
    /// </summary>
    public class UserMessage
    {
        public string User { get; set; }

        public int Type { get; set; }

        public int SubType { get; set; }

        public string SystemID { get; set; }

        /// <summary>1 pops up even when the user turned notices off.</summary>
        public int Force { get; set; }

        public string Title { get; set; }

        public string Content { get; set; }

        public string Json { get; set; }

        public DateTime Time { get; set; }

        /// <summary>Set once message_query has handed it to the user.</summary>
        public bool Delivered { get; set; }
    }

    /// <summary>
    /// UserMessage protocols, answered from this module's in-memory state seeded from the data file's &lt;UserMessage&gt; section:
    /// broadcast_query (by type BTY, 0 every type, and date range ST..ET, newest first, page PN of PS, TC the total),
    /// broadcast_detail_query (one broadcast by BI) and message_query (the user's undelivered messages, each sent once).
    /// Other modules queue their reports here (Queue).
    /// </summary>
    public class UserMessageHandler : ModuleHandler
    {
        private int number;

        public UserMessageHandler(Server server, XElement data)
            : base(server)
        {
            Broadcasts = new List<Broadcast>();
            Messages = new List<UserMessage>();
            DateTime now = State.Now;
            if (data != null)
            {
                foreach (XElement b in data.Elements("Broadcast"))
                {
                    Broadcasts.Add(new Broadcast
                    {
                        ID = (long)b.Attribute("ID"),
                        Type = (int)b.Attribute("Type"),
                        Title = (string)b.Attribute("Title"),
                        Content = b.Value.Trim(),
                        Time = Ago(now, b),
                        Address = (string)b.Attribute("Address") ?? string.Empty
                    });
                }
                foreach (XElement m in data.Elements("Message"))
                {
                    Messages.Add(new UserMessage
                    {
                        User = (string)m.Attribute("User"),
                        Type = (int)m.Attribute("Type"),
                        SubType = (int?)m.Attribute("SubType") ?? 0,
                        SystemID = "M" + (++number).ToString("D4"),
                        Force = (int?)m.Attribute("Force") ?? 0,
                        Title = (string)m.Attribute("Title"),
                        Content = ((string)m.Element("Content") ?? string.Empty).Trim(),
                        Json = ((string)m.Element("Json") ?? string.Empty).Trim(),
                        Time = Ago(now, m)
                    });
                }
            }
            Protocols["broadcast_query"] = BroadcastQuery;
            Protocols["broadcast_detail_query"] = BroadcastDetail;
            Protocols["message_query"] = MessageQuery;
        }

        public override IEnumerable<string> Keys
        {
            get { return new[] { "UserMessage" }; }
        }

        public List<Broadcast> Broadcasts { get; private set; }

        public List<UserMessage> Messages { get; private set; }

        /// <summary>Queues a type-4 message to a user, its JSON the array of one object of the record's fields (numbers bare).</summary>
        public void Queue(string user, int subType, string title, string content, XElement rec)
        {
            string json = "[{" + string.Join(",", rec.Elements().Select(e =>
            {
                decimal n;
                string value = decimal.TryParse(e.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out n) && n.ToString(CultureInfo.InvariantCulture) == e.Value ? e.Value
                    : "\"" + e.Value.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
                return "\"" + e.Name.LocalName + "\":" + value;
            })) + "}]";
            lock (Messages)
            {
                Messages.Add(new UserMessage
                {
                    User = user,
                    Type = 4,
                    SubType = subType,
                    SystemID = "M" + (++number).ToString("D4"),
                    Title = title,
                    Content = content,
                    Json = json,
                    Time = State.Now
                });
            }
        }

        /// <summary>A seed time given as DaysAgo/MinutesAgo before the server's start.</summary>
        private static DateTime Ago(DateTime now, XElement e)
        {
            return now.AddDays(-((int?)e.Attribute("DaysAgo") ?? 0)).AddMinutes(-((int?)e.Attribute("MinutesAgo") ?? 0));
        }

        /// <summary>broadcast_query: BTY (0 all), ST..ET by day inclusive, newest first, page PN of PS; R:TC.</summary>
        private Reply BroadcastQuery(Request request)
        {
            int type = (int)request.Long("BTY");
            DateTime? start = request.Date("ST");
            DateTime? end = request.Date("ET");
            IEnumerable<XElement> rows = Broadcasts
                .Where(b => type == 0 || b.Type == type)
                .Where(b => (start == null || b.Time.Date >= start.Value.Date) && (end == null || b.Time.Date <= end.Value.Date))
                .OrderByDescending(b => b.Time).ThenByDescending(b => b.ID)
                .Select(b => Reply.Rec("BTY", b.Type, "BI", b.ID, "BT", b.Title, "BC", b.Content, "BPT", b.Time));
            return Reply.Ok().Page(rows, request);
        }

        /// <summary>broadcast_detail_query: the broadcast BI with its text and the address of its page.</summary>
        private Reply BroadcastDetail(Request request)
        {
            Broadcast b = Broadcasts.FirstOrDefault(x => x.ID.ToString() == request["BI"]);
            if (b == null)
            {
                return Reply.Error(-307600000001, "no broadcast " + request["BI"]);
            }
            string address = b.Address.Length > 0 ? b.Address
                : "data:text/html;charset=utf-8," + Uri.EscapeDataString("<h3>" + WebUtility.HtmlEncode(b.Title) + "</h3><p>" + WebUtility.HtmlEncode(b.Content) + "</p>");
            return Reply.Ok().Set("BTY", b.Type).Set("BI", b.ID).Set("BT", b.Title).Set("BC", b.Content).Set("BPT", b.Time).Set("BRT", address);
        }

        /// <summary>message_query: the user's messages not yet delivered, oldest first; each is delivered once.</summary>
        private Reply MessageQuery(Request request)
        {
            List<UserMessage> pending = Messages.Where(m => m.User == request.User && !m.Delivered).OrderBy(m => m.Time).ToList();
            pending.ForEach(m => m.Delivered = true);
            return Reply.Ok().Add(pending.Select(m => Reply.Rec(
                "BTY", m.Type, "SYI", m.SystemID, "IFS", m.Force, "BT", m.Title, "BPT", m.Time, "BC", m.Content, "SBT", m.SubType, "JS", m.Json)));
        }
    }
}
