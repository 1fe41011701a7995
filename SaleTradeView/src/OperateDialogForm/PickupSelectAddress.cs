/*
 * Loads the logged-in user's delivery addresses and lets the user pick, edit or delete one in a
 * grid; a chosen address is handed to the owning pickup form. The constructor builds the grid
 * columns from the "SalePickInfo" section of SalePickInfo.ini and keeps the column map in
 * dicColumnInfo. Load saves the UI SynchronizationContext and starts AdressDataQuery. Each service
 * reply goes through a callback that uses Send to run GetAddressData or
 * GetpersonalDeliveryAddressOpInfo on that context. GetAddressData builds a DataTable from the
 * same column map and binds its DefaultView, which dgvAddressInfo_CellMouseUp later reads back to
 * act on the clicked row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZenvovelDIYForm;
using OwnDrawControl.Zenvovel.Control.MyPanel;
using SaleService;
using SaleService.Service.SaleTradeService;
using SaleService.VO.SaleOperateVO;
using UtilFile.INI;
using UtilCommon;
using SaleTradeView.Handle;
using SaleTradeView.Library;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using SaleTradeView.SaleOperateControl;
using SaleTradeView.VO;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using System.Threading;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO;
using SYSCommon.Library;
using SYSCommon.VO.CommonVO;
using System.Drawing;
using SYSCommon;

namespace SaleTradeView.OperateDialogForm
{
    public partial class PickupSelectAddress : MyForm
    {
        /// <summary>
        /// Set in Load and used by every asynchronous reply to get back onto the form's thread. It
        /// stays null until Load runs, so no query may be started before the form is shown.
        /// </summary>
        private SynchronizationContext synchronizationContest;

        /// <summary>
        /// Owning pickup form; a chosen address is written to its CurrentSelectAddress before this
        /// dialog closes with OK.
        /// </summary>
        private PickupGoodsForm _pickup = null;
        protected IniFile iniFile = null;
        /// <summary>
        /// 列信息
        /// </summary>
        protected Dictionary<string, ColItemInfo> dicColumnInfo = new Dictionary<string, ColItemInfo>();
        /// <summary>
        /// 操作对象
        /// </summary>
        private PersonalDeliveryAddressOpService personalDeliveryAddressOpService;

        /// <summary>
        /// InitializeComponent must run first, because InitColumnInfo adds columns to
        /// dgvAddressInfo. Styling is applied only once those columns exist.
        /// </summary>
        public PickupSelectAddress(PickupGoodsForm pickup)
        {
            InitializeComponent();
            _pickup = pickup;
            InitColumnInfo("SalePickInfo.ini", "SalePickInfo");
            DataGridViewCommon.SetDgvStyle(dgvAddressInfo);
        }

        private void PickupSelectAddress_Load(object sender, EventArgs e)
        {
            // Load runs on the UI thread, so Current here is the form's own context, which the
            // callbacks pass to Send.
            synchronizationContest = SynchronizationContext.Current;
            SetColor();
            // The first query is started only after the context is saved, because its callback
            // needs it.
            AdressDataQuery();
        }

        /// <summary>
        /// 初始化ini文件列索引
        /// </summary>
        /// <param name="iniName"></param>
        /// <param name="iniKey"></param>
        protected void InitColumnInfo(string iniName, string iniKey)
        {
            // The path is the full path of SaleModule/Config/SaleItems/ followed by the file name,
            // for example ".../SaleItems/SalePickInfo.ini" for the constructor's call.
            iniFile = new IniFile(string.Format("{0}{1}", EnvironmentUtil.GetFullPath("SaleModule/Config/SaleItems/"), iniName));
            // Each key in the section describes one grid column. The map kept in dicColumnInfo is
            // reused by GetBillInfoDataTable, so data columns and grid columns share the same
            // names.
            Dictionary<string, string> dicColumnKeyValue = iniFile.GetAllKeyValue(iniKey);
            dicColumnInfo = DataGridViewCommon.GetDataGridViewColumnInfo(dicColumnKeyValue);
            DataGridViewCommon.InitDataGridViewColumn(dgvAddressInfo, dicColumnInfo);
        }

        #region 控制页面样式设置
        /// <summary>
        /// 页面颜色设置
        /// </summary>
        private void SetColor()
        {
            // Runs in Load, so this title replaces the text set in the designer.
            this.Text = "选择地址";
            this.BackColor = SysColors.ShowDialogTopColor;
            this.ForeColor = SysColors.ForeColor;
            this.TitleFontColor = SysColors.FormTopForColor;

            this.pnlMain.BackColor = SysColors.ShowDialogContentColor;
            this.pnlMain.ForeColor = SysColors.ForeColor;

            lbTip.BackColor = SysColors.IssueDgvBackColor;
            pnlAddressLIst.BackColor = SysColors.IssueDgvBackColor;
            pnlAdd.BackColor = SysColors.IssueDgvBackColor;
            lblAddAddress.BackColor = SysColors.IssueDgvBackColor;
        }

        #endregion

        /// <summary>
        /// 新增收货地址
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblAddAddress_Click(object sender, EventArgs e)
        {
            // Mode "C" with no row opens the editor for a new address. Only an OK result reloads
            // the list, so cancelling leaves the grid unchanged.
            PickupEditAddress editForm = new PickupEditAddress(null, "C");
            if (editForm.ShowDialog() == DialogResult.OK)
            {
                AdressDataQuery();
            }
        }

        /// <summary>
        /// 查询个人地址列表
        /// </summary>
        private void QueryAddressList()
        {
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                return;
            }

            PersonalDeliveryAddressQueryRequestVO requestVO = new PersonalDeliveryAddressQueryRequestVO();
            requestVO.UserID = userInfo.UserID;
            requestVO.SessionID = userInfo.UserLogoedInfo.SessionID;

            WaitCallback callbackState = new WaitCallback(AddressCallbackState); 
          
            try
            {
                PersonalDeliveryAddressQueryService service = new PersonalDeliveryAddressQueryService();
                service.QueryServiceByAsync(requestVO, callbackState);
            }
            catch (Exception e)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("查询出错，错误原因为：" + e.Message);
            }
        }

        #region 查询结果回调

        /// <summary>
        /// 查询方法回调
        /// </summary>
        /// <param name="state"></param>
        private void AddressCallbackState(object state)
        {
            SendOrPostCallback callbackSend = new SendOrPostCallback(AddressFillData);
            this.synchronizationContest.Send(callbackSend, state);
        }

        /// <summary>
        /// 填充数据
        /// </summary>
        /// <param name="state"></param>
        private void AddressFillData(object state)
        {
            PersonalDeliveryAddressQueryResponseVO responseVO = (PersonalDeliveryAddressQueryResponseVO)state;
            if (responseVO == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("返回包为空");
                return;
            }
            if (responseVO.Result.RetCode == 0)
            {
                List<PersonalDeliveryAddressQueryResultlistCollectionVO> obj = responseVO.ResultList.ResultCollection;

                if (obj == null || obj.Count == 0)
                {
                   return;
                }

                if (pnlAddressLIst.Controls.Count > 0)
                {
                    pnlAddressLIst.Controls.Clear();
                }

                foreach (PersonalDeliveryAddressQueryResultlistCollectionVO addr in obj)
                {
                    UserAddressList userAddress = new UserAddressList();
                    userAddress.EditAddress = addr;
                    userAddress.Dock = DockStyle.Top;
                    userAddress.Height = 60;
                    userAddress.Click += new EventHandler(Addr_Click);
                    string addrText = "";
                   
                    addrText = addr.DeliveryPerson + "\r\n" + addr.Telephone + "\r\n" + addr.CityName + addr.DetailAddress;

                    userAddress.Text = addrText;
                    userAddress.TextAlign = ContentAlignment.MiddleLeft;
                    userAddress.Padding = new Padding(20, 0, 0, 0);
                    userAddress.BackColor = SysColors.ShowDialogContentColor;

                    pnlAddressLIst.Controls.Add(userAddress);
                }
                this.Refresh();
            }
            else
            {
                MyMessageBox.Show(responseVO.Result.RetMessage, "提示",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void Addr_Click(Object sender, EventArgs e)
        {
            UserAddressList present = (UserAddressList)sender;
            _pickup.CurrentSelectAddress = present.EditAddress;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #endregion

        /// <summary>
        /// 收货地址列表点击选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvAddressInfo_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Clicks on the header row or header column give negative indexes and are ignored.
                if (e.ColumnIndex < 0 || e.RowIndex < 0)
                {
                    return;
                }
                if (e.Button != MouseButtons.Left)
                {
                    return;
                }
                // The DataSource is the DefaultView bound in GetAddressData. When no addresses
                // were found it is null, and the click does nothing.
                DataView dataView = dgvAddressInfo.DataSource as DataView;
                if (dataView==null || dataView.Count==0)
                {
                    return;
                }
                // Column 0 is the select column. Its click copies the row's cells into a new VO on
                // the pickup form and closes with OK. Every named column must exist in the grid,
                // which means it must be listed in the INI section. Cells never set in
                // GetBillInfoDataTable hold DBNull, and ToString turns that into an empty string.
                if (e.ColumnIndex == 0)
                {
                    _pickup.CurrentSelectAddress = new PersonalDeliveryAddressQueryResultlistCollectionVO();
                    _pickup.CurrentSelectAddress.CityID = dgvAddressInfo.Rows[e.RowIndex].Cells["CityID"].Value.ToString();
                    _pickup.CurrentSelectAddress.ReceiveID = dgvAddressInfo.Rows[e.RowIndex].Cells["ReceiveID"].Value.ToString();
                    _pickup.CurrentSelectAddress.DeliveryPerson = dgvAddressInfo.Rows[e.RowIndex].Cells["DeliveryPerson"].Value.ToString();
                    _pickup.CurrentSelectAddress.Telephone = dgvAddressInfo.Rows[e.RowIndex].Cells["Telephone"].Value.ToString();
                    _pickup.CurrentSelectAddress.ProvinceID = dgvAddressInfo.Rows[e.RowIndex].Cells["ProvinceID"].Value.ToString();
                    _pickup.CurrentSelectAddress.CountryID = dgvAddressInfo.Rows[e.RowIndex].Cells["CountryID"].Value.ToString();
                    _pickup.CurrentSelectAddress.CityName = dgvAddressInfo.Rows[e.RowIndex].Cells["CityName"].Value.ToString();
                    _pickup.CurrentSelectAddress.DetailAddress = dgvAddressInfo.Rows[e.RowIndex].Cells["DetailAddress"].Value.ToString();
                    _pickup.CurrentSelectAddress.IsDefault = dgvAddressInfo.Rows[e.RowIndex].Cells["IsDefault"].Value.ToString();

                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else if (e.ColumnIndex == 10)//编辑
                {
                    // The grid row index is resolved through the bound view, so the row matches
                    // the one shown in the grid whatever the view's sort order.
                    DataRow row = dataView[e.RowIndex].Row;
                    // Mode "U" opens the editor on the bound DataRow. An OK result reloads the
                    // list so the edited values show.
                    PickupEditAddress editForm = new PickupEditAddress(row, "U");
                    if (editForm.ShowDialog() == DialogResult.OK)
                    {
                        AdressDataQuery();
                    }
                }
                else if (e.ColumnIndex == 11)//删除
                {
                    // The default address (IsDefault "1") cannot be deleted. GetBillInfoDataTable
                    // also shows a transparent image in its delete cell, so the button is not
                    // visible.
                    if (dgvAddressInfo.Rows[e.RowIndex].Cells["IsDefault"].Value.Equals("1"))
                    {
                        return;
                    }
                    // The service is kept in a field while its asynchronous delete is pending. Its
                    // reply comes back through personalDeliveryAddressOpSureCallback.
                    personalDeliveryAddressOpService = new PersonalDeliveryAddressOpService();
                    PersonalDeliveryAddressOpConditionVO opVO = new PersonalDeliveryAddressOpConditionVO();
                    opVO.AddressID = dgvAddressInfo.Rows[e.RowIndex].Cells["ReceiveID"].Value.ToString();
                    opVO.CityID = dgvAddressInfo.Rows[e.RowIndex].Cells["CityID"].Value.ToString();
                    opVO.DeliveryPerson = dgvAddressInfo.Rows[e.RowIndex].Cells["DeliveryPerson"].Value.ToString();
                    opVO.Telephone = dgvAddressInfo.Rows[e.RowIndex].Cells["Telephone"].Value.ToString();
                    opVO.ProvinceID = dgvAddressInfo.Rows[e.RowIndex].Cells["ProvinceID"].Value.ToString();
                    opVO.CountryID = dgvAddressInfo.Rows[e.RowIndex].Cells["CountryID"].Value.ToString();
                    opVO.CityName = dgvAddressInfo.Rows[e.RowIndex].Cells["CityName"].Value.ToString();
                    opVO.DetailAddress = dgvAddressInfo.Rows[e.RowIndex].Cells["DetailAddress"].Value.ToString();
                    opVO.IsDefault = dgvAddressInfo.Rows[e.RowIndex].Cells["IsDefault"].Value.ToString();

                    // "D" marks the request as a delete. The whole row's values go with it, and
                    // ReceiveID serves as AddressID.
                    opVO.OperateType = "D";
                    WaitCallback callBack = new WaitCallback(personalDeliveryAddressOpSureCallback);
                    personalDeliveryAddressOpService.QueryServiceByAsync(opVO, callBack);
                }
            }
            catch
            {
            }
        }
        private void personalDeliveryAddressOpSureCallback(object o)
        {
            try
            {
                SendOrPostCallback callback = new SendOrPostCallback(GetpersonalDeliveryAddressOpInfo);
                // Send blocks the replying thread until GetpersonalDeliveryAddressOpInfo has
                // finished on the UI thread, including while its message box is open. Any failure
                // in that handler is logged here and not shown to the user.
                this.synchronizationContest.Send(callback, o);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("回调个人收获地址删除出错，错误原因为：" + ex.Message);
            }
        }

        private void GetpersonalDeliveryAddressOpInfo(object o)
        {
            // A missing response or Result is reported as a network timeout. A negative RetCode
            // shows the server's message. Zero or any positive code counts as success.
            PersonalDeliveryAddressOpResponseVO responseVo = o as PersonalDeliveryAddressOpResponseVO;
            if (responseVo == null || responseVo.Result == null)
            {
                MyMessageBox.Show("网络连接超时", "提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                return;
            }
            if (responseVo.Result.RetCode < 0)
            {
                MyMessageBox.Show(responseVo.Result.RetMessage, "提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                return;
            }

            MyMessageBox.Show("操作成功！", "提示",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
            // After a successful delete the list is queried again, so the removed row leaves the
            // grid.
            AdressDataQuery();
        }
      
        /// <summary>
        /// 调用收货地址查询方法
        /// </summary>
        private void AdressDataQuery()
        {
            // With no logged-in user nothing is requested, and the grid keeps whatever it last
            // showed.
            UserInfoVO userInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (userInfo == null)
            {
                return;
            }
            PersonalDeliveryAddressQueryRequestVO requestVO = new PersonalDeliveryAddressQueryRequestVO();
            requestVO.UserID = userInfo.UserID;
            requestVO.SessionID = userInfo.UserLogoedInfo.SessionID;

            // The reply arrives in AdressDataQueryCallback. Only exceptions thrown while the
            // request is being started are caught here, and they are logged without telling the
            // user.
            WaitCallback callBack = new WaitCallback(AdressDataQueryCallback);

            try
            {
                PersonalDeliveryAddressQueryService service = new PersonalDeliveryAddressQueryService();
                service.QueryServiceByAsync(requestVO, callBack);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("查询出错，错误原因为：" + ex.Message);
            }
        }

        /// <summary>
        /// 查询方法回调
        /// </summary>
        /// <param name="state"></param>
        private void AdressDataQueryCallback(object state)
        {
            try
            {
                SendOrPostCallback callback = new SendOrPostCallback(GetAddressData);
                // As with the delete reply, Send runs GetAddressData on the form's thread and
                // waits for it, so grid updates happen on the UI thread.
                this.synchronizationContest.Send(callback, state);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("获取收货地址信息回调方法出错：" + ex.Message);
            }
        }

        /// <summary>
        /// 查询回来的数据进行解析并显示
        /// </summary>
        /// <param name="o"></param>
        private void GetAddressData(object o)
        {
            // Three failure cases show lbTip with a message and return early: no response or
            // Result, a negative RetCode, or no ResultList. These cases leave the current
            // DataSource bound. Only an empty table clears the grid.
            PersonalDeliveryAddressQueryResponseVO responseVO = o as PersonalDeliveryAddressQueryResponseVO;
            if (responseVO == null || responseVO.Result==null)
            {
                lbTip.Visible = true;
                lbTip.Text = "可用收货地址不存在";
                return;
            }
            if (responseVO.Result.RetCode<0)
            {
                lbTip.Visible = true;
                lbTip.Text = "可用收货地址不存在: " + responseVO.Result.RetMessage;
                return;
            }
            if (responseVO.ResultList == null)
            {
                lbTip.Visible = true;
                lbTip.Text = "可用收货地址不存在";
                return;
            }
            DataTable dt = GetBillInfoDataTable(responseVO.ResultList.ResultCollection);
            if (dt != null && dt.Rows.Count > 0)
            {
                lbTip.Visible = false;
                // The DefaultView is bound, not the table, because dgvAddressInfo_CellMouseUp
                // casts the DataSource to DataView to find the clicked row.
                dgvAddressInfo.DataSource = dt.DefaultView;
            }
            else
            {
                lbTip.Visible = true;
                // With no rows the source is cleared, so a later click finds a null DataView and
                // does nothing.
                dgvAddressInfo.DataSource = null;
            }
        }

        /// <summary>
        /// 根据收货地址数据集生成DataTable
        /// </summary>
        /// <param name="resultList"></param>
        /// <returns></returns>
        private DataTable GetBillInfoDataTable(List<PersonalDeliveryAddressQueryResultlistCollectionVO> resultList)
        {
            // Columns are created first, one per entry of dicColumnInfo, in the map's enumeration
            // order. A null or empty list returns a table with columns but no rows, and
            // GetAddressData treats that as having no addresses.
            DataTable dataTable = new DataTable();
            try
            {
                foreach (KeyValuePair<string, ColItemInfo> item in dicColumnInfo)
                {
                    DataColumn dataColumn = new DataColumn();
                    dataColumn.ColumnName = item.Key;
                    // The column's CLR type comes from the DataType text configured for that key
                    // in the INI section.
                    dataColumn.DataType = DataGridViewCommon.GetColumnType(item.Value.DataType);

                    dataTable.Columns.Add(dataColumn);
                }
                if (resultList == null || resultList.Count == 0)
                {
                    return dataTable;
                }
                for (int i = 0; i < resultList.Count; i++)
                {
                    DataRow dataRow = dataTable.NewRow();
                    PersonalDeliveryAddressQueryResultlistCollectionVO resultVO = resultList[i];
                    // Each value is written only if its column is configured. The INI section
                    // therefore decides what a row carries, and unconfigured fields are left out.
                    // Later reads of a missing column by name in the click handler would fail.
                    if (dataTable.Columns.Contains("Operate"))
                    {
                        // The default address (IsDefault "1") shows default.png in the Operate
                        // column and every other row shows select.png. Each image path is
                        // SkinColorURL followed by "Image/" and the file name.
                        if (resultVO.IsDefault == "1")
                        {
                            dataRow["Operate"] =
                            FormStyleConfig.ResizeImage(new Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/default.png"));
                        }
                        else
                        {
                            dataRow["Operate"] =
                          FormStyleConfig.ResizeImage(new Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/select.png"));
                        }
                    }
                    if (dataTable.Columns.Contains("ReceiveID"))
                        dataRow["ReceiveID"] = resultVO.ReceiveID;
                    if (dataTable.Columns.Contains("DeliveryPerson"))
                        dataRow["DeliveryPerson"] = resultVO.DeliveryPerson;
                    if (dataTable.Columns.Contains("Telephone"))
                        dataRow["Telephone"] = resultVO.Telephone;
                    if (dataTable.Columns.Contains("ProvinceID"))
                        dataRow["ProvinceID"] = resultVO.ProvinceID;
                    if (dataTable.Columns.Contains("CityID"))
                        dataRow["CityID"] = resultVO.CityID;
                    if (dataTable.Columns.Contains("CountryID"))
                        dataRow["CountryID"] = resultVO.CountryID;
                    if (dataTable.Columns.Contains("CityName"))
                        dataRow["CityName"] = resultVO.CityName;
                    if (dataTable.Columns.Contains("DetailAddress"))
                        dataRow["DetailAddress"] = resultVO.DetailAddress;
                    if (dataTable.Columns.Contains("IsDefault"))
                        dataRow["IsDefault"] = resultVO.IsDefault;
                    if (dataTable.Columns.Contains("EditOperate"))
                    {
                        // Every row gets the same modify icon, so any address, including the
                        // default, can be edited.
                        dataRow["EditOperate"] =
                            FormStyleConfig.ResizeImage(new Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/modify.png"));
                    }
                    if (dataTable.Columns.Contains("DelOperate"))
                    {
                        if (resultVO.IsDefault == "1")
                        {
                            // Default rows get a transparent image in place of the delete icon.
                            // This matches the IsDefault check that blocks deletion in
                            // dgvAddressInfo_CellMouseUp.
                            dataRow["DelOperate"] =
                                FormStyleConfig.ResizeImage(new Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/Transparent.png"));
                        }
                        else
                        {
                            dataRow["DelOperate"] =
                                FormStyleConfig.ResizeImage(new Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/delete.png"));
                        }
                    }

                    dataTable.Rows.Add(dataRow);
                }
            }
            catch (Exception ex)
            {
                // An exception stops filling at the row where it happened. Rows added before it
                // stay in the table, and that partial table is returned and bound like a full one.
                SaleMemoryData.GetInstance().SaleLogger.Error("根据收货地址数据集生成DataTable出错：" + ex.Message);
            }
            return dataTable;
        }
    }
}
