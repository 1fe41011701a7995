/*
 * Shows one fund pool's flow records in a paged grid, fetched from FundsflowQueryService in pages
 * of 100. QueryFundFlow builds the request from the grid's current PageIndex and FundPoolNo and
 * sends it asynchronously. The service's callback is passed through the captured
 * SynchronizationContext to FillFundflowQuery, which turns the records into a DataTable shaped by
 * the ini-configured columns and binds it to the grid. The paging handlers only move PageIndex and
 * then call QueryFundFlow, so every page change is a new server request, and FundPoolNo must be
 * set before the first query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;

using OwnDrawControl.Zenvovel.Control.MyDataGridView;

using Hanlde = BankView.Hanlde;
using Protocol = BankProtocol.Zenvovel.VO;
using Service = BankService.Service;
using VO = BankService.VO;
using Common = UtilCommon;


namespace BankView.View.SubForm
{
    public partial class FundflowQueryTemplate : UserControl
    {
        #region 字段定义

        /// <summary>
        /// Sent as FundPoolIndex in every request; the hosting form sets it from the pool ID.
        /// </summary>
        public string FundPoolNo = string.Empty;
        protected string sortColumnName = "";
        protected internal DataGridView currentDgv;
        public MyDataGridViewPage currentDgvPage;

        /// <summary>
        /// Stays empty until SetStyle replaces it with the table built from the ini columns;
        /// GetDataSet clones only its schema.
        /// </summary>
        private DataTable fundflowTable = new DataTable();

        private SynchronizationContext synchronizationContext;

        #endregion

        public FundflowQueryTemplate()
        {
            InitializeComponent();
        }
        private void FundflowQueryTemplate_Load(object sender, EventArgs e)
        {
            LoadInoutFlowDelegate();
            SetStyle();

            // FundflowQueryCallback marshals results through this context. QueryFundFlow also
            // captures it when a query is sent before Load has run.
            synchronizationContext = SynchronizationContext.Current;
        }
        public void SetStyle()
        {
            string iniBankFundflowDgv = AppDomain.CurrentDomain.BaseDirectory + @"BANKModule\Config\BANKItems\BankFundFlow.ini";
            // The ini section "FundFlow" decides which columns exist, and so which record fields
            // GetDataSet copies.
            fundflowTable = Util.DataGridViewCommon.InitDgvColumnByIni(dgvFundflowQuery, Hanlde.MemoryDataHandle.ResourceContents, iniBankFundflowDgv, "FundFlow");
            Util.DataGridViewCommon.SetDgvStyle(dgvFundflowQuery);
        }

        #region 分页
        private void LoadInoutFlowDelegate()
        {
            dgvFundflowQuery.FirstPage_Clicks += new MyDataGridViewPage.FirstPage_Click(InoutFlowFirstPageClick);
            dgvFundflowQuery.LastPage_Clicks += new MyDataGridViewPage.LastPage_Click(InoutFlowLastPageClick);
            dgvFundflowQuery.NextPage_Clicks += new MyDataGridViewPage.NextPage_Click(InoutFlowNextPageClick);
            dgvFundflowQuery.EndPage_Clicks += new MyDataGridViewPage.EndPage_Click(InoutFlowEndPageClick);
            dgvFundflowQuery.Go_Clicks += new MyDataGridViewPage.Go_Click(InoutFlowGoClick);
        }

        private void InoutFlowFirstPageClick(object sender, EventArgs e)
        {
            dgvFundflowQuery.PageIndex = 1;
            QueryFundFlow();
        }

        private void InoutFlowLastPageClick(object sender, EventArgs e)
        {
            // Moves to the previous page: from page 1 the index drops to 0, is clamped back to 1,
            // and page 1 is queried again.
            dgvFundflowQuery.PageIndex--;
            if (dgvFundflowQuery.PageIndex <= 0)
            {
                dgvFundflowQuery.PageIndex = 1;
            }
            QueryFundFlow();
        }

        private void InoutFlowNextPageClick(object sender, EventArgs e)
        {
            // With PageCount 3 and PageIndex 3, the index becomes 4, is stepped back to 3, and no
            // query is sent.
            dgvFundflowQuery.PageIndex++;
            if (dgvFundflowQuery.PageIndex > dgvFundflowQuery.PageCount)
            {
                dgvFundflowQuery.PageIndex--;
            }
            else
            {
                QueryFundFlow();
            }
        }

        private void InoutFlowEndPageClick(object sender, EventArgs e)
        {
            dgvFundflowQuery.PageIndex = dgvFundflowQuery.PageCount;
            QueryFundFlow();
        }

        private void InoutFlowGoClick(object sender, EventArgs e)
        {
            // A -1 from the conversion leaves the page index and the grid unchanged.
            if (Common.ConvertType.StrToLong(dgvFundflowQuery.SearchPage) == -1)
            {
                return;
            }
            // The old index is kept so that a target past PageCount, such as 8 of 5 pages, can be
            // undone without a query.
            long temp = dgvFundflowQuery.PageIndex;
            dgvFundflowQuery.PageIndex = Common.ConvertType.StrToLong(dgvFundflowQuery.SearchPage);
            if (dgvFundflowQuery.PageIndex > dgvFundflowQuery.PageCount)
            {
                dgvFundflowQuery.PageIndex = temp;
            }
            else
            {
                QueryFundFlow();
            }
        }
        #endregion 分页

        public void QueryFundFlow()
        {
            // The paging buttons stay disabled while the request is in flight; FillFundflowQuery
            // re-enables them once a result arrives.
            dgvFundflowQuery.DisableBtn();
            // Kept equal to RowsOfPage below, so the grid's page size matches the server's page
            // size.
            dgvFundflowQuery.NumPerPage = 100;

            Service.FundsflowQueryService queryService = new Service.FundsflowQueryService();

            VO.FundsflowQueryConditionVO queryCondition = new VO.FundsflowQueryConditionVO();
            queryCondition.CurPageNumber = dgvFundflowQuery.PageIndex;
            queryCondition.RowsOfPage = 100;
            queryCondition.FundPoolIndex = this.FundPoolNo;
            // Records are sorted on FID with direction 1 on every request.
            queryCondition.SortDirect = 1;
            queryCondition.SortField = "FID";

            WaitCallback wcb = new WaitCallback(FundflowQueryCallback);
            if (synchronizationContext == null)
            {
                synchronizationContext = SynchronizationContext.Current;
            }
            queryService.QuoteFundsflowQueryAsync(queryCondition, wcb);
        }
        public void FundflowQueryCallback(object o)
        {
            SendOrPostCallback scb = new SendOrPostCallback(FillFundflowQuery);
            // Send blocks the calling thread until FillFundflowQuery has run on the context's
            // thread, where the grid controls can be touched.
            synchronizationContext.Send(scb, o);
        }
        private void FillFundflowQuery(object o)
        {
            // Any other object, including null, is ignored.
            Protocol.BankResponseVO.FundsflowQueryResponseVO recordResponseVO = o as Protocol.BankResponseVO.FundsflowQueryResponseVO;
            if (recordResponseVO == null)
                return;

            // The rows of the returned page are converted using the column schema cached in
            // fundflowTable.
            DataSet recordSet = GetDataSet(recordResponseVO.ResultList.FundsflowQueryList);
            if (recordSet != null)
            {
                DataTable recordTalbe = recordSet.Tables[0];
                try
                {
                    dgvFundflowQuery.EnableBtn();
                    // The total comes from the response's Result, while the rows come from
                    // ResultList.
                    dgvFundflowQuery.TotalCount = recordResponseVO.Result.TotalCount;
                    dgvFundflowQuery.DataSource = recordTalbe.DefaultView;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        private DataSet GetDataSet(List<Protocol.BankInfoVO.FundsflowInfoVO> fundRecordList)
        {
            DataSet dataSet = new DataSet();
            // Clone copies columns but no rows, so each call starts empty; if SetStyle has not yet
            // run, the clone has no columns and the rows are added blank.
            DataTable dataTable = fundflowTable.Clone();
            try
            {
                Protocol.BankInfoVO.FundsflowInfoVO fundflowInfo;
                DataRow row;
                for (int i = 0; i < fundRecordList.Count; i++)
                {
                    fundflowInfo = fundRecordList[i];
                    row = dataTable.NewRow();
                    // Each field is written only when the ini created a column of that name, so
                    // fields without a column are dropped instead of throwing.
                    if (dataTable.Columns.Contains("RecordFlowNumber")) { row["RecordFlowNumber"] = fundflowInfo.RecordFlowNumber; }
                    if (dataTable.Columns.Contains("AbstractNumber")) { row["AbstractNumber"] = fundflowInfo.AbstractNumber; }
                    if (dataTable.Columns.Contains("AbstractName")) { row["AbstractName"] = fundflowInfo.AbstractName; }
                    if (dataTable.Columns.Contains("OperatorNO")) { row["OperatorNO"] = fundflowInfo.OperatorNO; }
                    if (dataTable.Columns.Contains("OperationName")) { row["OperationName"] = fundflowInfo.OperationName; }
                    if (dataTable.Columns.Contains("Accrual")) { row["Accrual"] = fundflowInfo.Accrual; }
                    if (dataTable.Columns.Contains("AmountMoney")) { row["AmountMoney"] = fundflowInfo.AmountMoney; }
                    if (dataTable.Columns.Contains("AdditionAccount")) { row["AdditionAccount"] = fundflowInfo.AdditionAccount; }
                    if (dataTable.Columns.Contains("Operator")) { row["Operator"] = fundflowInfo.Operator; }
                    if (dataTable.Columns.Contains("HappenTime")) { row["HappenTime"] = fundflowInfo.HappenTime; }
                    dataTable.Rows.Add(row);
                }
            }
            catch (Exception)
            {
                throw;
            }

            try
            {
                // The returned set holds just this one table, which FillFundflowQuery reads as
                // Tables[0].
                dataSet.Tables.Add(dataTable);
            }
            catch (Exception)
            {
                throw;
            }
            return dataSet;
        }
    }
}
