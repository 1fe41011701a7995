// Stand-in trading server (not part of the client): the Bank module's protocols.
using System.Collections.Generic;
using System.Xml.Linq;

namespace TradeServer
{
    /// <summary>
    /// Bank protocols, answered from this module's in-memory state seeded from the data file's &lt;Bank&gt; section.
    /// </summary>
    public class BankHandler : ModuleHandler
    {
        public BankHandler(Server server, XElement data)
            : base(server)
        {
        }

        public override IEnumerable<string> Keys
        {
            get { return new[] { "Bank" }; }
        }
    }
}
