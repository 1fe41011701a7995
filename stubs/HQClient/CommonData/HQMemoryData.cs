// Stand-in for the quote client program's memory data (namespace HQClient.gnnt.CommonData.MemoryData), part of
// the quote client that 011's MainForm embeds: only the current market, which MainForm uses as the prefix of the
// favourites it saves in MyCommodity.xml ("market_code").
namespace HQClient.gnnt.CommonData.MemoryData
{
    public class HQMemoryData
    {
        private string curMarketID = "1";

        /// <summary>
        /// 当前市场代码
        /// </summary>
        public string CurMarketID
        {
            get { return curMarketID; }
            set { curMarketID = value; }
        }
    }
}
