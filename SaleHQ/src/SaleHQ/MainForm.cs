/*
 * Drives a tabbed sale-quote window. Tab 0 shows reusable quote cards for every commodity, an
 * optional market tab embeds the HQ window, a favourites tab shows a saved subset, and each later
 * tab shows one commodity's pending-order grids. Timers and clicks start asynchronous service
 * queries whose callbacks return to the form's thread through synchronizationContext and merge
 * replies into dictionaries keyed by commodity ID. currentCommodityID and currentBS decide which
 * grid each detail query, pager click and reply touches. Favourites and open detail tabs are saved
 * to Config and restored on Shown and after the first successful list load.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using HQClient.gnnt.CommonData;
using OwnDrawControl.Zenvovel.Control;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using OwnDrawControl.Zenvovel.Control.MyPanel;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using OwnDrawControl.Zenvovel.Control.QuoteCard;
using SaleService;
using SaleService.Service;
using SaleService.Service.SaleOperateService;
using SaleService.VO.SaleOperateVO;
using SYSCommon;
using SYSCommon.Library;
using SaleService.VO.SaleTradeVO;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using Newtonsoft.Json;
using SaleHQ.DataVO;
using HQClient.gnnt.View;
using System.Net;
using System.Diagnostics;
using SaleHQ.SubForm;
using DirectsellHQ;
using HQClient.gnnt.CommonData.MemoryData;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO;
using UtilFile.INI;
using UtilCommon;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;

namespace SaleHQ
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// 卖出商品服务
        /// </summary>
        private SellCommodityInfoQueryService sellCommodityInfoQueryService = new SellCommodityInfoQueryService();

        /// <summary>
        /// Shared by all detail-tab queries. In market mode DataQueryWithHQ sends two requests on
        /// it per call, one for each side.
        /// </summary>
        private PendingQueryService pendingQueryService = new PendingQueryService();

        /// <summary>
        /// Captured at the end of the constructor, on the thread that builds the form. Every
        /// service callback below calls Send on it, so grids, cards and timers are only touched on
        /// that thread.
        /// </summary>
        internal System.Threading.SynchronizationContext synchronizationContext;

        /// <summary>
        /// Latest data for every commodity, keyed by ID. While it is empty nothing counts as
        /// loaded: the tab handlers then query instead of drawing, and UpdateCommodityInfo takes
        /// its rebuild path.
        /// </summary>
        internal Dictionary<string, QuoteCardDataVO> sellCommodityInfosDic = new Dictionary<string, QuoteCardDataVO>();

        /// <summary>
        /// Favourites that currently have data, keyed by ID. It is rebuilt from
        /// sellCommodityInfosDic on each tab change and edited in place by CommodityOperate.
        /// </summary>
        private Dictionary<string, QuoteCardDataVO> ownCommodityInfosDic = new Dictionary<string, QuoteCardDataVO>();

        /// <summary>
        /// IDs shown on the all-commodities tab, in display order. A rebuild fills it with every
        /// ID, and the search narrows it.
        /// </summary>
        private List<string> filterCommodityInfoList = new List<string>();

        /// <summary>
        /// Favourite IDs in the order the favourites tab pages through them. WriteOwnCommodity
        /// joins them with ';' into Config, and UpdateOwnCommodity reloads them from there.
        /// </summary>
        private List<string> ownCommodityInfo = new List<string>();

        /// <summary>
        /// IDs of open detail tabs. WriteDetailCommodity saves them so LoadDetailCommodity can
        /// reopen them after the first list load.
        /// </summary>
        private List<string> detailCommodityInfo = new List<string>();

        /// <summary>
        /// Set once LoadDetailCommodity has run, so later list refreshes do not reopen tabs the
        /// user has since closed.
        /// </summary>
        private bool hasLoadDetailCommodity;

        /// <summary>
        /// Card pool for the all-commodities panel. It only grows, and its cards are refilled for
        /// each page rather than recreated.
        /// </summary>
        private List<QuoteCardHQ> commodityHQs = new List<QuoteCardHQ>();

        /// <summary>
        /// Card pool for the favourites panel, grown and refilled the same way as the
        /// all-commodities pool.
        /// </summary>
        private List<QuoteCardHQ> ownCommodityHQs = new List<QuoteCardHQ>();

        /// <summary>
        /// A single window instance that moves between the market tab and the selected detail tab.
        /// Adding it to another Controls collection takes it out of the previous one.
        /// </summary>
        private HQClient.gnnt.View.MainWindow HQForm;

        /// <summary>
        /// ID of the detail tab last opened or selected. Paging, DataQuerys, the query callbacks
        /// and btn_MouseClick index the per-commodity dictionaries with it, so it must name a
        /// commodity that has entries there.
        /// </summary>
        private string currentCommodityID = string.Empty;

        /// <summary>
        /// Side of the detail view. btn_MouseClick sets 1 for 买挂单 and 2 for 卖挂单, and the paired
        /// pager handlers set it before paging. Without market mode it picks which grid is queried
        /// and which snapshot is sent.
        /// </summary>
        internal short currentBS = 2;

        /// <summary>
        /// For each commodity ID, the detail grids keyed by side 1 and 2. Entries outlive closed
        /// tabs and are overwritten when the tab is reopened.
        /// </summary>
        private Dictionary<string, Dictionary<short, MyDataGridViewPage>> PendingDetailInfoDic = new Dictionary<string, Dictionary<short, MyDataGridViewPage>>();

        /// <summary>
        /// For each commodity ID, the two tab buttons keyed 1 and 2. Button 1's TabIndex doubles as
        /// a marker: 1 means key 1 is selected, 2 means key 2. The tab handler reads it to restore
        /// the side.
        /// </summary>
        private Dictionary<string, Dictionary<short, Button>> PendingDetailBtnDic = new Dictionary<string, Dictionary<short, Button>>();

        /// <summary>
        /// For each commodity ID, the snapshot time last returned for each side, sent back with the
        /// next query. It is "0" on creation and is reset to "0" whenever the page, page size or
        /// opened tab changes.
        /// </summary>
        private Dictionary<string, CommoditySnapshots> CommoditySnapshotsDic = new Dictionary<string, CommoditySnapshots>();


        /// <summary>
        /// Pending-info button of the most recently built market-mode tab. Only its location and
        /// height are read, to place HQForm below the buttons. The buttons sit at the same
        /// configured spot on every tab.
        /// </summary>
        private Button btnPending;

        /// <summary>
        /// True while CommodityDetailInfoWithHQ or WithoutHQ change SelectedIndex. The tab handler
        /// then skips its own button replay, so the caller's button choice stands.
        /// </summary>
        private bool isClickHQTab = false;

        /// <summary>
        /// Reassigned by every InitColumnInfo call, so only the last-opened ini file is kept.
        /// </summary>
        private IniFile iniFile;
        
        /// <summary>
        /// 列的信息
        /// </summary>
        private Dictionary<string, ColItemInfo> dicColumnInfo = new Dictionary<string, ColItemInfo>();

        /// <summary>
        /// Call order matters here. The HQ window is stored before InitEvent subscribes to it and
        /// SetControl docks it. Config.InitConfig loads the flags that InitFont reads. InitFont
        /// fills the controlStyleDic that SetControl indexes.
        /// </summary>
        public MainForm(bool isLogoned,HQClient.gnnt.View.MainWindow form)
        {
            InitializeComponent();

            this.HQForm = form;
            Config.InitConfig();

            // Reading Handle creates the window handle if it does not exist yet, so
            // UtilSendMessage registers a valid handle under GeneralFunction.
            UtilSendMessage.SendMessage.UtilSendMessage.AddHwnd(UtilSendMessage.Enum.EFormName.GeneralFunction, this.Handle);


            InitEvent();

            InitFont();

            SetColor();

            SetControl();

            ScrollHandle.SetScrollVStyle(pnlAllCommodity);
            ScrollHandle.SetScrollVStyle(pnlOwnCommodity);
            // Captured here, after the controls exist; every asynchronous reply below is
            // marshalled through it with Send.
            synchronizationContext = System.Threading.SynchronizationContext.Current;
        }
        /// <summary>
        /// Wires control, timer and form events. The panel delegates and the close, refresh and
        /// add-favourite callbacks are wired later, in MainForm_Shown.
        /// </summary>
        private void InitEvent()
        {
            tabControlHQ.SelectedIndexChanged += new EventHandler(tabControlHQ_SelectedIndexChanged);
            timerRefreshAllCom.Tick += new EventHandler(timerRefreshSellCom_Tick);
            pnlSearchBtn.Click += new EventHandler(pnlSearchBtn_Click);
            pnlSearchBtn.MouseEnter += new EventHandler(pnlSearchBtn_MouseEnter);
            pnlSearchBtn.MouseLeave += new EventHandler(pnlSearchBtn_MouseLeave);
            tbSearch.KeyDown += new KeyEventHandler(tbSearch_KeyDown);
            tbSearch.GotFocus += new EventHandler(tbSearch_Enter);
            tbSearch.MouseUp += new MouseEventHandler(tbSearch_MouseUp);
            tbSearch.TextChanged += tbSearch_TextChanged;
            timerRefreshPending.Tick += new EventHandler(timerRefreshPending_Tick);
            this.Shown += new EventHandler(MainForm_Shown);
            this.SizeChanged += new EventHandler(MainForm_SizeChanged);
            pnlOwnCommodity.HandleCreated += new EventHandler(pnlOwnCommodity_HandleCreated);
            
            // Needs HQForm, which the constructor stores before calling this method. A
            // double-click in the market window opens that commodity's detail tab.
            HQForm.mouseDoubleClick += HQMouseDoubleClick;
        }

        /// <summary>
        /// Builds a throwaway card only to carry the ID and a name in "Name(ID)" form, which the
        /// detail openers cut at '('. The ID must already be in sellCommodityInfosDic, or the
        /// indexer throws.
        /// </summary>
        private void HQMouseDoubleClick(string commodityID)
        {
            QuoteCardHQ hq = new QuoteCardHQ();
            hq.CommodityID = commodityID;
            // For name Wheat and ID A01 this gives "Wheat(A01)", from which the detail opener
            // recovers "Wheat" as the tab text.
            hq.CommodityName = string.Format("{0}({1})", this.sellCommodityInfosDic[commodityID].CommodityName, commodityID);
            this.CommodityDetailInfo(hq);
        }

        /// <summary>
        /// 初始化字体
        /// </summary>
        private void InitFont()
        {
            // Any failure is only logged and can leave FormStyleConfig half set. SetControl later
            // indexes controlStyleDic without a guard.
            try
            {
                // The buy-enabled layout file is loaded when buying is on, the other file
                // otherwise. Every controlStyleDic lookup in this form reads from whichever one
                // was loaded.
                if (Config.isBuyEnable)
                {
                    FormStyleConfig.controlStyleDic = ControlsConfig.GetControlInfo("SaleModule/Config/SaleHQControlConfigAll.xml");
                }
                else
                {
                    FormStyleConfig.controlStyleDic = ControlsConfig.GetControlInfo("SaleModule/Config/SaleHQControlConfig.xml");
                }

                Graphics graphics = this.CreateGraphics();
                FormStyleConfig.FirmFont = SysFont.GetFont(SYSCommon.Enum.EFontSize.Size16, FontStyle.Regular, graphics);
                FormStyleConfig.QueryFont = SysFont.GetFont(SYSCommon.Enum.EFontSize.Size18, FontStyle.Regular, graphics);
                FormStyleConfig.TitleFont = SysFont.GetFont(SYSCommon.Enum.EFontSize.Size14, FontStyle.Regular, graphics);
                // Each font gets a floor before the scale factors below use it. A title of 10 or
                // less becomes 11, a query font of 11 or less becomes 12, and a firm font of 12 or
                // less becomes 13. The raised title font takes the query font's name, style and
                // unit.
                if (FormStyleConfig.TitleFont.Size <= 10)
                {
                    FormStyleConfig.TitleFont = new Font(FormStyleConfig.QueryFont.Name, 11, FormStyleConfig.QueryFont.Style, FormStyleConfig.QueryFont.Unit);
                }
                if (FormStyleConfig.QueryFont.Size <= 11)
                {
                    FormStyleConfig.QueryFont = new Font(FormStyleConfig.QueryFont.Name, 12, FormStyleConfig.QueryFont.Style, FormStyleConfig.QueryFont.Unit);
                }
                if (FormStyleConfig.FirmFont.Size <= 12)
                {
                    FormStyleConfig.FirmFont = new Font(FormStyleConfig.FirmFont.Name, 13, FormStyleConfig.FirmFont.Style, FormStyleConfig.FirmFont.Unit);
                }
                // Each scale factor divides the final font size by its nominal size (18 or 16) and
                // then by the layout scale. A firm font of 13 with controlScaleX 1 gives 13 / 16 /
                // 1 = 0.8125, so cards and buttons sized with firmFontScaleX come out at 81.25% of
                // their configured width.
                FormStyleConfig.queryFontScaleX = FormStyleConfig.QueryFont.Size / 18f / ControlLayout.controlScaleX;
                FormStyleConfig.firmFontScaleY = FormStyleConfig.FirmFont.Size / 16f / ControlLayout.controlScaleY;
                FormStyleConfig.firmFontScaleX = FormStyleConfig.FirmFont.Size / 16f / ControlLayout.controlScaleX;
                this.Font = FormStyleConfig.FirmFont;
                tbSearch.Font = FormStyleConfig.TitleFont;

            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("初始化字体出错： " + ex.Message);
            }
        }

        /// <summary>
        /// Applies the current skin colours. The search box starts in PendingSearchForeColor, which
        /// the search handlers treat as the placeholder state.
        /// </summary>
        private void SetColor()
        {
            this.ForeColor = SysColors.ForeColor;
            this.BackColor = SysColors.BackColor;
            pnlAllCommodity.BackColor = SysColors.BackColor;
            pnlOwnCommodity.BackColor = SysColors.BackColor;
            ControlColorSet.SetColor(tabControlHQ);
            tbSearch.BackColor = SysColors.PendingSearchBackColor;
            pnlSearchBtn.BackColor = SysColors.PendingSearchBackColor;
            tbSearch.ForeColor = SysColors.PendingSearchForeColor;
        }

        /// <summary>
        /// Lays out controls from controlStyleDic, loads skin images from SkinColorURL, creates the
        /// add-favourites placeholder and embeds HQForm. Nothing here is guarded, so a missing
        /// configuration key or image file throws out of the constructor.
        /// </summary>
        private void SetControl()
        {
            this.Padding = new Padding(0, FormStyleConfig.controlStyleDic["MainForm"]["Padding"].Y, 0, 0);
            // The tab header size comes from configuration; TabSplit, 0 as set in
            // InitializeComponent, is added to the height.
            tabControlHQ.ItemSize = new Size(FormStyleConfig.controlStyleDic["Pending"]["TabHeaderHeight"].Width, FormStyleConfig.controlStyleDic["Pending"]["TabHeaderHeight"].Height + tabControlHQ.TabSplit);
            tabControlHQ.Padding = new Point(FormStyleConfig.controlStyleDic["Pending"]["TabHeaderPadding"].X, FormStyleConfig.controlStyleDic["Pending"]["TabHeaderPadding"].Y);
            // Card size is the configured size times the firm-font scales from InitFont.
            // SetPendingCard sizes each card with the same formula, so the panel's card size
            // matches the cards it holds.
            pnlAllCommodity.CardSize = new Size((int)(FormStyleConfig.controlStyleDic["PendingCardHQ"]["PendingCard"].Width * FormStyleConfig.firmFontScaleX), (int)(FormStyleConfig.controlStyleDic["PendingCardHQ"]["PendingCard"].Height* FormStyleConfig.firmFontScaleY));
            pnlAllCommodity.CardSplit = FormStyleConfig.controlStyleDic["PendingCardHQ"]["CardSplit"].X;
            pnlOwnCommodity.CardSize = new Size((int)(FormStyleConfig.controlStyleDic["PendingCardHQ"]["PendingCard"].Width * FormStyleConfig.firmFontScaleX), (int)(FormStyleConfig.controlStyleDic["PendingCardHQ"]["PendingCard"].Height * FormStyleConfig.firmFontScaleY));
            pnlOwnCommodity.CardSplit = FormStyleConfig.controlStyleDic["PendingCardHQ"]["CardSplit"].X;

            // Anchoring to the top right keeps the search box at the right end of the header row
            // as the form resizes. Its X puts its right edge on the tab control's right edge; with
            // a 953-wide tab control and a 180-wide box, X is 773.
            pnlSearch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pnlSearch.Size = new Size(FormStyleConfig.controlStyleDic["Search"]["pnlSearch"].Width, FormStyleConfig.controlStyleDic["Search"]["pnlSearch"].Height);
            // Vertically centred in the configured Search band: the band's Y plus half of the
            // height left over.
            pnlSearch.Location = new Point(tabControlHQ.Location.X + tabControlHQ.Width - pnlSearch.Width, FormStyleConfig.controlStyleDic["Search"]["Search"].Y + (FormStyleConfig.controlStyleDic["Search"]["Search"].Height - pnlSearch.Height) / 2);
            pnlSearch.Padding = new Padding(10, 0, 0, 5);
            tbSearch.Location = new Point(pnlSearch.Padding.Left, (pnlSearch.Height - tbSearch.Height) / 2);
            // The text box fills the panel minus the left padding of 10 and a square of its own
            // height kept for the button. A 180-wide panel and a 19-high box give 180 - 19 - 10 -
            // 0 = 151.
            tbSearch.Width = pnlSearch.Width - tbSearch.Height - pnlSearch.Padding.Left - pnlSearch.Padding.Right;
            // The search button is a square the height of the text box, placed at an X equal to
            // the box width.
            pnlSearchBtn.Location = new Point(tbSearch.Width, tbSearch.Location.Y);
            pnlSearchBtn.Size = new Size(tbSearch.Height, tbSearch.Height);
            pnlSearch.BackgroundImage = new Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/Search.png");
            pnlSearch.BackgroundImageLayout = ImageLayout.Zoom;
            pnlSearchBtn.BackgroundImage = new Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/SearchBtn.png");
            pnlSearchBtn.BackgroundImageLayout = ImageLayout.Zoom;
            // Brought to the front so the search panel, a sibling of the filling tab control,
            // draws over the tab header row.
            pnlSearch.BringToFront();
            refresh.Size = new System.Drawing.Size(FormStyleConfig.controlStyleDic["Refresh"]["refresh"].Width, FormStyleConfig.controlStyleDic["Refresh"]["refresh"].Height);
            refresh.pbTip.Width = FormStyleConfig.controlStyleDic["Refresh"]["picInfo"].Width;
            refresh.lbInfo.Location = new System.Drawing.Point(FormStyleConfig.controlStyleDic["Refresh"]["lbInfo"].X, FormStyleConfig.controlStyleDic["Refresh"]["lbInfo"].Y);
            refresh.picRefresh.Location = new System.Drawing.Point(FormStyleConfig.controlStyleDic["Refresh"]["btnInfo"].X, FormStyleConfig.controlStyleDic["Refresh"]["btnInfo"].Y);
            refresh.picRefresh.Size = new System.Drawing.Size(FormStyleConfig.controlStyleDic["Refresh"]["btnInfo"].Width, FormStyleConfig.controlStyleDic["Refresh"]["btnInfo"].Height);
            refresh.pbTip.BackgroundImage = new System.Drawing.Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/PendingRefresh.png");
            refresh.pbTip.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            refresh.picRefresh.BackgroundImage = new System.Drawing.Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/PendingRefreshBtn.png");
            refresh.picRefresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            // The placeholder is added to the favourites panel's parent, the favourites tab page.
            // The tab handlers switch between the placeholder and the panel through their Visible
            // flags.
            addOwnCommodity = new AddOwnCommodity();
            this.pnlOwnCommodity.Parent.Controls.Add(addOwnCommodity);
            addOwnCommodity.Size = new System.Drawing.Size(FormStyleConfig.controlStyleDic["Refresh"]["refresh"].Width, FormStyleConfig.controlStyleDic["Refresh"]["refresh"].Height);
            addOwnCommodity.pbTip.Width = FormStyleConfig.controlStyleDic["Refresh"]["picInfo"].Width;
            addOwnCommodity.lbInfo.Location = new System.Drawing.Point(FormStyleConfig.controlStyleDic["Refresh"]["lbInfo"].X, FormStyleConfig.controlStyleDic["Refresh"]["lbInfo"].Y);
            addOwnCommodity.picRefresh.Location = new System.Drawing.Point(FormStyleConfig.controlStyleDic["Refresh"]["btnInfo"].X, FormStyleConfig.controlStyleDic["Refresh"]["btnInfo"].Y);
            addOwnCommodity.picRefresh.Size = new System.Drawing.Size(FormStyleConfig.controlStyleDic["Refresh"]["btnInfo"].Width, FormStyleConfig.controlStyleDic["Refresh"]["btnInfo"].Height);
            addOwnCommodity.pbTip.BackgroundImage = new System.Drawing.Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/PendingAddOwn.png");
            addOwnCommodity.pbTip.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            addOwnCommodity.picRefresh.BackgroundImage = new System.Drawing.Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/PendingAddOwnBtn.png");
            addOwnCommodity.picRefresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;

            // TopLevel false lets the HQ window, a Form, sit inside a tab page as a child control.
            HQForm.Dock = DockStyle.Fill;
            HQForm.TopLevel = false;
            HQForm.Visible = true;
            HQForm.FormBorderStyle = FormBorderStyle.None;
            // With the market tab, the HQ window fills it and MinTabCount becomes 3. Without it,
            // the tab at index 1 is removed and the favourites tab moves from index 2 to 1. Every
            // IsShowTopHQ ? 2 : 1 check in this form follows from this choice.
            if (Config.IsShowTopHQ)
            {
                tabHQ.Controls.Add(HQForm);
                tabControlHQ.MinTabCount = 3;
            }
            else
            {
                tabControlHQ.TabPages.RemoveAt(1);
            }
        }

        /// <summary>
        /// Wired to the refresh placeholder in MainForm_Shown. Rerunning the handler for the
        /// current tab sends a new list query when sellCommodityInfosDic is empty.
        /// </summary>
        public void RefreshDelegate()
        {
            this.tabControlHQ_SelectedIndexChanged(this.tabControlHQ, null);
        }

        /// <summary>
        /// Wired to the add-favourites placeholder. Selecting tab 0 raises SelectedIndexChanged,
        /// which shows the all-commodities cards where favourites are toggled.
        /// </summary>
        public void AddOwnCommodity()
        {
            tabControlHQ.SelectedIndex = 0;
        }

        /// <summary>
        /// Called by the tab control with the closed tab's name, which for detail tabs is the
        /// commodity ID. Setting both snapshots to "0" makes a reopened tab start like a new one.
        /// Its grids and buttons stay in the dictionaries until AddNewTabPage overwrites them.
        /// </summary>
        public void CloseDelegate(string name)
        {
            if(this.detailCommodityInfo.Contains(name))
            {
                this.detailCommodityInfo.Remove(name);
            }
            if(this.CommoditySnapshotsDic.ContainsKey(name))
            {
                this.CommoditySnapshotsDic[name].BuySnapshots = "0";
                this.CommoditySnapshotsDic[name].SellSnapshots = "0";
            }
            // Saves the shortened list, so the closed tab is not reopened on the next start.
            WriteDetailCommodity();
        }

        /// <summary>
        /// 总览界面商品操作事件
        /// </summary>
        /// <param name="hqCard">商品对象</param>
        private void CommodityOperate(QuoteCardHQ hqCard)
        {
            //全部商品界面
            if (tabControlHQ.SelectedIndex == 0)
            {
                
                // On tab 0 the card's TopRightState is the toggle. 0 means not a favourite: the ID
                // is added and the card switches to 1 with the remove icon. 1 removes it and
                // switches back to 0. The Contains checks keep duplicates out of the list and the
                // dictionary.
                if (hqCard.TopRightState == 0)
                {
                    hqCard.TopLeftBackgroundImage = new System.Drawing.Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/DelOwn.png");
                    hqCard.TopLeftMouseMoveImage = new System.Drawing.Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/DelOwnIn.png");
                    if (!ownCommodityInfo.Contains(hqCard.CommodityID))
                    {
                        ownCommodityInfo.Add(hqCard.CommodityID);
                        // Needs the ID to be in sellCommodityInfosDic, which holds for any card
                        // filled by UpdateAllCommodityInfos.
                        ownCommodityInfosDic.Add(hqCard.CommodityID, sellCommodityInfosDic[hqCard.CommodityID]);
                    }
                    hqCard.TopRightState = 1;
                }
                else if (hqCard.TopRightState == 1)
                {
                    hqCard.TopLeftBackgroundImage = new System.Drawing.Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/AddOwn.png");
                    hqCard.TopLeftMouseMoveImage = new System.Drawing.Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/AddOwnIn.png");
                    if (ownCommodityInfo.Contains(hqCard.CommodityID))
                    {
                        ownCommodityInfo.Remove(hqCard.CommodityID);
                        ownCommodityInfosDic.Remove(hqCard.CommodityID);
                    }
                    hqCard.TopRightState = 0;
                }
                // Re-sorted so the favourites tab pages through the IDs in order. This uses the
                // default string comparer, while UpdateOwnCommodity sorts ignoring case.
                ownCommodityInfo.Sort();
            }
            else if (tabControlHQ.SelectedIndex == (Config.IsShowTopHQ ? 2 : 1))//自选商品界面
            {
                // On the favourites tab every card shows the remove icon, so a click always
                // removes; the ID decides, not TopRightState.
                if (ownCommodityInfo.Contains(hqCard.CommodityID))
                {
                    ownCommodityInfo.Remove(hqCard.CommodityID);
                    ownCommodityInfosDic.Remove(hqCard.CommodityID);
                    pnlOwnCommodity.UpdateScroll();
                }
                // When the last favourite is removed and list data exists, the panel is swapped
                // for the add-favourites placeholder.
                if (ownCommodityInfo.Count == 0 && sellCommodityInfosDic.Count > 0)
                {
                    pnlOwnCommodity.Visible = false;
                    addOwnCommodity.Visible = true;
                }
            }
            //更新商品信息
            QuoteCardRayout(true);

            // Saved after every toggle, both to Config and, through SaveMyCommodity, under the
            // current market.
            WriteOwnCommodity();
        }

        /// <summary>
        /// 总览界面商品详细信息
        /// </summary>
        /// <param name="hqCard">商品对象</param>
        private void CommodityDetailInfo(QuoteCardHQ hqCard)
        {
            // Handles a card double-click and HQMouseDoubleClick. IsShowHQ picks the tab layout
            // here. The same flag picks the query path in DataQuerys and the pick column in
            // dgvDefine_CellMouseClick, which is how the three stay consistent.
            if (Config.IsShowHQ)
            {
                CommodityDetailInfoWithHQ(hqCard);
            }
            else
            {
                CommodityDetailInfoWithoutHQ(hqCard);
            }
        }
        /// <summary>
        /// 总览界面商品详细信息
        /// </summary>
        /// <param name="hqCard">商品对象</param>
        private void CommodityDetailInfoWithHQ(QuoteCardHQ hqCard)
        {
            // The whole body is wrapped in a catch that discards exceptions. A failure, such as a
            // name without '(' that makes Substring throw, ends the method quietly with no tab
            // switch.
            try
            {
                bool has = false;
                int index = 0;

                // Set first, because the snapshot reset, btn_MouseClick and the tab handler all
                // read it.
                currentCommodityID = hqCard.CommodityID;

                // Detail tabs are named by commodity ID, so an existing tab is found by name and
                // reused instead of duplicated.
                foreach (TabPage tp in this.tabControlHQ.TabPages)
                {
                    if (tp.Name == hqCard.CommodityID)
                    {
                        has = true;
                        index = this.tabControlHQ.TabPages.IndexOf(tp);
                        break;
                    }
                }
                // A new tab is appended last, so its index is Count - 1. Its snapshots are set to
                // "0" so the first query starts fresh; UpdateCommodityInfo must already have
                // created the entry.
                if (!has)
                {
                    detailCommodityInfo.Add(hqCard.CommodityID);
                    WriteDetailCommodity();
                    AddNewTabPageWithHQ(hqCard.CommodityID, hqCard.CommodityName.Substring(0, hqCard.CommodityName.IndexOf('(')));
                    index = tabControlHQ.TabPages.Count - 1;
                    CommoditySnapshotsDic[currentCommodityID].BuySnapshots = "0";
                    CommoditySnapshotsDic[currentCommodityID].SellSnapshots = "0";
                }
                // The flag stops the tab handler from replaying a button while SelectedIndex
                // changes. TabIndex 1 on button 1 marks it as selected, and the explicit
                // btn_MouseClick then shows the pending-info view.
                isClickHQTab = true;
                PendingDetailBtnDic[hqCard.CommodityID][1].TabIndex = 1;
                PendingDetailBtnDic[hqCard.CommodityID][2].TabIndex = 2;
                this.tabControlHQ.SelectedIndex = index;
                this.tabControlHQ.LastIndex = this.tabControlHQ.SelectedIndex;
                btn_MouseClick(PendingDetailBtnDic[hqCard.CommodityID][1], null);
                isClickHQTab = false;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 总览界面商品详细信息
        /// </summary>
        /// <param name="hqCard">商品对象</param>
        private void CommodityDetailInfoWithoutHQ(QuoteCardHQ hqCard)
        {
            // Same lookup and creation as the market-mode version, but exceptions are not caught
            // here.
            bool has = false;
            int index = 0;

            currentCommodityID = hqCard.CommodityID;

            foreach (TabPage tp in this.tabControlHQ.TabPages)
            {
                if (tp.Name == hqCard.CommodityID)
                {
                    has = true;
                    index = this.tabControlHQ.TabPages.IndexOf(tp);
                    break;
                }
            }
            if (!has)
            {
                detailCommodityInfo.Add(hqCard.CommodityID);
                WriteDetailCommodity();
                AddNewTabPageWithoutHQ(hqCard.CommodityID, hqCard.CommodityName.Substring(0, hqCard.CommodityName.IndexOf('(')));
                index = tabControlHQ.TabPages.Count - 1;
                CommoditySnapshotsDic[currentCommodityID].BuySnapshots = "0";
                CommoditySnapshotsDic[currentCommodityID].SellSnapshots = "0";
            }
            isClickHQTab = true;
            // With buying on, the card's currentBS picks the side. 1 marks button 1 (买挂单) and
            // brings its grid forward; any other value marks button 2 (卖挂单). The tab handler reads
            // these TabIndex values to restore currentBS, so it agrees with the click. Without
            // buying, no buttons exist for this commodity.
            if (Config.isBuyEnable)
            {
                if (hqCard.currentBS == 1)
                {
                    PendingDetailBtnDic[hqCard.CommodityID][1].TabIndex = 1;
                    PendingDetailBtnDic[hqCard.CommodityID][2].TabIndex = 2;
                    btn_MouseClick(PendingDetailBtnDic[hqCard.CommodityID][1], null);
                }
                else
                {
                    PendingDetailBtnDic[hqCard.CommodityID][1].TabIndex = 2;
                    PendingDetailBtnDic[hqCard.CommodityID][2].TabIndex = 1;
                    btn_MouseClick(PendingDetailBtnDic[hqCard.CommodityID][2], null);
                }
            }
            this.tabControlHQ.SelectedIndex = index;
            this.tabControlHQ.LastIndex = this.tabControlHQ.SelectedIndex;
            isClickHQTab = false;
        }
        /// <summary>
        /// 总览界面商品详细信息按钮事件
        /// </summary>
        /// <param name="hqCard">商品对象</param>
        private void DetailClick(QuoteCardHQ hqCard)
        {
            // Acts only when an info address is configured. Every occurrence of the placeholder
            // commdityID in the template is replaced, so with ID A01 a template ending in
            // id=commdityID ends in id=A01.
            if (!string.IsNullOrEmpty(Config.CommodityInfoAddress))
            {
                string url = Config.CommodityInfoAddress.Replace("commdityID", hqCard.CommodityID);
                try
                {
                    // The page is downloaded first and the bytes are thrown away. If the download
                    // throws, for example on an error status, the message box is shown instead of
                    // handing the address to Process.Start.
                    WebClient webClient = new WebClient();
                    webClient.DownloadData(url).ToString();
                    Process.Start(url);
                }
                catch (Exception)
                {
                    MyMessageBox.Show("当前商品未编辑商品详情", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand, CommonMemoryData.GetInstance().SysConfigInfo.SysIcon);
                }
            }
        }

        /// <summary>
        /// 增加一个TabPage
        /// </summary>
        /// <param name="commodityID">商品ID</param>
        /// <param name="commodityName">商品名称</param>
        private void AddNewTabPage(string commodityID, string commodityName)
        {
            // Used by LoadDetailCommodity to rebuild saved tabs. It picks the layout by IsShowHQ,
            // as CommodityDetailInfo does.
            if (Config.IsShowHQ)
            {
                AddNewTabPageWithHQ(commodityID,commodityName);
            }
            else
            {
                AddNewTabPageWithoutHQ(commodityID, commodityName);
            }
        }
        /// <summary>
        /// 增加一个TabPage
        /// </summary>
        /// <param name="commodityID">商品ID</param>
        /// <param name="commodityName">商品名称</param>
        private void AddNewTabPageWithHQ(string commodityID, string commodityName)
        {
            // Builds a market-mode detail tab named by commodity ID: two buttons, code and name
            // labels, a separator and a PendingInfo holding both side grids. It then registers the
            // grids and buttons under the ID.
            TabPage tpPile = new TabPage();
            tpPile.Padding = new Padding(0, 10, 0, 0);
            tpPile.BackColor = SYSCommon.Library.SysColors.BackColor;
            tpPile.Name = commodityID;
            tpPile.Text = commodityName;

            // State 3 labels this button 挂单信息 and state 4 labels the next one 行情信息; btn_MouseClick
            // switches on those labels.
            Button btnPending = new Button();
            SetBtn(btnPending, 3);
            // Kept so the tab handler can place HQForm when a detail tab is selected.
            this.btnPending = btnPending;

            Button btnTransaction = new Button();
            SetBtn(btnTransaction, 4);

            Label tbType = new Label();
            tbType.Text = "商品代码： " + commodityID;
            tbType.ForeColor = SysColors.PickOrderDateForColor;
            tbType.Font = FormStyleConfig.FirmFont;
            tbType.AutoSize = true;
            // The labels are placed after the transaction button's position even when IsShowInHQ
            // keeps that button off the page.
            tbType.Location = new System.Drawing.Point(btnTransaction.Location.X + btnTransaction.Width + 10, btnTransaction.Location.Y + 6);

            tpPile.Controls.Add(btnPending);
            if(Config.IsShowInHQ)
            {
                tpPile.Controls.Add(btnTransaction);
            }
            tpPile.Controls.Add(tbType);

            Label tbPileName = new Label();
            tbPileName.Text = "商品名称： " + commodityName;
            tbPileName.ForeColor = SysColors.PickOrderDateForColor;
            tbPileName.Font = FormStyleConfig.FirmFont;
            tbPileName.AutoSize = true;
            tbPileName.Location = new System.Drawing.Point(tbType.Location.X + tbType.Width + 10, tbType.Location.Y);
            tpPile.Controls.Add(tbPileName);

            Label picLine = new Label();
            picLine.AutoSize = false;
            // Sizes use the page's default width and height before it is added. The four-way
            // anchors then stretch the controls with the page.
            picLine.Size = new Size(tpPile.Width, 5);
            picLine.Location = new Point(0, btnPending.Location.Y + btnPending.Height);
            picLine.BackColor = SysColors.TabHeaderBackColor;
            picLine.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tpPile.Controls.Add(picLine);


            // PendingInfo gets the buy flag; TopLevel false lets this Form sit inside the tab
            // page.
            PendingInfo pendingInfo = new PendingInfo(Config.isBuyEnable);
            MyDataGridViewPage dgvBuy = new MyDataGridViewPage();
            dgvBuy.IsShowTotalRow = false;
            dgvBuy.Dock = DockStyle.Fill;
            DataGridViewHandle.SetDgvStyle(dgvBuy, this, 1);
            dgvBuy.dgvDefine.CellMouseClick += dgvDefine_CellMouseClick;
            dgvBuy.perPageRemember += PerPageRemember;
            // isAddHQ true loads the SaleAddHQCommodityInfo column set. That is the layout whose
            // pick column QueryPendingB fills at Columns.Count - 2.
            InitColumnInfo(dgvBuy, true);
            pendingInfo.DgvBuy = dgvBuy;


            MyDataGridViewPage dgvSell = new MyDataGridViewPage();
            dgvSell.IsShowTotalRow = false;
            dgvSell.Dock = DockStyle.Fill;
            DataGridViewHandle.SetDgvStyle(dgvSell, this, 2);
            dgvSell.dgvDefine.CellMouseClick += dgvDefine_CellMouseClick;
            dgvSell.perPageRemember += PerPageRemember;
            InitColumnInfo(dgvSell, true);
            pendingInfo.DgvSell = dgvSell;

            pendingInfo.TopLevel = false;
            tpPile.Controls.Add(pendingInfo);
            pendingInfo.Location = new Point(btnPending.Location.X, btnPending.Location.Y + btnPending.Height + picLine.Height);
            pendingInfo.Size = new System.Drawing.Size(tpPile.Width, tpPile.Height - pendingInfo.Location.Y);
            pendingInfo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            // Key 1 is the grid styled with 1 and key 2 the grid styled with 2; QueryPendingB
            // fills key 1 and QueryPendingS fills key 2. For a reopened commodity the entries are
            // overwritten, so the dictionaries point at the controls of the live tab.
            this.tabControlHQ.TabPages.Add(tpPile);
            if (PendingDetailInfoDic.ContainsKey(commodityID))
            {
                PendingDetailInfoDic[commodityID][1] = dgvBuy;
                PendingDetailInfoDic[commodityID][2] = dgvSell;
            }
            else
            {
                Dictionary<short, MyDataGridViewPage> dic = new Dictionary<short, MyDataGridViewPage>();
                dic.Add(1, dgvBuy);
                dic.Add(2, dgvSell);
                PendingDetailInfoDic.Add(commodityID, dic);
            }
            // In this layout key 1 holds 挂单信息 and key 2 holds 行情信息.
            if (PendingDetailBtnDic.ContainsKey(commodityID))
            {
                PendingDetailBtnDic[commodityID][1] = btnPending;
                PendingDetailBtnDic[commodityID][2] = btnTransaction;
            }
            else
            {
                Dictionary<short, Button> dicButton = new Dictionary<short, Button>();
                dicButton.Add(1, btnPending);
                dicButton.Add(2, btnTransaction);
                PendingDetailBtnDic.Add(commodityID, dicButton);
            }
        }
        /// <summary>
        /// 增加一个TabPage
        /// </summary>
        /// <param name="commodityID">商品ID</param>
        /// <param name="commodityName">商品名称</param>
        private void AddNewTabPageWithoutHQ(string commodityID, string commodityName)
        {
            // Builds a tab without the market view. With buying on it has two overlapping grids
            // and two side buttons; otherwise one grid fills the page.
            TabPage tpPile = new TabPage();
            tpPile.Padding = new Padding(0, 10, 0, 0);
            tpPile.BackColor = SYSCommon.Library.SysColors.BackColor;
            tpPile.Name = commodityID;
            tpPile.Text = commodityName;
            if (Config.isBuyEnable)
            {
                Button btnBuyPendingInfo = new Button();
                // State 2 gives this button 卖挂单 at the configured X, and state 1 gives the next
                // button 买挂单 one button width to its right. Below, key 1 is the 买挂单 button and key
                // 2 the 卖挂单 button, matching the currentBS values btn_MouseClick sets.
                SetBtn(btnBuyPendingInfo, 2);
                Button btnSellPendingInfo = new Button();
                SetBtn(btnSellPendingInfo, 1);

                tpPile.Controls.Add(btnSellPendingInfo);
                tpPile.Controls.Add(btnBuyPendingInfo);

                // Both grids take the same rectangle under the buttons; btn_MouseClick shows one
                // by calling BringToFront.
                MyDataGridViewPage dgvSell = new MyDataGridViewPage();
                dgvSell.IsShowTotalRow = true;
                dgvSell.Dock = DockStyle.None;
                dgvSell.Location = new Point(btnBuyPendingInfo.Location.X, btnBuyPendingInfo.Location.Y + btnBuyPendingInfo.Height);
                dgvSell.Size = new Size(tpPile.Width, tpPile.Height - dgvSell.Location.Y);
                dgvSell.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                DataGridViewHandle.SetDgvStyle(dgvSell, this, 1);
                dgvSell.dgvDefine.CellMouseClick += dgvDefine_CellMouseClick;
                dgvSell.perPageRemember += PerPageRemember;
                // isAddHQ false loads the SaleHQCommodityInfo column set, whose pick column
                // QueryPending fills at Columns.Count - 1.
                InitColumnInfo(dgvSell, false);
                tpPile.Controls.Add(dgvSell);

                MyDataGridViewPage dgvBuy = new MyDataGridViewPage();
                dgvBuy.IsShowTotalRow = true;
                dgvBuy.Dock = DockStyle.None;
                dgvBuy.Location = new Point(btnBuyPendingInfo.Location.X, btnBuyPendingInfo.Location.Y + btnBuyPendingInfo.Height);
                dgvBuy.Size = new Size(tpPile.Width, tpPile.Height - dgvBuy.Location.Y);
                dgvBuy.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                DataGridViewHandle.SetDgvStyle(dgvBuy, this, 2);
                dgvBuy.dgvDefine.CellMouseClick += new DataGridViewCellMouseEventHandler(dgvDefine_CellMouseClick);
                dgvBuy.perPageRemember += PerPageRemember;
                InitColumnInfo(dgvBuy, false);
                tpPile.Controls.Add(dgvBuy);

                this.tabControlHQ.TabPages.Add(tpPile);
                // Key 1 is the grid styled with 1, shown by 买挂单; key 2 is the grid styled with 2.
                if (PendingDetailInfoDic.ContainsKey(commodityID))
                {
                    PendingDetailInfoDic[commodityID][1] = dgvSell;
                    PendingDetailInfoDic[commodityID][2] = dgvBuy;
                }
                else
                {
                    Dictionary<short, MyDataGridViewPage> dic = new Dictionary<short, MyDataGridViewPage>();
                    dic.Add(1, dgvSell);
                    dic.Add(2, dgvBuy);
                    PendingDetailInfoDic.Add(commodityID, dic);
                }
                if (PendingDetailBtnDic.ContainsKey(commodityID))
                {
                    PendingDetailBtnDic[commodityID][1] = btnSellPendingInfo;
                    PendingDetailBtnDic[commodityID][2] = btnBuyPendingInfo;
                }
                else
                {
                    Dictionary<short, Button> dicButton = new Dictionary<short, Button>();
                    dicButton.Add(1, btnSellPendingInfo);
                    dicButton.Add(2, btnBuyPendingInfo);
                    PendingDetailBtnDic.Add(commodityID, dicButton);
                }
            }
            else
            {
                // Without buying only one grid exists. It is stored under the current currentBS,
                // the same key DataQueryWithoutHQ reads, and no buttons are registered for this
                // commodity.
                MyDataGridViewPage dgvPileInfo = new MyDataGridViewPage();
                dgvPileInfo.IsShowTotalRow = true;
                dgvPileInfo.Dock = DockStyle.Fill;
                DataGridViewHandle.SetDgvStyle(dgvPileInfo, this, 2); 
                dgvPileInfo.dgvDefine.CellMouseClick += new DataGridViewCellMouseEventHandler(dgvDefine_CellMouseClick);
                dgvPileInfo.perPageRemember += PerPageRemember;
                InitColumnInfo(dgvPileInfo, false);
                tpPile.Controls.Add(dgvPileInfo);

                this.tabControlHQ.TabPages.Add(tpPile);
                if (PendingDetailInfoDic.ContainsKey(commodityID))
                {
                    PendingDetailInfoDic[commodityID][currentBS] = dgvPileInfo;
                }
                else
                {
                    Dictionary<short, MyDataGridViewPage> dic = new Dictionary<short, MyDataGridViewPage>();
                    dic.Add(currentBS, dgvPileInfo);
                    PendingDetailInfoDic.Add(commodityID,dic);
                }
            }
        }
        /// <summary>
        /// Given to both panels as UpdateForm in MainForm_Shown; it re-lays and refills all cards.
        /// </summary>
        private void UpdateFormInfo()
        {
            QuoteCardRayout(true);
        }


        #region 行情卡片按钮操作
        /// <summary>
        /// Every detail button gets this style and the btn_MouseClick handler. The text set here is
        /// the key btn_MouseClick switches on, so renaming a label means changing both places.
        /// </summary>
        private void SetBtn(Button btn, short state)
        {
            btn.FlatStyle = FlatStyle.Flat;
            btn.FlatAppearance.BorderSize = 0;
            btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            btn.BackColor = System.Drawing.Color.Transparent;
            btn.BackgroundImage = new System.Drawing.Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/btnBuySell.png");
            btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btn.MouseClick += new MouseEventHandler(btn_MouseClick);
            btn.ForeColor = SYSCommon.Library.SysColors.ForeColor;
            btn.Font = FormStyleConfig.FirmFont;


            switch (state)
            {
                case 1:
                    {
                        btn.Text = "买挂单";
                        // States 1 and 4 sit one scaled button width to the right of states 2 and
                        // 3. With X 10, width 80 and scale 1, states 2 and 3 land at 10 and states
                        // 1 and 4 at 90. Height is also scaled by firmFontScaleX.
                        btn.Location = new Point((int)(FormStyleConfig.controlStyleDic["PendingDetail"]["btnBuySell"].X + FormStyleConfig.controlStyleDic["PendingDetail"]["btnBuySell"].Width * FormStyleConfig.firmFontScaleX), FormStyleConfig.controlStyleDic["PendingDetail"]["btnBuySell"].Y);
                        btn.Size = new Size((int)(FormStyleConfig.controlStyleDic["PendingDetail"]["btnBuySell"].Width * FormStyleConfig.firmFontScaleX), (int)(FormStyleConfig.controlStyleDic["PendingDetail"]["btnBuySell"].Height * FormStyleConfig.firmFontScaleX));
                        break;
                    }
                case 2:
                    {
                        btn.Text = "卖挂单";
                        btn.Location = new Point(FormStyleConfig.controlStyleDic["PendingDetail"]["btnBuySell"].X, FormStyleConfig.controlStyleDic["PendingDetail"]["btnBuySell"].Y);
                        btn.Size = new Size((int)(FormStyleConfig.controlStyleDic["PendingDetail"]["btnBuySell"].Width * FormStyleConfig.firmFontScaleX), (int)(FormStyleConfig.controlStyleDic["PendingDetail"]["btnBuySell"].Height * FormStyleConfig.firmFontScaleX));
                        break;
                    }
                case 3:
                    {
                        btn.Text = "挂单信息";
                        btn.Location = new Point(FormStyleConfig.controlStyleDic["PendingDetail"]["btnBuySell"].X, FormStyleConfig.controlStyleDic["PendingDetail"]["btnBuySell"].Y);
                        btn.Size = new Size((int)(FormStyleConfig.controlStyleDic["PendingDetail"]["btnBuySell"].Width * FormStyleConfig.firmFontScaleX), (int)(FormStyleConfig.controlStyleDic["PendingDetail"]["btnBuySell"].Height*FormStyleConfig.firmFontScaleX));
                        break;
                    }
                case 4:
                    {
                        btn.Text = "行情信息";
                        btn.Location = new Point((int)(FormStyleConfig.controlStyleDic["PendingDetail"]["btnBuySell"].X + FormStyleConfig.controlStyleDic["PendingDetail"]["btnBuySell"].Width * FormStyleConfig.firmFontScaleX), FormStyleConfig.controlStyleDic["PendingDetail"]["btnBuySell"].Y);
                        btn.Size = new Size((int)(FormStyleConfig.controlStyleDic["PendingDetail"]["btnBuySell"].Width * FormStyleConfig.firmFontScaleX), (int)(FormStyleConfig.controlStyleDic["PendingDetail"]["btnBuySell"].Height * FormStyleConfig.firmFontScaleX));
                        break;
                    }
            }
            // AutoSize is turned on last, so the button can grow past the computed size to fit its
            // text.
            btn.AutoSize = true;

        }

        /// <summary>
        /// Handles every detail button and is also called directly with a null event. The clicked
        /// button gets the selected image and the other key of the pair gets the normal one, while
        /// TabIndex records the selected key. It indexes the dictionaries with currentCommodityID,
        /// which callers set to this button's tab.
        /// </summary>
        private void btn_MouseClick(object sender, MouseEventArgs e)
        {
            System.Windows.Forms.Button btn = sender as System.Windows.Forms.Button;
            if (btn == null)
            {
                return;
            }

            btn.BackgroundImage = new System.Drawing.Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/btnBuySellSelected.png");
            switch (btn.Text)
            {
                case "买挂单":
                    currentBS = 1;
                    PendingDetailBtnDic[currentCommodityID][2].BackgroundImage = new System.Drawing.Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/btnBuySell.png");
                    // Brings grid 1 over grid 2 in the same rectangle, so the buy-side rows are
                    // the ones shown.
                    PendingDetailInfoDic[currentCommodityID][1].BringToFront();
                    PendingDetailBtnDic[currentCommodityID][1].TabIndex = 1;
                    PendingDetailBtnDic[currentCommodityID][2].TabIndex = 2;
                    break;
                case "卖挂单":
                    currentBS = 2;
                    PendingDetailBtnDic[currentCommodityID][1].BackgroundImage = new System.Drawing.Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/btnBuySell.png");
                    // Brings grid 2 forward; currentBS 2 makes the next DataQueryWithoutHQ query
                    // side 2.
                    PendingDetailInfoDic[currentCommodityID][2].BringToFront();
                    PendingDetailBtnDic[currentCommodityID][1].TabIndex = 2;
                    PendingDetailBtnDic[currentCommodityID][2].TabIndex = 1;
                    break;
                case "挂单信息":
                    PendingDetailBtnDic[currentCommodityID][2].BackgroundImage = new System.Drawing.Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/btnBuySell.png");
                    // Shows the PendingInfo view on this tab.
                    ChangeForm(btn, 3);
                    PendingDetailBtnDic[currentCommodityID][1].TabIndex = 1;
                    PendingDetailBtnDic[currentCommodityID][2].TabIndex = 2;
                    break;
                case "行情信息":
                    PendingDetailBtnDic[currentCommodityID][1].BackgroundImage = new System.Drawing.Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/btnBuySell.png");
                    // Shows the HQ window instead, when it is on this tab.
                    ChangeForm(btn, 4);
                    PendingDetailBtnDic[currentCommodityID][1].TabIndex = 2;
                    PendingDetailBtnDic[currentCommodityID][2].TabIndex = 1;
                    break;
            }
        }

        /// <summary>
        /// Searches the button's tab page for the view to show: the HQ window for 4, PendingInfo
        /// for 3. The exact-type test matches only those classes. The HQ window is found only on
        /// the tab it was last moved to.
        /// </summary>
        private void ChangeForm(System.Windows.Forms.Button btn, short index)
        {
            foreach (Control item in btn.Parent.Controls)
            {
                if (((item.GetType() == typeof(HQClient.gnnt.View.MainWindow)) && index == 4) || ((item.GetType() == typeof(PendingInfo)) && index == 3))
                {
                    item.Visible = true;
                    item.BringToFront();
                }
            }
        }
        
        /// <summary>
        /// 初始化列信息
        /// </summary>
        /// <param name="dgv"></param>
        private void InitColumnInfo(MyDataGridViewPage dgv,bool isAddHQ)
        {
            // Loads column definitions from one of two ini files under
            // SaleModule/Config/SaleItems: the AddHQ set for market-mode grids, the plain set
            // otherwise. The section name equals the file's base name. A failure is only logged,
            // and the grid keeps whatever columns it had.
            try
            {
                Dictionary<string, string> dicInfo = null;
                if(isAddHQ)
                {
                    iniFile = new IniFile(string.Format("{0}{1}", EnvironmentUtil.GetFullPath("SaleModule/Config/SaleItems/"), "SaleAddHQCommodityInfo.ini"));
                    dicInfo = iniFile.GetAllKeyValue("SaleAddHQCommodityInfo");
                }
                else
                {
                    iniFile = new IniFile(string.Format("{0}{1}", EnvironmentUtil.GetFullPath("SaleModule/Config/SaleItems/"), "SaleHQCommodityInfo.ini"));
                    dicInfo = iniFile.GetAllKeyValue("SaleHQCommodityInfo");
                }
                dicColumnInfo = DataGridViewHandle.GetDataGridViewColumnInfo(dicInfo);
                DataGridViewHandle.InitDataGridViewColumn(dgv.dgvDefine, dicColumnInfo);
            }
            catch (Exception)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("初始化列的信息失败：" + dgv.Name);
            }
        }
        #endregion

        #region 分页
        /// <summary>
        /// 第一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        internal void btnFirstPage_Click(object sender, EventArgs e)
        {
            // Each pager action has a buy handler and a sell handler that only set currentBS; the
            // shared Set method then works on that side.
            currentBS = 1;
            SetFirstPage();
        }

        internal void btnFirstPageSell_Click(object sender, EventArgs e)
        {
            currentBS = 2;
            SetFirstPage();
        }
        /// <summary>
        /// 跳转到第一页
        /// </summary>
        private void SetFirstPage()
        {
            // Each paging step sets that side's snapshot to "0" before querying, so the request
            // does not carry the snapshot of the page just left. DisableBtn is called before the
            // query and EnableBtn in the reply's callback.
            if(this.currentBS == 1)
            {
                this.CommoditySnapshotsDic[currentCommodityID].BuySnapshots = "0";
            }
            else
            {
                this.CommoditySnapshotsDic[currentCommodityID].SellSnapshots = "0";
            }
            this.PendingDetailInfoDic[currentCommodityID][currentBS].PageIndex = 1;
            // Page 1 needs no range check.
            PendingDetailInfoDic[currentCommodityID][currentBS].DisableBtn();
            DataQuerys();
        }
        /// <summary>
        /// 上一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        internal void btnLastPage_Click(object sender, EventArgs e)
        {
            currentBS = 1;
            SetLastPage();
        }

        internal void btnLastPageSell_Click(object sender, EventArgs e)
        {
            currentBS = 2;
            SetLastPage();
        }
        /// <summary>
        /// 跳转上一页
        /// </summary>
        private void SetLastPage()
        {
            if (this.currentBS == 1)
            {
                this.CommoditySnapshotsDic[currentCommodityID].BuySnapshots = "0";
            }
            else
            {
                this.CommoditySnapshotsDic[currentCommodityID].SellSnapshots = "0";
            }
            // Steps back one page and clamps at 1: from page 1 it goes to 0 and is set back to 1.
            this.PendingDetailInfoDic[currentCommodityID][currentBS].PageIndex--;
            if (PendingDetailInfoDic[currentCommodityID][currentBS].PageIndex <= 0)
            {
                PendingDetailInfoDic[currentCommodityID][currentBS].PageIndex = 1;
            }
            PendingDetailInfoDic[currentCommodityID][currentBS].DisableBtn();
            DataQuerys();
        }
        /// <summary>
        /// 下一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        internal void btnNextPage_Click(object sender, EventArgs e)
        {
            currentBS = 1;
            SetNextPage();
        }

        internal void btnNextPageSell_Click(object sender, EventArgs e)
        {
            currentBS = 2;
            SetNextPage();
        }
        /// <summary>
        /// 跳转到下一页
        /// </summary>
        private void SetNextPage()
        {
            if (this.currentBS == 1)
            {
                this.CommoditySnapshotsDic[currentCommodityID].BuySnapshots = "0";
            }
            else
            {
                this.CommoditySnapshotsDic[currentCommodityID].SellSnapshots = "0";
            }
            // Steps forward and clamps at PageCount: with PageCount 5, page 5 goes to 6 and is set
            // back to 5.
            this.PendingDetailInfoDic[currentCommodityID][currentBS].PageIndex++;
            if (PendingDetailInfoDic[currentCommodityID][currentBS].PageIndex > PendingDetailInfoDic[currentCommodityID][currentBS].PageCount)
            {
                PendingDetailInfoDic[currentCommodityID][currentBS].PageIndex = PendingDetailInfoDic[currentCommodityID][currentBS].PageCount;
            }
            PendingDetailInfoDic[currentCommodityID][currentBS].DisableBtn();
            DataQuerys();
        }
        /// <summary>
        /// 最后一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        internal void btnEndPage_Click(object sender, EventArgs e)
        {
            currentBS = 1;
            SetEndPage();
        }

        internal void btnEndPageSell_Click(object sender, EventArgs e)
        {
            currentBS = 2;
            SetEndPage();
        }
        /// <summary>
        /// 跳转到最后一页
        /// </summary>
        private void SetEndPage()
        {
            if (this.currentBS == 1)
            {
                this.CommoditySnapshotsDic[currentCommodityID].BuySnapshots = "0";
            }
            else
            {
                this.CommoditySnapshotsDic[currentCommodityID].SellSnapshots = "0";
            }
            // Jumps straight to PageCount.
            this.PendingDetailInfoDic[currentCommodityID][currentBS].PageIndex = PendingDetailInfoDic[currentCommodityID][currentBS].PageCount;
            PendingDetailInfoDic[currentCommodityID][currentBS].DisableBtn();
            DataQuerys();
        }
        /// <summary>
        /// 跳转
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        internal void btnGo_Click(object sender, EventArgs e)
        {
            currentBS = 1;
            SetGo();
        }

        internal void btnGoSell_Click(object sender, EventArgs e)
        {
            currentBS = 2;
            SetGo();
        }
        /// <summary>
        /// 跳转到指定页
        /// </summary>
        private void SetGo()
        {
            if (this.currentBS == 1)
            {
                this.CommoditySnapshotsDic[currentCommodityID].BuySnapshots = "0";
            }
            else
            {
                this.CommoditySnapshotsDic[currentCommodityID].SellSnapshots = "0";
            }
            // The page typed into SearchPage goes through StrToLong and is used without the clamps
            // the step handlers apply.
            this.PendingDetailInfoDic[currentCommodityID][currentBS].PageIndex = ConvertType.StrToLong(PendingDetailInfoDic[currentCommodityID][currentBS].SearchPage);
            PendingDetailInfoDic[currentCommodityID][currentBS].DisableBtn();
            DataQuerys();
        }

        /// <summary>
        /// Sets the page of the side-1 grid directly, whatever currentBS is, and resets only that
        /// side's snapshot. currentBS itself is not changed.
        /// </summary>
        internal void Search(long page)
        {
            short buySell = 1;
            this.CommoditySnapshotsDic[currentCommodityID].BuySnapshots = "0";
            this.PendingDetailInfoDic[currentCommodityID][buySell].PageIndex = page;
            PendingDetailInfoDic[currentCommodityID][buySell].DisableBtn();
            DataQuerys();
        }

        /// <summary>
        /// Same as Search, for the side-2 grid.
        /// </summary>
        internal void SearchSell(long page)
        {
            short buySell = 2;
            this.CommoditySnapshotsDic[currentCommodityID].SellSnapshots = "0";
            this.PendingDetailInfoDic[currentCommodityID][buySell].PageIndex = page;
            PendingDetailInfoDic[currentCommodityID][buySell].DisableBtn();
            DataQuerys();
        }
        #endregion
        /// <summary>
        /// 数据查询
        /// </summary>
        private void DataQuerys()
        {
            // Entry point for the 1-second timer and every pager action. Market mode refreshes
            // both sides on each call; otherwise only the currentBS side.
            if (Config.IsShowHQ)
            {
                DataQueryWithHQ();
            }
            else
            {
                DataQueryWithoutHQ();
            }
        }
        /// <summary>
        /// 数据查询
        /// </summary>
        private void DataQueryWithHQ()
        {
            // The requested row range comes from the page. With PageIndex 3 and NumPerPage 20,
            // start is (3 - 1) * 20 + 1 = 41 and end is 41 + 20 - 1 = 60. The callback later
            // compares the returned StartNO with this value to drop stale pages.
            var startData = (this.PendingDetailInfoDic[currentCommodityID][1].PageIndex - 1) * this.PendingDetailInfoDic[currentCommodityID][1].NumPerPage + 1;
            var endData = startData + this.PendingDetailInfoDic[currentCommodityID][1].NumPerPage - 1;
            PendingQueryConditionVO condition = new PendingQueryConditionVO();
            condition.BuySell = 1;
            condition.CommodityID = currentCommodityID;
            condition.StartNO = startData.ToString();
            condition.EndNO = endData.ToString();
            // The last snapshot time for side 1 goes out with the request; it is "0" after a
            // reset.
            condition.SnapshotsTime = this.CommoditySnapshotsDic[currentCommodityID].BuySnapshots;
            System.Threading.WaitCallback callback = new System.Threading.WaitCallback(QueryPendingCallbackB);
            // Each side has its own callback, so the two replies can arrive in either order.
            this.pendingQueryService.QueryPendingByAsync(condition, callback);


            var startDataS = (this.PendingDetailInfoDic[currentCommodityID][2].PageIndex - 1) * this.PendingDetailInfoDic[currentCommodityID][2].NumPerPage + 1;
            var endDataS = startDataS + this.PendingDetailInfoDic[currentCommodityID][2].NumPerPage - 1;
            PendingQueryConditionVO conditionS = new PendingQueryConditionVO();
            conditionS.BuySell = 2;
            conditionS.CommodityID = currentCommodityID;
            conditionS.StartNO = startDataS.ToString();
            conditionS.EndNO = endDataS.ToString();
            conditionS.SnapshotsTime = this.CommoditySnapshotsDic[currentCommodityID].SellSnapshots;
            System.Threading.WaitCallback callbackS = new System.Threading.WaitCallback(QueryPendingCallbackS);
            this.pendingQueryService.QueryPendingByAsync(conditionS, callbackS);
        }

        /// <summary>
        /// Runs on whatever thread the service calls back on. Send blocks that thread until
        /// QueryPendingB finishes on the form's thread. Exceptions from QueryPendingB come back
        /// through Send and are logged here.
        /// </summary>
        private void QueryPendingCallbackB(Object o)
        {
            try
            {
                System.Threading.SendOrPostCallback callback = new System.Threading.SendOrPostCallback(QueryPendingB);
                synchronizationContext.Send(callback, o);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("查询当前商品的详细挂单信息回调方法: " + ex.Message);
            }
        }

        /// <summary>
        /// Merges a side-1 reply into grid 1 of currentCommodityID. EnableBtn is called and the
        /// refresh timer started before any check, so the 1-second poll keeps going even after an
        /// empty or stale reply.
        /// </summary>
        private void QueryPendingB(Object o)
        {
            PendingQueryResponseVO result = o as PendingQueryResponseVO;
            this.PendingDetailInfoDic[currentCommodityID][1].EnableBtn();
            if (!this.timerRefreshPending.Enabled)
            {
                this.timerRefreshPending.Start();
            }
            // No result: the rows are kept and only rebound.
            if (result == null || result.Result == null)
            {
                RefreshDgv(1);
                return;
            }
            // IsChange 0 leaves the rows as they are and clears the column-5 highlight. A
            // highlight from a changed value therefore lasts until the next unchanged reply.
            if(result.Result.IsChange == 0)
            {
                for (int j = 0; j < this.PendingDetailInfoDic[currentCommodityID][1].dgvDefine.Rows.Count; j++)
                {
                    this.PendingDetailInfoDic[currentCommodityID][1].dgvDefine.Rows[j].Cells[5].Style.BackColor = SYSCommon.Library.SysColors.BackColor;
                    this.PendingDetailInfoDic[currentCommodityID][1].dgvDefine.Rows[j].Cells[5].Style.SelectionBackColor = SysColors.QuoteDgvRowSelectBackColor;
                }
                RefreshDgv(1);
                return;
            }
            // A reply for a page other than the one now shown is dropped. With PageIndex 3 and 20
            // per page, only StartNO "41" is accepted.
            if(result.Result.StartNO != ((this.PendingDetailInfoDic[currentCommodityID][1].PageIndex - 1) * this.PendingDetailInfoDic[currentCommodityID][1].NumPerPage + 1).ToString())
            {
                RefreshDgv(1);
                return;
            }
            // A reply for another commodity or side is dropped too, for example after a tab switch
            // while it was in flight.
            if (result.Result.CommodityID != currentCommodityID || result.Result.BuySell != 1)
            {
                RefreshDgv(1);
                return;
            }
            // Only accepted replies update the snapshot and the total count used for paging.
            this.CommoditySnapshotsDic[currentCommodityID].BuySnapshots = result.Result.SnapshotsTime;
            this.PendingDetailInfoDic[currentCommodityID][1].TotalCount = result.Result.TotalRecord;
            List<PendingDetailVO> pendingList = JsonUtility.DecodeObject<List<PendingDetailVO>>(result.Result.DataApage);
            if (pendingList != null && pendingList.Count > 0)
            {
                // cellCount is Columns.Count - 1, so the image goes into Columns.Count - 2. That
                // is the column dgvDefine_CellMouseClick treats as the pick column in market mode.
                int cellCount = this.PendingDetailInfoDic[currentCommodityID][1].dgvDefine.Columns.Count - 1;

                int index = 0;
                foreach (PendingDetailVO pa in pendingList)
                {
                    // A null entry keeps its row position: the index moves on and the row is left
                    // untouched.
                    if (pa == null)
                    {
                        index++;
                        continue;
                    }
                    // Rows are reused by position. A row is added only when the page holds more
                    // entries than the grid, and each new row gets the pick image.
                    while (this.PendingDetailInfoDic[currentCommodityID][1].dgvDefine.Rows.Count <= index)
                    {
                        this.PendingDetailInfoDic[currentCommodityID][1].dgvDefine.Rows.Add();
                        this.PendingDetailInfoDic[currentCommodityID][1].dgvDefine.Rows[index].Cells[cellCount - 1].Value = FormStyleConfig.ResizeImage(new System.Drawing.Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/Pending.png"));
                        this.PendingDetailInfoDic[currentCommodityID][1].dgvDefine.scrollV.RefreshScroll();
                    }
                    // A row is fully rewritten only when pa.ON is non-zero and differs from cell
                    // 0; otherwise only cell 5 is compared below.
                    if (pa.ON != 0L)
                    {
                        if (this.PendingDetailInfoDic[currentCommodityID][1].dgvDefine.Rows[index].Cells[0].Value == null || this.PendingDetailInfoDic[currentCommodityID][1].dgvDefine.Rows[index].Cells[0].Value.ToString() != pa.ON.ToString())
                        {
                            this.PendingDetailInfoDic[currentCommodityID][1].dgvDefine.Rows[index].Cells[0].Value = pa.ON.ToString();
                            this.PendingDetailInfoDic[currentCommodityID][1].dgvDefine.Rows[index].Cells[1].Value = currentCommodityID;
                            this.PendingDetailInfoDic[currentCommodityID][1].dgvDefine.Rows[index].Cells[2].Value = this.sellCommodityInfosDic[currentCommodityID].CommodityName;
                            this.PendingDetailInfoDic[currentCommodityID][1].dgvDefine.Rows[index].Cells[3].Value = Convert.ToDouble(pa.OP).ToString("F2");
                            this.PendingDetailInfoDic[currentCommodityID][1].dgvDefine.Rows[index].Cells[4].Value = pa.OQ.ToString();
                            this.PendingDetailInfoDic[currentCommodityID][1].dgvDefine.Rows[index].Cells[5].Value = pa.SQ.ToString();
                            this.PendingDetailInfoDic[currentCommodityID][1].dgvDefine.Rows[index].Cells[6].Value = pa.BI.ToString();
                            // Only the second space-separated part of pa.OT's text is displayed,
                            // so "X Y" shows as "Y". Text with no space makes t[1] throw.
                            string[] t = pa.OT.ToString().Split(' ');
                            this.PendingDetailInfoDic[currentCommodityID][1].dgvDefine.Rows[index].Cells[7].Value = t[1].ToString();
                            // Cell 9 receives the side, "1" here. In market mode SetPickOrder
                            // reads the side from the cell named BuySell.
                            this.PendingDetailInfoDic[currentCommodityID][1].dgvDefine.Rows[index].Cells[9].Value = "1";
                            this.PendingDetailInfoDic[currentCommodityID][1].dgvDefine.Rows[index].Cells[3].Style.ForeColor = SYSCommon.Library.SysColors.PendingDetailPriceColor;
                            this.PendingDetailInfoDic[currentCommodityID][1].dgvDefine.Rows[index].Cells[3].Style.SelectionForeColor = SysColors.PendingDetailPriceColor;
                            this.PendingDetailInfoDic[currentCommodityID][1].dgvDefine.Rows[index].Cells[4].Style.ForeColor = SYSCommon.Library.SysColors.PendingDetailPriceColor;
                            this.PendingDetailInfoDic[currentCommodityID][1].dgvDefine.Rows[index].Cells[4].Style.SelectionForeColor = SysColors.PendingDetailPriceColor;
                            this.PendingDetailInfoDic[currentCommodityID][1].dgvDefine.Rows[index].Cells[5].Style.ForeColor = SYSCommon.Library.SysColors.PendingDetailPriceColor;
                            this.PendingDetailInfoDic[currentCommodityID][1].dgvDefine.Rows[index].Cells[5].Style.SelectionForeColor = SysColors.PendingDetailPriceColor;
                            this.PendingDetailInfoDic[currentCommodityID][1].dgvDefine.Rows[index].Cells[5].Style.BackColor = SYSCommon.Library.SysColors.BackColor;
                            this.PendingDetailInfoDic[currentCommodityID][1].dgvDefine.Rows[index].Cells[5].Style.SelectionBackColor = SysColors.QuoteDgvRowSelectBackColor;
                            index++;
                            continue;
                        }
                    }
                    // For a row with the same pa.ON, a changed non-zero pa.SQ replaces cell 5 and
                    // highlights it with DgvHighColor.
                    if (pa.SQ != 0L && this.PendingDetailInfoDic[currentCommodityID][1].dgvDefine.Rows[index].Cells[5].Value.ToString() != pa.SQ.ToString())
                    {
                        this.PendingDetailInfoDic[currentCommodityID][1].dgvDefine.Rows[index].Cells[5].Value = pa.SQ.ToString();
                        this.PendingDetailInfoDic[currentCommodityID][1].dgvDefine.Rows[index].Cells[5].Style.BackColor = SYSCommon.Library.SysColors.DgvHighColor;
                        this.PendingDetailInfoDic[currentCommodityID][1].dgvDefine.Rows[index].Cells[5].Style.SelectionBackColor = SysColors.DgvHighColor;
                    }
                    index++;
                }
                // Rows past the returned count are deleted at the same position until the grid
                // shrinks. With 20 rows and 15 returned, rows 15 to 19 are removed.
                if (index < PendingDetailInfoDic[currentCommodityID][1].dgvDefine.Rows.Count)
                {
                    int i = index;
                    while (i < PendingDetailInfoDic[currentCommodityID][1].dgvDefine.Rows.Count)
                    {
                        PendingDetailInfoDic[currentCommodityID][1].dgvDefine.Rows.RemoveAt(i);
                    }
                }
            }
            else
            {
                // An empty page clears the grid.
                while (this.PendingDetailInfoDic[currentCommodityID][1].dgvDefine.Rows.Count > 0)
                {
                    PendingDetailInfoDic[currentCommodityID][1].dgvDefine.Rows.RemoveAt(0);
                }
            }
            RefreshDgv(1);
        }

        /// <summary>
        /// Side-2 counterpart of QueryPendingCallbackB, marshalling to QueryPendingS.
        /// </summary>
        private void QueryPendingCallbackS(Object o)
        {
            try
            {
                System.Threading.SendOrPostCallback callback = new System.Threading.SendOrPostCallback(QueryPendingS);
                synchronizationContext.Send(callback, o);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("查询当前商品的详细挂单信息回调方法: " + ex.Message);
            }
        }

        /// <summary>
        /// Side-2 twin of QueryPendingB with the same checks, writing "2" into cell 9. Unlike
        /// QueryPendingB, it catches and logs its own exceptions.
        /// </summary>
        private void QueryPendingS(Object o)
        {
            try
            {
                PendingQueryResponseVO result = o as PendingQueryResponseVO;
                this.PendingDetailInfoDic[currentCommodityID][2].EnableBtn();
                if (!this.timerRefreshPending.Enabled)
                {
                    this.timerRefreshPending.Start();
                }
                if (result == null || result.Result == null)
                {
                    RefreshDgv(2);
                    return;
                }
                if (result.Result.IsChange == 0)
                {
                    for (int j = 0; j < this.PendingDetailInfoDic[currentCommodityID][2].dgvDefine.Rows.Count; j++)
                    {
                        this.PendingDetailInfoDic[currentCommodityID][2].dgvDefine.Rows[j].Cells[5].Style.BackColor = SYSCommon.Library.SysColors.BackColor;
                        this.PendingDetailInfoDic[currentCommodityID][2].dgvDefine.Rows[j].Cells[5].Style.SelectionBackColor = SysColors.QuoteDgvRowSelectBackColor;
                    }
                    RefreshDgv(2);
                    return;
                }
                // Only a reply for the page grid 2 shows now is used; a pager click while the
                // request was out makes its StartNO differ.
                if (result.Result.StartNO != ((this.PendingDetailInfoDic[currentCommodityID][2].PageIndex - 1) * this.PendingDetailInfoDic[currentCommodityID][2].NumPerPage + 1).ToString())
                {
                    RefreshDgv(2);
                    return;
                }
                // A reply for another commodity, or for side 1, goes no further.
                if (result.Result.CommodityID != currentCommodityID || result.Result.BuySell != 2)
                {
                    RefreshDgv(2);
                    return;
                }
                // An accepted reply stores the side-2 snapshot and total for the next poll and for
                // paging.
                this.CommoditySnapshotsDic[currentCommodityID].SellSnapshots = result.Result.SnapshotsTime;
                this.PendingDetailInfoDic[currentCommodityID][2].TotalCount = result.Result.TotalRecord;
                List<PendingDetailVO> pendingList = JsonUtility.DecodeObject<List<PendingDetailVO>>(result.Result.DataApage);
                if (pendingList != null && pendingList.Count > 0)
                {
                    int cellCount = this.PendingDetailInfoDic[currentCommodityID][2].dgvDefine.Columns.Count - 1;


                    int index = 0;
                    foreach (PendingDetailVO pa in pendingList)
                    {
                        if (pa == null)
                        {
                            index++;
                            continue;
                        }
                        while (this.PendingDetailInfoDic[currentCommodityID][2].dgvDefine.Rows.Count <= index)
                        {
                            this.PendingDetailInfoDic[currentCommodityID][2].dgvDefine.Rows.Add();
                            // New rows get the pick image in Columns.Count - 2, as on side 1.
                            this.PendingDetailInfoDic[currentCommodityID][2].dgvDefine.Rows[index].Cells[cellCount - 1].Value = FormStyleConfig.ResizeImage(new System.Drawing.Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/Pending.png"));
                            this.PendingDetailInfoDic[currentCommodityID][2].dgvDefine.scrollV.RefreshScroll();
                        }
                        if (pa.ON != 0L)
                        {
                            if (this.PendingDetailInfoDic[currentCommodityID][2].dgvDefine.Rows[index].Cells[0].Value == null || this.PendingDetailInfoDic[currentCommodityID][2].dgvDefine.Rows[index].Cells[0].Value.ToString() != pa.ON.ToString())
                            {
                                this.PendingDetailInfoDic[currentCommodityID][2].dgvDefine.Rows[index].Cells[0].Value = pa.ON.ToString();
                                this.PendingDetailInfoDic[currentCommodityID][2].dgvDefine.Rows[index].Cells[1].Value = currentCommodityID;
                                this.PendingDetailInfoDic[currentCommodityID][2].dgvDefine.Rows[index].Cells[2].Value = this.sellCommodityInfosDic[currentCommodityID].CommodityName;
                                this.PendingDetailInfoDic[currentCommodityID][2].dgvDefine.Rows[index].Cells[3].Value = Convert.ToDouble(pa.OP).ToString("F2");
                                this.PendingDetailInfoDic[currentCommodityID][2].dgvDefine.Rows[index].Cells[4].Value = pa.OQ.ToString();
                                this.PendingDetailInfoDic[currentCommodityID][2].dgvDefine.Rows[index].Cells[5].Value = pa.SQ.ToString();
                                this.PendingDetailInfoDic[currentCommodityID][2].dgvDefine.Rows[index].Cells[6].Value = pa.BI.ToString();
                                string[] t = pa.OT.ToString().Split(' ');
                                // As on side 1, only the second space-separated part of pa.OT's
                                // text is displayed.
                                this.PendingDetailInfoDic[currentCommodityID][2].dgvDefine.Rows[index].Cells[7].Value = t[1].ToString();
                                this.PendingDetailInfoDic[currentCommodityID][2].dgvDefine.Rows[index].Cells[9].Value = "2";
                                this.PendingDetailInfoDic[currentCommodityID][2].dgvDefine.Rows[index].Cells[3].Style.ForeColor = SYSCommon.Library.SysColors.PendingDetailPriceColor;
                                this.PendingDetailInfoDic[currentCommodityID][2].dgvDefine.Rows[index].Cells[3].Style.SelectionForeColor = SysColors.PendingDetailPriceColor;
                                this.PendingDetailInfoDic[currentCommodityID][2].dgvDefine.Rows[index].Cells[4].Style.ForeColor = SYSCommon.Library.SysColors.PendingDetailPriceColor;
                                this.PendingDetailInfoDic[currentCommodityID][2].dgvDefine.Rows[index].Cells[4].Style.SelectionForeColor = SysColors.PendingDetailPriceColor;
                                this.PendingDetailInfoDic[currentCommodityID][2].dgvDefine.Rows[index].Cells[5].Style.ForeColor = SYSCommon.Library.SysColors.PendingDetailPriceColor;
                                this.PendingDetailInfoDic[currentCommodityID][2].dgvDefine.Rows[index].Cells[5].Style.SelectionForeColor = SysColors.PendingDetailPriceColor;
                                this.PendingDetailInfoDic[currentCommodityID][2].dgvDefine.Rows[index].Cells[5].Style.BackColor = SYSCommon.Library.SysColors.BackColor;
                                this.PendingDetailInfoDic[currentCommodityID][2].dgvDefine.Rows[index].Cells[5].Style.SelectionBackColor = SysColors.QuoteDgvRowSelectBackColor;
                                index++;
                                continue;
                            }
                        }
                        if (pa.SQ != 0L && this.PendingDetailInfoDic[currentCommodityID][2].dgvDefine.Rows[index].Cells[5].Value.ToString() != pa.SQ.ToString())
                        {
                            this.PendingDetailInfoDic[currentCommodityID][2].dgvDefine.Rows[index].Cells[5].Value = pa.SQ.ToString();
                            this.PendingDetailInfoDic[currentCommodityID][2].dgvDefine.Rows[index].Cells[5].Style.BackColor = SYSCommon.Library.SysColors.DgvHighColor;
                            this.PendingDetailInfoDic[currentCommodityID][2].dgvDefine.Rows[index].Cells[5].Style.SelectionBackColor = SysColors.DgvHighColor;
                        }
                        index++;
                    }
                    // Surplus rows are removed the same way as on side 1.
                    if (index < PendingDetailInfoDic[currentCommodityID][2].dgvDefine.Rows.Count)
                    {
                        int i = index;
                        while (i < PendingDetailInfoDic[currentCommodityID][2].dgvDefine.Rows.Count)
                        {
                            PendingDetailInfoDic[currentCommodityID][2].dgvDefine.Rows.RemoveAt(i);
                        }
                    }
                }
                else
                {
                    while (this.PendingDetailInfoDic[currentCommodityID][2].dgvDefine.Rows.Count > 0)
                    {
                        PendingDetailInfoDic[currentCommodityID][2].dgvDefine.Rows.RemoveAt(0);
                    }
                }
                RefreshDgv(2);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("查询挂单信息更新界面数据报错: " + ex.Message);
            }
        }
        /// <summary>
        /// 数据查询
        /// </summary>
        private void DataQueryWithoutHQ()
        {
            // Queries only the side in currentBS, with the same row-range arithmetic as market
            // mode and that side's snapshot.
            var startData = (this.PendingDetailInfoDic[currentCommodityID][currentBS].PageIndex - 1) * this.PendingDetailInfoDic[currentCommodityID][currentBS].NumPerPage + 1;
            var endData = startData + this.PendingDetailInfoDic[currentCommodityID][currentBS].NumPerPage - 1;
            PendingQueryConditionVO condition = new PendingQueryConditionVO();
            condition.BuySell = currentBS;
            condition.CommodityID = currentCommodityID;
            condition.StartNO = startData.ToString();
            condition.EndNO = endData.ToString();
            if (currentBS == 1)
            {
                condition.SnapshotsTime = this.CommoditySnapshotsDic[currentCommodityID].BuySnapshots;
            }
            else
            {
                condition.SnapshotsTime = this.CommoditySnapshotsDic[currentCommodityID].SellSnapshots;
            }
            System.Threading.WaitCallback callback = new System.Threading.WaitCallback(QueryPendingCallback);
            this.pendingQueryService.QueryPendingByAsync(condition, callback);
        }

        /// <summary>
        /// Marshals the reply to QueryPending on the form's thread, as the market-mode callbacks
        /// do.
        /// </summary>
        private void QueryPendingCallback(Object o)
        {
            try
            {
                System.Threading.SendOrPostCallback callback = new System.Threading.SendOrPostCallback(QueryPending);
                synchronizationContext.Send(callback, o);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("查询当前商品的详细挂单信息回调方法: " + ex.Message);
            }
        }

        /// <summary>
        /// Merges into the grid for currentBS as it stands when the reply arrives. If the side
        /// changed in the meantime, the BuySell check below discards the reply.
        /// </summary>
        private void QueryPending(Object o)
        {
            PendingQueryResponseVO result = o as PendingQueryResponseVO;
            this.PendingDetailInfoDic[currentCommodityID][currentBS].EnableBtn();
            // EnableBtn is called and polling restarted before the checks, as in the market-mode
            // callbacks.
            if (!this.timerRefreshPending.Enabled)
            {
                this.timerRefreshPending.Start();
            }
            if (result == null || result.Result == null)
            {
                RefreshDgv(currentBS);
                return;
            }
            // Unchanged reply: the highlight is cleared and the rows are kept.
            if (result.Result.IsChange == 0)
            {
                for (int j = 0; j < this.PendingDetailInfoDic[currentCommodityID][currentBS].dgvDefine.Rows.Count; j++)
                {
                    this.PendingDetailInfoDic[currentCommodityID][currentBS].dgvDefine.Rows[j].Cells[5].Style.BackColor = SYSCommon.Library.SysColors.BackColor;
                    this.PendingDetailInfoDic[currentCommodityID][currentBS].dgvDefine.Rows[j].Cells[5].Style.SelectionBackColor = SysColors.QuoteDgvRowSelectBackColor;
                }
                RefreshDgv(currentBS);
                return;
            }
            // A reply for a page no longer shown is dropped.
            if (result.Result.StartNO != ((this.PendingDetailInfoDic[currentCommodityID][currentBS].PageIndex - 1) * this.PendingDetailInfoDic[currentCommodityID][currentBS].NumPerPage + 1).ToString())
            {
                RefreshDgv(currentBS);
                return;
            }
            // A mismatched commodity or side returns without rebinding, unlike in the market-mode
            // callbacks.
            if (result.Result.CommodityID != currentCommodityID || result.Result.BuySell != currentBS)
            {
                return;
            }
            // The snapshot is stored for the side that was queried.
            if (currentBS == 1)
            {
                this.CommoditySnapshotsDic[currentCommodityID].BuySnapshots = result.Result.SnapshotsTime;
            }
            else
            {
                this.CommoditySnapshotsDic[currentCommodityID].SellSnapshots = result.Result.SnapshotsTime;
            }
            this.PendingDetailInfoDic[currentCommodityID][currentBS].TotalCount = result.Result.TotalRecord;
            List<PendingDetailVO> pendingList = JsonUtility.DecodeObject<List<PendingDetailVO>>(result.Result.DataApage);
            if (pendingList != null && pendingList.Count > 0)
            {
                // Here the image goes into the last column, Columns.Count - 1, the pick column
                // when IsShowHQ is off.
                int cellCount = this.PendingDetailInfoDic[currentCommodityID][currentBS].dgvDefine.Columns.Count - 1;
                int index = 0;
                foreach (PendingDetailVO pa in pendingList)
                {
                    if (pa == null)
                    {
                        index++;
                        continue;
                    }
                    while (this.PendingDetailInfoDic[currentCommodityID][currentBS].dgvDefine.Rows.Count <= index)
                    {
                        this.PendingDetailInfoDic[currentCommodityID][currentBS].dgvDefine.Rows.Add();
                        this.PendingDetailInfoDic[currentCommodityID][currentBS].dgvDefine.Rows[index].Cells[cellCount].Value = FormStyleConfig.ResizeImage(new System.Drawing.Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/Pending.png"));
                        this.PendingDetailInfoDic[currentCommodityID][currentBS].dgvDefine.scrollV.RefreshScroll();
                    }

                    if (pa.ON != 0L)
                    {
                        if (this.PendingDetailInfoDic[currentCommodityID][currentBS].dgvDefine.Rows[index].Cells[0].Value == null || this.PendingDetailInfoDic[currentCommodityID][currentBS].dgvDefine.Rows[index].Cells[0].Value.ToString() != pa.ON.ToString())
                        {
                            this.PendingDetailInfoDic[currentCommodityID][currentBS].dgvDefine.Rows[index].Cells[0].Value = pa.ON.ToString();
                            this.PendingDetailInfoDic[currentCommodityID][currentBS].dgvDefine.Rows[index].Cells[1].Value = currentCommodityID;
                            this.PendingDetailInfoDic[currentCommodityID][currentBS].dgvDefine.Rows[index].Cells[2].Value = this.sellCommodityInfosDic[currentCommodityID].CommodityName;
                            this.PendingDetailInfoDic[currentCommodityID][currentBS].dgvDefine.Rows[index].Cells[3].Value = Convert.ToDouble(pa.OP).ToString("F2");
                            this.PendingDetailInfoDic[currentCommodityID][currentBS].dgvDefine.Rows[index].Cells[4].Value = pa.OQ.ToString();
                            this.PendingDetailInfoDic[currentCommodityID][currentBS].dgvDefine.Rows[index].Cells[5].Value = pa.SQ.ToString();
                            this.PendingDetailInfoDic[currentCommodityID][currentBS].dgvDefine.Rows[index].Cells[6].Value = pa.BI.ToString();
                            // The full pa.OT text is displayed, and no side is written into cell 9
                            // in this layout.
                            this.PendingDetailInfoDic[currentCommodityID][currentBS].dgvDefine.Rows[index].Cells[7].Value = pa.OT.ToString();
                            this.PendingDetailInfoDic[currentCommodityID][currentBS].dgvDefine.Rows[index].Cells[3].Style.ForeColor = SYSCommon.Library.SysColors.PendingDetailPriceColor;
                            this.PendingDetailInfoDic[currentCommodityID][currentBS].dgvDefine.Rows[index].Cells[3].Style.SelectionForeColor = SysColors.PendingDetailPriceColor;
                            this.PendingDetailInfoDic[currentCommodityID][currentBS].dgvDefine.Rows[index].Cells[4].Style.ForeColor = SYSCommon.Library.SysColors.PendingDetailPriceColor;
                            this.PendingDetailInfoDic[currentCommodityID][currentBS].dgvDefine.Rows[index].Cells[4].Style.SelectionForeColor = SysColors.PendingDetailPriceColor;
                            this.PendingDetailInfoDic[currentCommodityID][currentBS].dgvDefine.Rows[index].Cells[5].Style.ForeColor = SYSCommon.Library.SysColors.PendingDetailPriceColor;
                            this.PendingDetailInfoDic[currentCommodityID][currentBS].dgvDefine.Rows[index].Cells[5].Style.SelectionForeColor = SysColors.PendingDetailPriceColor;
                            this.PendingDetailInfoDic[currentCommodityID][currentBS].dgvDefine.Rows[index].Cells[5].Style.BackColor = SYSCommon.Library.SysColors.BackColor;
                            this.PendingDetailInfoDic[currentCommodityID][currentBS].dgvDefine.Rows[index].Cells[5].Style.SelectionBackColor = SysColors.QuoteDgvRowSelectBackColor;
                            index++;
                            continue;
                        }
                    }
                    if (pa.SQ != 0L && this.PendingDetailInfoDic[currentCommodityID][currentBS].dgvDefine.Rows[index].Cells[5].Value.ToString() != pa.SQ.ToString())
                    {
                        this.PendingDetailInfoDic[currentCommodityID][currentBS].dgvDefine.Rows[index].Cells[5].Value = pa.SQ.ToString();
                        this.PendingDetailInfoDic[currentCommodityID][currentBS].dgvDefine.Rows[index].Cells[5].Style.BackColor = SYSCommon.Library.SysColors.DgvHighColor;
                        this.PendingDetailInfoDic[currentCommodityID][currentBS].dgvDefine.Rows[index].Cells[5].Style.SelectionBackColor = SysColors.DgvHighColor;
                    }
                    index++;
                }
                if (index < PendingDetailInfoDic[currentCommodityID][currentBS].dgvDefine.Rows.Count)
                {
                    int i = index;
                    while (i < PendingDetailInfoDic[currentCommodityID][currentBS].dgvDefine.Rows.Count)
                    {
                        PendingDetailInfoDic[currentCommodityID][currentBS].dgvDefine.Rows.RemoveAt(i);
                    }
                }
            }
            else
            {
                // An empty page clears the grid.
                while (this.PendingDetailInfoDic[currentCommodityID][currentBS].dgvDefine.Rows.Count > 0)
                {
                    PendingDetailInfoDic[currentCommodityID][currentBS].dgvDefine.Rows.RemoveAt(0);
                }
            }
            RefreshDgv(currentBS);
        }

        /// <summary>
        /// Rebinds the given side's grid of currentCommodityID and refreshes its scroll bar. Every
        /// non-throwing path of the callbacks ends here except the mismatch return in QueryPending.
        /// </summary>
        private void RefreshDgv(short BS)
        {
            this.PendingDetailInfoDic[currentCommodityID][BS].ReBinding(false);
            this.PendingDetailInfoDic[currentCommodityID][BS].dgvDefine.scrollV.RefreshScroll();
        }


        /// <summary>
        /// 挂单查询回调方法
        /// </summary>
        /// <param name="o"></param>
        private void QuerySellCommodityInfoCallback(Object o)
        {
            // Used by the tab handler, RefreshData and the 3-second timer. Send runs
            // QuerySellCommodityInfo on the form's thread, and its exceptions are logged here.
            try
            {
                System.Threading.SendOrPostCallback callback = new System.Threading.SendOrPostCallback(QuerySellCommodityInfo);
                synchronizationContext.Send(callback, o);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("卖出商品查询回调出错: " + ex.Message);
            }
        }
        /// <summary>
        /// 挂单查询
        /// </summary>
        /// <param name="o"></param>
        private void QuerySellCommodityInfo(Object o)
        {
            // The spinner is hidden and the panel shown first, whatever the outcome.
            allLoadingCircle.Visible = false;
            allLoadingCircle.Active = false;
            pnlAllCommodity.Visible = true;
            SellCommodityQueryResponseVO result = o as SellCommodityQueryResponseVO;
            // A missing result or negative RetCode only matters when nothing is loaded yet. Then
            // the refresh placeholder replaces the cards, the favourites tab shows its
            // placeholder, and the 3-second timer stops, so polling waits for the refresh button.
            // With data already loaded, the old cards stay.
            if (result == null || result.ResultList == null || result.ResultList.ResultCollection == null || ((CommunicateInterface.Zenvovel.VO.XmlVO.ResultVO)result.Result).RetCode < 0)
            {
                if (sellCommodityInfosDic.Count == 0)
                {
                    refresh.Visible = true;
                    if (tabControlHQ.SelectedIndex == (Config.IsShowTopHQ ? 2 : 1))
                    {
                        pnlOwnCommodity.Visible = false;
                        addOwnCommodity.Visible = true;
                    }
                    timerRefreshAllCom.Stop();
                    pnlAllCommodity.Visible = false;
                }
                return;
            }
            // A non-empty RePaint clears all cached commodity data, so UpdateCommodityInfo
            // rebuilds from this reply. The filter list is refilled with every ID, which drops any
            // active search. ownCommodityInfo itself is kept.
            if (!string.IsNullOrEmpty(result.Result.RePaint))
            {
                this.sellCommodityInfosDic.Clear();
                this.ownCommodityInfosDic.Clear();
                this.filterCommodityInfoList.Clear();
                this.CommoditySnapshotsDic.Clear();
            }
            List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO.SellCommodityResultCollectionVO> resultList = result.ResultList.ResultCollection;
            // An empty list is handled like a failure when the caches are empty, as right after a
            // RePaint; otherwise the cards are redrawn from cached data.
            if (resultList == null || resultList.Count <= 0)
            {
                if (sellCommodityInfosDic.Count == 0)
                {
                    refresh.Visible = true;
                    if (tabControlHQ.SelectedIndex == (Config.IsShowTopHQ ? 2 : 1))
                    {
                        pnlOwnCommodity.Visible = false;
                        addOwnCommodity.Visible = true;
                    }
                    timerRefreshAllCom.Stop();
                    pnlAllCommodity.Visible = false;
                }
                else
                {
                    QuoteCardRayout(true);
                }                
                return;
            }
            // A usable reply restarts the 3-second timer if it had stopped.
            if (!this.timerRefreshAllCom.Enabled)
            {
                this.timerRefreshAllCom.Start();
            }
            

            //更新商品信息
            UpdateCommodityInfo(resultList);
            //刷新界面商品信息
            QuoteCardRayout(true);
            //加载未关闭详细信息界面
            LoadDetailCommodity();

        }
        /// <summary>
        /// 更新商品信息
        /// </summary>
        /// <param name="resultList">商品数据列表</param>
        private void UpdateCommodityInfo(List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO.SellCommodityResultCollectionVO> resultList)
        {
            // Two paths. While sellCommodityInfosDic is empty the whole list is rebuilt;
            // afterwards only commodities already known are updated in place. An ID that first
            // appears in a later reply is ignored until a RePaint clears the cache.
            if (this.sellCommodityInfosDic.Count == 0)
            {
                this.sellCommodityInfosDic.Clear();
                this.ownCommodityInfosDic.Clear();
                foreach (SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO.SellCommodityResultCollectionVO res in resultList)
                {
                    QuoteCardDataVO newInfo = new QuoteCardDataVO();
                    newInfo.CommodityID = res.CommodityID;
                    newInfo.CommodityName = res.CommodityName;
                    // Prices use the "n" format, two decimals with group separators in the current
                    // culture. Under an English culture 1234.5 becomes "1,234.50" and 0 becomes
                    // "0.00", the text the card fillers show as "--".
                    newInfo.SellLowPrice = res.LowPrice.ToString("n");
                    newInfo.SellHighPrice = res.HighPrice.ToString("n");
                    newInfo.SellCount = (long)res.Qty;
                    newInfo.BuyLowPrice = res.BuyLowPrice.ToString("n");
                    newInfo.BuyHighPrice = res.BuyHighPrice.ToString("n");
                    newInfo.BuyCount = (long)res.BuyQty;
                    newInfo.BuyHighPriceCount = res.BuyHighPriceCount;
                    newInfo.SellLowPriceCount = res.SellLowPriceCount;
                    newInfo.MinQty = res.MinQty;
                    // Dictionary.Add throws if one reply lists the same ID twice.
                    this.sellCommodityInfosDic.Add(newInfo.CommodityID, newInfo);
                    filterCommodityInfoList.Add(newInfo.CommodityID);
                    if (this.ownCommodityInfo.Contains(newInfo.CommodityID))
                    {
                        this.ownCommodityInfosDic.Add(newInfo.CommodityID, newInfo);
                    }

                    // Each commodity starts with both snapshots at "0"; the detail code indexes
                    // this entry without checking.
                    this.CommoditySnapshotsDic.Add(newInfo.CommodityID, new CommoditySnapshots("0", "0"));
                }
                // Favourites no longer offered are dropped; i-- rechecks the item that moved into
                // the removed slot.
                for (int i = 0; i < ownCommodityInfo.Count; i++)
                {
                    if (!this.sellCommodityInfosDic.ContainsKey(ownCommodityInfo[i]))
                    {
                        ownCommodityInfo.RemoveAt(i);
                        i--;
                    }
                }
                for (int i = 0; i < this.tabControlHQ.TabPages.Count; i++)
                {
                    TabPage tp = this.tabControlHQ.TabPages[i];
                    if (!this.sellCommodityInfosDic.ContainsKey(tp.Name))
                    {
                        // Detail tabs whose commodity is gone are removed. Indexes up to the
                        // favourites tab are the fixed tabs and are never removed. i-- keeps the
                        // next tab from being skipped. detailCommodityInfo is not changed here.
                        if (i > (Config.IsShowTopHQ ? 2 : 1))
                        {
                            this.tabControlHQ.TabPages.RemoveAt(i);
                            i--;
                        }
                    }
                }
            }
            else
            {
                foreach (SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO.SellCommodityResultCollectionVO res in resultList)
                {
                    // The sell entry and the favourite entry are each updated by ID.
                    if (this.sellCommodityInfosDic.ContainsKey(res.CommodityID))
                    {
                        QuoteCardDataVO updateInfo = this.sellCommodityInfosDic[res.CommodityID];
                        updateInfo.CommodityName = res.CommodityName;
                        updateInfo.SellLowPrice = res.LowPrice.ToString("n");
                        updateInfo.SellHighPrice = res.HighPrice.ToString("n");
                        updateInfo.SellCount = (long)res.Qty;
                        updateInfo.BuyLowPrice = res.BuyLowPrice.ToString("n");
                        updateInfo.BuyHighPrice = res.BuyHighPrice.ToString("n");
                        updateInfo.BuyCount = (long)res.BuyQty;
                        updateInfo.BuyHighPriceCount = res.BuyHighPriceCount;
                        updateInfo.SellLowPriceCount = (long)res.SellLowPriceCount;
                        updateInfo.MinQty = res.MinQty;
                    }
                    if (ownCommodityInfosDic.ContainsKey(res.CommodityID))
                    {
                        QuoteCardDataVO updateInfo = this.ownCommodityInfosDic[res.CommodityID];
                        updateInfo.CommodityName = res.CommodityName;
                        updateInfo.SellLowPrice = res.LowPrice.ToString("n");
                        updateInfo.SellHighPrice = res.HighPrice.ToString("n");
                        updateInfo.SellCount = (long)res.Qty;
                        updateInfo.BuyLowPrice = res.BuyLowPrice.ToString("n");
                        updateInfo.BuyHighPrice = res.BuyHighPrice.ToString("n");
                        updateInfo.BuyCount = (long)res.BuyQty;
                        updateInfo.BuyHighPriceCount = res.BuyHighPriceCount;
                        updateInfo.SellLowPriceCount = (long)res.SellLowPriceCount;
                        updateInfo.MinQty = res.MinQty;
                    }
                }
            }
        }

        /// <summary>
        /// 行情卡片界面绘制
        /// </summary>
        /// <param name="isCalculate">是否重绘背景</param>
        private void QuoteCardRayout(bool isCalculate)
        {
            // Given to both panels as UpdateData. With isCalculate true, the card pools grow and
            // are positioned and the page counts recomputed; with false only the card contents are
            // refilled.
            if (isCalculate)
            {
                //主页界面初始化
                AllQuoteCardRayout();
                //自选商品界面绘制初始化
                OwnQuoteCardRayout();
            }
            //加载数据
            UpdateDataInfo(isCalculate);
        }

        /// <summary>
        /// 总览卡片界面绘制
        /// </summary>
        private void AllQuoteCardRayout()
        {
            //待添加的行情卡片大小
            int maxCount = (int)pnlAllCommodity.countH * pnlAllCommodity.countV;
            //添加行情卡片
            while (commodityHQs.Count < maxCount)
            {
                // New cards are created until the pool matches the panel's countH × countV slots;
                // the pool never shrinks.
                QuoteCardHQ hqNew = new QuoteCardHQ();
                this.SetPendingCard(hqNew);
                commodityHQs.Add(hqNew);
                this.pnlAllCommodity.Controls.Add(hqNew);
            }
            // top holds the X coordinate and left holds the Y: X starts at CardSplit.X and Y at
            // CardSplit.Y.
            int top = FormStyleConfig.controlStyleDic["PendingCardHQ"]["CardSplit"].X;
            int left = FormStyleConfig.controlStyleDic["PendingCardHQ"]["CardSplit"].Y;
            int width = pnlAllCommodity.Width ;
            // When the panel shows a scroll bar, a 12-pixel strip, scaled through ResizeX, is kept
            // free.
            if(pnlAllCommodity.hasScroll())
            {
                width -= ControlLayout.ResizeX(12);
            }
            //绘制行情卡片界面
            foreach (QuoteCardHQ hq in commodityHQs)
            {
                // Cards flow left to right and wrap when the next one would reach the usable
                // width. With width 943, card width 200 and split 10, cards go to X 10, 220, 430
                // and 640; the fifth would end at 1050, so it wraps to X 10 one row lower. Hidden
                // cards are positioned too.
                if (top + hq.Width < width)
                {
                    hq.Location = new Point(top, left);
                    top += hq.Width + FormStyleConfig.controlStyleDic["PendingCardHQ"]["CardSplit"].X;
                }
                else
                {
                    top = FormStyleConfig.controlStyleDic["PendingCardHQ"]["CardSplit"].X;
                    left += hq.Height + FormStyleConfig.controlStyleDic["PendingCardHQ"]["CardSplit"].Y;
                    hq.Location = new Point(top, left);
                    top += hq.Width + FormStyleConfig.controlStyleDic["PendingCardHQ"]["CardSplit"].X;
                }
            }
        }

        /// <summary>
        /// 自选商品界面绘制-绘制界面
        /// </summary>
        private void OwnQuoteCardRayout()
        {
            //待添加的行情卡片大小
            int maxCount = pnlOwnCommodity.countH * pnlOwnCommodity.countV;
            //添加行情卡片
            while (ownCommodityHQs.Count < maxCount)
            {
                // Same pool growth and wrapping as the all-commodities panel, applied to the
                // favourites panel.
                QuoteCardHQ hqNew = new QuoteCardHQ();
                this.SetPendingCard(hqNew);
                ownCommodityHQs.Add(hqNew);
                pnlOwnCommodity.Controls.Add(hqNew);
            }
            //绘制行情卡片界面
            int width = pnlOwnCommodity.Width;
            if (pnlOwnCommodity.hasScroll())
            {
                width -= ControlLayout.ResizeX(12);
            }
            int top = FormStyleConfig.controlStyleDic["PendingCardHQ"]["CardSplit"].X;
            int left = FormStyleConfig.controlStyleDic["PendingCardHQ"]["CardSplit"].Y;
            foreach (QuoteCardHQ hq in ownCommodityHQs)
            {
                if (top + hq.Width < width)
                {
                    hq.Location = new Point(top, left);
                    top += hq.Width + FormStyleConfig.controlStyleDic["PendingCardHQ"]["CardSplit"].X;
                }
                else
                {
                    top = FormStyleConfig.controlStyleDic["PendingCardHQ"]["CardSplit"].X;
                    left += hq.Height + FormStyleConfig.controlStyleDic["PendingCardHQ"]["CardSplit"].Y;
                    hq.Location = new Point(top, left);
                    top += hq.Width + FormStyleConfig.controlStyleDic["PendingCardHQ"]["CardSplit"].X;
                }
            }
        }

        /// <summary>
        /// 界面行情卡片属性设置
        /// </summary>
        /// <param name="quoteCard">行情对象</param>
        private void SetPendingCard(QuoteCardHQ quoteCard)
        {
            // Card size and top band use the configured sizes times the firm-font scales, the same
            // formula SetControl gives the panels.
            quoteCard.Width = (int)(FormStyleConfig.controlStyleDic["PendingCardHQ"]["PendingCard"].Width * FormStyleConfig.firmFontScaleX);
            quoteCard.Height = (int)(FormStyleConfig.controlStyleDic["PendingCardHQ"]["PendingCard"].Height * FormStyleConfig.firmFontScaleY);
            quoteCard.TopHeight = (int)(FormStyleConfig.controlStyleDic["PendingCardHQ"]["TopHeight"].Height * FormStyleConfig.firmFontScaleY);
            quoteCard.Font = FormStyleConfig.FirmFont;
            quoteCard.TopBackColor = SysColors.TabHeaderBackColor;
            quoteCard.TopForeColor = SysColors.TabHeaderForeColor;
            quoteCard.LowPriceColor = SysColors.DownColor;
            quoteCard.HighPriceColor = SYSCommon.Library.SysColors.UpColor;
            quoteCard.IsBuyEnable = Config.isBuyEnable;
            quoteCard.ScaleX =(double)(ControlLayout.controlScaleX * FormStyleConfig.firmFontScaleX);
            quoteCard.ScaleY =(double)( ControlLayout.controlScaleY * FormStyleConfig.firmFontScaleY);
            // With buying on, the buy labels are shown, every font is the firm font, and each buy
            // and sell field gets a scaled position. Otherwise the buy labels are hidden and the
            // price fonts use the query font.
            if (Config.isBuyEnable)
            {
                quoteCard.lbBuy.Visible = true;
                quoteCard.lbBuyCount.Visible = true;
                quoteCard.lbBuyCountValue.Visible = true;
                quoteCard.lbBuyHighPrice.Visible = true;
                quoteCard.lbBuyHighPriceValue.Visible = true;
                quoteCard.lbBuyLowPrice.Visible = true;
                quoteCard.lbBuyLowPriceValue.Visible = true;
                quoteCard.lbBuyHighPriceCount.Visible = true;
                quoteCard.lbBuyHighPriceCountValue.Visible = true;
                quoteCard.lbSell.Visible = true;

                quoteCard.LabelFont = FormStyleConfig.FirmFont;
                quoteCard.LowPriceFont = FormStyleConfig.FirmFont;
                quoteCard.HighPriceFont = FormStyleConfig.FirmFont;
                quoteCard.CountFont = FormStyleConfig.FirmFont;
            
                quoteCard.SellLowPriceLocation = new Point((int)(FormStyleConfig.controlStyleDic["PendingCardHQ"]["SellLowPrice"].X * FormStyleConfig.firmFontScaleX), (int)(FormStyleConfig.controlStyleDic["PendingCardHQ"]["SellLowPrice"].Y * FormStyleConfig.firmFontScaleY));
                quoteCard.SellHighPriceLocation = new Point((int)(FormStyleConfig.controlStyleDic["PendingCardHQ"]["SellHighPrice"].X * FormStyleConfig.firmFontScaleX), (int)(FormStyleConfig.controlStyleDic["PendingCardHQ"]["SellHighPrice"].Y * FormStyleConfig.firmFontScaleY));
                quoteCard.SellCountLocation = new Point((int)(FormStyleConfig.controlStyleDic["PendingCardHQ"]["SellCount"].X * FormStyleConfig.firmFontScaleX), (int)(FormStyleConfig.controlStyleDic["PendingCardHQ"]["SellCount"].Y * FormStyleConfig.firmFontScaleY));
                quoteCard.SellLowPriceCountLocation = new Point((int)(FormStyleConfig.controlStyleDic["PendingCardHQ"]["SellLowPriceCount"].X * FormStyleConfig.firmFontScaleX), (int)(FormStyleConfig.controlStyleDic["PendingCardHQ"]["SellLowPriceCount"].Y * FormStyleConfig.firmFontScaleY));
                quoteCard.BuyLowPriceLocation = new Point((int)(FormStyleConfig.controlStyleDic["PendingCardHQ"]["BuyLowPrice"].X * FormStyleConfig.firmFontScaleX), (int)(FormStyleConfig.controlStyleDic["PendingCardHQ"]["BuyLowPrice"].Y * FormStyleConfig.firmFontScaleY));
                quoteCard.BuyHighPriceLocation = new Point((int)(FormStyleConfig.controlStyleDic["PendingCardHQ"]["BuyHighPrice"].X * FormStyleConfig.firmFontScaleX), (int)(FormStyleConfig.controlStyleDic["PendingCardHQ"]["BuyHighPrice"].Y * FormStyleConfig.firmFontScaleY));
                quoteCard.BuyCountLocation = new Point((int)(FormStyleConfig.controlStyleDic["PendingCardHQ"]["BuyCount"].X * FormStyleConfig.firmFontScaleX), (int)(FormStyleConfig.controlStyleDic["PendingCardHQ"]["BuyCount"].Y * FormStyleConfig.firmFontScaleY));
                quoteCard.BuyHighPriceCountLocation = new Point((int)(FormStyleConfig.controlStyleDic["PendingCardHQ"]["BuyHighPriceCount"].X * FormStyleConfig.firmFontScaleX), (int)(FormStyleConfig.controlStyleDic["PendingCardHQ"]["BuyHighPriceCount"].Y * FormStyleConfig.firmFontScaleY));
                quoteCard.BackgroundImage = new System.Drawing.Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/QuoteCardHQAll.png");
                quoteCard.StartBackImage = new System.Drawing.Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/QuoteCardHQAll.png");
                quoteCard.BuyMouseMoveImage = new System.Drawing.Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/QuoteCardHQAllBuy.png");
                quoteCard.SellMouseMoveImage = new System.Drawing.Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/QuoteCardHQAllSell.png");
                quoteCard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;

                quoteCard.lbBuy.Location = new Point((int)(FormStyleConfig.controlStyleDic["PendingCardHQ"]["lbBuy"].X * FormStyleConfig.firmFontScaleX), (int)(FormStyleConfig.controlStyleDic["PendingCardHQ"]["lbBuy"].Y * FormStyleConfig.firmFontScaleY));
                quoteCard.lbSell.Location = new Point((int)(FormStyleConfig.controlStyleDic["PendingCardHQ"]["lbSell"].X * FormStyleConfig.firmFontScaleX), (int)(FormStyleConfig.controlStyleDic["PendingCardHQ"]["lbSell"].Y * FormStyleConfig.firmFontScaleY));
                
                quoteCard.lbBuy.ForeColor = SYSCommon.Library.SysColors.UpColor;
                quoteCard.lbSell.ForeColor = SYSCommon.Library.SysColors.DownColor;
                quoteCard.lbBuy.Font = FormStyleConfig.FirmFont;
                quoteCard.lbSell.Font = FormStyleConfig.FirmFont;
            }
            else
            {
                quoteCard.lbBuy.Visible = false;
                quoteCard.lbBuyCount.Visible = false;
                quoteCard.lbBuyCountValue.Visible = false;
                quoteCard.lbBuyHighPrice.Visible = false;
                quoteCard.lbBuyHighPriceValue.Visible = false;
                quoteCard.lbBuyLowPrice.Visible = false;
                quoteCard.lbBuyLowPriceValue.Visible = false;
                quoteCard.lbBuyHighPriceCount.Visible = false;
                quoteCard.lbBuyHighPriceCountValue.Visible = false;
                quoteCard.lbSell.Visible = false;

                quoteCard.LowPriceFont = FormStyleConfig.QueryFont;
                quoteCard.HighPriceFont = FormStyleConfig.QueryFont;

                quoteCard.SellLowPriceLocation = new Point((int)(FormStyleConfig.controlStyleDic["PendingCardHQ"]["SellLowPrice"].X * FormStyleConfig.firmFontScaleX), (int)(FormStyleConfig.controlStyleDic["PendingCardHQ"]["SellLowPrice"].Y * FormStyleConfig.firmFontScaleY));
                quoteCard.SellHighPriceLocation = new Point((int)(FormStyleConfig.controlStyleDic["PendingCardHQ"]["SellHighPrice"].X * FormStyleConfig.firmFontScaleX), (int)(FormStyleConfig.controlStyleDic["PendingCardHQ"]["SellHighPrice"].Y * FormStyleConfig.firmFontScaleY));
                quoteCard.SellCountLocation = new Point((int)(FormStyleConfig.controlStyleDic["PendingCardHQ"]["SellCount"].X * FormStyleConfig.firmFontScaleX), (int)(FormStyleConfig.controlStyleDic["PendingCardHQ"]["SellCount"].Y * FormStyleConfig.firmFontScaleY));
                quoteCard.SellLowPriceCountLocation = new Point((int)(FormStyleConfig.controlStyleDic["PendingCardHQ"]["SellLowPriceCount"].X * FormStyleConfig.firmFontScaleX), (int)(FormStyleConfig.controlStyleDic["PendingCardHQ"]["SellLowPriceCount"].Y * FormStyleConfig.firmFontScaleY));

                quoteCard.BackgroundImage = new System.Drawing.Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/QuoteCardHQ.png");
                quoteCard.StartBackImage = new System.Drawing.Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/QuoteCardHQ.png");
                quoteCard.SellMouseMoveImage = new System.Drawing.Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/QuoteCardHQ.png");
                quoteCard.BackgroundImageLayout = ImageLayout.Zoom;
                  
            }
            // The favourite icon follows the card's TopRightState. UpdateAllCommodityInfos sets
            // both the state and the icon again on each fill.
            if (quoteCard.TopRightState == 0)
            {
                quoteCard.TopLeftBackgroundImage = new System.Drawing.Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/AddOwn.png");
                quoteCard.TopLeftMouseMoveImage = new System.Drawing.Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/AddOwnIn.png");
            }
            else if (quoteCard.TopRightState == 1)
            {
                quoteCard.TopLeftBackgroundImage = new System.Drawing.Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/DelOwn.png");
                quoteCard.TopLeftMouseMoveImage = new System.Drawing.Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/DelOwnIn.png");
            }
            quoteCard.TopLeftDetailBackgroundImage = new System.Drawing.Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/Detail.png");
            quoteCard.TopLeftDetailMouseMoveImage = new System.Drawing.Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/DetailIn.png");
            quoteCard.TopLeftPopHQBackgroundImage = new System.Drawing.Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/btnHQ.png");
            quoteCard.TopLeftPopHQMouseMoveImage = new System.Drawing.Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/btnHQMove.png");
            // The pop-up history button is offered only when the market tab is off.
            if (Config.IsShowTopHQ)
            {
                quoteCard.IsShowPopHQ = false;
            }
            else
            {
                quoteCard.IsShowPopHQ = true;
            }
            
            // The card callbacks lead back into this form. CommodityOperate and
            // CommodityDetailInfo rely on the card's CommodityID being filled first.
            quoteCard.ownCommodityOperate = CommodityOperate;//自选商品
            quoteCard.commodityDoubleClick = CommodityDetailInfo;//商品详细信息
            quoteCard.detailClick = DetailClick;//商品详细信息
            quoteCard.popHQClick = PopHQClick;//弹出行情
            quoteCard.CardContentClick = CardContentClick;//卡片内容点击

            // Hidden until UpdateAllCommodityInfos or UpdateOwnCommodityInfos fills it.
            quoteCard.Visible = false;
        }

        /// <summary>
        /// Sends the card's commodity ID to the window registered as HQ through UtilSendMessage, as
        /// an active push with message type 1048.
        /// </summary>
        private void CardContentClick(QuoteCardHQ hqCard)
        {
            UtilSendMessage.SendMessage.UtilSendMessage.SendMessage(new UtilSendMessage.SendMessage.MessageInfoVO() { SendFormName = UtilSendMessage.Enum.EFormName.SaleHQ, FormName = UtilSendMessage.Enum.EFormName.HQ, MessageFormat = UtilSendMessage.Enum.EMessageFormat.ActivePush, MessageType = 1048, MessageContent = hqCard.CommodityID });
        }

        /// <summary>
        /// History is cached per ID in Config.hqDateDic. On a miss, an async query goes out with
        /// Direction "1" and RecordCount "356" and QueryHQ opens the chart. On a hit the modal
        /// chart opens at once. A second click before the reply sends another query; QueryHQ checks
        /// the cache before adding.
        /// </summary>
        private void PopHQClick(QuoteCardHQ hqCard)
        {
            if(!Config.hqDateDic.ContainsKey(hqCard.CommodityID))
            {
                SaleCommodityHispriceQueryService service = new SaleCommodityHispriceQueryService();
                SaleCommodityHispriceQueryConditionVO voReq = new SaleCommodityHispriceQueryConditionVO();
                voReq.Commodity = hqCard.CommodityID;
                voReq.Direction = "1";
                voReq.RecordCount = "356";
                System.Threading.WaitCallback hqQueryCallback = new System.Threading.WaitCallback(QueryHQDataCallback);
                service.SaleCommodityHispriceQueryByAsync(voReq, hqQueryCallback);
            }
            else
            {
                // Cached history is reused, so the chart shows whatever was loaded first for this
                // ID.
                HQDayLineView hqForm = new HQDayLineView(Config.hqDateDic[hqCard.CommodityID]);
                hqForm.ShowDialog();
            }
        }

        /// <summary>
        /// Marshals the history reply to QueryHQ on the form's thread; exceptions from QueryHQ,
        /// such as a Time it cannot parse, are logged here.
        /// </summary>
        private void QueryHQDataCallback(Object o)
        {
            try
            {
                System.Threading.SendOrPostCallback callback = new System.Threading.SendOrPostCallback(QueryHQ);
                synchronizationContext.Send(callback, o);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("查询当前商品的行情信息回调方法: " + ex.Message);
            }
        }

        /// <summary>
        /// 弹出行情界面
        /// </summary>
        /// <param name="o"></param>
        private void QueryHQ(Object o)
        {
            // An empty reply shows a message and caches nothing, so the next click queries again.
            SaleCommodityHispriceQueryResponseVO result = o as SaleCommodityHispriceQueryResponseVO;
            if (result == null || result.ResultList == null || result.ResultList.ResultCollection == null || result.ResultList.ResultCollection.Count == 0)
            {
                MyMessageBox.Show("当前商品无历史数据", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand, CommonMemoryData.GetInstance().SysConfigInfo.SysIcon);
                return;
            }
            List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO.SaleCommodityHispriceQueryResultCollectionVO> resultList = result.ResultList.ResultCollection;
            // Cached under the ID taken from the reply, not the card. Each Time string is parsed
            // with DateTime.Parse in the current culture.
            if (!Config.hqDateDic.ContainsKey(result.Result.CommodityID))
            {
                List<HQDataVO> hqDataList = new List<HQDataVO>();
                foreach (SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO.SaleCommodityHispriceQueryResultCollectionVO hqResult in resultList)
                {
                    HQDataVO hq = new HQDataVO();
                    hq.Date = DateTime.Parse(hqResult.Time);
                    hq.Price = hqResult.Price;
                    hq.Count = hqResult.Number;
                    hqDataList.Add(hq);
                }
                Config.hqDateDic.Add(result.Result.CommodityID, hqDataList);
            }
            // The chart opens modally and blocks the form until closed.
            HQDayLineView hqForm = new HQDayLineView(Config.hqDateDic[result.Result.CommodityID]);
            hqForm.ShowDialog();
        }
        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="isCalculate">是否重绘背景</param>
        private void UpdateDataInfo(bool isCalculate)
        {
            // With isCalculate true, each panel gets a fresh card count, filtered entries for tab
            // 0 and favourite IDs for the favourites tab, and recomputes its pages before filling.
            if (isCalculate)
            {
                //计算总资金卡片的数量
                pnlAllCommodity.cardCount = filterCommodityInfoList.Count;
                pnlAllCommodity.CalculateMaxPage();
                //计算自选商品卡片的数量
                pnlOwnCommodity.cardCount = ownCommodityInfo.Count;
                pnlOwnCommodity.CalculateMaxPage();
            }
            //判断是加载哪个界面
            //总览界面
            if (tabControlHQ.SelectedIndex == 0)
            {
                //总览界面数据初始化
                UpdateAllCommodityInfos();
            }
            //自选界面
            else if (tabControlHQ.SelectedIndex == (Config.IsShowTopHQ ? 2 : 1))
            {
                // Only the selected panel's cards are filled; on the market tab or a detail tab
                // neither panel is filled.
                UpdateOwnCommodityInfos();
            }
        }

        /// <summary>
        /// 更新总览界面界面
        /// </summary>
        private void UpdateAllCommodityInfos()
        {
            // CurrentPage moves by one row, not one screen: the first entry shown is (CurrentPage
            // - 1) * countH. With countH 4 and countV 3, page 3 shows filtered entries 8 to 19.
            // Cards are reused across pages, so every field and the favourite icon are rewritten.
            // Slots with no entry are hidden. A grown panel asks for more slots before the pool has
            // them (the pool grows after), so the loop stops at the end of the pool, as the
            // favourites' does.
            int startSub = (pnlAllCommodity.CurrentPage - 1) * pnlAllCommodity.countH;
            for (int i = 0; i < pnlAllCommodity.countH * pnlAllCommodity.countV; i++)
            {
                if (commodityHQs.Count <= i)
                {
                    break;
                }
                if (startSub + i < filterCommodityInfoList.Count)
                {
                    string commodityID = filterCommodityInfoList[startSub + i];
                    QuoteCardDataVO info = sellCommodityInfosDic[commodityID];
                    //商品名称
                    commodityHQs[i].CommodityName = string.Format("{0}({1})", info.CommodityName, info.CommodityID);
                    commodityHQs[i].CommodityID = info.CommodityID;
                    // Prices are compared with "0.00", the "n" text of zero, and counts with 0;
                    // either shows as "--".
                    commodityHQs[i].SellLowPrice = (info.SellLowPrice == "0.00") ? "--" : info.SellLowPrice.ToString();
                    commodityHQs[i].SellHighPrice = (info.SellHighPrice == "0.00") ? "--" : info.SellHighPrice.ToString();
                    commodityHQs[i].SellLowPriceCount = (info.SellLowPriceCount == 0) ? "--" : (info.SellLowPriceCount).ToString();
                    commodityHQs[i].SellCount = (info.SellCount == 0) ? "--" : info.SellCount.ToString();
                    commodityHQs[i].BuyLowPrice = (info.BuyLowPrice == "0.00") ? "--" : info.BuyLowPrice.ToString();
                    commodityHQs[i].BuyHighPrice = (info.BuyHighPrice == "0.00") ? "--" : info.BuyHighPrice.ToString();
                    commodityHQs[i].BuyHighPriceCount = (info.BuyHighPriceCount == 0) ? "--" : (info.BuyHighPriceCount).ToString();
                    commodityHQs[i].BuyCount = (info.BuyCount == 0) ? "--" : info.BuyCount.ToString();
                    commodityHQs[i].Visible = true;
                    // TopRightState is set with the icon, so CommodityOperate's toggle reads a
                    // state that matches what is shown.
                    if (ownCommodityInfo.Contains(commodityHQs[i].CommodityID))
                    {
                        commodityHQs[i].TopLeftBackgroundImage = new System.Drawing.Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/DelOwn.png");
                        commodityHQs[i].TopLeftMouseMoveImage = new System.Drawing.Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/DelOwnIn.png");
                        commodityHQs[i].TopRightState = 1;
                    }
                    else
                    {
                        commodityHQs[i].TopLeftBackgroundImage = new System.Drawing.Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/AddOwn.png");
                        commodityHQs[i].TopLeftMouseMoveImage = new System.Drawing.Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/AddOwnIn.png");
                        commodityHQs[i].TopRightState = 0;
                    }
                    // The header colour cycles by row of the filtered list, not by screen row.
                    // With countH 4, entries 0–3 get colour 1, 4–7 colour 2, 8–11 colour 3 and 12
                    // colour 1 again, so a row keeps its colour as paging moves it.
                    if ((startSub + i) / pnlAllCommodity.countH % 3 == 0)
                    {
                        commodityHQs[i].TopBackColor = SYSCommon.Library.SysColors.PendingTopColor1;
                    }
                    else if ((startSub + i) / pnlAllCommodity.countH % 3 == 1)
                    {
                        commodityHQs[i].TopBackColor = SYSCommon.Library.SysColors.PendingTopColor2;
                    }
                    else
                    {
                        commodityHQs[i].TopBackColor = SYSCommon.Library.SysColors.PendingTopColor3;
                    }
                }
                else
                {
                    commodityHQs[i].Visible = false;
                }
            }
        }
        /// <summary>
        /// 更新自选商品界面界面
        /// </summary>
        private void UpdateOwnCommodityInfos()
        {
            // Same row-step paging as the all-commodities panel, but the loop runs to the panel's
            // MaxCount. An ID is shown only if ownCommodityInfosDic has its data; favourites
            // without data leave their slot hidden.
            int startSub = (pnlOwnCommodity.CurrentPage - 1) * pnlOwnCommodity.countH;
            for (int i = 0; i < pnlOwnCommodity.MaxCount; i++)
            {
                if (ownCommodityHQs.Count <= i)
                {
                    break;
                }
                if (startSub + i < ownCommodityInfo.Count && ownCommodityInfosDic.ContainsKey(ownCommodityInfo[startSub + i]))
                {
                    string commodityID = ownCommodityInfo[startSub + i];
                    QuoteCardDataVO info = ownCommodityInfosDic[commodityID];
                    //商品名称
                    ownCommodityHQs[i].CommodityName = string.Format("{0}({1})", info.CommodityName, info.CommodityID);
                    ownCommodityHQs[i].CommodityID = info.CommodityID;
                    ownCommodityHQs[i].SellLowPrice = (info.SellLowPrice == "0.00") ? "--" : info.SellLowPrice.ToString();
                    ownCommodityHQs[i].SellHighPrice = (info.SellHighPrice == "0.00") ? "--" : info.SellHighPrice.ToString();
                    ownCommodityHQs[i].SellLowPriceCount = (info.SellLowPriceCount == 0) ? "--" : (info.SellLowPriceCount).ToString();
                    ownCommodityHQs[i].SellCount = (info.SellCount == 0) ? "--" : info.SellCount.ToString();
                    ownCommodityHQs[i].BuyLowPrice = (info.BuyLowPrice == "0.00") ? "--" : info.BuyLowPrice.ToString();
                    ownCommodityHQs[i].BuyHighPrice = (info.BuyHighPrice == "0.00") ? "--" : info.BuyHighPrice.ToString();
                    ownCommodityHQs[i].BuyHighPriceCount = (info.BuyHighPriceCount == 0) ? "--" : (info.BuyHighPriceCount).ToString();
                    ownCommodityHQs[i].BuyCount = (info.BuyCount == 0) ? "--" : info.BuyCount.ToString();
                    ownCommodityHQs[i].Visible = true;
                    // Every favourite card gets the remove icon. TopRightState is not set, because
                    // on this tab CommodityOperate removes by ID.
                    ownCommodityHQs[i].TopLeftBackgroundImage = new System.Drawing.Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/DelOwn.png");
                    ownCommodityHQs[i].TopLeftMouseMoveImage = new System.Drawing.Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/DelOwnIn.png");

                    // The header colour cycles by row, as on the all-commodities panel.
                    if ((startSub + i) / pnlOwnCommodity.countH % 3 == 0)
                    {
                        ownCommodityHQs[i].TopBackColor = SYSCommon.Library.SysColors.PendingTopColor1;
                    }
                    else if ((startSub + i) / pnlOwnCommodity.countH % 3 == 1)
                    {
                        ownCommodityHQs[i].TopBackColor = SYSCommon.Library.SysColors.PendingTopColor2;
                    }
                    else
                    {
                        ownCommodityHQs[i].TopBackColor = SYSCommon.Library.SysColors.PendingTopColor3;
                    }
                }
                else
                {
                    ownCommodityHQs[i].Visible = false;
                }
            }
        }

        /// <summary>
        /// 加载未关闭的详细信息
        /// </summary>
        private void LoadDetailCommodity()
        {
            // Runs at most once, and only while no detail tab is open yet, that is, while the page
            // count equals the fixed tabs: 3 with the market tab, 2 without.
            if (this.tabControlHQ.TabPages.Count != (Config.IsShowTopHQ ? 3 : 2) || hasLoadDetailCommodity)
            {
                return;
            }
            ReadDetailCommodity();
            // Saved IDs no longer in the list get no tab but stay in detailCommodityInfo.
            foreach (string str in detailCommodityInfo)
            {
                if (sellCommodityInfosDic.ContainsKey(str))
                {
                    AddNewTabPage(str, sellCommodityInfosDic[str].CommodityName);
                    // With buying on, key 2's button gets the selected image.
                    if (Config.isBuyEnable)
                    {
                        this.PendingDetailBtnDic[str][2].BackgroundImage = new System.Drawing.Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/btnBuySellSelected.png");
                    }
                }
            }
            hasLoadDetailCommodity = true;
        }

        /// <summary>
        /// Starts a list query outside the timer; the reply goes through the same callback.
        /// </summary>
        internal void RefreshData()
        {
            System.Threading.WaitCallback callback = new System.Threading.WaitCallback(QuerySellCommodityInfoCallback);
            this.sellCommodityInfoQueryService.QuerySellCommodityInfoByAsync(callback);
        }

        /// <summary>
        /// 写入自选商品
        /// </summary>
        private void WriteOwnCommodity()
        {
            // Joins the favourites with ';' and trims trailing separators: A01 and B02 become
            // "A01;B02", and an empty list gives "". The text goes to the SaleHQConfig section
            // and, through SaveMyCommodity, under the HQ window's current market ID. Failures are
            // logged.
            try
            {
                StringBuilder ownInfo = new StringBuilder();
                if (ownCommodityInfo.Count > 0)
                {
                    foreach (string str in ownCommodityInfo)
                    {
                        ownInfo.Append(str);
                        ownInfo.Append(";");
                    }
                }
                Config.PendingOwnComm = ownInfo.ToString().TrimEnd(';');
                Config.config.UpdateValue("SaleHQConfig", "PendingOwnComm", Config.PendingOwnComm);

                Config.SaveMyCommodity(this.HQForm.memoryData.CurMarketID, Config.PendingOwnComm);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("写入自选商品文件出错： " + ex.Message);
            }
        }
        /// <summary>
        /// 保存每页数据
        /// </summary>
        /// <param name="dgvPage"></param>
        private void PerPageRemember(MyDataGridViewPage dgvPage)
        {
            // Called by a grid when its page size changes. The size is saved as the shared
            // per-page setting, and the current side's snapshot is reset so the next query is not
            // sent with the old one.
            Config.PerPage = dgvPage.NumPerPage;
            Config.config.UpdateValue("SaleHQConfig", "PerPage", Config.PerPage.ToString());
            if (this.currentBS == 1)
            {
                this.CommoditySnapshotsDic[currentCommodityID].BuySnapshots = "0";
            }
            else
            {
                this.CommoditySnapshotsDic[currentCommodityID].SellSnapshots = "0";
            }
        }

        /// <summary>
        /// 写详细信息列表
        /// </summary>
        private void WriteDetailCommodity()
        {
            // Saves the open detail IDs the same ';'-joined way, under PendingDetailComm.
            try
            {
                StringBuilder ownInfo = new StringBuilder();
                if (detailCommodityInfo.Count > 0)
                {
                    foreach (string str in detailCommodityInfo)
                    {
                        ownInfo.Append(str);
                        ownInfo.Append(";");
                    }
                }
                Config.PendingDetailComm = ownInfo.ToString().TrimEnd(';');
                Config.config.UpdateValue("SaleHQConfig", "PendingDetailComm", Config.PendingDetailComm);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("写入详细信息商品文件出错： " + ex.Message);
            }
        }
        /// <summary>
        /// 读取详细信息列表
        /// </summary>
        private void ReadDetailCommodity()
        {
            // Replaces the in-memory list with the saved IDs: "A01;B02" yields A01 and B02, and
            // empty text leaves the list empty.
            try
            {
                detailCommodityInfo.Clear();
                if (!string.IsNullOrEmpty(Config.PendingDetailComm))
                {
                    detailCommodityInfo.AddRange(Config.PendingDetailComm.Split(';'));
                }
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("加载详细信息商品文件出错： " + ex.Message);
            }
        }

        /// <summary>
        /// 挂单列表单元格点击
        /// </summary>
        private void dgvDefine_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks (row -1) are ignored. The pick column is second to last in market mode
            // and last otherwise, matching where the query callbacks put the image. Other columns
            // do nothing.
            DataGridView dgv = sender as DataGridView;
            if (e.RowIndex < 0)
            {
                return;
            }
            if (Config.IsShowHQ)
            {
                if (e.ColumnIndex == dgv.Columns.Count - 2)
                {
                    SetPickOrder(dgv, e.RowIndex);
                    return;
                }
            }
            else if(e.ColumnIndex == dgv.Columns.Count - 1)
            {
                SetPickOrder(dgv, e.RowIndex);
                return;
            }

        }

        /// <summary>
        /// 设置摘单
        /// </summary>
        private void SetPickOrder(DataGridView dgv,int index)
        {
            // Refuses with a message until the client is logged on. Market-mode rows carry their
            // side in the BuySell cell, since both sides are on screen; otherwise the side is
            // currentBS. The dialog is modal and receives this form.
            if (!CommonMemoryData.GetInstance().IsLogonSucess)
            {
                OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show("客户端尚未登录，请点击登录按钮进行登录", "摘单提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, CommonMemoryData.GetInstance().SysConfigInfo.SysIcon);
                return;
            }
            DataGridViewRow dgvrow = dgv.Rows[index];
            if (Config.IsShowHQ)
            {
                short buySell = Convert.ToInt16(dgv.Rows[index].Cells["BuySell"].Value.ToString());
                PendingApply pendingForm = new PendingApply(dgvrow, this,buySell);
                pendingForm.ShowDialog();
            }
            else
            {
                PendingApply pendingForm = new PendingApply(dgvrow, this,this.currentBS);
                pendingForm.ShowDialog();
            }
        }

        /// <summary>
        /// 读取自选商品
        /// </summary>
        private void ReadOwnCommodity()
        {
            // Called from Shown to choose the opening tab. With no favourites, tab 0 is selected
            // and the handler called directly, because setting SelectedIndex to 0 when it is
            // already 0 raises no change event. Otherwise the favourites tab is selected, which
            // raises it.
            try
            {
                this.UpdateOwnCommodity();
                if (ownCommodityInfo.Count == 0)
                {
                    tabControlHQ.SelectedIndex = 0;
                    this.tabControlHQ_SelectedIndexChanged(tabControlHQ, null);
                }
                else
                {
                    tabControlHQ.SelectedIndex = Config.IsShowTopHQ ? 2 : 1;
                }
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("加载自选商品文件出错： " + ex.Message);
            }
        }
        /// <summary>
        /// 更新自选商品
        /// </summary>
        private void UpdateOwnCommodity()
        {
            // Reloads the favourites from Config, split at ';', and sorts them ignoring case. The
            // tab handlers call it on every switch, so in-memory edits survive a switch only after
            // WriteOwnCommodity has saved them.
            ownCommodityInfo.Clear();
            if(!string.IsNullOrEmpty(Config.GetMyCommodity()))
            {
                ownCommodityInfo.AddRange(Config.PendingOwnComm.Split(';'));
                ownCommodityInfo.Sort(delegate(string x, string y) { return string.Compare(x, y, true); });
            }
        }

        /// <summary>
        /// 界面加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            // ReadOwnCommodity runs first and may start a list query. The panel delegates and the
            // placeholder and close callbacks are wired in the same handler, so they are in place
            // before a reply is handled on the form's thread.
            ReadOwnCommodity();
            pnlAllCommodity.UpdateData = QuoteCardRayout;
            pnlAllCommodity.UpdateForm = UpdateFormInfo;
            pnlOwnCommodity.UpdateData = QuoteCardRayout;
            pnlOwnCommodity.UpdateForm = UpdateFormInfo;
            this.refresh.refreshDelegate += RefreshDelegate;
            this.addOwnCommodity.addOwnCommodity += AddOwnCommodity;
            this.tabControlHQ.closeDelegate += CloseDelegate;
        }

        /// <summary>
        /// 选项卡改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControlHQ_SelectedIndexChanged(object sender, EventArgs e)
        {
            //全部商品界面
            if (tabControlHQ.SelectedIndex == 0)
            {
                // All-commodities tab: the search is shown, the detail poll stops and the 3-second
                // list timer runs.
                pnlSearch.Visible = true;
                pnlAllCommodity.Focus();
                // The placeholder is restored only when the box is empty and cannot take focus.
                // Colour is set before text, so tbSearch_TextChanged sees the placeholder colour
                // and does not search.
                if (string.IsNullOrEmpty(this.tbSearch.Text) && !this.tbSearch.Focus())
                {
                    this.tbSearch.ForeColor = SysColors.PendingSearchForeColor;
                    this.tbSearch.Text = "请输入商品代码/名称";
                }
                this.timerRefreshPending.Stop();
                if (!this.timerRefreshAllCom.Enabled)
                {
                    this.timerRefreshAllCom.Start();
                }
                //初始化商品信息查询
                UpdateOwnCommodity();
                //如果总资金商品信息集合为空执行数据查询 
                if (this.sellCommodityInfosDic.Count == 0)
                {
                    // Nothing is loaded yet: the spinner is shown and a query sent, and the reply
                    // hides the spinner again. Otherwise the favourites are matched against the
                    // loaded data and the cards redrawn.
                    allLoadingCircle.Visible = true;
                    allLoadingCircle.Active = true;
                    pnlAllCommodity.Visible = false;
                    refresh.Visible = false;
                    System.Threading.WaitCallback callback = new System.Threading.WaitCallback(QuerySellCommodityInfoCallback);
                    this.sellCommodityInfoQueryService.QuerySellCommodityInfoByAsync(callback);
                }
                else
                {
                    ownCommodityInfosDic.Clear();
                    foreach (string str in ownCommodityInfo)
                    {
                        if (sellCommodityInfosDic.ContainsKey(str))
                        {
                            ownCommodityInfosDic.Add(str, sellCommodityInfosDic[str]);
                        }
                    }
                    this.UpdateDataInfo(true);
                }
            }
            else if (tabControlHQ.SelectedIndex == (Config.IsShowTopHQ ? 2 : 1))
            {
                // Favourites tab: same timer handling. The favourites are reloaded from Config
                // before deciding what to show.
                pnlSearch.Visible = false;
                this.timerRefreshPending.Stop();
                if (!this.timerRefreshAllCom.Enabled)
                {
                    this.timerRefreshAllCom.Start();
                }
                //初始化商品信息查询
                UpdateOwnCommodity();
                // No favourites: the add-favourites placeholder replaces the panel.
                if (ownCommodityInfo.Count == 0)
                {
                    pnlOwnCommodity.Visible = false;
                    addOwnCommodity.Visible = true;
                }
                else
                {
                    // Favourites exist but no data is loaded: the panel shows, and its cards are
                    // filled when the reply arrives.
                    if (this.sellCommodityInfosDic.Count == 0)
                    {
                        pnlOwnCommodity.Visible = true;
                        addOwnCommodity.Visible = false;
                        pnlOwnCommodity.Focus();
                        System.Threading.WaitCallback callback = new System.Threading.WaitCallback(QuerySellCommodityInfoCallback);
                        this.sellCommodityInfoQueryService.QuerySellCommodityInfoByAsync(callback);
                    }
                    else
                    {
                        pnlOwnCommodity.Visible = true;
                        addOwnCommodity.Visible = false;
                        pnlOwnCommodity.Focus();
                        ownCommodityInfosDic.Clear();
                        foreach (string str in ownCommodityInfo)
                        {
                            if (sellCommodityInfosDic.ContainsKey(str))
                            {
                                ownCommodityInfosDic.Add(str, sellCommodityInfosDic[str]);
                            }
                        }
                        this.UpdateDataInfo(true);

                    }
                }
            }
            else if(tabControlHQ.SelectedIndex > (Config.IsShowTopHQ ? 2 : 1))
            {
                // Detail tab: the tab name gives currentCommodityID and the 1-second poll starts.
                // The 3-second list timer is left running.
                pnlSearch.Visible = false;
                currentCommodityID = this.tabControlHQ.TabPages[this.tabControlHQ.SelectedIndex].Name;
                if (!this.timerRefreshPending.Enabled)
                {
                    this.timerRefreshPending.Start();
                }
                // With buying on, button 1's TabIndex says which side was last selected on this
                // tab, restoring currentBS and the grid in front.
                if (Config.isBuyEnable)
                {
                    if (this.PendingDetailBtnDic[currentCommodityID][1].TabIndex == 1)
                    {
                        this.currentBS = 1;
                        this.PendingDetailInfoDic[currentCommodityID][1].BringToFront();
                    }
                    else
                    {
                        currentBS = 2;
                        this.PendingDetailInfoDic[currentCommodityID][2].BringToFront();
                    }
                }
                // In-HQ mode, ToMinLine is called with this commodity and the single HQ window is
                // moved into this tab below the buttons, using btnPending's position, which is the
                // same on every tab.
                if (Config.IsShowInHQ)
                {
                    HQForm.ShowTop(false);
                    HQForm.IsInHq(true);
                    HQForm.ToMinLine(currentCommodityID);
                    HQForm.RefreshOwnCommodity();
                    if (!this.tabControlHQ.TabPages[this.tabControlHQ.SelectedIndex].Controls.Contains(HQForm))
                    {
                        this.tabControlHQ.TabPages[this.tabControlHQ.SelectedIndex].Controls.Add(HQForm);
                        HQForm.Dock = DockStyle.None;
                        HQForm.Location = new Point(btnPending.Location.X, btnPending.Location.Y + btnPending.Height + 5);
                        HQForm.Size = new Size(this.tabControlHQ.TabPages[this.tabControlHQ.SelectedIndex].Width, this.tabControlHQ.TabPages[this.tabControlHQ.SelectedIndex].Height - HQForm.Location.Y);
                        HQForm.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                    }
                    // When the user picked the tab, the button marked by TabIndex is clicked again
                    // to restore the view. When CommodityDetailInfoWithHQ picked it, the flag
                    // leaves that to the caller.
                    if (!this.isClickHQTab)
                    {
                        if (PendingDetailBtnDic[currentCommodityID][1].TabIndex == 1)
                        {
                            btn_MouseClick(this.PendingDetailBtnDic[currentCommodityID][1], null);
                        }
                        else
                        {
                            btn_MouseClick(this.PendingDetailBtnDic[currentCommodityID][2], null);
                        }
                    }
                }
            }
            else if (Config.IsShowTopHQ && tabControlHQ.SelectedIndex == 1)
            {
                // Market tab: ToMultiQuote is called and the HQ window moved back to fill this
                // tab. Neither timer is changed here.
                pnlSearch.Visible = false;
                HQForm.ShowTop(true);
                HQForm.IsInHq(false);
                HQForm.ToMultiQuote();
                HQForm.RefreshOwnCommodity();
                if (!this.tabControlHQ.TabPages[1].Controls.Contains(HQForm))
                {
                    this.tabControlHQ.TabPages[1].Controls.Add(HQForm);
                    HQForm.Dock = DockStyle.Fill;
                }
            }
        }
        #region 定时刷新
        /// <summary>
        /// 卖出商品定时刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerRefreshSellCom_Tick(object sender, EventArgs e)
        {
            // Fires every 3000 ms, the interval set in InitializeComponent, and sends a query on
            // every tick whether or not the previous reply has arrived.
            System.Threading.WaitCallback callback = new System.Threading.WaitCallback(QuerySellCommodityInfoCallback);
            this.sellCommodityInfoQueryService.QuerySellCommodityInfoByAsync(callback);
        }

        /// <summary>
        /// 详细界面刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerRefreshPending_Tick(object sender, EventArgs e)
        {
            // Fires every 1000 ms and queries currentCommodityID through the current mode's path.
            // The tab handlers stop it on tab 0 and the favourites tab.
            DataQuerys();
        }
        #endregion
        /// <summary>
        /// 自选商品面板句柄建立：自选页未显示时加入的卡片已有句柄，Mono 不把它们挂到后建的面板句柄下（看不见），重新加入一次
        /// </summary>
        private void pnlOwnCommodity_HandleCreated(object sender, EventArgs e)
        {
            // Removing and re-adding each card in pool order moves each one to the end in turn, so
            // the cards keep their relative order in the collection.
            foreach (QuoteCardHQ hq in ownCommodityHQs)
            {
                pnlOwnCommodity.Controls.Remove(hq);
                pnlOwnCommodity.Controls.Add(hq);
            }
        }
        /// <summary>
        /// 主界面大小改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_SizeChanged(object sender, EventArgs e)
        {
            // Centres the spinner and both placeholders on the selected tab page. A 943-wide page
            // and a 320-wide placeholder give X = (943 - 320) / 2 = 311.
            var tpCur = tabControlHQ.SelectedTab;
            allLoadingCircle.Location = new Point((tpCur.Width - allLoadingCircle.Width) / 2, (tpCur.Height - allLoadingCircle.Height) / 2);
            refresh.Location = new Point((tpCur.Width - refresh.Width) / 2, (tpCur.Height - refresh.Height) / 2);
            addOwnCommodity.Location = new Point((tpCur.Width - addOwnCommodity.Width) / 2, (tpCur.Height - addOwnCommodity.Height) / 2);
        }

        /// <summary>
        /// 搜索按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnlSearchBtn_Click(object sender, EventArgs e)
        {
            // Empty text: if the box cannot take focus, the placeholder is restored; if it can,
            // tbSearch_Enter handles the text. Either way the filter below then matches every
            // commodity.
            if (string.IsNullOrEmpty(this.tbSearch.Text.Trim()))
            {
                if (!this.tbSearch.Focus())
                {
                    this.tbSearch.ForeColor = SysColors.PendingSearchForeColor;
                    this.tbSearch.Text = "请输入商品代码/名称";
                    this.pnlAllCommodity.Focus();
                }
            }

            //初始化筛选行情列表
            filterCommodityInfoList.Clear();
            foreach (KeyValuePair<string, QuoteCardDataVO> info in sellCommodityInfosDic)
            {
                // The placeholder colour means no filter. Otherwise an entry matches when the
                // trimmed text occurs in its ID or name. Contains is case-sensitive, and empty
                // text matches everything.
                if (this.tbSearch.ForeColor == SysColors.PendingSearchForeColor || info.Key.Contains(tbSearch.Text.Trim()) || info.Value.CommodityName.Contains(tbSearch.Text.Trim()))
                {
                    filterCommodityInfoList.Add(info.Key);
                }
            }           
            //获取行情列表绘制总界面的页数
            pnlAllCommodity.CurrentPage = 1;
            // Rows are count / countH, with + 0.9 and truncation rounding up any fraction of at
            // least 0.1. For 10 entries, countH 4 and countV 3: (int)(2.5 + 0.9) = 3 rows, and 3 -
            // 3 + 2 = 2 pages. With countH 20, 21 entries give (int)(1.05 + 0.9) = 1 row.
            pnlAllCommodity.MaxPage = (int)((double)(filterCommodityInfoList.Count) / pnlAllCommodity.countH + 0.9) - this.pnlAllCommodity.countV + 2;
            // QuoteCardRayout(true) then sets cardCount from the new filter and calls
            // CalculateMaxPage.
            this.QuoteCardRayout(true);
        }

        /// <summary>
        /// 搜索框回车事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same search as the button; other keys pass through.
            System.Windows.Forms.Keys key = e.KeyCode;
            switch (key)
            {
                case Keys.Enter:
                    {
                        pnlSearchBtn_Click(null, null);
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }

        /// <summary>
        /// 按钮鼠标进入时改变按钮样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnlSearchBtn_MouseEnter(object sender, EventArgs e)
        {
            // Hover image for the search button; MouseLeave restores the normal one.
            this.pnlSearchBtn.BackgroundImage = new Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/SearchBtnMove.png");
        }

        /// <summary>
        /// 鼠标离开搜索按钮时复原样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnlSearchBtn_MouseLeave(object sender, EventArgs e)
        {
            this.pnlSearchBtn.BackgroundImage = new Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/SearchBtn.png");
        }

        /// <summary>
        /// 搜索框得到焦点时，文字全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbSearch_Enter(object sender, EventArgs e)
        {
            // ForeColor is the search box's mode flag: PendingSearchForeColor means the
            // placeholder is shown, SysColors.ForeColor means typed text, so the two skin colours
            // must differ. Typed text is selected and Tag set, so the mouse-up of the focusing
            // click selects it again.
            if (this.tbSearch.ForeColor == SysColors.ForeColor)
            {
                this.tbSearch.SelectAll();
                this.tbSearch.Tag = true;
            }
            else if (this.tbSearch.ForeColor == SysColors.PendingSearchForeColor)
            {
                // The text is cleared before the colour changes, so the TextChanged this raises
                // still sees the placeholder colour and does not search.
                this.tbSearch.Text = string.Empty;
                this.tbSearch.ForeColor = SysColors.ForeColor;
            }
        }


        /// <summary>
        /// 搜索框鼠标松开，文字全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbSearch_MouseUp(object sender, MouseEventArgs e)
        {
            // Tag is used up by the first mouse-up, so later clicks place the caret normally.
            if (e.Button == System.Windows.Forms.MouseButtons.Left && this.tbSearch.Tag is bool && (bool)this.tbSearch.Tag == true)
            {
                this.tbSearch.SelectAll();
            }
            this.tbSearch.Tag = false;
        }

        /// <summary>
        /// 清空搜索框时重新筛选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbSearch_TextChanged(object sender, EventArgs e)
        {
            // Clearing typed text runs the search again, so the full list comes back without
            // pressing Enter.
            if (this.tbSearch.ForeColor == SysColors.ForeColor && string.IsNullOrEmpty(this.tbSearch.Text))
            {
                this.pnlSearchBtn_Click(null, null);
            }
        }
    }
}
