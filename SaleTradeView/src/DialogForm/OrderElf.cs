/*
 * A dialog window that holds one OrderSubElf control and passes calls from the owning SaleTrade
 * form on to it. The constructor builds the designer layout, then applies colors and sizes from
 * the shared style config. It then gives the sub-control the SaleTrade reference and a reference
 * to this form. On load it fills the sub-control with commodity data and refreshes the current
 * commodity if one is set. Closing the window sets a flag on the owner.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using SaleTradeView.Library;
using SaleTradeView.SaleTradeControl;

using SYSCommon.Library;

using SaleTradeView.Handle;

using ZenvovelDIYForm;


namespace SaleTradeView.DialogForm
{
    /// <summary>
    /// 下单精灵
    /// </summary>
    public partial class OrderElf : MyForm
    {
        /// <summary>
        /// Owning trade form, also handed to the sub-control; read at load time and written when
        /// the window closes.
        /// </summary>
        internal SaleTrade saleTrade = null;

        public OrderElf(SaleTrade form)
        {
            this.InitializeComponent();
            this.Text = "下单精灵";
            this.SetColor();
            this.SetControl();
            // Adding lbmain here moves it out of orderSubElf and onto the form itself, because a
            // WinForms control has only one parent.
            this.Controls.Add(this.orderSubElf.lbmain);
            this.orderSubElf.saleTrade = form;
            this.saleTrade = form;
            this.orderSubElf.parentForm = this;
        }

        /// <summary>
        /// 控件布局
        /// </summary>
        private void SetControl()
        {
            // The client area is the style width by the style height plus the title height; for
            // example, a 318x311 size with a 24 title height gives 318x335.
            this.ClientSize = new System.Drawing.Size(FormStyleConfig.controlStyleDic["OrderSubElf"]["OrderSubElf.Size"].Width, FormStyleConfig.controlStyleDic["OrderSubElf"]["OrderSubElf.Size"].Height + FormStyleConfig.controlStyleDic["OrderSubElf"]["OrderSubElf.TitleHeight"].Height);
            this.orderSubElf.Height = FormStyleConfig.controlStyleDic["OrderSubElf"]["OrderSubElf.Size"].Height;
            // The same queryFontScaleX factor scales height and width, and the sub-control height
            // is scaled too so that it keeps its share of the form.
            this.Height = (int)(this.Height * FormStyleConfig.queryFontScaleX);
            this.orderSubElf.Height = (int)(this.orderSubElf.Height * FormStyleConfig.queryFontScaleX);
            this.Width = (int)(this.Width * FormStyleConfig.queryFontScaleX);
        }


        #region 快捷界面－下交易

        /// <summary>
        /// 根据当前选中的节点，设置快捷下单界面的布局
        /// </summary>
        /// <param name="nodeName">树节点名称</param>
        internal void SetTextLatoutWithSelectNode(string nodeName)
        {
            this.orderSubElf.SetTextLatoutWithSelectNode(nodeName);
        }

        //更改了品种的涨停/跌停价，通知加载快捷界面－下交易活动页
        internal void UpdateHQ(decimal up, decimal down, decimal buyone, decimal sellone)
        {
            this.orderSubElf.UpdateHQ(up, down, buyone, sellone);
        }

        //加载快捷界面－下交易活动页
        internal void UpdateCommodityID()
        {
            this.orderSubElf.UpdateComodityID();
        }
        //加载快捷界面－下交易活动页
        private void AddCommodityData(System.Collections.Generic.Dictionary<string, SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO.CommodityResultCollectionVO> commodityData)
        {
            this.orderSubElf.AddCommodityData(commodityData);
        }


        #endregion


        /// <summary>
        /// 设置初始化颜色
        /// </summary>
        private void SetColor()
        {
            this.BackColor = SysColors.ShowDialogTopColor;
            this.ForeColor = SysColors.TreeViewNodeForColor;
            this.orderSubElf.BackColor = SysColors.ShowDialogContentColor;
            this.TitleFontColor = SysColors.FormTopForColor;
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="e"></param>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Tells the owning SaleTrade that this window has been closed.
            this.saleTrade.formElfIsClosed = true;
        }

        private void orderSubElf_Load(object sender, EventArgs e)
        {

            this.AddCommodityData(CommodityCollectionHandle.GetCommodityCollection());

            // The current commodity is applied only after all commodity data has been added, and
            // only when curCommodityID is not null or empty.
            if (!string.IsNullOrEmpty(saleTrade.curCommodityID))
            {
                this.UpdateCommodityID();
            }
        }
    }
}
