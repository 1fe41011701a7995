// Stand-in trading server (not part of the client): the Bill module's protocols.
using System.Collections.Generic;
using System.Xml.Linq;

namespace TradeServer
{
    /// <summary>
    /// Bill protocols, answered from this module's in-memory state seeded from the data file's &lt;Bill&gt; section.
    /// </summary>
    public class BillHandler : ModuleHandler
    {
        public BillHandler(Server server, XElement data)
            : base(server)
        {
        }

        public override IEnumerable<string> Keys
        {
            get { return new[] { "Bill" }; }
        }
    }
}
