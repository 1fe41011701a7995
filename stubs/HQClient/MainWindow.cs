// Stand-in for the quote client program's main window (HQClient.gnnt.View.MainWindow), which the sale quotes
// window (011 SaleHQ.MainForm) embeds in its 行情分析 tab and in its detail tabs. Only the members MainForm calls
// are here. Instead of live quotes it shows which view was asked for: the multi-commodity quote list or one
// commodity's minute line; a double-click on the minute line raises mouseDoubleClick with that commodity.
using System;
using System.Drawing;
using System.Windows.Forms;
using HQClient.gnnt.CommonData.MemoryData;

namespace HQClient.gnnt.View
{
    public class MainWindow : Form
    {
        /// <summary>
        /// 行情窗口中双击商品
        /// </summary>
        /// <param name="commodityID">商品代码</param>
        public delegate void MouseDoubleClickDelegate(string commodityID);

        /// <summary>
        /// 双击分时图时发出，参数为当前商品代码
        /// </summary>
        public event MouseDoubleClickDelegate mouseDoubleClick;

        /// <summary>
        /// 行情数据（当前市场）
        /// </summary>
        public HQMemoryData memoryData = new HQMemoryData();

        private readonly Label lbView = new Label();

        private bool isShowTop = true;

        private bool isInHq;

        /// <summary>
        /// 分时图中的商品；多商品报价时为空
        /// </summary>
        private string curCommodityID = string.Empty;

        public MainWindow()
        {
            this.Text = "行情";
            this.BackColor = Color.Black;
            this.ForeColor = Color.Silver;
            this.lbView.Dock = DockStyle.Fill;
            this.lbView.TextAlign = ContentAlignment.MiddleCenter;
            this.lbView.DoubleClick += new EventHandler(lbView_DoubleClick);
            this.Controls.Add(this.lbView);
            ToMultiQuote();
        }

        /// <summary>
        /// 是否显示顶部栏
        /// </summary>
        public void ShowTop(bool isShow)
        {
            this.isShowTop = isShow;
            ShowView();
        }

        /// <summary>
        /// 是否嵌在挂单详细界面中
        /// </summary>
        public void IsInHq(bool isIn)
        {
            this.isInHq = isIn;
            ShowView();
        }

        /// <summary>
        /// 切换到商品的分时图
        /// </summary>
        public void ToMinLine(string commodityID)
        {
            this.curCommodityID = commodityID ?? string.Empty;
            ShowView();
        }

        /// <summary>
        /// 切换到多商品报价
        /// </summary>
        public void ToMultiQuote()
        {
            this.curCommodityID = string.Empty;
            ShowView();
        }

        /// <summary>
        /// 重新读取自选商品
        /// </summary>
        public void RefreshOwnCommodity()
        {
            ShowView();
        }

        private void ShowView()
        {
            string view = string.IsNullOrEmpty(this.curCommodityID) ? "多商品报价" : "分时图 " + this.curCommodityID;
            this.lbView.Text = string.Format("{0}{1}\r\n市场 {2}{3}", this.isShowTop ? "[行情] " : string.Empty, view, this.memoryData.CurMarketID, this.isInHq ? "（挂单详细）" : string.Empty);
        }

        private void lbView_DoubleClick(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.curCommodityID) && this.mouseDoubleClick != null)
            {
                this.mouseDoubleClick(this.curCommodityID);
            }
        }
    }
}
