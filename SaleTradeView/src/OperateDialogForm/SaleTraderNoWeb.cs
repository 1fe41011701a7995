/*
 * Shows the contract details for one trade row in an embedded web browser. The constructor builds
 * the controls, applies skin colours and sets the title. When the form loads, it reads the page
 * address from the "Trade" section of the trade config, works out a buy/sell flag and a theme
 * number, and points the browser at a URL built from them and the row's TradeNo. Links that would
 * open a new browser window are cancelled, and web addresses among them go to the system shell
 * instead.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SYSCommon;
using SYSCommon.Library;
using ZenvovelDIYForm;
using SaleProtocol;
using UtilFile.INI;
using UtilLog;
using UtilFile;
using UtilFile.XML;
using CommunicateHttpXML;
using System.Text.RegularExpressions;
using SaleTradeView.Library;
using OwnDrawControl.Zenvovel.Control.MyButton;

namespace SaleTradeView.OperateDialogForm
{
    public class SaleTraderNoWeb : MyForm
    {
        public static string WebUrl = string.Empty;
        private DataRow dataRow;
        private SaleTrade mainForm;
        public static string bsFlag = string.Empty;
        protected IniFile iniFile = null;
        private IContainer components = null;
        private Panel panelContext;
        private WebBrowser webBrowserProtocol;
        private ZenvovelButton btnOK;
        private Label lbSubscribeQuantity;
        private TextBox tbSubscribeQuantity;
        private Label lbProtocolPriceText;
        private Label lbProtocolPrices;
        private CheckBox agreecheckbox;

        /// <summary>
        /// The row must have BuySellText and TradeNo columns, because the Load handler reads both
        /// by name and the DataRow indexer throws for a missing column.
        /// </summary>
        public SaleTraderNoWeb(DataRow row,SaleTrade saleTrade)
        {
            this.InitializeComponent();
            this.Icon = ResourceFields.IconLabel; ;
            this.dataRow = row;
            this.mainForm = saleTrade;
            this.SetColor();
            this.SetTextInfo();
        }
        private void SetColor()
        {
            this.BackColor = SysColors.ShowDialogTopColor;
            this.ForeColor = SysColors.ForeColor;
            this.TitleFontColor = SysColors.FormTopForColor;
            // The hover colour is set equal to the back colour, so the button does not change on
            // mouse-over; both values replace the designer's 236,243,246.
            btnOK.BackColor = Color.FromArgb(200, 200, 200);
            btnOK.FlatAppearance.MouseOverBackColor = Color.FromArgb(200, 200, 200);
        }
        private void SetTextInfo()
        {
            this.Text = "合同明细";
        }
        private void SaleTraderNoWeb_Load(object sender, EventArgs e)
        {
            string color = string.Empty;
            // All settings are read on each load, so a config change takes effect the next time a
            // dialog opens.
            Configuration config = new Configuration(@"SaleModule/Config/SaleTradeConfig.xml");
            Hashtable ht = config.GetSection("Trade");            
            if (ht.Contains("WebUrl"))
            {
                // WebUrl and bsFlag are static, so they are shared by every open dialog and keep
                // the last value set.
                SaleTraderNoWeb.WebUrl = ht["WebUrl"].ToString();
            }

            // Only an exact match with BuySell[1] gives "B"; any other text, including an empty
            // cell, is sent as "S".
            if (dataRow["BuySellText"].ToString().Equals(ResourceFields.BuySell[1]))
            {
                SaleTraderNoWeb.bsFlag = "B";
            }
            else {
                SaleTraderNoWeb.bsFlag = "S";
            }


            // SkinColorURL is split on "/" and the second segment names the skin; a path with no
            // "/" has no index 1 and throws here. Only a segment equal to "Black" gives theme 1,
            // anything else gives 2.
            string[] imgPath = Regex.Split(CommonMemoryData.GetInstance().SkinColorURL, "/", RegexOptions.IgnoreCase);
            if (imgPath[1].Equals("Black"))
            {
                color = "1";
            }
            else {
                color = "2";
            }
            // The query values are appended without URL encoding, so a trade number holding "&" or
            // "#" would change the query. If WebUrl was never configured the string starts with
            // "?" and new Uri throws for a relative address.
            string URL = SaleTraderNoWeb.WebUrl + "?bsFlag=" + SaleTraderNoWeb.bsFlag + "&tradeNo=" + dataRow["TradeNo"].ToString() +"&color=" + color;
            // For example, a buy trade T1 under the Black skin gives
            // "{WebUrl}?bsFlag=B&tradeNo=T1&color=1". Assigning Url starts the navigation, which
            // finishes after Load returns.
            this.webBrowserProtocol.Url = new Uri(URL);
        }
        private void webBrowser_NewWindow(object sender, CancelEventArgs e)
        {
            // The new window is always cancelled, even when the link is not opened below.
            e.Cancel = true;
            WebBrowser webBrowser = (WebBrowser)sender;
            HtmlDocument htmlDocument = webBrowser.Document;
            if (htmlDocument != null && htmlDocument.ActiveElement != null)
            {
                // ActiveElement is whichever element holds focus; if it is not a link, href is
                // empty, TryCreate fails and nothing opens.
                string tUrl = htmlDocument.ActiveElement.GetAttribute("href");
                Uri link;
                // Only absolute http or https addresses are passed to the shell, so other schemes
                // or relative hrefs go nowhere.
                if (Uri.TryCreate(tUrl, UriKind.Absolute, out link)
                    && (link.Scheme == Uri.UriSchemeHttp || link.Scheme == Uri.UriSchemeHttps))
                {
                    //Procss.Start是一个静态方法，它创建一个进程对象，并将它与一个进程资源关联起来，并启动进程资源。
                    System.Diagnostics.Process.Start(link.AbsoluteUri);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not from the finalizer
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The checkbox, price labels, quantity box and submit button all start with Visible false,
        /// so the dialog shows only the browser. The browser starts with an empty relative Url that
        /// the Load handler replaces. The NewWindow and Load handlers are wired here, so a renamed
        /// handler must be changed here too.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelContext = new Panel();
            this.agreecheckbox = new CheckBox();
            this.lbProtocolPrices = new Label();
            this.lbProtocolPriceText = new Label();
            this.lbSubscribeQuantity = new Label();
            this.tbSubscribeQuantity = new TextBox();
            this.btnOK = new ZenvovelButton();
            this.webBrowserProtocol = new WebBrowser();
            this.panelContext.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelContext
            // 
            this.panelContext.BackColor = Color.Gray;
            this.panelContext.Controls.Add(this.agreecheckbox);
            this.panelContext.Controls.Add(this.lbProtocolPrices);
            this.panelContext.Controls.Add(this.lbProtocolPriceText);
            this.panelContext.Controls.Add(this.lbSubscribeQuantity);
            this.panelContext.Controls.Add(this.tbSubscribeQuantity);
            this.panelContext.Controls.Add(this.btnOK);
            this.panelContext.Controls.Add(this.webBrowserProtocol);
            this.panelContext.Dock = DockStyle.Bottom;
            this.panelContext.Location = new Point(1, 31);
            this.panelContext.Name = "panelContext";
            this.panelContext.Size = new Size(898, 668);
            this.panelContext.TabIndex = 9;
            // 
            // agreecheckbox
            // 
            this.agreecheckbox.AutoSize = true;
            this.agreecheckbox.Location = new Point(544, 649);
            this.agreecheckbox.Name = "agreecheckbox";
            this.agreecheckbox.Size = new Size(144, 16);
            this.agreecheckbox.TabIndex = 22;
            this.agreecheckbox.Text = "已阅读并同意申购协议";
            this.agreecheckbox.UseVisualStyleBackColor = true;
            this.agreecheckbox.Visible = false;
            // 
            // lbProtocolPrices
            // 
            this.lbProtocolPrices.AutoSize = true;
            this.lbProtocolPrices.Font = new Font("宋体", 11F);
            this.lbProtocolPrices.Location = new Point(476, 643);
            this.lbProtocolPrices.Name = "lbProtocolPrices";
            this.lbProtocolPrices.Size = new Size(31, 15);
            this.lbProtocolPrices.TabIndex = 21;
            this.lbProtocolPrices.Text = "0.0";
            this.lbProtocolPrices.Visible = false;
            // 
            // lbProtocolPriceText
            // 
            this.lbProtocolPriceText.AutoSize = true;
            this.lbProtocolPriceText.Font = new Font("宋体", 11F);
            this.lbProtocolPriceText.Location = new Point(333, 643);
            this.lbProtocolPriceText.Name = "lbProtocolPriceText";
            this.lbProtocolPriceText.Size = new Size(112, 15);
            this.lbProtocolPriceText.TabIndex = 20;
            this.lbProtocolPriceText.Text = "当前申购价格：";
            this.lbProtocolPriceText.Visible = false;
            // 
            // lbSubscribeQuantity
            // 
            this.lbSubscribeQuantity.AutoSize = true;
            this.lbSubscribeQuantity.Font = new Font("宋体", 11F);
            this.lbSubscribeQuantity.Location = new Point(35, 643);
            this.lbSubscribeQuantity.Name = "lbSubscribeQuantity";
            this.lbSubscribeQuantity.Size = new Size(67, 15);
            this.lbSubscribeQuantity.TabIndex = 18;
            this.lbSubscribeQuantity.Text = "申购数量";
            this.lbSubscribeQuantity.Visible = false;
            // 
            // tbSubscribeQuantity
            // 
            this.tbSubscribeQuantity.Location = new Point(159, 637);
            this.tbSubscribeQuantity.MaxLength = 9;
            this.tbSubscribeQuantity.Name = "tbSubscribeQuantity";
            this.tbSubscribeQuantity.Size = new Size(133, 21);
            this.tbSubscribeQuantity.TabIndex = 19;
            this.tbSubscribeQuantity.Visible = false;
            this.tbSubscribeQuantity.WordWrap = false;
            // 
            // btnOK
            // 
            this.btnOK.Angle = 0;
            this.btnOK.BackColor = SystemColors.AppWorkspace;
            this.btnOK.BackgroundImageLayout = ImageLayout.Center;
            this.btnOK.BrushColorBottom = Color.Empty;
            this.btnOK.BrushColorTop = Color.Blue;
            this.btnOK.FilletBackColor = Color.Gray;
            this.btnOK.FilletRadius = 0;
            this.btnOK.FlatAppearance.BorderColor = Color.FromArgb(240, 240, 240);
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatAppearance.MouseDownBackColor = Color.FromArgb(236, 243, 246);
            this.btnOK.FlatAppearance.MouseOverBackColor = Color.FromArgb(236, 243, 246);
            this.btnOK.FlatStyle = FlatStyle.Flat;
            this.btnOK.ForeColor = Color.White;
            this.btnOK.IsSpecialBackColor = false;
            this.btnOK.Location = new Point(742, 631);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(104, 27);
            this.btnOK.Style = OwnDrawControl.ControlStyleEnum.Blue;
            this.btnOK.TabIndex = 17;
            this.btnOK.Text = "提 交";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Visible = false;
            // 
            // webBrowserProtocol
            // 
            this.webBrowserProtocol.IsWebBrowserContextMenuEnabled = false;
            this.webBrowserProtocol.Location = new Point(0, 0);
            this.webBrowserProtocol.MinimumSize = new Size(20, 20);
            this.webBrowserProtocol.Name = "webBrowserProtocol";
            this.webBrowserProtocol.Size = new Size(900, 670);
            this.webBrowserProtocol.TabIndex = 8;
            this.webBrowserProtocol.TabStop = false;
            this.webBrowserProtocol.Url = new Uri("", UriKind.Relative);
            this.webBrowserProtocol.NewWindow += new CancelEventHandler(this.webBrowser_NewWindow);
            // 
            // SaleTraderNoWeb
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(142, 178, 224);
            this.BorderColor = Color.Empty;
            this.ClientSize = new Size(900, 700);
            this.ControlBox = false;
            this.Controls.Add(this.panelContext);
            this.DIYMaximizeBox = false;
            this.DIYMinimizeBox = false;
            this.IsResize = false;
            this.MaximizeBox = false;
            this.Name = "SaleTraderNoWeb";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "CommitForm";
            this.Load += new EventHandler(this.SaleTraderNoWeb_Load);
            this.Controls.SetChildIndex(this.panelContext, 0);
            this.panelContext.ResumeLayout(false);
            this.panelContext.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
