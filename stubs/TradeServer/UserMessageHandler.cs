// Stand-in trading server (not part of the client): the UserMessage module's protocols.
using System.Collections.Generic;
using System.Xml.Linq;

namespace TradeServer
{
    /// <summary>
    /// UserMessage protocols, answered from this module's in-memory state seeded from the data file's &lt;UserMessage&gt; section.
    /// </summary>
    public class UserMessageHandler : ModuleHandler
    {
        public UserMessageHandler(Server server, XElement data)
            : base(server)
        {
        }

        public override IEnumerable<string> Keys
        {
            get { return new[] { "UserMessage" }; }
        }
    }
}
