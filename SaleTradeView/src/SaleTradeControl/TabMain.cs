/*
 * Hosts four tab pages, each holding a query window taken from saleTrade.dataOrderQueryWindows
 * under the page name minus its "tabPage" prefix. The constructor builds and styles the controls.
 * Load fills the first page, and AddSubControl fills the others, reveals the revoke buttons and
 * starts a hold summary query. Letter keys routed through ChangeIndex either switch pages or press
 * a revoke button. Every revoke button ends in the OrderQuery window's RevokeReady. Changing the
 * selected page refreshes that page and resets the panel's horizontal scroll width.
 */
using OwnDrawControl;
using OwnDrawControl.Zenvovel.Control.MyButton;
using OwnDrawControl.Zenvovel.Control.MyTabControl;
using SaleTradeView.Library;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using SaleTradeView.Handle;
using OwnDrawControl.Zenvovel.Control.MyPanel;
namespace SaleTradeView.SaleTradeControl
{
	public class TabMain : DataQueryAbstract
	{
		private IContainer components = null;

		private MyPanel pnlTabMain;

		private ZenvovelButton BtnRevokeSell;

		private ZenvovelButton BtnRevokeBuy;

		private ZenvovelButton BtnRevokeAll;

		private ZenvovelButton BtnRevokeLast;

		private TabControlEx tabControl;

		private TabPage tabPageHoldSum;

		private TabPage tabPageTradeSum;

		private TabPage tabPageOrderQuery;

		private TabPage tabPageFirmInfo;

		/// <summary>
		/// Holds the page keys in page order, "HoldSum", "TradeSum", "OrderQuery", "FirmInfo". It
		/// is filled once by the constructor.
		/// </summary>
		internal List<string> nodeList = new List<string>();

		/// <summary>
		/// InitializeComponent must run first, because the three setup calls after it read the
		/// controls it creates.
		/// </summary>
		public TabMain(SaleTrade mainForm)
		{
			this.InitializeComponent();
			base.saleTrade = mainForm;
			this.Font = FormStyleConfig.QueryFont;
			this.SetColor();
			this.SetControlStyle();
			this.InitNodeList();
		}

		protected override void SetControlStyle()
		{
			// Style entries are looked up by this control's Name, "TabMain" as set in
			// InitializeComponent. Inside that entry the keys are "control.setting" strings such
			// as "tabControl.ItemSize".
			FormStyleConfig.SetSubControlSize(this, FormStyleConfig.controlStyleDic[base.Name], FormStyleConfig.queryFontScaleX);
			// TabSplit has to be set before ItemSize below, which adds it. For example, a
			// configured 75x30 with scale 1.2 and split 12 gives 90 x (36 + 12) = 90x48.
			this.tabControl.TabSplit = FormStyleConfig.controlStyleDic[this.Name][this.tabControl.Name + ".tabSplit"].Height;
			// The tab split is added to the scaled height, so headers grow by TabSplit beyond the
			// configured ItemSize.
			this.tabControl.ItemSize = new System.Drawing.Size((int)(FormStyleConfig.controlStyleDic[this.Name][this.tabControl.Name + ".ItemSize"].Width * FormStyleConfig.queryFontScaleX), (int)(FormStyleConfig.controlStyleDic[this.Name][this.tabControl.Name + ".ItemSize"].Height * FormStyleConfig.queryFontScaleX) + this.tabControl.TabSplit);
			// Button corner radius comes from the form-wide "SaleTrade" entry, not this control's
			// own entry.
			this.BtnRevokeAll.FilletRadius = FormStyleConfig.controlStyleDic["SaleTrade"]["button.filletRadius"].Width;
			this.BtnRevokeBuy.FilletRadius = FormStyleConfig.controlStyleDic["SaleTrade"]["button.filletRadius"].Width;
			this.BtnRevokeLast.FilletRadius = FormStyleConfig.controlStyleDic["SaleTrade"]["button.filletRadius"].Width;
			this.BtnRevokeSell.FilletRadius = FormStyleConfig.controlStyleDic["SaleTrade"]["button.filletRadius"].Width;
		}

		private void InitNodeList()
		{
			for (int i = 0; i < this.tabControl.TabPages.Count; i++)
			{
				// Names must keep the 7-character "tabPage" prefix, because the remainder is the
				// key into dataOrderQueryWindows. A shorter name makes Substring throw.
				this.nodeList.Add(this.tabControl.TabPages[i].Name.Substring(7));
			}
		}

		public override void InitFilter()
		{
		}

		protected override void SetColor()
		{
			ControlColorSet.SetColor(this.tabControl);
			ControlColorSet.SetColor(this.BtnRevokeAll);
			ControlColorSet.SetColor(this.BtnRevokeBuy);
			ControlColorSet.SetColor(this.BtnRevokeLast);
			ControlColorSet.SetColor(this.BtnRevokeSell);
			// These settings come after the ControlColorSet calls, so they are applied last.
			this.BtnRevokeAll.IsSpecialBackColor = true;
			this.BtnRevokeBuy.IsSpecialBackColor = true;
			this.BtnRevokeLast.IsSpecialBackColor = true;
			this.BtnRevokeSell.IsSpecialBackColor = true;
			this.BtnRevokeAll.FilletBackColor = this.tabControl.TabHeaderBackColor;
			this.BtnRevokeBuy.FilletBackColor = this.tabControl.TabHeaderBackColor;
			DataGridViewCommon.SetScrollHStyle(this.pnlTabMain);
		}

		private void TabMain_Load(object sender, EventArgs e)
		{
			// Only the first tab gets its content at load; AddSubControl adds the rest later. The
			// key is the page name minus its 7-character "tabPage" prefix, e.g. "tabPageHoldSum"
			// gives "HoldSum".
			this.tabControl.TabPages[0].Controls.Add(base.saleTrade.dataOrderQueryWindows[this.tabControl.TabPages[0].Name.Substring(7)]);
		}

		internal void ChangeIndex(Keys key)
		{
			// Shortcuts act only when this panel or one of its children has focus.
			if (!base.Focused && this.ActiveControl == null)
			{
				return;
			}
			// ActiveControl is the focused child. Only a query window that is itself a
			// DataQueryAbstract gets the text box check.
			DataQueryAbstract dataQueryAbstract = this.ActiveControl as DataQueryAbstract;
			// While a text box in the active query has focus, letters are typed text, not
			// shortcuts.
			if (dataQueryAbstract != null && dataQueryAbstract.IsTxtFocused())
			{
				return;
			}
			switch (key)
			{
			// The indexes follow the order the pages are added: HoldSum 0, TradeSum 1, OrderQuery
			// 2, FirmInfo 3.
			case Keys.A:
				this.tabControl.SelectedIndex = 0;
				return;
			case Keys.E:
				this.tabControl.SelectedIndex = 1;
				return;
			case Keys.R:
				this.tabControl.SelectedIndex = 2;
				return;
			case Keys.W:
				this.tabControl.SelectedIndex = 3;
				return;
			case Keys.Z:
				// Each shortcut passes the matching button as sender, so RevokeReady receives that
				// button's Name just as it would on a click.
				this.BtnRevokeAll_Click(this.BtnRevokeAll, null);
				return;
			case Keys.X:
				this.BtnRevokeAll_Click(this.BtnRevokeBuy, null);
				return;
			case Keys.C:
				this.BtnRevokeAll_Click(this.BtnRevokeSell, null);
				return;
			case Keys.V:
				this.BtnRevokeAll_Click(this.BtnRevokeLast, null);
				return;
			default:
				return;
			}
		}

		internal void AddSubControl()
		{
			// Starts at 1 because TabMain_Load already filled page 0.
			for (int i = 1; i < this.tabControl.TabPages.Count; i++)
			{
				this.tabControl.TabPages[i].Controls.Add(base.saleTrade.dataOrderQueryWindows[this.tabControl.TabPages[i].Name.Substring(7)]);
			}
			this.BtnRevokeAll.Visible = true;
			this.BtnRevokeLast.Visible = true;
			// The buy and sell revoke buttons are shown only when buying is enabled; revoke all
			// and revoke last are always shown.
			if (Config.isBuyEnable)
			{
				this.BtnRevokeBuy.Visible = true;
				this.BtnRevokeSell.Visible = true;
			}
			else
			{
				this.BtnRevokeBuy.Visible = false;
				this.BtnRevokeSell.Visible = false;
			}
			// A hold summary query is started, which matches page 0, HoldSum, the page selected by
			// default.
			base.saleTrade.queryData.HoldSumQuery();
		}

		private void tabControlEx1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Switching tabs refreshes the newly selected page at once, using the tab-page refresh
			// time.
			this.RefreshDataNow(Config.TabpageRefreshTime);
		}

		internal override void DataQuery()
		{
			// The query goes to whichever window sits on the selected page. For example, with page
			// 1 selected it goes to the "TradeSum" window.
			base.saleTrade.dataOrderQueryWindows[this.tabControl.SelectedTab.Name.Substring(7)].DataQuery();
		}

		internal void RefreshDataNow(double refreshTime)
		{
			// Index 2 is the order page, whose grid sets its own minimum scroll width. Other pages
			// only need to fit the buttons: with BtnRevokeLast at 510 and 87 wide, that is 510 +
			// 87 + 10 = 607.
			if (this.tabControl.SelectedIndex == 2)
			{
				// tabMainMinWidth is read from the order window itself, so the scroll width here
				// depends on that window's value.
				this.pnlTabMain.AutoScrollMinSize = new System.Drawing.Size(base.saleTrade.dataOrderQueryWindows[this.tabControl.SelectedTab.Name.Substring(7)].tabMainMinWidth, 0);
			}
			else
			{
				this.pnlTabMain.AutoScrollMinSize = new System.Drawing.Size(this.BtnRevokeLast.Location.X + this.BtnRevokeLast.Width + 10, 0);
			}
			base.saleTrade.dataOrderQueryWindows[this.tabControl.SelectedTab.Name.Substring(7)].RefreshData(refreshTime, false);
		}

		private void BtnRevokeAll_Click(object sender, EventArgs e)
		{
			// All four revoke buttons share this handler, and the button's Name tells RevokeReady
			// which orders to cancel. Renaming a button changes what gets cancelled.
			OrderQuery orderQuery = base.saleTrade.dataOrderQueryWindows["OrderQuery"] as OrderQuery;
			ZenvovelButton gnntButton = sender as ZenvovelButton;
			orderQuery.RevokeReady(gnntButton.Name);
			// Focus goes back to the button's parent so the letter shortcuts keep reaching
			// ChangeIndex after a click.
			gnntButton.Parent.Focus();
		}

		public override string ToString()
		{
			// Returns the selected page's key, e.g. "OrderQuery" while page 2 is showing.
			return this.tabControl.SelectedTab.Name.Substring(7);
		}

		protected override void Dispose(bool disposing)
		{
			// Only the designer container is released here. Base disposal then handles the child
			// controls.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout. The revoke buttons start hidden, all four Click events go to
		/// BtnRevokeAll_Click, and the Name values set here are the strings that the Substring(7)
		/// keys and RevokeReady depend on.
		/// </summary>
		private void InitializeComponent()
		{
			this.pnlTabMain = new MyPanel();
			this.BtnRevokeSell = new ZenvovelButton();
			this.BtnRevokeBuy = new ZenvovelButton();
			this.BtnRevokeAll = new ZenvovelButton();
			this.BtnRevokeLast = new ZenvovelButton();
			this.tabControl = new TabControlEx();
			this.tabPageHoldSum = new TabPage();
			this.tabPageTradeSum = new TabPage();
			this.tabPageOrderQuery = new TabPage();
			this.tabPageFirmInfo = new TabPage();
			this.pnlTabMain.SuspendLayout();
			this.tabControl.SuspendLayout();
			base.SuspendLayout();
			this.pnlTabMain.Alpha = 255;
			this.pnlTabMain.AutoScroll = true;
			this.pnlTabMain.BorderColor = System.Drawing.Color.Empty;
			this.pnlTabMain.BorderWidth = 1;
			this.pnlTabMain.Controls.Add(this.BtnRevokeSell);
			this.pnlTabMain.Controls.Add(this.BtnRevokeBuy);
			this.pnlTabMain.Controls.Add(this.BtnRevokeAll);
			this.pnlTabMain.Controls.Add(this.BtnRevokeLast);
			this.pnlTabMain.Controls.Add(this.tabControl);
			this.pnlTabMain.Dock = DockStyle.Fill;
			this.pnlTabMain.Location = new System.Drawing.Point(0, 0);
			this.pnlTabMain.MouseMoveColor = System.Drawing.Color.Empty;
			this.pnlTabMain.Name = "pnlTabMain";
			this.pnlTabMain.Size = new System.Drawing.Size(1190, 540);
			this.pnlTabMain.TabIndex = 0;
			this.BtnRevokeSell.Angle = 0;
			this.BtnRevokeSell.BackColor = System.Drawing.SystemColors.ControlDark;
			this.BtnRevokeSell.BackgroundImageLayout = ImageLayout.Center;
			this.BtnRevokeSell.BrushColorBottom = System.Drawing.Color.Empty;
			this.BtnRevokeSell.BrushColorTop = System.Drawing.Color.Blue;
			this.BtnRevokeSell.FilletBackColor = System.Drawing.SystemColors.Control;
			this.BtnRevokeSell.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.BtnRevokeSell.FlatAppearance.BorderSize = 0;
			this.BtnRevokeSell.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
			this.BtnRevokeSell.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
			this.BtnRevokeSell.FlatStyle = FlatStyle.Flat;
			this.BtnRevokeSell.IsSpecialBackColor = false;
			this.BtnRevokeSell.Location = new System.Drawing.Point(443, 5);
			this.BtnRevokeSell.Name = "BtnRevokeSell";
			this.BtnRevokeSell.Size = new System.Drawing.Size(60, 21);
			this.BtnRevokeSell.Style = ControlStyleEnum.Custom;
			this.BtnRevokeSell.TabIndex = 9;
			this.BtnRevokeSell.Text = "撤销售(C)";
			this.BtnRevokeSell.UseVisualStyleBackColor = false;
			this.BtnRevokeSell.Visible = false;
			this.BtnRevokeSell.Click += new System.EventHandler(this.BtnRevokeAll_Click);
			this.BtnRevokeBuy.Angle = 0;
			this.BtnRevokeBuy.BackColor = System.Drawing.SystemColors.ControlDark;
			this.BtnRevokeBuy.BackgroundImageLayout = ImageLayout.Center;
			this.BtnRevokeBuy.BrushColorBottom = System.Drawing.Color.Empty;
			this.BtnRevokeBuy.BrushColorTop = System.Drawing.Color.Blue;
			this.BtnRevokeBuy.FilletBackColor = System.Drawing.SystemColors.Control;
			this.BtnRevokeBuy.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.BtnRevokeBuy.FlatAppearance.BorderSize = 0;
			this.BtnRevokeBuy.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
			this.BtnRevokeBuy.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
			this.BtnRevokeBuy.FlatStyle = FlatStyle.Flat;
			this.BtnRevokeBuy.IsSpecialBackColor = false;
			this.BtnRevokeBuy.Location = new System.Drawing.Point(375, 5);
			this.BtnRevokeBuy.Name = "BtnRevokeBuy";
			this.BtnRevokeBuy.Size = new System.Drawing.Size(60, 21);
			this.BtnRevokeBuy.Style = ControlStyleEnum.Custom;
			this.BtnRevokeBuy.TabIndex = 8;
			this.BtnRevokeBuy.Text = "撤采购(X)";
			this.BtnRevokeBuy.UseVisualStyleBackColor = false;
			this.BtnRevokeBuy.Visible = false;
			this.BtnRevokeBuy.Click += new System.EventHandler(this.BtnRevokeAll_Click);
			this.BtnRevokeAll.Angle = 0;
			this.BtnRevokeAll.BackColor = System.Drawing.SystemColors.ControlDark;
			this.BtnRevokeAll.BackgroundImageLayout = ImageLayout.Center;
			this.BtnRevokeAll.BrushColorBottom = System.Drawing.Color.Empty;
			this.BtnRevokeAll.BrushColorTop = System.Drawing.Color.Blue;
			this.BtnRevokeAll.FilletBackColor = System.Drawing.SystemColors.Control;
			this.BtnRevokeAll.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.BtnRevokeAll.FlatAppearance.BorderSize = 0;
			this.BtnRevokeAll.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
			this.BtnRevokeAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
			this.BtnRevokeAll.FlatStyle = FlatStyle.Flat;
			this.BtnRevokeAll.IsSpecialBackColor = false;
			this.BtnRevokeAll.Location = new System.Drawing.Point(309, 5);
			this.BtnRevokeAll.Name = "BtnRevokeAll";
			this.BtnRevokeAll.Size = new System.Drawing.Size(60, 21);
			this.BtnRevokeAll.Style = ControlStyleEnum.Custom;
			this.BtnRevokeAll.TabIndex = 7;
			this.BtnRevokeAll.Text = "全撤(Z)";
			this.BtnRevokeAll.UseVisualStyleBackColor = false;
			this.BtnRevokeAll.Visible = false;
			this.BtnRevokeAll.Click += new System.EventHandler(this.BtnRevokeAll_Click);
			this.BtnRevokeLast.Angle = 0;
			this.BtnRevokeLast.BackColor = System.Drawing.SystemColors.ControlDark;
			this.BtnRevokeLast.BackgroundImageLayout = ImageLayout.Center;
			this.BtnRevokeLast.BrushColorBottom = System.Drawing.Color.Empty;
			this.BtnRevokeLast.BrushColorTop = System.Drawing.Color.Blue;
			this.BtnRevokeLast.FilletBackColor = System.Drawing.SystemColors.Control;
			this.BtnRevokeLast.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.BtnRevokeLast.FlatAppearance.BorderSize = 0;
			this.BtnRevokeLast.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
			this.BtnRevokeLast.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
			this.BtnRevokeLast.FlatStyle = FlatStyle.Flat;
			this.BtnRevokeLast.IsSpecialBackColor = false;
			this.BtnRevokeLast.Location = new System.Drawing.Point(510, 5);
			this.BtnRevokeLast.Name = "BtnRevokeLast";
			this.BtnRevokeLast.Size = new System.Drawing.Size(87, 21);
			this.BtnRevokeLast.Style = ControlStyleEnum.Custom;
			this.BtnRevokeLast.TabIndex = 10;
			this.BtnRevokeLast.Text = "撤最后一笔(V)";
			this.BtnRevokeLast.UseVisualStyleBackColor = false;
			this.BtnRevokeLast.Visible = false;
			this.BtnRevokeLast.Click += new System.EventHandler(this.BtnRevokeAll_Click);
			this.tabControl.ArrowColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.tabControl.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabControl.Controls.Add(this.tabPageHoldSum);
			this.tabControl.Controls.Add(this.tabPageTradeSum);
			this.tabControl.Controls.Add(this.tabPageOrderQuery);
			this.tabControl.Controls.Add(this.tabPageFirmInfo);
			this.tabControl.Dock = DockStyle.Fill;
			this.tabControl.HeaderBackGroundImage = null;
			this.tabControl.IsRender = false;
			this.tabControl.ItemSize = new System.Drawing.Size(75, 30);
			this.tabControl.Location = new System.Drawing.Point(0, 0);
			this.tabControl.Name = "tabControl";
			this.tabControl.Padding = new System.Drawing.Point(0, 0);
			this.tabControl.Radius = 12;
			this.tabControl.SelectedIndex = 0;
			this.tabControl.SelectImage = null;
			this.tabControl.Size = new System.Drawing.Size(1190, 540);
			this.tabControl.SizeMode = TabSizeMode.Fixed;
			this.tabControl.SlopeDis = 0;
			this.tabControl.Style = StyleEnum.Custom;
			this.tabControl.TabHeaderBackColor = System.Drawing.Color.FromArgb(251, 251, 251);
			this.tabControl.TabHeaderForeColor = System.Drawing.Color.Black;
			this.tabControl.TabHeaderSelectedBackColor = System.Drawing.Color.FromArgb(238, 238, 238);
			this.tabControl.TabHeaderSelectedForeColor = System.Drawing.Color.Red;
			this.tabControl.TabIndex = 4;
			this.tabControl.TabPagePadding = new Padding(0);
			this.tabControl.TabSplit = 12;
			this.tabControl.TabTitleSplitColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControlEx1_SelectedIndexChanged);
			this.tabPageHoldSum.ForeColor = System.Drawing.Color.Black;
			this.tabPageHoldSum.Location = new System.Drawing.Point(0, 30);
			this.tabPageHoldSum.Name = "tabPageHoldSum";
			this.tabPageHoldSum.Size = new System.Drawing.Size(1190, 510);
			this.tabPageHoldSum.TabIndex = 3;
			this.tabPageHoldSum.Text = "存货汇总(A)";
			this.tabPageHoldSum.UseVisualStyleBackColor = true;
			this.tabPageTradeSum.ForeColor = System.Drawing.Color.Black;
			this.tabPageTradeSum.Location = new System.Drawing.Point(4, 34);
			this.tabPageTradeSum.Name = "tabPageTradeSum";
			this.tabPageTradeSum.Size = new System.Drawing.Size(1182, 502);
			this.tabPageTradeSum.TabIndex = 1;
			this.tabPageTradeSum.Text = "成交汇总(E)";
			this.tabPageTradeSum.UseVisualStyleBackColor = true;
			this.tabPageOrderQuery.BackColor = System.Drawing.SystemColors.Control;
			this.tabPageOrderQuery.ForeColor = System.Drawing.Color.Black;
			this.tabPageOrderQuery.Location = new System.Drawing.Point(4, 34);
			this.tabPageOrderQuery.Name = "tabPageOrderQuery";
			this.tabPageOrderQuery.Size = new System.Drawing.Size(1182, 502);
			this.tabPageOrderQuery.TabIndex = 2;
			this.tabPageOrderQuery.Text = "挂单(R)";
			this.tabPageFirmInfo.ForeColor = System.Drawing.Color.Black;
			this.tabPageFirmInfo.Location = new System.Drawing.Point(4, 34);
			this.tabPageFirmInfo.Name = "tabPageFirmInfo";
			this.tabPageFirmInfo.Size = new System.Drawing.Size(1182, 502);
			this.tabPageFirmInfo.TabIndex = 0;
			this.tabPageFirmInfo.Text = "资金(W)";
			this.tabPageFirmInfo.UseVisualStyleBackColor = true;
			base.AutoScaleMode = AutoScaleMode.None;
			base.Controls.Add(this.pnlTabMain);
			this.DoubleBuffered = true;
			base.Name = "TabMain";
			base.Size = new System.Drawing.Size(1190, 540);
			base.Load += new System.EventHandler(this.TabMain_Load);
			this.pnlTabMain.ResumeLayout(false);
			this.tabControl.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
