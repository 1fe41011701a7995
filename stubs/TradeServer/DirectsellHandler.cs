// Stand-in trading server (not part of the client): the Directsell module's protocols.
using System.Collections.Generic;
using System.Xml.Linq;

namespace TradeServer
{
    /// <summary>
    /// Directsell protocols, answered from this module's in-memory state seeded from the data file's &lt;Directsell&gt; section.
    /// </summary>
    public class DirectsellHandler : ModuleHandler
    {
        public DirectsellHandler(Server server, XElement data)
            : base(server)
        {
        }

        public override IEnumerable<string> Keys
        {
            get { return new[] { "DirectsellTrader", "DirectsellDelivery" }; }
        }
    }
}
