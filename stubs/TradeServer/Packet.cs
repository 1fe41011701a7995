// Stand-in trading server (not part of the client): the <REQ>/<REP> packets of the wire protocol.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace TradeServer
{
    /// <summary>
    /// A request: &lt;REQ name="protocol"&gt; with one element per field, posted to /Key.
    /// </summary>
    public class Request
    {
        public string Key { get; private set; }

        public string Name { get; private set; }

        public Dictionary<string, string> Fields { get; private set; }

        public Request(string key, XElement req)
        {
            Key = key;
            Name = (string)req.Attribute("name") ?? string.Empty;
            Fields = new Dictionary<string, string>();
            foreach (XElement field in req.Elements())
            {
                Fields[field.Name.LocalName] = field.Value;
            }
        }

        /// <summary>The field's text, or null when the request does not carry it.</summary>
        public string this[string tag]
        {
            get { string v; return Fields.TryGetValue(tag, out v) ? v : null; }
        }

        /// <summary>The user id (U).</summary>
        public string User
        {
            get { return this["U"]; }
        }

        public long Long(string tag, long defaultValue = 0)
        {
            long v;
            return long.TryParse(this[tag], NumberStyles.Integer, CultureInfo.InvariantCulture, out v) ? v : defaultValue;
        }

        public decimal Decimal(string tag, decimal defaultValue = 0)
        {
            decimal v;
            return decimal.TryParse(this[tag], NumberStyles.Float, CultureInfo.InvariantCulture, out v) ? v : defaultValue;
        }

        /// <summary>A date field (yyyy-MM-dd or yyyyMMdd, with or without time); null when absent or unreadable.</summary>
        public DateTime? Date(string tag)
        {
            DateTime d;
            string[] formats = { "yyyy-MM-dd", "yyyyMMdd", "yyyy-MM-dd HH:mm:ss", "yyyyMMddHHmmss", "yyyy/MM/dd", "yyyy/M/d" };
            string text = this[tag];
            if (string.IsNullOrEmpty(text))
            {
                return null;
            }
            if (DateTime.TryParseExact(text.Trim(), formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)
                || DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
            {
                return d;
            }
            return null;
        }
    }

    /// <summary>
    /// A reply: &lt;REP name&gt;&lt;RESULT&gt;RETCODE, MESSAGE, fields&lt;/RESULT&gt;&lt;RESULTLIST&gt;&lt;REC&gt;...&lt;/RESULTLIST&gt;&lt;/REP&gt;.
    /// </summary>
    public class Reply
    {
        public XElement Result { get; private set; }

        /// <summary>RESULTLIST, or null for a protocol without a list.</summary>
        public XElement List { get; private set; }

        private Reply(long code, string message)
        {
            Result = new XElement("RESULT", new XElement("RETCODE", code), new XElement("MESSAGE", message ?? string.Empty));
        }

        public long RetCode
        {
            get { return long.Parse(Result.Element("RETCODE").Value); }
        }

        public static Reply Ok()
        {
            return new Reply(0, string.Empty);
        }

        /// <summary>An error reply: RETCODE &lt; 0 and the message.</summary>
        public static Reply Error(long code, string message)
        {
            return new Reply(code, message);
        }

        /// <summary>Sets a RESULT field.</summary>
        public Reply Set(string tag, object value)
        {
            Result.SetElementValue(tag, Text(value));
            return this;
        }

        /// <summary>Adds records to RESULTLIST (created even when none is added).</summary>
        public Reply Add(IEnumerable<XElement> records)
        {
            if (List == null)
            {
                List = new XElement("RESULTLIST");
            }
            List.Add(records);
            return this;
        }

        public Reply Add(params XElement[] records)
        {
            return Add((IEnumerable<XElement>)records);
        }

        /// <summary>
        /// Sorts the rows by the SF field (ISD 1 ascending, otherwise descending), sets TC to their count and
        /// adds page PN (from 1) of PS rows; without PS every row.
        /// </summary>
        public Reply Page(IEnumerable<XElement> rows, Request request)
        {
            List<XElement> all = Sort(rows, request).ToList();
            Set("TC", all.Count);
            long size = request.Long("PS");
            long page = Math.Max(1, request.Long("PN", 1));
            return Add(size > 0 ? all.Skip((int)((page - 1) * size)).Take((int)size) : all);
        }

        /// <summary>Orders rows by the request's SF tag (numbers as numbers); ISD 1 is ascending.</summary>
        public static IEnumerable<XElement> Sort(IEnumerable<XElement> rows, Request request)
        {
            string field = request["SF"];
            if (string.IsNullOrEmpty(field))
            {
                return rows;
            }
            Func<XElement, IComparable> key = row =>
            {
                string text = (string)row.Element(field) ?? string.Empty;
                decimal number;
                return decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number) ? (IComparable)number : text;
            };
            Comparer<IComparable> comparer = Comparer<IComparable>.Create((a, b) =>
                a.GetType() == b.GetType() ? a.CompareTo(b) : string.CompareOrdinal(a.ToString(), b.ToString()));
            return request["ISD"] == "1" ? rows.OrderBy(key, comparer) : rows.OrderByDescending(key, comparer);
        }

        /// <summary>A record: Rec("COI", "C01", "P", 10.5) gives &lt;REC&gt;&lt;COI&gt;C01&lt;/COI&gt;&lt;P&gt;10.5&lt;/P&gt;&lt;/REC&gt;.</summary>
        public static XElement Rec(params object[] tagsAndValues)
        {
            return Element("REC", tagsAndValues);
        }

        /// <summary>An element with children from tag/value pairs; an XElement value is nested as it is.</summary>
        public static XElement Element(string name, params object[] tagsAndValues)
        {
            XElement element = new XElement(name);
            for (int i = 0; i + 1 < tagsAndValues.Length; i += 2)
            {
                object value = tagsAndValues[i + 1];
                XElement nested = value as XElement;
                IEnumerable<XElement> many = value as IEnumerable<XElement>;
                element.Add(new XElement((string)tagsAndValues[i], nested != null ? (object)nested : many != null ? (object)many : Text(value)));
            }
            return element;
        }

        /// <summary>Wire text of a value: invariant culture, dates as yyyy-MM-dd HH:mm:ss.</summary>
        public static string Text(object value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            if (value is DateTime)
            {
                return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            }
            IFormattable formattable = value as IFormattable;
            return formattable != null ? formattable.ToString(null, CultureInfo.InvariantCulture) : value.ToString();
        }

        public XElement ToXml(string name)
        {
            XElement rep = new XElement("REP", new XAttribute("name", name), Result);
            if (List != null)
            {
                rep.Add(List);
            }
            return rep;
        }
    }
}
