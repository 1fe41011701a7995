/*
 * A borderless form, kept out of the taskbar, that shows the sell-order grid and, when buying is
 * enabled, the buy-order grid side by side. The constructor builds a one-row table of titled
 * panels. The grids arrive later through DgvSell and DgvBuy, whose setters swap the control in the
 * matching panel. With buying disabled the buy panel never enters the table, so DgvBuy only stores
 * its grid.
 */
using System.Drawing;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using SYSCommon.Library;

namespace SaleHQ.SubForm
{
    /// <summary>
    /// 挂单信息：嵌在带行情的商品详细页中，同时显示卖挂单和买挂单两个表格（不允许买入时只显示卖挂单）
    /// </summary>
    public class PendingInfo : Form
    {
        private readonly bool isBuyEnable;

        private readonly TableLayoutPanel tlpPending = new TableLayoutPanel();

        private readonly Panel pnlSell = new Panel();

        private readonly Panel pnlBuy = new Panel();

        private MyDataGridViewPage dgvBuy;

        private MyDataGridViewPage dgvSell;

        /// <param name="isBuyEnable">是否允许买入；否则只有卖挂单</param>
        public PendingInfo(bool isBuyEnable)
        {
            this.isBuyEnable = isBuyEnable;
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.BackColor = SysColors.BackColor;
            this.ForeColor = SysColors.ForeColor;

            this.tlpPending.Dock = DockStyle.Fill;
            this.tlpPending.RowCount = 1;
            this.tlpPending.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            // Sell always takes column 0; with buying enabled two columns split 50/50, otherwise
            // one column takes 100%.
            this.tlpPending.ColumnCount = isBuyEnable ? 2 : 1;
            this.tlpPending.Controls.Add(CreateSide(this.pnlSell, "卖挂单"), 0, 0);
            this.tlpPending.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, isBuyEnable ? 50f : 100f));
            if (isBuyEnable)
            {
                this.tlpPending.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
                this.tlpPending.Controls.Add(CreateSide(this.pnlBuy, "买挂单"), 1, 0);
            }
            this.Controls.Add(this.tlpPending);
        }

        /// <summary>
        /// 买挂单表格
        /// </summary>
        public MyDataGridViewPage DgvBuy
        {
            get { return this.dgvBuy; }
            set
            {
                // Passing isBuyEnable keeps the grid out of pnlBuy when that panel is not in the
                // table; the field still takes the value, so the getter returns it.
                this.dgvBuy = SetGrid(this.pnlBuy, this.dgvBuy, value, this.isBuyEnable);
            }
        }

        /// <summary>
        /// 卖挂单表格
        /// </summary>
        public MyDataGridViewPage DgvSell
        {
            get { return this.dgvSell; }
            set
            {
                this.dgvSell = SetGrid(this.pnlSell, this.dgvSell, value, true);
            }
        }

        /// <summary>
        /// 一边的标题和放表格的面板
        /// </summary>
        private static Control CreateSide(Panel pnlGrid, string title)
        {
            Panel pnlSide = new Panel();
            pnlSide.Dock = DockStyle.Fill;
            pnlSide.Margin = new Padding(0);
            Label lbTitle = new Label();
            lbTitle.Text = title;
            lbTitle.Dock = DockStyle.Top;
            lbTitle.TextAlign = ContentAlignment.MiddleLeft;
            lbTitle.ForeColor = SysColors.PickOrderDateForColor;
            lbTitle.Font = FormStyleConfig.FirmFont;
            // Title height is the font line height plus 8, e.g. a 12-pixel font line gives 20.
            lbTitle.Height = FormStyleConfig.FirmFont.Height + 8;
            pnlGrid.Dock = DockStyle.Fill;
            pnlSide.Controls.Add(pnlGrid);
            // Because it is added after the grid panel, the title docks first and takes the top
            // strip, leaving the rest to the fill-docked grid panel.
            pnlSide.Controls.Add(lbTitle);
            return pnlSide;
        }

        /// <summary>
        /// 换上新表格；不显示的一边只保存表格
        /// </summary>
        private static MyDataGridViewPage SetGrid(Panel pnlGrid, MyDataGridViewPage oldGrid, MyDataGridViewPage newGrid, bool isShown)
        {
            // Removing the old grid first means a panel never holds two grids; Remove has no
            // effect when the grid was never added, as on the hidden buy side.
            if (oldGrid != null)
            {
                pnlGrid.Controls.Remove(oldGrid);
            }
            if (newGrid != null && isShown)
            {
                newGrid.Dock = DockStyle.Fill;
                pnlGrid.Controls.Add(newGrid);
            }
            return newGrid;
        }
    }
}
