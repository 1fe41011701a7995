/*
 * Hosts an OrderVertical order panel in a borderless pop-up window that shares the owning
 * SaleTrade, so the panel's commodity list and selection follow the main window. The constructor
 * builds the panel in SetControlStyle before calling UpdateCommodityID, because that method and
 * SetTextLatoutWithSelectNode both forward to orderV. Both close events set
 * saleTrade.formElfIsClosed, which SaleTrade reads to decide whether to build a new pop-up or
 * reuse this one.
 */
using System.Drawing;
using System.Windows.Forms;
using SaleService;
using SaleTradeView.Handle;
using SaleTradeView.Library;
using SaleTradeView.SaleTradeControl;
using SYSCommon.Library;
using UtilFile;
using UtilSendMessage;
using UtilSendMessage.SendMessage;
using SaleService.VO;
using SaleService.VO.HTTP;
using UtilCommon;
using SaleService.Service.SaleTradeService;
using SaleService.Enum;

namespace SaleTradeView.DialogForm
{
    public partial class OrderElf : Form
    {
        private SaleTrade saleTrade;
        internal SaleTradeView.SaleTradeControl.OrderVertical orderV;
        public OrderElf(SaleTrade curSaleTrade)
        {
            InitializeComponent();
            this.saleTrade = curSaleTrade;
            this.Font = FormStyleConfig.QueryFont;
            this.FormBorderStyle = FormBorderStyle.None;
            SetControlStyle();
            // Must run after SetControlStyle, which creates the orderV this call reads.
            UpdateCommodityID();
        }

        private void SetControlStyle()
        {
            this.BackColor = SysColors.BackColor;
            
            orderV = new OrderVertical(saleTrade);
            orderV.saleTrade = this.saleTrade;
            orderV.Visible = true;
            orderV.Dock = DockStyle.Fill;
            orderV.BackColor = SysColors.BackColor;
            this.Controls.Add(orderV);
            // Turns on the combo-box hotkeys for the commodity picker of this pop-up's panel.
            OwnDrawControl.Zenvovel.Control.PopupControl.HotKeys.SetComboBoxHotKey(orderV.cbCommodityID, true);

        }

        private void ClickSBArrears()
        {
            OrderVertical.SBArrearsClick(orderV);
        }

        private void OrderElf_FormClosed(object sender, FormClosedEventArgs e)
        {
            saleTrade.formElfIsClosed = true;
        }

        private void OrderElf_FormClosing(object sender, FormClosingEventArgs e)
        { 
            // The flag is set while closing as well as after close, so SaleTrade treats the window
            // as gone from the start of the close.
            saleTrade.formElfIsClosed = true;
        }

        public void UpdateCommodityID()
        {
            orderV.UpdateComodityID();
            // An empty list is left untouched, so no selection is forced on a panel that has no
            // commodities yet.
            if (orderV.cbCommodityID.Items.Count > 0)
            {
                orderV.cbCommodityID.SelectedItem = saleTrade.curCommodityID;
            }
        }

        internal void SetTextLatoutWithSelectNode(string p)
        {
            orderV.SetTextLatoutWithSelectNode(p);
        }
    }
}
