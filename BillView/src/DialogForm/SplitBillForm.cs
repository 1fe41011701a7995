/*
 * Lets the user divide one bill's quantity into several parts, pick numbers for each part when the
 * bill allows it, and submit the split as one request. The caller sets BillID, Qty,
 * IsEnableSelectID and BillType before showing the form, and Load reads them once to fill the
 * labels and to hide the select buttons or the second box. Parts are typed into two fixed boxes
 * plus boxes that Add appends and Delete removes from the end; listBox, listBtn and dicNos hold
 * the added boxes, their buttons and each box's picked numbers keyed by box name, and these stay
 * in step. Submit validates the parts, builds a semicolon-separated string of each quantity
 * followed by its picked numbers, and checks the total against Qty for the bill type. It then
 * sends the string through the service, whose callback is run on billForm's context;
 * IsButtonOKOrCancel tells the caller whether the split succeeded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using BillProtocol.Zenvovel.VO.BillRequestVO;
using BillProtocol.Zenvovel.VO.BillResponseVO;
using OwnDrawControl.Zenvovel.Control.MyButton;
using OwnDrawControl.Zenvovel.Control.MyPanel;
using OwnDrawControl.Zenvovel.Control.MyTextBox;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using SYSCommon.Library;
using ZenvovelDIYForm;
using BillService.Service;
using BillService;
using BillService.VO;
using BillView.Library;

namespace BillView.DialogForm
{
    /// <summary>
    /// 给仓单拆单的Form类
    /// </summary>
    public class SplitBillForm : MyForm
    {
        /// <summary>
        /// Used only by SpearateBill, which creates a new instance if this one is null.
        /// </summary>
        SpearateBillService spearateBillService = new SpearateBillService();

        //创建一个动态创建的textBox的集合
        List<TextBox> listBox = new List<TextBox>();
        //创建一个动态创建的button的集合
        List<Button> listBtn = new List<Button>();
        //创建字典保存，textBox的名字及相应的选号字符串。
        Dictionary<string, string> dicNos = new Dictionary<string, string>();
        /// <summary>
        /// Rebuilt on each select click from the dicNos entries of every box except the clicked
        /// one, then passed to SelectNumForm so numbers taken by other parts are known.
        /// </summary>
        string alreadySelectNum = string.Empty;

        /// <summary>
        /// Supplies the layout rectangles for SetLocation and the synchronization context for the
        /// result callback, and is passed on to SelectNumForm.
        /// </summary>
        BillForm billForm;              //供数据传递
        double txtSplitQty;             
        long billID;                    //仓单ID
        double qty;                     //仓单数量
        /// <summary>
        /// 0 shows the select-number buttons and requires whole-number parts; 1 hides them and
        /// allows up to two decimal places.
        /// </summary>
        short isEnableSelectID;         //是否允许选单
        /// <summary>
        /// 0 keeps both fixed boxes shown and needs the parts to add up to exactly Qty; 1 starts
        /// with one box and needs the parts to total strictly less than Qty.
        /// </summary>
        short billType;                 //仓单类型
        /// <summary>
        /// Becomes true only in SpearateBillResult after a successful response; Cancel and Escape
        /// set it to false before closing.
        /// </summary>
        bool isButtonOKOrCancel; //标志点击的是确定，还是取消。

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="billForm"></param>
        public SplitBillForm(BillForm billForm)
        {
            InitializeComponent();
            this.billForm = billForm;
            // Keeps this dialog from adding its own taskbar entry.
            ShowInTaskbar = false;
        }

        /// <summary>
        /// 窗体加载事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SplitBillForm_Load(object sender, EventArgs e)
        {
            // The properties must already be set, because Load reads them only this once. The
            // balance label starts at the full quantity because no parts have been entered yet.
            this.labCurBillIDValue.Text = this.BillID.ToString();
            this.labCommodityQtyValue.Text = this.Qty.ToString();
            this.labBalanceQtyValue.Text = this.Qty.ToString();
            // The resource key is built from the bill type, so type 0 reads "BillStyle0" and type
            // 1 reads "BillStyle1".
            this.lbBillTypeValue.Text = ReaderResourceObject.GetResourceString("BillStyle" + billType);
            SetColor();
            SetFont();
            // SetLocation runs before SetCotrolText, so the buttons are positioned before their
            // captions are replaced.
            SetLocation();
            SetCotrolText();
            // SetLocation has already hidden these for mode 1; hiding them again here leaves the
            // same result.
            if (isEnableSelectID == 1)
            {
                this.btnBill1.Visible = false;
                this.btnBill2.Visible = false;
            }
            // A type-1 bill starts with a single part; the first Add shows box 2 again instead of
            // creating a new box.
            if (billType == 1)
            {
                this.txtSplitBill2.Visible = false;
                this.btnBill2.Visible = false;
            }
        }

        /// <summary>
        /// 设置窗体及其子控件的位置
        /// </summary>
        private void SetLocation()
        {
            // The form takes its own size from the "SplitBillForm" entry, and its child controls
            // are scaled from the same group by the firm font scale factors.
            FormStyleConfig.SetControlWidthHeight(this, billForm.ControlsRectangle["SplitBillForm"]["SplitBillForm"]);
            FormStyleConfig.SetSubControlSize(this, billForm.ControlsRectangle["SplitBillForm"], FormStyleConfig.firmFontScaleX, FormStyleConfig.firmFontScaleY);
            // After scaling, each fixed select button is moved vertically so it lines up with the
            // text box on its row.
            this.btnBill1.Location = new Point(this.btnBill1.Location.X, FormStyleConfig.CalculateY(this.txtSplitBill1, this.btnBill1.Height)); ;
            this.btnBill2.Location = new Point(this.btnBill2.Location.X, FormStyleConfig.CalculateY(this.txtSplitBill2, this.btnBill2.Height));
            // Both scroll bars of pnlSplit get the shared style, because added rows can make the
            // panel scroll in either direction.
            DataGridViewHandle.SetScrollHStyle(this.pnlSplit);
            DataGridViewHandle.SetScrollVStyle(this.pnlSplit);
            if (isEnableSelectID == 1)
            {
                btnBill1.Visible = btnBill2.Visible = false;
            }
        }

        /// <summary>
        /// 设置窗体及其子控件的字体
        /// </summary>
        private void SetFont()
        {
            // Controls that do not set their own Font inherit this one; the boxes added later get
            // FourTeenFont explicitly.
            this.Font = BillFont.SixTeenFont;
        }

        /// <summary>
        /// 设置窗体及其子控件的颜色
        /// </summary>
        private void SetColor()
        {
            // The dialog header, content panels and panel border take their colours from the
            // shared colour set; buttons and boxes are styled through ControlColorSet.
            BackColor = SysColors.ShowDialogTopColor;
            this.MouseEnterBoxBackColor = SysColors.ScrollBarColor;
            TitleFontColor = SysColors.FormTopForColor;
            this.pnlSplitBill.BackColor = SysColors.ShowDialogContentColor;
            this.pnlSplitBill.ForeColor = SysColors.ForeColor;
            this.pnlSplit.BackColor = SysColors.ShowDialogContentColor;
            this.pnlSplit.ForeColor = SysColors.ForeColor;
            this.pnlSplit.BorderColor = SysColors.TextBoxBorderColor;
            ControlColorSet.SetColor(this.txtSplitBill1);
            ControlColorSet.SetColor(this.txtSplitBill2);
            ControlColorSet.SetColor(this.btnBill1);
            ControlColorSet.SetColor(this.btnBill2);
            //设置 添加按钮 的样式
            this.btnAdd.BackColor = SysColors.SelectButtonBackColor;
            // Add uses the select-button colours and Delete uses the refresh-button colours, so
            // the two are easy to tell apart.
            this.btnAdd.ForeColor = SysColors.ButtonForeColor;
            this.btnAdd.FlatAppearance.MouseOverBackColor = SysColors.SelectButtonMouseMoveBackColor;
            this.btnAdd.FlatAppearance.MouseDownBackColor = SysColors.SelectButtonBackColor;
            //设置 删除按钮 的样式
            this.btnDelete.BackColor = SysColors.RefreshButtonBackColor;
            this.btnDelete.ForeColor = SysColors.ButtonForeColor;
            this.btnDelete.FlatAppearance.MouseOverBackColor = SysColors.RefreshButtonMouseMoveBackColor;
            this.btnDelete.FlatAppearance.MouseDownBackColor = SysColors.RefreshButtonBackColor;
            ControlColorSet.SetSureButtonColor(this.btnSubmit);
            ControlColorSet.SetCancelButtonColor(this.btnCancel);
        }

        /// <summary>
        /// 设置窗体及其子控件的内容为各个资源文件中相应的值
        /// </summary>
        private void SetCotrolText()
        {
            // Every caption comes from the resource file, so the designer's Chinese texts are
            // replaced at load time.
            Text = ReaderResourceObject.GetResourceString("Split");
            this.labCurBillID.Text = ReaderResourceObject.GetResourceString("labCurBillID");
            this.labCommodityQty.Text = ReaderResourceObject.GetResourceString("labCommodityQty");
            this.labSplitBill.Text = ReaderResourceObject.GetResourceString("labSplitBill");
            this.btnAdd.Text = ReaderResourceObject.GetResourceString("Add");
            this.btnDelete.Text = ReaderResourceObject.GetResourceString("Delete");
            this.btnSubmit.Text = ReaderResourceObject.GetResourceString("Submit");
            this.btnCancel.Text = ReaderResourceObject.GetResourceString("btnCancel");
            // Both fixed select buttons share one caption; the buttons added later read the same
            // key in btnAdd_Click.
            this.btnBill1.Text = this.btnBill2.Text = ReaderResourceObject.GetResourceString("SelectNum");

            // This icon is also shown in the message boxes that pass this.Icon, in
            // button_MouseClick and in the submit confirmation.
            this.Icon = SYSCommon.CommonMemoryData.GetInstance().SysConfigInfo.SysIcon;
        }

        /// <summary>
        /// 处理工具条按钮Click事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Tells the caller that nothing was split.
            isButtonOKOrCancel = false;
            this.Close();
        }

        /// <summary>
        /// 增加拆单对象
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The first branch applies only to a type-1 bill whose second box is hidden. It shows
            // box 2, and its button when IsEnableSelectID is 0, and it creates no control.
            if (billType == 1 && (!this.txtSplitBill2.Visible))
            {
                //设置用于拆单的textBox控件
                this.txtSplitBill2.Visible = true;
                if (isEnableSelectID == 0)
                {
                    this.btnBill2.Visible = true;
                }
            }
            else
            {
                MyTextBox mbox = new MyTextBox();
                mbox.Size = txtSplitBill1.Size;
                ControlColorSet.SetColor(mbox);
                mbox.Font = BillFont.FourTeenFont;
                // The new box goes one row below the last box. The row step is the gap between the
                // two fixed boxes; with the designer positions 1 and 22 the step is 21, so the
                // first added box sits at Y=43 and the next at Y=64.
                mbox.Location = new Point(txtSplitBill1.Location.X, (listBox.Count == 0 ? txtSplitBill2.Location.Y : listBox[listBox.Count - 1].Location.Y) + (txtSplitBill2.Location.Y - txtSplitBill1.Location.Y));
                mbox.BorderStyle = BorderStyle.FixedSingle;
                // Dynamic names start at txtSplitBill3 after the two fixed boxes. Names come from
                // the current count, so after a Delete the next Add reuses the freed name.
                mbox.Name = "txtSplitBill" + (listBox.Count + 3).ToString();
                // The added box gets the same handlers as the fixed boxes, so its input is
                // filtered and the balance is recomputed when it loses focus.
                mbox.TextChanged += new EventHandler(textBox_TextChanged);
                mbox.Leave += new EventHandler(txtSplitBill1_Leave);
                listBox.Add(mbox);
                this.pnlSplit.Controls.Add(mbox);
                //如果不允许选号，动态生成按钮并进行相应的初始化
                if (this.IsEnableSelectID == 0)
                {
                    // Buttons are created only in mode 0. In that mode listBtn[i] belongs to
                    // listBox[i], and button_MouseClick depends on this shared index.
                    ZenvovelButton btn = new ZenvovelButton();
                    btn.Size = this.btnBill1.Size;
                    btn.Location = new Point(this.btnBill1.Location.X, FormStyleConfig.CalculateY(listBox[listBox.Count - 1], btn.Height));
                    ControlColorSet.SetColor(btn);
                    btn.Font = BillFont.FourTeenFont;
                    btn.Click += new EventHandler(button_MouseClick);
                    // The button number follows the same count + 3 rule as the box, so btnBill3
                    // pairs with txtSplitBill3.
                    btn.Name = "btnBill" + (listBtn.Count + 3).ToString();
                    btn.Text = ReaderResourceObject.GetResourceString("SelectNum");
                    listBtn.Add(btn);
                    this.pnlSplit.Controls.Add(btn);
                }
            }
        }

        /// <summary>
        /// 动态生成的textbox输入控制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_TextChanged(object sender, EventArgs e)
        {
            // Handles every split box, the fixed ones and the added ones.
            TextBox mbo = sender as TextBox;
            // The pattern accepts an integer with no leading zero, such an integer followed by a
            // dot and up to two digits, a lone 0, "0." and 0 followed by a dot and up to two
            // digits.
            Regex regex = new Regex("^([1-9]|[1-9]\\d*|[1-9]\\d*\\.\\d{0,2}|0|0\\.|0\\.\\d{0,2})$");
            // Characters are dropped from the end until the text matches or is empty. For example,
            // "12.345" becomes "12.34", "007" becomes "0", and "abc" becomes empty. Each
            // assignment raises TextChanged again, and the nested call finds matching text and
            // does nothing.
            while (!string.IsNullOrEmpty(mbo.Text.ToString()) && !regex.IsMatch(mbo.Text.ToString()))
            {
                mbo.Text = mbo.Text.Substring(0, mbo.Text.Length - 1);
                // The caret moves to the end so typing goes on after the trimmed text.
                mbo.SelectionStart = mbo.Text.Length;
            }
        }

        //动态生成的button的事件
        private void button_MouseClick(object sender, EventArgs e)
        {
            // Handles the two fixed select buttons and every added one, and finds the box paired
            // with the clicked button.
            ZenvovelButton btn = (ZenvovelButton)sender;
            TextBox txtBox = new TextBox();
            bool flag = false;
            // An added button is matched by name in listBtn, and its box is taken from listBox at
            // the same index.
            for (int i = 0; i < listBtn.Count; i++)
            {
                if (btn.Name == listBtn[i].Name)
                {
                    flag = true;
                    txtBox = listBox[i];
                    break;
                }
            }
            // The fixed buttons are not in listBtn, so they are matched by name to their fixed
            // boxes.
            if (btn.Name == this.btnBill1.Name)
            {
                flag = true;
                txtBox = this.txtSplitBill1;
            }
            if (btn.Name == this.btnBill2.Name)
            {
                flag = true;
                txtBox = this.txtSplitBill2;
            }

            // A button that matches no box is ignored.
            if (!flag) return;

            // The number picker opens only after the paired box has a nonzero quantity, because
            // that quantity is passed to it as SplitQty.
            if (string.IsNullOrEmpty(txtBox.Text))
            {
                MyMessageBox.Show("拆单数量不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, this.Icon);
                txtBox.Focus();
                return;
            }
            if (UtilCommon.ConvertType.StrToDouble(txtBox.Text, 0) == 0)    //如果拆单数量输入为0，点选号按钮则提示
            {
                MyMessageBox.Show("拆单数量不能为0", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, this.Icon);
                txtBox.Focus();
                return;
            }
            string clickBtnName = btn.Name;

            SelectNumForm selectNumForm = new SelectNumForm(billForm);
            selectNumForm.SplitQty = UtilCommon.ConvertType.StrToDouble(txtBox.Text, 0);
            // Numbers picked for every other part are passed in with each pick.
            alreadySelectNum = string.Empty;
            // The numbers are joined with no separator. For example, with picks A for box 1, B for
            // box 2 and C for box 3, clicking the button of box 2 passes "AC".
            foreach (KeyValuePair<string, string> pair in dicNos)
            {
                if (pair.Key != txtBox.Name)
                {
                    alreadySelectNum += pair.Value;
                }
            }
            selectNumForm.AlreadySelectNum = alreadySelectNum;
            // If this box already has a pick, it is passed back to the picker as SelectNum.
            if (dicNos.ContainsKey(txtBox.Name))
            {
                selectNumForm.SelectNum = dicNos[txtBox.Name];
            }
            selectNumForm.BillID = this.BillID;
            selectNumForm.StartPosition = FormStartPosition.CenterParent;
            // The dialog is modal, so SelectNum is read only after the picker closes.
            selectNumForm.ShowDialog();
            // This adds the latest pick; the list is rebuilt from dicNos before the next pick.
            alreadySelectNum += selectNumForm.SelectNum;

            //将选号结果保存至字典中，如果已有此文本框的名称，则修改为最近一次选号结果
            foreach (TextBox tbox in listBox)
            {
                // The box is found by comparing its name with the name of the clicked button's box.
                if (tbox.Name == txtBox.Name)
                {
                    // A later pick replaces the earlier one for the same box, so each box keeps at
                    // most one entry.
                    if (dicNos.ContainsKey(tbox.Name))
                    {
                        dicNos[tbox.Name] = selectNumForm.SelectNum;
                    }
                    else
                    {
                        dicNos.Add(tbox.Name, selectNumForm.SelectNum);
                    }
                }
            }
            // The fixed boxes are not in listBox, so their picks are stored here under their own
            // names.
            if (this.txtSplitBill1.Name == txtBox.Name)
            {
                if (dicNos.ContainsKey(this.txtSplitBill1.Name))
                {
                    dicNos[this.txtSplitBill1.Name] = selectNumForm.SelectNum;
                }
                else
                {
                    dicNos.Add(this.txtSplitBill1.Name, selectNumForm.SelectNum);
                }
            }
            if (this.txtSplitBill2.Name == txtBox.Name)
            {
                if (dicNos.ContainsKey(this.txtSplitBill2.Name))
                {
                    dicNos[this.txtSplitBill2.Name] = selectNumForm.SelectNum;
                }
                else
                {
                    dicNos.Add(this.txtSplitBill2.Name, selectNumForm.SelectNum);
                }
            }
        }

        /// <summary>
        /// 删除拆单对象
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Only the last added box is removed, so the names of the remaining boxes stay
            // numbered without gaps from 3. Its picked numbers leave dicNos with it.
            if (listBox.Count > 0)
            {
                dicNos.Remove(listBox[listBox.Count - 1].Name);
                this.pnlSplit.Controls.Remove(listBox[listBox.Count - 1]);
                listBox.RemoveAt(listBox.Count - 1);
                if (IsEnableSelectID == 0)
                {
                    // A paired button exists only in mode 0, so only then is the last button
                    // removed.
                    this.pnlSplit.Controls.Remove(listBtn[listBtn.Count - 1]);
                    listBtn.RemoveAt(listBtn.Count - 1);
                }
            }
            else
            {
                // With no added boxes left, Delete on a type-1 bill clears and hides box 2. A
                // type-0 bill always keeps both fixed boxes.
                if (billType == 1 && this.txtSplitBill2.Visible)
                {
                    this.txtSplitBill2.Clear();
                    this.txtSplitBill2.Visible = false;
                    this.btnBill2.Visible = false;
                }
            }
            // The balance is recomputed after every Delete. The handler reads no arguments, so
            // passing nulls is enough.
            txtSplitBill1_Leave(null, null);
        }

        /// <summary>
        /// 验证数据
        /// </summary>
        private bool CheckData()
        {
            // The checks run in a fixed order and stop at the first failure, which shows a message
            // and focuses the box concerned. The order is: empty box 1 and 2, zero in box 1 and 2,
            // the decimal rules for the mode, then each added box.
            bool flag = true;
            if (string.IsNullOrEmpty(this.txtSplitBill1.Text.Trim()))
            {
                MyMessageBox.Show(ReaderResourceObject.GetResourceString("SplitBillNumNotNull"),
                     ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK,
                     BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon") as Icon);
                flag = false;
                this.txtSplitBill1.Focus();
                return flag;
            }
            // Box 2 is required whenever it is shown, which is always for bill type 0.
            if (string.IsNullOrEmpty(this.txtSplitBill2.Text.Trim()) && this.txtSplitBill2.Visible)
            {
                MyMessageBox.Show(ReaderResourceObject.GetResourceString("SplitBillNumNotNull"),
                     ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK,
                     BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon") as Icon);
                flag = false;
                this.txtSplitBill2.Focus();
                return flag;
            }
            // A zero value fails here; an empty value has already been caught by the checks above.
            if (UtilCommon.ConvertType.StrToDecimal(this.txtSplitBill1.Text.Trim()) == 0)
            {
                MyMessageBox.Show("拆单数量不能为0",
                   ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK,
                   BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon") as Icon);
                flag = false;
                this.txtSplitBill1.Focus();
                return flag;
            }
            if (UtilCommon.ConvertType.StrToDecimal(this.txtSplitBill2.Text.Trim()) == 0 && this.txtSplitBill2.Visible)
            {
                MyMessageBox.Show("拆单数量不能为0",
                 ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK,
                 BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon") as Icon);
                flag = false;
                this.txtSplitBill2.Focus();
                return flag;
            }
            // In mode 0 any dot is rejected, including the "5." form that the input filter allows.
            if (this.IsEnableSelectID == 0 && this.txtSplitBill1.Text.Trim().Contains("."))
            {
                MyMessageBox.Show("品种支持选号，拆单数量不能为小数",
                 ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK,
                 BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon") as Icon);
                flag = false;
                this.txtSplitBill1.Focus();
                return flag;
            }
            if (this.IsEnableSelectID == 0 && this.txtSplitBill2.Text.Trim().Contains(".") && this.txtSplitBill2.Visible)
            {
                MyMessageBox.Show("品种支持选号，拆单数量不能为小数",
                 ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK,
                 BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon") as Icon);
                flag = false;
                this.txtSplitBill2.Focus();
                return flag;
            }
            // In mode 1 the part after the first dot may have at most two digits. For example,
            // "3.456" splits into "3" and "456", which has 3 digits and is rejected.
            if (this.IsEnableSelectID == 1 && this.txtSplitBill1.Text.Trim().Contains("."))
            {
                string[] ttem = this.txtSplitBill1.Text.Trim().Split('.');
                if (ttem != null && ttem[1].Length > 2)
                {
                    MyMessageBox.Show("拆单数量小数位数不能超过2位",
                     ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK,
                     BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon") as Icon);
                    flag = false;
                    this.txtSplitBill1.Focus();
                    return flag;
                }
            }
            if (this.IsEnableSelectID == 1 && this.txtSplitBill2.Text.Trim().Contains(".") && this.txtSplitBill2.Visible)
            {
                string[] ttem = this.txtSplitBill2.Text.Trim().Split('.');
                if (ttem != null && ttem[1].Length > 2)
                {
                    MyMessageBox.Show("拆单数量小数位数不能超过2位",
                     ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK,
                     BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon") as Icon);
                    flag = false;
                    this.txtSplitBill2.Focus();
                    return flag;
                }
            }
            // For the added boxes, a break sets flag to false, leaves the loop and goes on to the
            // return below.
            if (listBox.Count > 0)  //如果有动态生成的拆单文本框
            {
                for (int i = 0; i < listBox.Count; i++)
                {
                    TextBox txtBox = listBox[i];
                    if (string.IsNullOrEmpty(txtBox.Text.Trim()))
                    {
                        MyMessageBox.Show(ReaderResourceObject.GetResourceString("SplitBillNumNotNull"),
                              ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK,
                              BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon") as Icon);
                        flag = false;
                        txtBox.Focus();
                        break;
                    }
                    if (UtilCommon.ConvertType.StrToDecimal(txtBox.Text.Trim()) == 0)
                    {
                        MyMessageBox.Show("拆单数量不能为0",
                     ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK,
                     BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon") as Icon);
                        flag = false;
                        txtBox.Focus();
                        break;
                    }
                    if (this.IsEnableSelectID == 0 && txtBox.Text.Trim().Contains("."))
                    {
                        MyMessageBox.Show("品种支持选号，拆单数量不能为小数",
                         ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK,
                         BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon") as Icon);
                        flag = false;
                        txtBox.Focus();
                        break;
                    }
                    if (this.IsEnableSelectID == 1 && this.txtSplitBill1.Text.Trim().Contains("."))
                    {
                        string[] ttem = this.txtSplitBill1.Text.Trim().Split('.');
                        if (ttem != null && ttem[1].Length > 2)
                        {
                            MyMessageBox.Show("拆单数量小数位数不能超过2位",
                             ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK,
                             BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon") as Icon);
                            flag = false;
                            this.txtSplitBill1.Focus();
                            return flag;
                        }
                    }
                }
            }
            // Reaching this point with flag still true means every visible box passed.
            return flag;
        }

        /// <summary>
        /// 验证数据
        /// </summary>
        private bool CheckDatao()
        {
            bool flag = true;
            if (string.IsNullOrEmpty(this.txtSplitBill1.Text.Trim()) || (string.IsNullOrEmpty(this.txtSplitBill2.Text.Trim())
                && billType == 0))
            {
                MyMessageBox.Show(ReaderResourceObject.GetResourceString("SplitBillNumNotNull"),
                     ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK,
                     BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon") as Icon);
                flag = false;
                return flag;
            }
            if (IsEnableSelectID == 1)
            {
                if (UtilCommon.ConvertType.StrToDouble(this.txtSplitBill1.Text.Trim(), 0) == 0
                       || UtilCommon.ConvertType.StrToDouble(this.txtSplitBill2.Text.Trim(), 0) == 0)
                {
                    MyMessageBox.Show(ReaderResourceObject.GetResourceString("SplitBillNumError"),
                         ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK,
                         BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon") as Icon);
                    flag = false;
                    return flag;
                }
            }
            if (listBox.Count > 0)  //如果有动态生成的拆单文本框
            {
                bool j = true;
                for (int i = 0; i < listBox.Count; i++)
                {
                    TextBox txtBox = listBox[i];
                    if (isEnableSelectID == 0)     //是否允许选单
                    {
                        if (!string.IsNullOrEmpty(txtBox.Text.Trim()))
                        {
                            continue;
                        }
                        j = false;
                        break;
                    }
                    else if (IsEnableSelectID == 1)
                    {
                        if (UtilCommon.ConvertType.StrToDouble(txtBox.Text.Trim(), 0) == 0 || string.IsNullOrEmpty(txtBox.Text.Trim()))
                        {
                            j = false;
                            break;
                        }
                    }
                }
                if (!j)
                {
                    MyMessageBox.Show(ReaderResourceObject.GetResourceString("SplitBillNumNotNull"),
                         ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK,
                         BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon") as Icon);
                    flag = false;
                    return flag;
                }
            }
            return flag;
        }

        /// <summary>
        /// 拆单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            if (!CheckData())
            {
                return;
            }
            // Only quantities are summed, while the string also carries each part's picked
            // numbers.
            decimal totalSplitQty = 0;
            StringBuilder sb = new StringBuilder();
            // Each part adds its quantity text, then its picks if any, then ";".
            sb.Append(this.txtSplitBill1.Text);
            if (dicNos.ContainsKey(txtSplitBill1.Name))
            {
                sb.Append(dicNos[txtSplitBill1.Name]);
            }
            sb.Append(";");
            totalSplitQty += UtilCommon.ConvertType.StrToDecimal(this.txtSplitBill1.Text, 0);
            // A hidden box 2 adds nothing to the string or the total.
            if (this.txtSplitBill2.Visible)
            {
                sb.Append(this.txtSplitBill2.Text);
                if (dicNos.ContainsKey(txtSplitBill2.Name))
                {
                    sb.Append(dicNos[txtSplitBill2.Name]);
                }
                sb.Append(";");
                totalSplitQty += UtilCommon.ConvertType.StrToDecimal(this.txtSplitBill2.Text, 0);
            }
            if (listBox.Count > 0)  //如果有动态生成的拆单文本框
            {
                for (int i = 0; i < listBox.Count; i++)
                {
                    TextBox txtBox = listBox[i];
                    sb.Append(txtBox.Text);
                    if (dicNos.ContainsKey(txtBox.Name))
                    {
                        sb.Append(dicNos[txtBox.Name]);
                    }
                    sb.Append(";");
                    totalSplitQty += UtilCommon.ConvertType.StrToDecimal(txtBox.Text);
                }
            }
            // For example, with Qty 8, a type-0 bill accepts the parts 3 and 5 and rejects 3 and
            // 4. A type-1 bill accepts 3 and 4 and rejects 3 and 5 because 8 is not less than 8.
            if (this.BillType == 0)
            {
                // The decimal total is cast to double so it can be compared with Qty, which is a
                // double.
                if ((double)totalSplitQty != this.Qty)
                {
                    MyMessageBox.Show("普通仓单拆单总数量应等于仓单数量！",
                     ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK,
                     BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon") as Icon);
                    return;
                }
            }
            else if (this.BillType == 1)
            {
                if ((double)totalSplitQty >= this.Qty)
                {
                    MyMessageBox.Show("库存仓单拆单总数量应小于仓单数量！",
                     ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK,
                     BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon") as Icon);
                    return;
                }
            }
            string splitBillQty;
            if (string.IsNullOrEmpty(sb.ToString()))
            {
                splitBillQty = string.Empty;
            }
            else
            {
                // The trailing ";" is cut off. For example, box 1 "3" with pick X and box 2 "5"
                // with no pick give "3X;5;", which becomes "3X;5".
                splitBillQty = sb.ToString().Remove(sb.ToString().Length - 1);
            }
            // The request is sent only after the user confirms; choosing Cancel leaves the form
            // open with its entries unchanged.
            if (MyMessageBox.Show("您确定要拆" + this.BillID + "号仓单吗？", "提示",
                       MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, this.Icon)
               == DialogResult.OK)
            {
                this.SpearateBill(splitBillQty);
            }
        }

        /// <summary>
        /// 拆单请求
        /// </summary>
        /// <param name="splitBillQty"></param>
        private void SpearateBill(string splitBillQty)
        {
            // The result comes back through FillSpearateBillCallback, not as a return value.
            WaitCallback FillCallback = new WaitCallback(FillSpearateBillCallback);
            SpearateBillConditionVO conditionVO = new SpearateBillConditionVO();
            conditionVO.BilID = this.BillID;
            conditionVO.SplitBillQty = splitBillQty;
            if (spearateBillService == null)
            {
                spearateBillService = new SpearateBillService();
            }
            // Only exceptions raised while starting the request are logged here. The server's
            // answer is judged in SpearateBillResult.
            try
            {
                spearateBillService.SpearateBillByAsync(conditionVO, FillCallback);
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error("拆单出错，错误原因为：" + ex.Message);
            }
        }

        /// <summary>
        /// 请求拆单异步回调
        /// </summary>
        /// <param name="o"></param>
        private void FillSpearateBillCallback(object o)
        {
            // The callback may run off the UI thread. Send runs SpearateBillResult on billForm's
            // context and waits for it to finish, so the form's controls are touched on that
            // context.
            SendOrPostCallback callback = new SendOrPostCallback(SpearateBillResult);
            billForm.synchronizationContest.Send(callback, o);
        }

        /// <summary>
        /// 拆单结果
        /// </summary>
        /// <param name="o"></param>
        private void SpearateBillResult(object o)
        {
            SpearateBillResponseVO spearateBillResponseVO = (SpearateBillResponseVO)o;
            // RetCode >= 0 counts as success. A null response or a negative code shows the failure
            // message and leaves the form open for another try.
            if (spearateBillResponseVO != null && spearateBillResponseVO.Result.RetCode >= 0)
            {
                this.isButtonOKOrCancel = true;
                MyMessageBox.Show(ReaderResourceObject.GetResourceString("BillID") + this.billID
                    + ReaderResourceObject.GetResourceString("SplitBillSucess"),
                   ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                   BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon") as Icon);
                // The flag is set before Close, so the caller reads true once the dialog returns.
                this.Close();
            }
            else
            {
                MyMessageBox.Show(ReaderResourceObject.GetResourceString("BillID") + this.billID
                   + ReaderResourceObject.GetResourceString("SplitBillFailue"),
                   ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, MessageBoxIcon.Error,
                   BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon") as Icon);
            }
        }

        /// <summary>
        /// 窗体的事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SplitBillForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape reaches this form even while a child control has focus.
            Keys key = e.KeyCode;
            switch (key)
            {
                case Keys.Escape:
                    this.isButtonOKOrCancel = false;
                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// Read in Load for the ID label and sent as the bill ID of the request.
        /// </summary>
        public long BillID
        {
            get { return billID; }
            set { billID = value; }
        }

        /// <summary>
        /// Sets the starting value of the commodity and balance labels; the balance is later
        /// computed from the commodity label text, not from this field.
        /// </summary>
        public double Qty
        {
            get { return qty; }
            set { qty = value; }
        }

        public short IsEnableSelectID
        {
            get { return isEnableSelectID; }
            set { isEnableSelectID = value; }
        }

        public short BillType
        {
            get { return billType; }
            set { billType = value; }
        }

        /// <summary>
        /// The caller reads this after the dialog closes to learn whether the split was accepted.
        /// </summary>
        public bool IsButtonOKOrCancel
        {
            get { return isButtonOKOrCancel; }
            set { isButtonOKOrCancel = value; }
        }

        /// <summary>
        /// 绘制Panel边框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SplitBillForm_Paint(object sender, PaintEventArgs e)
        {
            // Draws a one-pixel frame just outside pnlSplit on pnlSplitBill, in the parent's
            // coordinates. With the designer values of (144,192) and size 224x182, the rectangle
            // is (143,191,225,183), with edges at x 143 and 368 and at y 191 and 374.
            this.pnlSplitBill.CreateGraphics().DrawRectangle(new Pen(new SolidBrush(SysColors.BillPanelBorderColor)), new Rectangle(this.pnlSplit.Location.X - 1, this.pnlSplit.Location.Y - 1, this.pnlSplit.Width + 1, this.pnlSplit.Height + 1));
        }

        /// <summary>
        /// 失去焦点时，改变“剩余数量”
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSplitBill1_Leave(object sender, EventArgs e)
        {
            // Every split box's Leave and Delete share this handler. The starting amount is read
            // from the commodity label, which Load filled from Qty.
            decimal totalOldSplitQty = UtilCommon.ConvertType.StrToDecimal(this.labCommodityQtyValue.Text, 0);
            decimal txtBox1SplitQty = UtilCommon.ConvertType.StrToDecimal(this.txtSplitBill1.Text, 0);
            decimal txtBox2SplitQty = 0;
            // A hidden box 2 is not subtracted, even if its text was not cleared.
            if (this.txtSplitBill2.Visible)
            {
                txtBox2SplitQty = UtilCommon.ConvertType.StrToDecimal(this.txtSplitBill2.Text, 0);
            }
            decimal listBoxSplitQty = 0;
            if (listBox != null && listBox.Count > 0)
            {
                foreach (TextBox tbox in listBox)
                {
                    listBoxSplitQty += UtilCommon.ConvertType.StrToDecimal(tbox.Text, 0);
                }
            }
            decimal newSplitQty = totalOldSplitQty - txtBox1SplitQty - txtBox2SplitQty - listBoxSplitQty;

            // The displayed balance never goes below zero. With Qty 8, parts of 3 and 2.5 show
            // 2.5, and parts of 5 and 4 give -1, which shows as 0.
            if (newSplitQty <= 0)
            {
                newSplitQty = 0;
            }
            this.labBalanceQtyValue.Text = newSplitQty.ToString();
        }

        /// <summary>
        /// 资源清理
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only for an explicit Dispose, and only if it
            // was created.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlSplitBill = new System.Windows.Forms.Panel();
            this.labBalanceQtyValue = new System.Windows.Forms.Label();
            this.labBalanceQty = new System.Windows.Forms.Label();
            this.lbBillTypeValue = new System.Windows.Forms.Label();
            this.lbBillType = new System.Windows.Forms.Label();
            this.btnCancel = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnSubmit = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnDelete = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnAdd = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.pnlSplit = new OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel();
            this.btnBill2 = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnBill1 = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.txtSplitBill2 = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.txtSplitBill1 = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.labCommodityQtyValue = new System.Windows.Forms.Label();
            this.labCurBillIDValue = new System.Windows.Forms.Label();
            this.labSplitBill = new System.Windows.Forms.Label();
            this.labCommodityQty = new System.Windows.Forms.Label();
            this.labCurBillID = new System.Windows.Forms.Label();
            this.pnlSplitBill.SuspendLayout();
            this.pnlSplit.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSplitBill
            // 
            this.pnlSplitBill.Controls.Add(this.labBalanceQtyValue);
            this.pnlSplitBill.Controls.Add(this.labBalanceQty);
            this.pnlSplitBill.Controls.Add(this.lbBillTypeValue);
            this.pnlSplitBill.Controls.Add(this.lbBillType);
            this.pnlSplitBill.Controls.Add(this.btnCancel);
            this.pnlSplitBill.Controls.Add(this.btnSubmit);
            this.pnlSplitBill.Controls.Add(this.btnDelete);
            this.pnlSplitBill.Controls.Add(this.btnAdd);
            this.pnlSplitBill.Controls.Add(this.pnlSplit);
            this.pnlSplitBill.Controls.Add(this.labCommodityQtyValue);
            this.pnlSplitBill.Controls.Add(this.labCurBillIDValue);
            this.pnlSplitBill.Controls.Add(this.labSplitBill);
            this.pnlSplitBill.Controls.Add(this.labCommodityQty);
            this.pnlSplitBill.Controls.Add(this.labCurBillID);
            this.pnlSplitBill.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSplitBill.Location = new System.Drawing.Point(0, 26);
            this.pnlSplitBill.Name = "pnlSplitBill";
            this.pnlSplitBill.Size = new System.Drawing.Size(445, 432);
            this.pnlSplitBill.TabIndex = 9;
            // 
            // labBalanceQtyValue
            // 
            this.labBalanceQtyValue.AutoSize = true;
            this.labBalanceQtyValue.Location = new System.Drawing.Point(216, 150);
            this.labBalanceQtyValue.Name = "labBalanceQtyValue";
            this.labBalanceQtyValue.Size = new System.Drawing.Size(29, 12);
            this.labBalanceQtyValue.TabIndex = 12;
            this.labBalanceQtyValue.Text = "8.00";
            // 
            // labBalanceQty
            // 
            this.labBalanceQty.AutoSize = true;
            this.labBalanceQty.Location = new System.Drawing.Point(142, 150);
            this.labBalanceQty.Name = "labBalanceQty";
            this.labBalanceQty.Size = new System.Drawing.Size(53, 12);
            this.labBalanceQty.TabIndex = 11;
            this.labBalanceQty.Text = "剩余数量";
            // 
            // lbBillTypeValue
            // 
            this.lbBillTypeValue.AutoSize = true;
            this.lbBillTypeValue.Location = new System.Drawing.Point(216, 86);
            this.lbBillTypeValue.Name = "lbBillTypeValue";
            this.lbBillTypeValue.Size = new System.Drawing.Size(53, 12);
            this.lbBillTypeValue.TabIndex = 8;
            this.lbBillTypeValue.Text = "普通仓单";
            // 
            // lbBillType
            // 
            this.lbBillType.AutoSize = true;
            this.lbBillType.Location = new System.Drawing.Point(130, 86);
            this.lbBillType.Name = "lbBillType";
            this.lbBillType.Size = new System.Drawing.Size(53, 12);
            this.lbBillType.TabIndex = 7;
            this.lbBillType.Text = "仓单类型";
            // 
            // btnCancel
            // 
            this.btnCancel.Angle = 0;
            this.btnCancel.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnCancel.BrushColorTop = System.Drawing.Color.Blue;
            this.btnCancel.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.FilletRadius = 2;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.IsSpecialBackColor = false;
            this.btnCancel.Location = new System.Drawing.Point(340, 395);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Style = OwnDrawControl.ControlStyleEnum.MinButton;
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Angle = 0;
            this.btnSubmit.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnSubmit.BrushColorTop = System.Drawing.Color.Blue;
            this.btnSubmit.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnSubmit.FilletRadius = 2;
            this.btnSubmit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSubmit.IsSpecialBackColor = false;
            this.btnSubmit.Location = new System.Drawing.Point(236, 395);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(75, 23);
            this.btnSubmit.Style = OwnDrawControl.ControlStyleEnum.MinButton;
            this.btnSubmit.TabIndex = 6;
            this.btnSubmit.Text = "提交";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Angle = 0;
            this.btnDelete.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnDelete.BrushColorTop = System.Drawing.Color.Blue;
            this.btnDelete.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnDelete.FilletRadius = 2;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.IsSpecialBackColor = false;
            this.btnDelete.Location = new System.Drawing.Point(132, 395);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.Style = OwnDrawControl.ControlStyleEnum.MinButton;
            this.btnDelete.TabIndex = 6;
            this.btnDelete.Text = "减";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Angle = 0;
            this.btnAdd.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnAdd.BrushColorTop = System.Drawing.Color.Blue;
            this.btnAdd.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnAdd.FilletRadius = 2;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.IsSpecialBackColor = false;
            this.btnAdd.Location = new System.Drawing.Point(28, 395);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.Style = OwnDrawControl.ControlStyleEnum.MinButton;
            this.btnAdd.TabIndex = 6;
            this.btnAdd.Text = "加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // pnlSplit
            // 
            this.pnlSplit.Alpha = ((byte)(255));
            this.pnlSplit.AutoScroll = true;
            this.pnlSplit.BorderColor = System.Drawing.Color.Empty;
            this.pnlSplit.BorderWidth = 0;
            this.pnlSplit.Controls.Add(this.btnBill2);
            this.pnlSplit.Controls.Add(this.btnBill1);
            this.pnlSplit.Controls.Add(this.txtSplitBill2);
            this.pnlSplit.Controls.Add(this.txtSplitBill1);
            this.pnlSplit.Location = new System.Drawing.Point(144, 192);
            this.pnlSplit.MouseMoveColor = System.Drawing.Color.Empty;
            this.pnlSplit.Name = "pnlSplit";
            this.pnlSplit.Size = new System.Drawing.Size(224, 182);
            this.pnlSplit.TabIndex = 5;
            // 
            // btnBill2
            // 
            this.btnBill2.Angle = 0;
            this.btnBill2.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnBill2.BrushColorTop = System.Drawing.Color.Blue;
            this.btnBill2.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnBill2.FilletRadius = 2;
            this.btnBill2.IsSpecialBackColor = false;
            this.btnBill2.Location = new System.Drawing.Point(103, 22);
            this.btnBill2.Name = "btnBill2";
            this.btnBill2.Size = new System.Drawing.Size(75, 21);
            this.btnBill2.Style = OwnDrawControl.ControlStyleEnum.MinButton;
            this.btnBill2.TabIndex = 2;
            this.btnBill2.Text = "选号";
            this.btnBill2.UseVisualStyleBackColor = true;
            this.btnBill2.Click += new System.EventHandler(this.button_MouseClick);
            // 
            // btnBill1
            // 
            this.btnBill1.Angle = 0;
            this.btnBill1.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnBill1.BrushColorTop = System.Drawing.Color.Blue;
            this.btnBill1.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnBill1.FilletRadius = 2;
            this.btnBill1.IsSpecialBackColor = false;
            this.btnBill1.Location = new System.Drawing.Point(103, 1);
            this.btnBill1.Name = "btnBill1";
            this.btnBill1.Size = new System.Drawing.Size(75, 21);
            this.btnBill1.Style = OwnDrawControl.ControlStyleEnum.MinButton;
            this.btnBill1.TabIndex = 2;
            this.btnBill1.Text = "选号";
            this.btnBill1.UseVisualStyleBackColor = true;
            this.btnBill1.Click += new System.EventHandler(this.button_MouseClick);
            // 
            // txtSplitBill2
            // 
            this.txtSplitBill2.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtSplitBill2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSplitBill2.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.Byte;
            this.txtSplitBill2.Location = new System.Drawing.Point(0, 22);
            this.txtSplitBill2.Name = "txtSplitBill2";
            this.txtSplitBill2.Size = new System.Drawing.Size(100, 21);
            this.txtSplitBill2.TabIndex = 1;
            this.txtSplitBill2.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.txtSplitBill2.Leave += new System.EventHandler(this.txtSplitBill1_Leave);
            // 
            // txtSplitBill1
            // 
            this.txtSplitBill1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtSplitBill1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSplitBill1.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.Byte;
            this.txtSplitBill1.Location = new System.Drawing.Point(0, 1);
            this.txtSplitBill1.Name = "txtSplitBill1";
            this.txtSplitBill1.Size = new System.Drawing.Size(100, 21);
            this.txtSplitBill1.TabIndex = 0;
            this.txtSplitBill1.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.txtSplitBill1.Leave += new System.EventHandler(this.txtSplitBill1_Leave);
            // 
            // labCommodityQtyValue
            // 
            this.labCommodityQtyValue.AutoSize = true;
            this.labCommodityQtyValue.Location = new System.Drawing.Point(228, 114);
            this.labCommodityQtyValue.Name = "labCommodityQtyValue";
            this.labCommodityQtyValue.Size = new System.Drawing.Size(29, 12);
            this.labCommodityQtyValue.TabIndex = 2;
            this.labCommodityQtyValue.Text = "8.00";
            // 
            // labCurBillIDValue
            // 
            this.labCurBillIDValue.AutoSize = true;
            this.labCurBillIDValue.Location = new System.Drawing.Point(228, 51);
            this.labCurBillIDValue.Name = "labCurBillIDValue";
            this.labCurBillIDValue.Size = new System.Drawing.Size(23, 12);
            this.labCurBillIDValue.TabIndex = 2;
            this.labCurBillIDValue.Text = "172";
            // 
            // labSplitBill
            // 
            this.labSplitBill.AutoSize = true;
            this.labSplitBill.Location = new System.Drawing.Point(100, 192);
            this.labSplitBill.Name = "labSplitBill";
            this.labSplitBill.Size = new System.Drawing.Size(29, 12);
            this.labSplitBill.TabIndex = 3;
            this.labSplitBill.Text = "拆单";
            // 
            // labCommodityQty
            // 
            this.labCommodityQty.AutoSize = true;
            this.labCommodityQty.Location = new System.Drawing.Point(142, 114);
            this.labCommodityQty.Name = "labCommodityQty";
            this.labCommodityQty.Size = new System.Drawing.Size(53, 12);
            this.labCommodityQty.TabIndex = 1;
            this.labCommodityQty.Text = "商品数量";
            // 
            // labCurBillID
            // 
            this.labCurBillID.AutoSize = true;
            this.labCurBillID.Location = new System.Drawing.Point(130, 51);
            this.labCurBillID.Name = "labCurBillID";
            this.labCurBillID.Size = new System.Drawing.Size(41, 12);
            this.labCurBillID.TabIndex = 1;
            this.labCurBillID.Text = "仓单号";
            // 
            // SplitBillForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(445, 458);
            this.Controls.Add(this.pnlSplitBill);
            this.DIYMaximizeBox = false;
            this.DIYMinimizeBox = false;
            this.DoubleBig = false;
            this.KeyPreview = true;
            this.Name = "SplitBillForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "拆单";
            this.Load += new System.EventHandler(this.SplitBillForm_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.SplitBillForm_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SplitBillForm_KeyDown);
            this.Controls.SetChildIndex(this.pnlSplitBill, 0);
            this.pnlSplitBill.ResumeLayout(false);
            this.pnlSplitBill.PerformLayout();
            this.pnlSplit.ResumeLayout(false);
            this.pnlSplit.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlSplitBill;
        private System.Windows.Forms.Label labCommodityQtyValue;
        private System.Windows.Forms.Label labCurBillIDValue;
        private System.Windows.Forms.Label labCommodityQty;
        private System.Windows.Forms.Label labCurBillID;
        private System.Windows.Forms.Label labSplitBill;
        /// <summary>
        /// Holds the fixed boxes and their buttons plus every added row; AutoScroll lets extra rows
        /// scroll into view.
        /// </summary>
        private OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel pnlSplit;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnCancel;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnSubmit;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnDelete;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnAdd;
        /// <summary>
        /// Always shown for a type-0 bill; for a type-1 bill, Add shows it and Delete hides it.
        /// </summary>
        private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox txtSplitBill2;
        private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox txtSplitBill1;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnBill1;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnBill2;
        private System.Windows.Forms.Label lbBillTypeValue;
        private System.Windows.Forms.Label lbBillType;
        /// <summary>
        /// Shows the remaining quantity that txtSplitBill1_Leave computes after each edit or
        /// Delete.
        /// </summary>
        private System.Windows.Forms.Label labBalanceQtyValue;
        private System.Windows.Forms.Label labBalanceQty;
    }
}
