/*
 * Registers one temporary warehouse receipt. QueryInputBill loads a category tree and a warehouse
 * list in the background, and the reply is marshalled onto the UI thread through the parent form's
 * synchronization context. The user then picks first- and second-level categories, a breed and a
 * warehouse, and the breed's property combos are built at run time beneath the upload row, which
 * pushes the warehouse block down. voList and whList, decoded from that reply, are read by every
 * handler that turns a list or combo index into a breed or warehouse. Combo index 0 is a "请选择"
 * placeholder throughout, so breed and warehouse lookups subtract 1. Submitting checks the fields
 * in order, builds the request, asks for confirmation and sends it asynchronously, and the result
 * handler resets the form through ClearContent.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace BillView.MyControl
{
    using System.ComponentModel;
    using BillService.Service;
    using BillService.VO;
    using BillView.Library;
    using SYSCommon;
    using SYSCommon.VO.CommonVO;
    using SYSCommon.Library;
    using UtilCommon;
    using BillService;
    using OwnDrawControl.Zenvovel.Control.MyMessageBox;
    using BillProtocol.Zenvovel.VO.BillResponseVO;
    using OwnDrawControl.Zenvovel.Control.MyListBox;
    using OwnDrawControl.Zenvovel.Control.MyComboBox;

    /// <summary>
    /// 单笔登记临时仓单面板
    /// </summary>
    public class InputBill : UserControl
    {
        /// <summary>
        /// Seconds since the Unix epoch followed by a random four-digit suffix, joined as text:
        /// 1700000000 and 4821 give "17000000004821". The same value fills the voucher box, is sent
        /// as PicUrl and goes into the upload link, which ties the uploaded report to the
        /// application. It is static, so every instance shares it until a successful submit
        /// replaces it.
        /// </summary>
        private static string timeFlag = System.Convert.ToInt64((DateTime.UtcNow- new DateTime(1970,1,1,0,0,0,0)).TotalSeconds) + new Random().Next(1000, 9999).ToString();

        private SynchronizationContext synchronizationContext = null;
        /// <summary>
        ///     单笔登记临时仓单查询service
        /// </summary>
        private BillUnregisterQueryService billUnregisterQueryService = new
            BillUnregisterQueryService();

        /// <summary>
        ///     添加仓单申请service
        /// </summary>
        private AddBillApplyService addBillApplyService = new
            AddBillApplyService();

        /// <summary>
        ///     基本属性控件列表
        /// </summary>
        private List<System.Windows.Forms.Control> controlList
           = new List<System.Windows.Forms.Control>();

        /// <summary>
        ///     布局父面板的初始高度
        /// </summary>
        private int curMinHeight = 878;

        /// <summary>
        /// Category tree decoded from the query reply: first-level entries, then their CTT
        /// second-level entries, then the BRE breeds of each. Indexes taken from lboxCmdFirst,
        /// lboxCmdSecond and cmbBreedName (minus 1) are used directly on it, so those lists must be
        /// filled in the same order as this tree.
        /// </summary>
        private List<BillUnregisterJsonVO> voList;
        /// <summary>
        /// Warehouses decoded from the same reply. cmbCKMCValue lists them after its placeholder,
        /// so combo index n maps to whList[n - 1]: index 3 reads whList[2].
        /// </summary>
        private List<WareHouseJsonVO> whList;

        /// <summary>
        ///     动态控件名称序号
        /// </summary>
        private int randomKey;

        /// <summary>
        /// Height in pixels of the generated property rows. It is set in
        /// cmbBreedName_SelectedIndexChanged and used both to push the warehouse block down and to
        /// pull it back by the same amount.
        /// </summary>
        private int initPosition;
        /// <summary>
        /// Set to 1 once the generated rows have been removed because the placeholder or a breed
        /// without properties was chosen, and reset to 0 when rows are built again.
        /// </summary>
        private int curPosition;
        /// <summary>
        /// 1 while the warehouse block is shifted down for generated rows, 0 after that shift has
        /// been undone or before any rows were built.
        /// </summary>
        private int firstShow;
        /// <summary>
        /// Y of the upload label after layout, read once in SetControls. Generated property rows
        /// start 35 px below it.
        /// </summary>
        private int lblFileInitPositionY;
        /// <summary>
        /// Distance the category, breed and upload rows move when the ownership type switches
        /// between person and system. It is computed in SetControls and used with the opposite sign
        /// in each direction.
        /// </summary>
        private int initMovePosition;

        /// <summary>
        ///     基本属性必选控件列表
        /// </summary>
        private List<Control> controlMustList = new List<Control>();


        /// <summary>
        ///     必选基本属性名称
        /// </summary>
        private List<string> controlMustNameList = new List<string>();

        /// <summary>
        ///     非必选基本属性控件列表
        /// </summary>
        private List<Control> controlNotMustList = new List<Control>();


        /// <summary>
        ///     非必选基本属性名称
        /// </summary>
        private List<string> controlNotMustNameList = new List<string>();

        /// <summary>
        ///     基本属性必选标记列表
        /// </summary>
        private List<Control> curControlMustList = new List<Control>();


        /// <summary>
        ///     D模块中所有控件Tab键跳转的映射表
        /// </summary>
        private Dictionary<string, string> tabMap = new Dictionary<string, string>();
        
        /// <summary>
        /// Builds the controls without a parent form. billForm stays null, and every method that
        /// reads billForm (layout during Load and both service callbacks) needs the constructor
        /// that takes one.
        /// </summary>
        public InputBill()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Puts keyboard focus on the scrolling panel. This is the same effect as clicking an empty
        /// part of it.
        /// </summary>
        public void FocusPnl()
        {
            pnlTop.Focus();
        }

        /// <summary>
        /// Stores the parent form, which supplies both the layout table and the synchronization
        /// context, before any handler can run. The second-level list and its caption start hidden
        /// and appear only when a first-level category has named second-level entries.
        /// </summary>
        public InputBill(BillForm billForm)
        {
            InitializeComponent();
            this.billForm = billForm;
            lboxCmdSecond.Visible = false;
            lbsecondFL.Visible = false;
            // Both category lists get the shared vertical scrollbar style before they hold any
            // items.
            BillView.Library.DataGridViewHandle.SetScrollVStyle(this.lboxCmdFirst);
            BillView.Library.DataGridViewHandle.SetScrollVStyle(this.lboxCmdSecond);
            //获取时间戳
           txtRegestUserTypeValue.Text = timeFlag;
        }

        /// <summary>
        ///     设置界面上所有控件的样式
        /// </summary>
        private void SetStyle()
        {
            // The two radio buttons take the shared foreground color directly. Every other control
            // goes through the ControlStyle helper for its kind, and Load runs this before
            // SetControls.
            rdoPerson.ForeColor = SYSCommon.Library.SysColors.ForeColor;
            rdoSystem.ForeColor = SYSCommon.Library.SysColors.ForeColor;

            ControlStyle.SetLabel(lblRegestBankSelect);
            ControlStyle.SetLabel(lblRegestUserType);
            ControlStyle.SetLabel(lblRegestCardNumber);
            ControlStyle.SetLabel(lblRegestEmail);
            ControlStyle.SetLabel(lblRegestBankPassword);


            ControlStyle.SetComboBoxEx(cmbRegestSelectBank);
            ControlStyle.SetMyTextBox(txtRegestUserTypeValue);
            ControlStyle.SetPanel(pnlBelong);

            ControlStyle.SetMyTextBox(txtRegestEmail);

            ControlStyle.SetComboBoxEx(cmbUserType);

            ControlStyle.SetSelectedButton(btnRegestOK);
            ControlStyle.SetTitleLabel(lblRegest);

            ControlStyle.SetLabel(lbcmdFL);
            ControlStyle.SetLabel(lbFirstFL);
            ControlStyle.SetLabel(lbsecondFL);

            ControlStyle.SetLabel(lbBreedName);
            ControlStyle.SetComboBoxEx(cmbBreedName);
            ControlStyle.SetLabel(lbInfoTip);
            ControlStyle.SetLabel(lblBMQJTip);
            ControlStyle.SetLabel(lblFile);

            ControlStyle.SetLabel(lbBreedUnit);

            ControlStyle.SetTitleLabel(lblJBSX);
            ControlStyle.SetLabel(lblBaseInfo);
            ControlStyle.SetComboBoxEx(cmbBaseValue);

            ControlStyle.SetTitleLabel(lblBillInfo);
            ControlStyle.SetLabel(lblSpilt);
            ControlStyle.SetLabel(lblCKMC);
            ControlStyle.SetLabel(lblCmdNumber);
            ControlStyle.SetLabel(lblBMQJ);


            ControlStyle.SetComboBoxEx(cmbCKMCValue);
            ControlStyle.SetMyTextBox(txtCmdNumberValue);
            ControlStyle.SetMyTextBox(txtBMQJFirst);
            ControlStyle.SetMyTextBox(txtBMQJSecond);
            ControlStyle.SetListBox(lboxCmdFirst);
            ControlStyle.SetListBox(lboxCmdSecond);
        }
        /// <summary>
        /// 隐藏基本属性
        /// </summary>
        private void HiddenJBSX()
        {
            // Dynamic property controls are hidden, removed from the panel and forgotten. All
            // tracking lists are cleared so a rebuild starts empty.
            foreach (Control control1 in controlList)
            {
                control1.Visible = false;
            }
            // Removal is a second pass, after every control is hidden. The controls are only taken
            // off pnlTop and are not disposed here.
            foreach (Control control2 in controlList)
            {
                this.pnlTop.Controls.Remove(control2);
            }
            // All six lists are cleared together, which keeps each control list aligned by
            // position with its name list for the next build.
            this.controlList.Clear();
            this.controlMustList.Clear();
            this.controlNotMustList.Clear();
            this.controlNotMustNameList.Clear();
            this.controlMustNameList.Clear();
            this.curControlMustList.Clear();
        }
        /// <summary>
        /// 根据基本信息来动态生成基本属性信息
        /// </summary>
        /// <param name="PT"></param>
        /// <returns></returns>
        private int getNewTItleJBSX(List<PropertyTypeJsonVO> PT)
        {
            // Builds one title row per property type and, under it, one row per property: a red
            // star, a truncated name label and a combo of allowed values. Rows are 48 px apart.
            // The first title sits 35 px below the upload label and its first property row 62 px
            // below that. The return value counts the titles plus the properties, so two types
            // with 2 and 3 properties return 7.
            int lenPT = PT.Count;
            int marginTopHeight = 48;
            int lblPointY = lblFileInitPositionY + 35;
            int lblRegestPointY = lblPointY + 62;
            int lblMustPointX = 72;
            int lblPointX = 80;
            int currentLen = 0;
            // Horizontal gap between a label and its input, the same value SetControls uses for
            // the static rows.
            int width = SYSCommon.Library.ControlLayout.ResizeWidth(7);
            for (int i = 0; i < lenPT; i++)
            {
                currentLen++;
                Label lblTitle = new Label();
                this.pnlTop.Controls.Add(lblTitle);
                controlList.Add(lblTitle);
                // randomKey only ever grows, so each generated control name stays unique across
                // rebuilds within this panel.
                lblTitle.Name = "PP_lblTitle" + (++randomKey);
                // Generated type titles take the width of the "基本信息" header, so they span the
                // panel like the static section titles.
                lblTitle.Size = new Size(lblRegest.Width, 40);
                lblTitle.TabIndex = 105;
                lblTitle.Text = "   " + PT[i].PTN;
                lblTitle.TextAlign = ContentAlignment.MiddleLeft;
                // Clicking a generated title moves focus to the panel, as the static headers do.
                lblTitle.Click += new EventHandler(pnlTop_Click);
                ControlStyle.SetTitleLabel(lblTitle);
                // Titles start at x = 0. Only their Y advances, by (properties + 1) * 48 after
                // each type.
                lblTitle.Location = new Point(0, lblPointY);

                int lenBP = PT[i].BP.Count;
                for (int j = 0; j < lenBP; j++)
                {
                    currentLen++;
                    Label lblBaseInfoMust = new Label();
                    this.pnlTop.Controls.Add(lblBaseInfoMust);
                    controlList.Add(lblBaseInfoMust);
                    lblBaseInfoMust.AutoSize = true;
                    lblBaseInfoMust.ForeColor = Color.Red;
                    // This Location and the Size set below are placeholders. Both are overwritten
                    // a few lines later with the row position and 51 x 20.
                    lblBaseInfoMust.Location = new Point(56, 526);
                    lblBaseInfoMust.Name = "PP_lblBaseInfoMust" + (++randomKey);
                    lblBaseInfoMust.Size = new Size(11, 12);
                    lblBaseInfoMust.TabIndex = 107;
                    lblBaseInfoMust.Text = "*";
                    lblBaseInfoMust.TextAlign = ContentAlignment.MiddleCenter;
                    // The star's Y follows the row: with lblRegestPointY at 482 and j = 2 it sits
                    // at 482 + 2 * 48 = 578.
                    lblBaseInfoMust.Location = new Point(lblMustPointX, lblRegestPointY + j * marginTopHeight);
                    lblBaseInfoMust.Size = new Size(51, 20);


                    Label lblBaseInfo = new Label();
                    this.pnlTop.Controls.Add(lblBaseInfo);
                    controlList.Add(lblBaseInfo);
                    lblBaseInfo.AutoSize = true;
                    lblBaseInfo.Location = new Point(73, 523);
                    lblBaseInfo.Name = "PP_lblBaseInfo" + (++randomKey);
                    lblBaseInfo.Size = new Size(29, 12);
                    lblBaseInfo.TabIndex = 106;
                    ControlStyle.SetLabel(lblBaseInfo);
                    // The property name gets a full-width colon, which counts toward the
                    // 11-character cut applied next.
                    lblBaseInfo.Text = PT[i].BP[j].BPN + "：";

                    // Labels of 11 or more characters, counting the trailing "：", are cut to their
                    // first 9 characters plus "..：". The full name goes into the tooltip.
                    if (lblBaseInfo.Text.Length >= 11)
                    {
                        lblBaseInfo.Text = lblBaseInfo.Text.Substring(0, 9) + "..：";
                        this.toolTip1.SetToolTip(lblBaseInfo, PT[i].BP[j].BPN + "：");
                    }
                    ToolTip toolTip = new ToolTip(this.components);
                    // The name label shares the star's row Y and starts 8 px to its right (80
                    // against 72) until the alignment calls below move it.
                    lblBaseInfo.Location = new Point(lblPointX, lblRegestPointY + j * marginTopHeight);
                    lblBaseInfo.Size = new Size(51, 20);

                    // Aligned against the same reference label as the static labels in
                    // SetControls, after any truncation, so the final text length is used.
                    UILayout.RightAlign(this.lblRegestUserType, lblBaseInfo);
                    OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx cmbBaseValue = 
                        new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
                    // The combo is added to pnlTop and to controlList, so HiddenJBSX can remove it
                    // along with its labels.
                    this.pnlTop.Controls.Add(cmbBaseValue);
                    controlList.Add(cmbBaseValue);
                    cmbBaseValue.ArrowColor = Color.FromArgb(0, 0, 0);
                    cmbBaseValue.DrawMode = DrawMode.OwnerDrawFixed;
                    cmbBaseValue.FormattingEnabled = true;
                    cmbBaseValue.IntegralHeight = false;
                    cmbBaseValue.IsDefineItemForeColor = false;
                    cmbBaseValue.ItemBackColor = Color.DodgerBlue;
                    cmbBaseValue.ItemForeColor = Color.White;
                    cmbBaseValue.ItemHeight = 22;
                    cmbBaseValue.Location = new Point(146, 510);
                    cmbBaseValue.MouseOverBorderColor = Color.FromArgb(236, 233, 216);
                    // Names carry the same growing randomKey suffix as the labels, so no two
                    // generated controls share a name.
                    cmbBaseValue.Name = "PP_cmbBaseValue" + (++randomKey);
                    cmbBaseValue.PaddingLeft = 3;
                    cmbBaseValue.PadValue = 0;
                    cmbBaseValue.Size = new Size(156, 28);
                    cmbBaseValue.Style = OwnDrawControl.ControlStyleEnum.OrangeYellow;
                    cmbBaseValue.TabIndex = 108;
                    cmbBaseValue.TextPadValue = 3;

                    // Index 0 is always the "请选择" placeholder, so a SelectedIndex of 0 means
                    // nothing was chosen. The submit code relies on this.
                    cmbBaseValue.Items.Add("请选择");
                    if (PT[i].BP[j].BPV != null)
                    {
                        // Allowed values arrive as one '@'-separated string. When it is null, only
                        // the placeholder is offered.
                        cmbBaseValue.Items.AddRange(PT[i].BP[j].BPV.Split('@'));
                    }
                    cmbBaseValue.SelectedIndex = 0;
                    ControlStyle.SetComboBoxEx(cmbBaseValue);
                    UILayout.ResizeCombobox(cmbBaseValue);
                    // The combo is placed relative to the label's final position, and the star
                    // after both, so the star follows the label's adjusted X.
                    UILayout.CenterAlign(lblBaseInfo, cmbBaseValue, width);
                    SetMustLocation(lblBaseInfoMust, lblBaseInfo);
                    // Only ISN exactly "Y" makes a property required. Null or any other value
                    // makes it optional and hides its star.
                    if (PT[i].BP[j].ISN != "Y")
                    {
                        lblBaseInfoMust.Visible = false;

                        this.controlNotMustList.Add(cmbBaseValue);
                        // Stored as "property name@type id". Submit splits this on '@' and takes
                        // parts 0 and 1. The list stays parallel to controlNotMustList by
                        // position.
                        this.controlNotMustNameList.Add(PT[i].BP[j].BPN + "@" + PT[i].PTI);
                    }
                    else
                    {
                        this.curControlMustList.Add(lblBaseInfoMust);
                        this.controlMustList.Add(cmbBaseValue);
                        // These three lists are filled together, so index i refers to the same
                        // property in each. Submit walks them by a shared counter.
                        this.controlMustNameList.Add(PT[i].BP[j].BPN + "@" + PT[i].PTI);
                    }

                }
                // The next type title sits below its own title row plus one row per property. With
                // three properties the block takes (3 + 1) * 48 = 192 px.
                lblPointY = lblPointY + (lenBP + 1) * marginTopHeight;
                lblRegestPointY = lblRegestPointY + (lenBP + 1) * marginTopHeight;

            }
            // For the storage receipt type (index 1), the required-star markers are created
            // hidden. This matches cmbRegestSelectBank_SelectedIndexChanged.
            if (cmbRegestSelectBank.SelectedIndex == 1)
            {
                foreach (Control control4 in this.curControlMustList)
                {
                    Label label3 = (Label)control4;
                    label3.Visible = false;
                }
            }

            // AutoScroll is turned on only once rows exist, so the panel can scroll to rows pushed
            // below its visible area.
            this.pnlTop.AutoScroll = true;
            
            // The scroll area is made 100 px wider than the panel so the generated rows can be
            // reached.
            this.pnlTop.AutoScrollMinSize = new Size(this.pnlTop.Width+100, this.pnlTop.Height);
            // Focus returns to the panel, so no generated combo takes focus on its own.
            this.pnlTop.Focus();
            return currentLen;
        }

        /// <summary>
        ///     初始化所有控件
        /// </summary>
        private void SetControls()
        {
            // Each SetControlLayout call applies the configured rectangle for "InputBill". The
            // alignment calls further down read positions set here, so the layout calls have to
            // come first.
            SetControlLayout(lblRegest);
            SetControlLayout(lblRegestBankSelect);
                       

            SetControlLayout(lblRegestUserType);
            SetControlLayout(lblRegestUserTypeMust);
            SetControlLayout(lblRegestCardNumberMust);

            SetControlLayout(lblRegestEmailMust);
            SetControlLayout(lbfenleiMust);
            SetControlLayout(lblSelectBankMust);


            SetControlLayout(lblBankPasswordMust);
            SetControlLayout(lbcmdFLMust);

            SetControlLayout(lbcmdFL);

            SetControlLayout(lbFirstFL);
            SetControlLayout(lbsecondFL);

            SetControlLayout(lboxCmdFirst);
            SetControlLayout(lboxCmdSecond);
            SetControlLayout(lbBreedNameMust);
            SetControlLayout(lbBreedName);
            SetControlLayout(lbInfoTip);

            SetControlLayout(lblRegestCardNumber);
            SetControlLayout(lblRegestEmail);
            SetControlLayout(lbfenlei);
            SetControlLayout(lblRegestBankPassword);

            SetControlLayout(btnRegestOK);
            SetControlLayout(lbBreedUnit);

            SetControlLayout(lblFileMust);
            SetControlLayout(lblFile);
            // Read right after lblFile is laid out. getNewTItleJBSX uses it later as the fixed top
            // of the generated rows, even if lblFile has moved since.
            lblFileInitPositionY = lblFile.Location.Y;

            // With the designer values (card-number label at Y 182 with height 12, category
            // caption at Y 297), initMovePosition is 297 - 182 - 12 - 12 = 91.
            int lblRegestUserTypePointY = lblRegestCardNumber.Location.Y;

            int lblRegestEmailPointY = lbFirstFL.Location.Y;
            
            // The category block is shifted by this distance when the user and user-type rows are
            // hidden or shown.
            this.initMovePosition = lblRegestEmailPointY - lblRegestUserTypePointY - lblRegestCardNumber.Size.Height - lblRegestCardNumber.Size.Height;
            
            // The upload label lines up with the other labels, and the upload button is placed
            // after it with the standard gap.
            UILayout.RightAlign(lblRegestUserType, lblFile);
            UILayout.CenterAlign(lblFile, btnUpload, ControlLayout.ResizeWidth(7));

            SetControlLayout(lblJBSX);

            SetControlLayout(lblBaseInfoMust);
            SetControlLayout(lblBaseInfo);
            // The designer's hidden cmbBaseValue and lblBaseInfo get the same sizing and
            // alignment, so they match the generated rows.
            UILayout.ResizeCombobox(this.cmbBaseValue);
            UILayout.RightAlign(lblRegestUserType, lblBaseInfo);

            SetControlLayout(lblBillInfo);
            SetControlLayout(lblCKMCMust);
            SetControlLayout(lblCmdNumberMust);
            SetControlLayout(lblBMQJMust);
            SetControlLayout(lblCKMC);
            SetControlLayout(lblCmdNumber);
            SetControlLayout(lblBMQJ);
            SetControlLayout(lblSpilt);

            UILayout.ResizeCombobox(this.cmbCKMCValue);
            UILayout.ResizeTextBox(this.txtCmdNumberValue);
            UILayout.ResizeTextBox(this.txtBMQJFirst);
            UILayout.ResizeTextBox(this.txtBMQJSecond);
            // Only the panel's configured height is applied. Its width comes from being docked to
            // the top.
            SetPanelHeight("InputBill", this.pnlTop);
            UILayout.ResizeCombobox(this.cmbRegestSelectBank);
            UILayout.ResizeTextBox(this.txtRegestUserTypeValue);
            UILayout.ResizePanle(this.pnlBelong);
            UILayout.ResizeTextBox(this.txtRegestEmail);
            UILayout.ResizeCombobox(this.cmbUserType);

            UILayout.ResizeCombobox(this.cmbBreedName);

            UILayout.RightAlign(lblRegestUserType, lblRegestCardNumber);
            UILayout.RightAlign(lblRegestUserType, lblRegestBankSelect);
            UILayout.RightAlign(lblRegestUserType, lblRegestBankPassword);
            UILayout.RightAlign(lblRegestUserType, lblRegestEmail);
            UILayout.RightAlign(lblRegestUserType, lbfenlei);
            
            UILayout.RightAlign(lblRegestUserType, lbcmdFL);
            UILayout.RightAlign(lblRegestUserType, lbBreedName);


            UILayout.RightAlign(lblRegestUserType, lblCKMC);
            UILayout.RightAlign(lblRegestUserType, lblCmdNumber);
            UILayout.RightAlign(lblRegestUserType, lblBMQJ);
            // Standard gap between a label and its input, used by every CenterAlign call below
            // apart from the second-level caption and the breed tip.
            int width = SYSCommon.Library.ControlLayout.ResizeWidth(7);
            UILayout.CenterAlign(lblRegestUserType, txtRegestUserTypeValue, width);
            UILayout.CenterAlign(lblRegestBankSelect, cmbRegestSelectBank, width);

            UILayout.CenterAlign(lblRegestUserType, txtRegestUserTypeValue, width);
            UILayout.CenterAlign(lblRegestCardNumber, pnlBelong, width);
            UILayout.CenterAlign(lblRegestEmail, txtRegestEmail, width);

            UILayout.CenterAlign(lbfenlei, lbFirstFL, width);
            // The second-level caption sits after the first-level caption with the standard gap
            // plus 54 px.
            UILayout.CenterAlign(lbFirstFL, lbsecondFL, width+54);

            UILayout.CenterAlign(lblRegestBankPassword, cmbUserType, width);

            UILayout.CenterAlign(lbcmdFL, lboxCmdFirst, width);
            // The second-level list follows the first with the standard gap, so the two sit side
            // by side.
            UILayout.CenterAlign(lboxCmdFirst, lboxCmdSecond, width);
            

            UILayout.CenterAlign(lbBreedName, cmbBreedName, width);

            // The breed tip text sits after the breed combo with 7 px more than the standard gap.
            UILayout.CenterAlign(cmbBreedName, lbInfoTip, width+7);

            UILayout.CenterAlign(lblBaseInfo, cmbBaseValue, width);

            UILayout.CenterAlign(lblCKMC, cmbCKMCValue, width);
            UILayout.CenterAlign(lblCmdNumber, txtCmdNumberValue, width);
            UILayout.CenterAlign(lblBMQJ, txtBMQJFirst, width);


            // The range row is chained left to right: start box, "--", end box, then the
            // minimum-code tip, each placed after the one before it.
            UILayout.CenterAlign(txtBMQJFirst, lblSpilt, width);
            UILayout.CenterAlign(lblSpilt, txtBMQJSecond, width);
            UILayout.CenterAlign(txtBMQJSecond, lblBMQJTip, width);


            // Stars are placed last, once every label has its final X.
            SetMustLocation(lblSelectBankMust, lblRegestBankSelect);
            SetMustLocation(lblRegestCardNumberMust, lblRegestCardNumber);
          
            SetMustLocation(lblBankPasswordMust, lblRegestBankPassword);
            SetMustLocation(lblRegestEmailMust, lblRegestEmail);
            SetMustLocation(lbcmdFLMust, lbcmdFL);
            SetMustLocation(lblFileMust, lblFile);
            SetMustLocation(lbBreedNameMust, lbBreedName);
            
            SetMustLocation(lblCKMCMust, lblCKMC);
            SetMustLocation(lblCmdNumberMust, lblCmdNumber);
            SetMustLocation(lblBMQJMust, lblBMQJ);
        }

        private void SetMustLocation(Control mustControl, Control control)
        {
            // The red star is placed 15 px left of its label and keeps its own Y position.
            mustControl.Location = new Point(control.Location.X - 15, mustControl.Location.Y);
        }

        /// <summary>
        /// 查询单笔申请临时仓单信息
        /// </summary>
        internal void QueryInputBill()
        {
            //查询单笔申请临时仓单信息
            WaitCallback s1 =
                        new WaitCallback(FillBillUnregisterCallback);
            // The service is recreated when its field is null.
            if (null == this.billUnregisterQueryService)
            {
                this.billUnregisterQueryService = new BillUnregisterQueryService();
            }
            try
            {
                // The reply comes back through s1 to FillBillUnregisterCallback. This catch covers
                // only exceptions thrown by this call, not by the later callback.
                billUnregisterQueryService.BillUnregisterQueryByAsync(s1);                
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error("查询仓单查询相关信息出错，错误原因为：" + ex.Message);
            }
        }

        /// <summary>
        ///      填充单笔登记临时仓单信息异步返回函数调用函数
        /// </summary>
        /// <param name="o">返回对象</param>
        private void FillBillUnregisterCallback(object o)
        {
            //调用函数委托
            SendOrPostCallback sop = new SendOrPostCallback(FillBillUnregister);
            // Send runs the fill synchronously on the form's UI thread, since the callback arrives
            // on a worker thread.
            billForm.synchronizationContest.Send(sop, o);
        }

        /// <summary>
        /// Parent form that supplies ControlsRectangle for layout and synchronizationContest for
        /// callbacks. It is set only by the constructor that takes a form.
        /// </summary>
        private BillForm billForm;

        /// <summary>
        ///     填充单笔登记临时仓单信息
        /// </summary>
        /// <param name="o">单笔登记临时仓单信息xml对象</param>
        private void FillBillUnregister(object o)
        {
            // A null reply leaves the lists as they are.
            if (o == null)
            {
                return;
            }
            try
            {
                //先清空
                this.lboxCmdFirst.Items.Clear();
                this.cmbCKMCValue.Items.Clear();               
                // The cast throws if the reply has another type. That exception is caught and
                // logged below, and the lists are left empty.
                BillProtocol.Zenvovel.VO.BillResponseVO.BillUnregisterQueryResponseVO result = (BillProtocol.Zenvovel.VO.BillResponseVO.BillUnregisterQueryResponseVO)o;
                String cmdType = result.Result.CmdType;
                // The category tree arrives as JSON text inside CmdType and is decoded into
                // voList, which all later index lookups read.
                voList = JsonUtility.DecodeObject<List<BillUnregisterJsonVO>>(cmdType);
                if (lboxCmdFirst.Items.Count == 0 && voList != null && voList.Count > 0)
                {
                    foreach (BillUnregisterJsonVO vo in voList)
                    {                     
                        // Names are added in voList order, so a first-level list index is also a
                        // voList index.
                        this.lboxCmdFirst.Items.Add(vo.CTN);
                    }
                    lboxCmdFirst.RefreshControl();
                }
                // WareHouse is a second JSON string in the same reply, decoded the same way as
                // CmdType.
                whList = JsonUtility.DecodeObject<List<WareHouseJsonVO>>(result.Result.WareHouse);
                if (cmbCKMCValue.Items.Count == 0)
                {
                    if (whList != null && whList.Count > 0)
                    {
                        // The placeholder is added only when warehouses exist. SelectedIndex 0 is
                        // still set on the next line, so that line needs at least one item in the
                        // combo.
                        cmbCKMCValue.Items.Add("请选择");
                        foreach (WareHouseJsonVO vo in whList)
                        {
                            cmbCKMCValue.Items.Add(vo.WHN);
                        }
                    }
                    cmbCKMCValue.SelectedIndex = 0;
                }

                // After every refresh the entry fields and dynamic properties go back to their
                // initial state.
                this.ClearContent();
            }
            catch (Exception e)
            {
                BillMemoryData.GetInstance().BillLogger.Error("填充交收仓单datagrideview出错，错误原因：" + e.Message);
            }
        }

        /// <summary>
        ///     初始化一行控件信息
        /// </summary>
        /// <param name="control"></param>
        private void SetControlLayout(Control control)
        {
            this.SetControlLocationAndSize("InputBill", control);
        }

        /// <summary>
        ///     检验填写信息是否完整
        /// </summary>
        /// <returns>是：填写完整，否：未填完</returns>
        private bool CheckData()
        {
            // Runs the same checks as btnRegestOK_Click in the same order, but returns false at
            // the first gap instead of showing a message. It also reads voList with the
            // first-level list's selected index.
            if (string.IsNullOrEmpty(this.txtRegestUserTypeValue.Text.Trim()))
            {
                return false;
            }

            if (rdoPerson.Checked == true && string.IsNullOrEmpty(this.txtRegestEmail.Text.Trim()))
            {
                return false;
            }

            if (this.cmbBreedName.SelectedIndex == 0)
            {
                return false;
            }

            if (this.cmbCKMCValue.SelectedIndex == 0)
            {
                return false;
            }

            if (string.IsNullOrEmpty(this.txtCmdNumberValue.Text.Trim()))
            {
                return false;
            }
           
            // With the second-level list hidden or unselected, its index falls back to 0, the
            // first second-level entry.
            int secondIndex = lboxCmdSecond.SelectedIndex < 0 ? 0 : lboxCmdSecond.SelectedIndex;
            // The code range is required only for breeds whose IL is "Y".
            if (voList[lboxCmdFirst.SelectedIndex].CTT[secondIndex].BRE[cmbBreedName.SelectedIndex - 1].IL == "Y")//第二个品种属级规则为连续
            {
                if (string.IsNullOrEmpty(this.txtBMQJFirst.Text.Trim()))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Validates the fields in screen order and stops at the first problem with a message. It
        /// then builds AddBillApplyConditionVO, asks for confirmation and sends the request. The
        /// outcome arrives in AddBillApplyCallback.
        /// </summary>
        private void btnRegestOK_Click(object sender, EventArgs e)
        {
            if (this.txtRegestUserTypeValue.Text.Trim() == "")
            {
                MyMessageBox.Show("请填写仓单凭证号!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                             (Icon)BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));                
                // Focus goes back to the voucher box so the user can fill it.
                this.txtRegestUserTypeValue.Focus();
                return;
            }

            //Person用户
            if (rdoPerson.Checked == true && this.txtRegestEmail.Text.Trim() == "")
            {
                MyMessageBox.Show("请填写用户代码!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                             (Icon)BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));                
                // Focus goes back to the user-code box.
                this.txtRegestEmail.Focus();
                return;
            }

            //品种
            if (cmbBreedName.SelectedIndex == 0)
            {
                MyMessageBox.Show("请选择品种名称!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                             (Icon)BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));                
                return;
            }

            //仓库
            if (cmbCKMCValue.SelectedIndex == 0)
            {
                MyMessageBox.Show("请选择仓库名称!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                             (Icon)BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));                
                return;
            }

            //数量验证
            if (string.IsNullOrEmpty(this.txtCmdNumberValue.Text.Trim()))
            {
                MyMessageBox.Show("请填写商品数量!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                             (Icon)BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));                
                return;
            }
            // Text that cannot be parsed counts as 0 and is rejected here as well.
            if (ConvertType.StrToInt(this.txtCmdNumberValue.Text.Trim(), 0) == 0)
            {
                MyMessageBox.Show("商品数量不能为0!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                             (Icon)BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));                
                return;
            }
            // Falls back to 0 when the second-level list has no selection, for example while it is
            // hidden.
            int secondIndex = lboxCmdSecond.SelectedIndex < 0 ? 0 : lboxCmdSecond.SelectedIndex;
            //第二个品种属级规则为连续
            if (voList[lboxCmdFirst.SelectedIndex].CTT[secondIndex].BRE[cmbBreedName.SelectedIndex - 1].IL == "Y")
            {
                if (string.IsNullOrEmpty(this.txtBMQJFirst.Text.Trim()))
                {
                    MyMessageBox.Show("请填写标码区间!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                             (Icon)BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));                    
                    return;
                }
                // Only the lower bound of the code range is checked, against the breed's MIN. The
                // upper bound is derived from it and is never typed.
                if (ConvertType.StrToLong(this.txtBMQJFirst.Text.Trim(), 0) < ConvertType.StrToInt(voList[lboxCmdFirst.SelectedIndex].CTT[secondIndex].BRE[cmbBreedName.SelectedIndex - 1].MIN))
                {
                    MyMessageBox.Show("标码区间最小值不符合要求!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                             (Icon)BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));                    
                    this.txtBMQJFirst.Focus();
                    return;
                }
                
            }
            //计算动态区域控件数量

            string tempStr = "";
            int index = 0;
            // index walks controlMustList and controlMustNameList in step, so it is incremented on
            // every path, including the skip branch.
            foreach (Control control in this.controlMustList)
            {
                ComboBoxEx cmb = (ComboBoxEx)control;
                if (cmb.SelectedIndex == 0)
                {
                    // For any type other than the ordinary receipt, unselected required properties
                    // are not enforced. They are simply left out of the property string.
                    if (this.cmbRegestSelectBank.SelectedIndex != 0)//库存仓单不验证
                    {
                        index++;
                        continue;
                    }
                    MyMessageBox.Show("请选择基本属性!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                             (Icon)BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));            
                    return; 
                }
                else
                {
                    // Each chosen property adds "name:value:type id,". The trailing comma is
                    // removed before sending, so two properties give "A:x:1,B:y:2".
                    tempStr += this.controlMustNameList[index].Split('@')[0] + ":" + cmb.SelectedItem + ":"
                          + this.controlMustNameList[index].Split('@')[1] + ",";
                }
                index++;
            }
            // index restarts at 0 for the optional lists, which are also aligned by position.
            index = 0;
            foreach (Control control in this.controlNotMustList)
            {
                ComboBoxEx cmb = (ComboBoxEx)control;
                // An optional property is sent only when something other than the placeholder is
                // chosen.
                if (cmb.SelectedIndex != 0)
                {
                    tempStr += this.controlNotMustNameList[index].Split('@')[0] + ":" + cmb.SelectedItem + ":"
                          + this.controlNotMustNameList[index].Split('@')[1] + ",";
                }
                index++;
            }
            AddBillApplyConditionVO list = new AddBillApplyConditionVO();
            // The voucher box is disabled in the designer, so this is normally the timeFlag value
            // placed there by the constructor or ClearContent.
            list.ResourceInitNumber = this.txtRegestUserTypeValue.Text.Trim();
            // Sent as the combo index: 0 for ordinary receipt and 1 for storage receipt, in the
            // order the items are added on load.
            list.BillType = this.cmbRegestSelectBank.SelectedIndex + "";
            // Ownership type is 1 for system and 0 for person.
            if (rdoSystem.Checked == true)
            {
                list.BillBelongType = "" + 1;
            }
            if (rdoPerson.Checked == true)
            {
                list.BillBelongType = "" + 0;
            }
            // The current user's id decides UserType below.
            UserInfoVO UserInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            // User type comes from the length of the user id: 3 characters gives 1 and 11
            // characters gives 0. Any other length leaves it unset.
            if (UserInfo.UserID.Length == 3)
            {
                list.UserType = "" + 1;
            }
            else if (UserInfo.UserID.Length == 11)
            {
                list.UserType = "" + 0;
            }
            // The user-code box is read-only and filled with the user id during Load.
            list.UserCode = this.txtRegestEmail.Text.Trim();
            // The breed combo index is reduced by 1 to skip its placeholder. When no second-level
            // list is selected, the first second-level entry (index 0) is used.
            list.BreedID = voList[lboxCmdFirst.SelectedIndex].CTT[secondIndex].BRE[cmbBreedName.SelectedIndex - 1].BRI;
            // The warehouse combo index is reduced by 1 to skip the "请选择" item added before the
            // names.
            list.wareHouseID = whList[cmbCKMCValue.SelectedIndex - 1].WHI;
            // The count is parsed again. Unparsable text would give 0, but that case was already
            // rejected above.
            list.CmdCount = "" + ConvertType.StrToInt(this.txtCmdNumberValue.Text, 0);
            // Empty or unparsable range text is sent as 0. The end box is filled by
            // txtCmdNumberValue_TextChanged, never typed.
            list.MinValue = "" + ConvertType.StrToLong(this.txtBMQJFirst.Text, 0);
            list.MaxValue = "" + ConvertType.StrToLong(this.txtBMQJSecond.Text, 0);
            // The same timeFlag goes into the upload link, which ties any uploaded report to this
            // application.
            list.PicUrl = timeFlag;
            if (!string.IsNullOrEmpty(tempStr))
            {
                // An empty string is left as is, so nothing is cut when no property was chosen.
                tempStr = tempStr.Substring(0, tempStr.Length - 1);
            }
            list.BreedPro = tempStr;

            // Nothing is sent if the user cancels, and the form keeps its values.
            if (MyMessageBox.Show("您确定录入仓单吗", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk,
                                             (Icon)BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"))
                                             == DialogResult.OK)
            {
                //调用函数委托
                WaitCallback s = new WaitCallback(AddBillApplyCallback);
                if (null == addBillApplyService)
                {
                    addBillApplyService = new AddBillApplyService();
                }
                try
                {
                    // On return from the service the reply goes to AddBillApplyCallback.
                    addBillApplyService.AddBillApplyByAsync(list, s);                
                }
                catch(Exception ex)
                {
                    BillMemoryData.GetInstance().BillLogger.Error("增加仓单信息出错，错误原因为：" + ex.Message);
                }

            }
        }

        private void AddBillApplyCallback(object o)
        {
            //调用函数委托
            SendOrPostCallback sop = new SendOrPostCallback(AddBillApplyResult);
            // Send runs AddBillApplyResult on the UI thread and blocks the worker until it
            // returns.
            billForm.synchronizationContest.Send(sop, o);
            
        }

        private void AddBillApplyResult(object o)
        {
            try
            {             
                // A null reply skips the success branch. In the else branch reading result.Result
                // then throws, and the catch below logs it.
                AddBillApplyResponseVO result = (AddBillApplyResponseVO)o;
                // Only a non-negative RetCode counts as success. The voucher number and report
                // link are renewed only then, so a failed attempt keeps the same number.
                if (result != null && result.Result.RetCode >= 0)
                {
                    //获取时间戳
                    timeFlag = System.Convert.ToInt64((DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalSeconds) + new Random().Next(1000, 9999).ToString();
                    // The box shows the new value at once, and ClearContent below writes the same
                    // value again.
                    this.txtRegestUserTypeValue.Text = timeFlag;
                    MyMessageBox.Show("录入仓单成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                                     (Icon)BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));
                    
                }
                else
                {
                    MyMessageBox.Show(result.Result.RetMessage, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                                 (Icon)BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));                    
                }
                // The form is reset after both success and failure.
                ClearContent();
            }
            catch (Exception ee)
            {
                BillMemoryData.GetInstance().BillLogger.Error("录入仓单申请错误：" + ee.Message);
            }
        }

        /// <summary>
        ///     清空输入框内容
        /// </summary>
        private void ClearContent()
        {
            // Setting SelectedIndex to 0 after the Clear raises cmbBreedName_SelectedIndexChanged.
            // That handler removes the generated rows and undoes any shift of the warehouse block.
            this.cmbBreedName.Items.Clear();
            this.cmbBreedName.Items.Add("请选择");
            this.cmbBreedName.SelectedIndex = 0;

            // Shows the current timeFlag, which is new only if the last submit succeeded.
            txtRegestUserTypeValue.Text = timeFlag;
            // Back to the ordinary receipt type. The type handler then shows any remaining
            // required stars.
            this.cmbRegestSelectBank.SelectedIndex = 0;

            // The second-level list is hidden but keeps its items, and the first-level selection
            // is left as it is.
            lbsecondFL.Visible = false;
            lboxCmdSecond.Visible = false;

            this.cmbCKMCValue.SelectedIndex = 0;
            this.txtCmdNumberValue.Text = "";
            this.txtBMQJFirst.Text = "";
            this.txtBMQJSecond.Text = "";
            // The range row is shown again with its tip hidden, whatever the last breed's IL was.
            this.lblBMQJTip.Visible = false;
            this.lblBMQJMust.Visible = true;
            this.txtBMQJSecond.Visible = true;
            this.lblSpilt.Visible = true;
            this.txtBMQJFirst.Visible = true;
            this.lblBMQJ.Visible = true;

            // Clears the generated rows and their tracking lists, even after the breed reset above
            // has already done so.
            HiddenJBSX();
            
        }

        /// <summary>
        /// 仓库类型切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbRegestSelectBank_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The storage receipt type (index 1) hides the required stars of the generated
            // properties, and every other type shows them.
            if (cmbRegestSelectBank.SelectedIndex == 1)
            {
                foreach (Control control in this.curControlMustList)
                {
                    Label label = (Label)control;
                    label.Visible = false;
                }
            }
            else
            {
                foreach (Control control in this.curControlMustList)
                {
                    Label label = (Label)control;
                    label.Visible = true;
                }
            }
        }

        /// <summary>
        /// 页面初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InputBillForm_Load(object sender, EventArgs e)
        {
            // The current user decides which user types are offered and fills the user-code box.
            UserInfoVO UserInfo = CommonMemoryData.GetInstance().GetCurUserInfo();

            // The panel font is set before styling and layout run.
            this.pnlTop.Font = BillFont.SixTeenFont;

            // Styling comes before layout. SetControls then applies the configured positions and
            // aligns everything.
            SetStyle();
            SetControls();
            // The panel height is recorded after SetControls, which applies the configured layout
            // height.
            this.curMinHeight = this.pnlTop.Height;

            // Item order fixes the indexes: 0 is the ordinary receipt and 1 the storage receipt,
            // both for BillType and for the star-hiding checks.
            this.cmbRegestSelectBank.Items.Add("普通仓单");
            this.cmbRegestSelectBank.Items.Add("库存仓单");

            // The user-type choices follow the user id length: 3 characters, 11 characters, or
            // both options for any other length.
            if (UserInfo.UserID.Length == 3)
            {
                this.cmbUserType.Items.Add("综合类会员");                
            }
            else if (UserInfo.UserID.Length == 11)
            {
                this.cmbUserType.Items.Add("交易商");
            }
            else
            {
                this.cmbUserType.Items.Add("综合类会员");
                this.cmbUserType.Items.Add("交易商");
            }
            // The read-only user-code box is filled with the user id, which submit sends as
            // UserCode.
            txtRegestEmail.Text = UserInfo.UserID;

            this.cmbBreedName.Items.Add("请选择");
            // Selecting index 0 raises cmbRegestSelectBank_SelectedIndexChanged, which at this
            // point has no generated stars to change.
            this.cmbRegestSelectBank.SelectedIndex = 0;
            this.cmbUserType.SelectedIndex = 0;
            // Selecting the breed placeholder runs the breed handler's index-0 branch. With
            // firstShow still 0, nothing is moved.
            this.cmbBreedName.SelectedIndex = 0;
        }

        /// <summary>
        ///     初始化tab键映射表
        /// </summary>
        private void InitTabMap()
        {
            // Each key is a control name, and its value is the control Tab moves to. The entries
            // form two closed cycles, one of eight names and one of three. Calling this twice
            // throws, because Dictionary.Add rejects a duplicate key.
            tabMap.Add("cmbRegestSelectBank", "txtRegestBankCardNumber");
            tabMap.Add("txtRegestBankCardNumber", "txtRegestBankPassword");
            tabMap.Add("txtRegestBankPassword", "txtRegestEmail");
            tabMap.Add("txtRegestEmail", "txtRegestSubBankNo");

            tabMap.Add("txtRegestSubBankNo", "txtRegestFundPassword");
            tabMap.Add("txtRegestFundPassword", "txtRegestCellPhoneNumber");
            tabMap.Add("txtRegestCellPhoneNumber", "txtRegestPhoneNumber");

            tabMap.Add("txtRegestPhoneNumber", "cmbRegestSelectBank");

            //删除银行账户部分
            tabMap.Add("cmbDeleteRegestSelectBank", "txtDeleteRegestFundPassword");
            tabMap.Add("txtDeleteRegestFundPassword", "txtDeleteRegestBankPassword");
            tabMap.Add("txtDeleteRegestBankPassword", "cmbDeleteRegestSelectBank");
        }

        /// <summary>
        ///     处理Tab键
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // ActiveControl is the child of this control that currently has focus, or null.
            Control control = this.ActiveControl;

            // Only a plain Tab is matched. Shift+Tab produces a different keyData and goes
            // straight to base handling.
            if (keyData == Keys.Tab && control != null && tabMap.ContainsKey(control.Name))
            {
                // Find is searched recursively by name, and its first match is used. The map forms
                // cycles, so hidden controls are skipped by following the chain until a visible
                // one is reached.
                Control nextControl = this.Controls.Find(tabMap[control.Name], true)[0];
                while (!nextControl.Visible)
                {
                    nextControl = this.Controls.Find(tabMap[nextControl.Name], true)[0];
                }

                ActivieParentContainerIfNeeded(nextControl);
                nextControl.Focus();

                // When focus cannot be moved, the key goes on to the default Tab handling.
                if (nextControl.Focused)
                {
                    return true;
                }
            }

            // Other keys, unmapped controls and failed focus moves all fall through to the normal
            // handling.
            bool b = base.ProcessCmdKey(ref msg, keyData);

            return b;
        }

        /// <summary>
        ///     根据被激活的控件所在的结构的ActiveTabPage 激活至相应的层次
        /// </summary>
        /// <param name="child"></param>
        private void ActivieParentContainerIfNeeded(Control child)
        {
            // Visible controls need no tab page activation. Otherwise the nearest TabPage ancestor
            // is selected in its TabControl.
            if (child.Visible)
            {
                return;
            }

            // Walks up the parent chain until it reaches a TabPage or runs out of parents.
            Control parent = child.Parent;

            while (parent != null)
            {
                if (parent is TabPage)
                {
                    break;
                }
                else
                {
                    parent = parent.Parent;
                }
            }

            if (parent is TabPage)
            {
                // A TabPage's parent is treated as its TabControl, and that page is made the
                // selected tab.
                TabControl tbCtl = (TabControl)parent.Parent;
                tbCtl.SelectedTab = parent as TabPage;
            }
        }

        /// <summary>
        ///     限制输入为数字和字母
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtRegestBankCardNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            int index = (sender as TextBox).SelectionStart;
            int length = (sender as TextBox).SelectionLength;
            (sender as TextBox).Text.Remove(index, length);

            // Letters, digits, Enter and backspace are allowed, and Chinese characters are
            // refused. Enter is then consumed so it does not reach the box.
            if (!char.IsNumber(e.KeyChar) && !char.IsLetter(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != '\b'
                || Validator.IsChineseCharacter(e.KeyChar.ToString()))
            {
                e.Handled = true;
                return;
            }
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        ///     重绘面板边框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnlTop_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// 设置Panle
        /// </summary>
        /// <param name="moudleName"></param>
        /// <param name="control"></param>
        public void SetPanelHeight(string moudleName, Control control)
        {
            // Layout comes from the form's table, keyed by module name and then by control name.
            // Controls without an entry keep their designer size.
            if (billForm.ControlsRectangle[moudleName].ContainsKey(control.Name))
            {
                // Only the height is taken from the table. The width stays as it is.
                int height = billForm.ControlsRectangle[moudleName][control.Name].Height;
                control.Size = new Size(control.Width, height);
            }
        }

        /// <summary>
        /// 根据布局配置设置控件位置和大小
        /// </summary>
        /// <param name="moudleName"></param>
        /// <param name="control"></param>
        public void SetControlLocationAndSize(string moudleName, Control control)
        {
            // Controls without an entry in the layout table keep their designer location and size.
            if (billForm.ControlsRectangle[moudleName].ContainsKey(control.Name))
            {
                // Position and size both come from the table entry for this module and control
                // name.
                int x = billForm.ControlsRectangle[moudleName][control.Name].X;
                int y = billForm.ControlsRectangle[moudleName][control.Name].Y;
                control.Location = new Point(x, y);

                int width = billForm.ControlsRectangle[moudleName][control.Name].Width;
                int height = billForm.ControlsRectangle[moudleName][control.Name].Height;
                control.Size = new Size(width, height);

            }
        }

        private void rdoPerson_Click(object sender, EventArgs e)
        {
            // Person ownership shows the user-type and user-code rows. The vertical shift is done
            // separately by rdoPerson_CheckedChanged.
            this.lblBankPasswordMust.Visible = true;
            this.lblRegestBankPassword.Visible = true;
            this.cmbUserType.Visible = true;
            this.lblRegestEmailMust.Visible = true;
            this.lblRegestEmail.Visible = true;
            this.txtRegestEmail.Visible = true;
        }

        private void rdoSystem_Click(object sender, EventArgs e)
        {
            // System ownership hides the user-type and user-code rows, which leaves the gap that
            // the upward shift closes.
            this.lblBankPasswordMust.Visible = false;
            this.lblRegestBankPassword.Visible = false;
            this.cmbUserType.Visible = false;
            this.lblRegestEmailMust.Visible = false;
            this.lblRegestEmail.Visible = false;
            this.txtRegestEmail.Visible = false;
        }

        private void MoveControlPosition(int moveDistance)
        {
            // Moves the category, breed and upload rows vertically by moveDistance, keeping each
            // control's X. Negative values move them up.
            lbFirstFL.Location = getNewPoint(lbFirstFL, moveDistance);
            lbsecondFL.Location = getNewPoint(lbsecondFL, moveDistance);
            lbcmdFLMust.Location = getNewPoint(lbcmdFLMust, moveDistance);
            lbcmdFL.Location = getNewPoint(lbcmdFL, moveDistance);
            this.lboxCmdFirst.Location = getNewPoint(lboxCmdFirst, moveDistance);
            this.lboxCmdSecond.Location = getNewPoint(lboxCmdSecond, moveDistance);
            lbBreedNameMust.Location = getNewPoint(lbBreedNameMust, moveDistance);
            lbBreedName.Location = getNewPoint(lbBreedName, moveDistance);
            this.cmbBreedName.Location = getNewPoint(cmbBreedName, moveDistance);
            lbInfoTip.Location = getNewPoint(lbInfoTip, moveDistance);
            //图片路径
            #region
            lbBreedUnit.Location = getNewPoint(lbBreedUnit, moveDistance);
            lblFileMust.Location = getNewPoint(lblFileMust, moveDistance);
            lblFile.Location = getNewPoint(lblFile, moveDistance);
            btnUpload.Location = getNewPoint(btnUpload, moveDistance);
            #endregion


        
        }
        /// <summary>
        /// Moves the warehouse block, the range row, the unit label and the submit button by
        /// moveDistance. The callers always pass matching positive and negative amounts, so the
        /// block returns to where it started.
        /// </summary>
        private void MoveControlPositionCK(int moveDistance)
        {
            lblBillInfo.Location = getNewPoint(lblBillInfo, moveDistance);
            lblCKMCMust.Location = getNewPoint(lblCKMCMust, moveDistance);
            lblCKMC.Location = getNewPoint(lblCKMC, moveDistance);
            this.cmbCKMCValue.Location = getNewPoint(cmbCKMCValue, moveDistance);
            lblCmdNumberMust.Location = getNewPoint(lblCmdNumberMust, moveDistance);
            lblCmdNumber.Location = getNewPoint(lblCmdNumber, moveDistance);
            this.txtCmdNumberValue.Location = getNewPoint(this.txtCmdNumberValue, moveDistance);
            lbBreedUnit.Location = getNewPoint(lbBreedUnit, moveDistance);
            lblBMQJMust.Location = getNewPoint(lblBMQJMust, moveDistance);
            lblBMQJ.Location = getNewPoint(lblBMQJ, moveDistance);
            this.txtBMQJFirst.Location = getNewPoint(txtBMQJFirst, moveDistance);
            lblSpilt.Location = getNewPoint(lblSpilt, moveDistance);
            this.txtBMQJSecond.Location = getNewPoint(txtBMQJSecond, moveDistance);
            lblBMQJTip.Location = getNewPoint(lblBMQJTip, moveDistance);


            this.btnRegestOK.Location = getNewPoint(btnRegestOK, moveDistance);
            // The empty label stays 45 px below the submit button.
            this.lblEmpty.Location = new Point(this.btnRegestOK.Location.X, this.btnRegestOK.Location.Y + 45);

        }
        /// <summary>
        /// Puts the warehouse block back to its configured layout instead of shifting it, then
        /// resizes and realigns the inputs, their labels and the range row as SetControls does.
        /// </summary>
        private void ResetControlPositionCK()
        {
            SetControlLayout(lblBillInfo);
            SetControlLayout(lblCKMCMust);
            SetControlLayout(lblCmdNumberMust);
            SetControlLayout(lblBMQJMust);
            SetControlLayout(lblCKMC);
            SetControlLayout(lblCmdNumber);
            SetControlLayout(lblBMQJ);
            SetControlLayout(btnRegestOK);
            // The empty label stays 45 px below the submit button, which has just been laid out
            // again.
            this.lblEmpty.Location = new Point(this.btnRegestOK.Location.X, this.btnRegestOK.Location.Y + 45);
            SetControlLayout(lblSpilt);
            UILayout.ResizeCombobox(this.cmbCKMCValue);
            UILayout.ResizeTextBox(this.txtCmdNumberValue);
            UILayout.ResizeTextBox(this.txtBMQJFirst);
            UILayout.ResizeTextBox(this.txtBMQJSecond);

            UILayout.RightAlign(lblRegestUserType, lblCKMC);
            UILayout.RightAlign(lblRegestUserType, lblCmdNumber);
            UILayout.RightAlign(lblRegestUserType, lblBMQJ);
            int width = SYSCommon.Library.ControlLayout.ResizeWidth(7);
            UILayout.CenterAlign(lblCKMC, cmbCKMCValue, width);
            UILayout.CenterAlign(lblCmdNumber, txtCmdNumberValue, width);
            UILayout.CenterAlign(lblBMQJ, txtBMQJFirst, width);
            UILayout.CenterAlign(txtBMQJFirst, lblSpilt, width);
            UILayout.CenterAlign(lblSpilt, txtBMQJSecond, width);

        }
        /// <summary>
        /// Moves the location vertically only: a control at Y 600 with a distance of -91 ends at Y
        /// 509.
        /// </summary>
        private Point getNewPoint(Control control, int moveDistance)
        {
            Point pt = control.Location;
            return new Point(pt.X, control.Location.Y + moveDistance);
        }

        /// <summary>
        /// CheckedChanged of the person radio button fires on both check and uncheck, so the
        /// category block moves up by initMovePosition for system ownership and back down for
        /// person ownership.
        /// </summary>
        private void rdoPerson_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdoSystem.Checked == true)
            {
                MoveControlPosition(-1 * initMovePosition);
            }
            if (this.rdoPerson.Checked == true)
            {
                MoveControlPosition(initMovePosition);
            }
            // Both category lists are redrawn after they move.
            this.lboxCmdFirst.RefreshControl();
            this.lboxCmdSecond.RefreshControl();

        }

        /// <summary>
        /// 商品一级分类改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lboxCmdFirst_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Second-level items are cleared first, so old entries never mix with the new
            // category's.
            this.lboxCmdSecond.Items.Clear();
            
            int firstItemIndex = lboxCmdFirst.SelectedIndex;
            // Second-level names that are null or the literal text "null" are skipped.
            if (voList[firstItemIndex].CTT != null &&voList[firstItemIndex].CTT.Count > 0)
            {
                foreach (CommodityTypeTwoJsonVO vo in voList[firstItemIndex].CTT)
                {
                    if (vo.CTN != null && vo.CTN != "null" )
                    {
                        this.lboxCmdSecond.Items.Add(vo.CTN);
                    }
                }

                // When no second-level name remains, the second list stays hidden. Breeds from
                // the first second-level entry are listed directly in the breed combo, one item
                // per breed, so the combo index matches the entry that later lookups read.
                if (lboxCmdSecond.Items.Count  > 0)
                {
                    // Setting index 0 on the emptied list raises
                    // lboxCmdSecond_SelectedIndexChanged, which fills the breed combo.
                    lboxCmdSecond.SelectedIndex = 0;
                    lbsecondFL.Visible = true;
                    lboxCmdSecond.Visible = true;
                    lboxCmdSecond.RefreshControl();
                }
                else
                {
                    initControl();
                    CommodityTypeTwoJsonVO vo = voList[firstItemIndex].CTT[0];
                    foreach(BreedJsonVO v in vo.BRE )
                    {
                        if(v.BRN!=null&&v.BRN!="null")
                        {
                            this.cmbBreedName.Items.Add(v.BRN);
                        }
                        else
                        {
                            this.cmbBreedName.Items.Add("");
                        }
                    }

                    lbsecondFL.Visible = false;
                    lboxCmdSecond.Visible = false;
                }
            }
            else
            {
                // A category without second-level entries leaves only the breed placeholder.
                initControl();
                lbsecondFL.Visible = false;
                lboxCmdSecond.Visible = false;
            }
            
        }
        /// <summary>
        /// 跳转到质检报告
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnView_Click(object sender, EventArgs e)
        {
            OFDYJSY.ShowDialog();
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
            // Supplies the user id and session id for the link.
            UserInfoVO UserInfo = CommonMemoryData.GetInstance().GetCurUserInfo();
            string result = ReaderResourceObject.GetResourceString("BillLink");
            // The resource link carries U_U, S_S and T_T markers, which are replaced by the user
            // id, the session id and timeFlag. A null timeFlag becomes an empty string.
            result = result.Replace("U_U", UserInfo.UserID).Replace("S_S", "" + UserInfo.UserLogoedInfo.SessionID).Replace("T_T",timeFlag ??  "");
            // The upload page opens in a separate, non-modal window at the built address.
            DialogForm.CommodityInfoF CIP = new DialogForm.CommodityInfoF();
            CIP.Url = result;
            CIP.setUri();
            CIP.Show();

        }

        private void pnlTop_Scroll(object sender, ScrollEventArgs e)
        {
            // Keeps the panel's scroll position in step with the scroll event.
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                this.pnlTop.HorizontalScroll.Value = e.NewValue;
            }
            else
            {
                this.pnlTop.VerticalScroll.Value = e.NewValue;
            }
        }

        private void pnlTop_Click(object sender, EventArgs e)
        {
            // Also wired to this control's Enter event and to the static section headers, so all
            // of them move focus to the panel.
            pnlTop.Focus();
        }

        private void lboxCmdSecond_SelectedIndexChanged(object sender, EventArgs e)
        {
            // initControl raises cmbBreedName_SelectedIndexChanged with index 0. That removes the
            // generated rows before the new breeds are listed.
            initControl();
            int firstItemIndex = lboxCmdFirst.SelectedIndex;
            if (voList[firstItemIndex].CTT !=null && voList[firstItemIndex].CTT.Count>0 )
            {
                // The breed list is rebuilt from the selected second-level entry, after
                // initControl has reset it to the placeholder.
                foreach (BreedJsonVO vo in voList[firstItemIndex].CTT[lboxCmdSecond.SelectedIndex].BRE)
                {
                    this.cmbBreedName.Items.Add(vo.BRN);
                }
                
            }            
        }

        private void initControl()
        {
            // After Clear, setting index 0 always changes the selection, so the breed handler
            // runs.
            this.cmbBreedName.Items.Clear();
            this.cmbBreedName.Items.Add("请选择");
            this.cmbBreedName.SelectedIndex = 0;
        }

        private void cmbBreedName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 0 means the placeholder. Any higher value maps to BRE[value - 1].
            int FirstSelectedIndex = cmbBreedName.SelectedIndex;
            int secondIndex = lboxCmdSecond.SelectedIndex < 0 ? 0 : lboxCmdSecond.SelectedIndex;
            if (FirstSelectedIndex > 0)
            {
                // A breed with IL "Y" needs a code range, so the whole range row is shown for it.
                if ("Y" == voList[lboxCmdFirst.SelectedIndex].CTT[secondIndex].BRE[FirstSelectedIndex - 1].IL)
                {
                    lblBMQJMust.Visible = true;
                    this.txtBMQJSecond.Visible = true;
                    lblSpilt.Visible = true;
                    this.txtBMQJFirst.Visible = true;
                    lblBMQJ.Visible = true;
                }
                else
                {
                    // Breeds without IL "Y" hide the range row, and submit does not require it.
                    lblBMQJMust.Visible = false;
                    this.txtBMQJSecond.Visible = false;
                    lblSpilt.Visible = false;
                    this.txtBMQJFirst.Visible = false;
                    lblBMQJ.Visible = false;
                }
            }
            if (FirstSelectedIndex > 0)
            {
                // Properties exist only when PT is non-null and non-empty. Otherwise the else
                // branch removes any rows.
                if (voList[lboxCmdFirst.SelectedIndex].CTT[secondIndex].BRE[FirstSelectedIndex - 1].PT != null
                    && voList[lboxCmdFirst.SelectedIndex].CTT[secondIndex].BRE[FirstSelectedIndex - 1].PT.Count > 0)
                {
                    String val = voList[lboxCmdFirst.SelectedIndex].CTT[secondIndex].BRE[FirstSelectedIndex - 1].MIN;
                    // Writing the breed's minimum into the start box raises TextChanged, which
                    // recomputes the end code. This prefill happens only for breeds with
                    // properties.
                    this.txtBMQJFirst.Text = val;
                    lblBMQJTip.Text = "该品种最小标码为：" + val;
                    if (voList[lboxCmdFirst.SelectedIndex].CTT[secondIndex].BRE[FirstSelectedIndex - 1].IL != "Y")
                    {
                        lblBMQJTip.Visible = false;
                    }
                    else
                    {
                        lblBMQJTip.Visible = true;
                    }
                    // curPosition is 1 only after the placeholder or a breed without properties
                    // was chosen, which already moved the block back and removed the rows.
                    // Without that, the old rows are removed and the old shift is undone here
                    // before new rows are built, so the shifts never add up.
                    if (this.curPosition != 1)
                    {
                        HiddenJBSX();
                        MoveControlPositionCK(initPosition * -1 - 40 - 67);
                    }
                    else
                    {
                        this.curPosition = 0;
                    }
                    // Marks that a downward shift is now applied, so a later placeholder or
                    // propertyless breed undoes it once.
                    firstShow = 1;
                    //计算控件个数
                    int lenAll = getNewTItleJBSX(voList[lboxCmdFirst.SelectedIndex].CTT[secondIndex].BRE[FirstSelectedIndex - 1].PT);
                    // Vertical room taken by the generated rows, with 48 px per row. lenAll counts
                    // one title row per property type plus one row per property. For example, one
                    // type with four properties gives lenAll 5, so initPosition is (5 - 2) * 48 =
                    // 144.
                    this.initPosition = (lenAll - 2) * 48;
                    // The warehouse block is pushed down by the generated height plus a fixed 40 +
                    // 67 px. With initPosition 144 it moves 251 px. The same sum is subtracted
                    // again wherever the block is moved back, so the three offsets must stay
                    // identical.
                    MoveControlPositionCK(this.initPosition + 40 + 67);
                }
                else
                {
                    // A breed without properties removes the rows, and the shift is undone only if
                    // one is still applied.
                    this.curPosition = 1;
                    HiddenJBSX();
                    if (this.firstShow != 0)
                    {
                        this.firstShow = 0;
                        MoveControlPositionCK(this.initPosition * -1 - 40 - 67);
                    }
                }
            }
            else
            {
                this.curPosition = 1;
                HiddenJBSX();
                // firstShow records that a shift is still applied. Undoing it only once keeps
                // repeated placeholder selections from moving the warehouse block upward more than
                // once.
                if (this.firstShow != 0)
                {
                    this.firstShow = 0;
                    MoveControlPositionCK(this.initPosition * -1 - 40 - 67);
                }

            }
            if (FirstSelectedIndex > 0)
            {
                // The unit label shows the breed's BRU. It keeps its last text when the
                // placeholder is chosen.
                lbBreedUnit.Text = voList[lboxCmdFirst.SelectedIndex].CTT[secondIndex].BRE[FirstSelectedIndex - 1].BRU;
            }


        }

        private void txtCmdNumberValue_TextChanged(object sender, EventArgs e)
        {
            // The end code is start + count - 1. A start of 1000 with a count of 50 gives 1049.
            // With a count of 0 the end equals the start. The same handler runs for both the count
            // box and the start box.
            long point=ConvertType.StrToLong(this.txtBMQJFirst.Text, 0)+ConvertType.StrToLong(this.txtCmdNumberValue.Text, 0);
            // A sum of zero or less leaves the end box unchanged.
            if (point <= 0)
            {
                return;
            }
            if (ConvertType.StrToLong(this.txtCmdNumberValue.Text, 0) != 0)
            {
                this.txtBMQJSecond.Text =""+(point-1);
            }
            else
            {

                this.txtBMQJSecond.Text = "" + point;
            }

        }

        private void txtCmdNumberValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the digits 0-9 and backspace (code 8) are accepted. Every other key is
            // swallowed.
            if (!(e.KeyChar >= '0' && e.KeyChar <= '9'))//这是允许输入0-9数字
            {
                // This handler is also wired to txtBMQJFirst and txtRegestEmail, so those boxes
                // accept only digits and backspace too.
                if (e.KeyChar != 8)//这是允许输入退格键
                {
                e.Handled = true;
                }
            }
        }

        private void pnlTop_SizeChanged(object sender, EventArgs e)
        {
        }

        private void txtRegestUserTypeValue_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtRegestUserTypeValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Characters the validator rejects are dropped. The box is disabled in the designer,
            // so this applies only if it is enabled.
            if (!Validator.IsIntegerAndEnglishCharacter(e.KeyChar + ""))
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        ///     清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components owns the timer and the tooltips that were created with it, so disposing
            // it releases them too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        ///     初始化界面控件
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.delayTimer = new System.Windows.Forms.Timer(this.components);
            this.lblRegestUserType = new Label();
            this.lblRegestBankPassword = new Label();
            this.txtRegestEmail = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.lblRegestEmail = new Label();
            this.lblRegestCardNumber = new Label();
            this.btnRegestOK = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.lblRegestBankSelect = new Label();
            this.cmbRegestSelectBank = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.lblRegest = new Label();
            this.lblSelectBankMust = new Label();
            this.lblBankPasswordMust = new Label();
            this.pnlTop = new Panel();
            this.lbBreedUnit = new Label();
            this.lbfenleiMust = new Label();
            this.lbfenlei = new Label();
            this.lblBMQJTip = new Label();
            this.lblFileMust = new Label();
            this.lblEmpty = new Label();
            this.btnUpload = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnView = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.txtFile = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.lblFile = new Label();
            this.lblSpilt = new Label();
            this.txtBMQJSecond = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.lblBMQJMust = new Label();
            this.txtBMQJFirst = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.lblBMQJ = new Label();
            this.lblCmdNumberMust = new Label();
            this.txtCmdNumberValue = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.lblCmdNumber = new Label();
            this.cmbCKMCValue = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.lblCKMCMust = new Label();
            this.lblCKMC = new Label();
            this.lblBillInfo = new Label();
            this.cmbBaseValue = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.lblBaseInfoMust = new Label();
            this.lblBaseInfo = new Label();
            this.lblJBSX = new Label();
            this.lbInfoTip = new Label();
            this.cmbBreedName = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.lbBreedNameMust = new Label();
            this.lbBreedName = new Label();
            this.lbsecondFL = new Label();
            this.lbFirstFL = new Label();
            this.lbcmdFLMust = new Label();
            this.lbcmdFL = new Label();
            this.lboxCmdSecond = new OwnDrawControl.Zenvovel.Control.MyListBox.MyListBox();
            this.lboxCmdFirst = new OwnDrawControl.Zenvovel.Control.MyListBox.MyListBox();
            this.cmbUserType = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.pnlBelong = new Panel();
            this.rdoPerson = new RadioButton();
            this.rdoSystem = new RadioButton();
            this.txtRegestUserTypeValue = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.lblRegestEmailMust = new Label();
            this.lblRegestUserTypeMust = new Label();
            this.lblRegestCardNumberMust = new Label();
            this.lblRegestUserTypeValue = new Label();
            this.toolTip1 = new ToolTip(this.components);
            this.OFDYJSY = new OpenFileDialog();
            this.pnlTop.SuspendLayout();
            this.pnlBelong.SuspendLayout();
            this.SuspendLayout();

            this.delayTimer.Interval = 200;

            this.lblRegestUserType.AutoSize = true;
            this.lblRegestUserType.Location = new Point(52, 105);
            this.lblRegestUserType.Name = "lblRegestUserType";
            this.lblRegestUserType.Size = new Size(101, 12);
            this.lblRegestUserType.TabIndex = 0;
            this.lblRegestUserType.Text = "仓库原始凭证号：";

            this.lblRegestBankPassword.AutoSize = true;
            this.lblRegestBankPassword.Location = new Point(73, 227);
            this.lblRegestBankPassword.Name = "lblRegestBankPassword";
            this.lblRegestBankPassword.Size = new Size(65, 12);
            this.lblRegestBankPassword.TabIndex = 0;
            this.lblRegestBankPassword.Text = "用户类型：";

            this.txtRegestEmail.BorderColor = SystemColors.ActiveBorder;
            this.txtRegestEmail.BorderStyle = BorderStyle.FixedSingle;
            this.txtRegestEmail.DataType = default(OwnDrawControl.Zenvovel.Control.MyTextBox.DataType);
            this.txtRegestEmail.Location = new Point(147, 261);
            this.txtRegestEmail.Name = "txtRegestEmail";
            this.txtRegestEmail.ReadOnly = true;
            this.txtRegestEmail.Size = new Size(156, 21);
            this.txtRegestEmail.TabIndex = 4;
            this.txtRegestEmail.KeyPress += new KeyPressEventHandler(this.txtCmdNumberValue_KeyPress);

            this.lblRegestEmail.AutoSize = true;
            this.lblRegestEmail.Location = new Point(73, 261);
            this.lblRegestEmail.Name = "lblRegestEmail";
            this.lblRegestEmail.Size = new Size(65, 12);
            this.lblRegestEmail.TabIndex = 0;
            this.lblRegestEmail.Text = "用户代码：";

            this.lblRegestCardNumber.AutoSize = true;
            this.lblRegestCardNumber.Location = new Point(73, 182);
            this.lblRegestCardNumber.Name = "lblRegestCardNumber";
            this.lblRegestCardNumber.Size = new Size(89, 12);
            this.lblRegestCardNumber.TabIndex = 0;
            this.lblRegestCardNumber.Text = "仓单归属类型：";

            this.btnRegestOK.Angle = 0;
            this.btnRegestOK.BackColor = Color.CornflowerBlue;
            this.btnRegestOK.BrushColorBottom = Color.Empty;
            this.btnRegestOK.BrushColorTop = Color.Blue;
            this.btnRegestOK.FilletBackColor = SystemColors.Control;
            this.btnRegestOK.FilletRadius = 2;
            this.btnRegestOK.FlatAppearance.MouseDownBackColor = Color.CornflowerBlue;
            this.btnRegestOK.FlatAppearance.MouseOverBackColor = Color.FromArgb(128, 128, 255);
            this.btnRegestOK.FlatStyle = FlatStyle.Flat;
            this.btnRegestOK.ForeColor = Color.White;
            this.btnRegestOK.IsSpecialBackColor = false;
            this.btnRegestOK.Location = new Point(329, 775);
            this.btnRegestOK.Name = "btnRegestOK";
            this.btnRegestOK.Size = new Size(60, 21);
            this.btnRegestOK.Style = OwnDrawControl.ControlStyleEnum.OrangeYellow;
            this.btnRegestOK.TabIndex = 33;
            this.btnRegestOK.TabStop = false;
            this.btnRegestOK.Text = "添加";
            this.btnRegestOK.UseVisualStyleBackColor = false;
            this.btnRegestOK.Click += new EventHandler(this.btnRegestOK_Click);

            this.lblRegestBankSelect.AutoSize = true;
            this.lblRegestBankSelect.Location = new Point(72, 144);
            this.lblRegestBankSelect.Name = "lblRegestBankSelect";
            this.lblRegestBankSelect.Size = new Size(65, 12);
            this.lblRegestBankSelect.TabIndex = 11;
            this.lblRegestBankSelect.Text = "仓库类型：";

            this.cmbRegestSelectBank.ArrowColor = Color.FromArgb(0, 0, 0);
            this.cmbRegestSelectBank.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbRegestSelectBank.FormattingEnabled = true;
            this.cmbRegestSelectBank.IntegralHeight = false;
            this.cmbRegestSelectBank.IsDefineItemForeColor = false;
            this.cmbRegestSelectBank.ItemBackColor = Color.DodgerBlue;
            this.cmbRegestSelectBank.ItemForeColor = Color.White;
            this.cmbRegestSelectBank.ItemHeight = 22;
            this.cmbRegestSelectBank.Location = new Point(146, 139);
            this.cmbRegestSelectBank.MouseOverBorderColor = Color.FromArgb(236, 233, 216);
            this.cmbRegestSelectBank.Name = "cmbRegestSelectBank";
            this.cmbRegestSelectBank.PaddingLeft = 3;
            this.cmbRegestSelectBank.PadValue = 0;
            this.cmbRegestSelectBank.Size = new Size(156, 28);
            this.cmbRegestSelectBank.Style = OwnDrawControl.ControlStyleEnum.OrangeYellow;
            this.cmbRegestSelectBank.TabIndex = 26;
            this.cmbRegestSelectBank.TextPadValue = 3;
            this.cmbRegestSelectBank.SelectedIndexChanged += new EventHandler(this.cmbRegestSelectBank_SelectedIndexChanged);

            this.lblRegest.Location = new Point(31, 12);
            this.lblRegest.Name = "lblRegest";
            this.lblRegest.Size = new Size(904, 26);
            this.lblRegest.TabIndex = 0;
            this.lblRegest.Text = "   基本信息";
            this.lblRegest.TextAlign = ContentAlignment.MiddleLeft;
            this.lblRegest.Click += new EventHandler(this.pnlTop_Click);

            this.lblSelectBankMust.AutoSize = true;
            this.lblSelectBankMust.ForeColor = Color.Red;
            this.lblSelectBankMust.Location = new Point(56, 143);
            this.lblSelectBankMust.Name = "lblSelectBankMust";
            this.lblSelectBankMust.Size = new Size(11, 12);
            this.lblSelectBankMust.TabIndex = 64;
            this.lblSelectBankMust.Text = "*";

            this.lblBankPasswordMust.AutoSize = true;
            this.lblBankPasswordMust.ForeColor = Color.Red;
            this.lblBankPasswordMust.Location = new Point(56, 230);
            this.lblBankPasswordMust.Name = "lblBankPasswordMust";
            this.lblBankPasswordMust.Size = new Size(11, 12);
            this.lblBankPasswordMust.TabIndex = 66;
            this.lblBankPasswordMust.Text = "*";
            this.lblBankPasswordMust.TextAlign = ContentAlignment.MiddleCenter;

            this.pnlTop.Controls.Add(this.lbBreedUnit);
            this.pnlTop.Controls.Add(this.lbfenleiMust);
            this.pnlTop.Controls.Add(this.lbfenlei);
            this.pnlTop.Controls.Add(this.lblBMQJTip);
            this.pnlTop.Controls.Add(this.lblFileMust);
            this.pnlTop.Controls.Add(this.lblEmpty);
            this.pnlTop.Controls.Add(this.btnUpload);
            this.pnlTop.Controls.Add(this.btnView);
            this.pnlTop.Controls.Add(this.txtFile);
            this.pnlTop.Controls.Add(this.lblFile);
            this.pnlTop.Controls.Add(this.lblSpilt);
            this.pnlTop.Controls.Add(this.txtBMQJSecond);
            this.pnlTop.Controls.Add(this.lblBMQJMust);
            this.pnlTop.Controls.Add(this.txtBMQJFirst);
            this.pnlTop.Controls.Add(this.lblBMQJ);
            this.pnlTop.Controls.Add(this.lblCmdNumberMust);
            this.pnlTop.Controls.Add(this.txtCmdNumberValue);
            this.pnlTop.Controls.Add(this.lblCmdNumber);
            this.pnlTop.Controls.Add(this.cmbCKMCValue);
            this.pnlTop.Controls.Add(this.lblCKMCMust);
            this.pnlTop.Controls.Add(this.lblCKMC);
            this.pnlTop.Controls.Add(this.lblBillInfo);
            this.pnlTop.Controls.Add(this.cmbBaseValue);
            this.pnlTop.Controls.Add(this.lblBaseInfoMust);
            this.pnlTop.Controls.Add(this.lblBaseInfo);
            this.pnlTop.Controls.Add(this.lblJBSX);
            this.pnlTop.Controls.Add(this.lbInfoTip);
            this.pnlTop.Controls.Add(this.cmbBreedName);
            this.pnlTop.Controls.Add(this.lbBreedNameMust);
            this.pnlTop.Controls.Add(this.lbBreedName);
            this.pnlTop.Controls.Add(this.lbsecondFL);
            this.pnlTop.Controls.Add(this.lbFirstFL);
            this.pnlTop.Controls.Add(this.lbcmdFLMust);
            this.pnlTop.Controls.Add(this.lbcmdFL);
            this.pnlTop.Controls.Add(this.lboxCmdSecond);
            this.pnlTop.Controls.Add(this.lboxCmdFirst);
            this.pnlTop.Controls.Add(this.cmbUserType);
            this.pnlTop.Controls.Add(this.pnlBelong);
            this.pnlTop.Controls.Add(this.txtRegestUserTypeValue);
            this.pnlTop.Controls.Add(this.lblRegestEmailMust);
            this.pnlTop.Controls.Add(this.lblRegestUserTypeMust);
            this.pnlTop.Controls.Add(this.lblRegestCardNumberMust);
            this.pnlTop.Controls.Add(this.lblRegestUserTypeValue);
            this.pnlTop.Controls.Add(this.cmbRegestSelectBank);
            this.pnlTop.Controls.Add(this.lblBankPasswordMust);
            this.pnlTop.Controls.Add(this.lblSelectBankMust);
            this.pnlTop.Controls.Add(this.lblRegest);
            this.pnlTop.Controls.Add(this.lblRegestUserType);
            this.pnlTop.Controls.Add(this.lblRegestBankPassword);
            this.pnlTop.Controls.Add(this.txtRegestEmail);
            this.pnlTop.Controls.Add(this.lblRegestEmail);
            this.pnlTop.Controls.Add(this.lblRegestCardNumber);
            this.pnlTop.Controls.Add(this.btnRegestOK);
            this.pnlTop.Controls.Add(this.lblRegestBankSelect);
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Location = new Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new Size(1027, 928);
            this.pnlTop.TabIndex = 73;
            this.pnlTop.Scroll += new ScrollEventHandler(this.pnlTop_Scroll);
            this.pnlTop.Click += new EventHandler(this.pnlTop_Click);
            this.pnlTop.Paint += new PaintEventHandler(this.pnlTop_Paint);

            this.lbBreedUnit.AutoSize = true;
            this.lbBreedUnit.Location = new Point(309, 669);
            this.lbBreedUnit.Name = "lbBreedUnit";
            this.lbBreedUnit.Size = new Size(11, 12);
            this.lbBreedUnit.TabIndex = 136;
            this.lbBreedUnit.Text = "-";

            this.lbfenleiMust.AutoSize = true;
            this.lbfenleiMust.ForeColor = Color.Red;
            this.lbfenleiMust.Location = new Point(56, 294);
            this.lbfenleiMust.Name = "lbfenleiMust";
            this.lbfenleiMust.Size = new Size(11, 12);
            this.lbfenleiMust.TabIndex = 133;
            this.lbfenleiMust.Text = "*";
            this.lbfenleiMust.TextAlign = ContentAlignment.MiddleCenter;
            this.lbfenleiMust.Visible = false;

            this.lbfenlei.AutoSize = true;
            this.lbfenlei.Location = new Point(73, 294);
            this.lbfenlei.Name = "lbfenlei";
            this.lbfenlei.Size = new Size(65, 12);
            this.lbfenlei.TabIndex = 132;
            this.lbfenlei.Text = "分类固定：";
            this.lbfenlei.Visible = false;

            this.lblBMQJTip.AutoSize = true;
            this.lblBMQJTip.Location = new Point(524, 715);
            this.lblBMQJTip.Name = "lblBMQJTip";
            this.lblBMQJTip.Size = new Size(0, 12);
            this.lblBMQJTip.TabIndex = 129;

            this.lblFileMust.AutoSize = true;
            this.lblFileMust.ForeColor = Color.Red;
            this.lblFileMust.Location = new Point(498, 385);
            this.lblFileMust.Name = "lblFileMust";
            this.lblFileMust.Size = new Size(11, 12);
            this.lblFileMust.TabIndex = 126;
            this.lblFileMust.Text = "*";
            this.lblFileMust.TextAlign = ContentAlignment.MiddleCenter;
            this.lblFileMust.Visible = false;

            this.lblEmpty.AutoSize = true;
            this.lblEmpty.Location = new Point(577, 783);
            this.lblEmpty.Name = "lblEmpty";
            this.lblEmpty.Size = new Size(0, 12);
            this.lblEmpty.TabIndex = 125;

            this.btnUpload.Angle = 0;
            this.btnUpload.BackColor = Color.CornflowerBlue;
            this.btnUpload.BrushColorBottom = Color.Empty;
            this.btnUpload.BrushColorTop = Color.Blue;
            this.btnUpload.FilletBackColor = SystemColors.Control;
            this.btnUpload.FilletRadius = 2;
            this.btnUpload.FlatAppearance.MouseDownBackColor = Color.CornflowerBlue;
            this.btnUpload.FlatAppearance.MouseOverBackColor = Color.FromArgb(128, 128, 255);
            this.btnUpload.FlatStyle = FlatStyle.Flat;
            this.btnUpload.ForeColor = Color.White;
            this.btnUpload.IsSpecialBackColor = false;
            this.btnUpload.Location = new Point(601, 376);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new Size(72, 21);
            this.btnUpload.Style = OwnDrawControl.ControlStyleEnum.OrangeYellow;
            this.btnUpload.TabIndex = 124;
            this.btnUpload.TabStop = false;
            this.btnUpload.Text = "点击上传";
            this.btnUpload.UseVisualStyleBackColor = false;
            this.btnUpload.Click += new EventHandler(this.btnUpload_Click);

            this.btnView.Angle = 0;
            this.btnView.BackColor = Color.CornflowerBlue;
            this.btnView.BrushColorBottom = Color.Empty;
            this.btnView.BrushColorTop = Color.Blue;
            this.btnView.FilletBackColor = SystemColors.Control;
            this.btnView.FilletRadius = 2;
            this.btnView.FlatAppearance.MouseDownBackColor = Color.CornflowerBlue;
            this.btnView.FlatAppearance.MouseOverBackColor = Color.FromArgb(128, 128, 255);
            this.btnView.FlatStyle = FlatStyle.Flat;
            this.btnView.ForeColor = Color.White;
            this.btnView.IsSpecialBackColor = false;
            this.btnView.Location = new Point(923, 283);
            this.btnView.Name = "btnView";
            this.btnView.Size = new Size(60, 21);
            this.btnView.Style = OwnDrawControl.ControlStyleEnum.OrangeYellow;
            this.btnView.TabIndex = 123;
            this.btnView.TabStop = false;
            this.btnView.Text = "浏览";
            this.btnView.UseVisualStyleBackColor = false;
            this.btnView.Visible = false;
            this.btnView.Click += new EventHandler(this.btnView_Click);

            this.txtFile.BorderColor = SystemColors.ActiveBorder;
            this.txtFile.BorderStyle = BorderStyle.FixedSingle;
            this.txtFile.DataType = default(OwnDrawControl.Zenvovel.Control.MyTextBox.DataType);
            this.txtFile.Enabled = false;
            this.txtFile.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtFile.Location = new Point(651, 283);
            this.txtFile.Name = "txtFile";
            this.txtFile.Size = new Size(266, 26);
            this.txtFile.TabIndex = 122;
            this.txtFile.Visible = false;

            this.lblFile.AutoSize = true;
            this.lblFile.Location = new Point(515, 385);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new Size(89, 12);
            this.lblFile.TabIndex = 121;
            this.lblFile.Text = "质检报告上传：";

            this.lblSpilt.AutoSize = true;
            this.lblSpilt.Location = new Point(308, 715);
            this.lblSpilt.Name = "lblSpilt";
            this.lblSpilt.Size = new Size(17, 12);
            this.lblSpilt.TabIndex = 120;
            this.lblSpilt.Text = "--";

            this.txtBMQJSecond.BorderColor = SystemColors.ActiveBorder;
            this.txtBMQJSecond.BorderStyle = BorderStyle.FixedSingle;
            this.txtBMQJSecond.DataType = default(OwnDrawControl.Zenvovel.Control.MyTextBox.DataType);
            this.txtBMQJSecond.Location = new Point(331, 710);
            this.txtBMQJSecond.MaxLength = 30;
            this.txtBMQJSecond.Name = "txtBMQJSecond";
            this.txtBMQJSecond.ReadOnly = true;
            this.txtBMQJSecond.Size = new Size(156, 21);
            this.txtBMQJSecond.TabIndex = 119;

            this.lblBMQJMust.AutoSize = true;
            this.lblBMQJMust.ForeColor = Color.Red;
            this.lblBMQJMust.Location = new Point(55, 715);
            this.lblBMQJMust.Name = "lblBMQJMust";
            this.lblBMQJMust.Size = new Size(11, 12);
            this.lblBMQJMust.TabIndex = 118;
            this.lblBMQJMust.Text = "*";
            this.lblBMQJMust.TextAlign = ContentAlignment.MiddleCenter;

            this.txtBMQJFirst.BorderColor = SystemColors.ActiveBorder;
            this.txtBMQJFirst.BorderStyle = BorderStyle.FixedSingle;
            this.txtBMQJFirst.DataType = default(OwnDrawControl.Zenvovel.Control.MyTextBox.DataType);
            this.txtBMQJFirst.Location = new Point(146, 712);
            this.txtBMQJFirst.MaxLength = 15;
            this.txtBMQJFirst.Name = "txtBMQJFirst";
            this.txtBMQJFirst.Size = new Size(156, 21);
            this.txtBMQJFirst.TabIndex = 117;
            this.txtBMQJFirst.TextChanged += new EventHandler(this.txtCmdNumberValue_TextChanged);
            this.txtBMQJFirst.KeyPress += new KeyPressEventHandler(this.txtCmdNumberValue_KeyPress);

            this.lblBMQJ.AutoSize = true;
            this.lblBMQJ.Location = new Point(72, 712);
            this.lblBMQJ.Name = "lblBMQJ";
            this.lblBMQJ.Size = new Size(65, 12);
            this.lblBMQJ.TabIndex = 116;
            this.lblBMQJ.Text = "标码区间：";

            this.lblCmdNumberMust.AutoSize = true;
            this.lblCmdNumberMust.ForeColor = Color.Red;
            this.lblCmdNumberMust.Location = new Point(56, 667);
            this.lblCmdNumberMust.Name = "lblCmdNumberMust";
            this.lblCmdNumberMust.Size = new Size(11, 12);
            this.lblCmdNumberMust.TabIndex = 115;
            this.lblCmdNumberMust.Text = "*";
            this.lblCmdNumberMust.TextAlign = ContentAlignment.MiddleCenter;

            this.txtCmdNumberValue.BorderColor = SystemColors.ActiveBorder;
            this.txtCmdNumberValue.BorderStyle = BorderStyle.FixedSingle;
            this.txtCmdNumberValue.DataType = default(OwnDrawControl.Zenvovel.Control.MyTextBox.DataType);
            this.txtCmdNumberValue.ImeMode = ImeMode.NoControl;
            this.txtCmdNumberValue.Location = new Point(147, 664);
            this.txtCmdNumberValue.MaxLength = 7;
            this.txtCmdNumberValue.Name = "txtCmdNumberValue";
            this.txtCmdNumberValue.Size = new Size(156, 21);
            this.txtCmdNumberValue.TabIndex = 114;
            this.txtCmdNumberValue.TextChanged += new EventHandler(this.txtCmdNumberValue_TextChanged);
            this.txtCmdNumberValue.KeyPress += new KeyPressEventHandler(this.txtCmdNumberValue_KeyPress);

            this.lblCmdNumber.AutoSize = true;
            this.lblCmdNumber.Location = new Point(73, 664);
            this.lblCmdNumber.Name = "lblCmdNumber";
            this.lblCmdNumber.Size = new Size(65, 12);
            this.lblCmdNumber.TabIndex = 113;
            this.lblCmdNumber.Text = "商品数量：";

            this.cmbCKMCValue.ArrowColor = Color.FromArgb(0, 0, 0);
            this.cmbCKMCValue.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbCKMCValue.FormattingEnabled = true;
            this.cmbCKMCValue.IntegralHeight = false;
            this.cmbCKMCValue.IsDefineItemForeColor = false;
            this.cmbCKMCValue.ItemBackColor = Color.DodgerBlue;
            this.cmbCKMCValue.ItemForeColor = Color.White;
            this.cmbCKMCValue.ItemHeight = 22;
            this.cmbCKMCValue.Location = new Point(145, 606);
            this.cmbCKMCValue.MaxDropDownItems = 5;
            this.cmbCKMCValue.MouseOverBorderColor = Color.FromArgb(236, 233, 216);
            this.cmbCKMCValue.Name = "cmbCKMCValue";
            this.cmbCKMCValue.PaddingLeft = 3;
            this.cmbCKMCValue.PadValue = 0;
            this.cmbCKMCValue.Size = new Size(156, 28);
            this.cmbCKMCValue.Style = OwnDrawControl.ControlStyleEnum.OrangeYellow;
            this.cmbCKMCValue.TabIndex = 112;
            this.cmbCKMCValue.TextPadValue = 3;

            this.lblCKMCMust.AutoSize = true;
            this.lblCKMCMust.ForeColor = Color.Red;
            this.lblCKMCMust.Location = new Point(55, 622);
            this.lblCKMCMust.Name = "lblCKMCMust";
            this.lblCKMCMust.Size = new Size(11, 12);
            this.lblCKMCMust.TabIndex = 111;
            this.lblCKMCMust.Text = "*";
            this.lblCKMCMust.TextAlign = ContentAlignment.MiddleCenter;

            this.lblCKMC.AutoSize = true;
            this.lblCKMC.Location = new Point(72, 619);
            this.lblCKMC.Name = "lblCKMC";
            this.lblCKMC.Size = new Size(65, 12);
            this.lblCKMC.TabIndex = 110;
            this.lblCKMC.Text = "仓库名称：";

            this.lblBillInfo.Location = new Point(3, 568);
            this.lblBillInfo.Name = "lblBillInfo";
            this.lblBillInfo.Size = new Size(843, 26);
            this.lblBillInfo.TabIndex = 109;
            this.lblBillInfo.Text = "   仓库信息";
            this.lblBillInfo.TextAlign = ContentAlignment.MiddleLeft;
            this.lblBillInfo.Click += new EventHandler(this.pnlTop_Click);

            this.cmbBaseValue.ArrowColor = Color.FromArgb(0, 0, 0);
            this.cmbBaseValue.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbBaseValue.FormattingEnabled = true;
            this.cmbBaseValue.IntegralHeight = false;
            this.cmbBaseValue.IsDefineItemForeColor = false;
            this.cmbBaseValue.ItemBackColor = Color.DodgerBlue;
            this.cmbBaseValue.ItemForeColor = Color.White;
            this.cmbBaseValue.ItemHeight = 22;
            this.cmbBaseValue.Location = new Point(146, 510);
            this.cmbBaseValue.MouseOverBorderColor = Color.FromArgb(236, 233, 216);
            this.cmbBaseValue.Name = "cmbBaseValue";
            this.cmbBaseValue.PaddingLeft = 3;
            this.cmbBaseValue.PadValue = 0;
            this.cmbBaseValue.Size = new Size(156, 28);
            this.cmbBaseValue.Style = OwnDrawControl.ControlStyleEnum.OrangeYellow;
            this.cmbBaseValue.TabIndex = 108;
            this.cmbBaseValue.TextPadValue = 3;
            this.cmbBaseValue.Visible = false;

            this.lblBaseInfoMust.AutoSize = true;
            this.lblBaseInfoMust.ForeColor = Color.Red;
            this.lblBaseInfoMust.Location = new Point(56, 526);
            this.lblBaseInfoMust.Name = "lblBaseInfoMust";
            this.lblBaseInfoMust.Size = new Size(11, 12);
            this.lblBaseInfoMust.TabIndex = 107;
            this.lblBaseInfoMust.Text = "*";
            this.lblBaseInfoMust.TextAlign = ContentAlignment.MiddleCenter;
            this.lblBaseInfoMust.Visible = false;

            this.lblBaseInfo.AutoSize = true;
            this.lblBaseInfo.Location = new Point(73, 523);
            this.lblBaseInfo.Name = "lblBaseInfo";
            this.lblBaseInfo.Size = new Size(29, 12);
            this.lblBaseInfo.TabIndex = 106;
            this.lblBaseInfo.Text = "属性";
            this.lblBaseInfo.Visible = false;

            this.lblJBSX.Location = new Point(3, 472);
            this.lblJBSX.Name = "lblJBSX";
            this.lblJBSX.Size = new Size(1126, 26);
            this.lblJBSX.TabIndex = 105;
            this.lblJBSX.Text = "   基本属性";
            this.lblJBSX.TextAlign = ContentAlignment.MiddleLeft;
            this.lblJBSX.Visible = false;

            this.lbInfoTip.AutoSize = true;
            this.lbInfoTip.Location = new Point(744, 443);
            this.lbInfoTip.Name = "lbInfoTip";
            this.lbInfoTip.Size = new Size(197, 12);
            this.lbInfoTip.TabIndex = 104;
            this.lbInfoTip.Text = "请先选择商品分类，再选择商品品种";

            this.cmbBreedName.ArrowColor = Color.FromArgb(0, 0, 0);
            this.cmbBreedName.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbBreedName.FormattingEnabled = true;
            this.cmbBreedName.IntegralHeight = false;
            this.cmbBreedName.IsDefineItemForeColor = false;
            this.cmbBreedName.ItemBackColor = Color.DodgerBlue;
            this.cmbBreedName.ItemForeColor = Color.White;
            this.cmbBreedName.ItemHeight = 22;
            this.cmbBreedName.Location = new Point(563, 431);
            this.cmbBreedName.MouseOverBorderColor = Color.FromArgb(236, 233, 216);
            this.cmbBreedName.Name = "cmbBreedName";
            this.cmbBreedName.PaddingLeft = 3;
            this.cmbBreedName.PadValue = 0;
            this.cmbBreedName.Size = new Size(156, 28);
            this.cmbBreedName.Style = OwnDrawControl.ControlStyleEnum.OrangeYellow;
            this.cmbBreedName.TabIndex = 103;
            this.cmbBreedName.TextPadValue = 3;
            this.cmbBreedName.SelectedIndexChanged += new EventHandler(this.cmbBreedName_SelectedIndexChanged);

            this.lbBreedNameMust.AutoSize = true;
            this.lbBreedNameMust.ForeColor = Color.Red;
            this.lbBreedNameMust.Location = new Point(473, 447);
            this.lbBreedNameMust.Name = "lbBreedNameMust";
            this.lbBreedNameMust.Size = new Size(11, 12);
            this.lbBreedNameMust.TabIndex = 102;
            this.lbBreedNameMust.Text = "*";
            this.lbBreedNameMust.TextAlign = ContentAlignment.MiddleCenter;

            this.lbBreedName.AutoSize = true;
            this.lbBreedName.Location = new Point(490, 444);
            this.lbBreedName.Name = "lbBreedName";
            this.lbBreedName.Size = new Size(65, 12);
            this.lbBreedName.TabIndex = 101;
            this.lbBreedName.Text = "品种名称：";

            this.lbsecondFL.AutoSize = true;
            this.lbsecondFL.Location = new Point(325, 297);
            this.lbsecondFL.Name = "lbsecondFL";
            this.lbsecondFL.Size = new Size(77, 12);
            this.lbsecondFL.TabIndex = 100;
            this.lbsecondFL.Text = "商品二级分类";

            this.lbFirstFL.AutoSize = true;
            this.lbFirstFL.Location = new Point(166, 297);
            this.lbFirstFL.Name = "lbFirstFL";
            this.lbFirstFL.Size = new Size(77, 12);
            this.lbFirstFL.TabIndex = 99;
            this.lbFirstFL.Text = "商品一级分类";

            this.lbcmdFLMust.AutoSize = true;
            this.lbcmdFLMust.ForeColor = Color.Red;
            this.lbcmdFLMust.Location = new Point(56, 341);
            this.lbcmdFLMust.Name = "lbcmdFLMust";
            this.lbcmdFLMust.Size = new Size(11, 12);
            this.lbcmdFLMust.TabIndex = 96;
            this.lbcmdFLMust.Text = "*";
            this.lbcmdFLMust.TextAlign = ContentAlignment.MiddleCenter;

            this.lbcmdFL.AutoSize = true;
            this.lbcmdFL.Location = new Point(73, 338);
            this.lbcmdFL.Name = "lbcmdFL";
            this.lbcmdFL.Size = new Size(65, 12);
            this.lbcmdFL.TabIndex = 95;
            this.lbcmdFL.Text = "商品分类：";

            this.lboxCmdSecond.BindingCob = null;
            this.lboxCmdSecond.BorderColor = Color.Black;
            this.lboxCmdSecond.BorderStyle = BorderStyle.FixedSingle;
            this.lboxCmdSecond.ItemHeight = 12;
            this.lboxCmdSecond.Location = new Point(308, 338);
            this.lboxCmdSecond.Name = "lboxCmdSecond";
            this.lboxCmdSecond.Size = new Size(151, 110);
            this.lboxCmdSecond.TabIndex = 94;
            this.lboxCmdSecond.SelectedIndexChanged += new EventHandler(this.lboxCmdSecond_SelectedIndexChanged);

            this.lboxCmdFirst.BindingCob = null;
            this.lboxCmdFirst.BorderColor = Color.Black;
            this.lboxCmdFirst.BorderStyle = BorderStyle.FixedSingle;
            this.lboxCmdFirst.ItemHeight = 12;
            this.lboxCmdFirst.Location = new Point(146, 338);
            this.lboxCmdFirst.Name = "lboxCmdFirst";
            this.lboxCmdFirst.Size = new Size(151, 110);
            this.lboxCmdFirst.TabIndex = 0;
            this.lboxCmdFirst.SelectedIndexChanged += new EventHandler(this.lboxCmdFirst_SelectedIndexChanged);

            this.cmbUserType.ArrowColor = Color.FromArgb(0, 0, 0);
            this.cmbUserType.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbUserType.FormattingEnabled = true;
            this.cmbUserType.IntegralHeight = false;
            this.cmbUserType.IsDefineItemForeColor = false;
            this.cmbUserType.ItemBackColor = Color.DodgerBlue;
            this.cmbUserType.ItemForeColor = Color.White;
            this.cmbUserType.ItemHeight = 22;
            this.cmbUserType.Location = new Point(146, 214);
            this.cmbUserType.MouseOverBorderColor = Color.FromArgb(236, 233, 216);
            this.cmbUserType.Name = "cmbUserType";
            this.cmbUserType.PaddingLeft = 3;
            this.cmbUserType.PadValue = 0;
            this.cmbUserType.Size = new Size(156, 28);
            this.cmbUserType.Style = OwnDrawControl.ControlStyleEnum.OrangeYellow;
            this.cmbUserType.TabIndex = 92;
            this.cmbUserType.TextPadValue = 3;

            this.pnlBelong.Controls.Add(this.rdoPerson);
            this.pnlBelong.Controls.Add(this.rdoSystem);
            this.pnlBelong.Location = new Point(168, 170);
            this.pnlBelong.Name = "pnlBelong";
            this.pnlBelong.Size = new Size(129, 32);
            this.pnlBelong.TabIndex = 91;

            this.rdoPerson.AutoSize = true;
            this.rdoPerson.Checked = true;
            this.rdoPerson.ForeColor = SystemColors.ControlText;
            this.rdoPerson.Location = new Point(3, 6);
            this.rdoPerson.Name = "rdoPerson";
            this.rdoPerson.Size = new Size(47, 16);
            this.rdoPerson.TabIndex = 89;
            this.rdoPerson.TabStop = true;
            this.rdoPerson.Text = "个人";
            this.rdoPerson.UseVisualStyleBackColor = true;
            this.rdoPerson.CheckedChanged += new EventHandler(this.rdoPerson_CheckedChanged);
            this.rdoPerson.Click += new EventHandler(this.rdoPerson_Click);

            this.rdoSystem.AutoSize = true;
            this.rdoSystem.Location = new Point(71, 5);
            this.rdoSystem.Name = "rdoSystem";
            this.rdoSystem.Size = new Size(47, 16);
            this.rdoSystem.TabIndex = 90;
            this.rdoSystem.Text = "系统";
            this.rdoSystem.UseVisualStyleBackColor = true;
            this.rdoSystem.Click += new EventHandler(this.rdoSystem_Click);

            this.txtRegestUserTypeValue.BorderColor = SystemColors.ActiveBorder;
            this.txtRegestUserTypeValue.BorderStyle = BorderStyle.FixedSingle;
            this.txtRegestUserTypeValue.DataType = default(OwnDrawControl.Zenvovel.Control.MyTextBox.DataType);
            this.txtRegestUserTypeValue.Enabled = false;
            this.txtRegestUserTypeValue.Location = new Point(148, 98);
            this.txtRegestUserTypeValue.Name = "txtRegestUserTypeValue";
            this.txtRegestUserTypeValue.Size = new Size(156, 21);
            this.txtRegestUserTypeValue.TabIndex = 79;
            this.txtRegestUserTypeValue.TextChanged += new EventHandler(this.txtRegestUserTypeValue_TextChanged);
            this.txtRegestUserTypeValue.KeyPress += new KeyPressEventHandler(this.txtRegestUserTypeValue_KeyPress);

            this.lblRegestEmailMust.AutoSize = true;
            this.lblRegestEmailMust.ForeColor = Color.Red;
            this.lblRegestEmailMust.Location = new Point(56, 264);
            this.lblRegestEmailMust.Name = "lblRegestEmailMust";
            this.lblRegestEmailMust.Size = new Size(11, 12);
            this.lblRegestEmailMust.TabIndex = 78;
            this.lblRegestEmailMust.Text = "*";
            this.lblRegestEmailMust.TextAlign = ContentAlignment.MiddleCenter;

            this.lblRegestUserTypeMust.AutoSize = true;
            this.lblRegestUserTypeMust.ForeColor = Color.Red;
            this.lblRegestUserTypeMust.Location = new Point(35, 107);
            this.lblRegestUserTypeMust.Name = "lblRegestUserTypeMust";
            this.lblRegestUserTypeMust.Size = new Size(11, 12);
            this.lblRegestUserTypeMust.TabIndex = 77;
            this.lblRegestUserTypeMust.Text = "*";

            this.lblRegestCardNumberMust.AutoSize = true;
            this.lblRegestCardNumberMust.ForeColor = Color.Red;
            this.lblRegestCardNumberMust.Location = new Point(56, 184);
            this.lblRegestCardNumberMust.Name = "lblRegestCardNumberMust";
            this.lblRegestCardNumberMust.Size = new Size(11, 12);
            this.lblRegestCardNumberMust.TabIndex = 76;
            this.lblRegestCardNumberMust.Text = "*";

            this.lblRegestUserTypeValue.Location = new Point(145, 102);
            this.lblRegestUserTypeValue.Name = "lblRegestUserTypeValue";
            this.lblRegestUserTypeValue.Size = new Size(105, 23);
            this.lblRegestUserTypeValue.TabIndex = 74;
            this.lblRegestUserTypeValue.TextAlign = ContentAlignment.MiddleLeft;
            this.lblRegestUserTypeValue.Visible = false;

            this.OFDYJSY.FileName = "openFileDialogYJSY";

            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoSize = true;
            this.Controls.Add(this.pnlTop);
            this.Name = "InputBill";
            this.Size = new Size(1027, 929);
            this.Load += new EventHandler(this.InputBillForm_Load);
            this.Enter += new EventHandler(this.pnlTop_Click);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlBelong.ResumeLayout(false);
            this.pnlBelong.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer delayTimer;
        private Label lblRegestUserType;
        private Label lblRegestBankPassword;
        /// <summary>
        /// Read-only user-code box, filled with the user id and shown only for person ownership.
        /// </summary>
        private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox txtRegestEmail;
        private Label lblRegestEmail;
        private Label lblRegestCardNumber;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnRegestOK;
        private Label lblRegestBankSelect;
        /// <summary>
        /// Receipt type: index 0 is the ordinary receipt and 1 the storage receipt. Its index is
        /// sent as BillType and decides whether generated stars show.
        /// </summary>
        private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx cmbRegestSelectBank;
        private Label lblRegest;
        private Label lblSelectBankMust;
        private Label lblBankPasswordMust;
        private Panel pnlTop;
        private Label lblRegestUserTypeValue;
        /// <summary>
        /// Holds the full names of property labels cut to nine characters.
        /// </summary>
        private ToolTip toolTip1;
        private Label lblRegestUserTypeMust;
        private Label lblRegestCardNumberMust;
        private Label lblRegestEmailMust;
        /// <summary>
        /// Disabled voucher box that always shows timeFlag, filled by the constructor, ClearContent
        /// and a successful submit.
        /// </summary>
        private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox txtRegestUserTypeValue;
        /// <summary>
        /// Checked in the designer. Its CheckedChanged handler moves the category block when
        /// ownership changes.
        /// </summary>
        private RadioButton rdoPerson;
        private RadioButton rdoSystem;
        private Panel pnlBelong;
        private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx cmbUserType;
        /// <summary>
        /// First-level categories. Its index is used directly as a voList index.
        /// </summary>
        private OwnDrawControl.Zenvovel.Control.MyListBox.MyListBox lboxCmdFirst;
        private OwnDrawControl.Zenvovel.Control.MyListBox.MyListBox lboxCmdSecond;
        private Label lbcmdFLMust;
        private Label lbcmdFL;
        private Label lbsecondFL;
        private Label lbFirstFL;
        /// <summary>
        /// Breeds of the chosen category after a "请选择" placeholder, so index n reads BRE[n - 1].
        /// </summary>
        private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx cmbBreedName;
        private Label lbBreedNameMust;
        private Label lbBreedName;
        private Label lbInfoTip;
        private Label lblJBSX;
        /// <summary>
        /// Hidden designer template for a property combo. Generated combos copy its settings but it
        /// is never added to the property lists.
        /// </summary>
        private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx cmbBaseValue;
        private Label lblBaseInfoMust;
        private Label lblBaseInfo;
        private Label lblBillInfo;
        private Label lblSpilt;
        /// <summary>
        /// Read-only end of the code range, computed as start + count - 1.
        /// </summary>
        private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox txtBMQJSecond;
        private Label lblBMQJMust;
        /// <summary>
        /// Start of the code range, limited to 15 characters and checked against the breed's MIN on
        /// submit.
        /// </summary>
        private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox txtBMQJFirst;
        private Label lblCmdNumberMust;
        /// <summary>
        /// Quantity box limited to 7 digits, so its value stays within int range (at most 9999999).
        /// </summary>
        private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox txtCmdNumberValue;
        private Label lblCmdNumber;
        /// <summary>
        /// Warehouses after a "请选择" placeholder, so index n reads whList[n - 1].
        /// </summary>
        private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx cmbCKMCValue;
        private Label lblCKMCMust;
        private Label lblCKMC;
        private Label lblBMQJ;
        private OpenFileDialog OFDYJSY;
        private Label lblFile;
        private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox txtFile;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnView;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnUpload;
        private Label lblEmpty;
        private Label lblFileMust;
        /// <summary>
        /// Shows the breed's minimum code, visible only for breeds whose IL is "Y".
        /// </summary>
        private Label lblBMQJTip;
        private Label lbfenlei;
        private Label lbfenleiMust;
        /// <summary>
        /// Shows the chosen breed's unit, and "-" until a breed has been picked.
        /// </summary>
        private Label lbBreedUnit;
    }
}
