/*
 * Checks the HTTP XML layer three ways: how WriteRequest builds a request element, how
 * GetRepsonseVOByRequestVO runs a round trip against the test server (including the
 * unknown-protocol and no-server cases), and how Fill maps a reply element onto a response VO with
 * nested lists.
 */
using System.Xml.Linq;
using BillProtocol.Zenvovel.VO.BillRequestVO;
using BillProtocol.Zenvovel.VO.BillResponseVO;
using CommunicateHttpXML;
using CommDataQueryResponseVO = SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO.CommDataQueryResponseVO;
using Xunit;

namespace Client.Tests
{
    public class WireTests
    {
        [Fact]
        public void RequestFieldsGoOutInDeclarationOrderAndTheReplyFillsTheResponseVO()
        {
            SysTimeQueryRequestVO request = new SysTimeQueryRequestVO { UserID = "trader1", SessionID = 42 };
            XElement req = HttpXmlCommunicate.WriteRequest(request);
            Assert.Equal("systime_query", (string)req.Attribute("name"));
            // Fields are written as short tags in declaration order: UserID as U, then SessionID
            // as SI.
            Assert.Equal("<U>trader1</U><SI>42</SI>", string.Concat(req.Elements()));

            SysTimeQueryResponseVO response = (SysTimeQueryResponseVO)new HttpXmlCommunicate(TestServer.Url("Bill")).GetRepsonseVOByRequestVO(request);
            Assert.Equal(0, response.Result.RetCode);
            Assert.Equal(TestServer.Instance.State.TradeDay, response.Result.CurrentDate);
        }

        [Fact]
        public void UnknownProtocolComesBackAsANegativeRetCodeNamingIt()
        {
            BillUnregisterQueryRequestVO request = new BillUnregisterQueryRequestVO();
            // A bill request sent to the UserMessage endpoint is a protocol that endpoint does not
            // know.
            BillUnregisterQueryResponseVO response = (BillUnregisterQueryResponseVO)new HttpXmlCommunicate(TestServer.Url("UserMessage")).GetRepsonseVOByRequestVO(request);
            Assert.True(response.Result.RetCode < 0);
            Assert.Contains("bill_unregister_query", response.Result.RetMessage);
        }

        [Fact]
        public void NoServerGivesNull()
        {
            // Nothing listens on loopback port 1, so the connection fails and the call returns
            // null instead of throwing.
            Assert.Null(new HttpXmlCommunicate("http://127.0.0.1:1/Bill").GetRepsonseVOByRequestVO(new SysTimeQueryRequestVO()));
        }

        [Fact]
        public void ListRepliesFillNestedRecordsAndMissingTagsKeepTheirFirstValue()
        {
            CommDataQueryResponseVO response = new CommDataQueryResponseVO();
            HttpXmlCommunicate.Fill(response, XElement.Parse(
                "<REP name='commodity_data_query'><RESULT><RETCODE>0</RETCODE><MESSAGE/></RESULT><RESULTLIST>" +
                "<REC><COI>C01</COI><LAST>12.5</LAST><BSL><BS><BP>12.4</BP><BQ>3</BQ></BS><BS><BP>12.3</BP><BQ>5</BQ><SP>12.6</SP></BS></BSL></REC>" +
                "<REC><COI>C02</COI></REC></RESULTLIST></REP>"));

            // Each REC becomes one record and each BS in BSL one price-quantity entry; absent tags
            // leave defaults, so the first BS without SP has SellPrice 0 and C02 has HighPrice 0.
            Assert.Equal(2, response.ResultList.ResultCollection.Count);
            var first = response.ResultList.ResultCollection[0];
            Assert.Equal(12.5, first.LastPrice);
            Assert.Equal(2, first.BSPQ.BuySellPriceQtyVOList.Count);
            Assert.Equal(5, first.BSPQ.BuySellPriceQtyVOList[1].BuyQty);
            Assert.Equal(12.6, first.BSPQ.BuySellPriceQtyVOList[1].SellPrice);
            Assert.Equal(0, first.BSPQ.BuySellPriceQtyVOList[0].SellPrice);
            Assert.Equal(0, response.ResultList.ResultCollection[1].HighPrice);
        }
    }
}
