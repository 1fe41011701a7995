/*
 * Lists the current user's stored pending pre-orders from a per-user XML file in a grid, lets the
 * user filter them by commodity, check or clear the rows, delete them, or send the checked ones as
 * real orders. PreOrderQuery reads the file into the shared dataSet, drops rows whose commodity is
 * missing or not open, and binds the rest. Sending builds one condition per checked row and calls
 * OrderPreService.OrderByAsync. The result comes back through the form's synchronization context
 * to GetPreOrderResult, which pairs each response with the pre-order ID at the same index. Each
 * accepted pre-order is removed from the file and the grid is reloaded.
 */
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO;
using SaleService.VO;
using SaleTradeView.Handle;
using SaleTradeView.Library;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using UtilCommon;
using UtilFile.XML;

namespace SaleTradeView.SaleTradeControl
{
    /// <summary>
    /// 预挂单Control
    /// </summary>
    public partial class PreOrder : DataQueryAbstract
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public PreOrder(SaleTrade form)
        {
            // InitializeComponent must run first because every later call touches the designer
            // controls, and SetControlStyle looks up the style by this.Name, which the designer
            // sets to "PreOrder".
            InitializeComponent();

            //初始化TradeForm窗口
            saleTrade = form;
            ////初始化DataGridView
            InitForm(dgvPreDelegate);
            //表名
            this.nodeName = "PreDelegate";
            ////初始化MainForm的列信息
            InitColumnInfo("SalePreDelegate.ini", "PreDelegate");
            InitContextMenuStrip(cmsPreOrder);
            // One service instance serves every send from this control.
            orderPreService = new SaleService.Service.OrderPreService();
            SetColor();
            //设置控制界面大小
            SetControlStyle();
        }

        #endregion

        #region 字段
        //是否是第一次加载
        private bool isFirstLoad = true;
        /// <summary>
        /// Set by PreOrderQuery whenever the visible row count reaches Config.MaxPreCount.
        /// </summary>
        internal bool isMax = false;
        SaleService.Service.OrderPreService orderPreService;

        //待挂预埋单
        List<long> orderList = new List<long>();
        #endregion

        #region 函数
        #region 实现基类抽象方法
        /// <summary>
        /// 设置控件颜色
        /// </summary>
        protected override void SetColor()
        {
            // The shared helper colors are applied first, then the per-button colors below
            // overwrite BackColor and the hover and pressed colors for the four buttons.
            this.ForeColor = SYSCommon.Library.SysColors.ForeColor;
            this.BackColor = SYSCommon.Library.SysColors.IssueDgvBackColor;
            SaleTradeView.Handle.ControlColorSet.SetColor(this.btnDelete);
            SaleTradeView.Handle.ControlColorSet.SetColor(this.btnSelNone);
            SaleTradeView.Handle.ControlColorSet.SetColor(this.btnSelAll);
            SaleTradeView.Handle.ControlColorSet.SetColor(this.btnSend);
            SaleTradeView.Handle.ControlColorSet.SetColor(this.btnDelete);
            SaleTradeView.Handle.ControlColorSet.SetColor(this.cboCommodityID);

            this.btnSelAll.BackColor = SYSCommon.Library.SysColors.RefreshButtonBackColor;
            this.btnSelAll.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.RefreshButtonMouseMoveBackColor;
            this.btnSelAll.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.RefreshButtonBackColor;

            this.btnSelNone.BackColor = SYSCommon.Library.SysColors.UnSelectAllButtonBackColor;
            this.btnSelNone.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.UnSelectAllButtonMouseMoveBackColor;
            this.btnSelNone.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.UnSelectAllButtonBackColor;

            this.btnSend.BackColor = SYSCommon.Library.SysColors.SendButtonBackColor;
            this.btnSend.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.SendButtonMouseMoveBackColor;
            this.btnSend.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.SendButtonBackColor;

            this.btnDelete.BackColor = SYSCommon.Library.SysColors.SendButtonBackColor;
            this.btnDelete.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.SendButtonMouseMoveBackColor;
            this.btnDelete.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.SendButtonBackColor;
        }

        /// <summary>
        /// 设置控件大小
        /// </summary>
        protected override void SetControlStyle()
        { 

            // Scales every child control first, so the Y positions computed below use the scaled
            // heights.
            Library.FormStyleConfig.SetSubControlSize(this, Library.FormStyleConfig.controlStyleDic[this.Name], Library.FormStyleConfig.queryFontScaleX);
       
            // Each position is computed from the control placed just before it, in this chain:
            // label, combo, select-all, select-none, delete, send. Moving a line out of order uses
            // a stale position.
            this.cboCommodityID.Location = new System.Drawing.Point(this.cboCommodityID.Location.X, Library.FormStyleConfig.CalculateY(this.lbCommodityID, this.cboCommodityID.Height));

            this.btnSelAll.Location = new System.Drawing.Point(this.btnSelAll.Location.X, Library.FormStyleConfig.CalculateY(this.cboCommodityID, this.btnSelAll.Height));
            this.btnSelNone.Location = new System.Drawing.Point(this.btnSelNone.Location.X, Library.FormStyleConfig.CalculateY(this.btnSelAll, this.btnSelNone.Height));
            this.btnDelete.Location = new System.Drawing.Point(this.btnDelete.Location.X, Library.FormStyleConfig.CalculateY(this.btnSelNone, this.btnDelete.Height));
            this.btnSend.Location = new System.Drawing.Point(this.btnSend.Location.X, Library.FormStyleConfig.CalculateY(this.btnDelete, this.btnSend.Height));

        }
        #endregion
        /// <summary>
        /// 数据筛选,初始化交易商品代码下拉菜单
        /// </summary>
        public override void InitFilter()
        {
            // Index 0 is always the select-all entry, which the query code treats as no commodity
            // filter.
            this.cboCommodityID.Items.Clear();
            cboCommodityID.Items.Add(ResourceFields.SelectAll);

            try
            {
                // If the collection can't be read, the exception is swallowed and the list keeps
                // only the select-all entry.
                Dictionary<string, CommodityResultCollectionVO> coCollection = CommodityCollectionHandle.GetCommodityCollection();
                foreach (KeyValuePair<string, CommodityResultCollectionVO> query in coCollection)
                {
                    // A status of 0 is the open state, per the comment.
                    if (query.Value.CommodityStatus == 0)//只有开市状态下的品种才显示在下拉菜单中
                    {
                        cboCommodityID.Items.Add(query.Value.CommodityID);
                    }
                }
            }
            catch (Exception)
            {
                
            }
            cboCommodityID.SelectedIndex = 0;
        }

        /// <summary>
        /// 预挂单查询
        /// </summary>
        internal void PreOrderQuery()
        { 
            //从文件取得预挂单信息

            XmlDataSet xmlDataSet = new XmlDataSet("SaleModule/Config/" + SYSCommon.CommonMemoryData.GetInstance().CurUserID + "Sale_PreDelegate.xml");

            // dataSet is the base-class field that cboCommodityID_SelectedIndexChanged and
            // DeletPreOrder also read, so each reload here replaces what they see.
            dataSet = xmlDataSet.GetDataSetByXml();
            Dictionary<string, CommodityResultCollectionVO> collection = CommodityCollectionHandle.GetCommodityCollection();

            // "1=1" lets an optional clause be appended without a leading condition, so it stays
            // valid when no commodity is chosen.
            string sRowfilter = "1=1";
            if (cboCommodityID.SelectedIndex > 0)
            {
                // Single quotes are doubled for the DataView filter syntax. For example, the text
                // A'B becomes CommodityID='A''B'.
                sRowfilter += "and CommodityID='" + cboCommodityID.Text.ToString().Replace("'", "''") + "'";
            }

            if (dataSet != null && dataSet.Tables.Count>0)
            {
                // Rows are shown ascending by PreDelegateID.
                DataView dv = new DataView(DataGridViewCommon.DataTableSort(dataSet.Tables[0], sRowfilter, "PreDelegateID", "asc"));


                for (int i = 0; i < dv.Count; i++)
                {
                    string tempcommID = dv[i].Row["CommodityID"].ToString();
                    // A row is dropped when the commodity collection is null, the row has no
                    // commodity ID, the ID is not in the collection, or the commodity's status is
                    // 1 or 2. Only rows whose commodity is present with another status stay.
                    if ( collection==null || string.IsNullOrEmpty(tempcommID) || (!collection.ContainsKey(tempcommID)) || collection.ContainsKey(tempcommID) && ( collection[tempcommID].CommodityStatus == 2 || collection[tempcommID].CommodityStatus ==1 ))
                    {
                        dv.AllowDelete = true;
                        // Deleting a row removes it from the view, so the next row shifts into
                        // index i. The i-- revisits that index. For example, with rows A, B, C and
                        // A dropped, B moves to index 0 and is checked next.
                        dv.Delete(i);
                        i--;
                    }
                }
                dgvPreDelegate.DataSource = dv;
            }

            if (dgvPreDelegate != null && dgvPreDelegate.Rows !=null)
            {
                // Counts the rows after filtering, so rows for commodities that aren't open don't
                // count toward the limit.
                isMax = dgvPreDelegate.Rows.Count >= Config.MaxPreCount;  
            }

        }

        #region 数据查询

        internal override void DataQuery()
        {
            // Only the first call loads from the file. Later calls do nothing, and reloads come
            // from the delete and send paths, which call PreOrderQuery directly.
            if (isFirstLoad)
            {
                PreOrderQuery();
                isFirstLoad = false;
            }
        }


        #endregion

        #endregion


        #region 鼠标事件

        /// <summary>
        /// 全部选择，选择列表中所有行的选择框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSelAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvPreDelegate.Rows.Count; i++)
            {
                // Column 0 is the checkbox column that BtnDelete_Click and BtnSend_Click read.
                dgvPreDelegate.Rows[i].Cells[0].Value = true;
            }
        }

        /// <summary>
        /// 全部不选，将列表中所有行的选择框均置为未选状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnNoAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvPreDelegate.Rows.Count; i++)
            {
                dgvPreDelegate.Rows[i].Cells[0].Value = false;
            }
        }

        /// <summary>
        /// 删除预挂单，可以删除若干个被选择的预挂单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            //取得预挂单信息

            XmlDataSet xmlDataSet = new XmlDataSet("SaleModule/Config/"+ SYSCommon.CommonMemoryData.GetInstance().CurUserID + "Sale_PreDelegate.xml");
            //将预挂单号加入列表
            List<string> strPreDelegateIDList = new List<string>();
            // A checkbox cell that has never been toggled can hold null, so null is read as
            // unchecked.
            for (int i = 0; i < dgvPreDelegate.Rows.Count; i++)
            {
                object result = dgvPreDelegate.Rows[i].Cells[0].Value;
                if (result != null && (bool)result)
                {
                    strPreDelegateIDList.Add(dgvPreDelegate.Rows[i].Cells["PreDelegateID"].Value.ToString());
                }
            }
            if (strPreDelegateIDList.Count == 0)
            {
                // The file is left untouched when nothing is checked.
                MyMessageBox.Show("请选择至少一条预埋单", "提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk, ResourceFields.IconLabel);

                return;
            }
            
            // The rows are removed from the XML file by PreDelegateID. Only the exact string
            // "true" counts as success.
            string st = xmlDataSet.DeleteXmlRows("PreDelegateID", strPreDelegateIDList.ToArray());
            if (st == "true")
            {
                MyMessageBox.Show("预埋单删除成功", "提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk, ResourceFields.IconLabel);

            }
            else
            {
                MyMessageBox.Show("预埋单删除失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, ResourceFields.IconLabel);
            }
            // Reloads from the file whether or not the delete succeeded, so the grid reflects the
            // file as it now stands.
            PreOrderQuery();
        }

        /// <summary>
        /// 发送挂单，将列表中所选择的预挂单发送至交易商品代码列表中相应的交易商品代码中进行挂单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSend_Click(object sender, EventArgs e)
        {
            List<OrderConditionVO> conditionList = new List<OrderConditionVO>();
            // Replaced on every send so that orderList indexes line up with this batch's responses
            // only.
            orderList = new List<long>();
            for (int i = 0; i < dgvPreDelegate.Rows.Count; i++)
            {
                object yn = dgvPreDelegate.Rows[i].Cells[0].Value;
                if (yn!=null && (bool)yn)
                {
                    OrderConditionVO condition = new OrderConditionVO();
                    condition.CommodityID = dgvPreDelegate.Rows[i].Cells["CommodityID"].Value.ToString();
                    // BuySell is 1 when the text equals ResourceFields.BuySell[1]. Any other text
                    // becomes 2.
                    condition.BuySell = (short)((dgvPreDelegate.Rows[i].Cells["BuySellText"].Value.ToString() == ResourceFields.BuySell[1]) ? 1 : 2);
                    condition.Price = ConvertType.StrToDouble(dgvPreDelegate.Rows[i].Cells["OrderPrice"].Value.ToString());
                    condition.Quantity = ConvertType.StrToLong(dgvPreDelegate.Rows[i].Cells["OrderQuantity"].Value.ToString());
                    // orderList gets an entry only when conditionList does, so index k in both
                    // lists refers to the same pre-order.
                    orderList.Add(ConvertType.StrToLong(dgvPreDelegate.Rows[i].Cells["PreDelegateID"].Value.ToString()));
                    conditionList.Add(condition);
                }
            }
            // The whole batch is rejected when it's too large, and nothing is sent. For example,
            // with MaxPreCount 10 and 11 rows checked, only the message appears.
            if (conditionList.Count > Config.MaxPreCount)
            {
                MyMessageBox.Show("一次最多只能发送"+Config.MaxPreCount+"条预埋单", "提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk, ResourceFields.IconLabel);
                return;
            }

            if (conditionList.Count > 0)
            {
                OrderPre(conditionList);
            }
            else if(dgvPreDelegate.Rows.Count>0)
            {
                MyMessageBox.Show("请选择至少一条预埋单", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, ResourceFields.IconLabel);
            }
        }
        #endregion
        //挂预埋单
        private void OrderPre(List<OrderConditionVO> conditionList)
        {
            // The send runs asynchronously; the result arrives on another thread and is handed to
            // the UI thread together with this batch's pre-order IDs.
            List<long> batch = orderList;
            // synchronizationContest.Send runs GetPreOrderResult on the UI thread. orderList is
            // first set back to the IDs captured for this batch, so a send made in the meantime
            // can't shift the ID-to-response pairing.
            WaitCallback cb = new WaitCallback(o => saleTrade.synchronizationContest.Send(new SendOrPostCallback(r => { orderList = batch; GetPreOrderResult(r); }), o));
            orderPreService.OrderByAsync(conditionList, cb);
        }

        private void PreOrderCallback(object o)
        {
            SendOrPostCallback cb = new SendOrPostCallback(GetPreOrderResult);
            saleTrade.synchronizationContest.Send(cb, o);
        }

        private void GetPreOrderResult(object o)
        {
            List<OrderResponseVO> vo = o as List<OrderResponseVO>;

            // A null or empty response list is reported as a network timeout, and no pre-order is
            // deleted.
            if (vo == null || vo.Count == 0)
            {
               
                    MyMessageBox.Show("网络连接超时", "提示",MessageBoxButtons.OK,MessageBoxIcon.Hand,ResourceFields.IconLabel);

                return;
            }
            string successInfo = "预埋单号";
            string errorInfo = string.Empty;
            int success = 0;
            int error = 0;
            for (int i = 0; i < vo.Count; i++)
            {
                // A response counts as a success only when it is non-null and RetCode is positive.
                // A null entry is a failure with an empty message.
                if (vo[i] != null && vo[i].Result.RetCode > 0)
                {
                    success++;
                    successInfo += orderList[i].ToString();
                    successInfo += "、"; 
                    // Each success rereads and rewrites the file and reloads the grid. With N
                    // successes, that happens N times.
                    DeletPreOrder(orderList[i]);
                }
                else
                {
                    if (!string.IsNullOrEmpty(errorInfo))
                    {
                        errorInfo += "\r\n";
                    }
                    error++;
                    errorInfo += "预埋单号";
                    errorInfo += orderList[i].ToString();
                    errorInfo += "挂单失败：" + (vo[i] != null ? vo[i].Result.RetMessage : string.Empty);
                }           
            }
            //去掉后面的、符号
            successInfo = successInfo.TrimEnd('、');

            

            // Only one of the three messages is shown, chosen by the success and failure counts.
            if (success > 0 && error > 0)
            {
                MyMessageBox.Show(successInfo + "\r\n挂单成功\r\n" + errorInfo, "提示", MessageBoxButtons.OK,MessageBoxIcon.Exclamation,ResourceFields.IconLabel);

            }
            if (success > 0 && error == 0)
            {
                MyMessageBox.Show(successInfo + "\r\n挂单成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, ResourceFields.IconLabel);

            }
            if (error > 0 && success == 0)
            {

                MyMessageBox.Show(errorInfo, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand, ResourceFields.IconLabel);
                // When every order fails, the method returns here, so the other query windows
                // below are not flagged for refresh.
                return;
            }
            // After at least one success, the related order, fund and position windows are marked
            // to reload their data, and the order query is refreshed now.
            saleTrade.dataOrderQueryWindows["UnTradeOrderQuery"].isRefreshMemoryData = true;
            saleTrade.dataOrderQueryWindows["FirmInfo"].isRefreshMemoryData = true;
            saleTrade.dataOrderQueryWindows["OrderQuery"].isRefreshMemoryData = true;
            saleTrade.dataOrderQueryWindows["HoldSum"].isTryDataQuery = true;
            saleTrade.dataOrderQueryWindows["HoldDetail"].isTryDataQuery = true;
            saleTrade.dataOrderQueryWindows["OrderQuery"].RefreshData(Config.TabpageRefreshTime, false); 
        }

       //删除预埋单
        private void DeletPreOrder(long index)
        {
            XmlDataSet xmlDataSet = new XmlDataSet("SaleModule/Config/" + SYSCommon.CommonMemoryData.GetInstance().CurUserID + "Sale_PreDelegate.xml");
            dataSet = xmlDataSet.GetDataSetByXml();
            // Rows are matched by reading DefaultView[j] and removed from the file by that same
            // index j.
            for (int j = 0; j < dataSet.Tables[0].Rows.Count; j++)
            {
                // IDs are compared as strings. For example, the long 12 matches the stored text
                // "12".
                if (dataSet.Tables[0].DefaultView[j].Row["PreDelegateID"].ToString() == index.ToString())
                {
                    xmlDataSet.DeleteXmlRowByIndex(j);
                }
            }
            
            // Reloads the grid and dataSet from the file after the removal.
            PreOrderQuery();
        }

        /// <summary>
        /// 单击列头排序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPreDelegate_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only columns whose SortMode is Programmatic are sorted, through the base SortData.
            if (dgvPreDelegate.Columns[e.ColumnIndex].SortMode == DataGridViewColumnSortMode.Programmatic)
            {
                SortData(e.ColumnIndex);
            }
        }

        private void cboCommodityID_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The filter is built the same way as in PreOrderQuery. For example, choosing
            // commodity X gives "1=1and CommodityID='X'".
            string sRowfilter = "1=1";
            if (cboCommodityID.SelectedIndex > 0)
            {
                sRowfilter += "and CommodityID='" + cboCommodityID.Text.ToString().Replace("'", "''") + "'";
            }
            if (dataSet != null && dataSet.Tables.Count > 0)
            {
                // Refilters the dataSet already loaded by PreOrderQuery without rereading the
                // file, and sorts by PreDelegateID descending.
                DataView dv = new DataView(DataGridViewCommon.DataTableSort(dataSet.Tables[0], sRowfilter, "PreDelegateID", "Desc"));
                dgvPreDelegate.DataSource = dv;
            }
        }
     

    }
}
