/*
 * Shows published broadcasts in a paged, sortable grid filtered by date range and type, and polls
 * every 3000 ms for new user messages, which it turns into popups and forwards to other trading
 * windows. Broadcast queries go through BroadcastQueryService on a worker thread and come back
 * through FillBroadcastCallBack, which uses the SynchronizationContext captured in the constructor
 * to run FillBroadcast on the UI thread. Polling follows the same path through QueryMessage,
 * FillMessageCallBack and FillMessage. Within one FillMessage call, the per-market handlers append
 * delimited records to twelve string fields; the fields are cleared at the start of the call and
 * each non-empty one is sent once at its end. The refreshTimeFlag field keeps at most one poll in
 * flight, and window message 0x0406 switches polling off.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ZenvovelComponent.Notifier;
using ZenvovelDIYForm;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using OwnDrawControl.Zenvovel.Control.MyTabControl;
using SYSCommon;
using SYSCommon.Library;
using UserMessageProtocol.Zenvovel.VO;
using UserMessageService;
using UserMessageService.Service;
using UserMessageService.VO;
using UserMessageView.Handle;
using UserMessageView.Library;
using UserMessageView.VO;
using UtilCommon;
using UtilFile.INI;
using UtilLog;
using UtilSendMessage.SendMessage;
using BroadcastCollectionVO = UserMessageProtocol.Zenvovel.VO.UserMessageResultCollectionVO.BroadcastCollectionVO;
using MessageCollectionVO = UserMessageProtocol.Zenvovel.VO.UserMessageResultCollectionVO.MessageCollectionVO;

namespace UserMessageView
{
    /// <summary>
    /// 用户消息界面
    /// </summary>
    public class UserMessageForm : MyForm
    {
        /// <summary>
        /// Created eagerly, and QueryMessage rebuilds it if it has become null. It is used only for
        /// the timer-driven poll, not for the broadcast grid.
        /// </summary>
        private MessageQueryService messageQueryService = new MessageQueryService();
        /// <summary>
        /// Gate for the poll started by the timer. QueryMessage sets it false before calling the
        /// service. FillMessage sets it back to true, and so does the catch in QueryMessage, so
        /// ticks that arrive while a request is outstanding do nothing. If no callback ever
        /// arrives, it stays false and later ticks return at once.
        /// </summary>
        private bool refreshTimeFlag = true;
        /// <summary>
        /// Captured in the constructor, which runs on the UI thread. FillBroadcastCallBack and
        /// FillMessageCallBack run on service threads and pass their results through its Send
        /// method, so grid binding and popups happen on the thread that owns the controls.
        /// </summary>
        internal SynchronizationContext synchronizationContest;
        /// <summary>
        /// Direction suffix for the next header-click sort. It starts as " Desc", so the first
        /// click sorts descending. After each click it flips between " ASC " and " Desc ". The
        /// value is shared by all columns, so a click on a new column uses the opposite direction
        /// of the previous click, whatever column that was.
        /// </summary>
        private string initSort = " Desc";
        ////////////////////////////////////////////////////////////////////////
        ///广播
        /// <summary>
        /// 格式：键(字段代码)-值(ColItemInfoVO)，（是否显示(0:show,1:hide,2:can't hide)，标题，列数，开始索引，字段类型（保留，一般为字符型））
        /// </summary>
        private Dictionary<string, ColItemInfoVO> dictBroadcastQueryColumnInfo = new Dictionary<string, ColItemInfoVO>();
        /// <summary>
        ///  初始化文件参数类
        /// </summary>
        private IniFile broadcastQueryIniFile;
        /// <summary>
        /// Used by QueryBroadCast, which recreates it if it is null. Its asynchronous query
        /// delivers results to FillBroadcastCallBack.
        /// </summary>
        private BroadcastQueryService broadcastQueryService = new BroadcastQueryService();
        /// <summary>
        /// Holds the DataSet from the latest successful FillBroadcast. Its table "BroadcastTable"
        /// is what the grid is bound to through the table's DefaultView.
        /// </summary>
        private DataSet broadcastDt;
        /// <summary>
        /// True until the first Load has run its one-time setup. Later Load events only refocus the
        /// grid and rerun the search, so styling, columns, the context menu and the cell event
        /// handlers are never added twice.
        /// </summary>
        private bool isFirstLoad = true;
        /// <summary>
        /// 报价交易消息
        /// </summary>
        private string strTradeMessageQuto = "";
        /// <summary>
        /// Accumulates withdraw-order records for the quote market during one FillMessage call.
        /// Every accumulator in this group is cleared at the start of FillMessage, appended to by
        /// its handler, and sent by its SendMessage method only if it is non-empty.
        /// </summary>
        private string strWithdrawOrderMessageQuto = "";
        /// <summary>
        /// 发售消息
        /// </summary>
        private string strTradeMessageIssue = "";
        /// <summary>
        /// Issue-market withdraw-order records. HandleIssueWithdrawOrderMessage fills it in the
        /// "ON,…;OQ,…;WR,…;WT,…|" layout, and SendMessageIssueWithdrawOrder sends it.
        /// </summary>
        private string strWithdrawOrderMessageIssue = "";
        /// <summary>
        /// 挂售消息
        /// </summary>
        private string strTradeMessageSale = "";
        /// <summary>
        /// Sale-market withdraw-order records, in the five-field layout that includes OT.
        /// HandleSaleWithdrawOrderMessage fills it.
        /// </summary>
        private string strWithdrawOrderMessageSale = "";
        /// <summary>
        /// 定价申购消息
        /// </summary>
        private string strTradeMessageMebs = "";
        /// <summary>
        /// Mebs withdraw-order records, in the same four-field comma layout as the issue market.
        /// SendMessageMebsWithdrawOrder sends it to MebsTradeCenterForm.
        /// </summary>
        private string strWithdrawOrderMessageMebs = "";
        /// <summary>
        /// 互动摘牌消息
        /// </summary>
        private string strTradeMessageReact = "";
        /// <summary>
        /// React withdraw-order records. They use the colon layout "ON:…;OQ:…;WR:…|" shared with
        /// the quote market, with no WT field.
        /// </summary>
        private string strWithdrawOrderMessageReact = "";
        /// <summary>
        /// 定向摘牌消息
        /// </summary>
        private string strTradeMessageDirectsell = "";
        /// <summary>
        /// Directsell withdraw-order records, in the same five-field layout as the sale market.
        /// They are decoded with SaleWithdrawOrderMessageVO.
        /// </summary>
        private string strWithdrawOrderMessageDirectsell = "";

        private Font queryDetailFont = new Font("宋体", 12f, GraphicsUnit.Pixel);

        /// <summary>管理员交易单消息查看窗体
        /// 
        /// </summary>
        public UserMessageForm()
        {
            // Must come first: every later line touches designer-created controls, such as the
            // grid events, the timer and the window handle.
            InitializeComponent();
            // Takes the size-18 system font, measured against this form's Graphics, as the form
            // font. The round tooltip also uses this font later.
            Font = SysFont.GetFont(SYSCommon.Enum.EFontSize.FontSize18, CreateGraphics());
            // Enforces a floor of 11 while keeping the name, style and unit. A font that comes
            // back at size 9 or 10 becomes size 11; one at 10.5 is left as it is.
            if (Font.Size <= 10)
            {
                Font = new Font(Font.Name, 11f, Font.Style, Font.Unit);
            }
            // Loads the per-form control rectangles from the XML under the application base
            // directory into the shared MemoryDataHandle.ControlsRectangle. SetControls reads the
            // "UserMessageForm" entry from it during the first Load.
            MemoryDataHandle.ControlsRectangle = ControlsConfig.GetControlInfo(AppDomain.CurrentDomain.BaseDirectory + "UserMessageModule/Config/\\UserMessageControlConfig.xml");
            // Must be read here on the UI thread. If it were read inside a service callback, it
            // would not refer to the UI thread.
            synchronizationContest = SynchronizationContext.Current;

            // Paging, header-sort and context-menu wiring is done once in the constructor. The
            // cell mouse handlers are wired during the first Load instead.
            LoadBroadcastDelegate();

            // The resource manager has to exist before any message box is shown, because those
            // boxes take their "Icon" object from it.
            InitResource();

            // Polling starts here, before the form is shown or loaded. A poll that finds messages
            // calls btnSearch_Click, and that method checks Visible before it shows any dialog.
            timerSysMessage.Start();

            // Registers this window handle with UtilSendMessage under EFormName.MessageForm so
            // that it can be addressed through that utility. Reading Handle forces the window
            // handle to be created if it does not exist yet.
            UtilSendMessage.SendMessage.UtilSendMessage.AddHwnd(UtilSendMessage.Enum.EFormName.MessageForm, Handle);
        }

        #region  事件响应

        /// <summary>
        /// Static because it only sets the shared UserMessageMemoryData singleton. The
        /// ResourceManager is built from the resources at UserMessageModule/Config/UserMessage.ch,
        /// resolved by EnvironmentUtil.
        /// </summary>
        private static void InitResource()
        {
            var filePath = EnvironmentUtil.GetFullPath(@"UserMessageModule/Config/UserMessage.ch");
            UserMessageMemoryData.GetInstance().UserMessageResourceManager = System.Resources.ResourceManager.CreateFileBasedResourceManager(filePath, "", null);
        }

        /// <summary>
        /// Handles Load. The order matters: SelectedIndex = 0 raises SelectedIndexChanged, which
        /// resets the grid to page 1. InitBroadcastColumn must run before
        /// InitBroadcastContextMenuStrip, because the menu is built from the column dictionary that
        /// InitBroadcastColumn fills. Cell event handlers are attached inside the first-load block
        /// so each fires only once per event.
        /// </summary>
        private void UserMesageForm_Load(object sender, EventArgs e)
        {
            if (isFirstLoad)
            {
                // Switches the combo box from the designer's OwnerDrawFixed to Normal drawing
                // before ControlStyle.SetComboBoxEx styles it.
                cmbMessageType.DrawMode = DrawMode.Normal;
                SetStyle();
                cmbMessageType.SelectedIndex = 0;
                SetControlText();
                InitBroadcastColumn();
                InitBroadcastContextMenuStrip();
                SetControls();
                isFirstLoad = false;

                dgvBroadcast.dgvDefine.CellMouseEnter += dgvDefine_CellMouseEnter;
                dgvBroadcast.dgvDefine.CellMouseLeave += dgvDefine_CellMouseLeave;
                dgvBroadcast.dgvDefine.CellClick += dgvDefine_CellClick;
            }

            dgvBroadcast.Focus();

            // Each Load ends with a search using the current date range and type, so the grid is
            // filled as soon as the form appears.
            btnSearch_Click(null, null);
        }

        #endregion

        ///  <summary>
        ///  设置界面样式
        ///  </summary>
        private void SetStyle()
        {
            // All colours come from the shared SysColors theme. The search and reset buttons also
            // get their own hover and pressed colours, replacing the designer values.
            BackColor = SysColors.ShowDialogTopColor;
            TitleFontColor = SysColors.FormTopForColor;
            this.pnlBroadcast.BackColor = SysColors.ShowDialogContentColor;
            this.btnSearch.BackColor = SysColors.SelectButtonBackColor;
            this.btnSearch.ForeColor = SysColors.ButtonForeColor;
            this.btnSearch.FlatAppearance.MouseDownBackColor = SysColors.SelectButtonMouseMoveBackColor;
            this.btnSearch.FlatAppearance.MouseOverBackColor = SysColors.SelectButtonMouseMoveBackColor;
            ForeColor = SysColors.ForeColor;
            this.labStartDate.BackColor = SysColors.ShowDialogContentColor;
            this.labStartDate.ForeColor = SysColors.ForeColor;
            this.labEndDate.BackColor = SysColors.ShowDialogContentColor;
            this.labEndDate.ForeColor = SysColors.ForeColor;
            this.lblMessageType.BackColor = SysColors.ShowDialogContentColor;
            this.lblMessageType.ForeColor = SysColors.ForeColor;
            this.btnReset.ForeColor = SysColors.ButtonForeColor;
            this.btnReset.FlatAppearance.BorderColor = SysColors.RefreshButtonMouseMoveBackColor;
            this.btnReset.FlatAppearance.MouseOverBackColor = SysColors.RefreshButtonMouseMoveBackColor;
            this.btnReset.BackColor = SysColors.RefreshButtonBackColor;

            // Date pickers, the combo box and the paging grid are styled by shared helpers, not
            // property by property.
            Library.ControlStyle.SetDateTimePicker(dtpStart);
            Library.ControlStyle.SetDateTimePicker(dtpEnd);
            Library.ControlStyle.SetComboBoxEx(cmbMessageType);
            Library.DataGridViewHandle.SetDgvStyle(dgvBroadcast);
        }

        /// <summary>
        /// Looks up this control's position and size under the "UserMessageForm" section of the
        /// UILayout configuration, keyed by the control.
        /// </summary>
        private void SetControlLayout(Control control)
        {
            UILayout.SetControlLocationAndSize("UserMessageForm", control);
        }

        /// <summary>
        /// 设置控件文本
        /// </summary>
        private void SetControlText()
        {
            // Uses the application-wide icon from CommonMemoryData. Only the window title and the
            // search button text come from resources, through the keys "tabUserInfo" and
            // "btnSearch".
            Icon = CommonMemoryData.GetInstance().SysConfigInfo.SysIcon;

            Text = ReaderResourceObject.GetResourceString("tabUserInfo");
            btnSearch.Text = ReaderResourceObject.GetResourceString("btnSearch");
            // Built-in cell tooltips are turned off because dgvDefine_CellMouseEnter shows the
            // broadcast content in roundTipPanel1 instead.
            dgvBroadcast.dgvDefine.ShowCellToolTips = false;
        }

        /// <summary>
        /// 初始化广播消息列表
        /// </summary>
        private void InitBroadcastColumn()
        {
            // The column layout lives in
            // UserMessageModule/Config/UserMessageItems/BroadcastItem.ini under the base
            // directory. The IniFile is kept in a field so that SaveBroadcastPlot_Click can later
            // write the changed layout back to the same file.
            broadcastQueryIniFile = new IniFile(string.Format("{0}{1}{2}", AppDomain.CurrentDomain.BaseDirectory, "UserMessageModule/Config/UserMessageItems/", @"BroadcastItem.ini"));
            // Every key in the "Broadcast" section is a column code, and its value holds that
            // column's settings.
            Dictionary<string, string> dictBroadcast = broadcastQueryIniFile.GetAllKeyValue("Broadcast");
            // Turns the raw ini values into ColItemInfoVO entries. GetBroadcastDataSet creates one
            // DataTable column for each entry, and the context menu creates one toggle for each
            // entry that can be hidden.
            dictBroadcastQueryColumnInfo = DataGridViewHandle.GetDataGridViewColumnInfo(dictBroadcast);
            // Creates the grid columns from the dictionary, so the column set shown depends
            // entirely on the ini file.
            DataGridViewHandle.InitDataGridViewColumn(dgvBroadcast.dgvDefine, dictBroadcastQueryColumnInfo);
        }

        /// <summary>
        /// 初始化广播右键菜单
        /// </summary>
        public void InitBroadcastContextMenuStrip()
        {
            // Builds three top-level entries: a "ShowItems" submenu of column toggles, a
            // save-layout item and a "DataExport" submenu with an XLS item. Any exception is
            // logged and swallowed, so the menu may be left partly built.
            try
            {
                var tsmiBroadcastExhibition = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("ShowItems"));
                contextMenuStripBroadCast.Items.Add(tsmiBroadcastExhibition);

                foreach (var key in dictBroadcastQueryColumnInfo.Keys)
                {
                    var item = dictBroadcastQueryColumnInfo[key];
                    // DisplayType 2 marks columns that cannot be hidden, so they get no toggle.
                    if (item.DisplayType != 2)
                    {
                        // The item's Name is set to the column key. ShowDataGridViewItems receives
                        // the clicked item as sender, which links the toggle to its column.
                        var tsmiBroadcastChild = new ToolStripMenuItem(ReaderResourceObject.GetResourceString(key), null, null, key);
                        tsmiBroadcastExhibition.DropDownItems.Add(tsmiBroadcastChild);
                        // Display type 0 means shown, so its toggle starts checked. Any other type
                        // that is not 2 starts unchecked.
                        if (item.DisplayType == 0)
                        {
                            tsmiBroadcastChild.Checked = true;
                        }
                        else
                        {
                            tsmiBroadcastChild.Checked = false;
                        }
                        tsmiBroadcastChild.Click += BroadcastStripMenuItems_Click;
                    }
                }

                var saveBroadcastPlot = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("SavePlotItem"));
                contextMenuStripBroadCast.Items.Add(saveBroadcastPlot);
                saveBroadcastPlot.Click += SaveBroadcastPlot_Click;

                var exportBroadcast = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("DataExport"));
                contextMenuStripBroadCast.Items.Add(exportBroadcast);//添加


                var exportToBroadcastXLS = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("ExportToXLS"), null, null, "XLS");
                exportBroadcast.DropDownItems.Add(exportToBroadcastXLS);
                exportToBroadcastXLS.Click += BroadcastExport_Click;

            }
            catch (Exception ex)
            {
                UserMessageMemoryData.GetInstance().UserMessageLogger.Error("初始化查询广播消息快捷菜单出错，错误原因：" + ex.Message);
            }
        }

        /// <summary>
        /// 设置大小及位置
        /// </summary>
        private void SetControls()
        {
            // Only resizes the form if the layout XML has a "UserMessageForm" entry. The panel
            // height is then the form height minus 28 units scaled by ControlLayout.ResizelHeight,
            // leaving room above the bottom-docked panel.
            if (MemoryDataHandle.ControlsRectangle.ContainsKey("UserMessageForm"))
            {
                var width = MemoryDataHandle.ControlsRectangle["UserMessageForm"]["form"].Width;
                var height = MemoryDataHandle.ControlsRectangle["UserMessageForm"]["form"].Height;
                Width = width;
                Height = height;
                pnlBroadcast.Height = Height - ControlLayout.ResizelHeight(28);
            }
            // The child controls are positioned from the UILayout configuration whether or not the
            // form entry above was found.
            SetControlLayout(this.labStartDate);
            SetControlLayout(this.dtpStart);
            SetControlLayout(this.labEndDate);
            SetControlLayout(this.dtpEnd);
            SetControlLayout(this.lblMessageType);
            SetControlLayout(this.cmbMessageType);
            SetControlLayout(this.btnSearch);
            SetControlLayout(this.btnReset);
            SetControlLayout(this.dgvBroadcast);

            UILayout.ResizeCombobox(this.cmbMessageType);

            // Sets a shared static that other code reads: the firm font size divided by 12 and
            // then by the vertical control scale. A 12-point firm font at scale 1.0 gives 1.0; the
            // same font at scale 1.5 gives about 0.67.
            FormStyleConfig.queryFontScaleX = FormStyleConfig.FirmFont.Size / 12 / ControlLayout.controlScaleY;
        }


        #region 查询广播消息
        private void QueryBroadCast()
        {
            // Paging buttons stay disabled until FillBroadcast calls EnableBtn after a successful
            // build. A null result, a failed DataSet build or a synchronous exception therefore
            // leaves them disabled until a later query succeeds.
            this.dgvBroadcast.DisableBtn();
            // The service calls this delegate on its own thread, so it only forwards the result to
            // the UI thread.
            var showMessageInfo = new WaitCallback(FillBroadcastCallBack);

            // The combo index is sent unchanged as the type filter: 0 for the first item "全部",
            // then 1 to 3 in the order the designer adds the items. Dates are sent as
            // year-month-day without zero padding, so a single-digit month or day appears as a
            // single digit. PageNum carries the page size (NumPerPage, 100 in the designer) and
            // CurPageNum carries the page index.
            var queryCondition = new BroadcastQueryConditionVO
            {
                BroadcastType = (short)cmbMessageType.SelectedIndex,
                CurPageNum = dgvBroadcast.PageIndex,
                StartDate = string.Format("{0}-{1}-{2}", dtpStart.Value.Year, dtpStart.Value.Month, dtpStart.Value.Day),
                EndDate = string.Format("{0}-{1}-{2}", dtpEnd.Value.Year, dtpEnd.Value.Month, dtpEnd.Value.Day),
                PageNum = dgvBroadcast.NumPerPage
            };
            if (broadcastQueryService == null)
                broadcastQueryService = new BroadcastQueryService();
            try
            {
                // Returns without waiting for the result. Only exceptions thrown while the request
                // is being started reach the catch below; later failures must come back through
                // the callback.
                broadcastQueryService.QueryBroadcastByAsync(queryCondition, showMessageInfo);
            }
            catch (Exception ex)
            {
                UserMessageMemoryData.GetInstance().UserMessageLogger.Error("查询广播消息出错，错误原因为：" + ex.Message);
            }
        }

        /// <summary>
        /// Runs on the service thread. SynchronizationContext.Send blocks that thread until
        /// FillBroadcast has finished on the UI thread.
        /// </summary>
        private void FillBroadcastCallBack(object o)
        {
            var UpdateText = new SendOrPostCallback(FillBroadcast);
            synchronizationContest.Send(UpdateText, o);
        }

        private void FillBroadcast(object o)
        {
            // A null result leaves the grid and the disabled paging buttons as they were.
            if (o == null)
                return;
            try
            {
                // The callback object must be a List of BroadcastCollectionVO. Any other type
                // throws InvalidCastException, which the catch logs.
                var broadcastInfoList = (List<BroadcastCollectionVO>)o;
                // Returns null if any row fails to build. In that case the grid keeps its previous
                // data and the buttons stay disabled.
                broadcastDt = GetBroadcastDataSet(broadcastInfoList, dictBroadcastQueryColumnInfo);
                if (broadcastDt != null)
                {
                    dgvBroadcast.EnableBtn();
                    // The total row count comes from the UserMessageMemoryData singleton, not from
                    // the callback argument, so it must be set there before this callback arrives.
                    dgvBroadcast.TotalCount = UserMessageMemoryData.GetInstance().BroadcastTotal;
                    var dv = broadcastDt.Tables["BroadcastTable"];
                    // Binding the DefaultView, not the table, is what lets
                    // dgvMessage_ColumnHeaderMouseClick sort by setting DataView.Sort.
                    dgvBroadcast.DataSource = dv.DefaultView;
                }
            }
            catch (Exception exception)
            {
                UserMessageMemoryData.GetInstance().UserMessageLogger.Error("填充消息出错，错误原因为：" + exception.Message);
            }

        }

        /// <summary>
        /// Sorts the bound DataView on the clicked column, then flips initSort for the next click.
        /// It does nothing before the first data bind and for columns marked NotSortable.
        /// </summary>
        private void dgvMessage_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dgvBroadcast.DataSource == null)
            {
                return;
            }

            if (dgvBroadcast.dgvDefine.Columns[e.ColumnIndex].SortMode == DataGridViewColumnSortMode.NotSortable || e.ColumnIndex < 0)
            {
                return;
            }

            // Assumes the inner grid is bound to a DataView, which FillBroadcast provides by
            // binding DefaultView.
            var dv = (DataView)dgvBroadcast.dgvDefine.DataSource;
            try
            {
                // The clicked column is the first sort key, and BroadcastID ASC only orders rows
                // that share its value. If the view rejects that expression, the catch sorts on the
                // clicked column alone.
                dv.Sort = " " + dgvBroadcast.dgvDefine.Columns[e.ColumnIndex].Name + initSort + ", BroadcastID ASC";
            }
            catch (Exception)
            {
                dv.Sort = " " + dgvBroadcast.dgvDefine.Columns[e.ColumnIndex].Name + initSort;
            }
            finally
            {
                // The glyph reflects the suffix just used. If " ASC " was used, the glyph shows
                // Ascending and the next click will use " Desc ". After the initial " Desc", which
                // never equals " ASC ", the glyph shows Descending and the next click uses " ASC
                // ".
                if (initSort == " ASC ")
                {
                    dgvBroadcast.dgvDefine.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                    initSort = " Desc ";
                }
                else
                {
                    dgvBroadcast.dgvDefine.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Descending;
                    initSort = " ASC ";
                }
            }
        }

        /// <summary>
        /// Builds a DataSet holding one table, "BroadcastTable", with one typed column for each
        /// configured column code in dictionary order. It then adds one row per broadcast, filling
        /// only the columns the ini file defines. Any exception discards the whole set and returns
        /// null, so one bad record blanks the refresh. An empty list gives a table with columns but
        /// no rows, which clears the grid.
        /// </summary>
        private DataSet GetBroadcastDataSet(List<BroadcastCollectionVO> broadcastInfoList, Dictionary<string, ColItemInfoVO> dictOrderColumnInfo)
        {
            var ds = new DataSet();
            // This local variable hides the broadcastDt field. Only FillBroadcast assigns the
            // field, from the return value.
            var broadcastDt = new DataTable("BroadcastTable");

            try
            {
                //得到data set
                foreach (var key in dictOrderColumnInfo.Keys)
                {
                    // The column's CLR type comes from the configured DataType through
                    // DataGridViewHandle.GetColumnType. Values assigned below must be convertible
                    // to that type, or the row assignment throws.
                    var type = DataGridViewHandle.GetColumnType(dictOrderColumnInfo[key].DataType);
                    var dc = new DataColumn(key, type);
                    broadcastDt.Columns.Add(dc);
                }

                ds.Tables.Add(broadcastDt);

                //填充数据行
                for (int i = 0; i < broadcastInfoList.Count; i++)
                {
                    var broadcastInfo = broadcastInfoList[i];
                    var dr = broadcastDt.NewRow();
                    
                    // The type number is shown as localized text. Broadcast type 2 reads the
                    // resource "BroadcastType2", and dgvDefine_CellClick later compares that text.
                    if (broadcastDt.Columns.Contains("BroadcastType"))
                        dr["BroadcastType"] = ReaderResourceObject.GetResourceString(string.Format("BroadcastType{0}", broadcastInfo.BroadcastType));
                    if (broadcastDt.Columns.Contains("BroadcastID"))
                        dr["BroadcastID"] = broadcastInfo.BroadcastID;
                    // Keeps the first 10 characters of the time string. A string shorter than 10
                    // characters throws ArgumentOutOfRangeException, which aborts the whole
                    // DataSet.
                    if (broadcastDt.Columns.Contains("BroadcastTime"))
                        dr["BroadcastTime"] = broadcastInfo.BroadcastTime.Substring(0, 10);
                    if (broadcastDt.Columns.Contains("BroadcastContent"))
                        dr["BroadcastContent"] = broadcastInfo.BroadcastContent;
                    if (broadcastDt.Columns.Contains("BroadcastTitle"))
                        dr["BroadcastTitle"] = broadcastInfo.BroadcastTitle;
                    // Each row gets its own Bitmap loaded from Image/DetailInfo.png under the
                    // current skin path and resized for the current font scale. This image cell is
                    // what dgvDefine_CellClick treats as the detail button.
                    if (broadcastDt.Columns.Contains("BroadcastDetail"))
                        dr["BroadcastDetail"] = FormStyleConfig.ResizeImage(new Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/DetailInfo.png"));

                    broadcastDt.Rows.Add(dr);
                }

                return ds;
            }
            catch (Exception ex)
            {
                UserMessageMemoryData.GetInstance().UserMessageLogger.Error("获取广播消息dataset出错，错误原因：" + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Checks the date range on date parts only, ignoring times. If the start is later than the
        /// end, it warns the user and moves the end date to the start date, but only when the form
        /// is visible. In every such case it returns without querying; the user must search again.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (dtpStart.Value.Date > dtpEnd.Value.Date)
            {
                if (Visible)
                {
                    MyMessageBox.Show("开始日期不能大于结束日期", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                      (Icon)(UserMessageMemoryData.GetInstance().UserMessageResourceManager.GetObject("Icon")));
                    // Changing dtpEnd raises its ValueChanged handler, which also resets the grid
                    // to page 1.
                    dtpEnd.Value = dtpStart.Value.Date;
                }
                return;
            }
            QueryBroadCast();
        }

        /// <summary>
        /// Sets both dates to today and the type to "全部". The ValueChanged and SelectedIndexChanged
        /// handlers reset the page to 1 before the search runs.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            dtpStart.Value = DateTime.Now.Date;
            dtpEnd.Value = DateTime.Now.Date;
            cmbMessageType.SelectedIndex = 0;
            btnSearch_Click(null, null);
        }

        /// <summary>
        /// Only resets the page. The new type takes effect at the next search, page command or poll
        /// refresh.
        /// </summary>
        private void cmbMessageType_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgvBroadcast.PageIndex = 1;
        }

        #endregion

        #region 广播分页相关操作
        /// <summary>
        /// Connects the five paging commands of MyDataGridViewPage to handlers that adjust
        /// PageIndex and re-query. Header clicks go to the sort handler, and the inner grid uses
        /// the broadcast context menu.
        /// </summary>
        private void LoadBroadcastDelegate()
        {
            dgvBroadcast.FirstPage_Clicks += new MyDataGridViewPage.FirstPage_Click(BroadcastFirstPageClick);
            dgvBroadcast.LastPage_Clicks += new MyDataGridViewPage.LastPage_Click(BroadcastLastPageClick);
            dgvBroadcast.NextPage_Clicks += new MyDataGridViewPage.NextPage_Click(BroadcastNextPageClick);
            dgvBroadcast.EndPage_Clicks += new MyDataGridViewPage.EndPage_Click(BroadcastEndPageClick);
            dgvBroadcast.Go_Clicks += new MyDataGridViewPage.Go_Click(BroadcastGoClick);
            dgvBroadcast.dgvDefine.ColumnHeaderMouseClick += dgvMessage_ColumnHeaderMouseClick;
            dgvBroadcast.dgvDefine.ContextMenuStrip = contextMenuStripBroadCast;
        }

        /// <summary>
        /// Moves to page 1 and re-queries, even when page 1 is already shown.
        /// </summary>
        private void BroadcastFirstPageClick(object sender, EventArgs e)
        {
            dgvBroadcast.PageIndex = 1;
            QueryBroadCast();
        }

        /// <summary>
        /// Steps back one page with a floor of 1. On page 1 the index goes to 0, is clamped back to
        /// 1, and page 1 is queried again.
        /// </summary>
        private void BroadcastLastPageClick(object sender, EventArgs e)
        {
            dgvBroadcast.PageIndex--;
            if (dgvBroadcast.PageIndex <= 0)
                dgvBroadcast.PageIndex = 1;
            QueryBroadCast();
        }

        /// <summary>
        /// Steps forward one page. Past the last page it undoes the increment and shows the
        /// "AlreadyMaxPage" reminder without querying. With PageCount 3 on page 3, the index
        /// becomes 4, is returned to 3, and no request is sent.
        /// </summary>
        private void BroadcastNextPageClick(object sender, EventArgs e)
        {
            dgvBroadcast.PageIndex++;
            if (dgvBroadcast.PageIndex > dgvBroadcast.PageCount)
            {
                dgvBroadcast.PageIndex--;
                MyMessageBox.Show(ReaderResourceObject.GetResourceString("AlreadyMaxPage"),
                                  ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK,
                                  (Icon)(UserMessageMemoryData.GetInstance().UserMessageResourceManager.GetObject("Icon")));
                return;
            }
            QueryBroadCast();
        }

        /// <summary>
        /// Jumps straight to PageCount, as currently known from the last TotalCount, and queries
        /// that page.
        /// </summary>
        private void BroadcastEndPageClick(object sender, EventArgs e)
        {
            dgvBroadcast.PageIndex = dgvBroadcast.PageCount;
            QueryBroadCast();
        }

        /// <summary>
        /// Jumps to the page typed in the grid's page box. Values of -1 or 0 or below are rejected
        /// with a message. A page beyond PageCount restores the previous index and shows
        /// "PleaseCurPageLessMaxPage". With PageCount 5, entering 7 keeps the current page and
        /// sends no request.
        /// </summary>
        private void BroadcastGoClick(object sender, EventArgs e)
        {
            if (ConvertType.StrToLong(dgvBroadcast.SearchPage) == -1 || ConvertType.StrToLong(dgvBroadcast.SearchPage) <= 0)
            {
                MyMessageBox.Show("确保输入正确的页数", ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK,
                                  (Icon)(UserMessageMemoryData.GetInstance().UserMessageResourceManager.GetObject("Icon")));
                return;
            }
            // The previous page is saved so it can be restored when the requested page is out of
            // range.
            var tempPageIndex = dgvBroadcast.PageIndex;
            dgvBroadcast.PageIndex = ConvertType.StrToLong(dgvBroadcast.SearchPage);
            if (dgvBroadcast.PageIndex > dgvBroadcast.PageCount)
            {
                dgvBroadcast.PageIndex = tempPageIndex;
                MyMessageBox.Show(ReaderResourceObject.GetResourceString("PleaseCurPageLessMaxPage"),
                                  ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK,
                                  (Icon)(UserMessageMemoryData.GetInstance().UserMessageResourceManager.GetObject("Icon")));
                return;
            }
            QueryBroadCast();
        }

        /// <summary>
        /// A new start date makes the current page number meaningless, so paging restarts at 1.
        /// Like a type change, it does not query by itself.
        /// </summary>
        private void dtpStart_ValueChanged(object sender, EventArgs e)
        {
            dgvBroadcast.PageIndex = 1;
        }

        private void dtpEnd_ValueChanged(object sender, EventArgs e)
        {
            dgvBroadcast.PageIndex = 1;
        }

        #endregion

        ///   <summary>
        ///   响应Strip菜单栏显示和隐藏列
        ///   </summary>
        ///   <param name="sender"></param>
        ///   <param name="e"></param>
        private void BroadcastStripMenuItems_Click(object sender, EventArgs e)
        {
            // The sender is the clicked toggle, whose Name is the column key. The helper uses it
            // to show or hide that column and keep dictBroadcastQueryColumnInfo in step.
            DataGridViewHandle.ShowDataGridViewItems(sender, dictBroadcastQueryColumnInfo, dgvBroadcast.dgvDefine);
        }

        ///    <summary>
        ///  保存广播Plot
        ///    </summary>
        ///    <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveBroadcastPlot_Click(object sender, EventArgs e)
        {
            // Writes the current column layout back to the "Broadcast" section of the same
            // BroadcastItem.ini. It relies on InitBroadcastColumn having set broadcastQueryIniFile
            // during the first Load.
            DataGridViewHandle.SaveDataGridViewPlot(broadcastQueryIniFile, "Broadcast", dictBroadcastQueryColumnInfo, dgvBroadcast.dgvDefine);
        }

        ///   <summary>
        ///  广播到XLS
        ///   </summary>
        ///   <param name="sender"></param>
        ///   <param name="e"></param>
        private void BroadcastExport_Click(object sender, EventArgs e)
        {
            // Exports the inner grid's contents to an Excel file.
            DataGridViewHandle.DataGridViewToExcel(dgvBroadcast.dgvDefine);
        }

        /// <summary>
        /// Opens a MessageForm for the row when the BroadcastDetail image cell is clicked; header
        /// and row-header clicks, with index -1, are ignored. The row's BroadcastTitle,
        /// BroadcastContent, BroadcastTime, BroadcastType and BroadcastID columns are read by name,
        /// so this path expects all of them in the configured column set.
        /// </summary>
        private void dgvDefine_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            var dataGridView = sender as DataGridView;
            if (dataGridView != null && e.RowIndex >= 0 && e.ColumnIndex >= 0 && dataGridView.Columns[e.ColumnIndex].Name == "BroadcastDetail")
            {
                var title = dataGridView.Rows[e.RowIndex].Cells["BroadcastTitle"].Value.ToString();
                var content = dataGridView.Rows[e.RowIndex].Cells["BroadcastContent"].Value.ToString();
                var time = dataGridView.Rows[e.RowIndex].Cells["BroadcastTime"].Value.ToString();
                var type = dataGridView.Rows[e.RowIndex].Cells["BroadcastType"].Value.ToString();
                var broadcastID = dataGridView.Rows[e.RowIndex].Cells["BroadcastID"].Value.ToString();
                // The displayed type text becomes the popup title and the broadcast title becomes
                // the subtitle, the same mapping FillMessage uses for polled notices.
                var message = new ZenvovelComponent.Model.MessageVO()
                {
                    Title = type,
                    SubTitle = title,
                    MessageInfo = content,
                    Time = time
                };
                // The flag passed to MessageForm is false only when the type cell's localized text
                // is exactly "市场消息". It therefore depends on the "BroadcastType" resource strings.
                var isMarket = true;
                if (type.Equals("市场消息"))
                {
                    isMarket = false;
                }

                // MessageForm receives the broadcast ID as text, this form as owner, and the flag.
                // A new window is opened on every click.
                var messageForm = new MessageForm(broadcastID, this, isMarket);
                messageForm.Show(message);
            }
        }

        //鼠标行离开响应
        private void dgvDefine_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Restores the cursor changed over the detail column and hides the content tooltip
            // whenever the mouse leaves any cell.
            Cursor = Cursors.Default;
            roundTipPanel1.Hide();
        }

        //鼠标行进入响应
        private void dgvDefine_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Shows the full broadcast content in roundTipPanel1 when the mouse enters a
            // BroadcastContent cell, and switches to a hand cursor over the detail column. Header
            // cells, with index -1, are skipped.
            var dataGridView = sender as DataGridView;
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            if (dataGridView != null && dataGridView.Columns[e.ColumnIndex].Name == "BroadcastContent")
            {
                // roundTipPanel1 and dgvBroadcast are both children of pnlBroadcast. The tooltip
                // area is therefore built in panel coordinates: the grid control's location, plus
                // the inner grid's offset inside it, plus the cell's position.
                var parentX = dgvBroadcast.Location.X;
                var parentY = dgvBroadcast.Location.Y;

                var myDatagridViewX =
                    dgvBroadcast.dgvDefine.Location.X;
                var myDatagridViewY =
                    dgvBroadcast.dgvDefine.Location.Y;

                // The cell origin comes from the clipped display rectangle, which is the visible
                // part. The width and height below come from the unclipped one, so a partly
                // scrolled cell still gives the tooltip its full size.
                var cellX =
                    dataGridView.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).X;
                var cellY =
                    dataGridView.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Y;

                var absCellX = parentX + myDatagridViewX + cellX;
                var absCelly = parentY + myDatagridViewY + cellY;

                var cellRect =
                    dataGridView.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                var rect = new Rectangle(absCellX, absCelly, cellRect.Width, cellRect.Height);
                roundTipPanel1.SetParentArea(rect);
                var content =
                    dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                // The tooltip uses the form font chosen in the constructor, not the 12-pixel font
                // set in the designer.
                roundTipPanel1.TipFont = Font;
                roundTipPanel1.TipContent = content;
                roundTipPanel1.Show();
            }

            if (dataGridView != null && dataGridView.Columns[e.ColumnIndex].Name == "BroadcastDetail")
            {
                // Signals that this cell acts as a button; dgvDefine_CellClick opens the detail
                // window for it.
                Cursor = Cursors.Hand;
            }
        }

        #region 处理交易消息
        private void QueryMessage()
        {
            // Skips this tick while an earlier poll is still outstanding. Because ticks run on the
            // UI thread, the check and the reset on the next line cannot interleave.
            if (!refreshTimeFlag)
                return;
            refreshTimeFlag = false;
            var showMessageInfo = new WaitCallback(FillMessageCallBack);
            if (messageQueryService == null)
                messageQueryService = new MessageQueryService();

            try
            {
                // Starts the request and returns. FillMessageCallBack delivers the response later,
                // or null.
                messageQueryService.QueryMessageByAsync(showMessageInfo);
            }
            catch (Exception ex)
            {
                UserMessageMemoryData.GetInstance().UserMessageLogger.Error("查询消息出错，错误原因为：" + ex.Message);
                // Clears the gate after a synchronous failure so the next tick tries again.
                // Otherwise the timer would keep firing with nothing to do.
                refreshTimeFlag = true;
            }

        }

        /// <summary>
        /// Runs on the service thread and blocks it until FillMessage has finished on the UI
        /// thread.
        /// </summary>
        private void FillMessageCallBack(object o)
        {
            var UpdateText = new SendOrPostCallback(FillMessage);
            synchronizationContest.Send(UpdateText, o);
        }

        /// <summary>
        /// Handles one poll response. It routes each message by MessageType, sends the accumulated
        /// per-market records to their windows, and then shows popups. Any exception is logged and
        /// ends processing, and because sending and popups come after the loop, a failure inside it
        /// means nothing from this batch is sent or shown.
        /// </summary>
        private void FillMessage(object o)
        {
            // Reset before the null check, so an empty or failed response still lets the next tick
            // poll.
            refreshTimeFlag = true;
            if (o == null)
                return;
            try
            {
                // Clears all twelve accumulators so that each window receives only records from
                // this response. Without this, records from earlier polls would be sent again.
                strTradeMessageQuto = "";
                strWithdrawOrderMessageQuto = "";
                strTradeMessageIssue = "";
                strWithdrawOrderMessageIssue = "";
                strTradeMessageSale = "";
                strWithdrawOrderMessageSale = "";
                strTradeMessageMebs = "";
                strWithdrawOrderMessageMebs = "";
                strTradeMessageDirectsell = "";
                strWithdrawOrderMessageDirectsell = "";
                strTradeMessageReact = "";
                strWithdrawOrderMessageReact = "";
                // The object must be a MessageQueryResponseVO. Its ResultList.MessageInfoList
                // holds the new messages; an empty list skips everything below, including the grid
                // refresh.
                var messageInfoList = ((UserMessageProtocol.Zenvovel.VO.UserMessageResponseVO.MessageQueryResponseVO)(o)).ResultList.MessageInfoList;
                #region 有未读消息
                if (messageInfoList.Count > 0)
                {
                    // Refreshes the broadcast grid whenever there are new messages. When the date
                    // range is invalid, btnSearch_Click returns without querying, and shows its
                    // warning only if the form is visible.
                    btnSearch_Click(null, null);
                    var messageList = new List<ZenvovelComponent.Model.MessageVO>();
                    var tradeInfoList = new List<ZenvovelComponent.Model.MessageVO>();
                    var bankInterfaceInfo = new List<ZenvovelComponent.Model.MessageVO>();
                    foreach (var message in messageInfoList)
                    {
                        // The popup title for notices is the resource "Notifier_" plus the type
                        // number; type 3 reads "Notifier_3". It is looked up for every message,
                        // but only types 1 to 3 use it.
                        var messageTypeName = ReaderResourceObject.GetResourceString("Notifier_" + message.MessageType);
                        switch (message.MessageType)
                        {
                            // Types 1, 2 and 3 become notice popups with the date trimmed to its
                            // first 10 characters. A message with IsForceSend equal to 1 is marked
                            // for forced display. Types outside 1 to 4 are ignored.
                            case 1:
                            case 2:
                            case 3://市场消息，会员消息，市场公告
                                messageList.Add(new ZenvovelComponent.Model.MessageVO()
                                {
                                    Title = messageTypeName,
                                    MessageInfo = message.MessageContext,
                                    SubTitle = message.MessageTitle,
                                    IsForcePopup = message.IsForceSend == 1,
                                    Time = message.Time.Substring(0, 10)
                                });
                                break;
                            case 4://交易消息
                                // HandleSystemMessage adds the popup entries for trade, withdraw
                                // and bank messages to tradeInfoList. The trade and withdraw
                                // handlers also append to the string accumulators.
                                HandleSystemMessage(message, tradeInfoList);
                                break;
                        }
                    }

                    // Each market's trade and withdraw records are sent after all messages have
                    // been handled, so several messages of one kind arrive at the target window as
                    // a single "|"-joined payload.
                    if (!string.IsNullOrEmpty(strTradeMessageQuto))
                    {
                        SendMessageQutoTrade();
                    }
                    if (!string.IsNullOrEmpty(strWithdrawOrderMessageQuto))
                    {
                        SendMessageQutoWithdrawOrder();
                    }

                    if (!string.IsNullOrEmpty(strTradeMessageIssue))
                    {
                        SendMessageIssueTrade();
                    }
                    if (!string.IsNullOrEmpty(strWithdrawOrderMessageIssue))
                    {
                        SendMessageIssueWithdrawOrder();
                    }

                    if (!string.IsNullOrEmpty(strTradeMessageSale))
                    {
                        SendMessageSaleTrade();
                    }
                    if (!string.IsNullOrEmpty(strWithdrawOrderMessageSale))
                    {
                        SendMessageSaleWithdrawOrder();
                    }

                    if (!string.IsNullOrEmpty(strTradeMessageMebs))
                    {
                        SendMessageMebsTrade();
                    }
                    if (!string.IsNullOrEmpty(strWithdrawOrderMessageMebs))
                    {
                        SendMessageMebsWithdrawOrder();
                    }

                    if (!string.IsNullOrEmpty(strTradeMessageReact))
                    {
                        SendMessageReactTrade();
                    }
                    if (!string.IsNullOrEmpty(strWithdrawOrderMessageReact))
                    {
                        SendMessageReactWithdrawOrder();
                    }

                    if (!string.IsNullOrEmpty(strTradeMessageDirectsell))
                    {
                        SendMessageDirectsellTrade();
                    }
                    if (!string.IsNullOrEmpty(strWithdrawOrderMessageDirectsell))
                    {
                        SendMessageDirectsellWithdrawOrder();
                    }

                    // With the notice setting on, every notice pops up. With it off, only entries
                    // marked IsForcePopup do. An empty filtered list shows nothing, because
                    // DisplayMessageInfo checks the count.
                    if (messageList.Count > 0)
                    {
                        if (CommonMemoryData.GetInstance().IsShowNoticeMessage)
                        {
                            DisplayMessageInfo(messageList);
                        }
                        else
                        {
                            var messageVos = new List<ZenvovelComponent.Model.MessageVO>();
                            foreach (var messageInfo in messageList)
                            {
                                if (messageInfo.IsForcePopup)
                                {
                                    messageVos.Add(messageInfo);
                                }
                            }
                            DisplayMessageInfo(messageVos);
                        }
                    }
                    // The trade popups, which include bank-transfer entries, follow the same
                    // all-or-forced-only rule, controlled by the IsShowSysMassage setting.
                    if (tradeInfoList.Count > 0)
                    {
                        if (CommonMemoryData.GetInstance().IsShowSysMassage)
                        {
                            DisplayTradeInfo(tradeInfoList);
                        }
                        else
                        {
                            var messageVos = new List<ZenvovelComponent.Model.MessageVO>();
                            foreach (var messageInfo in tradeInfoList)
                            {
                                if (messageInfo.IsForcePopup)
                                {
                                    messageVos.Add(messageInfo);
                                }
                            }
                            DisplayTradeInfo(messageVos);
                        }
                    }
                    if (bankInterfaceInfo.Count > 0)
                    {
                        if (CommonMemoryData.GetInstance().IsShowSysMassage)
                        {
                            DisplayBankInterfaceMessage(bankInterfaceInfo);
                        }
                        else
                        {
                            var messageVos = new List<ZenvovelComponent.Model.MessageVO>();
                            foreach (var messageInfo in bankInterfaceInfo)
                            {
                                if (messageInfo.IsForcePopup)
                                {
                                    messageVos.Add(messageInfo);
                                }
                            }
                            DisplayBankInterfaceMessage(messageVos);
                        }
                    }
                }
                #endregion
            }
            catch (Exception exception)
            {
                UserMessageMemoryData.GetInstance().UserMessageLogger.Error("查询消息出错，错误原因为：" + exception.Message);
            }
        }

        /// <summary>
        /// Routes a type-4 message by JsonType. Codes ending in 01 go to a market's trade handler
        /// and codes ending in 02 to its withdraw-order handler. Codes 10301 to 10305 go to the
        /// bank handler, each with its own type number that is written into the TP field. Any other
        /// code is ignored.
        /// </summary>
        private void HandleSystemMessage(MessageCollectionVO message, List<ZenvovelComponent.Model.MessageVO> tradeInfoList)
        {
            switch (message.JsonType)
            {
                case 30101:
                    HandleQuoteTradeMessage(message, tradeInfoList);
                    break;
                case 30102://报价委托撤单回报
                    HandleQuoteWithdrawOrderMessage(message, tradeInfoList);
                    break;
                case 30801:
                    HandleReactTradeMessage(message, tradeInfoList);
                    break;
                case 30802://互动摘牌委托撤单回报
                    HandleReactWithdrawOrderMessage(message, tradeInfoList);
                    break;
                case 30201:
                    HandleIssueTradeMessage(message, tradeInfoList);
                    break;
                case 30202://发售委托撤单回报
                    HandleIssueWithdrawOrderMessage(message, tradeInfoList);
                    break;
                case 30301:
                    HandleMebsTradeMessage(message, tradeInfoList);
                    break;
                case 30302://定价申购委托撤单回报
                    HandleMebsWithdrawOrderMessage(message, tradeInfoList);
                    break;
                case 30701:
                    HandleSaleTradeMessage(message, tradeInfoList);
                    break;
                case 30702://挂售委托撤单回报
                    HandleSaleWithdrawOrderMessage(message, tradeInfoList);
                    break;
                case 31001:
                    HandleDirectsellTradeMessage(message, tradeInfoList);
                    break;
                case 31002://定向摘牌委托撤单回报
                    HandleDirectsellWithdrawOrderMessage(message, tradeInfoList);
                    break;
                case 10301:
                    HandleBankInterfaceMessage(message, tradeInfoList, 2);
                    break;
                case 10302:
                    HandleBankInterfaceMessage(message, tradeInfoList, 3);
                    break;
                case 10303:
                    HandleBankInterfaceMessage(message, tradeInfoList, 0);
                    break;
                case 10304:
                    HandleBankInterfaceMessage(message, tradeInfoList, 1);
                    break;
                case 10305:
                    HandleBankInterfaceMessage(message, tradeInfoList, 4);
                    break;
            }
        }

        #region 发售
        /// <summary>
        /// Decodes the JSON as a list of IssueTradeMessageVO. For each record it adds one popup
        /// entry, reusing the message's title and content, and formats one record. The formatted
        /// text is added to strTradeMessageIssue only after the whole loop, so a failure midway
        /// loses this message's records while keeping popups already added. Null or empty JSON adds
        /// nothing.
        /// </summary>
        private void HandleIssueTradeMessage(MessageCollectionVO message, List<ZenvovelComponent.Model.MessageVO> messageInfoList)
        {
            if ((message == null) || string.IsNullOrEmpty(message.JsonString))
            {
                return;
            }
            try
            {

                var tradeMessageString = new StringBuilder();
                var issueTradeMessageVOList = JsonUtility.DecodeObject<List<IssueTradeMessageVO>>(message.JsonString);
                if (issueTradeMessageVOList != null && issueTradeMessageVOList.Count > 0)
                {
                    for (int i = 0; i < issueTradeMessageVOList.Count; i++)
                    {
                        // One popup entry per record, all with the same text. A message that
                        // decodes to three records therefore shows three identical popups.
                        messageInfoList.Add(new ZenvovelComponent.Model.MessageVO
                        {
                            Title = message.MessageTitle,
                            MessageInfo = message.MessageContext,
                            MessageDetail = message.MessageContext
                        });

                        // Each record is written as KEY,value pairs joined by ";", with 18 fields
                        // from TN to CON, and followed by "|". Two records produce
                        // "TN,…;…;CON,…|TN,…;…;CON,…|". The receiving window depends on this field
                        // order and on the comma separator.
                        tradeMessageString.Append(string.Format("TN,{0};ON,{1};TI,{2};TY,{3};COI,{4};TP,{5};TQ,{6};OP,{7};CPL,{8};CAT,{9};TF,{10};ACF,{11};TT,{12};WF,{13};IF,{14};TRF,{15};TPM,{16};CON,{17}",
                                                               issueTradeMessageVOList[i].TN,
                                                               issueTradeMessageVOList[i].ON,
                                                               issueTradeMessageVOList[i].TI,
                                                               issueTradeMessageVOList[i].TY,
                                                               issueTradeMessageVOList[i].COI,
                                                               issueTradeMessageVOList[i].TP,
                                                               issueTradeMessageVOList[i].TQ,
                                                               issueTradeMessageVOList[i].OP,
                                                               issueTradeMessageVOList[i].CPL,
                                                               issueTradeMessageVOList[i].CAT,
                                                               issueTradeMessageVOList[i].TF,
                                                               issueTradeMessageVOList[i].ACF,
                                                               issueTradeMessageVOList[i].TT,
                                                               issueTradeMessageVOList[i].WF,
                                                               issueTradeMessageVOList[i].IF,
                                                               issueTradeMessageVOList[i].TRF,
                                                               issueTradeMessageVOList[i].TPM,
                                                               issueTradeMessageVOList[i].CON));
                        tradeMessageString.Append("|");
                    }
                    strTradeMessageIssue += tradeMessageString;
                }
            }
            catch (Exception exception)
            {
                UserMessageMemoryData.GetInstance().UserMessageLogger.Error(" 处理发售成交回报出错，错误原因为：" + exception.Message);
            }
        }

        /// <summary>
        /// Sends the accumulated issue trade records to IssueMemberQuotationForm as MessageType
        /// 1029. The withdraw records for the same window go as 1040, so the receiver can tell the
        /// two kinds apart.
        /// </summary>
        private void SendMessageIssueTrade()
        {
            var messageInfoVO = new MessageInfoVO
            {
                FormName = UtilSendMessage.Enum.EFormName.IssueMemberQuotationForm,
                MessageType = 1029,
                MessageFormat = UtilSendMessage.Enum.EMessageFormat.Xml,
                MessageContent = strTradeMessageIssue
            };
            UtilSendMessage.SendMessage.UtilSendMessage.SendMessage(messageInfoVO);
        }
        #endregion

        #region 定价
        /// <summary>
        /// Same flow as the issue trade handler, but decodes MebsTradeMessageVO. Its 18-field
        /// layout starts with TN, ON, TI, BS, COI, CON, OC and ends with HN, OP, TT, ATD, and the
        /// result goes to strTradeMessageMebs.
        /// </summary>
        private void HandleMebsTradeMessage(MessageCollectionVO message, List<ZenvovelComponent.Model.MessageVO> messageInfoList)
        {
            if ((message == null) || string.IsNullOrEmpty(message.JsonString))
            {
                return;
            }
            try
            {
                var tradeMessageString = new StringBuilder();
                var mebsTradeMessageVOList = JsonUtility.DecodeObject<List<MebsTradeMessageVO>>(message.JsonString);
                if (mebsTradeMessageVOList != null && mebsTradeMessageVOList.Count > 0)
                {
                    for (int i = 0; i < mebsTradeMessageVOList.Count; i++)
                    {
                        messageInfoList.Add(new ZenvovelComponent.Model.MessageVO
                        {
                            Title = message.MessageTitle,
                            MessageInfo = message.MessageContext,
                            MessageDetail = message.MessageContext
                        });

                        tradeMessageString.Append(string.Format("TN,{0};ON,{1};TI,{2};BS,{3};COI,{4};CON,{5};OC,{6};TP,{7};TQ,{8};TFU,{9};TF,{10};ACF,{11};CPL,{12};CAT,{13};HN,{14};OP,{15};TT,{16};ATD,{17}",
                                                               mebsTradeMessageVOList[i].TN,
                                                               mebsTradeMessageVOList[i].ON,
                                                               mebsTradeMessageVOList[i].TI,
                                                               mebsTradeMessageVOList[i].BS,
                                                               mebsTradeMessageVOList[i].COI,
                                                               mebsTradeMessageVOList[i].CON,
                                                               mebsTradeMessageVOList[i].OC,
                                                               mebsTradeMessageVOList[i].TP,
                                                               mebsTradeMessageVOList[i].TQ,
                                                               mebsTradeMessageVOList[i].TFU,
                                                               mebsTradeMessageVOList[i].TF,
                                                               mebsTradeMessageVOList[i].ACF,
                                                               mebsTradeMessageVOList[i].CPL,
                                                               mebsTradeMessageVOList[i].CAT,
                                                               mebsTradeMessageVOList[i].HN,
                                                               mebsTradeMessageVOList[i].OP,
                                                               mebsTradeMessageVOList[i].TT,
                                                               mebsTradeMessageVOList[i].ATD
                                                               ));

                        tradeMessageString.Append("|");
                    }
                    strTradeMessageMebs += tradeMessageString;
                }
            }
            catch (Exception exception)
            {
                UserMessageMemoryData.GetInstance().UserMessageLogger.Error(" 处理发售成交回报出错，错误原因为：" + exception.Message);
            }
        }

        /// <summary>
        /// Sends the mebs trade records to MebsTradeCenterForm as MessageType 1029.
        /// </summary>
        private void SendMessageMebsTrade()
        {
            var messageInfoVO = new MessageInfoVO
            {
                FormName = UtilSendMessage.Enum.EFormName.MebsTradeCenterForm,
                MessageType = 1029,
                MessageFormat = UtilSendMessage.Enum.EMessageFormat.Xml,
                MessageContent = strTradeMessageMebs
            };
            UtilSendMessage.SendMessage.UtilSendMessage.SendMessage(messageInfoVO);
        }
        #endregion

        #region 挂售

        /// <summary>
        /// Same layout as the issue handler, with extra OPB, OPO and OT fields and, before CON, the
        /// WHAF, WHCF, WHEF and CF fields the trading window reads. The output goes to
        /// strTradeMessageSale.
        /// </summary>
        private void HandleSaleTradeMessage(MessageCollectionVO message, List<ZenvovelComponent.Model.MessageVO> messageInfoList)
        {
            if ((message == null) || string.IsNullOrEmpty(message.JsonString))
            {
                return;
            }
            try
            {

                var tradeMessageString = new StringBuilder();
                var saleTradeMessageVOList = JsonUtility.DecodeObject<List<SaleTradeMessageVO>>(message.JsonString);
                if (saleTradeMessageVOList != null && saleTradeMessageVOList.Count > 0)
                {
                    for (int i = 0; i < saleTradeMessageVOList.Count; i++)
                    {
                        messageInfoList.Add(new ZenvovelComponent.Model.MessageVO
                        {
                            Title = message.MessageTitle,
                            MessageInfo = message.MessageContext,
                            MessageDetail = message.MessageContext
                        });

                        // The layout has 25 fields, {0} to {24}, in the comma form. Each value
                        // must line up with its placeholder index, or the receiver will read
                        // shifted fields.
                        tradeMessageString.Append(string.Format("TN,{0};ON,{1};OPB,{2};OPO,{3};OT,{4};TI,{5};TY,{6};COI,{7};TP,{8};TQ,{9};OP,{10};CPL,{11};CAT,{12};TF,{13};ACF,{14};TT,{15};WF,{16};IF,{17};TRF,{18};TPM,{19};WHAF,{20};WHCF,{21};WHEF,{22};CF,{23};CON,{24}",
                                                               saleTradeMessageVOList[i].TN,
                                                               saleTradeMessageVOList[i].ON,
                                                               saleTradeMessageVOList[i].OPB,
                                                               saleTradeMessageVOList[i].OPO,
                                                               saleTradeMessageVOList[i].OT,
                                                               saleTradeMessageVOList[i].TI,
                                                               saleTradeMessageVOList[i].TY,
                                                               saleTradeMessageVOList[i].COI,
                                                               saleTradeMessageVOList[i].TP,
                                                               saleTradeMessageVOList[i].TQ,
                                                               saleTradeMessageVOList[i].OP,
                                                               saleTradeMessageVOList[i].CPL,
                                                               saleTradeMessageVOList[i].CAT,
                                                               saleTradeMessageVOList[i].TF,
                                                               saleTradeMessageVOList[i].ACF,
                                                               saleTradeMessageVOList[i].TT,
                                                               saleTradeMessageVOList[i].WF,
                                                               saleTradeMessageVOList[i].IF,
                                                               saleTradeMessageVOList[i].TRF,
                                                               saleTradeMessageVOList[i].TPM,
                                                               saleTradeMessageVOList[i].WHAF,
                                                               saleTradeMessageVOList[i].WHCF,
                                                               saleTradeMessageVOList[i].WHEF,
                                                               saleTradeMessageVOList[i].CF,
                                                               saleTradeMessageVOList[i].CON));
                        tradeMessageString.Append("|");
                    }
                    // Appended once for the whole message, after every record has been formatted.
                    strTradeMessageSale += tradeMessageString;
                }
            }
            catch (Exception exception)
            {
                UserMessageMemoryData.GetInstance().UserMessageLogger.Error(" 处理发售成交回报出错，错误原因为：" + exception.Message);
            }
        }

        /// <summary>
        /// Sends the sale trade records to SaleSellerQuotationForm as MessageType 1029.
        /// </summary>
        private void SendMessageSaleTrade()
        {
            var messageInfoVO = new MessageInfoVO
            {
                FormName = UtilSendMessage.Enum.EFormName.SaleSellerQuotationForm,
                MessageType = 1029,
                MessageFormat = UtilSendMessage.Enum.EMessageFormat.Xml,
                MessageContent = strTradeMessageSale
            };
            UtilSendMessage.SendMessage.UtilSendMessage.SendMessage(messageInfoVO);
        }
        #endregion

        #region 定向摘牌

        /// <summary>
        /// Uses the mebs layout of 18 fields ending in ATD, then adds OPB, OPO and OT, for 21
        /// fields in all. It decodes DirectsellTradeMessageVO and appends to
        /// strTradeMessageDirectsell.
        /// </summary>
        private void HandleDirectsellTradeMessage(MessageCollectionVO message, List<ZenvovelComponent.Model.MessageVO> messageInfoList)
        {
            if ((message == null) || string.IsNullOrEmpty(message.JsonString))
            {
                return;
            }
            try
            {

                var tradeMessageString = new StringBuilder();
                var dirctSellTradeMessageVOList = JsonUtility.DecodeObject<List<DirectsellTradeMessageVO>>(message.JsonString);
                if (dirctSellTradeMessageVOList != null && dirctSellTradeMessageVOList.Count > 0)
                {
                    for (int i = 0; i < dirctSellTradeMessageVOList.Count; i++)
                    {
                        messageInfoList.Add(new ZenvovelComponent.Model.MessageVO
                        {
                            Title = message.MessageTitle,
                            MessageInfo = message.MessageContext,
                            MessageDetail = message.MessageContext
                        });

                        tradeMessageString.Append(string.Format("TN,{0};ON,{1};TI,{2};BS,{3};COI,{4};CON,{5};OC,{6};TP,{7};TQ,{8};TFU,{9};TF,{10};ACF,{11};CPL,{12};CAT,{13};HN,{14};OP,{15};TT,{16};ATD,{17};OPB,{18};OPO,{19};OT,{20}",
                                                               dirctSellTradeMessageVOList[i].TN,
                                                               dirctSellTradeMessageVOList[i].ON,
                                                               dirctSellTradeMessageVOList[i].TI,
                                                               dirctSellTradeMessageVOList[i].BS,
                                                               dirctSellTradeMessageVOList[i].COI,
                                                               dirctSellTradeMessageVOList[i].CON,
                                                               dirctSellTradeMessageVOList[i].OC,
                                                               dirctSellTradeMessageVOList[i].TP,
                                                               dirctSellTradeMessageVOList[i].TQ,
                                                               dirctSellTradeMessageVOList[i].TFU,
                                                               dirctSellTradeMessageVOList[i].TF,
                                                               dirctSellTradeMessageVOList[i].ACF,
                                                               dirctSellTradeMessageVOList[i].CPL,
                                                               dirctSellTradeMessageVOList[i].CAT,
                                                               dirctSellTradeMessageVOList[i].HN,
                                                               dirctSellTradeMessageVOList[i].OP,
                                                               dirctSellTradeMessageVOList[i].TT,
                                                               dirctSellTradeMessageVOList[i].ATD,
                                                               dirctSellTradeMessageVOList[i].OPB,
                                                               dirctSellTradeMessageVOList[i].OPO,
                                                               dirctSellTradeMessageVOList[i].OT));

                        tradeMessageString.Append("|");
                    }
                    strTradeMessageDirectsell += tradeMessageString;
                }
            }
            catch (Exception exception)
            {
                UserMessageMemoryData.GetInstance().UserMessageLogger.Error(" 处理发售成交回报出错，错误原因为：" + exception.Message);
            }
        }

        /// <summary>
        /// Sends the directsell trade records to DirectSellTradeCenterForm as MessageType 1029.
        /// </summary>
        private void SendMessageDirectsellTrade()
        {
            var messageInfoVO = new MessageInfoVO
            {
                FormName = UtilSendMessage.Enum.EFormName.DirectSellTradeCenterForm,
                MessageType = 1029,
                MessageFormat = UtilSendMessage.Enum.EMessageFormat.Xml,
                MessageContent = strTradeMessageDirectsell
            };
            UtilSendMessage.SendMessage.UtilSendMessage.SendMessage(messageInfoVO);
        }
        #endregion
        #region 报价交易中心
        /// <summary>
        /// Unlike the issue, mebs, sale and directsell handlers, the quote layout separates keys
        /// from values with ":" instead of ",". ON is written twice, at positions 1 and 6, so each
        /// record has 18 pairs. The popup entry is added after formatting, so a record that fails
        /// to format adds no popup.
        /// </summary>
        private void HandleQuoteTradeMessage(MessageCollectionVO message, List<ZenvovelComponent.Model.MessageVO> messageInfoList)
        {
            if ((message == null) || string.IsNullOrEmpty(message.JsonString))
            {
                return;
            }
            try
            {
                var quoteTradeMessageList = JsonUtility.DecodeObject<List<QuoteTradeMessageVO>>(message.JsonString);
                if (quoteTradeMessageList != null && quoteTradeMessageList.Count > 0)
                {
                    var tradeMessageString = new StringBuilder();
                    //发售报价和申购量 报价方向 数量
                    foreach (var quoteTradeMessage in quoteTradeMessageList)
                    {
                        tradeMessageString.Append(string.Format("TN:{0};ON:{1};TT:{2};BS:{3};OC:{4};COI:{5};ON:{6};TP:{7};OP:{8};TQ:{9};CPL:{10};TF:{11};HP:{12};OT:{13};HN:{14};TRT:{15};OI:{16};CON:{17}",
                                                                quoteTradeMessage.TN,
                                                                quoteTradeMessage.ON,
                                                                quoteTradeMessage.TT,
                                                                quoteTradeMessage.BS,
                                                                quoteTradeMessage.OC,
                                                                quoteTradeMessage.COI,
                                                                quoteTradeMessage.ON,
                                                                quoteTradeMessage.TP,
                                                                quoteTradeMessage.OP,
                                                                quoteTradeMessage.TQ,
                                                                quoteTradeMessage.CPL,
                                                                quoteTradeMessage.TF,
                                                                quoteTradeMessage.HP,
                                                                quoteTradeMessage.OT,
                                                                quoteTradeMessage.HN,
                                                                quoteTradeMessage.TRT,
                                                                quoteTradeMessage.OI,
                                                                quoteTradeMessage.CON));
                        tradeMessageString.Append("|");

                        //显示消息
                        messageInfoList.Add(new ZenvovelComponent.Model.MessageVO
                        {
                            Title = message.MessageTitle,
                            MessageInfo = message.MessageContext,
                            MessageDetail = message.MessageContext
                        });
                    }
                    // The StringBuilder is created only when the list has records, and its text is
                    // added to strTradeMessageQuto once per message.
                    strTradeMessageQuto += tradeMessageString;
                }
            }
            catch (Exception exception)
            {
                UserMessageMemoryData.GetInstance().UserMessageLogger.Error("处理报价成交回报出错，错误原因为：" + exception.Message);
            }
        }

        /// <summary>
        /// Sends the quote trade records to MemberQuotationForm as MessageType 1029.
        /// </summary>
        private void SendMessageQutoTrade()
        {
            var messageInfoVO = new MessageInfoVO
                                    {
                                        FormName = UtilSendMessage.Enum.EFormName.MemberQuotationForm,
                                        MessageType = 1029,
                                        MessageFormat = UtilSendMessage.Enum.EMessageFormat.Xml,
                                        MessageContent = strTradeMessageQuto,
                                    };
            UtilSendMessage.SendMessage.UtilSendMessage.SendMessage(messageInfoVO);
        }

        /// <summary>
        /// Decodes the same QuoteTradeMessageVO type and writes the identical colon layout, but
        /// appends to strTradeMessageReact for the react trading window.
        /// </summary>
        private void HandleReactTradeMessage(MessageCollectionVO message, List<ZenvovelComponent.Model.MessageVO> messageInfoList)
        {
            if ((message == null) || string.IsNullOrEmpty(message.JsonString))
            {
                return;
            }
            try
            {
                var quoteTradeMessageList = JsonUtility.DecodeObject<List<QuoteTradeMessageVO>>(message.JsonString);
                if (quoteTradeMessageList != null && quoteTradeMessageList.Count > 0)
                {
                    var tradeMessageString = new StringBuilder();
                    //发售报价和申购量 报价方向 数量
                    foreach (var quoteTradeMessage in quoteTradeMessageList)
                    {
                        tradeMessageString.Append(string.Format("TN:{0};ON:{1};TT:{2};BS:{3};OC:{4};COI:{5};ON:{6};TP:{7};OP:{8};TQ:{9};CPL:{10};TF:{11};HP:{12};OT:{13};HN:{14};TRT:{15};OI:{16};CON:{17}",
                                                                quoteTradeMessage.TN,
                                                                quoteTradeMessage.ON,
                                                                quoteTradeMessage.TT,
                                                                quoteTradeMessage.BS,
                                                                quoteTradeMessage.OC,
                                                                quoteTradeMessage.COI,
                                                                quoteTradeMessage.ON,
                                                                quoteTradeMessage.TP,
                                                                quoteTradeMessage.OP,
                                                                quoteTradeMessage.TQ,
                                                                quoteTradeMessage.CPL,
                                                                quoteTradeMessage.TF,
                                                                quoteTradeMessage.HP,
                                                                quoteTradeMessage.OT,
                                                                quoteTradeMessage.HN,
                                                                quoteTradeMessage.TRT,
                                                                quoteTradeMessage.OI,
                                                                quoteTradeMessage.CON));
                        tradeMessageString.Append("|");

                        //显示消息
                        messageInfoList.Add(new ZenvovelComponent.Model.MessageVO
                        {
                            Title = message.MessageTitle,
                            MessageInfo = message.MessageContext,
                            MessageDetail = message.MessageContext
                        });
                    }
                    strTradeMessageReact += tradeMessageString;
                }
            }
            catch (Exception exception)
            {
                UserMessageMemoryData.GetInstance().UserMessageLogger.Error("处理报价成交回报出错，错误原因为：" + exception.Message);
            }
        }

        /// <summary>
        /// Sends the react trade records to ReactTradeCenterForm as MessageType 1029.
        /// </summary>
        private void SendMessageReactTrade()
        {
            var messageInfoVO = new MessageInfoVO
            {
                FormName = UtilSendMessage.Enum.EFormName.ReactTradeCenterForm,
                MessageType = 1029,
                MessageFormat = UtilSendMessage.Enum.EMessageFormat.Xml,
                MessageContent = strTradeMessageReact,
            };
            UtilSendMessage.SendMessage.UtilSendMessage.SendMessage(messageInfoVO);
        }
        #endregion

        #region 发售
        /// <summary>
        /// Writes each withdraw record as "ON,…;OQ,…;WR,…;WT,…|" and adds a popup without
        /// MessageDetail. The text is added to strWithdrawOrderMessageIssue only after the loop
        /// completes.
        /// </summary>
        private void HandleIssueWithdrawOrderMessage(MessageCollectionVO message, List<ZenvovelComponent.Model.MessageVO> messageInfoList)
        {
            if ((message == null) || string.IsNullOrEmpty(message.JsonString))
            {
                return;
            }
            try
            {
                var tradeMessageString = new StringBuilder();
                var issueWithdrawOrderMessageVOList = JsonUtility.DecodeObject<List<WithdrawOrderMessageVO>>(message.JsonString);
                if (issueWithdrawOrderMessageVOList != null && issueWithdrawOrderMessageVOList.Count > 0)
                {
                    for (int i = 0; i < issueWithdrawOrderMessageVOList.Count; i++)
                    {
                        tradeMessageString.Append(string.Format("ON,{0};OQ,{1};WR,{2};WT,{3}|",
                                                               issueWithdrawOrderMessageVOList[i].ON,
                                                               issueWithdrawOrderMessageVOList[i].OQ,
                                                               issueWithdrawOrderMessageVOList[i].WR,
                                                               issueWithdrawOrderMessageVOList[i].WT));

                        //显示消息
                        messageInfoList.Add(new ZenvovelComponent.Model.MessageVO
                        {
                            Title = message.MessageTitle,
                            MessageInfo = message.MessageContext,
                        });
                    }
                    strWithdrawOrderMessageIssue += tradeMessageString;
                }
            }
            catch (Exception exception)
            {
                UserMessageMemoryData.GetInstance().UserMessageLogger.Error(" 处理撤单回报出错，错误原因为：" + exception.Message);
            }
        }
        /// <summary>
        /// Sends the issue withdraw records to the same IssueMemberQuotationForm as the trade
        /// records, but as MessageType 1040.
        /// </summary>
        private void SendMessageIssueWithdrawOrder()
        {
            var messageInfoVO = new MessageInfoVO
            {
                FormName = UtilSendMessage.Enum.EFormName.IssueMemberQuotationForm,
                MessageType = 1040,
                MessageFormat = UtilSendMessage.Enum.EMessageFormat.Xml,
                MessageContent = strWithdrawOrderMessageIssue,
            };
            UtilSendMessage.SendMessage.UtilSendMessage.SendMessage(messageInfoVO);
        }
        #endregion

        #region 定价
        /// <summary>
        /// Same four-field comma layout as the issue withdraw handler, built by string
        /// concatenation. The result goes to strWithdrawOrderMessageMebs.
        /// </summary>
        private void HandleMebsWithdrawOrderMessage(MessageCollectionVO message, List<ZenvovelComponent.Model.MessageVO> messageInfoList)
        {
            if ((message == null) || string.IsNullOrEmpty(message.JsonString))
            {
                return;
            }
            try
            {
                var tradeMessageString = string.Empty;
                var issueWithdrawOrderMessageVOList = JsonUtility.DecodeObject<List<WithdrawOrderMessageVO>>(message.JsonString);
                if (issueWithdrawOrderMessageVOList != null && issueWithdrawOrderMessageVOList.Count > 0)
                {
                    for (int i = 0; i < issueWithdrawOrderMessageVOList.Count; i++)
                    {
                        tradeMessageString += (string.Format("ON,{0};OQ,{1};WR,{2};WT,{3}|",
                                                               issueWithdrawOrderMessageVOList[i].ON,
                                                               issueWithdrawOrderMessageVOList[i].OQ,
                                                               issueWithdrawOrderMessageVOList[i].WR,
                                                               issueWithdrawOrderMessageVOList[i].WT));

                        //显示消息
                        messageInfoList.Add(new ZenvovelComponent.Model.MessageVO
                        {
                            Title = message.MessageTitle,
                            MessageInfo = message.MessageContext,
                        });
                    }
                    strWithdrawOrderMessageMebs += tradeMessageString;
                }
            }
            catch (Exception exception)
            {
                UserMessageMemoryData.GetInstance().UserMessageLogger.Error(" 处理撤单回报出错，错误原因为：" + exception.Message);
            }
        }
        /// <summary>
        /// Sends the mebs withdraw records to MebsTradeCenterForm as MessageType 1040.
        /// </summary>
        private void SendMessageMebsWithdrawOrder()
        {
            var messageInfoVO = new MessageInfoVO
            {
                FormName = UtilSendMessage.Enum.EFormName.MebsTradeCenterForm,
                MessageType = 1040,
                MessageFormat = UtilSendMessage.Enum.EMessageFormat.Xml,
                MessageContent = strWithdrawOrderMessageMebs
            };
            UtilSendMessage.SendMessage.UtilSendMessage.SendMessage(messageInfoVO);
        }
        #endregion

        #region 报价交易中心
        /// <summary>
        /// The quote withdraw layout uses ":" separators and only three fields, ON, OQ and WR, with
        /// no WT. One record reads "ON:…;OQ:…;WR:…|".
        /// </summary>
        private void HandleQuoteWithdrawOrderMessage(MessageCollectionVO message, List<ZenvovelComponent.Model.MessageVO> messageInfoList)
        {
            if ((message == null) || string.IsNullOrEmpty(message.JsonString))
            {
                return;
            }
            try
            {
                var tradeMessageString = "";
                var withdrawOrderMessageVoList = JsonUtility.DecodeObject<List<WithdrawOrderMessageVO>>(message.JsonString);
                if (withdrawOrderMessageVoList != null && withdrawOrderMessageVoList.Count > 0)
                {
                    for (int i = 0; i < withdrawOrderMessageVoList.Count; i++)
                    {
                        tradeMessageString +=
                            (string.Format("ON:{0};OQ:{1};WR:{2}|",
                                           withdrawOrderMessageVoList[i].ON,
                                           withdrawOrderMessageVoList[i].OQ,
                                           withdrawOrderMessageVoList[i].WR));

                        //显示消息
                        messageInfoList.Add(new ZenvovelComponent.Model.MessageVO
                        {
                            Title = message.MessageTitle,
                            MessageInfo = message.MessageContext,
                        });
                    }
                    strWithdrawOrderMessageQuto += tradeMessageString;
                }
            }
            catch (Exception exception)
            {
                UserMessageMemoryData.GetInstance().UserMessageLogger.Error(" 处理撤单回报出错，错误原因为：" + exception.Message);
            }
        }
        /// <summary>
        /// Sends the quote withdraw records to MemberQuotationForm as MessageType 1040.
        /// </summary>
        private void SendMessageQutoWithdrawOrder()
        {
            var messageInfoVO = new MessageInfoVO
            {
                FormName = UtilSendMessage.Enum.EFormName.MemberQuotationForm,
                MessageType = 1040,
                MessageFormat = UtilSendMessage.Enum.EMessageFormat.Xml,
                MessageContent = strWithdrawOrderMessageQuto
            };
            UtilSendMessage.SendMessage.UtilSendMessage.SendMessage(messageInfoVO);
        }

        /// <summary>
        /// Identical to the quote withdraw handler, except that it appends to
        /// strWithdrawOrderMessageReact.
        /// </summary>
        private void HandleReactWithdrawOrderMessage(MessageCollectionVO message, List<ZenvovelComponent.Model.MessageVO> messageInfoList)
        {
            if ((message == null) || string.IsNullOrEmpty(message.JsonString))
            {
                return;
            }
            try
            {
                var tradeMessageString = "";
                var withdrawOrderMessageVoList = JsonUtility.DecodeObject<List<WithdrawOrderMessageVO>>(message.JsonString);
                if (withdrawOrderMessageVoList != null && withdrawOrderMessageVoList.Count > 0)
                {
                    for (int i = 0; i < withdrawOrderMessageVoList.Count; i++)
                    {
                        tradeMessageString +=
                            (string.Format("ON:{0};OQ:{1};WR:{2}|",
                                           withdrawOrderMessageVoList[i].ON,
                                           withdrawOrderMessageVoList[i].OQ,
                                           withdrawOrderMessageVoList[i].WR));

                        //显示消息
                        messageInfoList.Add(new ZenvovelComponent.Model.MessageVO
                        {
                            Title = message.MessageTitle,
                            MessageInfo = message.MessageContext,
                        });
                    }
                    strWithdrawOrderMessageReact += tradeMessageString;
                }
            }
            catch (Exception exception)
            {
                UserMessageMemoryData.GetInstance().UserMessageLogger.Error(" 处理撤单回报出错，错误原因为：" + exception.Message);
            }
        }
        /// <summary>
        /// Sends the react withdraw records to ReactTradeCenterForm as MessageType 1040.
        /// </summary>
        private void SendMessageReactWithdrawOrder()
        {
            var messageInfoVO = new MessageInfoVO
            {
                FormName = UtilSendMessage.Enum.EFormName.ReactTradeCenterForm,
                MessageType = 1040,
                MessageFormat = UtilSendMessage.Enum.EMessageFormat.Xml,
                MessageContent = strWithdrawOrderMessageReact
            };
            UtilSendMessage.SendMessage.UtilSendMessage.SendMessage(messageInfoVO);
        }
        #endregion

        #region 挂售
        /// <summary>
        /// Decodes SaleWithdrawOrderMessageVO and inserts OT between OQ and WR, giving
        /// "ON,…;OQ,…;OT,…;WR,…;WT,…|".
        /// </summary>
        private void HandleSaleWithdrawOrderMessage(MessageCollectionVO message, List<ZenvovelComponent.Model.MessageVO> messageInfoList)
        {
            if ((message == null) || string.IsNullOrEmpty(message.JsonString))
            {
                return;
            }
            try
            {
                var tradeMessageString = string.Empty;
                var saleWithdrawOrderMessageVOList = JsonUtility.DecodeObject<List<SaleWithdrawOrderMessageVO>>(message.JsonString);
                if (saleWithdrawOrderMessageVOList != null && saleWithdrawOrderMessageVOList.Count > 0)
                {
                    for (int i = 0; i < saleWithdrawOrderMessageVOList.Count; i++)
                    {
                        tradeMessageString += (string.Format("ON,{0};OQ,{1};OT,{2};WR,{3};WT,{4}|",
                                                               saleWithdrawOrderMessageVOList[i].ON,
                                                               saleWithdrawOrderMessageVOList[i].OQ,
                                                               saleWithdrawOrderMessageVOList[i].OT,
                                                               saleWithdrawOrderMessageVOList[i].WR,
                                                               saleWithdrawOrderMessageVOList[i].WT));

                        //显示消息
                        messageInfoList.Add(new ZenvovelComponent.Model.MessageVO
                        {
                            Title = message.MessageTitle,
                            MessageInfo = message.MessageContext,
                        });
                    }
                    strWithdrawOrderMessageSale += tradeMessageString;
                }
            }
            catch (Exception exception)
            {
                UserMessageMemoryData.GetInstance().UserMessageLogger.Error(" 处理撤单回报出错，错误原因为：" + exception.Message);
            }
        }
        /// <summary>
        /// Sends the sale withdraw records to SaleSellerQuotationForm as MessageType 1040.
        /// </summary>
        private void SendMessageSaleWithdrawOrder()
        {
            var messageInfoVO = new MessageInfoVO
            {
                FormName = UtilSendMessage.Enum.EFormName.SaleSellerQuotationForm,
                MessageType = 1040,
                MessageFormat = UtilSendMessage.Enum.EMessageFormat.Xml,
                MessageContent = strWithdrawOrderMessageSale
            };
            UtilSendMessage.SendMessage.UtilSendMessage.SendMessage(messageInfoVO);
        }
        #endregion

        #region 定向摘牌
        /// <summary>
        /// Decodes the directsell withdraw JSON with the sale withdraw VO type and writes the same
        /// five-field layout into strWithdrawOrderMessageDirectsell.
        /// </summary>
        private void HandleDirectsellWithdrawOrderMessage(MessageCollectionVO message, List<ZenvovelComponent.Model.MessageVO> messageInfoList)
        {
            if ((message == null) || string.IsNullOrEmpty(message.JsonString))
            {
                return;
            }
            try
            {
                var tradeMessageString = string.Empty;
                var directsellWithdrawOrderMessageVOList = JsonUtility.DecodeObject<List<SaleWithdrawOrderMessageVO>>(message.JsonString);
                if (directsellWithdrawOrderMessageVOList != null && directsellWithdrawOrderMessageVOList.Count > 0)
                {
                    for (int i = 0; i < directsellWithdrawOrderMessageVOList.Count; i++)
                    {
                        tradeMessageString += (string.Format("ON,{0};OQ,{1};OT,{2};WR,{3};WT,{4}|",
                                                               directsellWithdrawOrderMessageVOList[i].ON,
                                                               directsellWithdrawOrderMessageVOList[i].OQ,
                                                               directsellWithdrawOrderMessageVOList[i].OT,
                                                               directsellWithdrawOrderMessageVOList[i].WR,
                                                               directsellWithdrawOrderMessageVOList[i].WT));

                        //显示消息
                        messageInfoList.Add(new ZenvovelComponent.Model.MessageVO
                        {
                            Title = message.MessageTitle,
                            MessageInfo = message.MessageContext,
                        });
                    }
                    strWithdrawOrderMessageDirectsell += tradeMessageString;
                }
            }
            catch (Exception exception)
            {
                UserMessageMemoryData.GetInstance().UserMessageLogger.Error(" 处理撤单回报出错，错误原因为：" + exception.Message);
            }
        }
        /// <summary>
        /// Sends the directsell withdraw records to DirectSellTradeCenterForm as MessageType 1040.
        /// </summary>
        private void SendMessageDirectsellWithdrawOrder()
        {
            var messageInfoVO = new MessageInfoVO
            {
                FormName = UtilSendMessage.Enum.EFormName.DirectSellTradeCenterForm,
                MessageType = 1040,
                MessageFormat = UtilSendMessage.Enum.EMessageFormat.Xml,
                MessageContent = strWithdrawOrderMessageDirectsell
            };
            UtilSendMessage.SendMessage.UtilSendMessage.SendMessage(messageInfoVO);
        }
        #endregion

        /// <summary>
        /// Unlike the market handlers, this sends immediately, once per message and not once per
        /// poll: one BankTransfer message of type 1044 holding all of that message's records. Its
        /// popup entries go into the list passed in, which FillMessage treats as trade popups.
        /// </summary>
        private void HandleBankInterfaceMessage(MessageCollectionVO message, List<ZenvovelComponent.Model.MessageVO> messageInfoList, short type)
        {
            if ((message == null) || string.IsNullOrEmpty(message.JsonString))
            {
                return;
            }
            try
            {
                var bankInterfaceMessageList = JsonUtility.DecodeObject<List<BankInterfaceMessageVO>>(message.JsonString);
                if (bankInterfaceMessageList != null && bankInterfaceMessageList.Count > 0)
                {
                    var messageString = new StringBuilder();
                    foreach (var bankInterfaceMessage in bankInterfaceMessageList)
                    {
                        // Each record reads "BN:…;TP:<type>;RT:…;MY:…;|", with a ";" before the
                        // "|". TP is the number chosen by JsonType in HandleSystemMessage; for
                        // example, 10303 gives "TP:0".
                        messageString.Append(string.Format("BN:{0};TP:{1};RT:{2};MY:{3};|",
                                                               bankInterfaceMessage.BN,
                                                               type.ToString(),
                                                               bankInterfaceMessage.RT,
                                                               bankInterfaceMessage.MY));

                        //显示消息
                        messageInfoList.Add(new ZenvovelComponent.Model.MessageVO
                        {
                            Title = message.MessageTitle,
                            MessageInfo = message.MessageContext,
                            MessageDetail = message.MessageContext
                        });
                    }
                    var messageInfoVO = new MessageInfoVO
                    {
                        FormName = UtilSendMessage.Enum.EFormName.BankTransfer,
                        MessageType = 1044,
                        MessageFormat = UtilSendMessage.Enum.EMessageFormat.Xml,
                        MessageContent = messageString.ToString()
                    };
                    UtilSendMessage.SendMessage.UtilSendMessage.SendMessage(messageInfoVO);
                }
            }
            catch (Exception exception)
            {
                UserMessageMemoryData.GetInstance().UserMessageLogger.Error("处理报价成交回报出错，错误原因为：" + exception.Message);
            }
        }


        /// <summary>
        /// 处理其他消息 --暂时没用到
        /// </summary>
        /// <param name="message"></param>
        /// <param name="messageInfoList"></param>
        private void HandleOtherMessage(MessageCollectionVO message, List<ZenvovelComponent.Model.MessageVO> messageInfoList)
        {
            // Adds a single popup entry without MessageDetail. It checks only that the JSON is
            // non-empty and does not decode it.
            if ((message == null) || string.IsNullOrEmpty(message.JsonString))
            {
                return;
            }
            try
            {
                messageInfoList.Add(new ZenvovelComponent.Model.MessageVO
                {
                    Title = message.MessageTitle,
                    MessageInfo = message.MessageContext,
                });
            }
            catch (Exception exception)
            {
                UserMessageMemoryData.GetInstance().UserMessageLogger.Error(" 处理其他消息出错，错误原因为：" + exception.Message);
            }
        }


        /// <summary>
        /// 显示交易弹出信息
        /// </summary>
        /// <param name="tradeInfoList"></param>
        private void DisplayTradeInfo(List<ZenvovelComponent.Model.MessageVO> tradeInfoList)
        {
            // Creates a new notifier for each call and skins it from resources. Blue (0,0,255) is
            // the transparent colour for the background, close and icon images, and magenta
            // (255,0,255) for the paging arrows. If the background or close image is missing, the
            // popup is shown unskinned, without auto-hide and without a detail handler.
            try
            {
                if (tradeInfoList.Count > 0)
                {
                    var messageNotifier = new TaskbarNotifierWithPageUnTitle();
                    var infoPic = (Image)ReaderResourceObject.GetResourceObject("InfoPic");
                    var infoClose = (Image)ReaderResourceObject.GetResourceObject("InfoClose");
                    var MessPic = (Bitmap)ReaderResourceObject.GetResourceObject("InfoMessagePic");
                    var LastPage = (Bitmap)ReaderResourceObject.GetResourceObject("LastPage");
                    var NextPage = (Bitmap)ReaderResourceObject.GetResourceObject("NextPage");

                    if (infoPic != null && infoClose != null)
                    {
                        var normal = new Bitmap(infoPic);
                        var close = new Bitmap(infoClose);
                        messageNotifier.SetBackgroundBitmap(normal, Color.FromArgb(0, 0, 255));
                        messageNotifier.SetCloseBitmap(close, Color.FromArgb(0, 0, 255));
                        messageNotifier.SetMessageIconBitmap(MessPic, Color.FromArgb(0, 0, 255));
                        messageNotifier.SetLastPageBitmap(LastPage, Color.FromArgb(255, 0, 255));
                        messageNotifier.SetNextPageBitmap(NextPage, Color.FromArgb(255, 0, 255));
                        messageNotifier.AutoHide = true;
                        messageNotifier.QueryDetailE += new TaskbarNotifierWithPageUnTitle.QueryDetailEvent(msgNotifier_QueryDetailE);
                    }
                    messageNotifier.Show(tradeInfoList, 500, 3000, 500);
                }
            }
            catch (Exception exception)
            {
                UserMessageMemoryData.GetInstance().UserMessageLogger.Error(" 显示弹出信息出错，错误原因为：" + exception.Message);
            }
        }

        /// <summary>
        /// 显示银行弹出信息
        /// </summary>
        /// <param name="bankInterfaceInfoList"></param>
        private void DisplayBankInterfaceMessage(List<ZenvovelComponent.Model.MessageVO> bankInterfaceInfoList)
        {
            // Same construction as DisplayTradeInfo, for the bank-transfer list, including the
            // case where the detail handler is attached only when both skin images load.
            try
            {
                if (bankInterfaceInfoList.Count > 0)
                {
                    var bankInterfaceNotifier = new TaskbarNotifierWithPageUnTitle();
                    var infoPic = (Image)ReaderResourceObject.GetResourceObject("InfoPic");
                    var infoClose = (Image)ReaderResourceObject.GetResourceObject("InfoClose");
                    var messPic = (Bitmap)ReaderResourceObject.GetResourceObject("InfoMessagePic");
                    var lastPage = (Bitmap)ReaderResourceObject.GetResourceObject("LastPage");
                    var nextPage = (Bitmap)ReaderResourceObject.GetResourceObject("NextPage");

                    if (infoPic != null && infoClose != null)
                    {
                        var normal = new Bitmap(infoPic);
                        var close = new Bitmap(infoClose);
                        bankInterfaceNotifier.SetBackgroundBitmap(normal, Color.FromArgb(0, 0, 255));
                        bankInterfaceNotifier.SetCloseBitmap(close, Color.FromArgb(0, 0, 255));
                        bankInterfaceNotifier.SetMessageIconBitmap(messPic, Color.FromArgb(0, 0, 255));
                        bankInterfaceNotifier.SetLastPageBitmap(lastPage, Color.FromArgb(255, 0, 255));
                        bankInterfaceNotifier.SetNextPageBitmap(nextPage, Color.FromArgb(255, 0, 255));
                        bankInterfaceNotifier.AutoHide = true;
                        bankInterfaceNotifier.QueryDetailE += new TaskbarNotifierWithPageUnTitle.QueryDetailEvent(msgNotifier_QueryDetailE);
                    }
                    bankInterfaceNotifier.Show(bankInterfaceInfoList, 500, 3000, 500);
                }
            }
            catch (Exception exception)
            {
                UserMessageMemoryData.GetInstance().UserMessageLogger.Error(" 显示弹出信息出错，错误原因为：" + exception.Message);
            }
        }
        /// <summary>
        /// 显示公告，会员消息，市场消息等弹出信息
        /// </summary>
        /// <param name="messageInfoList"></param>
        private void DisplayMessageInfo(List<ZenvovelComponent.Model.MessageVO> messageInfoList)
        {
            // Uses the paged-with-title notifier, which also has a query-detail button image. Here
            // the detail handler is attached outside the image check, so detail still works when
            // the skin images are missing; auto-hide is still set only inside it.
            try
            {
                if (messageInfoList.Count > 0)
                {
                    var messageNotifier = new TaskbarNotifierWithPageAndTitle();
                    var infoPic = (Image)ReaderResourceObject.GetResourceObject("InfoPic");
                    var infoClose = (Image)ReaderResourceObject.GetResourceObject("InfoClose");
                    var messagePic = (Bitmap)ReaderResourceObject.GetResourceObject("InfoMessagePic");
                    var lastPage = (Bitmap)ReaderResourceObject.GetResourceObject("LastPage");
                    var nextPage = (Bitmap)ReaderResourceObject.GetResourceObject("NextPage");
                    var queryDetail = (Bitmap)ReaderResourceObject.GetResourceObject("QueryDetail");
                    if (infoPic != null && infoClose != null)
                    {
                        var normal = new Bitmap(infoPic);
                        var close = new Bitmap(infoClose);
                        messageNotifier.SetBackgroundBitmap(normal, Color.FromArgb(0, 0, 255));
                        messageNotifier.SetCloseBitmap(close, Color.FromArgb(0, 0, 255));
                        messageNotifier.SetMessageIconBitmap(messagePic, Color.FromArgb(0, 0, 255));
                        messageNotifier.SetLastPageBitmap(lastPage, Color.FromArgb(255, 0, 255));
                        messageNotifier.SetNextPageBitmap(nextPage, Color.FromArgb(255, 0, 255));
                        messageNotifier.SetQueryDetailBitmap(queryDetail, Color.FromArgb(255, 0, 255));
                        messageNotifier.AutoHide = true;
                    }
                    messageNotifier.QueryDetailE += new TaskbarNotifierWithPageAndTitle.QueryDetailEvent(msgNotifier_QueryDetailE);
                    messageNotifier.Show(messageInfoList, 500, 3000, 500);
                }
            }
            catch (Exception exception)
            {
                UserMessageMemoryData.GetInstance().UserMessageLogger.Error(" 显示弹出信息出错，错误原因为：" + exception.Message);
            }
        }

        /// <summary>
        /// A detail request from any popup opens a MessageForm with an empty ID and the flag set to
        /// false.
        /// </summary>
        private void msgNotifier_QueryDetailE(ZenvovelComponent.Model.MessageVO message)
        {
            var messageForm = new MessageForm("", this, false);
            messageForm.Show(message);
        }

        /// <summary>
        /// Fires every 3000 ms once the constructor starts the timer. Ticks that arrive while a
        /// poll is outstanding are skipped by refreshTimeFlag.
        /// </summary>
        private void timerSysMessage_Tick(object sender, EventArgs e)
        {
            QueryMessage();
        }

        #endregion

        /// <summary>
        /// Message 0x0406 is consumed here and not passed to the base procedure; every other
        /// message goes to the default handling.
        /// </summary>
        protected override void DefWndProc(ref Message m)
        {
            var action = m.Msg;

            switch (action)
            {
                case 0x0406:
                    HandleBreak();
                    break;
                default:
                    base.DefWndProc(ref m);
                    break;
            }
        }

        /// <summary>
        /// The timer is started only in the constructor, so once this runs the form stops polling
        /// for new messages.
        /// </summary>
        private void HandleBreak()
        {
            timerSysMessage.Enabled = false;
        }

        /// <summary>
        /// The context menu and the timer are created with the components container, so disposing
        /// it also stops and releases the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>设计器支持所需的方法 - 不要
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            pnlBroadcast = new System.Windows.Forms.Panel();
            roundTipPanel1 = new SelfControl.RoundTipPanel();
            btnReset = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            cmbMessageType = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            lblMessageType = new System.Windows.Forms.Label();
            dgvBroadcast = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            btnSearch = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            dtpEnd = new System.Windows.Forms.DateTimePicker();
            dtpStart = new System.Windows.Forms.DateTimePicker();
            labEndDate = new System.Windows.Forms.Label();
            labStartDate = new System.Windows.Forms.Label();
            contextMenuStripBroadCast = new System.Windows.Forms.ContextMenuStrip(components);
            timerSysMessage = new System.Windows.Forms.Timer(components);
            pnlBroadcast.SuspendLayout();
            SuspendLayout();
            pnlBroadcast.Controls.Add(roundTipPanel1);
            pnlBroadcast.Controls.Add(btnReset);
            pnlBroadcast.Controls.Add(cmbMessageType);
            pnlBroadcast.Controls.Add(lblMessageType);
            pnlBroadcast.Controls.Add(dgvBroadcast);
            pnlBroadcast.Controls.Add(btnSearch);
            pnlBroadcast.Controls.Add(dtpEnd);
            pnlBroadcast.Controls.Add(dtpStart);
            pnlBroadcast.Controls.Add(labEndDate);
            pnlBroadcast.Controls.Add(labStartDate);
            pnlBroadcast.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlBroadcast.Location = new System.Drawing.Point(1, 25);
            pnlBroadcast.Name = "pnlBroadcast";
            pnlBroadcast.Size = new System.Drawing.Size(820, 528);
            pnlBroadcast.TabIndex = 1;
            // 
            // roundTipPanel1
            // 
            roundTipPanel1.BackColor = System.Drawing.Color.Transparent;
            roundTipPanel1.ContentWidth = 200;
            roundTipPanel1.Location = new System.Drawing.Point(132, 244);
            roundTipPanel1.MatrixRound = 8;
            roundTipPanel1.Name = "roundTipPanel1";
            roundTipPanel1.Size = new System.Drawing.Size(246, 56);
            roundTipPanel1.TabIndex = 46;
            roundTipPanel1.TipBack = System.Drawing.Color.FromArgb(131, 160, 196);
            roundTipPanel1.TipContent = null;
            roundTipPanel1.TipContentColor = System.Drawing.Color.White;
            roundTipPanel1.TipFont = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            roundTipPanel1.Visible = false;
            // 
            // btnReset
            // 
            btnReset.Angle = 0;
            btnReset.BackColor = System.Drawing.SystemColors.Control;
            btnReset.BrushColorBottom = System.Drawing.Color.Empty;
            btnReset.BrushColorTop = System.Drawing.Color.Blue;
            btnReset.FilletBackColor = System.Drawing.SystemColors.Control;
            btnReset.FilletRadius = 2;
            btnReset.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            btnReset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            btnReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnReset.ForeColor = System.Drawing.SystemColors.ControlText;
            btnReset.IsSpecialBackColor = false;
            btnReset.Location = new System.Drawing.Point(620, 8);
            btnReset.Name = "btnReset";
            btnReset.Size = new System.Drawing.Size(57, 21);
            btnReset.Style = OwnDrawControl.ControlStyleEnum.Style2;
            btnReset.TabIndex = 8;
            btnReset.Text = "重置";
            btnReset.UseVisualStyleBackColor = false;
            btnReset.Click += btnReset_Click;
            // 
            // cmbMessageType
            // 
            cmbMessageType.ArrowColor = System.Drawing.Color.FromArgb(0, 0, 0);
            cmbMessageType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cmbMessageType.FormattingEnabled = true;
            cmbMessageType.IntegralHeight = false;
            cmbMessageType.IsDefineItemForeColor = false;
            cmbMessageType.ItemBackColor = System.Drawing.Color.DodgerBlue;
            cmbMessageType.ItemForeColor = System.Drawing.Color.White;
            cmbMessageType.ItemHeight = 27;
            cmbMessageType.Items.AddRange(new object[] { "全部", "市场消息", "会员消息", "市场公告" });
            cmbMessageType.Location = new System.Drawing.Point(436, 3);
            cmbMessageType.MouseOverBorderColor = System.Drawing.Color.FromArgb(236, 233, 216);
            cmbMessageType.Name = "cmbMessageType";
            cmbMessageType.PaddingLeft = 3;
            cmbMessageType.PadValue = 0;
            cmbMessageType.Size = new System.Drawing.Size(113, 33);
            cmbMessageType.Style = OwnDrawControl.ControlStyleEnum.Style2;
            cmbMessageType.TabIndex = 6;
            cmbMessageType.TextPadValue = 3;
            cmbMessageType.SelectedIndexChanged += cmbMessageType_SelectedIndexChanged;
            // 
            // lblMessageType
            // 
            lblMessageType.AutoSize = true;
            lblMessageType.Location = new System.Drawing.Point(376, 13);
            lblMessageType.Name = "lblMessageType";
            lblMessageType.Size = new System.Drawing.Size(65, 12);
            lblMessageType.TabIndex = 5;
            lblMessageType.Text = "消息类型：";
            // 
            // dgvBroadcast
            // 
            dgvBroadcast.BtnMouseOverColor = System.Drawing.Color.Black;
            dgvBroadcast.DataSource = null;
            dgvBroadcast.Location = new System.Drawing.Point(-2, 36);
            dgvBroadcast.Name = "dgvBroadcast";
            dgvBroadcast.NumPerPage = 100;
            dgvBroadcast.Size = new System.Drawing.Size(817, 492);
            dgvBroadcast.TabIndex = 0;
            // 
            // btnSearch
            // 
            btnSearch.Angle = 0;
            btnSearch.BackColor = System.Drawing.SystemColors.Control;
            btnSearch.BrushColorBottom = System.Drawing.Color.Empty;
            btnSearch.BrushColorTop = System.Drawing.Color.Blue;
            btnSearch.FilletBackColor = System.Drawing.SystemColors.Control;
            btnSearch.FilletRadius = 2;
            btnSearch.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            btnSearch.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnSearch.ForeColor = System.Drawing.SystemColors.ControlText;
            btnSearch.IsSpecialBackColor = false;
            btnSearch.Location = new System.Drawing.Point(556, 9);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new System.Drawing.Size(57, 21);
            btnSearch.Style = OwnDrawControl.ControlStyleEnum.Style2;
            btnSearch.TabIndex = 7;
            btnSearch.Text = "查询";
            btnSearch.UseVisualStyleBackColor = false;
            btnSearch.Click += btnSearch_Click;
            // 
            // dtpEnd
            // 
            dtpEnd.CalendarTitleBackColor = System.Drawing.Color.FromArgb(97, 144, 203);
            dtpEnd.Location = new System.Drawing.Point(241, 9);
            dtpEnd.Name = "dtpEnd";
            dtpEnd.Size = new System.Drawing.Size(128, 21);
            dtpEnd.TabIndex = 4;
            dtpEnd.ValueChanged += dtpEnd_ValueChanged;
            // 
            // dtpStart
            // 
            dtpStart.CalendarTitleBackColor = System.Drawing.Color.FromArgb(97, 144, 203);
            dtpStart.Location = new System.Drawing.Point(75, 9);
            dtpStart.Name = "dtpStart";
            dtpStart.Size = new System.Drawing.Size(128, 21);
            dtpStart.TabIndex = 2;
            dtpStart.ValueChanged += dtpStart_ValueChanged;
            // 
            // labEndDate
            // 
            labEndDate.AutoSize = true;
            labEndDate.Location = new System.Drawing.Point(213, 15);
            labEndDate.Name = "labEndDate";
            labEndDate.Size = new System.Drawing.Size(17, 12);
            labEndDate.TabIndex = 3;
            labEndDate.Text = "—";
            // 
            // labStartDate
            // 
            labStartDate.AutoSize = true;
            labStartDate.Location = new System.Drawing.Point(4, 12);
            labStartDate.Name = "labStartDate";
            labStartDate.Size = new System.Drawing.Size(65, 12);
            labStartDate.TabIndex = 1;
            labStartDate.Text = "发布日期：";
            // 
            // contextMenuStripBroadCast
            // 
            contextMenuStripBroadCast.Name = "contextMenuStripBroadCast";
            contextMenuStripBroadCast.Size = new System.Drawing.Size(61, 4);
            // 
            // timerSysMessage
            // 
            timerSysMessage.Interval = 3000;
            timerSysMessage.Tick += timerSysMessage_Tick;
            // 
            // UserMessageForm
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(822, 554);
            Controls.Add(pnlBroadcast);
            DIYMaximizeBox = false;
            DIYMinimizeBox = false;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "UserMessageForm";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "UserMesageForm";
            Load += UserMesageForm_Load;
            Controls.SetChildIndex(pnlBroadcast, 0);
            pnlBroadcast.ResumeLayout(false);
            pnlBroadcast.PerformLayout();
            ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Container that owns contextMenuStripBroadCast and timerSysMessage. Dispose releases both
        /// through it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlBroadcast;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.Label labStartDate;
        /// <summary>
        /// Paging wrapper. Its inner dgvDefine is the actual DataGridView that receives columns,
        /// sorting and cell events, and PageIndex, PageCount and NumPerPage drive the query
        /// conditions.
        /// </summary>
        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage dgvBroadcast;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnSearch;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripBroadCast;
        /// <summary>
        /// Interval of 3000 ms. It is not started by the designer but by the constructor, and
        /// HandleBreak disables it.
        /// </summary>
        private System.Windows.Forms.Timer timerSysMessage;
        private System.Windows.Forms.Label lblMessageType;
        /// <summary>
        /// The item order here is sent as the numeric broadcast type filter, so reordering items
        /// changes which type is queried.
        /// </summary>
        private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx cmbMessageType;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnReset;
        /// <summary>
        /// Child of pnlBroadcast and hidden at start. dgvDefine_CellMouseEnter places it in panel
        /// coordinates, and dgvDefine_CellMouseLeave hides it.
        /// </summary>
        private SelfControl.RoundTipPanel roundTipPanel1;
        private System.Windows.Forms.Label labEndDate;
    }
}
