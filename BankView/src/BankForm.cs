/*
 * Hosts a bank-function window in which a top strip of buttons chooses which hosted sub-form sits
 * in front of a shared fill panel. The constructor loads resources, layout config and bank data,
 * works out whether the user has normal banks, special banks or both, and starts a five-second
 * server-time poll whose results are sent on as window messages. Load styles and positions the
 * strip. Shown adds the in/out-fund web page as the default module, and a one-shot timer then adds
 * the remaining sub-forms, so subForms fills up only in that order. Window messages of type 1044
 * make both embedded web pages call WebRefresh, and a global left-click filter hides the
 * special-bank pop-up panel when the pointer is not over it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using BankView.Enum;
using BankService.Service;
using BankProtocol.Zenvovel.VO.BankInfoVO;
using BankProtocol.Zenvovel.VO.BankResponseVO;
using BankView.Util;
using SYSCommon;
using SYSCommon.Enum;
using BankView.Hanlde;
using SYSCommon.Library;
using System.Diagnostics;
using BankView.View.SubForm;
using OwnDrawControl.Zenvovel.Control.MyButton;
using System.Text.RegularExpressions;
using System.Threading;
using System.Collections.Concurrent;
using BankView.View;
using UtilSendMessage.SendMessage;
using UtilSendMessage.Enum;

namespace BankView
{
    public partial class BankForm : Form
    {
        private bool isRefresh = false;
        /// <summary>
        /// Holds the Tag string of the module currently in front. Shown and btnChangeMoudle set it,
        /// and BankForm_VisibleChanged reads it to pick which module to refresh.
        /// </summary>
        private string curMoudleName = "";
        /// <summary>
        /// Set once in the constructor. SetControls, SetControlLayout and BankForm_Shown branch on
        /// it.
        /// </summary>
        private SystemBankTypeE currentSystemBankType;

        /// <summary>
        /// True while the pointer is inside pnlMoreSpecialBank. While it is set,
        /// ClickMouseLeftButton leaves the panel open.
        /// </summary>
        private bool isDoingSelectSpecialBank = false;
        /// <summary>
        /// True while the pointer is over picMoreSpecial or over a button inside the pop-up panel.
        /// It also blocks the auto-hide in ClickMouseLeftButton.
        /// </summary>
        private bool isOverPicMoreSpecial = false;

       
        /// <summary>
        /// 子窗体集合
        /// </summary>
        private Dictionary<string, Control> subForms = new Dictionary<string, Control>();

        /// <summary>
        /// Both web pages are created together with the form. regestFormWeb gets its URL, docking
        /// and callbacks in delayTimer_Tick, and inOutFundFormWeb gets them in BankForm_Shown.
        /// </summary>
        BrowseForm regestFormWeb = new BrowseForm();
        BrowseForm inOutFundFormWeb = new BrowseForm();

        /// <summary>
        /// Used by the constructor's first query and by every later timer tick. Each call reports
        /// back through GetServerTime.
        /// </summary>
        SystimeQueryService timeQueryService = new SystimeQueryService();

        /// <summary>
        /// 已显示的特约银行
        /// </summary>
        private List<string> shownSpecialBanks = new List<string>();

        /// <summary>
        /// Order matters here: InitializeComponent runs first, resources and config are loaded
        /// before the font and data setup, and the bank type is computed only after the
        /// DataProvider calls.
        /// </summary>
        public BankForm()
        {
            try
            {
                InitializeComponent();
                #region 处理系统鼠标消息
                // Registered with Application.AddMessageFilter, so the handler sees messages for
                // the whole application thread, not only this form. Its ClickMouseLeftEvent is
                // routed to ClickMouseLeftButton.
                GlobalMouseHandler globalMouseHandler = new GlobalMouseHandler();
                Application.AddMessageFilter(globalMouseHandler);
                globalMouseHandler.ClickMouseLeftEvent = ClickMouseLeftButton;
                #endregion
                #region 处理本模块的配置信息和资源文件
                // Paths are built from the application base directory, so the BANKModule\Config
                // folder must sit beside the executable.
                ResourceUtil resource = new ResourceUtil(AppDomain.CurrentDomain.BaseDirectory + "BANKModule\\Config\\Bank.ch.resources");

                // The resource object and its contents are stored in MemoryDataHandle, where the
                // rest of the module reads them from.
                MemoryDataHandle.AppIcon = (Icon)resource.Contents["ICON"];
                MemoryDataHandle.ResourceContents = resource.Contents;
                MemoryDataHandle.ResourceUtil = resource;

                Config.InitConfigInfo();
                // ControlsRectangle is indexed by form name and then control name, e.g.
                // ["BankForm"]["btnBalanceQuery"]. SetBtnBanlanceQuery, SetBtnSpecialBank and
                // LoadPnlMoreSpecialBank all read from it.
                MemoryDataHandle.ControlsRectangle = ControlsConfig.GetControlInfo(AppDomain.CurrentDomain.BaseDirectory + "BANKModule\\Config\\BankControlConfig.xml");

                // A computed size of 12 or less is replaced by a fixed 12-pixel font, so 12 acts
                // as a floor. For example, a computed 10 becomes 12, while 14 is kept.
                // SetButtonStyle uses the same floor.
                Font = SysFont.GetFont(EFontSize.F16, CreateGraphics());
                if (Font.Size <= 12)
                {
                    Font = new Font("宋体", 12, FontStyle.Regular, GraphicsUnit.Pixel);
                }
                #endregion
                #region 数据初始化
                DataProvider.GetBankInfo();
                DataProvider.GetAllSpecialBanksUrl();
                // Runs after the DataProvider calls. SetControls and Shown later branch on the
                // result.
                currentSystemBankType = GetCurrentSystemBankType();
                #endregion
                // The first server-time query runs at once, and the timer below repeats it every
                // 5000 ms.
                timeQueryService.SystimeQueryByAsync(new WaitCallback(GetServerTime));

                // A System.Timers.Timer raises Elapsed on a thread-pool thread, so theout and
                // GetServerTime work off the UI thread and only send messages. AutoReset keeps it
                // repeating.
                System.Timers.Timer t = new System.Timers.Timer(5000);
                t.Elapsed += theout;
                t.AutoReset = true;
                t.Enabled = true;
                t.Start();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Elapsed handler that starts a new asynchronous time query on every tick.
        /// </summary>
        public void theout(Object source, System.Timers.ElapsedEventArgs e)
        {
            timeQueryService.SystimeQueryByAsync(new WaitCallback(GetServerTime));
        }

        /// <summary>
        /// Callback of SystimeQueryByAsync. A null result sends message 1030 with "false" to
        /// SimpleFrame. Otherwise it sends 1030 with "true", and, when both the date and time
        /// strings are non-empty, it also sends 1031 carrying the formatted date, a semicolon, then
        /// the time.
        /// </summary>
        private void GetServerTime(object o)
        {
            SystimeQueryResponseVO response = o as SystimeQueryResponseVO;
            if (o == null)
            {
                UtilSendMessage.SendMessage.UtilSendMessage.SendMessage(new MessageInfoVO() { SendFormName = EFormName.Bank, FormName = EFormName.SimpleFrame, MessageType = 1030, MessageFormat = EMessageFormat.Text, MessageContent = "false" });
                return;
            }
            UtilSendMessage.SendMessage.UtilSendMessage.SendMessage(new MessageInfoVO() { SendFormName = EFormName.Bank, FormName = EFormName.SimpleFrame, MessageType = 1030, MessageFormat = EMessageFormat.Text, MessageContent = "true" });
            if (!string.IsNullOrEmpty(response.Result.CurrentUniversalDate) && !string.IsNullOrEmpty(response.Result.CurrentUniversalTime))
            {
                #region 格式化时间数据
                string curDate = response.Result.CurrentUniversalDate;
                string curTime = response.Result.CurrentUniversalTime;
                // Dashes are stripped so the date becomes eight digits (YYYYMMDD). The substrings
                // (0,4), (4,2) and (6,2) then take year, month and day, so "YYYY-MM-DD" becomes
                // "YYYY年MM月DD日". A date shorter than eight digits after stripping makes Substring
                // throw.
                curDate = Regex.Replace(curDate, "-", "");

                StringBuilder sb = new StringBuilder();
                sb.Append(curDate.Substring(0, 4));
                sb.Append("年");
                sb.Append(curDate.Substring(4, 2));
                sb.Append("月");
                sb.Append(curDate.Substring(6, 2));
                sb.Append("日");
                #endregion
                UtilSendMessage.SendMessage.UtilSendMessage.SendMessage(new MessageInfoVO() { SendFormName = EFormName.Bank, FormName = EFormName.SimpleFrame, MessageType = 1031, MessageFormat = EMessageFormat.Text, MessageContent = sb.ToString() + ";" + curTime });
            }

        }
        /// <summary>
        /// Runs before Shown. It registers this window handle under EFormName.Bank so that messages
        /// for the bank form reach DefWndProc. It then applies skin colours, styles and layout and
        /// loads more reference data.
        /// </summary>
        private void BankForm_Load(object sender, System.EventArgs e)
        {
            UtilSendMessage.SendMessage.UtilSendMessage.AddHwnd(EFormName.Bank, this.Handle);
            #region 控件样式设置
            BackColor = SysColors.BackColor;
            this.pnlFunction.BackColor = SysColors.TabHeaderBackColor;
            this.pnlMoreSpecialBank.BackColor = SysColors.TabHeaderBackColor;
            // The image path comes from the current skin folder. The picture covers pnlMoudle
            // until a web page reports through LoadedOpera that it has loaded.
            pbLoading.Image = new Bitmap(SYSCommon.CommonMemoryData.GetInstance().SkinColorURL + @"Image/BankLoading.png");
            #endregion
            // SetStyle runs before SetControls. SetControls relies on currentSystemBankType from
            // the constructor.
            SetStyle();
            SetControls();

            DataProvider.GetFundspoolInfo();

            DataProvider.GetCardTypeInfo();

            DataProvider.GetBelongMan();

            DataProvider.GetRegestInfo();


            RegestInfoQueryResponseVO regestInfoQueryResponseVO = (RegestInfoQueryResponseVO)MemoryDataHandle.GetUserDataInfo(BankService.Enum.EUserDataName.RegestInfoQueryResponseVO);
        }

        private void btnSpecial_MouseLeave(object sender, System.EventArgs e)
        {
            (sender as Button).BackColor = SysColors.BankSpecialButtonMouseBackColor;
        }

        private void btnSpecial_MouseEnter(object sender, System.EventArgs e)
        {
            (sender as Button).BackColor = SysColors.BankSpecialButtonMouseEnterColor;
        }

        /// <summary>
        /// Disabling the timer first stops the tick from running a second time, which matters
        /// because subForms.Add throws on a key that is already present. This finishes the module
        /// set started in Shown by adding the sign/cancel web page plus the transfer, total-funds
        /// and in/out-query forms.
        /// </summary>
        private void delayTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                delayTimer.Enabled = false;
                #region 签约解约网页访问
                string regestUrl = string.Empty;
                // A URL is built only for skins 1 and 2, and the two differ only in the skin
                // parameter (black or blue). The logged-in user's session ID and user ID go in the
                // query string.
                if (CommonMemoryData.GetInstance().CurSkin == 1)
                {
                    regestUrl = Config.RegesUrl + "?sessionID=" + CommonMemoryData.GetInstance().GetCurUserInfo().UserLogoedInfo.SessionID.ToString() + "&userID=" + CommonMemoryData.GetInstance().GetCurUserInfo().UserID + "&FromLogonType=pc&FromSystemID=103&LogonType=pc&skin=black";
                }
                else if (CommonMemoryData.GetInstance().CurSkin == 2)
                {
                    regestUrl = Config.RegesUrl + "?sessionID=" + CommonMemoryData.GetInstance().GetCurUserInfo().UserLogoedInfo.SessionID.ToString() + "&userID=" + CommonMemoryData.GetInstance().GetCurUserInfo().UserID + "&FromLogonType=pc&FromSystemID=103&LogonType=pc&skin=blue";
                }
                regestFormWeb.seturi(new Uri(regestUrl));
                regestFormWeb.TopLevel = false;
                regestFormWeb.ControlBox = false;
                regestFormWeb.Dock = DockStyle.Fill;
                regestFormWeb.FormBorderStyle = FormBorderStyle.None;
                regestFormWeb.loadedCallBack = LoadedOpera;
                regestFormWeb.refereshCallBack = RefreshOprea;
                regestFormWeb.TopLevel = false;
                // The key must equal the Tag of the strip button that opens this module, because
                // btnChangeMoudle looks sub-forms up by Tag.
                subForms.Add("regestFormWeb", regestFormWeb);
                pnlMoudle.Controls.Add(regestFormWeb);
                regestFormWeb.Show();
                #endregion

                #region 资金划转
                TransferFundForm transferFundForm = new TransferFundForm();
                transferFundForm.Dock = DockStyle.Fill;
                // Added to subForms here but to pnlMoudle only further down. Switching relies on
                // BringToFront in btnChangeMoudle, not on the order in which forms are added.
                subForms.Add("transferFundForm", transferFundForm);
                #endregion

                #region 总资金查询
                TotalFundsQueryForm totalFundsQueryForm = new TotalFundsQueryForm();
                totalFundsQueryForm.Dock = DockStyle.Fill;
                subForms.Add("totalFundsQueryForm", totalFundsQueryForm);
                pnlMoudle.Controls.Add(totalFundsQueryForm);
                #endregion

                #region 查询出入金
                QuerynoutFund querynoutFund = new QuerynoutFund();
                querynoutFund.Dock = DockStyle.Fill;
                subForms.Add("querynoutFund", querynoutFund);
                #endregion

                pnlMoudle.Controls.Add(transferFundForm);


                pnlMoudle.Controls.Add(querynoutFund);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Passed to each web page as loadedCallBack. It hides the loading picture and pushes it
        /// behind the sub-forms.
        /// </summary>
        private void LoadedOpera()
        {

            pbLoading.Visible = false;
            pbLoading.SendToBack();
        }

        /// <summary>
        /// Passed as refereshCallBack. It shows the loading picture above the sub-forms while a
        /// page reloads.
        /// </summary>
        private void RefreshOprea()
        {
            pbLoading.Visible = true;
            pbLoading.BringToFront();
        }

        /// <summary>
        /// Runs once, after Load, when the form is first shown. DoEvents lets pending messages run
        /// before the web page and query form are built. The method then makes in/out-fund the
        /// default module, highlights btnInOutFundWeb, positions the balance button, and starts
        /// delayTimer so the remaining sub-forms are created on a later tick.
        /// </summary>
        private void BankForm_Shown(object sender, System.EventArgs e)
        {
            Application.DoEvents();
            #region 出入金网页访问
            string inOutUrl = string.Empty;
            if (CommonMemoryData.GetInstance().CurSkin == 1)
            {
                inOutUrl = Config.InOutUrl + "?sessionID=" + CommonMemoryData.GetInstance().GetCurUserInfo().UserLogoedInfo.SessionID.ToString() + "&userID=" + CommonMemoryData.GetInstance().GetCurUserInfo().UserID + "&FromLogonType=pc&FromSystemID=103&LogonType=pc&skin=black";
            }
            else if (CommonMemoryData.GetInstance().CurSkin == 2)
            {
                inOutUrl = Config.InOutUrl + "?sessionID=" + CommonMemoryData.GetInstance().GetCurUserInfo().UserLogoedInfo.SessionID.ToString() + "&userID=" + CommonMemoryData.GetInstance().GetCurUserInfo().UserID + "&FromLogonType=pc&FromSystemID=103&LogonType=pc&skin=blue";
            }
            inOutFundFormWeb.seturi(new Uri(inOutUrl));
            inOutFundFormWeb.TopLevel = false;
            inOutFundFormWeb.ControlBox = false;
            inOutFundFormWeb.Dock = DockStyle.Fill;
            inOutFundFormWeb.FormBorderStyle = FormBorderStyle.None;
            inOutFundFormWeb.loadedCallBack = LoadedOpera;
            inOutFundFormWeb.refereshCallBack = RefreshOprea;
            subForms.Add("inOutFundFormWeb", inOutFundFormWeb);
            pnlMoudle.Controls.Add(inOutFundFormWeb);
            inOutFundFormWeb.Show();
            #endregion

            #region 找到默认选中的模块
            // curMoudleName and the highlighted button must match the page in front, because
            // BankForm_VisibleChanged refreshes by curMoudleName.
            ControlStyle.SetPanel(pnlMoudle);
            curMoudleName = "inOutFundFormWeb";
            btnInOutFundWeb.BackColor = SysColors.TabHeaderSelectedBackColor;
            this.btnInOutFundWeb.FlatAppearance.MouseOverBackColor = SysColors.TabHeaderSelectedBackColor;
            #endregion

            #region 资金流水查询
            FundflowQueryForm fundflowQueryForm = new FundflowQueryForm();
            fundflowQueryForm.Dock = DockStyle.Fill;
            // The top padding is scaled from 20 through ControlLayout.ResizelY.
            fundflowQueryForm.Padding = new Padding(0, ControlLayout.ResizelY(20), 0, 0);

            subForms.Add("fundflowQueryForm", fundflowQueryForm);
            pnlMoudle.Controls.Add(fundflowQueryForm);
            #endregion

            Application.DoEvents();

            // Runs here, after layout, because the button's x position is computed from
            // pnlFunction.Width.
            SetBtnBanlanceQuery();

            MemoryDataHandle.GetUserDataInfo(BankService.Enum.EUserDataName.BankInfoVO);
            // In either bank type these four controls stay hidden, as does picMoreSpecial below.
            if (currentSystemBankType == SystemBankTypeE.Special)
            {
                btnBalanceQuery.Visible = false;
                btnInOutFund.Visible = false;
                btnRegestAndUnRegest.Visible = false;
                btnRegestAndUnRegestWeb.Visible = false;
            }
            else
            {
                btnBalanceQuery.Visible = false;
                btnInOutFund.Visible = false;
                btnRegestAndUnRegest.Visible = false;
                btnRegestAndUnRegestWeb.Visible = false;
            }
            picMoreSpecial.Visible = false;
            // The designer interval is 2 ms, so the tick runs as soon as the message loop is free
            // after Shown returns.
            delayTimer.Enabled = true;
        }
        /// <summary>
        /// Intercepts custom message types before default processing. Types 1030 and 1040 unpack a
        /// MessageInfoVO from LParam and return without further action, and 1044 passes its
        /// MessageContent to HandleBankCheck. Returning skips base.DefWndProc for these three;
        /// every other message falls through.
        /// </summary>
        protected override void DefWndProc(ref System.Windows.Forms.Message m)
        {
            switch (m.Msg)
            {
                //查询系统状态
                case 1030:
                    MessageInfoVO SystemStateSendMessage = new MessageInfoVO();
                    System.Type SystemStateSendMessageType = SystemStateSendMessage.GetType();
                    // GetLParam marshals the structure at the LParam pointer into a new
                    // MessageInfoVO instance.
                    MessageInfoVO SystemStateSendMessageTemp = (MessageInfoVO)m.GetLParam(SystemStateSendMessageType);
                    return;
                //查询时间判断
                case 1040:
                    MessageInfoVO TimeJudgmentSendMessage = new MessageInfoVO();
                    System.Type TimeJudgmentSendMessageType = TimeJudgmentSendMessage.GetType();
                    MessageInfoVO TimeJudgmentSendMessageTemp = (MessageInfoVO)m.GetLParam(TimeJudgmentSendMessageType);
                    return;
                //银行缓存信息更新
                case 1044:
                    MessageInfoVO BankStockCheckSendMessage = new MessageInfoVO();
                    System.Type BankStockCheckSendMessageType = BankStockCheckSendMessage.GetType();
                    MessageInfoVO BankStockCheckSendMessageTemp = (MessageInfoVO)m.GetLParam(BankStockCheckSendMessageType);
                    HandleBankCheck(BankStockCheckSendMessageTemp.MessageContent);
                    return;
            }
            base.DefWndProc(ref m);
        }

        /// <summary>
        /// 对银行缓存信息结果进行处理
        /// </summary>
        /// <param name="sendContent"></param>
        private void HandleBankCheck(string sendContent)
        {
            // Parses "key:value;" pairs. For example, "TP:2;N:5;|" is trimmed to "TP:2;N:5", split
            // into two entries, and gives {TP:"2", N:"5"}. An entry without ':' throws on
            // keyValueArr[1], a repeated key throws in Dictionary.Add, and a missing "TP" throws
            // KeyNotFoundException at the checks below. None of these is caught here.
            string[] strArray = sendContent
                .TrimEnd(new char[] { '|' })
                .TrimEnd(new char[] { ';' })
                .Split(new char[] { ';' });
            Dictionary<string, string> paramDict = new Dictionary<string, string>();
            for (int i = 0; i < strArray.Length; i++)
            {
                string[] keyValueArr = strArray[i].Split(new char[] { ':' });
                paramDict.Add(keyValueArr[0], keyValueArr[1]);
            }
            // TP values 0 through 4 all lead to the same WebRefresh of both web pages. Any other
            // value does nothing.
            if (paramDict["TP"] == "0" || paramDict["TP"] == "1")//查询银行信息或提示缓存为空，跳转登录
            {

                this.regestFormWeb.WebRefresh();
                this.inOutFundFormWeb.WebRefresh();

            }
            if (paramDict["TP"] == "2" || paramDict["TP"] == "3" || paramDict["TP"] == "4")//缓存发生变化，跳转局部登录
            {

                this.regestFormWeb.WebRefresh();
                this.inOutFundFormWeb.WebRefresh();
            }
        }

        #region 控件属性设置、调整（大小、字体、颜色等）
        /// <summary>
        /// 对控件统一设置格式
        /// </summary>
        private void SetStyle()
        {
            // Only the tab-strip buttons get the header style. btnBalanceQuery gets the
            // selected-button style instead.
            SetButtonStyle(btnInOutFund);
            SetButtonStyle(btnInOutFundWeb);
            SetButtonStyle(btnRegestAndUnRegest);
            SetButtonStyle(btnRegestAndUnRegestWeb);
            SetButtonStyle(btnTransferFund);
            SetButtonStyle(btnTotalFundsQuery);
            SetButtonStyle(btnFundflowQuery);
            SetButtonStyle(btnInoutFundQuery);

            ControlStyle.SetSelectedButton(btnBalanceQuery);
        }

        /// <summary>
        /// 设置按钮样式
        /// </summary>
        private void SetButtonStyle(ZenvovelButton btn)
        {
            // Applies the same font floor as the constructor: a size of 12 or less is replaced by
            // the 12-pixel font.
            btn.FlatAppearance.BorderColor = SysColors.ButtonBackColor;
            btn.FlatAppearance.MouseOverBackColor = SysColors.TabHeaderMouseMoveBackColor;
            btn.BackColor = SysColors.TabHeaderBackColor;
            btn.ForeColor = SysColors.TabHeaderForeColor;
            btn.Font = SysFont.GetFont(EFontSize.F18, CreateGraphics());
            if (btn.Font.Size <= 12)
            {
                btn.Font = new Font("宋体", 12, FontStyle.Regular, GraphicsUnit.Pixel);
            }
        }

        /// <summary>
        /// 控件大小、位置设置
        /// </summary>
        private void SetControls()
        {
            // pnlMargin sets the gap above the strip, and its height is scaled from 20.
            pnlMargin.Height = ControlLayout.ResizelHeight(20);
            // Each control's size and location come from the "BankForm" section of the control
            // config.
            SetControlLayout(pnlFunction);
            SetControlLayout(btnInOutFund);
            SetControlLayout(btnInOutFundWeb);
            SetControlLayout(btnRegestAndUnRegest);
            SetControlLayout(btnRegestAndUnRegestWeb);
            SetControlLayout(btnTransferFund);
            SetControlLayout(btnInoutFundQuery);
            SetControlLayout(btnFundflowQuery);
            SetControlLayout(btnTotalFundsQuery);
            if (currentSystemBankType != SystemBankTypeE.Special)
            {
                // Called after the SetControlLayout calls, so it works on the configured sizes.
                // Both bank types chain the same buttons, from btnInOutFundWeb to btnTransferFund.
                UILayout.HerizonDistance(btnInOutFundWeb, btnFundflowQuery, 1);
                UILayout.HerizonDistance(btnFundflowQuery, btnTotalFundsQuery, 1);
                UILayout.HerizonDistance(btnTotalFundsQuery, btnInoutFundQuery, 1);
                UILayout.HerizonDistance(btnInoutFundQuery, btnTransferFund, 1);
            }
            else
            {
                UILayout.HerizonDistance(btnInOutFundWeb, btnFundflowQuery, 1);
                UILayout.HerizonDistance(btnFundflowQuery, btnTotalFundsQuery, 1);
                UILayout.HerizonDistance(btnTotalFundsQuery, btnInoutFundQuery, 1);
                UILayout.HerizonDistance(btnInoutFundQuery, btnTransferFund, 1);
            }
            // Hiding on focus loss works alongside the click-based hiding in ClickMouseLeftButton.
            this.pnlMoreSpecialBank.LostFocus += new EventHandler(pnlMoreSpecialBank_LostFocus);
        }
        /// <summary>
        /// 焦点离开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnlMoreSpecialBank_LostFocus(object sender, EventArgs e)
        {
            this.pnlMoreSpecialBank.Hide();
        }
        /// <summary>
        /// 设置控件位置和大小
        /// </summary>
        private void SetControlLayout(Control control)
        {
            if (currentSystemBankType != SystemBankTypeE.Special)
            {
                UILayout.SetControlLocationAndSize("BankForm", control);
            }
            else
            {
                UILayout.SetControlLocationAndSize("BankForm", control);
            }

        }

        /// <summary>
        /// The config X is a distance from the right edge, so x = panel width − button width − X.
        /// With the designer width of 1276, a 105-wide button and X = 12, x is 1159. Without a
        /// "btnBalanceQuery" config entry, the designer position stays.
        /// </summary>
        private void SetBtnBanlanceQuery()
        {
            if (MemoryDataHandle.ControlsRectangle["BankForm"].ContainsKey("btnBalanceQuery"))
            {
                int width = MemoryDataHandle.ControlsRectangle["BankForm"]["btnBalanceQuery"].Width;
                int height = MemoryDataHandle.ControlsRectangle["BankForm"]["btnBalanceQuery"].Height;
                btnBalanceQuery.Size = new Size(width, height);
                int rx = MemoryDataHandle.ControlsRectangle["BankForm"]["btnBalanceQuery"].X;
                int ry = MemoryDataHandle.ControlsRectangle["BankForm"]["btnBalanceQuery"].Y;
                int x = pnlFunction.Width - width - rx;
                btnBalanceQuery.Location = new Point(x, ry);
            }
        }

        /// <summary>
        /// Same right-edge rule as SetBtnBanlanceQuery, using the "btnSpecialBank" entry.
        /// </summary>
        private void SetBtnSpecialBank(Control btnSpecialBank)
        {
            if (MemoryDataHandle.ControlsRectangle["BankForm"].ContainsKey("btnSpecialBank"))
            {
                int width = MemoryDataHandle.ControlsRectangle["BankForm"]["btnSpecialBank"].Width;
                int height = MemoryDataHandle.ControlsRectangle["BankForm"]["btnSpecialBank"].Height;
                btnSpecialBank.Size = new Size(width, height);
                int rx = MemoryDataHandle.ControlsRectangle["BankForm"]["btnSpecialBank"].X;
                int ry = MemoryDataHandle.ControlsRectangle["BankForm"]["btnSpecialBank"].Y;
                int x = pnlFunction.Width - width - rx;
                btnSpecialBank.Location = new Point(x, ry);
            }
        }
        #endregion

        #region 模块切换
        /// <summary>
        /// Click handler of every strip button except btnBalanceQuery. It resets the header
        /// colours, highlights the sender, brings the sub-form whose key equals the sender's Tag to
        /// the front, and runs that module's refresh. A Tag with no subForms entry (for example, a
        /// click before delayTimer has added that form) throws KeyNotFoundException. The empty
        /// catch absorbs it, with the sender already highlighted.
        /// </summary>
        private void btnChangeMoudle(object sender, System.EventArgs e)
        {
            try
            {
                //改变功能按钮样式
                foreach (Control ctrl in pnlFunction.Controls)
                {
                    // Compares the exact type, so only ZenvovelButton instances are reset;
                    // btnBalanceQuery keeps its own colour and picMoreSpecial is skipped.
                    if (ctrl.Name != "btnBalanceQuery" && ctrl.GetType() == typeof(ZenvovelButton))
                    {
                        ctrl.BackColor = SysColors.TabHeaderBackColor;
                        (ctrl as Button).FlatAppearance.MouseOverBackColor = SysColors.TabHeaderMouseMoveBackColor;
                    }
                }
                #region 切换模块
                Button btnMoudleChange = sender as Button;
                #region 按钮背景重置
                btnMoudleChange.FlatAppearance.MouseOverBackColor = SysColors.TabHeaderSelectedBackColor;
                btnMoudleChange.BackColor = SysColors.TabHeaderSelectedBackColor;
                #endregion
                string curTag = btnMoudleChange.Tag.ToString();
                // curMoudleName is updated only after this lookup succeeds, so a failed lookup
                // leaves the previous module name in place.
                subForms[curTag].BringToFront();
                curMoudleName = curTag;
                if (curTag == "totalFundsQueryForm")
                {
                    (subForms[curTag] as TotalFundsQueryForm).RefreshTotalFunds();
                }
                else if (curTag == "inOutFundForm")
                {
                    (subForms[curTag] as InOutFundForm).RefreshBankInfo();
                    (subForms[curTag] as InOutFundForm).ResetUI();
                }
                else if (curTag == "regestForm")
                {
                    (subForms[curTag] as RegestForm).RefreshUI();
                    (subForms[curTag] as RegestForm).ResetUI();
                }
                else if (curTag == "transferFundForm")
                {
                    (subForms[curTag] as TransferFundForm).ResetUI();
                }
                else if (curTag == "fundflowQueryForm")
                {
                    (subForms[curTag] as FundflowQueryForm).ResetUI();
                }
                else if (curTag == "querynoutFund")
                {
                    (subForms[curTag] as QuerynoutFund).ResetUI();
                }
                else if (curTag == "inOutFundFormWeb")
                {
                    inOutFundFormWeb.WebRefresh();
                }
                else if (curTag == "regestFormWeb")
                {
                    regestFormWeb.WebRefresh();
                }
                #endregion
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region 事件处理
        /// <summary>
        /// ShowDialog is modal, so this form is blocked until the balance dialog closes.
        /// </summary>
        private void btnBalanceQuery_Click(object sender, EventArgs e)
        {
            BankBalanceForm bankBalanceForm = new BankBalanceForm();
            bankBalanceForm.ShowDialog();
        }

        /// <summary>
        /// Runs on both show and hide. When the form becomes visible and IsLock is not set, it
        /// refreshes the module in front. IsLock is cleared on every visibility change, so a set
        /// lock suppresses at most one refresh.
        /// </summary>
        private void BankForm_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible && !SYSCommon.CommonMemoryData.GetInstance().IsLock)
            {
                if (curMoudleName == "totalFundsQueryForm")
                {
                    (subForms[curMoudleName] as TotalFundsQueryForm).RefreshTotalFunds();
                }
                if (curMoudleName == "inOutFundForm")
                {
                    (subForms[curMoudleName] as InOutFundForm).RefreshBankInfo();
                    (subForms[curMoudleName] as InOutFundForm).ResetUI();
                }
                if (curMoudleName == "regestForm")
                {
                    (subForms[curMoudleName] as RegestForm).RefreshUI();
                    (subForms[curMoudleName] as RegestForm).ResetUI();
                }
                if (curMoudleName == "transferFundForm")
                {
                    (subForms[curMoudleName] as TransferFundForm).ResetUI();
                }
            }
            SYSCommon.CommonMemoryData.GetInstance().IsLock = false;
        }
        /// <summary>
        /// The sender's Tag must hold a BankInfoVO. The handler builds the bank's URL with session,
        /// user and bank ID in the query string and opens it through Process.Start, which hands it
        /// to the system's default handler. It then marks the button as selected.
        /// </summary>
        private void RegestSpecial(object sender, EventArgs e)
        {
            BankInfoVO bank = (sender as Control).Tag as BankInfoVO;
            string sessionId = CommonMemoryData.GetInstance().GetCurUserInfo().UserLogoedInfo.SessionID.ToString();
            string userId = CommonMemoryData.GetInstance().GetCurUserInfo().UserID;
            string fromLogonType = "pc";
            string fromSystemId = "103";
            string url = DataConvert.GetUrlBySpecialBankID(bank.BankID);
            Process.Start(url + "?fromLogonType=" + fromLogonType + "&fromSystem=" + fromSystemId + "&UserId=" + userId + "&SessionId=" + sessionId + "&BankID=" + bank.BankID);
            (sender as Button).BackColor = SysColors.BankSpecialButtonMouseSelectedColor;

        }

        /// <summary>
        /// Used by the buttons inside the pop-up panel. It closes the panel after opening the page.
        /// </summary>
        private void RegestSpecialFromPanel(object sender, EventArgs e)
        {
            this.RegestSpecial(sender, e);
            this.pnlMoreSpecialBank.Visible = false;
        }

        /// <summary>
        /// Positions the panel centred under picMoreSpecial, then toggles its visibility.
        /// </summary>
        private void specialMore_Click(object sender, EventArgs e)
        {
            ComputePnlMoreSpecialBankLocation();
            pnlMoreSpecialBank.Visible = !pnlMoreSpecialBank.Visible;
        }

        /// <summary>
        /// 加载更多特约账户面板
        /// </summary>
        private void LoadPnlMoreSpecialBank()
        {

            // Every bank not in shownSpecialBanks gets a button. While shownSpecialBanks is empty,
            // that is every bank.
            List<BankInfoVO> userBanks = MemoryDataHandle.GetUserDataInfo(BankService.Enum.EUserDataName.BankInfoVO) as List<BankInfoVO>;
            int count = 0;
            int height = 0;
            foreach (BankInfoVO bank in userBanks)
            {

                if (!shownSpecialBanks.Contains(bank.BankID) )
                {
                    count++;
                    Button btn = new Button();
                    // Each image is looked up in the resource contents under "specialBank_" plus
                    // the bank ID.
                    btn.Image = (MemoryDataHandle.ResourceUtil.Contents["specialBank_" + bank.BankID]) as Image;
                    int width = MemoryDataHandle.ControlsRectangle["BankForm"]["btnSpecialBank"].Width;
                    int oHeight = MemoryDataHandle.ControlsRectangle["BankForm"]["btnSpecialBank"].Height;
                    int oY = MemoryDataHandle.ControlsRectangle["BankForm"]["btnSpecialBank"].Y;
                    btn.Size = new System.Drawing.Size(width, oHeight);
                    height = height + oHeight;
                    // Buttons stack downward from y 12 with a 2-pixel gap. For a height of 30, the
                    // first three sit at y 12, 44 and 76. The panel height set below is count ×
                    // height + 20, here 110, leaving 4 pixels under the last button.
                    btn.Location = new Point(10, (oHeight + 2) * count - oHeight + 10);
                    btn.BackgroundImageLayout = ImageLayout.Stretch;
                    btn.Tag = bank;
                    btn.Click += new EventHandler(RegestSpecialFromPanel);
                    btn.MouseEnter += specialButtonPnl_MouseEnter;
                    btn.MouseLeave += specialButtonPnl_MouseLeave;
                    pnlMoreSpecialBank.Controls.Add(btn);
                }
            }
            height = height + 20;
            pnlMoreSpecialBank.Height = height;
        }

        /// <summary>
        /// 计算更多特约账户面板位置
        /// </summary>
        private void ComputePnlMoreSpecialBankLocation()
        {
            Point point = picMoreSpecial.Location;
            // Centres the panel horizontally over picMoreSpecial. With the designer sizes (icon at
            // x 1100 and 35 wide, panel 179 wide), x = 1100 + (35 − 179) / 2 = 1028. y is fixed at
            // 0, the top of pnlMoudle.
            int x = point.X + (picMoreSpecial.Width - pnlMoreSpecialBank.Width) / 2;
            pnlMoreSpecialBank.Location = new Point(x, 0);
        }

        /// <summary>
        /// Invoked through the global mouse filter on each left click. The decision rests only on
        /// the two hover flags set by the MouseEnter and MouseLeave handlers below.
        /// </summary>
        public void ClickMouseLeftButton(Point clickPoint)
        {
            //如果点击的不是更多特约账户面板则隐藏它
            if (!isDoingSelectSpecialBank)
            {
                if (pnlMoreSpecialBank.Visible && !isOverPicMoreSpecial)
                {
                    pnlMoreSpecialBank.Visible = false;
                }
            }
        }


        #endregion

        #region 数据初始化

        /// <summary>
        /// An empty bank list gives Normal. A non-empty list with a null or empty normal-bank list
        /// gives Special. Any other case gives NormalAndSpecial.
        /// </summary>
        private SystemBankTypeE GetCurrentSystemBankType()
        {
            if ((MemoryDataHandle.GetUserDataInfo(BankService.Enum.EUserDataName.BankInfoVO) as List<BankInfoVO>).Count <= 0)
            {
                return SystemBankTypeE.Normal;
            }
            else
            {
                List<BankInfoVO> normalBankInfoVOs = (List<BankInfoVO>)MemoryDataHandle.GetUserDataInfo(BankService.Enum.EUserDataName.NormalBankInfoVO);

                if (normalBankInfoVOs == null || normalBankInfoVOs.Count <= 0)
                {
                    return SystemBankTypeE.Special;
                }
                else
                {
                    return SystemBankTypeE.NormalAndSpecial;
                }
            }
        }

        #endregion
        private void pnlMoreSpecialBank_MouseEnter(object sender, EventArgs e)
        {
            isDoingSelectSpecialBank = true;
        }

        private void pnlMoreSpecialBank_MouseLeave(object sender, EventArgs e)
        {
            isDoingSelectSpecialBank = false;
        }

        private void picMoreSpecial_MouseEnter(object sender, EventArgs e)
        {
            isOverPicMoreSpecial = true;
        }

        private void picMoreSpecial_MouseLeave(object sender, EventArgs e)
        {
            isOverPicMoreSpecial = false;
        }

        /// <summary>
        /// Moving from the panel onto one of its buttons raises the panel's MouseLeave, which
        /// clears isDoingSelectSpecialBank. Setting isOverPicMoreSpecial here stops
        /// ClickMouseLeftButton from hiding the panel while a button is under the pointer.
        /// </summary>
        private void specialButtonPnl_MouseEnter(object sender, EventArgs e)
        {
            this.isOverPicMoreSpecial = true;
            (sender as Button).BackColor = SysColors.BankSpecialButtonMouseEnterColor;
        }

        private void specialButtonPnl_MouseLeave(object sender, EventArgs e)
        {
            this.isOverPicMoreSpecial = false;
            (sender as Button).BackColor = SysColors.BankSpecialButtonMouseBackColor;
        }

        public delegate void EventHandle(object sender, System.EventArgs e);
    }
}
