/*
 * Checks the client after its start-up setup against the in-process trade server: a clock query
 * sent through a registered communicate comes back for the logged-on user, the membership prompt
 * quotes the server's fee, and an error code from the server is turned into text by the client's
 * error lookup.
 */
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using BillProtocol.Zenvovel.VO.BillRequestVO;
using BillProtocol.Zenvovel.VO.BillResponseVO;
using SYSCommon;
using SYSCommon.Library;
using SaleTradeView.DialogForm;
using Xunit;

namespace Client.Tests
{
    public class ClientSetupTests
    {
        [Fact]
        public void SetupRegistersCommunicatesThatReachTheServerAsTheCurrentUser()
        {
            var communicates = TestClient.Communicates;
            SysTimeQueryRequestVO request = new SysTimeQueryRequestVO();
            request.UserID = CommonMemoryData.GetInstance().GetCurUserInfo().UserID;
            request.SessionID = CommonMemoryData.GetInstance().GetCurUserInfo().UserLogoedInfo.SessionID;

            // Sent through the Bill key: every module handler registers systime_query in its base
            // constructor, so any key answers it; the server writes both the CUD date and TradeDay
            // from its Now as yyyy-MM-dd.
            SysTimeQueryResponseVO response = (SysTimeQueryResponseVO)communicates["Bill"].GetRepsonseVOByRequestVO(request);

            Assert.Equal("trader1", request.UserID);
            Assert.True(CommonMemoryData.GetInstance().IsLogonSucess);
            Assert.Equal(0, response.Result.RetCode);
            Assert.Equal(TestServer.Instance.State.TradeDay, response.Result.CurrentDate);
        }

        [Fact]
        public void ThePrivilegePromptShowsTheFeeAndTheTradePrivilegesTheUserLacks()
        {
            TradeServer.SaleHandler sale = TestServer.Instance.Sale;
            // Remove returns whether trader1 was privileged, so the finally block adds it back
            // only in that case, leaving the shared server as the other tests see it.
            bool privileged = sale.Privileged.Remove("trader1");
            try
            {
                Startup.Setup(TestServer.Instance.BaseAddress, "trader1");
                UiThread.Run(() =>
                {
                    using (UserPrivilegeBoxs box = new UserPrivilegeBoxs((Form)null))
                    {
                        Assert.Equal("您还不是会员，不能进行此操作，加入会员，即可参与商品求购交易，商品认购交易，商品配售交易，商品转售交易操作，每日初次进行任一操作时，收取"
                            + sale.MembershipFee + "元会员费。", box.Controls.Find("lbInfo", true)[0].Text);
                    }
                });
            }
            finally
            {
                if (privileged)
                {
                    sale.Privileged.Add("trader1");
                }
            }
        }

        [Fact]
        public void AServerErrorCodeShowsTheMessageFromErrorCodeXml()
        {
            // The UserMessage module has no protocol for this request, so the server's module
            // handler answers -307000000001 for an unknown protocol.
            BillUnregisterQueryResponseVO response = (BillUnregisterQueryResponseVO)TestClient.Communicates["UserMessage"].GetRepsonseVOByRequestVO(new BillUnregisterQueryRequestVO());
            string code = response.Result.RetCode.ToString();

            Stopwatch wait = Stopwatch.StartNew();
            // Polls every 100 ms, for at most 10 s, while the lookup still returns the bare code,
            // so the assertions below see the message once the lookup has one.
            while (SysErrorCode.GetErrorMessageByErrorCode(code) == code && wait.ElapsedMilliseconds < 10000)
            {
                Thread.Sleep(100);
            }
            Assert.Equal("-307000000001", code);
            Assert.Equal("不支持的请求", SysErrorCode.GetErrorMessageByErrorCode(code));
            Assert.Equal("系统繁忙，请稍后再试[-1]", SysErrorCode.GetErrorMessageByErrorCode("-1"));
        }
    }
}
