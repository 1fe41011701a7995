// Stand-in trading server (not part of the client): the Sale module's protocols.
using System.Collections.Generic;
using System.Xml.Linq;

namespace TradeServer
{
    /// <summary>
    /// Sale protocols, answered from this module's in-memory state seeded from the data file's &lt;Sale&gt; section.
    /// </summary>
    public class SaleHandler : ModuleHandler
    {
        public SaleHandler(Server server, XElement data)
            : base(server)
        {
        }

        public override IEnumerable<string> Keys
        {
            get { return new[] { "SaleTrader", "SaleDelivery", "SalePurchase" }; }
        }
    }
}
