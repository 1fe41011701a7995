/*
 * Hosts the bill module's tabbed screen: a top strip of buttons switches a fill panel between
 * seven query controls, and a timer polls the server clock. The constructor builds the controls,
 * captures the UI synchronization context, runs FormLoad to apply colors, fonts, layout, resources
 * and captions, then starts the timer. BtnBillClick highlights the pressed button and shows and
 * refreshes the matching query control, and Shown triggers it for UnRegisterBill. Each timer tick
 * starts a time query whose callback is marshaled back to the UI thread, where GetSysTime reports
 * status and formatted time to MainForm through UtilSendMessage.
 */
namespace BillView
{
    using BillProtocol.Zenvovel.VO.BillResponseVO;
    using BillService;
    using BillService.Service;
    using BillView.Library;
    using CommunicateInterface.Zenvovel.VO.XmlVO;
    using OwnDrawControl.Zenvovel.Control.MyButton;
    using SYSCommon.Enum;
    using SYSCommon.Library;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Threading;
    using System.Windows.Forms;
    using UtilCommon;
    using UtilSendMessage.Enum;
    using UtilSendMessage.SendMessage;

    public class BillForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Each query control is constructed once in InitBillForm but joins pnlBill only on the
        /// first click of its button; later clicks reuse the same instance.
        /// </summary>
        private BillView.MyControl.AlreadOutBillQuery alreadOutBillQuery;
        
        private BillView.MyControl.DeliveryAddressManageQuery deliveryAddressManageQuery;
        private BillView.MyControl.OutBillQuery outBillQuery;
        private BillView.MyControl.RegisterBillQuery registerBillQuery;
        private BillView.MyControl.SplitBillQuery splitBillQuery;
        private BillView.MyControl.UnRegisterBillQuery unRegisterBillQuery;
        private BillView.MyControl.OutbillQueryAllQuery outbillQueryAllQuery;

        /// <summary>
        /// Captured in the constructor on the thread that built the controls; SysTimeQueryCallback
        /// sends the service result through it so GetSysTime touches controls on that thread.
        /// </summary>
        internal SynchronizationContext synchronizationContest;
       
        public string InitSort = " Desc";
        
        private IContainer components;
        private ZenvovelButton AlreadOutBill;
        /// <summary>
        /// Outer key is a form name, inner key a control or setting name, value its rectangle;
        /// SetLocation replaces this map with the one loaded from BillView.xml.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, Rectangle>> ControlsRectangle = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, Rectangle>>();
        private ZenvovelButton OutBillApply;
        private System.Windows.Forms.Panel pnlBill;
        private System.Windows.Forms.Panel pnlTop;
        private ZenvovelButton RegisterBill;
        private BillService.Service.SysTimeQueryService sysTimeQueryService = new BillService.Service.SysTimeQueryService();
        private ZenvovelButton SplitBill;
        /// <summary>
        /// Ticks every 5000 ms once the constructor starts it, and each tick issues one time query.
        /// </summary>
        private System.Windows.Forms.Timer SysTimeQuery;
        private ZenvovelButton UnRegisterBill;
        private ZenvovelButton DeliveryAddressManage;
        private ZenvovelButton OutbillQueryAll;

        /// <summary>
        /// Order matters: the controls must exist before the context is captured and before
        /// FormLoad reads and lays them out, and the timer is started last, after the form is fully
        /// set up.
        /// </summary>
        public BillForm()
        {
            this.InitializeComponent();
            this.synchronizationContest = SynchronizationContext.Current;
            this.FormLoad();
            this.SysTimeQuery.Start();
        }

        /// <summary>
        /// A failure is logged and leaves BillResourceManager unassigned instead of stopping form
        /// construction.
        /// </summary>
        private static void InitBillResource()
        {
            try
            {
                string fullPath = EnvironmentUtil.GetFullPath(@"BillModule/Config/Bill.ch");
                BillService.BillMemoryData.GetInstance().BillResourceManager = ResourceManager.CreateFileBasedResourceManager(fullPath, "", null);
            }
            catch (Exception exception)
            {
                BillService.BillMemoryData.GetInstance().BillLogger.Error("初始化资源文件出错：" + exception.Message);
            }
        }

        /// <summary>
        /// SysNameDic is static and Dictionary.Add throws ArgumentException on a key already
        /// present, so this succeeds only the first time a BillForm is built in a process.
        /// </summary>
        private void AddSystemName()
        {
            BillView.Config.SysNameDic.Add("301", "报价系统");
            BillView.Config.SysNameDic.Add("302", "发售系统");
            BillView.Config.SysNameDic.Add("303", "订单系统");
            BillView.Config.SysNameDic.Add("307", "直供系统");
            BillView.Config.SysNameDic.Add("310", "现货购销系统");
            BillView.Config.SysNameDic.Add("308", "应价系统");
        }

        /// <summary>
        /// Simulates a click on UnRegisterBill so that tab is selected and queried as soon as the
        /// form appears; InitBillForm has already created the controls by then.
        /// </summary>
        private void BillForm_Shown(object sender, System.EventArgs e)
        {
            this.BtnBillClick(this.UnRegisterBill, null);
        }

        /// <summary>
        /// Handles every top button: all buttons revert to the normal tab colors, the sender gets
        /// the selected color, then its Name picks which query control to show and refresh. A name
        /// with no case still recolors the buttons but changes nothing in pnlBill. Any exception is
        /// logged, not rethrown.
        /// </summary>
        private void BtnBillClick(object sender, System.EventArgs e)
        {
            try
            {
                foreach (Control control in this.pnlTop.Controls)
                {
                    // The exact type match means a subclass of ZenvovelButton would not be reset.
                    if (control.GetType() == typeof(ZenvovelButton))
                    {
                        ((ZenvovelButton)control).BackColor = SysColors.TabHeaderBackColor;
                        ((ZenvovelButton)control).FlatAppearance.MouseOverBackColor = SysColors.TabHeaderMouseMoveBackColor;
                    }
                }

                // The sender must be an ZenvovelButton. Anything else fails on the next line, and
                // the error is caught and logged below.
                ZenvovelButton btn = sender as ZenvovelButton;
                btn.BackColor = SysColors.TabHeaderSelectedBackColor;
                btn.FlatAppearance.MouseOverBackColor = SysColors.TabHeaderSelectedBackColor;
                
                // Cases match the Name values set in InitializeComponent, so renaming a button in
                // the designer requires renaming its case here.
                switch (btn.Name.ToString())
                {
                    case "UnRegisterBill":
                        // The Contains check keeps a control from being added twice; the first
                        // click adds it, later clicks only bring it forward and rerun its query.
                        if (!this.pnlBill.Controls.Contains(this.unRegisterBillQuery))
                        {
                            this.pnlBill.Controls.Add(this.unRegisterBillQuery);
                        }
                        this.unRegisterBillQuery.BringToFront();
                        this.unRegisterBillQuery.QueryUnRegisterBill();
                        break;

                    case "RegisterBill":
                        if (!this.pnlBill.Controls.Contains(this.registerBillQuery))
                        {
                            this.pnlBill.Controls.Add(this.registerBillQuery);
                        }
                        this.registerBillQuery.BringToFront();
                        this.registerBillQuery.RefreshTabRegisterBill();
                        break;

                    case "SplitBill":
                        if (!this.pnlBill.Controls.Contains(this.splitBillQuery))
                        {
                            this.pnlBill.Controls.Add(this.splitBillQuery);
                        }
                        this.splitBillQuery.BringToFront();
                        this.splitBillQuery.RefreshTabSplitBill();
                        break;

                    case "OutBillApply":
                        if (!this.pnlBill.Controls.Contains(this.outBillQuery))
                        {
                            this.pnlBill.Controls.Add(this.outBillQuery);
                        }
                        this.outBillQuery.BringToFront();
                        this.outBillQuery.QueryOutBillApply();
                        break;

                    case "AlreadOutBill":
                        if (!this.pnlBill.Controls.Contains(this.alreadOutBillQuery))
                        {
                            this.pnlBill.Controls.Add(this.alreadOutBillQuery);
                        }
                        this.alreadOutBillQuery.BringToFront();
                        this.alreadOutBillQuery.QueryAlreadOutBill();
                        break;
                    case "DeliveryAddressManage":
                        if (!this.pnlBill.Controls.Contains(this.deliveryAddressManageQuery))
                        {
                            this.pnlBill.Controls.Add(this.deliveryAddressManageQuery);
                        }
                        this.deliveryAddressManageQuery.BringToFront();
                        this.deliveryAddressManageQuery.QueryAddress();
                        break;
                    case "OutbillQueryAll":
                        if (!this.pnlBill.Controls.Contains(this.outbillQueryAllQuery))
                        {
                            this.pnlBill.Controls.Add(this.outbillQueryAllQuery);
                        }
                        this.outbillQueryAllQuery.BringToFront();
                        this.outbillQueryAllQuery.QueryAlreadOutBill();
                        break;
                }
            }
            catch (Exception exception)
            {
                BillService.BillMemoryData.GetInstance().BillLogger.Error("仓单按钮点击出错: " + exception.Message);
            }
        }

        /// <summary>
        /// SysTimeQuery was created with components as its container, so disposing components also
        /// disposes the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// SetFont sets the top panel font and SetLocation sizes the buttons before captions are
        /// written; InitBillResource runs before InitBtnText, which looks up each caption by
        /// control name through ReaderResourceObject.
        /// </summary>
        private void FormLoad()
        {
            this.SetColor();
            this.SetFont();
            this.SetLocation();
            BillForm.InitBillResource();
            this.InitBtnText();
            this.InitBillForm();
            this.AddSystemName();
        }

        /// <summary>
        /// Runs on the UI thread through synchronizationContest.Send, with o being whatever the
        /// service passed to the callback. A missing or failed result sends "false" to MainForm as
        /// message type 0x406; otherwise it sends "true" and then the formatted time. Exceptions,
        /// including those from ShowTime, are only logged.
        /// </summary>
        internal void GetSysTime(object o)
        {
            try
            {
                SysTimeQueryResponseVO response = o as SysTimeQueryResponseVO;

                // A negative RetCode counts as failure; zero and positive codes are treated as
                // success.
                if ((response == null) || (response.Result == null) || (response.Result.RetCode < 0))
                {
                    BillService.BillMemoryData.GetInstance().BillLogger.Error("查询系统时间返回结果为空");
                    UtilSendMessage.SendMessage(new MessageInfoVO
                    {
                        SendFormName = EFormName.BillForm,
                        FormName = EFormName.MainForm,
                        MessageType = 0x406,
                        MessageFormat = EMessageFormat.UserInfo,
                        MessageContent = "false"
                    });
                }
                else
                {
                    UtilSendMessage.SendMessage(new MessageInfoVO
                    {
                        SendFormName = EFormName.BillForm,
                        FormName = EFormName.MainForm,
                        MessageType = 0x406,
                        MessageFormat = EMessageFormat.UserInfo,
                        MessageContent = "true"
                    });
                    this.ShowTime(response);
                }
            }
            catch (Exception)
            {
                BillService.BillMemoryData.GetInstance().BillLogger.Error("获取系统时间出错");
            }
        }

        /// <summary>
        /// Builds all seven query controls up front, each docked to fill and given its column
        /// layout, plus a context menu for three of them; none is added to pnlBill here, because
        /// BtnBillClick adds them on demand. Each receives this form in its constructor.
        /// </summary>
        private void InitBillForm()
        {
            this.unRegisterBillQuery = new BillView.MyControl.UnRegisterBillQuery(this);
            this.unRegisterBillQuery.Dock = DockStyle.Fill;
            this.unRegisterBillQuery.InitUnRegisterBillQueryColumnInfo();
            this.unRegisterBillQuery.InitUnRegisterBillContextMenuStrip();
            this.registerBillQuery = new BillView.MyControl.RegisterBillQuery(this);
            this.registerBillQuery.Dock = DockStyle.Fill;
            this.registerBillQuery.InitBillColumnInfo();
            this.splitBillQuery = new BillView.MyControl.SplitBillQuery(this);
            this.splitBillQuery.Dock = DockStyle.Fill;
            this.splitBillQuery.InitSplitBillColumnInfo();
            this.outBillQuery = new BillView.MyControl.OutBillQuery(this);
            this.outBillQuery.Dock = DockStyle.Fill;
            this.outBillQuery.InitOutBillColumnInfo();

            this.alreadOutBillQuery = new BillView.MyControl.AlreadOutBillQuery(this);
            this.alreadOutBillQuery.Dock = DockStyle.Fill;
            this.alreadOutBillQuery.InitAlreadOutBillQueryColumnInfo();
            this.alreadOutBillQuery.InitAlreadOutBillContextMenuStrip();
            this.deliveryAddressManageQuery = new BillView.MyControl.DeliveryAddressManageQuery(this);
            this.deliveryAddressManageQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deliveryAddressManageQuery.InitMainContent();
            this.outbillQueryAllQuery = new BillView.MyControl.OutbillQueryAllQuery(this);
            this.outbillQueryAllQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.outbillQueryAllQuery.InitAlreadOutBillQueryColumnInfo();
            this.outbillQueryAllQuery.InitAlreadOutBillContextMenuStrip();
        }

        /// <summary>
        /// Uses the is test, so any ZenvovelButton in pnlTop gets the unselected colors and a
        /// caption from the resource lookup keyed by its Name, replacing the designer text.
        /// </summary>
        private void InitBtnText()
        {
            foreach (Control control in this.pnlTop.Controls)
            {
                if (control is ZenvovelButton)
                {
                    ZenvovelButton btn = control as ZenvovelButton;
                    btn.BackColor = SysColors.TabHeaderBackColor;
                    btn.ForeColor = SysColors.TabHeaderForeColor;
                    btn.FlatAppearance.MouseOverBackColor = SysColors.TabHeaderMouseMoveBackColor;
                    btn.Text = ReaderResourceObject.GetResourceString(control.Name);
                }
            }
        }

        /// <summary>
        /// pnlTop is added after pnlBill, so docking processes it first: pnlTop takes the top strip
        /// and pnlBill fills the space left below.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.DeliveryAddressManage = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.AlreadOutBill = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.OutBillApply = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.SplitBill = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.RegisterBill = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.UnRegisterBill = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.pnlBill = new System.Windows.Forms.Panel();
            this.SysTimeQuery = new System.Windows.Forms.Timer(this.components);
            this.OutbillQueryAll = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.OutbillQueryAll);
            this.pnlTop.Controls.Add(this.DeliveryAddressManage);
            this.pnlTop.Controls.Add(this.AlreadOutBill);
            this.pnlTop.Controls.Add(this.OutBillApply);
            this.pnlTop.Controls.Add(this.SplitBill);
            this.pnlTop.Controls.Add(this.RegisterBill);
            this.pnlTop.Controls.Add(this.UnRegisterBill);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1195, 60);
            this.pnlTop.TabIndex = 0;
            // 
            // DeliveryAddressManage
            // 
            this.DeliveryAddressManage.Angle = 0;
            this.DeliveryAddressManage.BrushColorBottom = System.Drawing.Color.Empty;
            this.DeliveryAddressManage.BrushColorTop = System.Drawing.Color.Blue;
            this.DeliveryAddressManage.FilletBackColor = System.Drawing.SystemColors.Control;
            this.DeliveryAddressManage.FilletRadius = 0;
            this.DeliveryAddressManage.FlatAppearance.BorderSize = 0;
            this.DeliveryAddressManage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DeliveryAddressManage.IsSpecialBackColor = false;
            this.DeliveryAddressManage.Location = new System.Drawing.Point(656, 0);
            this.DeliveryAddressManage.Name = "DeliveryAddressManage";
            this.DeliveryAddressManage.Size = new System.Drawing.Size(130, 61);
            this.DeliveryAddressManage.Style = OwnDrawControl.ControlStyleEnum.Rectangle;
            this.DeliveryAddressManage.TabIndex = 11;
            this.DeliveryAddressManage.Text = "收货地址管理";
            this.DeliveryAddressManage.Click += new System.EventHandler(this.BtnBillClick);
            // 
            // AlreadOutBill
            // 
            this.AlreadOutBill.Angle = 0;
            this.AlreadOutBill.BrushColorBottom = System.Drawing.Color.Empty;
            this.AlreadOutBill.BrushColorTop = System.Drawing.Color.Blue;
            this.AlreadOutBill.FilletBackColor = System.Drawing.SystemColors.Control;
            this.AlreadOutBill.FilletRadius = 0;
            this.AlreadOutBill.FlatAppearance.BorderSize = 0;
            this.AlreadOutBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AlreadOutBill.IsSpecialBackColor = false;
            this.AlreadOutBill.Location = new System.Drawing.Point(520, 0);
            this.AlreadOutBill.Name = "AlreadOutBill";
            this.AlreadOutBill.Size = new System.Drawing.Size(130, 61);
            this.AlreadOutBill.Style = OwnDrawControl.ControlStyleEnum.Rectangle;
            this.AlreadOutBill.TabIndex = 10;
            this.AlreadOutBill.Text = "已出库仓单";
            this.AlreadOutBill.Click += new System.EventHandler(this.BtnBillClick);
            // 
            // OutBillApply
            // 
            this.OutBillApply.Angle = 0;
            this.OutBillApply.BrushColorBottom = System.Drawing.Color.Empty;
            this.OutBillApply.BrushColorTop = System.Drawing.Color.Blue;
            this.OutBillApply.FilletBackColor = System.Drawing.SystemColors.Control;
            this.OutBillApply.FilletRadius = 0;
            this.OutBillApply.FlatAppearance.BorderSize = 0;
            this.OutBillApply.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OutBillApply.IsSpecialBackColor = false;
            this.OutBillApply.Location = new System.Drawing.Point(390, 0);
            this.OutBillApply.Name = "OutBillApply";
            this.OutBillApply.Size = new System.Drawing.Size(130, 61);
            this.OutBillApply.Style = OwnDrawControl.ControlStyleEnum.Rectangle;
            this.OutBillApply.TabIndex = 9;
            this.OutBillApply.Text = "出库申请管理";
            this.OutBillApply.Click += new System.EventHandler(this.BtnBillClick);
            // 
            // SplitBill
            // 
            this.SplitBill.Angle = 0;
            this.SplitBill.BrushColorBottom = System.Drawing.Color.Empty;
            this.SplitBill.BrushColorTop = System.Drawing.Color.Blue;
            this.SplitBill.FilletBackColor = System.Drawing.SystemColors.Control;
            this.SplitBill.FilletRadius = 0;
            this.SplitBill.FlatAppearance.BorderSize = 0;
            this.SplitBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SplitBill.IsSpecialBackColor = false;
            this.SplitBill.Location = new System.Drawing.Point(260, 0);
            this.SplitBill.Name = "SplitBill";
            this.SplitBill.Size = new System.Drawing.Size(130, 61);
            this.SplitBill.Style = OwnDrawControl.ControlStyleEnum.Rectangle;
            this.SplitBill.TabIndex = 8;
            this.SplitBill.Text = "拆单管理";
            this.SplitBill.Click += new System.EventHandler(this.BtnBillClick);
            // 
            // RegisterBill
            // 
            this.RegisterBill.Angle = 0;
            this.RegisterBill.BrushColorBottom = System.Drawing.Color.Empty;
            this.RegisterBill.BrushColorTop = System.Drawing.Color.Blue;
            this.RegisterBill.FilletBackColor = System.Drawing.SystemColors.Control;
            this.RegisterBill.FilletRadius = 0;
            this.RegisterBill.FlatAppearance.BorderSize = 0;
            this.RegisterBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RegisterBill.IsSpecialBackColor = false;
            this.RegisterBill.Location = new System.Drawing.Point(130, 0);
            this.RegisterBill.Name = "RegisterBill";
            this.RegisterBill.Size = new System.Drawing.Size(130, 61);
            this.RegisterBill.Style = OwnDrawControl.ControlStyleEnum.Rectangle;
            this.RegisterBill.TabIndex = 7;
            this.RegisterBill.Text = "注册仓单";
            this.RegisterBill.Click += new System.EventHandler(this.BtnBillClick);
            // 
            // UnRegisterBill
            // 
            this.UnRegisterBill.Angle = 0;
            this.UnRegisterBill.BrushColorBottom = System.Drawing.Color.Empty;
            this.UnRegisterBill.BrushColorTop = System.Drawing.Color.Blue;
            this.UnRegisterBill.FilletBackColor = System.Drawing.SystemColors.Control;
            this.UnRegisterBill.FilletRadius = 0;
            this.UnRegisterBill.FlatAppearance.BorderSize = 0;
            this.UnRegisterBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.UnRegisterBill.IsSpecialBackColor = false;
            this.UnRegisterBill.Location = new System.Drawing.Point(0, 0);
            this.UnRegisterBill.Name = "UnRegisterBill";
            this.UnRegisterBill.Size = new System.Drawing.Size(130, 61);
            this.UnRegisterBill.Style = OwnDrawControl.ControlStyleEnum.Rectangle;
            this.UnRegisterBill.TabIndex = 6;
            this.UnRegisterBill.Text = "未注册仓单";
            this.UnRegisterBill.Click += new System.EventHandler(this.BtnBillClick);
            // 
            // pnlBill
            // 
            this.pnlBill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBill.Location = new System.Drawing.Point(0, 60);
            this.pnlBill.Name = "pnlBill";
            this.pnlBill.Size = new System.Drawing.Size(1195, 463);
            this.pnlBill.TabIndex = 1;
            this.pnlBill.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlBill_Paint);
            // 
            // SysTimeQuery
            // 
            this.SysTimeQuery.Interval = 5000;
            this.SysTimeQuery.Tick += new System.EventHandler(this.SysTimeQuery_Tick);
            // 
            // OutbillQueryAll
            // 
            this.OutbillQueryAll.Angle = 0;
            this.OutbillQueryAll.BrushColorBottom = System.Drawing.Color.Empty;
            this.OutbillQueryAll.BrushColorTop = System.Drawing.Color.Blue;
            this.OutbillQueryAll.FilletBackColor = System.Drawing.SystemColors.Control;
            this.OutbillQueryAll.FilletRadius = 0;
            this.OutbillQueryAll.FlatAppearance.BorderSize = 0;
            this.OutbillQueryAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OutbillQueryAll.IsSpecialBackColor = false;
            this.OutbillQueryAll.Location = new System.Drawing.Point(804, 0);
            this.OutbillQueryAll.Name = "OutbillQueryAll";
            this.OutbillQueryAll.Size = new System.Drawing.Size(130, 61);
            this.OutbillQueryAll.Style = OwnDrawControl.ControlStyleEnum.Rectangle;
            this.OutbillQueryAll.TabIndex = 12;
            this.OutbillQueryAll.Text = "出库状态查询";
            this.OutbillQueryAll.Click += new System.EventHandler(this.BtnBillClick);
            // 
            // BillForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1195, 523);
            this.Controls.Add(this.pnlBill);
            this.Controls.Add(this.pnlTop);
            this.Name = "BillForm";
            this.Text = "仓单";
            this.Shown += new System.EventHandler(this.BillForm_Shown);
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private void pnlBill_Paint(object sender, PaintEventArgs e)
        {

        }

        private void SetColor()
        {
            this.BackColor = SysColors.BackColor;
            this.pnlTop.BackColor = SysColors.TabHeaderBackColor;
            this.pnlBill.BackColor = SysColors.BackColor;
        }

        /// <summary>
        /// Creates the fonts from a Graphics of this form and stores them in the static BillFont
        /// fields; each font whose Size is at most 12 is replaced by a regular 宋体 font of 12
        /// pixels.
        /// </summary>
        private void SetFont()
        {
            System.Drawing.Graphics bufferGra = this.CreateGraphics();
            BillFont.FourTeenFont = SysFont.GetFont(EFontSize.quatorze, bufferGra);
            BillFont.SixTeenFont = SysFont.GetFont(EFontSize.seize, bufferGra);
            BillFont.EighteenFont = SysFont.GetFont(EFontSize.dix_huit, bufferGra);
            // For example, a sixteen-size font returned with Size 10.5 becomes the 12-pixel
            // fallback, while one with Size 13 stays as returned.
            if (BillFont.SixTeenFont.Size <= 12f)
            {
                BillFont.SixTeenFont = new System.Drawing.Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            }
            if (BillFont.FourTeenFont.Size <= 12f)
            {
                BillFont.FourTeenFont = new System.Drawing.Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            }
            if (BillFont.EighteenFont.Size <= 12f)
            {
                BillFont.EighteenFont = new System.Drawing.Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            }
            this.pnlTop.Font = BillFont.EighteenFont;
        }

        /// <summary>
        /// Loads the layout map from BillView.xml, shares it through
        /// FormStyleConfig.controlStyleDic, and sizes pnlTop, the form's top padding and pnlTop's
        /// children from the BillForm section.
        /// </summary>
        private void SetLocation()
        {
            this.ControlsRectangle = ControlsConfig.GetControlInfo(@"BillModule/Config/BillView.xml");
            FormStyleConfig.controlStyleDic = this.ControlsRectangle;
            // A missing BillForm section or a missing pnlTop or BillForm.Padding entry throws
            // KeyNotFoundException, which nothing here catches, so the constructor fails.
            this.pnlTop.Height = this.ControlsRectangle["BillForm"]["pnlTop"].Height;
            this.Padding = new System.Windows.Forms.Padding(0, this.ControlsRectangle["BillForm"]["BillForm.Padding"].Y, 0, 0);
            FormStyleConfig.SetSubControlSize(this.pnlTop, this.ControlsRectangle["BillForm"], 1f, 1f);
            // Chains four buttons left to right after any width change: with UnRegisterBill at X 0
            // and every width 130, RegisterBill lands at 130, SplitBill at 260, OutBillApply at
            // 390 and AlreadOutBill at 520.
            this.RegisterBill.Left = this.UnRegisterBill.Location.X + this.UnRegisterBill.Width;
            this.SplitBill.Left = this.RegisterBill.Location.X + this.RegisterBill.Width;
            this.OutBillApply.Left = this.SplitBill.Location.X + this.SplitBill.Width;
            this.AlreadOutBill.Left = this.OutBillApply.Location.X + this.OutBillApply.Width;
        }

        /// <summary>
        /// Builds text shaped as year年month月day日;time from the server's CurrentDate and CurrentTime
        /// and sends it to MainForm as message type 0x407.
        /// </summary>
        private void ShowTime(SysTimeQueryResponseVO response)
        {
            string contenet = string.Empty;
            System.Text.StringBuilder time = new System.Text.StringBuilder();
            // CurrentDate is read by position: characters 0 to 3, 4 to 5 and 6 to 7. A null value
            // or one shorter than eight characters throws here, outside the try, so no time
            // message is sent and GetSysTime logs the error.
            time.Append(response.Result.CurrentDate.Substring(0, 4));
            time.Append("年");
            time.Append(response.Result.CurrentDate.Substring(4, 2));
            time.Append("月");
            time.Append(response.Result.CurrentDate.Substring(6, 2));
            time.Append("日");
            try
            {
                contenet = time.ToString() + ";" + response.Result.CurrentTime;
            }
            catch
            {
                contenet = time.ToString() + ";" + DateTime.Now.ToLongTimeString();
            }
            finally
            {
                UtilSendMessage.SendMessage(new MessageInfoVO
                {
                    SendFormName = EFormName.BillForm,
                    FormName = EFormName.MainForm,
                    MessageType = 0x407,
                    MessageFormat = EMessageFormat.UserInfo,
                    MessageContent = contenet
                });
            }
        }

        /// <summary>
        /// Passes SysTimeQueryCallback as the WaitCallback that the service invokes with its
        /// response.
        /// </summary>
        private void SysTimeQuery_Tick(object sender, System.EventArgs e)
        {
            WaitCallback pr_OnServiceCallback = new WaitCallback(this.SysTimeQueryCallback);
            this.sysTimeQueryService.QuerySysTimeByAsync(pr_OnServiceCallback);
        }

        /// <summary>
        /// Send blocks the calling thread until GetSysTime has run on the UI thread, so the
        /// callback's thread waits while the form handles the response.
        /// </summary>
        private void SysTimeQueryCallback(object o)
        {
            System.Threading.SendOrPostCallback method = new System.Threading.SendOrPostCallback(this.GetSysTime);
            this.synchronizationContest.Send(method, o);
        }
    }
}
