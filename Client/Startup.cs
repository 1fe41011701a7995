/*
 * Prepares process-wide state before any window opens: the working directory, skin, scaling,
 * colours and error codes, then a current user with a locally made session number and system list.
 * It builds one HTTP communicator per key, each pointed at the server address plus that key, and
 * hands them to the service singletons. The privilege query runs last, after that handover. The
 * returned dictionary holds the same communicator objects the services received.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using CommunicateHttpXML;
using CommunicateInterface.Zenvovel.Interface;
using SYSCommon;
using SYSCommon.Library;
using SYSCommon.VO.CommonVO;

namespace Client
{
    /// <summary>
    /// 启动准备：工作目录、界面缩放、颜色、错误码、当前用户，各模块的通讯对象，以及会员费和未开通的交易权限
    /// </summary>
    public static class Startup
    {
        /// <summary>
        /// 通讯键；每个键的请求发往服务器地址加键名
        /// </summary>
        public static readonly string[] CommunicateKeys =
        {
            "SaleTrader", "SaleDelivery", "SalePurchase", "DirectsellTrader", "DirectsellDelivery", "Bill", "Report", "UserMessage", "Bank"
        };

        /// <summary>
        /// 完成启动准备，返回按键名登记的通讯对象
        /// </summary>
        /// <param name="serverAddress">服务器地址，如 http://127.0.0.1:8090/</param>
        /// <param name="userID">当前用户</param>
        public static Dictionary<string, ICommunicate> Setup(string serverAddress, string userID)
        {
            // Relative paths such as the skin folder then resolve against the executable's folder,
            // not the directory the process was launched from.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            CommonMemoryData common = CommonMemoryData.GetInstance();
            common.SkinColorURL = "Skin/Blue/";
            common.CurSkin = 1;
            common.SysConfigInfo.SysIcon = SystemIcons.Application;
            common.Encrypt = new SysTimeEncrypt();
            ControlLayout.InitScaleValue();
            SysColors.InitColors();
            SysErrorCode.InitErrorCode();

            // The session number below is TickCount with the sign bit masked off, so it stays
            // non-negative. For example, a wrapped count of -5 becomes 2147483643.
            UserInfoVO user = new UserInfoVO();
            user.UserID = userID;
            // 没有登录协议：会话号由本程序生成，服务端接受所给的会话
            user.UserLogoedInfo.SessionID = Environment.TickCount & int.MaxValue;
            // 用户所属的交易系统号取自本程序的配置（Client.exe.config），由哪个进程调用都一样
            KeyValueConfigurationElement systems = ConfigurationManager.OpenExeConfiguration(typeof(Startup).Assembly.Location).AppSettings.Settings["SysNOList"];
            // A missing SysNOList setting gives an empty list, and RemoveEmptyEntries turns "1,,2"
            // into the two entries 1 and 2.
            user.UserLogoedInfo.SysNOList.AddRange((systems == null ? string.Empty : systems.Value).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
            common.SetCurUserInfo(user);

            // The trailing slash makes each key a path segment: a base ending in ":8090" gives
            // ":8090/Bank" rather than ":8090Bank".
            if (!serverAddress.EndsWith("/"))
            {
                serverAddress += "/";
            }
            // RegisterServiceCommunicates looks up this dictionary by the same literal key names,
            // so removing a key from CommunicateKeys makes that lookup throw KeyNotFoundException.
            Dictionary<string, ICommunicate> communicates = new Dictionary<string, ICommunicate>();
            foreach (string key in CommunicateKeys)
            {
                communicates[key] = new HttpXmlCommunicate(serverAddress + key);
            }
            RegisterServiceCommunicates(communicates, userID);
            QueryUserPrivileges();
            common.CommonLogger.Info(string.Format("用户 {0} 使用服务器 {1}", userID, serverAddress));
            return communicates;
        }

        /// <summary>
        /// 查询一次会员权限：会员提示（UserPrivilegeBoxs）所示的会员费，以及应答标为未开通（0）的交易权限名称
        /// </summary>
        private static void QueryUserPrivileges()
        {
            // Runs synchronously. A null reply or a null Result returns early and leaves
            // MembershipFee and UserPrivilegeList unchanged.
            SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO.UserPrivilegeQueryResponseVO response = new SaleService.Service.SaleTradeService.UserPrivilegeQueryService().UserPrivilegeQueryBySync();
            if (response == null || response.Result == null)
            {
                return;
            }
            CommonMemoryData common = CommonMemoryData.GetInstance();
            common.MembershipFee = response.Result.MembershipFeeAmount;
            // Cleared first so a repeated query doesn't add the same names twice.
            common.UserPrivilegeList.Clear();
            // held and names are parallel arrays, index i pairing a permission flag with its
            // display name. Only the exact string "0" counts as not opened, and any other value,
            // including null, leaves the name out; flags "1","0","1","0" list the second and
            // fourth names.
            string[] held = { response.Result.PurchasePermission, response.Result.BuyPingPermission, response.Result.SellingPermission, response.Result.SellingFlatPermissions };
            string[] names = { "商品求购交易", "商品认购交易", "商品配售交易", "商品转售交易" };
            for (int i = 0; i < held.Length; i++)
            {
                if (held[i] == "0")
                {
                    common.UserPrivilegeList.Add(names[i]);
                }
            }
        }

        /// <summary>
        /// 把通讯对象交给各服务模块，并建立其他代码不建立的用户缓存（直销的；销售的在窗口打开前就要用到）
        /// </summary>
        private static void RegisterServiceCommunicates(Dictionary<string, ICommunicate> communicates, string userID)
        {
            // Each service receives only the communicators it uses, under the same key names and
            // sharing the objects returned by Setup.
            SaleService.SaleMemoryData.GetInstance().SaleCommunicates = new Dictionary<string, ICommunicate>
            {
                { "SaleTrader", communicates["SaleTrader"] }, { "SaleDelivery", communicates["SaleDelivery"] }, { "SalePurchase", communicates["SalePurchase"] }
            };
            DirectsellService.DirectsellMemoryData.GetInstance().DirectsellCommunicates = new Dictionary<string, ICommunicate>
            {
                { "DirectsellTrader", communicates["DirectsellTrader"] }, { "DirectsellDelivery", communicates["DirectsellDelivery"] }
            };
            BillService.BillMemoryData.GetInstance().BillCommunicate = communicates["Bill"];
            ReportService.ReportMemoryData.GetInstance().ReportCommunicate = communicates["Report"];
            UserMessageService.UserMessageMemoryData.GetInstance().UserMessageCommunicate = communicates["UserMessage"];
            BankService.BankMemoryData.GetInstance().BankCommunicate = communicates["Bank"];

            // An empty user record is added only when the ID is absent, so an entry created
            // earlier is kept.
            if (!SaleService.SaleMemoryData.GetInstance().HtUserDataInfo.ContainsKey(userID))
            {
                SaleService.SaleMemoryData.GetInstance().HtUserDataInfo.Add(userID, new SaleService.VO.UserDataVO());
            }
            if (!DirectsellService.DirectsellMemoryData.GetInstance().HtUserDataInfo.ContainsKey(userID))
            {
                DirectsellService.DirectsellMemoryData.GetInstance().HtUserDataInfo.Add(userID, new DirectsellService.VO.UserDataVO());
            }
        }
    }
}
