/*
 * Runs a dialog that creates (type "C") or updates (type "U") a pickup address. Load captures the
 * UI SynchronizationContext and requests the full area list asynchronously. The reply is sent back
 * to the UI thread to fill the province, city and county combos, each with a "请选择" placeholder at
 * index 0 and a map from item index to AreaID. Selection handlers cascade through CobChangeText,
 * keeping separate city and county maps for each mode. Save validates the inputs, turns the
 * selected indexes back into AreaIDs and sends a create or update request, closing with OK on
 * either success code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenvovelDIYForm;
using SaleService;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO;
using SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO;
using SaleService.Service.SaleTradeService;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;
using SaleService.VO.SaleOperateVO;
using System.Threading;
using SYSCommon;
using SYSCommon.VO.CommonVO;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using SYSCommon.Library;

namespace SaleTradeView.OperateDialogForm
{
    /// <summary>
    /// 提货地址管理新增窗口
    /// </summary>
    public partial class PickupEditAddress : MyForm
    {
        //是否操作成功和失败的标志
        long CsuccessFlag = 307110000002L;
        long UsuccessFlag = 307110000003L;

        //地址地区字典
        Dictionary<string, PersonalAllAddressQueryResultCollectionVO> dicProvince;
        /// <summary>
        /// These name-keyed maps are filled only by AreaFillData, keyed by AreaName, so two areas
        /// with the same name at one level make Dictionary.Add throw.
        /// </summary>
        Dictionary<string, PersonalAllAddressQueryResultCollectionVO> dicCity;
        Dictionary<string, PersonalAllAddressQueryResultCollectionVO> dicCountry;

        //新增地址所需要的编辑信息
        PersonalAllAddressQueryResultCollectionVO _editAddress;

        #region 各地区ID

        //存储地区的字典表
        Dictionary<string, PersonalAllAddressQueryResultCollectionVO> areaDic = new Dictionary<string, PersonalAllAddressQueryResultCollectionVO>();

        //ComboBox对应ID存储
        private Dictionary<int, string> indexProvinceDic = new Dictionary<int, string>();
        /// <summary>
        /// Each index map links a combo item index to an AreaID, and keys start at 1 because item 0
        /// is always the placeholder. indexCityDic and indexCountryDic serve create mode,
        /// indexUCityDic and indexUCountryDic serve update mode, and indexProvinceDic is read in
        /// both modes.
        /// </summary>
        private Dictionary<int, string> indexCityDic = new Dictionary<int, string>();
        private Dictionary<int, string> indexCountryDic = new Dictionary<int, string>();
        private Dictionary<int, string> indexUProvinceDic = new Dictionary<int, string>();
        private Dictionary<int, string> indexUCityDic = new Dictionary<int, string>();
        private Dictionary<int, string> indexUCountryDic = new Dictionary<int, string>();
        #endregion

        /// <summary>
        /// 编辑地址信息
        /// </summary>
        public PersonalAllAddressQueryResultCollectionVO EditAddress
        {
            get { return _editAddress; }
            set { _editAddress = value; }
        }

        /// <summary>
        /// 异步请求出调主UI
        /// </summary>
        SynchronizationContext synchronizationContest = null;

        /// <summary>
        /// 标识，C-创建，U-修改
        /// </summary>
        private string _type;

        /// <summary>
        /// 当前联动的下拉框，0-省份，1-城市
        /// </summary>
        private int _cbType;

        /// <summary>
        /// 选择的DataRow
        /// </summary>
        private DataRow dataRow;

        /// <summary>
        /// 地址创建/修改服务
        /// </summary>
        private PersonalDeliveryAddressOpService personalDeliveryAddressOpService;

        /// <summary>
        /// 构造提货地址编辑窗口
        /// </summary>
        /// <param name="row">选择的行</param>
        /// <param name="type">C-创建，U-修改</param>
        public PickupEditAddress(DataRow row, string type)
        {
            // dataRow and _type must be set before the calls below, because SetTextInfo reads
            // _type to pick the title and button text.
            this.dataRow = row;
            this._type = type;
            InitializeComponent();
            SetColor();
            SetTextInfo();
            // InitializeComponent has already wired the SelectedIndexChanged handlers, so the
            // placeholder selection made here runs them; with the index maps still empty they find
            // no key, except that in update mode the city handler resets cbCountry to its
            // placeholder.
            SetCobText();
        }

        /// <summary>
        /// 设置颜色
        /// </summary>
        private void SetColor()
        {
            // Runs after InitializeComponent, so these SysColors values replace the colours set in
            // the designer code, such as the Window fore colour of the inputs.
            this.BackColor = SysColors.ShowDialogTopColor;
            this.ForeColor = SysColors.ForeColor;
            this.TitleFontColor = SysColors.FormTopForColor;
            pnlMain.BackColor = SysColors.ShowDialogContentColor;
            pnlMain.ForeColor = SysColors.ForeColor;
            this.txtReciever.BackColor = SysColors.IssueDgvBackColor;
            this.txtReciever.ForeColor = SysColors.ForeColor;
            this.txtTelephone.BackColor = SysColors.IssueDgvBackColor;
            this.txtTelephone.ForeColor = SysColors.ForeColor;
            this.txtAddress.BackColor = SysColors.IssueDgvBackColor;
            this.txtAddress.ForeColor = SysColors.ForeColor;
            this.cbProvince.BackColor = SysColors.IssueDgvBackColor;
            this.cbProvince.ForeColor = SysColors.ForeColor;
            this.cbCity.BackColor = SysColors.IssueDgvBackColor;
            this.cbCity.ForeColor = SysColors.ForeColor;
            this.cbCountry.BackColor = SysColors.IssueDgvBackColor;
            this.cbCountry.ForeColor = SysColors.ForeColor;
            // btnSave gets the dialog's top colour for its back colour and for its flat hover and
            // pressed colours.
            this.btnSave.BackColor = SysColors.ShowDialogTopColor;
            this.btnSave.FlatAppearance.MouseOverBackColor = SysColors.ShowDialogTopColor;
            this.btnSave.FlatAppearance.MouseDownBackColor = SysColors.ShowDialogTopColor;
        }

        /// <summary>
        /// 判断是创建还是修改界面
        /// </summary>
        private void SetTextInfo()
        {
            // Any type other than "C" or "U" keeps the designer's title and the "保存" button text.
            if (this._type == "C")
            {
                this.Text = "新增地址";
                this.btnSave.Text = "新增";
            }
            else if (this._type == "U")
            {
                this.Text = "修改地址";
                this.btnSave.Text = "修改";
            }
        }

        /// <summary>
        /// 判断是修改还是创建查询窗口cb上的默认值
        /// </summary>
        private void SetCobText()
        {
            // Items are cleared before the placeholder is added, so each combo holds exactly one
            // item, "请选择", at index 0; every index map relies on this by starting its keys at 1.
            this.cbProvince.Items.Clear();
            this.cbCity.Items.Clear();
            this.cbCountry.Items.Clear();
            this.cbProvince.Items.Add("请选择");
            this.cbCity.Items.Add("请选择");
            this.cbCountry.Items.Add("请选择");
            this.cbProvince.SelectedIndex = 0;
            this.cbCity.SelectedIndex = 0;
            this.cbCountry.SelectedIndex = 0;
        }

        /// <summary>
        /// 第一次进入加载地址
        /// </summary>
        private void GetLocations()
        {
            // Without a current user the query is never sent, and the combos keep only their
            // placeholders.
            UserInfoVO UserInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (null == UserInfo)
            {
                return;
            }

            PersonalAllAddressQueryRequestVO WRequest = new PersonalAllAddressQueryRequestVO();
            WRequest.UserID = UserInfo.UserID;
            WRequest.SessionID = UserInfo.UserLogoedInfo.SessionID;
            // The callback does not touch controls itself; PersonalAllAddressCallbackState passes
            // the reply through synchronizationContest so the combos are filled on the thread that
            // captured it.
            WaitCallback callback = new WaitCallback(PersonalAllAddressCallbackState);
            try
            {
                PersonalAllAddressQueryService PersonalAllAddressService = new PersonalAllAddressQueryService();
                PersonalAllAddressService.QueryServiceByAsync(WRequest, callback);
            }
            catch (Exception e)
            {
                // Only exceptions raised while starting the query are caught here; the callback
                // path is outside this try block.
                SaleMemoryData.GetInstance().SaleLogger.Error("查询出错，错误原因为：" + e.Message);
            }
        }

        /// <summary>
        /// 线程执行的方法
        /// </summary>
        /// <param name="state"></param>
        private void PersonalAllAddressCallbackState(object state)
        {
            // Send is synchronous, so the calling thread waits until PersonalAllAddressFillData
            // finishes on the UI thread. synchronizationContest is set in PickupEditAddress_Load
            // before GetLocations runs; if it were still null this line would throw.
            SendOrPostCallback callback = new SendOrPostCallback(PersonalAllAddressFillData);
            synchronizationContest.Send(callback, state);
        }

        /// <summary>
        /// 回调获取地址
        /// </summary>
        /// <param name="state"></param>
        private void PersonalAllAddressFillData(object state)
        {
            // A direct cast is used, so state must be a PersonalAllAddressQueryResponseVO or null;
            // only null is handled by the check below.
            PersonalAllAddressQueryResponseVO WResponse = (PersonalAllAddressQueryResponseVO)state;
            if (null == WResponse)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("返回包为空");
                return;
            }

            // For this query a RetCode of 0 means success, unlike the two flag values
            // OperateResult accepts for the address operation.
            if (WResponse.Result.RetCode == 0)
            {
                // An empty or missing list returns without a message, leaving every combo with
                // only its placeholder.
                List<PersonalAllAddressQueryResultCollectionVO> ResultList = WResponse.ResultList.ResultCollection;
                if (null == ResultList || 0 == ResultList.Count)
                {
                    return;
                }
                foreach (PersonalAllAddressQueryResultCollectionVO r in ResultList)
                {
                    // areaDic is keyed by AreaID, so a reply holding the same AreaID twice makes
                    // Add throw; areaDic is never cleared, and GetLocations is called only from
                    // the Load handler.
                    areaDic.Add(r.AreaID, r);
                }

                // The counter starts at 1 to skip the placeholder. A top-level area is one whose
                // AreaParentID is the literal string "null", not a null reference. Example: if the
                // first two such areas are A and B, cbProvince becomes [请选择, A, B] and
                // indexProvinceDic becomes {1: A's ID, 2: B's ID}.
                int i = 1;
                //同省
                foreach (var area in areaDic.Values)
                {
                    if (area.AreaParentID == "null")
                    {
                        this.cbProvince.Items.Add(area.AreaName);
                        this.indexProvinceDic.Add(i, area.AreaID);
                        i++;
                    }
                }
                //添加省份选中项
                if (this._type == "U")
                {
                    // Setting SelectedIndex raises cbProvince_SelectedIndexChanged, which in
                    // update mode calls CobChangeText to load the province's cities into cbCity
                    // and indexUCityDic and reset cbCountry; the block below then rebuilds the
                    // same city list directly. If the stored ProvinceID matches no key, the
                    // province stays at the placeholder.
                    foreach (KeyValuePair<int, string> k in this.indexProvinceDic)
                    {
                        if (k.Value == dataRow["ProvinceID"].ToString())
                        {
                            cbProvince.SelectedIndex = k.Key;
                        }
                    }
                    //添加城市
                    List<KeyValuePair<string, PersonalAllAddressQueryResultCollectionVO>> ucityItems =
                                    areaDic.Where(
                                        d => d.Value.AreaParentID.Equals(dataRow["ProvinceID"].ToString())).ToList();

                    // Cities are the areas whose AreaParentID equals the stored ProvinceID; every
                    // AreaParentID in areaDic must be non-null, or Equals in the query above
                    // throws. Example: with children X and Y, cbCity becomes [请选择, X, Y] and
                    // indexUCityDic {1: X's ID, 2: Y's ID}.
                    if (ucityItems.Count > 0)
                    {
                        indexUCityDic.Clear();
                        // Clearing the items also drops the selection, so if the stored CityID
                        // matches none of the rebuilt items, no city is selected.
                        this.cbCity.Items.Clear();
                        this.cbCity.Items.Add("请选择");
                        for (int c = 0; c < ucityItems.Count; c++)
                        {
                            this.cbCity.Items.Add(ucityItems[c].Value.AreaName);
                            this.indexUCityDic.Add(c + 1, ucityItems[c].Value.AreaID);
                        }

                        //选中城市
                        foreach (KeyValuePair<int, string> k in this.indexUCityDic)
                        {
                            // Selecting the matching city raises cbCity_SelectedIndexChanged,
                            // whose update branch calls CobChangeText with the CityID and fills
                            // cbCountry and indexUCountryDic; the county block below rebuilds them
                            // again.
                            if (k.Value.Equals(dataRow["CityID"].ToString()))
                            {
                                cbCity.SelectedIndex = k.Key;
                            }
                        }
                    }
                    else
                    {
                        // When the stored province has no children, the stored CityID must still
                        // exist in areaDic, otherwise the indexer throws KeyNotFoundException. The
                        // added name sits at index 1 and maps to the stored CityID in indexUCityDic.
                        cbCity.Items.Add(areaDic[dataRow["CityID"].ToString()].AreaName); ;
                        indexUCityDic.Clear();
                        indexUCityDic.Add(1, dataRow["CityID"].ToString());
                        // Selecting index 1 raises the city handler, so the county list is loaded
                        // from the children of the stored CityID before the county block runs.
                        cbCity.SelectedIndex = 1;
                    }
                    //添加县市
                    List<KeyValuePair<string, PersonalAllAddressQueryResultCollectionVO>> uCountryItems =
                                areaDic.Where(
                                    d => d.Value.AreaParentID.Equals(dataRow["CityID"].ToString())).ToList();

                    // Counties are the children of the stored CityID, and the stored CountryID is
                    // selected the same way as the city above; with no match, no county item is
                    // selected after the clear.
                    if (uCountryItems.Count > 0)
                    {
                        indexUCountryDic.Clear();
                        this.cbCountry.Items.Clear();
                        this.cbCountry.Items.Add("请选择");
                        for (int c = 0; c < uCountryItems.Count; c++)
                        {
                            this.cbCountry.Items.Add(uCountryItems[c].Value.AreaName);
                            this.indexUCountryDic.Add(c + 1, uCountryItems[c].Value.AreaID);
                        }

                        //选中县区
                        foreach (KeyValuePair<int, string> k in this.indexUCountryDic)
                        {
                            if (k.Value.Equals(dataRow["CountryID"].ToString()))
                            {
                                cbCountry.SelectedIndex = k.Key;
                            }
                        }

                    }
                    else
                    {
                        // Same rule as for the city: the stored CountryID must be a key in
                        // areaDic, and the added item maps to it at index 1.
                        cbCountry.Items.Add(areaDic[dataRow["CountryID"].ToString()].AreaName);
                        indexUCountryDic.Clear();
                        indexUCountryDic.Add(1, dataRow["CountryID"].ToString());
                        cbCountry.SelectedIndex = 1;
                        return;
                    }
                }

            }
            else
            {
                // Any non-zero RetCode shows the server's RetMessage and leaves the combos as they
                // are.
                MyMessageBox.Show(WResponse.Result.RetMessage,
                    "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// cb文本置换
        /// </summary>
        private void CobChangeText(string value)
        {
            // value is the AreaID of the item just chosen, and _cbType, set by the calling
            // handler, picks the level to refill: 0 reloads cities and clears counties, 1 reloads
            // counties. The create branch writes indexCityDic and indexCountryDic, the update
            // branch the U maps, matching the maps ManageAddress reads for each mode.
            if (this._type == "C")
            {
                switch (_cbType)
                {
                    case 0:
                        //城市的值
                        List<KeyValuePair<string, PersonalAllAddressQueryResultCollectionVO>> cityItems =
                            areaDic.Where(
                                d => d.Value.AreaParentID.Equals(value)).ToList();
                        this.cbCity.Items.Clear();
                        this.cbCity.Items.Add("请选择");
                        // Setting cbCity.SelectedIndex raises cbCity_SelectedIndexChanged, which
                        // sets _cbType to 1; the switch has already branched, and index 0 is never
                        // a key in the city maps, so no nested refill starts.
                        this.cbCity.SelectedIndex = 0;
                        this.cbCountry.Items.Clear();
                        this.cbCountry.Items.Add("请选择");
                        this.cbCountry.SelectedIndex = 0;

                        // Example: a province with cities X and Y leaves cbCity as [请选择, X, Y] and
                        // indexCityDic as {1: X's ID, 2: Y's ID}, while cbCountry holds only the
                        // placeholder until a city is picked.
                        if (cityItems.Count > 0)
                        {
                            indexCityDic.Clear();
                            for (int i = 0; i < cityItems.Count; i++)
                            {
                                this.cbCity.Items.Add(cityItems[i].Value.AreaName);
                                this.indexCityDic.Add(i + 1, cityItems[i].Value.AreaID);
                            }
                        }
                        break;

                    case 1:
                        //县市的值
                        List<KeyValuePair<string, PersonalAllAddressQueryResultCollectionVO>> countryItems =
                            areaDic.Where(
                                d => d.Value.AreaParentID.Equals(value)).ToList();
                        // Only the county level is reset, so the chosen province and city keep
                        // their selection.
                        this.cbCountry.Items.Clear();
                        this.cbCountry.Items.Add("请选择");
                        this.cbCountry.SelectedIndex = 0;

                        if (countryItems.Count > 0)
                        {
                            indexCountryDic.Clear();
                            for (int i = 0; i < countryItems.Count; i++)
                            {
                                this.cbCountry.Items.Add(countryItems[i].Value.AreaName);
                                this.indexCountryDic.Add(i + 1, countryItems[i].Value.AreaID);
                            }
                        }
                        break;
                }
            }
            else if (this._type == "U")
            {
                switch (_cbType)
                {
                    case 0:
                        //城市的值
                        List<KeyValuePair<string, PersonalAllAddressQueryResultCollectionVO>> cityItems =
                            areaDic.Where(
                                d => d.Value.AreaParentID.Equals(value)).ToList();
                        this.cbCity.Items.Clear();
                        this.cbCity.Items.Add("请选择");
                        // The same nested city handler runs here; in update mode it also resets
                        // cbCountry to its placeholder, which the next lines do again.
                        this.cbCity.SelectedIndex = 0;
                        this.cbCountry.Items.Clear();
                        this.cbCountry.Items.Add("请选择");
                        this.cbCountry.SelectedIndex = 0;
                        if (cityItems.Count > 0)
                        {
                            indexUCityDic.Clear();
                            for (int i = 0; i < cityItems.Count; i++)
                            {
                                this.cbCity.Items.Add(cityItems[i].Value.AreaName);
                                this.indexUCityDic.Add(i + 1, cityItems[i].Value.AreaID);
                            }
                        }
                        break;

                    case 1:

                        //县市的值
                        List<KeyValuePair<string, PersonalAllAddressQueryResultCollectionVO>> countryItems =
                            areaDic.Where(
                                d => d.Value.AreaParentID.Equals(value)).ToList();
                        this.cbCountry.Items.Clear();
                        this.cbCountry.Items.Add("请选择");
                        this.cbCountry.SelectedIndex = 0;
                        if (countryItems.Count > 0)
                        {
                            this.indexUCountryDic.Clear();
                            for (int i = 0; i < countryItems.Count; i++)
                            {
                                this.cbCountry.Items.Add(countryItems[i].Value.AreaName);
                                this.indexUCountryDic.Add(i + 1, countryItems[i].Value.AreaID);
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// 管理地址--创建/修改
        /// </summary>
        /// <param name="type"></param>
        private void ManageAddress(string type)
        {
            // With no current user no request is sent and no message is shown; the dialog stays
            // open.
            UserInfoVO UserInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (null == UserInfo)
            {
                return;
            }

            personalDeliveryAddressOpService = new PersonalDeliveryAddressOpService();
            PersonalDeliveryAddressOpConditionVO vo = new PersonalDeliveryAddressOpConditionVO();
            //公共信息
            vo.DeliveryPerson = this.txtReciever.Text;
            vo.Telephone = this.txtTelephone.Text;
            // CityName joins the three visible combo texts with single spaces, e.g. province A,
            // city B and county C give "A B C".
            vo.CityName = this.cbProvince.Text + " " + this.cbCity.Text + " " + this.cbCountry.Text;
            vo.DetailAddress = this.txtAddress.Text;
            vo.OperateType = type;

            // Item indexes are turned back into AreaIDs through the maps filled for the current
            // mode, and a missing key throws KeyNotFoundException, which is why btnSave_Click
            // first rejects index 0. A type other than "C" or "U" leaves AddressID and all three
            // IDs unset.
            if (type == "C")
            {
                vo.AddressID = "";
                vo.ProvinceID = this.indexProvinceDic[this.cbProvince.SelectedIndex];
                vo.CityID = this.indexCityDic[this.cbCity.SelectedIndex];
                vo.CountryID = this.indexCountryDic[this.cbCountry.SelectedIndex];
            }
            else if (type == "U")
            {
                // Update mode identifies the stored address by the row's ReceiveID column; the
                // province lookup uses the same map as create mode.
                vo.AddressID = dataRow["ReceiveID"].ToString();
                vo.ProvinceID = this.indexProvinceDic[this.cbProvince.SelectedIndex];
                vo.CityID = this.indexUCityDic[this.cbCity.SelectedIndex];
                vo.CountryID = this.indexUCountryDic[this.cbCountry.SelectedIndex];
            }
            // Only chkIsDefault decides the flag: checked sends "1", anything else sends "0",
            // including when both boxes are unchecked.
            if (this.chkIsDefault.Checked)
            {
                vo.IsDefault = "1";
            }
            else
            {
                vo.IsDefault = "0";
            }

            // OperateCallbackState marshals the reply to the UI thread the same way as the area
            // query.
            WaitCallback callback = new WaitCallback(OperateCallbackState);
            try
            {
                this.personalDeliveryAddressOpService.QueryServiceByAsync(vo, callback);
            }
            catch (Exception e)
            {
                // Only exceptions thrown while sending are logged; the dialog stays open with its
                // input intact.
                SaleMemoryData.GetInstance().SaleLogger.Error("查询出错，错误原因为：" + e.Message);
            }
        }

        /// <summary>
        /// 线程执行的方法
        /// </summary>
        /// <param name="state"></param>
        private void OperateCallbackState(object state)
        {
            // Send blocks the calling thread until OperateResult has run on the UI thread, using
            // the context captured in the Load handler.
            SendOrPostCallback callback = new SendOrPostCallback(OperateResult);
            synchronizationContest.Send(callback, state);
        }

        /// <summary>
        /// 回调数据方法
        /// </summary>
        /// <param name="state"></param>
        private void OperateResult(object state)
        {
            // A null reply is only logged, so the user sees no message and the dialog stays open.
            PersonalDeliveryAddressOpResponseVO WResponse = (PersonalDeliveryAddressOpResponseVO)state;
            if (null == WResponse)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("返回包为空");
                return;
            }

            // Either success flag is accepted whatever the mode, so a create request answered with
            // the update code also counts as success.
            if (WResponse.Result.RetCode == this.UsuccessFlag || WResponse.Result.RetCode == this.CsuccessFlag)
            {
                MyMessageBox.Show("操作成功！",
                    "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                //成功关闭窗口
                this.DialogResult = DialogResult.OK;
                // DialogResult is set to OK before Close, so the dialog ends with OK only after a
                // successful operation; on failure it stays open for correction.
                this.Close();

            }
            else
            {
                MyMessageBox.Show(WResponse.Result.RetMessage,
                    "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 窗口进入--初始值判定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PickupEditAddress_Load(object sender, EventArgs e)
        {
            // The context must be captured before GetLocations, because the reply is sent back
            // through it; Load runs on the UI thread, so Current is that thread's Windows Forms
            // context.
            synchronizationContest = SynchronizationContext.Current;

            //加载地区
            GetLocations();

            // The text fields are filled from the row at once, while the combos are filled later
            // when the area reply arrives. The row must hold DeliveryPerson, Telephone,
            // DetailAddress and IsDefault, plus the ProvinceID, CityID, CountryID and ReceiveID
            // columns read elsewhere.
            if (this._type == "U")
            {
                this.txtReciever.Text = dataRow["DeliveryPerson"].ToString();
                this.txtTelephone.Text = dataRow["Telephone"].ToString();
                this.txtAddress.Text = dataRow["DetailAddress"].ToString();
                // An IsDefault value of "1" checks 是; any other value checks 否.
                if (dataRow["IsDefault"].ToString() == "1")
                {
                    this.chkIsNot.Checked = false;
                    this.chkIsDefault.Checked = true;
                }
                else
                {
                    this.chkIsNot.Checked = true;
                    this.chkIsDefault.Checked = false;
                }
            }
            else if (this._type == "C")
            {
                this.chkIsNot.Checked = true;
                this.chkIsDefault.Checked = false;
            }
        }

        /// <summary>
        /// 省份填写--那边驱动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            // _cbType is set before CobChangeText so that it refills the city level.
            this._cbType = 0;

            // Only item indexes present in indexProvinceDic trigger a refill; choosing the
            // placeholder at index 0 finds no key and leaves the city and county lists unchanged.
            // Example: picking item 2 passes indexProvinceDic[2], the AreaID of that province.
            foreach (KeyValuePair<int, string> item in this.indexProvinceDic)
            {
                if (item.Key == this.cbProvince.SelectedIndex)
                {
                    CobChangeText(item.Value);
                }
            }
        }

        /// <summary>
        /// 城市填写--驱动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbCity_SelectedIndexChanged(object sender, EventArgs e)
        {
            // _cbType 1 makes CobChangeText refill only the county level.
            this._cbType = 1;
            // Create mode reads indexCityDic and update mode reads indexUCityDic, the same split
            // that CobChangeText and ManageAddress use.
            if (this._type == "C")
            {
                foreach (KeyValuePair<int, string> item in this.indexCityDic)
                {
                    if (item.Key == this.cbCity.SelectedIndex)
                    {
                        CobChangeText(item.Value);
                    }
                }
            }
            else if (this._type == "U")
            {
                foreach (KeyValuePair<int, string> item in this.indexUCityDic)
                {
                    if (item.Key == this.cbCity.SelectedIndex)
                    {
                        CobChangeText(item.Value);
                    }
                }
                // In update mode, a placeholder choice also resets cbCountry to its placeholder,
                // since no city key matched above.
                if (cbCity.SelectedIndex == 0 || cbCity.Text.Equals("请选择"))
                {
                    this.cbCountry.Items.Clear();
                    this.cbCountry.Items.Add("请选择");
                    this.cbCountry.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// 县区填写--那边驱动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbCountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            //这边没有处理

        }

        /// <summary>
        /// 手机号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtTelephone_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Spaces are swallowed by replacing the key with '\0', which also falls below ' ' and
            // skips the numeric check.
            if (e.KeyChar == ' ')//空格
                e.KeyChar = '\0';
            // A minus sign is let through without the numeric check only when the box is empty.
            if ((e.KeyChar == '-') && ((sender as TextBox).Text.Length == 0))
                return;
            // Control keys such as Backspace are below ' ' and skip the check. Printable keys are
            // kept only if the current text plus the key parses as a double: "138" plus '5' gives
            // "1385" and is kept, "138" plus 'a' fails and is dropped. The key is appended at the
            // end of the text, not at the caret.
            if (e.KeyChar > ' ')
            {
                try
                {
                    double.Parse((sender as TextBox).Text + e.KeyChar);
                }
                catch
                {
                    e.KeyChar = '\0';//把不符合条件的按键清掉              
                }
            }
        }

        /// <summary>
        /// 确认按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Checks run in order and stop at the first failure, focusing the field at fault:
            // receiver, telephone and address must each be non-blank after trimming.
            if (string.IsNullOrEmpty(this.txtReciever.Text.Trim()))
            {
                MyMessageBox.Show("请输入提货人",
                    "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txtReciever.Focus();
                return;
            }

            if (string.IsNullOrEmpty(this.txtTelephone.Text.Trim()))
            {
                MyMessageBox.Show("请输入手机号",
                    "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txtTelephone.Focus();
                return;
            }

            if (string.IsNullOrEmpty(this.txtAddress.Text.Trim()))
            {
                MyMessageBox.Show("请输入收货地址",
                    "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txtAddress.Focus();
                return;
            }

            // The number must be exactly 11 digits: a 1, then a digit from 3 to 9, then nine more
            // digits. The anchors reject longer input, so a 12-digit number fails even with a
            // valid prefix.
            if (!System.Text.RegularExpressions.Regex.IsMatch(this.txtTelephone.Text, "^(13|14|15|16|18|19|17)\\d{9}$"
                , System.Text.RegularExpressions.RegexOptions.IgnoreCase))
            {
                MyMessageBox.Show("请输入正确的手机号",
                    "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txtTelephone.Focus();
                return;
            }

            // A combo is rejected if its text is the placeholder or its index is 0; the index
            // check also keeps ManageAddress from looking up key 0, which no index map holds.
            if (this.cbCity.Text.Equals("请选择") || this.cbCountry.Text.Equals("请选择") || this.cbProvince.Text.Equals("请选择"))
            {
                MyMessageBox.Show("请选择正确的省市区县",
                    "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if ((this.cbProvince.SelectedIndex == 0) || (this.cbCountry.SelectedIndex == 0) || (this.cbCity.SelectedIndex == 0))
            {
                MyMessageBox.Show("请选择正确的省市区县",
                    "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            //没有错误的时候--找合理的数据提交
            ManageAddress(this._type);
        }

        /// <summary>
        /// 是否默认地址----是
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkIsDefault_CheckedChanged(object sender, EventArgs e)
        {
            // The two boxes act as a pair: checking one unchecks the other, but unchecking one
            // leaves the other alone, so both may end up unchecked, which saves as "0".
            if (this.chkIsDefault.Checked)
            {
                this.chkIsNot.Checked = false;
            }
        }

        /// <summary>
        /// 是否默认地址--否
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkIsNot_CheckedChanged(object sender, EventArgs e)
        {
            // Setting chkIsDefault.Checked here raises chkIsDefault_CheckedChanged, which does
            // nothing when its box becomes unchecked, so the two handlers do not loop.
            if (this.chkIsNot.Checked)
            {
                this.chkIsDefault.Checked = false;
            }
        }

        #region 备用方法

        /// <summary>
        /// 取地区字典备用
        /// </summary>
        /// <param name="areaID"></param>
        private void GetLocation(string areaID = "")
        {
            // Sends the same all-area query as GetLocations, but routes the reply to AreaFillData
            // instead of PersonalAllAddressFillData.
            UserInfoVO UserInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            if (null == UserInfo)
            {
                return;
            }

            PersonalAllAddressQueryRequestVO WRequest = new PersonalAllAddressQueryRequestVO();
            WRequest.UserID = UserInfo.UserID;
            WRequest.SessionID = UserInfo.UserLogoedInfo.SessionID;
            WaitCallback callback = new WaitCallback(AreaCallbackState);
            try
            {
                PersonalAllAddressQueryService PersonalAllAddressService = new PersonalAllAddressQueryService();
                PersonalAllAddressService.QueryServiceByAsync(WRequest, callback);
            }
            catch (Exception e)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("查询出错，错误原因为：" + e.Message);
            }
        }

        /// <summary>
        /// 备用线程执行方法
        /// </summary>
        /// <param name="state"></param>
        private void AreaCallbackState(object state)
        {
            // Same marshalling as PersonalAllAddressCallbackState, so synchronizationContest must
            // already be set.
            SendOrPostCallback callback = new SendOrPostCallback(AreaFillData);
            synchronizationContest.Send(callback, state);
        }

        /// <summary>
        /// 获取字典备用
        /// </summary>
        /// <param name="state"></param>
        private void AreaFillData(object state)
        {
            PersonalAllAddressQueryResponseVO WResponse = (PersonalAllAddressQueryResponseVO)state;
            if (null == WResponse)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("返回包为空");
                return;
            }

            if (WResponse.Result.RetCode == 0)
            {
                List<PersonalAllAddressQueryResultCollectionVO> ResultList = WResponse.ResultList.ResultCollection;
                if (null == ResultList || 0 == ResultList.Count)
                {
                    return;
                }

                // _cbType picks which combo receives the whole result list. Unlike
                // PersonalAllAddressFillData, no placeholder is added and no index map is written,
                // so item index 0 is the first area and areas are found by name in dicProvince,
                // dicCity or dicCountry.
                switch (this._cbType)
                {
                    case 0:
                        dicProvince = new Dictionary<string, PersonalAllAddressQueryResultCollectionVO>();
                        this.cbProvince.Items.Clear();
                        foreach (PersonalAllAddressQueryResultCollectionVO r in ResultList)
                        {
                            // Keys are AreaName, so a duplicate name in the list makes Add throw
                            // partway through filling the combo.
                            dicProvince.Add(r.AreaName, r);
                            this.cbProvince.Items.Add(r.AreaName);
                        }

                        break;

                    case 1:
                        dicCity = new Dictionary<string, PersonalAllAddressQueryResultCollectionVO>();
                        this.cbCity.Items.Clear();
                        foreach (PersonalAllAddressQueryResultCollectionVO r in ResultList)
                        {
                            dicCity.Add(r.AreaName, r);
                            this.cbCity.Items.Add(r.AreaName);
                        }

                        break;

                    case 2:
                        dicCountry = new Dictionary<string, PersonalAllAddressQueryResultCollectionVO>();
                        this.cbCountry.Items.Clear();
                        foreach (PersonalAllAddressQueryResultCollectionVO r in ResultList)
                        {
                            dicCountry.Add(r.AreaName, r);
                            this.cbCountry.Items.Add(r.AreaName);
                        }
                        break;
                }
            }
            else
            {
                // Failure codes show the server's RetMessage and leave the combos unchanged, as in
                // PersonalAllAddressFillData.
                MyMessageBox.Show(WResponse.Result.RetMessage,
                    "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

    }
}
