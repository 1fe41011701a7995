/*
 * Shows a paged list of fund transfers into and out of accounts, filtered by date range, transfer
 * type, bank and state. On load it styles and lays out the filter controls, builds the grid's
 * columns from an ini file and starts a one-shot timer. The timer tick wires the grid's paging
 * events, captures the UI synchronization context and fills the combo boxes. Each query copies the
 * filters and current page into a condition object and calls the service asynchronously. The
 * callback marshals the response back to the UI thread, where records become rows of a table
 * cloned from the column template. Changing any filter only resets the page to 1; a query runs on
 * the search button, a paging button or ResetUI.
 */
using System;
using System.Data;
using System.Threading;
using System.Collections.Generic;
using System.Windows.Forms;
using BankProtocol.Zenvovel.VO;
using BankService;
using BankService.Service;
using BankService.VO;
using BankView.Hanlde;
using BankView.Util;
using BankProtocol.Zenvovel.VO.BankInfoVO;
using BankService.Enum;
using BankProtocol.Zenvovel.VO.BankResponseVO;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using UtilCommon;
using MyMessageBox = OwnDrawControl.Zenvovel.Control.MyMessageBox;

namespace BankView.View.SubForm
{
    public partial class QuerynoutFund : UserControl
    {
        /// <summary>
        /// Stays null until the first delayTimer tick, so FundQueryCallback can only marshal
        /// results after that tick has run.
        /// </summary>
        private SynchronizationContext synchronizationContext;
        /// <summary>
        /// Column template only: GetDataSet clones its schema for every response and never adds
        /// rows to it.
        /// </summary>
        private DataTable dataTable = new DataTable();
        public QuerynoutFund()
        {
            InitializeComponent();
        }
        #region 加载
        private void QuerynoutFund_Load(object sender, EventArgs e)
        {
            cmbTransferBank.DrawMode = System.Windows.Forms.DrawMode.Normal;
            cmbTransferType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            cmbState.DrawMode = System.Windows.Forms.DrawMode.Normal;
            btnInoutFundsFlowSearch.BackColor = SYSCommon.Library.SysColors.SelectButtonBackColor;
            btnInoutFundsFlowSearch.ForeColor = SYSCommon.Library.SysColors.ButtonForeColor;
            btnInoutFundsFlowSearch.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.SelectButtonMouseMoveBackColor;
            //初始化DataGridView表头字段     
            string fileName = AppDomain.CurrentDomain.BaseDirectory + @"BANKModule\Config\BANKItems" + @"\BankInOutFund.ini";//所有可用的列项对应列头
            // The returned table defines which columns exist, and GetDataSet fills only the
            // columns found here, so removing a column from the ini file simply leaves that value
            // unshown.
            dataTable = DataGridViewCommon.InitDgvColumnByIni(dgvFundQuery, MemoryDataHandle.ResourceContents, fileName, "InOutFund");
            DataGridViewCommon.SetDgvStyle(dgvFundQuery);
            UILayout.SetPanelHeight("QuerynoutFund", pnlTop);
            #region 控件布局
            //Label控件设定  
            ControlStyle.SetTitleLabel(this.lblInoutFundQuery);
            SetControlLayout(this.lblInoutFundQuery);
            ControlStyle.SetLabel(this.lblInoutFundsStartDate);
            SetControlLayout(this.lblInoutFundsStartDate);
            ControlStyle.SetLabel(this.lblInoutFundsEndDate);
            SetControlLayout(this.lblInoutFundsEndDate);

            //日期控件
            ControlStyle.SetDateTimePicker(dtpInoutFundStart);
            SetControlLayout(this.dtpInoutFundStart);
            ControlStyle.SetDateTimePicker(dtpInOutFundsEnd);
            SetControlLayout(this.dtpInOutFundsEnd);

            //Label控件设定  
            ControlStyle.SetLabel(this.lblTransferType);
            SetControlLayout(this.lblTransferType);

            //ComboBox控件设定  
            ControlStyle.SetComboBoxEx(cmbTransferType);
            SetControlLayout(this.cmbTransferType);

            //Label控件设定  
            ControlStyle.SetLabel(this.lblTransferBank);
            SetControlLayout(this.lblTransferBank);

            //ComboBox控件设定  
            ControlStyle.SetComboBoxEx(cmbTransferBank);
            SetControlLayout(this.cmbTransferBank);

            //Label控件设定  
            ControlStyle.SetLabel(this.lblState);
            SetControlLayout(this.lblState);

            //ComboBox控件设定  
            ControlStyle.SetComboBoxEx(cmbState);
            SetControlLayout(this.cmbState);

            //button控件
            SetControlLayout(this.btnInoutFundsFlowSearch);

            // The combo boxes are resized before the centre-line pass below so that the alignment
            // uses their final sizes.
            UILayout.ResizeCombobox(cmbTransferType);
            UILayout.ResizeCombobox(cmbTransferBank);
            UILayout.ResizeCombobox(cmbState);
            // Both gaps are scaled through ResizeWidth: 40 separates the search button from the
            // filter group, and 7 separates each label from its control.
            int GroupSpace = SYSCommon.Library.ControlLayout.ResizeWidth(40);
            int SignSpace = SYSCommon.Library.ControlLayout.ResizeWidth(7);
            //校准同行控件中心线            
            UILayout.CenterAlign(lblTransferType, cmbTransferType);

            UILayout.CenterAlign(lblTransferType, cmbTransferBank);
            UILayout.CenterAlign(lblTransferType, cmbState);
            // The calls from here on form a left-to-right chain in which each call shares one
            // control with the previous call. Reordering them would change which control acts as
            // the anchor for the next.
            UILayout.CenterAlign(lblInoutFundsStartDate, dtpInoutFundStart, SignSpace);
            UILayout.CenterAlign(dtpInoutFundStart, lblInoutFundsEndDate, SignSpace);
            UILayout.CenterAlign(lblInoutFundsEndDate, dtpInOutFundsEnd, SignSpace);
            UILayout.CenterAlign(dtpInOutFundsEnd, lblTransferType, SignSpace);

            UILayout.CenterAlign(lblTransferType, cmbTransferType, SignSpace);
            UILayout.CenterAlign(cmbTransferType, lblTransferBank, SignSpace);
            UILayout.CenterAlign(lblTransferBank, cmbTransferBank, SignSpace);
            UILayout.CenterAlign(cmbTransferBank, lblState, SignSpace);
            UILayout.CenterAlign(lblState, cmbState, SignSpace);
            UILayout.CenterAlign(cmbState, btnInoutFundsFlowSearch, GroupSpace);
            #endregion

            // A changed bank or state filter also starts again from page 1.
            cmbTransferBank.SelectedIndexChanged += cmbTransferType_SelectedIndexChanged;
            // Both handlers point at the transfer-type handler because all it does is reset the
            // page index.
            cmbState.SelectedIndexChanged += cmbTransferType_SelectedIndexChanged;
            //加载出入金数据
            delayTimer.Enabled = true;
        }
        //控件位置设定
        private void SetControlLayout(Control control)
        {
            UILayout.SetControlLocationAndSize("QuerynoutFund", control);
        }
        #endregion
        #region 通用方法
        //出入金流水查询
        private void btnInoutFundsFlowSearch_Click(object sender, EventArgs e)
        {
            //校验日期
            if (!ValudateDate())
            {
                // The rule checks and their message boxes are in ValudateDate, so any failure
                // stops before the service is called.
                return;
            }
            //日期校验
            if (dtpInoutFundStart.Value.Date > dtpInOutFundsEnd.Value.Date)
            {
                MyMessageBox.MyMessageBox.Show("开始日期不能大于结束日期", MemoryDataHandle.ResourceContents["TIP"].ToString(),
                                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MemoryDataHandle.AppIcon);
                dtpInoutFundStart.Value = dtpInOutFundsEnd.Value.Date;
                return;
            }
            QueryInoutFundsFlow();
        }
        //日期校验
        private bool ValudateDate()
        {
            // Only the date parts are compared, so any time of day on the pickers has no effect.
            if (dtpInOutFundsEnd.Value.Date < dtpInoutFundStart.Value.Date)
            {
                MyMessageBox.MyMessageBox.Show("开始日期不能大于结束日期", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand, MemoryDataHandle.AppIcon);
                return false;
            }
            // AddMonths clamps to the end of the month. For example, if today is day 31 and the
            // month three back has only 30 days, the earliest start allowed is that month's 30th.
            if (dtpInoutFundStart.Value.Date < DateTime.Now.Date.AddMonths(-3))
            {
                MyMessageBox.MyMessageBox.Show("只能查询三个月内的数据", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand, MemoryDataHandle.AppIcon);
                return false;
            }
            return true;
        }
        //出入金流水分页查询
        private void QueryInoutFundsFlow()
        {
            // The paging buttons stay disabled until FillFundQuery binds a non-null response and
            // re-enables them.
            dgvFundQuery.DisableBtn();
            // Must agree with RowsOfPage below, so that the grid's page count matches the page
            // size the service uses.
            dgvFundQuery.NumPerPage = 100;
            InoutFundsflowQueryService InoutFundsflowQueryService = new InoutFundsflowQueryService();
            InoutFundsflowQueryConditionVO ConditionVO = new InoutFundsflowQueryConditionVO();
            // Month and day are not zero-padded, so single-digit values are sent as a single
            // digit.
            ConditionVO.StartDate = string.Format("{0}-{1}-{2}", dtpInoutFundStart.Value.Year, dtpInoutFundStart.Value.Month, dtpInoutFundStart.Value.Day);
            ConditionVO.EndDate = string.Format("{0}-{1}-{2}", dtpInOutFundsEnd.Value.Year, dtpInOutFundsEnd.Value.Month, dtpInOutFundsEnd.Value.Day);
            // PageIndex was reset to 1 by any filter change, so a new search after changing
            // filters asks for the first page.
            ConditionVO.CurPageNumber = dgvFundQuery.PageIndex.ToString();
            ConditionVO.RowsOfPage = 100.ToString();
            //转账类型选择
            if (cmbTransferType.SelectedIndex == 0)
            {
                ConditionVO.OperationType = -1;
            }
            else if (cmbTransferType.SelectedIndex == 1) //入金
            {
                ConditionVO.OperationType = 0;
            }
            else if (cmbTransferType.SelectedIndex == 2) //出金
            {
                ConditionVO.OperationType = 1;
            }
            //转账银行选择
            if (cmbTransferBank.Text == "全部")
            {
                ConditionVO.TransferBankNo = "All";
            }
            else
            {
                string bankNo = DataConvert.GetBankIDByName(cmbTransferBank.Text);
                ConditionVO.TransferBankNo = bankNo.ToString();
            }
            //转账状态选择
            if (cmbState.Text == "全部")
            {
                ConditionVO.State = -100;
            }
            // Each displayed state text maps to the service's numeric state code, with -100
            // meaning every state. Text not listed here leaves State unchanged.
            switch (cmbState.Text)
            {
                case "全部":
                    ConditionVO.State = -100;
                    break;
                case "待审核":
                    ConditionVO.State = 0;
                    break;
                case "转账成功":
                    ConditionVO.State = 1;
                    break;
                case "转账失败":
                    ConditionVO.State = -1;
                    break;
                case "银行处理中":
                    ConditionVO.State = 2;
                    break;
                case "银行结果未知":
                    ConditionVO.State = 3;
                    break;
                case "被冲正":
                    ConditionVO.State = 4;
                    break;
                case "审核拒绝":
                    ConditionVO.State = 5;
                    break;
            }
            WaitCallback WaitCallback = new WaitCallback(FundQueryCallback);
            // Returns before any results arrive. FundQueryCallback later receives the response
            // object.
            InoutFundsflowQueryService.QueryFundsRecordsByAsync(ConditionVO, WaitCallback);
        }
        //回调函数
        private void FundQueryCallback(object o)
        {
            SendOrPostCallback sendPostCallback = new SendOrPostCallback(FillFundQuery);
            // Send runs FillFundQuery on the context captured during the timer tick and waits
            // until it finishes, so grid controls are touched only through that context.
            synchronizationContext.Send(sendPostCallback, o);
        }
        //绑定数据
        private void FillFundQuery(object o)
        {
            // A null response, or an object of another type, leaves the grid unchanged and its
            // paging buttons disabled.
            InoutFundsflowQueryResponseVO fundQueryResponse = o as InoutFundsflowQueryResponseVO;
            if (fundQueryResponse == null)
            {
                return;
            }
            // An always-true filter, so DataTableSort keeps every row and only orders them, newest
            // flow number first for descending ordering.
            string filter = " 1=1 ";
            DataSet dataSet = GetDataSet(fundQueryResponse.ResultList.InoutFundsflowList);
            if (dataSet != null)
            {
                DataTable dataTable = DataGridViewCommon.DataTableSort(dataSet.Tables[0], filter, "RecordFlowNumber", "DESC");
                try
                {
                    dgvFundQuery.EnableBtn();
                    // The total count arrives as a string; long.Parse throws on non-numeric text,
                    // and the catch below rethrows that exception.
                    dgvFundQuery.TotalCount = long.Parse(fundQueryResponse.Result.TotalRecordCount);
                    dgvFundQuery.DataSource = dataTable.DefaultView;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }
        //DataSet
        private DataSet GetDataSet(List<InoutFundsRecordInfoVO> fundRecordList)
        {
            DataSet myDataSet = new DataSet();
            //Table列项
            DataTable myDataTable = dataTable.Clone();
            try
            {
                for (int i = 0; i < fundRecordList.Count; i++)
                {
                    InoutFundsRecordInfoVO inoutFundsRecordInfoVO = fundRecordList[i];

                    DataRow myDataRow = myDataTable.NewRow();

                    if (myDataTable.Columns.Contains("RecordFlowNumber"))
                    {
                        myDataRow["RecordFlowNumber"] = inoutFundsRecordInfoVO.RecordFlowNumber;
                    }
                    if (myDataTable.Columns.Contains("MarketFlowNumber"))
                    {
                        myDataRow["MarketFlowNumber"] = inoutFundsRecordInfoVO.MarketFlowNumber;
                    }
                    if (myDataTable.Columns.Contains("TransferBank"))
                    {
                        myDataRow["TransferBank"] = DataConvert.GetBankNameByID(inoutFundsRecordInfoVO.TransferBankID);
                    }
                    if (myDataTable.Columns.Contains("InoutOpertionType"))
                    {
                        // Resource keys are built from the numeric code and upper-cased. For
                        // example, code 0 gives the key INOUTOPERTIONTYPE0.
                        myDataRow["InoutOpertionType"] = MemoryDataHandle.ResourceContents[string.Format("InoutOpertionType{0}",inoutFundsRecordInfoVO.InoutOpertionType).ToUpper()];
                    }
                    if (myDataTable.Columns.Contains("InoutMoney"))
                    {
                        myDataRow["InoutMoney"] = inoutFundsRecordInfoVO.InoutMoney;
                    }
                    if (myDataTable.Columns.Contains("Fundspool"))
                    {
                        myDataRow["Fundspool"] = DataConvert.GetFundspoolNameByID(inoutFundsRecordInfoVO.FundspoolID);
                    }
                    if (myDataTable.Columns.Contains("Fee"))
                    {
                        myDataRow["Fee"] = inoutFundsRecordInfoVO.Fee;
                    }
                    if (myDataTable.Columns.Contains("State"))
                    {
                        // The same key scheme is used for states, so state -1 looks up STATE-1.
                        myDataRow["State"] = MemoryDataHandle.ResourceContents[string.Format("State{0}", inoutFundsRecordInfoVO.State).ToUpper()];
                    }
                    if (myDataTable.Columns.Contains("Note"))
                    {
                        myDataRow["Note"] = inoutFundsRecordInfoVO.Note;
                    }
                    if (myDataTable.Columns.Contains("InoutTime"))
                    {
                        myDataRow["InoutTime"] = inoutFundsRecordInfoVO.InoutTime;
                    }
                    if (myDataTable.Columns.Contains("OperationMan"))
                    {
                        myDataRow["OperationMan"] = inoutFundsRecordInfoVO.OperationMan;
                    }
                    if (myDataTable.Columns.Contains("OperationManType"))
                    {
                        // Unlike the two lookups above, this key is not upper-cased, so the
                        // resource key must match the literal prefix's casing.
                        myDataRow["OperationManType"] = MemoryDataHandle.ResourceContents[string.Format("OperationManType{0}", inoutFundsRecordInfoVO.OperationManType)];
                    }

                    myDataTable.Rows.Add(myDataRow);
                }
            }
            catch (Exception)
            {
                throw;
            }
            try
            {
                myDataSet.Tables.Add(myDataTable);
            }
            catch (Exception)
            {
                throw;
            }
            return myDataSet;
        }

        private void delayTimer_Tick(object sender, EventArgs e)
        {
            // Disabled first so the 200 ms timer fires only once and the paging handlers are not
            // attached twice.
            delayTimer.Enabled = false;
            LoadInoutFlowDelegate();
            // Captured here rather than in the constructor because by tick time the code runs on
            // the UI message loop, which supplies the context that FillFundQuery needs.
            synchronizationContext = SynchronizationContext.Current;
            InitInoutFundsFlow();
        }

        private void InitInoutFundsFlow()
        {
            // Setting these indexes fires the change handlers, which only reset the page to 1. No
            // query is started.
            this.cmbTransferType.SelectedIndex = 0;
            // Cleared first so that any designer items are replaced by the all-banks item plus the
            // current bank names.
            this.cmbTransferBank.Items.Clear();
            this.cmbTransferBank.Items.Add("全部");
            List<BankInfoVO> myList = (List<BankInfoVO>)MemoryDataHandle.GetUserDataInfo(EUserDataName.BankInfoList);
            if (myList != null && myList.Count > 0)
            {
                foreach (var item in myList)
                {
                    cmbTransferBank.Items.Add(item.BankName);
                }
            }
            cmbTransferBank.SelectedIndex = 0;
            cmbState.SelectedIndex = 0;
        }
        #endregion

        #region DataGridView分页事件
        //实例化委托
        private void LoadInoutFlowDelegate()
        {
            dgvFundQuery.FirstPage_Clicks += new MyDataGridViewPage.FirstPage_Click(InoutFlowFirstPageClick);
            dgvFundQuery.LastPage_Clicks += new MyDataGridViewPage.LastPage_Click(InoutFlowLastPageClick);
            dgvFundQuery.NextPage_Clicks += new MyDataGridViewPage.NextPage_Click(InoutFlowNextPageClick);
            dgvFundQuery.EndPage_Clicks += new MyDataGridViewPage.EndPage_Click(InoutFlowEndPageClick);
            dgvFundQuery.Go_Clicks += new MyDataGridViewPage.Go_Click(InoutFlowGoClick);
        }
        //首页
        private void InoutFlowFirstPageClick(object sender, EventArgs e)
        {
            dgvFundQuery.PageIndex = 1;
            QueryInoutFundsFlow();
        }
        //上一页
        private void InoutFlowLastPageClick(object sender, EventArgs e)
        {
            // A previous-page click on page 1 moves to 0 and is clamped back to 1, then page 1 is
            // queried again.
            dgvFundQuery.PageIndex = dgvFundQuery.PageIndex - 1;
            if (dgvFundQuery.PageIndex <= 0)
            {
                dgvFundQuery.PageIndex = 1;
            }
            QueryInoutFundsFlow();
        }
        //下一页
        private void InoutFlowNextPageClick(object sender, EventArgs e)
        {
            dgvFundQuery.PageIndex = dgvFundQuery.PageIndex + 1;
            // Past the last page, the index is restored and no query is sent, so the grid keeps
            // its current rows.
            if (dgvFundQuery.PageIndex > dgvFundQuery.PageCount)
            {
                dgvFundQuery.PageIndex = dgvFundQuery.PageIndex - 1;
                return;
            }
            QueryInoutFundsFlow();
        }
        //末页
        private void InoutFlowEndPageClick(object sender, EventArgs e)
        {
            // PageCount comes from the grid, which derives it from the TotalCount set by the last
            // response.
            dgvFundQuery.PageIndex = dgvFundQuery.PageCount;
            QueryInoutFundsFlow();
        }
        //Go
        private void InoutFlowGoClick(object sender, EventArgs e)
        {
            // A value of -1 from StrToLong is treated as invalid input and ignores the click.
            if (ConvertType.StrToLong(dgvFundQuery.SearchPage) == -1)
            {
                return;
            }
            // The current page is saved so that a request beyond PageCount can restore it without
            // querying.
            long PageIndex = dgvFundQuery.PageIndex;
            dgvFundQuery.PageIndex = ConvertType.StrToLong(dgvFundQuery.SearchPage);
            if (dgvFundQuery.PageIndex > dgvFundQuery.PageCount)
            {
                dgvFundQuery.PageIndex = PageIndex;
                return;
            }
            QueryInoutFundsFlow();
        }
        #endregion

        #region dateTimePicker,combobox 绑定事件

        private void dtpInoutFundStart_ValueChanged(object sender, EventArgs e)
        {
            // Date and combo changes only reset paging. Results refresh on the next search or
            // paging click.
            dgvFundQuery.PageIndex = 1;
        }

        private void dtpInOutFundsEnd_ValueChanged(object sender, EventArgs e)
        {
            dgvFundQuery.PageIndex = 1;
        }

        private void cmbTransferType_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgvFundQuery.PageIndex = 1;
        }

        #endregion
        //重新查询
        public void ResetUI()
        {
            // Reruns the query with whatever filters and page index are currently shown, without
            // date validation.
            QueryInoutFundsFlow();
        }
    }
}
