// Stand-in trading server (not part of the client): the Report module's protocols.
using System.Collections.Generic;
using System.Xml.Linq;

namespace TradeServer
{
    /// <summary>
    /// Report protocols, answered from this module's in-memory state seeded from the data file's &lt;Report&gt; section.
    /// </summary>
    public class ReportHandler : ModuleHandler
    {
        public ReportHandler(Server server, XElement data)
            : base(server)
        {
        }

        public override IEnumerable<string> Keys
        {
            get { return new[] { "Report" }; }
        }
    }
}
