/*
 * Hosts one tab per fund pool held in memory, and each tab wraps a FundflowQueryTemplate that
 * loads that pool's flow records. On Load, the tab strip is sized and styled first, then the tabs
 * are built and each template's first query is sent straight away. Switching tabs or calling
 * ResetUI sends the selected tab's query again, so a page's data is refreshed each time it is
 * shown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using OwnDrawControl.Zenvovel.Control.MyTabControl;
using BankView.Util;

using BankService.Service;
using BankProtocol.Zenvovel.VO.BankInfoVO;

namespace BankView.View.SubForm
{
    public partial class FundflowQueryForm : UserControl
    {
        public Dictionary<string, string> fundPools = new Dictionary<string, string>();

        public FundflowQueryForm()
        {
            InitializeComponent();
		}

        protected void SetStyle()
        {
            ControlStyle.SetTabControlEx(tabControl);
        }

        private void LoadControl()
        {
            tabControl.TabSplit = 10;
            tabControl.ItemSize = new Size(200, 45);
            tabControl.Padding = new Point(10, 3);
        }

        private void FundflowQueryForm_Load(object sender, EventArgs e)
        {
            LoadControl();
            SetStyle();
            AddTabPageControl();
        }

        private void AddTabPageControl()
        {
            // The in-memory user data is cast to a list of pools, and tab order follows list
            // order.
            List<FundspoolInfoVO> fundspoolInfoList = (List<FundspoolInfoVO>)Hanlde.MemoryDataHandle.GetUserDataInfo(BankService.Enum.EUserDataName.EF_FundSpool);
            foreach (FundspoolInfoVO fundspool in fundspoolInfoList)
            {
                FundflowQueryTemplate fundflowQuery = new FundflowQueryTemplate();
                fundflowQuery.FundPoolNo = fundspool.FundspoolID.ToString();
                
                TabPage tabPage = new TabPage();
                // A new TabPage starts with empty Text, so this branch runs for every pool.
                if (string.IsNullOrEmpty(tabPage.Text))
                {
                    tabPage.Text = fundspool.FundspoolName + "流水";
                    fundflowQuery.Dock = DockStyle.Fill;
                    tabPage.Controls.Add(fundflowQuery);
                    this.tabControl.TabPages.Add(tabPage);
                    fundflowQuery.QueryFundFlow();
                }
            }
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each tab holds one control, the template added in AddTabPageControl, so index 0
            // finds it.
            FundflowQueryTemplate fundflowQuery = this.tabControl.SelectedTab.Controls[0] as FundflowQueryTemplate;
            fundflowQuery.QueryFundFlow();
        }

        public void ResetUI()
        {
            FundflowQueryTemplate fundflowQuery = this.tabControl.SelectedTab.Controls[0] as FundflowQueryTemplate;
            fundflowQuery.QueryFundFlow();
        }
    }
}
