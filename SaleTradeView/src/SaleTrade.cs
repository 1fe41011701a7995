/*
 * Main trading window of the sale module: a left tab control with two trees of page names, a firm
 * summary bar on top, and a right panel whose pages are kept in two dictionaries keyed by tree
 * node name. The constructor loads fonts, language resources, the trade tree, the order panel and
 * TabMain. The Shown handler captures the UI SynchronizationContext, creates QueryData, loads user
 * data and config on background threads, and then AddFormsAsync, back on the UI thread, builds the
 * remaining pages, starts the timers and sends the first queries. Query results return through
 * QueryData into FillCommodityData, GetSysTime and GetSysStatus. DefWndProc handles window
 * messages for pushed trades, revokes and commodity changes, updating the in-memory orders and
 * marking pages for refresh.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using UtilCommon;
using SYSCommon.Library;
using SaleService.Service.SaleTradeService;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;
using SaleService;
using SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO;

using SaleTradeView.Enum;
using SaleTradeView.Library;
using SaleTradeView.SaleTradeControl;
using SaleService.VO;
using SaleService.Enum;
using CommunicateHttpXML;
using UtilSendMessage;
using UtilSendMessage.SendMessage;
using UtilSendMessage.Enum;
using System.Runtime.InteropServices;
using System.Threading;
using OwnDrawControl.Zenvovel.Control.MyButton;
using SaleTradeView.SaleOperateControl;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO;
using SaleProtocol.Zenvovel.VO.SaleResultVO.SaleOperateResultVO;
using System.Globalization;
namespace SaleTradeView
{
    public partial class SaleTrade : Form
    {
        /// <summary>
        /// Trade-tab pages keyed by tree node name; the four buy/sell keys share the single TabMain
        /// and the two pre-order keys share PreOrder. HoldSum is added in AddQueryForm, before the
        /// configured nodes.
        /// </summary>
        internal Dictionary<string, SaleTradeControl.DataQueryAbstract> dataOrderQueryWindows = new Dictionary<string, SaleTradeControl.DataQueryAbstract>();

        /// <summary>
        /// Operate-tab pages keyed by node name; InitOperatorDataQueryWindow clears and rebuilds
        /// it.
        /// </summary>
        internal Dictionary<string, SaleOperateControl.SaleDataQueryAbstract> dataOperatorQueryWindows = new Dictionary<string, SaleOperateControl.SaleDataQueryAbstract>();
        /// <summary>
        /// UI-thread context captured in SaleTrade_Shown; QueryData's callbacks and
        /// FirmSumInfoQueryCallback all marshal through it, so it is null until the form has been
        /// shown.
        /// </summary>
        internal SynchronizationContext synchronizationContest;

        /// <summary>
        /// Pop-up order window, created on demand when the OrderElf node is clicked and kept after
        /// it closes.
        /// </summary>
        internal DialogForm.OrderElf formElf;
        internal TabMain tabMain;
        internal PreOrder preOrder;
        private OrderVertical orderV;

        internal UserSet set;
        /// <summary>
        /// Commodity ID taken from the last message 1025; OrderElf selects it in its combo box.
        /// </summary>
        internal string curCommodityID = string.Empty;
        /// <summary>
        /// Name of the last clicked trade-tree node, including OrderElf; GetCurrentNodeName maps it
        /// to a page key.
        /// </summary>
        internal string curNodeName = string.Empty;
        /// <summary>
        /// True before any pop-up exists and again once it closes; OrderElf's close handlers set it
        /// back to true.
        /// </summary>
        internal bool formElfIsClosed = true;
        /// <summary>
        /// Cleared only while the commodity update triggered by message 1025 runs.
        /// </summary>
        internal bool linkWithHQ = true;
        /// <summary>
        /// Last trade-tree page other than OrderElf, so the page behind the pop-up can still be
        /// found.
        /// </summary>
        internal string lastSelectNode = ETradeTreeNode.BuyCommodity.ToString();

        /// <summary>
        /// Created in SaleTrade_Shown; null before the form is shown.
        /// </summary>
        internal Handle.QueryDataAbstract queryData = null;
        /// <summary>
        /// Set by StopRefresh once every timer has been stopped.
        /// </summary>
        internal bool isStopRefresh = false;
        /// <summary>
        /// Together with lastRefreshTime, this throttles the firm summary query: cleared when a
        /// request is sent, set when its result arrives.
        /// </summary>
        private bool isRefreshFinished = true;
        private DateTime lastRefreshTime = DateTime.Now;
        /// <summary>
        /// True until the first commodity result has selected the start page and started the quote
        /// timer.
        /// </summary>
        private bool isQueryCommodity = true;

        public SaleTrade()
        {
            InitializeComponent();
            // Called before InitFont, which reads Config.isBuyEnable to choose the control layout
            // file.
            Config.InitPendingInfo();
            InitFont();
      
            // Reading Handle here forces the window handle to be created, and the handle is
            // registered under EFormName.SaleTrader with the message utility.
            UtilSendMessage.SendMessage.UtilSendMessage.AddHwnd(EFormName.SaleTrader, this.Handle); 
            // The resource manager must exist before ResourceFields.SetText and AddTreeForm, which
            // read node texts from it by node Name.
            SaleService.SaleMemoryData.GetInstance().SaleResourceManager = System.Resources.ResourceManager.CreateFileBasedResourceManager("Sale.ch", UtilCommon.EnvironmentUtil.GetFullPath("SaleModule/Config/"), null);
            ResourceFields.SetText();  //最开始设置的是默认的语言环境 以后会更改
            SaleSetInfo.InitSaleSetInfo(); //用户自定义设置文件
            //添加第一个界面
            AddFirstForm();
            // SetColor and SetControl read orderV and controlStyleDic, so they come after
            // AddFirstForm and InitFont.
            SetColor();
            SetControl();
        }

        private void InitFont()
        {

            try
            {
                // The layout dictionary loaded here is indexed by this form's Name in SetColor and
                // SetControl; the "All" file is used when buying is enabled.
                if (Config.isBuyEnable)
                {
                    FormStyleConfig.controlStyleDic = SYSCommon.Library.ControlsConfig.GetControlInfo("SaleModule/Config/SaleControlConfigAll.xml");
                }
                else
                {
                    FormStyleConfig.controlStyleDic = SYSCommon.Library.ControlsConfig.GetControlInfo("SaleModule/Config/SaleControlConfig.xml");
                }
                Graphics g = this.CreateGraphics();
                // Four fonts are derived from size enums using this form's Graphics.
                FormStyleConfig.FirmFont = SYSCommon.Library.SysFont.GetFont(SYSCommon.Enum.EFontSize.size16, FontStyle.Regular, g);
                FormStyleConfig.QueryFont = SYSCommon.Library.SysFont.GetFont(SYSCommon.Enum.EFontSize.size14, FontStyle.Regular, g);
                FormStyleConfig.HQFont = SYSCommon.Library.SysFont.GetFont(SYSCommon.Enum.EFontSize.size12, FontStyle.Regular, g);
                FormStyleConfig.TitleFont = SYSCommon.Library.SysFont.GetFont(SYSCommon.Enum.EFontSize.size22, FontStyle.Regular, g);
                // Each font is given a floor: HQ at least 11, query at least 12, firm at least 13.
                // For example an HQ font of 9 becomes 11, while 10.5 also becomes 11 and 10.6 is
                // kept.
                if (FormStyleConfig.HQFont.Size <= 10)
                {
                    FormStyleConfig.HQFont = new Font(FormStyleConfig.HQFont.Name, 11, FormStyleConfig.HQFont.Style, FormStyleConfig.HQFont.Unit);

                }
                if (FormStyleConfig.QueryFont.Size <= 11)
                {
                    FormStyleConfig.QueryFont = new Font(FormStyleConfig.QueryFont.Name, 12, FormStyleConfig.QueryFont.Style, FormStyleConfig.QueryFont.Unit);

                }
                if (FormStyleConfig.FirmFont.Size <= 12)
                {
                    FormStyleConfig.FirmFont = new Font(FormStyleConfig.FirmFont.Name, 13, FormStyleConfig.FirmFont.Style, FormStyleConfig.FirmFont.Unit);

                }

                // Scale is actual size over nominal size over control scale; a 12-point query font
                // with controlScaleX 1 gives 12 / 14 = 0.857, which SetControl uses for the tree
                // panel's minimum width.
                FormStyleConfig.queryFontScaleX = FormStyleConfig.QueryFont.Size / 14 / SYSCommon.Library.ControlLayout.controlScaleX;
                FormStyleConfig.firmFontScaleY = FormStyleConfig.FirmFont.Size / 16 / SYSCommon.Library.ControlLayout.controlScaleY;
                FormStyleConfig.firmFontScaleX = FormStyleConfig.FirmFont.Size / 16 / SYSCommon.Library.ControlLayout.controlScaleX;
            }
            catch (Exception ex)
            {
                // On failure only the message is logged and construction continues with whatever
                // FormStyleConfig already holds.
                SaleService.SaleMemoryData.GetInstance().SaleLogger.Error("读取控件的配置信息出错： " + ex.Message );
            }


        }

        #region 窗口初始化相关
        /// <summary>
        /// 加载初始界面
        /// </summary>
        private void AddFirstForm()
        {
            try
            {
                // Order matters: the tree first, then the order panel, then the query panel; an
                // exception in any step skips the ones after it.
                AddTreeForm();

                AddOrderForm();
                AddQueryForm();
            }
            catch (Exception ex)
            {
                SaleService.SaleMemoryData.GetInstance().SaleLogger.Error("加载初始界面出错：" + ex.Message.ToString() + ex.StackTrace.ToString());
            }
        }

        /// <summary>
        /// 添加树型菜单
        /// </summary>
        private void AddTreeForm()
        {
            // The TradeOrderQuery node from the designer is removed from the trade tree.
            treeView.Nodes.RemoveByKey(ETradeTreeNode.TradeOrderQuery.ToString());
	        // Inserting BuyCommodity at index 0 shifts every other top node by one, which changes
	        // what OrderVHandle's fixed indexes and SaleSetInfo.initGUI select.
	        if (Config.isBuyEnable)
            {
                TreeNode tn = new TreeNode(ETradeTreeNode.BuyCommodity.ToString());
                tn.Text = ETradeTreeNode.BuyCommodity.ToString();
                tn.Name = ETradeTreeNode.BuyCommodity.ToString();
                treeView.Nodes.Insert(0, tn);
            }
	        // Replaces every node text, recursively, with the resource string named by the node.
	        InitTreeText(treeView.Nodes);

         }

        /// <summary>
        /// 添加一字盘界面
        /// </summary>
        private void AddOrderForm()
        {
            orderV = new OrderVertical();
            // Docked to the left of Panel2, beside pnlDataQuery, which fills the rest.
            orderV.Dock = DockStyle.Left;
           
            splitTree.Panel2.Controls.Add(orderV);
            orderV.saleTrade = this;
            // OrderVHandle lets the panel switch the trade tree to a fixed node.
            orderV.SaleTradeCallbacks = OrderVHandle;

            // lbmain is placed on the form itself, outside the split container.
            this.Controls.Add(orderV.lbmain);
            orderV.HandleAfterLoad();

        }

        /// <summary>
        /// 添加查询界面
        /// </summary>
        private void AddQueryForm()
        {
            try
            {

                // TabMain is built here; InitOrderDataQueryWindow reuses it instead of making a
                // second one.
                tabMain = new TabMain(this);
                tabMain.Dock = DockStyle.Fill;
                DataQueryAbstract holdSum = new HoldSum(this);
                holdSum.Dock = DockStyle.Fill;
                // HoldSum is registered in code rather than from Config.queryNodes; only TabMain
                // goes on the panel now, and AddOrderPanelWindow adds the rest later.
                dataOrderQueryWindows.Add(ETradeTreeNode.HoldSum.ToString(), holdSum);

                pnlDataQuery.Controls.Add(tabMain);
            }
            catch (Exception ex)
            {
                SaleService.SaleMemoryData.GetInstance().SaleLogger.Error("添加查询界面出错：" + ex.StackTrace.ToString());
            }
        }

        /// <summary>
        /// 设置界面颜色
        /// </summary>
        private void SetColor()
        {
            this.BackColor = SysColors.BackColor;
            this.ForeColor = SysColors.ForeColor;
            pnlFirmInfo.ForeColor = SysColors.TreeViewNodeForColor;

            pnlFirmInfo.BackColor = SysColors.IssueTopPanelBackColor;
            lbkyzjValue.ForeColor = SysColors.UpColor;
            lbkqzjValue.ForeColor = SysColors.UpColor;
            this.btnRefresh.ForeColor = SysColors.ButtonForeColor;
            this.btnRefresh.BackColor = SysColors.RefreshButtonBackColor;
            this.btnRefresh.FlatAppearance.MouseOverBackColor = SysColors.RefreshButtonMouseMoveBackColor;
            this.btnRefresh.FlatAppearance.MouseDownBackColor = SysColors.RefreshButtonBackColor;
            this.pnlDataQuery.BackColor = SysColors.BackColor;


            this.splitTree.BackColor = SysColors.BackColor;
            this.splitTree.Panel1.BackColor = SysColors.BackColor;
            this.splitTree.Panel2.BackColor = SysColors.BackColor;

            SaleTradeView.Handle.ControlColorSet.SetColor(tabControl);
            SaleTradeView.Handle.ControlColorSet.SetColor(btnSet);

            this.treeView.BackColor = SysColors.BackColor;

            treeView.NodeBackColor = SysColors.TreeViewNodeBackColor;
            treeView.NodeSelectedBackColor = SysColors.TreeViewNodeSelectBackColor;
            this.treeView.ForeColor = SysColors.TreeViewNodeForColor;
            this.trvOperation.BackColor = SysColors.BackColor;
            this.trvOperation.ForeColor = SysColors.TreeViewNodeForColor;
            this.trvOperation.NodeSelectedBackColor = SysColors.TreeViewNodeSelectBackColor;
            this.trvOperation.NodeBackColor = SysColors.TreeViewNodeBackColor;
            OwnDrawControl.Zenvovel.Control.MyScrollV.MyScrollVStyle style = new OwnDrawControl.Zenvovel.Control.MyScrollV.MyScrollVStyle();
            style.ScrollBackColor = SysColors.TreeViewNodeBackColor;
            style.ScrollBarBackColor = SysColors.ScrollBarColor;
            // The scroll width comes from the "scrollWidth" entry of this form's layout.
            style.ScrollWidth = FormStyleConfig.controlStyleDic[this.Name]["scrollWidth"].Width;
            treeView.SetScrollVStyle(style);
            trvOperation.SetScrollVStyle(style);
            // orderV must already exist, which AddFirstForm guarantees.
            orderV.BackColor = SysColors.BackColor;
            this.pnlDataQuery.BackgroundImage = ResourceFields.OrderRim;
            this.pnlDataQuery.BackgroundImageLayout = ImageLayout.Stretch;
            
        }
        //设置字体 和主界面间距
        private void SetControl()
        {
            // Removes the operate page so the tab control shows only the trade tree.
            if (tabControl.TabPages.Contains(tabPageOperate))
            {
                tabControl.TabPages.Remove(tabPageOperate);
            }
            pnlFirmInfo.Font = FormStyleConfig.FirmFont;
            treeView.Font = trvOperation.Font = FormStyleConfig.QueryFont;
            pnlDataQuery.Font = FormStyleConfig.QueryFont;
            tabControl.Font = FormStyleConfig.FirmFont;
            btnRefresh.Font = FormStyleConfig.QueryFont;
            btnSet.Font = FormStyleConfig.QueryFont;
            pnlFirmInfo.Height = FormStyleConfig.controlStyleDic[this.Name][pnlFirmInfo.Name].Height;
            // Top padding centres the labels vertically: a 30-pixel panel and a 12-pixel label
            // give a top padding of 9.
            pnlFirmInfo.Padding = new Padding(10, (pnlFirmInfo.Height - lbUserID.Height)/2, 0, 0);
           
            FormStyleConfig.SetControlLocationAndSize(btnRefresh, FormStyleConfig.controlStyleDic[this.Name][btnRefresh.Name]);
            FormStyleConfig.SetControlLocationAndSize(btnSet, FormStyleConfig.controlStyleDic[this.Name][btnSet.Name]);
            // btnSet sits 10 pixels from the right edge and btnRefresh 10 pixels to its left, both
            // centred vertically. With a 1284-wide, 30-high panel and 50x19 buttons, btnSet lands
            // at (1224, 5) and btnRefresh at (1164, 5); btnRefresh's offset uses btnSet's width.
            btnSet.Location = new Point(pnlFirmInfo.Width - 10 - btnSet.Width, (pnlFirmInfo.Height - btnSet.Height) / 2);
            btnRefresh.Location = new Point(btnSet.Location.X - 10 - btnSet.Width, (pnlFirmInfo.Height -btnRefresh.Height) / 2);

            // The splitter sits one pixel past the configured tree panel width.
            splitTree.SplitterDistance = FormStyleConfig.controlStyleDic[this.Name]["splitTree.Panel1"].Width + 1;
            // The "splitTree.Panel1.Padding" entry is read as Y for top, Width for the inner side
            // and Height for bottom; Panel2 mirrors the Width on its left.
            splitTree.Panel1.Padding = new Padding(0, FormStyleConfig.controlStyleDic[this.Name]["splitTree.Panel1.Padding"].Y, FormStyleConfig.controlStyleDic[this.Name]["splitTree.Panel1.Padding"].Width, FormStyleConfig.controlStyleDic[this.Name]["splitTree.Panel1.Padding"].Height);
            splitTree.Panel2.Padding = new Padding(FormStyleConfig.controlStyleDic[this.Name]["splitTree.Panel1.Padding"].Width, FormStyleConfig.controlStyleDic[this.Name]["splitTree.Panel1.Padding"].Y, 0, FormStyleConfig.controlStyleDic[this.Name]["splitTree.Panel1.Padding"].Height);
            // The minimum width follows the query font: a configured width of 150 with a scale of
            // 0.857 gives 128.
            splitTree.Panel1MinSize = (int)(FormStyleConfig.controlStyleDic[this.Name]["splitTree.Panel1"].Width * FormStyleConfig.queryFontScaleX);

            tabControl.TabSplit = FormStyleConfig.controlStyleDic[this.Name]["tabControl.Split"].Height;

            // Tab header height is the configured item height plus the split height.
            tabControl.ItemSize = new Size(tabControl.Width, FormStyleConfig.controlStyleDic[this.Name]["tabControl.ItemSize"].Height + FormStyleConfig.controlStyleDic[this.Name]["tabControl.Split"].Height);
            treeView.ItemHeight = FormStyleConfig.controlStyleDic[this.Name]["treeView.Indent"].Height;
            trvOperation.ItemHeight = treeView.ItemHeight;
            // The configured order panel width is applied here only for HQ fonts above 11, but
            // SetOrderVisible applies it on every node click.
            if (FormStyleConfig.HQFont.Size > 11)
            {
                orderV.Width = FormStyleConfig.controlStyleDic[this.Name][orderV.Name].Width;
            }
            orderV.Padding = new Padding(0, 0, FormStyleConfig.controlStyleDic[this.Name][orderV.Name + ".Padding"].Width, 0);
        }

        

        /// <summary>
        /// 窗口显示后异步查询数据
        /// </summary>
        private void SaleTrade_Shown(object sender, EventArgs e)
        {
            // Created here, so no query can be sent before the form is shown.
            queryData = new Handle.QueryData(this);
            // Shown runs on the UI thread, so this captures the context every result callback
            // posts back to.
            synchronizationContest = SynchronizationContext.Current;

            Thread thread = new Thread(new ThreadStart(InitAysnc));
            thread.Start();

            // The tabs stay disabled until AddFormsAsync reaches its last line.
            tabControl.Enabled = false;
            // A second thread waits for the first with Join, so the form's own thread is never
            // blocked.
            Thread initFormThread = new Thread(new ThreadStart(() => { thread.Join(); InitFormAsync(); }));
            initFormThread.Start();
        }

        private void InitAysnc()
        {

            // Each user gets an empty UserDataVO the first time, so later reads of the current
            // user's data find an entry.
            if (!SaleMemoryData.GetInstance().HtUserDataInfo.ContainsKey(SYSCommon.CommonMemoryData.GetInstance().CurUserID))
            {

                SaleService.SaleMemoryData.GetInstance().HtUserDataInfo.Add(SYSCommon.CommonMemoryData.GetInstance().CurUserID, new SaleService.VO.UserDataVO());
            }
            Config.InitConfigInfo();


        }

        private void InitFormAsync()
        {
            // The thread that runs this joins InitAysnc first, so the user data and config are
            // loaded before the pages are built. AddFormsAsync then runs on the UI thread through
            // BeginInvoke.
            Thread.Sleep(200);
            MethodInvoker inv = new MethodInvoker(AddFormsAsync);
            this.BeginInvoke(inv);
        }

        private void AddFormsAsync()
        {
            try
            {
                // The operate tree's texts are set here; the trade tree's were set in the
                // constructor.
                InitTreeText(trvOperation.Nodes);
                // InitWindow builds the pages and UserSet before TabMain adds its sub-controls and
                // before orderV is handed the settings.
                InitWindow();
                tabMain.AddSubControl();

                orderV.set = set;
                // Sends the first firm summary query; the handler ignores its arguments.
                btnRefresh_Click(null, null);

                // Timer intervals come from Config, overriding the designer values, and the timers
                // only start here.
                SysTimeRefresh.Interval = Config.SysTimeRefreshTime;
                SysTimeRefresh.Start();
                firmSumInfoQueryRefresh.Interval = Config.FirmInfoRefreshTime;
                firmSumInfoQueryRefresh.Start();
                // This synchronous call runs before the path below because GetSysTime sets
                // TradeDay on the first response, and the path embeds TradeDay.
                GetSysTime(queryData.SysTimeQuerySync());
                
                // For trade day T and user U this gives the current directory plus
                // "/SaleModule/Config/T_U_orderBuffer.buf".
                String  orderPath =System.Environment.CurrentDirectory+ "/SaleModule/Config/"+SaleService.SaleMemoryData.GetInstance().TradeDay+ "_"+SYSCommon.CommonMemoryData.GetInstance().CurUserID+ "_orderBuffer.buf";
                SetBufferPath(orderPath);
                // These queries are asynchronous; their results come back through QueryData, and
                // the first commodity result selects the start page.
                queryData.CommodityQuery();
                queryData.SysTimeQuery();
                queryData.SysStatusQuery();
                queryData.OrderQuery();
                queryData.TradeDetailQuery();
                tabControl.Enabled = true;

            }
            catch (Exception ex)
            {
                SaleService.SaleMemoryData.GetInstance().SaleLogger.Error("异步加载界面出错：" + ex.Message.ToString());
            }

        }

        private void InitWindow()
        {
            // UserSet must be created before AddOrderPanelWindow, which adds it to the panel.
            InitOrderDataQueryWindow();
            InitOperatorDataQueryWindow();
            set = new UserSet();
            set.Dock = DockStyle.Fill;
            AddOrderPanelWindow();
        }
        /// <summary>
        /// 初始化交易界面的子界面类
        /// </summary>
        private void InitOrderDataQueryWindow()
        {
            try
            {
                // Config.queryNodes is a ';'-separated list of node names; an empty entry, for
                // example from a trailing ';', falls to the default branch under the key "".
                String[] nodes = Config.queryNodes.Split(';');

                foreach (string key in nodes)
                {
                    DataQueryAbstract query;

                    switch (key)
                    {
                        // All four buy/sell keys map to the single TabMain.
                        case "BuyCommodity":
                        case "SellCommodity":
                        case "MarketBuy":
                        case "MarketSell":

                            if (tabMain == null)
                            {
                                tabMain = new TabMain(this);
                            }
                            query = tabMain;

                            break;
                        // Both pre-order keys share one PreOrder, created on first need.
                        case "PreOrderBuy":
                        case "PreOrderSell":
                            if (preOrder == null)
                            {
                                preOrder = new PreOrder(this);
                            }
                            query = preOrder;
                            break;

                        case "FirmInfo":
                            query = new FirmInfo(this);
                            break;
                        case "HoldDetail":
                            query = new HoldDetail(this);
                            break;
                        case "PendingQuery":
                            query = new PendingQuery(this);
                            break;
                        case "OrderQuery":
                            query = new OrderQuery(this);
                            break;
                        case "Revoked":
                            query = new Revoked(this);
                            break;
                        case "TradeDetailQuery":
                            query = new TradeDetailQuery(this);
                            break;
                        case "TradeOrderQuery":
                            query = new TradeOrderQuery(this);
                            break;
                        case "PendingTradeDetailQuery":
                            query = new PendingTradeDetailQuery(this);
                            break;
                        case "TradeSum":
                            query = new TradeSum(this);
                            break;
                        case "UnTradeOrderQuery":
                            query = new UnTradeOrderQuery(this);
                            break;
                        case "CommodityInfo":
                            query = new CommodityInfo(this);
                            break;

                        // An unknown name still gets a plain DataQueryAbstract, so lookups under
                        // that key succeed.
                        default:
                            query = new DataQueryAbstract();
                            break;

                    }


                    // A key already present, such as HoldSum or a repeated name, keeps its first
                    // page and the new instance is discarded.
                    if (!dataOrderQueryWindows.ContainsKey(key))
                    {
                        query.Dock = DockStyle.Fill;
                        query.Font = FormStyleConfig.QueryFont;
                        query.Visible = true;
                        dataOrderQueryWindows.Add(key, query);
                    }

                }
            }
            catch (Exception ex)
            {
                SaleService.SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("初始化直供交易查询界面出错：{0}", ex.Message.ToString()));
            }
        }
        /// <summary>
        /// 初始化业务办理界面的子界面类
        /// </summary>
        private void InitOperatorDataQueryWindow()
        {
            try
            {
                // Cleared first, so a repeated call rebuilds the pages instead of adding
                // duplicates.
                dataOperatorQueryWindows.Clear();
                String[] nodes = Config.operatorNodes.Split(';');
                foreach (string key in nodes)
                {
                    // A name that no case matches keeps this plain SaleDataQueryAbstract.
                    SaleOperateControl.SaleDataQueryAbstract query = new SaleDataQueryAbstract();
                    switch (key)
                    {
                        case "SaleTrustplanQuery":
                            query = new SaleTrustplanQuery(this);
                            break;
                        case "SaleTrustApplyQuery":
                            query = new SaleTrustApplyQuery(this);
                            break;
                        case "SaleCommodityQuery":
                            query = new SaleCommodityQuery(this);
                            break;
                        case "SalePurchaseOrderQuery":
                            query = new SalePurchaseOrderQuery(this);
                            break;
                        case "SalePurchaseTradeQuery":
                            query = new SalePurchaseTradeQuery(this);
                            break;
                        case "SaleRatioAssignQuery":
                            query = new SaleRatioAssignQuery(this);
                            break;
                        case "SaleRatioTradeQuery":
                            query = new SaleRatioTradeQuery(this);
                            break;
                        case "SalePecAssignQuery":
                            // The key and the page class differ: SalePecAssignQuery builds a
                            // SalePecAssignOrderQuery.
                            query = new SalePecAssignOrderQuery(this);
                            break;
                        case "SalePecTradeQuery":
                            query = new SalePecAssignTradeQuery(this);
                            break;
                        case "ResaleCommodityQuery":
                            query = new ResaleCommodityQuery(this);
                            break;
                        case "ResaleApplyQuery":
                            query = new ResaleApplyQuery(this);
                            break;
                        case "ResaleTradeQuery":
                            query = new ResaleTradeQuery(this);
                            break;
                        case "SaleDeliveryQuery":
                            query = new SaleDeliveryQuery(this);
                            break;
                        case "SaleTransferQuery":
                            query = new SaleTransferQuery(this);
                            break;
                        
                    }

                    
                        query.Dock = DockStyle.Fill;
                        query.Font = FormStyleConfig.QueryFont;
                        query.Visible = true;
                        // A repeated key makes Add throw; the catch below logs it, and the names
                        // after it are not added.
                        dataOperatorQueryWindows.Add(key, query);
                   
                }
            }
            catch (Exception ex)
            {
                SaleService.SaleMemoryData.GetInstance().SaleLogger.Error("初始化业务界面失败：" + ex.Message.ToString());
            }
        }

        private void AddOperatorPanelWindow()
        {
            foreach (KeyValuePair<string, SaleOperateControl.SaleDataQueryAbstract> control in dataOperatorQueryWindows)
            {
                // Only pages not already on the panel are added, so calling this again does not
                // duplicate controls.
                if (!pnlDataQuery.Controls.Contains(dataOperatorQueryWindows[control.Key]))
                {
                    
                    pnlDataQuery.Controls.Add(dataOperatorQueryWindows[control.Key]);
                }
            }
        }

        private void SetBufferPath(string orderPath)
        {
            UserDataVO userData = SaleMemoryData.GetInstance().GetUserDataInfo();
            // Without user data the path is not stored.
            if (userData == null)
            {
                return;
            }
            userData.OrderBufferPath = orderPath;
        }
        #endregion

        private void AddOrderPanelWindow()
        {
            foreach (KeyValuePair<string, SaleTradeControl.DataQueryAbstract> control in dataOrderQueryWindows)
            {
                // Keys listed in tabMain.nodeList, and pages already present, are not added to the
                // panel.
                if (!pnlDataQuery.Controls.Contains(dataOrderQueryWindows[control.Key]) && !tabMain.nodeList.Contains(control.Key))
                {

                    pnlDataQuery.Controls.Add(dataOrderQueryWindows[control.Key]);
                }
            }
            // UserSet goes on the panel last, after the dictionary pages.
            pnlDataQuery.Controls.Add(set);
        }

        /// <summary>
        /// 初始化左侧树结点
        /// </summary>
        /// <param name="nodes"></param>
        private void InitTreeText(TreeNodeCollection nodes)
        {
            // A null or empty collection only logs a warning; recursion stops at leaf nodes the
            // same way.
            if (nodes == null || nodes.Count == 0)
            {
                SaleService.SaleMemoryData.GetInstance().SaleLogger.Warn("左侧树节点为空！");
                return;
            }

            try
            {
                foreach (TreeNode node in nodes)
                {
                    // Text is the resource string named by the node's Name, so the Name is the key
                    // and must stay stable.
                    node.Text = SaleService.SaleMemoryData.GetInstance().SaleResourceManager.GetString(node.Name);
                    if (node.Nodes != null && node.Nodes.Count > 0)
                    {
                        InitTreeText(node.Nodes);
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception stops the loop, leaving later nodes with their old text.
                SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("初始化左侧树节点出错：{0}", ex.Message.ToString()));

            }
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (tabControl.SelectedIndex)
            {
                // Trade tab: switch the active communicator to the "SaleTrader" entry, rebuild the
                // panel, and re-click the selected node or the first one.
                case 0:
                    SaleMemoryData.GetInstance().SaleCommunicate = SaleMemoryData.GetInstance().SaleCommunicates["SaleTrader"];
                    pnlDataQuery.Controls.Clear();
                    AddOrderPanelWindow();
                    TreeNode tn = treeView.SelectedNode == null ? treeView.Nodes[0] : treeView.SelectedNode;
                    // The OrderElf node is replaced by the first node, so switching tabs never
                    // opens the pop-up.
                    if (tn.Name == ETradeTreeNode.OrderElf.ToString())
                    {
                        tn = treeView.Nodes[0];
                    }
                    TreeNodeMouseClickEventArgs eT = new TreeNodeMouseClickEventArgs(tn, MouseButtons.Left, 1, 0, 0);
                    treeView_NodeMouseClick(treeView, eT);
                    break;
                case 1:
                    // Operate tab: hide the order panel and show the operate pages, defaulting to
                    // the first child of the first group.
                    orderV.Visible = false;
                   
                    pnlDataQuery.Controls.Clear();
                    AddOperatorPanelWindow();
                    TreeNode tNode = trvOperation.SelectedNode == null ? trvOperation.Nodes[0].Nodes[0] : trvOperation.SelectedNode;
                    tNode.Checked = true;
                    TreeNodeMouseClickEventArgs e1 = new TreeNodeMouseClickEventArgs(tNode, MouseButtons.Left, 1, 0, 0);
                    trvOperation_NodeMouseClick(null, e1);
                    break;
            }

        }

        private void trvOperation_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // A group node toggles; when it expands, its first child becomes the selection. When
            // it collapses, the selection is left as it was and that node's page is refreshed.
            if (e.Node.Nodes != null && e.Node.Nodes.Count > 0)
            {  
                e.Node.Toggle();
                if (e.Node.IsExpanded)
                {
                    trvOperation.SelectedNode = e.Node.Nodes[0];
                    trvOperation.SelectedNode.Checked = true;
                }
            }
            else
            {
                trvOperation.SelectedNode = e.Node;
            }
            // Brings the selected node's page in front of the other operate pages.
            foreach (KeyValuePair<string, SaleOperateControl.SaleDataQueryAbstract> control in dataOperatorQueryWindows)
            {
                if (control.Key == trvOperation.SelectedNode.Name)
                {
                    dataOperatorQueryWindows[control.Key].BringToFront();
                    break;
                }
            }
            RefreshOperateData(trvOperation.SelectedNode.Name);
        }
        /// <summary>
        /// 树的节点单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                // Clicks are ignored while the operate tab is active.
                if(tabControl.SelectedIndex == 1)
                {
                    return;
                }
                // Here a collapsing group becomes the selection itself, unlike the operate tree.
                if (e.Node.Nodes != null && e.Node.Nodes.Count > 0)
                {
                    e.Node.Toggle();

                    if (e.Node.IsExpanded)
                    {
                        treeView.SelectedNode = e.Node.Nodes[0];
                        treeView.SelectedNode.Checked = true;
                    }
                    else
                    {
                        treeView.SelectedNode = e.Node;
                    }
                }
                else
                {
                    treeView.SelectedNode = e.Node;
                }
                curNodeName = treeView.SelectedNode.Name;
                // The OrderElf node opens the pop-up instead of a page; returning early keeps
                // lastSelectNode on the previous page.
                if (treeView.SelectedNode.Name == ETradeTreeNode.OrderElf.ToString())//附加功能小弹出框
                {
                    {
                        // A new pop-up is built only after the last one closed; otherwise the
                        // existing one is shown and focused again.
                        if (formElfIsClosed)
                        {
                            formElf = new DialogForm.OrderElf(this);
                            formElf.SetTextLatoutWithSelectNode(treeView.SelectedNode.Name);
                            formElfIsClosed = false;

                        }

                        formElf.Show(this);
                        formElf.Focus();
                        return;
                    }
                }
                // Order: remember the page, bring it to the front, show or hide the order panel,
                // relabel the order fields, then refresh the data.
                lastSelectNode = treeView.SelectedNode.Name;
                SetVisible(treeView.SelectedNode.Name);
                SetOrderVisible(treeView.SelectedNode.Name);
                InitOrderText(treeView.SelectedNode.Name);
                RefreshData(treeView.SelectedNode.Name);

            }
            catch (Exception ex)
            {
                SaleService.SaleMemoryData.GetInstance().SaleLogger.Error(string.Format("切换树结点的时候出错：{0}", ex.Message.ToString()));

            }
           
        }

        internal void RefreshOrderForm()
        {
            InitOrderText(treeView.SelectedNode.Name);
        }

        private void HQRefresh_Tick(object sender, EventArgs e)
        {
            // Fires every Config.HQRefreshTime milliseconds once FillCommodityData has started the
            // timer.
            orderV.RefreshHQ();
        }

        private void SysTimeRefresh_Tick(object sender, EventArgs e)
        {
            // Each tick sends both the time query and the status query.
            queryData.SysTimeQuery();
            queryData.SysStatusQuery();
        }
      
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // The user ID label is updated on every call, even when the query is skipped.
            lbUserIDValue.Text = SYSCommon.CommonMemoryData.GetInstance().CurUserID;
            // A new query goes out if the last result has arrived, or if more than
            // Config.RefreshTime milliseconds have passed. With RefreshTime 5000, a click 3 s
            // after an unanswered request is skipped, while one at 6 s sends again.
            if(isRefreshFinished || (DateTime.Now - lastRefreshTime).TotalMilliseconds > Config.RefreshTime)
            {
                FirmSumInfoQueryService service = new FirmSumInfoQueryService();
                WaitCallback callback = new WaitCallback(FirmSumInfoQueryCallback);
                service.QueryFirmSumInfoByAsync(callback);
                lastRefreshTime = DateTime.Now;
                isRefreshFinished = false;
            }
            
        }

        private void FirmSumInfoQueryCallback(object o)
        {
            SendOrPostCallback command = new SendOrPostCallback(GetFirmSumInfoData);
            // Send blocks until GetFirmSumInfoData has run on the UI thread.
            synchronizationContest.Send(command, o);
        }

        private void GetFirmSumInfoData(object o)
        {
            // The flag is reset even when the result is not a FirmSumInfoResultVO, so the throttle
            // opens again.
            isRefreshFinished = true;
            FirmSumInfoResultVO result = o as FirmSumInfoResultVO;
            if(result != null)
            {
                // "N2" adds group separators and two decimals: 12345.678 shows as "12,345.68" in a
                // culture with comma grouping.
                lbkyzjValue.Text = result.UsableFund.ToString("N2");
                lbkqzjValue.Text = result.DesirableFund.ToString("N2");
                lbzzjValue.Text = result.AllFund.ToString("N2");

                
                lbcyykValue.Text = result.HoldProfitLoss.ToString("N2");
                lbcyszValue.Text = result.MarketValue.ToString("N2");
                // Positive P/L uses UpColor and negative uses DownColor; exactly 0 falls back to
                // ForeColor below. The market value label always takes the same colour.
                lbcyykValue.ForeColor = result.HoldProfitLoss > 0 ? SysColors.UpColor : SysColors.DownColor;
                lbcyszValue.ForeColor = lbcyykValue.ForeColor;
                if (result.HoldProfitLoss == 0)
                {
                    lbcyykValue.ForeColor = SysColors.ForeColor;
                    lbcyszValue.ForeColor = lbcyykValue.ForeColor;
                }

                
    
            }
        }

        private string GreateDouble(double value)
        {
            //格式化字符串，n表示加千位逗号两位小数，“f”表示两位小数，Xf表示X位小数
            string des = value.ToString("f2");
            string points = des.Split('.')[1];
            string temp = value.ToString("N");
            if (temp.Contains("."))
            {
                return temp.Split('.')[0] + "." + points;
            }
            else
            {
                return value.ToString("N") + "." + points;
            }

        }


        private void SetVisible(string nodeName)
        {
            foreach (KeyValuePair<string, SaleTradeControl.DataQueryAbstract> control in dataOrderQueryWindows)
            {
                if (control.Key == nodeName)
                {
                    dataOrderQueryWindows[control.Key].BringToFront();
                    break;
                }
            }
            // "Set" has no dictionary entry; its page is the UserSet control.
            if (nodeName == ETradeTreeNode.Set.ToString())
            {
                set.BringToFront();
            }
        }

        private void SetOrderVisible(string nodeName)
        {
            bool isVisible = false;
            // The order panel is shown for the four buy/sell nodes and, in the next check, the
            // pre-order and condition order nodes; it is hidden for every other node.
            if (nodeName == ETradeTreeNode.BuyCommodity.ToString() || nodeName == ETradeTreeNode.SellCommodity.ToString() || nodeName == ETradeTreeNode.MarketSell.ToString()
                || nodeName == ETradeTreeNode.MarketBuy.ToString())
            {
                isVisible = true;
            }
            if (nodeName == ETradeTreeNode.PreOrderBuy.ToString() || nodeName == ETradeTreeNode.PreOrderSell.ToString() || nodeName == ETradeTreeNode.ConditionOrderQuery.ToString())
            {
                isVisible = true;
            }

            orderV.Visible = isVisible;
            // The width is re-read from the layout on every click.
            orderV.Width = FormStyleConfig.controlStyleDic[this.Name][orderV.Name].Width;
            int orderVPaddingWidth = FormStyleConfig.controlStyleDic[this.Name][orderV.Name + ".Padding"].Width;

        }

        /// <summary>
        /// 右测界面刷新
        /// </summary>
        /// <param name="nodeName"></param>
        private void RefreshData(string nodeName)
        {
            // Quotes are refreshed first whenever the order panel is showing.
            if (orderV.Visible)
            {
                orderV.RefreshHQ();
            }

            // Set has no dictionary page, so nothing else is refreshed.
            if (nodeName == ETradeTreeNode.Set.ToString())
            {
                return;
            }

            // A name missing from the dictionary throws here; the callers' try blocks log it.
            dataOrderQueryWindows[nodeName].RefreshData(Config.TabpageRefreshTime, false);
            // TabMain also gets an immediate refresh in addition to the normal one.
            if (dataOrderQueryWindows[nodeName] is TabMain)
            {
                tabMain.RefreshDataNow(Config.TabpageRefreshTime);
            }

            
        }

        private void RefreshOperateData(string nodeName)
        {
            dataOperatorQueryWindows[nodeName].RefreshData(0);
        }

        private void InitOrderText(string nodeName)
        {
            // The pop-up is relabelled too whenever one has been created, even if it is closed.
            orderV.SetTextLatoutWithSelectNode(nodeName);
            if (formElf != null)
            {
                formElf.SetTextLatoutWithSelectNode(nodeName);
            }
        }


        internal void SetStateInfo(string info, Color foreColor)
        {
            // Sends the text to the main window as message type 1033; foreColor is not used.
            UtilSendMessage.SendMessage.UtilSendMessage.SendMessage(new MessageInfoVO { SendFormName = EFormName.SaleTrader, FormName = EFormName.Main, MessageType = 1033, MessageFormat = EMessageFormat.Main, MessageContent = info });
        }

        internal void GetSysTime(Object o)
        {
            try
            {
                SysTimeQueryResponseVO response = o as SysTimeQueryResponseVO;
                Config.realTime = DateTime.ParseExact(response.Result.CurrentDate, "yyyy-MM-dd", CultureInfo.CurrentCulture);
                if (response == null || response.Result == null)
                {

                    SaleService.SaleMemoryData.GetInstance().SaleLogger.Error("查询系统时间返回结果为空");

                    return;
                }
                // A negative RetCode or empty TradeDate leaves everything unchanged and shows no
                // time.
                if (response.Result.RetCode < 0 || String.IsNullOrEmpty(response.Result.TradeDate))
                {
                    return;
                }

                // The first response only records the trade day; a later, different trade day
                // reloads commodities, clears the cached CommodityInfo, sends message 1042 to the
                // main window and stops every timer.
                if (SaleService.SaleMemoryData.GetInstance().TradeDay == null)
                {
                    SaleService.SaleMemoryData.GetInstance().TradeDay = response.Result.TradeDate;
                }
                else if (SaleService.SaleMemoryData.GetInstance().TradeDay != response.Result.TradeDate)
                {
                    queryData.CommodityQuery();
                    SaleService.SaleMemoryData.GetInstance().TradeDay = response.Result.TradeDate;
                    SaleService.SaleMemoryData.GetInstance().GetUserDataInfo().HtDataInfo[EUserDataName.CommodityInfo.ToString()] = null;

                    UtilSendMessage.SendMessage.UtilSendMessage.SendMessage(new MessageInfoVO { SendFormName = EFormName.SaleTrader, FormName = EFormName.Main, MessageType = 1042, MessageFormat = EMessageFormat.Main });
                    StopRefresh();

                }

                // The time is shown only after the trade-day check has passed.
                ShowTime(response);
            }
            catch (Exception)
            {
                SaleService.SaleMemoryData.GetInstance().SaleLogger.Error("获取系统时间出错");
            }

        }

        private void SendUnConnectMessage(SysTimeQueryResponseVO response)
        {
            if (response == null || response.Result == null)
            {
                UtilSendMessage.SendMessage.UtilSendMessage.SendMessage(new MessageInfoVO { SendFormName = EFormName.SaleTrader, FormName = EFormName.Main, MessageType = 1030, MessageFormat = EMessageFormat.Main, MessageContent = "false" });
                return;
            }

            UtilSendMessage.SendMessage.UtilSendMessage.SendMessage(new MessageInfoVO { SendFormName = EFormName.SaleTrader, FormName = EFormName.Main, MessageType = 1030, MessageFormat = EMessageFormat.Main, MessageContent = "true" });

        }

        internal void GetSysStatus(Object o)
        {
            SystemStatusQueryResponseVO systimeResponse = o as SystemStatusQueryResponseVO;
            MessageInfoVO message = new MessageInfoVO();
            // A missing or wrongly typed response is reported to the main window as 1030 with
            // "false".
            if (systimeResponse == null)
            {
                message.SendFormName = EFormName.SaleTrader;
                message.FormName = EFormName.Main;
                message.MessageType = 1030;
                message.MessageFormat = EMessageFormat.Main;
                message.MessageContent = "false";
                UtilSendMessage.SendMessage.UtilSendMessage.SendMessage(message);
                return;
            }
            // SystemStatus is used as an index into ResourceFields.SysStatus, and the resulting
            // text is sent as 1032.
            if (systimeResponse.Result.RetCode >= 0)
            {
                string tradeStatus = ResourceFields.SysStatus[Convert.ToInt32(systimeResponse.Result.SystemStatus)];
                UtilSendMessage.SendMessage.UtilSendMessage.SendMessage(new MessageInfoVO { SendFormName = EFormName.SaleTrader, FormName = EFormName.Main, MessageType = 1032, MessageFormat = EMessageFormat.Main, MessageContent = tradeStatus });
            }
            // Any non-null response, even one with a negative RetCode, is then reported as 1030
            // with "true".
            message.SendFormName = EFormName.SaleTrader;
            message.FormName = EFormName.Main;
            message.MessageType = 1030;
            message.MessageFormat = EMessageFormat.Main;
            message.MessageContent = "true";

            UtilSendMessage.SendMessage.UtilSendMessage.SendMessage(message);
        }

        private void ShowTime(SysTimeQueryResponseVO response)
        {
            string dateTime = String.Empty;
            StringBuilder stb = new StringBuilder();
            // TradeDate is read as eight digits YYYYMMDD and rebuilt as YYYY年MM月DD日; a shorter
            // string throws here, before the try, and GetSysTime's catch logs it.
            stb.Append(response.Result.TradeDate.Substring(0, 4));
            stb.Append("年");
            stb.Append(response.Result.TradeDate.Substring(4, 2));
            stb.Append("月");
            stb.Append(response.Result.TradeDate.Substring(6, 2));
            stb.Append("日");
            try
            {
                dateTime = stb.ToString() + ";" + response.Result.CurrentTime;
            }
            catch
            {
                dateTime = stb.ToString() + ";" + DateTime.Now.ToLongTimeString();
                
            }
            finally
            {
                // finally sends message 1031 in every case, with the date and time joined by ';'.
                UtilSendMessage.SendMessage.UtilSendMessage.SendMessage(new MessageInfoVO { SendFormName = EFormName.SaleTrader, FormName = EFormName.Main, MessageType = 1031, MessageFormat = EMessageFormat.Main, MessageContent = dateTime });
            }
        }

        internal void RefreshFirmInfo(VO.FirmInfoVO firmInfo)
        {

            lbUserIDValue.Text = SYSCommon.CommonMemoryData.GetInstance().CurUserID;
            // "#,###" gives group separators and no decimals: 1234567.8 shows as "1,234,568", and
            // 0 shows as an empty string.
            lbkyzjValue.Text = firmInfo.CurRealFund.ToString("#,###");
            lbkqzjValue.Text = firmInfo.CurrentFund.ToString("#,###");
            lbcyszValue.Text = firmInfo.MarketValue.ToString("#,###");
            lbzzjValue.Text = firmInfo.CurrentCapital.ToString("#,###");
        }

        internal void UpdateOrderCommodityID(short type)
        {
            // 1 updates the main order panel, 2 the pop-up only when it is open, and 3 both; other
            // values do nothing.
            switch (type)
            {
                case 1:
                    orderV.UpdateComodityID();
                    break;
                case 2:
                    if (formElf != null && !formElfIsClosed)
                    {
                        formElf.UpdateCommodityID();
                        
                    }
                    break;
                case 3:
                    orderV.UpdateComodityID();
                    if (formElf != null && !formElfIsClosed)
                    {
                        formElf.UpdateCommodityID();
                    }
                    break;
            }


        }
        /// <summary>
        /// 一字盘委托钥匙页面的回调方法
        /// </summary>
        /// <param name="num"></param>
        private void OrderVHandle(int num)
        {
            // Maps the panel's number to a fixed node position: 0 to 3 are top nodes, while 4 and
            // 5 are children of top node 5. The positions depend on the tree shape after
            // AddTreeForm, and any other number keeps the current selection.
            switch (num)
            {
                case 0:
                    treeView.SelectedNode = treeView.Nodes[0];
                    break;
                case 1:
                    treeView.SelectedNode = treeView.Nodes[1];
                    break;
                case 2:
                    treeView.SelectedNode = treeView.Nodes[2];
                    break;
                case 3:
                    treeView.SelectedNode = treeView.Nodes[3];
                    break;
                case 4:
                    treeView.SelectedNode = treeView.Nodes[5].Nodes[0];
                    break;
                case 5:
                    treeView.SelectedNode = treeView.Nodes[5].Nodes[1];
                    break;   
            }
            // The simulated left click runs the same path as a real one.
            TreeNodeMouseClickEventArgs eT = new TreeNodeMouseClickEventArgs(treeView.SelectedNode, MouseButtons.Left, 1, 0, 0);
            treeView_NodeMouseClick(treeView, eT);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Always returns false, so every key still goes on to normal processing; the trade
            // pages only get a look at it first.
            if (tabControl.SelectedIndex == 1)
            {
                return false;
            }
            
            if (treeView.SelectedNode == null)
            {
                return false;
            }
            string nodeName = treeView.SelectedNode.Name;
            if (nodeName == ETradeTreeNode.BuyCommodity.ToString() || nodeName == ETradeTreeNode.SellCommodity.ToString() || nodeName == ETradeTreeNode.MarketBuy.ToString() || nodeName == ETradeTreeNode.MarketSell.ToString())
            {
                // While the order panel has focus, keys are left to it and TabMain does not
                // switch.
                if (orderV.isFocused())
                {
                    return false;
                }
                tabMain.ChangeIndex(keyData);
            }
            else if (nodeName == ETradeTreeNode.UnTradeOrderQuery.ToString())
            {
                // The unfilled-order page gets the key too, so it can move its own selection.
                UnTradeOrderQuery query = dataOrderQueryWindows[nodeName] as UnTradeOrderQuery;
                query.ChangeIndex(keyData);
            }
            return false;

        }



        internal void FillCommodityData(object o)
        {
            List<CommodityResultCollectionVO> commodityDataList = o as List<CommodityResultCollectionVO>;
            // A result that is not a list, or an empty list, is ignored.
            if (commodityDataList == null || commodityDataList.Count == 0)
            {
                return;
            }
            Dictionary<string, CommodityResultCollectionVO> commodityData = new Dictionary<string, CommodityResultCollectionVO>();

            for (int i = 0; i < commodityDataList.Count; i++)
            {
                // A repeated CommodityID makes Add throw.
                commodityData.Add(commodityDataList[i].CommodityID, commodityDataList[i]);
            }
            // The dictionary is rebuilt in sorted key order before it is stored.
            commodityData = DictSort(commodityData);
            SaleTradeView.Handle.CommodityCollectionHandle.CommodityCollectionAdd(commodityData);
            if (SaleSetInfo.orderType == 0)//一字盘
            {
                orderV.AddCommodityData(SaleTradeView.Handle.CommodityCollectionHandle.GetCommodityCollection());
            }
            else
            {
                orderV.AddCommodityData(SaleTradeView.Handle.CommodityCollectionHandle.GetCommodityCollection());
            }
            // Every trade page rebuilds its filter from the new commodity list.
            foreach (KeyValuePair<string, DataQueryAbstract> control in dataOrderQueryWindows)
            {
                control.Value.InitFilter();
            }
            // The start page is the top node at index SaleSetInfo.initGUI, so that index follows
            // the tree shape.
            TreeNode tNode = treeView.Nodes[(int)SaleSetInfo.initGUI];

            TreeNodeMouseClickEventArgs eT = new TreeNodeMouseClickEventArgs(tNode, MouseButtons.Left, 1, 0, 0);
            // Only the first result clicks the start page and starts the quote timer; later
            // results just refresh the lists.
            if (isQueryCommodity)
            {
                treeView_NodeMouseClick(treeView, eT);
                HQRefresh.Interval = Config.HQRefreshTime;
                HQRefresh.Start();
                isQueryCommodity = false;
            }

        }

        private Dictionary<string, CommodityResultCollectionVO> DictSort(Dictionary<string, CommodityResultCollectionVO> commodityData)
        {
            Dictionary<string, CommodityResultCollectionVO> newCommodityDict = new Dictionary<string, CommodityResultCollectionVO>();
            // A ComboBox with Sorted set orders the keys as text, so "A10" comes before "A9".
            ComboBox combo = new ComboBox();
            combo.Sorted = true;
            foreach (KeyValuePair<string, CommodityResultCollectionVO> control in commodityData)
            {
                combo.Items.Add(control.Key);
            }
            foreach (string item in combo.Items)
            {
                newCommodityDict.Add(item, commodityData[item]);
            }
            return newCommodityDict;
        }
        /// <summary>
        /// 获取交易账户信息（资金、持仓等）
        /// </summary>
        private void firmSumInfoQueryRefresh_Tick(object sender, EventArgs e)
        {
            // Uses the same throttle as the refresh button.
            btnRefresh_Click(null, null);
        }

        //信息处理
        protected override void DefWndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case 1025:
                    MessageInfoVO message = new MessageInfoVO();
                    Type type = message.GetType();
                    // The lParam is marshalled into a MessageInfoVO; the same is done for 1029 and
                    // 1040.
                    MessageInfoVO param = (MessageInfoVO)m.GetLParam(type);

                    // Commodity IDs unknown to the order panel are ignored.
                    CommodityResultCollectionVO info = orderV.GetCommodityInfoByID(param.MessageContent);
                    if (info == null)
                    {
                        return;
                    }
                    curCommodityID = param.MessageContent;
                    // linkWithHQ is false only while the main panel updates its commodity.
                    linkWithHQ = false;
                    UpdateOrderCommodityID(1);
                    linkWithHQ = true;

                    break;
                case 1029:
                    message = new MessageInfoVO();
                    type = message.GetType();
                    param = (MessageInfoVO)m.GetLParam(type);
                    HandleTradeInfo(param.MessageContent);
                    break;
                case 1030:
                    // Message 1030 stops all three timers.
                    StopRefresh();//系统状态查询 的结果关闭刷新
                    break;
                case 1040:
                    message = new MessageInfoVO();
                    type = message.GetType();
                    param = (MessageInfoVO)m.GetLParam(type);
                    HandleRevokeInfo(param.MessageContent);
                    break;
                case 1043:
                    // Closes the pop-up only if it is open.
                    if (formElf != null && !formElfIsClosed)
                    {
                        formElf.Close();
                    }
                    break;
                case 1046:
                    // Message 1046 marks the pending page to be re-read from memory, then
                    // refreshes the current page.
                    dataOrderQueryWindows[ETradeTreeNode.PendingQuery.ToString()].isRefreshMemoryData = true;
                    dataOrderQueryWindows[GetCurrentNodeName()].RefreshData(Config.TabpageRefreshTime, false);
                    break;
                default:
                    // Messages not handled above go to the base window procedure.
                    base.DefWndProc(ref m);
                    break;
            }
        }

        private void HandleTradeInfo(string content)
        {
            SaleService.SaleMemoryData.GetInstance().SaleLogger.Info("接收框架的成交回报消息" + content);
            // Records are separated by '|', fields by ';', and each field is "key,value", for
            // example "TN,7;ON,3;...".
            string[] tradeInfos = content.Split('|');
            if (tradeInfos == null && tradeInfos.Length == 0)
            {
                return;
            }
            Dictionary<string, string> infos;
            TradeDetailResultCollectionVO newVo;
            List<TradeDetailResultCollectionVO> tradeDetailDataList;
            UserDataVO DataInfo;
            foreach (string item in tradeInfos)
            {
                if (item.Length == 0)
                {
                    continue;
                }
                infos = new Dictionary<string, string>();
                foreach (string tn in item.Split(';'))
                {
                    // A field without a comma, or a key that appears twice, throws here.
                    infos.Add(tn.Split(',')[0], tn.Split(',')[1]);
                }
                newVo = new TradeDetailResultCollectionVO();
                // Every key read below is required, apart from the OPB group; a missing one throws
                // KeyNotFoundException.
                newVo.TradeNo = ConvertType.StrToLong(infos["TN"]);
                newVo.OrderNo = ConvertType.StrToLong(infos["ON"]);
                newVo.TradeTime = infos["TI"];
                newVo.BSFlag = ConvertType.StrToShort(infos["TY"]);
                newVo.CommodityID = infos["COI"];
                newVo.TradePrice = ConvertType.StrToDouble(infos["TP"]);
                newVo.TradeQty = ConvertType.StrToLong(infos["TQ"]);
                newVo.TradePayment = ConvertType.StrToDouble(infos["TPM"]);
                newVo.TransferPrice = ConvertType.StrToDouble(infos["OP"]);
                newVo.Close_PL = ConvertType.StrToDouble(infos["CPL"]);
                newVo.CloseAddedTax = ConvertType.StrToDouble(infos["CAT"]);
                newVo.TradeFee = ConvertType.StrToDouble(infos["TF"]);
                newVo.AddCommFee = ConvertType.StrToDouble(infos["ACF"]);
                newVo.InsuranceFee = infos["IF"];
                newVo.StorageFee = infos["WF"];
                newVo.TrusteeFee = infos["TRF"];
                newVo.TradeType = ConvertType.StrToShort(infos["TT"]);
                // OPB marks a trade against a pending order; only then are OPB, OT and OPO read.
                if (infos.ContainsKey("OPB"))
                {
                    newVo.PendingUserID = infos["OPB"];
                    newVo.OrderType = ConvertType.StrToShort(infos["OT"]);
                    newVo.PendingOrderNo = ConvertType.StrToLong(infos["OPO"]);
                }
                newVo.WithholdAddedFee = ConvertType.StrToDouble(infos["WHAF"]);
                newVo.WithholdCityFee =ConvertType.StrToDouble(infos["WHCF"]);
                newVo.WithholdEducationalFee = ConvertType.StrToDouble(infos["WHEF"]);
                newVo.CommissionFee = ConvertType.StrToDouble(infos["CF"]);
                tradeDetailDataList = new List<TradeDetailResultCollectionVO>();
                tradeDetailDataList.Add(newVo);
                DataInfo = SaleMemoryData.GetInstance().GetUserDataInfo();
                // Each record is merged into the user's in-memory data on its own, through the
                // same service QueryData uses.
                queryData.tradeDetailQueryService.HandleTradeInfo(DataInfo, tradeDetailDataList);
            }
            // After merging, the order lists are not re-read from memory, while pending and trade
            // detail lists are; the sums and hold pages retry their queries, and FirmInfo's
            // LastFreshTime is reset to DateTime.MinValue.
            dataOrderQueryWindows[ETradeTreeNode.OrderQuery.ToString()].isRefreshMemoryData = false;
            dataOrderQueryWindows[ETradeTreeNode.UnTradeOrderQuery.ToString()].isRefreshMemoryData = false;
            dataOrderQueryWindows[ETradeTreeNode.PendingQuery.ToString()].isRefreshMemoryData = true;
            dataOrderQueryWindows[ETradeTreeNode.TradeSum.ToString()].isTryDataQuery = true;
            dataOrderQueryWindows[ETradeTreeNode.HoldSum.ToString()].isTryDataQuery = true;
            dataOrderQueryWindows[ETradeTreeNode.HoldDetail.ToString()].isTryDataQuery = true;
            dataOrderQueryWindows[ETradeTreeNode.FirmInfo.ToString()].LastFreshTime = DateTime.MinValue;
            dataOrderQueryWindows[ETradeTreeNode.TradeDetailQuery.ToString()].isRefreshMemoryData = true;
            dataOrderQueryWindows[ETradeTreeNode.PendingTradeDetailQuery.ToString()].isRefreshMemoryData = true;
            // The current page is refreshed, and OrderQuery is refreshed as well unless it is the
            // current page, so it never runs twice.
            dataOrderQueryWindows[GetCurrentNodeName()].RefreshData(Config.TabpageRefreshTime, true);
            if (GetCurrentNodeName() != ETradeTreeNode.OrderQuery.ToString())
            {
                dataOrderQueryWindows[ETradeTreeNode.OrderQuery.ToString()].RefreshData(Config.TabpageRefreshTime, true);
            }
        }



        //修改委托记录
        private void MemoryOrderDataChange(TradeDetailResultCollectionVO collection)
        {
            UserDataVO userData = SaleMemoryData.GetInstance().GetUserDataInfo();
            if (userData == null)
            {
                SaleService.SaleMemoryData.GetInstance().SaleLogger.Error("挂单查询出错，内存中没有用户数据");
                return;
            }
            List<OrderResultCollectionVO> newList = new List<OrderResultCollectionVO>();

            if (userData.HtDataInfo.ContainsKey(EUserDataName.OrderData.ToString()))
            {
                newList = (List<OrderResultCollectionVO>)userData.HtDataInfo[EUserDataName.OrderData.ToString()];
                foreach (OrderResultCollectionVO item in newList)
                {

                    if (item.OrderNo == collection.OrderNo)
                    {
                        item.BalanceQty -= collection.TradeQty;
                        if (item.BalanceQty < 0)
                        {
                            item.BalanceQty = 0;
                        }
                        if (item.BalanceQty == 0)
                        {
                            item.Status = (short)3;// "已成交";
                            break;
                        }
                        else if (item.BalanceQty > 0)
                        {
                            item.Status = (short)2;// "部分成交";
                            break;
                        }

                    }
                }
                userData.HtDataInfo[EUserDataName.OrderData.ToString()] = newList;
            }
        }

        /// <summary>
        /// 校验指定信息，处理撤单回报
        /// </summary>
        /// <param name="content"></param>
        private void HandleRevokeInfo(string content)
        {
            try
            {
                // Outer '|' characters are trimmed so no empty record is produced at the ends.
                content = content.Trim('|');
                string[] orderInfos = content.Split('|');
                string[] infos;
                foreach (string item in orderInfos)
                {
                    // Fields are read by position: 0 is the order number, 1 the quantity, 2 the
                    // handling flag and 4 the time, each as "key,value".
                    infos = item.Split(';');
                    string handle = infos[2].Split(',')[1];
                    // Only records whose flag value is "1" change the in-memory order.
                    if (handle == "1")
                    {
                        string orderNo = infos[0].Split(',')[1];
                        string qty = infos[1].Split(',')[1];
                        string time = infos[4].Split(',')[1];
                        MemoryOrderDataChangeWithRevoke(orderNo, qty, time);
                    }
                }
                // Afterwards the order, unfilled, revoked and pending pages are marked to be
                // re-read from memory and refreshed, together with the current page.
                dataOrderQueryWindows[ETradeTreeNode.OrderQuery.ToString()].isRefreshMemoryData = true;
                dataOrderQueryWindows[ETradeTreeNode.UnTradeOrderQuery.ToString()].isRefreshMemoryData = true;
                dataOrderQueryWindows[ETradeTreeNode.Revoked.ToString()].isRefreshMemoryData = true;
                dataOrderQueryWindows[ETradeTreeNode.PendingQuery.ToString()].isRefreshMemoryData = true;
                dataOrderQueryWindows[ETradeTreeNode.FirmInfo.ToString()].LastFreshTime = DateTime.MinValue;
                dataOrderQueryWindows[ETradeTreeNode.HoldSum.ToString()].isTryDataQuery = true;
                dataOrderQueryWindows[ETradeTreeNode.HoldDetail.ToString()].isTryDataQuery = true;
                dataOrderQueryWindows[ETradeTreeNode.OrderQuery.ToString()].RefreshData(Config.TabpageRefreshTime, false);
                dataOrderQueryWindows[ETradeTreeNode.UnTradeOrderQuery.ToString()].RefreshData(Config.TabpageRefreshTime, false);
                dataOrderQueryWindows[ETradeTreeNode.Revoked.ToString()].RefreshData(Config.TabpageRefreshTime, false);
                dataOrderQueryWindows[GetCurrentNodeName()].RefreshData(Config.TabpageRefreshTime, false);


            }
            catch(Exception)
            { }
            
        }

        /// <summary>
        /// 修改委托记录
        /// </summary>
        /// <param name="orderNo"></param>
        /// <param name="qty"></param>
        private void MemoryOrderDataChangeWithRevoke(string orderNo, string qty, string time)
        {
            // Only the first order with this number is changed.
            long orderNoLong = ConvertType.StrToLong(orderNo);
            long qtyLong = ConvertType.StrToLong(qty);
            UserDataVO userData = SaleMemoryData.GetInstance().GetUserDataInfo();

            if (userData == null)
            {

                SaleService.SaleMemoryData.GetInstance().SaleLogger.Error("挂单查询出错，内存中没有用户数据");
                return;
            }
            List<OrderResultCollectionVO> newList = new List<OrderResultCollectionVO>();

            if (userData.HtDataInfo.ContainsKey(EUserDataName.OrderData.ToString()))
            {
                newList = (List<OrderResultCollectionVO>)userData.HtDataInfo[EUserDataName.OrderData.ToString()];
                foreach (OrderResultCollectionVO item in newList)
                {
                    if (item.OrderNo == orderNoLong)
                    {
                        // Status 1 becomes 4 and status 2 becomes 5; any other status only gets
                        // its WithdrawTime.
                        if (item.Status == 1)
                        {
                            item.Status = 4;//已撤单
                        }
                        else if (item.Status == 2)
                        {
                            item.Status = 5;//部撤
                        }
                        item.WithdrawTime = time;
                        break;
                    }
                }
                // The same list object is stored back under the same key.
                userData.HtDataInfo[EUserDataName.OrderData.ToString()] = newList;
            }
        }



        private void btnSet_Click(object sender, EventArgs e)
        {
            // The settings dialog edits this window's UserSet and opens modally over this form.
            DialogForm.Set set = new DialogForm.Set(this.set, this);
            set.StartPosition = FormStartPosition.CenterParent;
            set.ShowDialog();
        }


     
        /// <summary>
        /// 获得焦点
        /// </summary>
        internal void GetFocus()
        {
            tabControl.Focus();
        }
        /// <summary>
        /// 从TabMain获取当前所在的节点名
        /// </summary>
        /// <returns></returns>
        internal string GetCurrentNodeName()
        {
            // The four buy/sell nodes map to tabMain.ToString(), and OrderElf maps lastSelectNode
            // the same way; callers use the result as a key into dataOrderQueryWindows.
            switch (curNodeName)
            {
                case "BuyCommodity":
                case "SellCommodity":
                case "MarketBuy":
                case "MarketSell":
                    return tabMain.ToString();
                case "OrderElf":
                    return GetNode(lastSelectNode);
                    
            }
            return curNodeName;
        }

        /// <summary>
        /// TabMain内的节点应该返回TabMain
        /// </summary>
        /// <param name="nodeName"></param>
        /// <returns></returns>
        private string GetNode(string nodeName)
        {
            // Applies the same buy/sell-to-TabMain mapping to any node name.
            switch (nodeName)
            {
                case "BuyCommodity":
                case "SellCommodity":
                case "MarketBuy":
                case "MarketSell":
                    return tabMain.ToString();
            }
            return nodeName;
        }

        internal void StopRefresh()
        {
            // All three timers stop; no shown code restarts them after this.
            HQRefresh.Stop();
            SysTimeRefresh.Stop();
            firmSumInfoQueryRefresh.Stop();
            isStopRefresh = true;
        }
    }


}
