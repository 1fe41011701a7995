/*
 * Shows a modal dialog for picking numbers for one bill, up to a split quantity. On load it asks a
 * service, asynchronously, for the last used number and a chunk size, and builds "start~end"
 * ranges in a combo box. It also lists the numbers already chosen, parsed from SelectNum. Choosing
 * a range requests the free numbers in that range. Every service callback arrives on a worker and
 * is marshalled through billForm's synchronization context before it touches controls. The user
 * moves numbers between the available and chosen lists, and Submit writes the chosen list back to
 * SelectNum as a colon-prefixed, comma-separated string.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BillProtocol.Zenvovel.VO;
using BillProtocol.Zenvovel.VO.BillResultVO;
using BillService;
using BillService.Service;
using BillService.VO;
using BillView.Library;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using ZenvovelDIYForm;
using OwnDrawControl;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using SYSCommon;
using SYSCommon.Library;
using UtilCommon;

namespace BillView.DialogForm
{
    public partial class SelectNumForm : MyForm
    {
        /// <summary>
        /// Supplies the layout rectangles used in SetControlStyle and the synchronization context
        /// the callbacks marshal through, so it must be non-null when the constructor runs.
        /// </summary>
        private BillForm billForm;
        //用于从Submit接收选号信息
        private long billID;
        /// <summary>
        /// Uses the format ":a,b,c". LoadAlreadySelectNum strips the colons and splits on commas,
        /// and btnSubmit_Click rebuilds it in the same format, or sets it empty when nothing is
        /// chosen.
        /// </summary>
        private String selectNum;
        /// <summary>
        /// Upper bound on how many entries lstMySelectNum may hold; the add handlers compare the
        /// integer item count against this double.
        /// </summary>
        private Double splitQty;//拆单数量
        private GetIntervalNumService getIntervalNumService = new GetIntervalNumService();
        private GetLabelledService getLabelledService = new GetLabelledService();
        /// <summary>
        /// Numbers to hide from the available list. Colons are treated as separators when it is
        /// split in GetNoEnableNum.
        /// </summary>
        private string alreadySelectNum = string.Empty;
        /// <summary>
        /// 拆单数量
        /// </summary>
        public Double SplitQty
        {
            get { return splitQty; }
            set { splitQty = value; }
        }
        /// <summary>
        /// 已选单号
        /// </summary>
        public string AlreadySelectNum
        {
            get { return alreadySelectNum; }
            set { alreadySelectNum = value; }
        }

        //构造函数。需传入mainform的标识
        public SelectNumForm(BillForm billForm)
        {
            // InitializeComponent must run first so that the styling calls below find their
            // controls. SetControlStyle reads billForm.ControlsRectangle["SelectNumForm"], so that
            // key must exist.
            InitializeComponent();
            this.billForm = billForm;
            SetColor();
            SetFont();
            SetControlStyle();
            SetControlText();
            DataGridViewHandle.SetScrollVStyle(lstMySelectNum);
            DataGridViewHandle.SetScrollVStyle(lstAllEableSelectNum);

            this.ShowInTaskbar = false;
        }

        private void SelectNumForm_Load(object sender, EventArgs e)
        {
            // The range request only starts here; its result is applied later by the callback. The
            // chosen list is filled straight away from selectNum. The label keeps billID as text,
            // and cbNoInterval_SelectedIndexChanged parses it back, so BillID must be set before
            // the form is shown.
            GetIntervalNum();
            LoadAlreadySelectNum();
            lbWarehouseIDValue.Text = billID.ToString();
        }

        /// <summary>
        /// 已选择单号
        /// </summary>
        private void LoadAlreadySelectNum()
        {
            if (string.IsNullOrEmpty(selectNum))
                return;

            //加载已选单号
            this.lstMySelectNum.Items.Clear();
            this.lstMySelectNum.RefreshControl();
            // Removing the colon turns ":12,15" into "12,15", which splits into "12" and "15".
            selectNum = selectNum.Replace(":", "");
            String[] arrNum = selectNum.Split(',');
            this.lstMySelectNum.Items.AddRange(arrNum);
            this.lstMySelectNum.RefreshControl();

        }

        //根据配置文件设置控件的宽度和高度以及控件的字体大小
        private void SetControlStyle()
        {
            FormStyleConfig.SetControlWidthHeight(this, billForm.ControlsRectangle["SelectNumForm"]["SelectNumForm"]);
            FormStyleConfig.SetSubControlSize(this, billForm.ControlsRectangle["SelectNumForm"], FormStyleConfig.firmFontScaleX, FormStyleConfig.firmFontScaleY);
            // Both controls get a Y computed from lbSelectNo and their own height, keeping their
            // X, so they sit on the label's row after rescaling.
            this.txtSelectNo.Location = new Point(this.txtSelectNo.Location.X, FormStyleConfig.CalculateY(lbSelectNo, this.txtSelectNo.Height));
            this.btnSelectNo.Location = new Point(this.btnSelectNo.Location.X, FormStyleConfig.CalculateY(lbSelectNo, this.btnSelectNo.Height));

        }

        //根据配置文件设置窗体的字体
        private void SetFont()
        {
            this.Font = BillFont.SixTeenFont;
        }

        //根据配置文件设置控件颜色
        private void SetColor()
        {
            this.BackColor = SysColors.ShowDialogTopColor;
            pnlSelectNum.BackColor = SysColors.ShowDialogContentColor;
            pnlSelectNum.ForeColor = SysColors.ForeColor;
            ControlColorSet.SetColor(cbNoInterval);
            ControlColorSet.SetColor(txtSelectNo);
            ControlColorSet.SetColor(btnSelectNo);
            lstAllEableSelectNum.BorderColor = SysColors.TextBoxBorderColor;
            lstMySelectNum.BorderColor = SysColors.TextBoxBorderColor;
            lstAllEableSelectNum.BackColor = lstMySelectNum.BackColor = SysColors.BackColor;
            lstAllEableSelectNum.ForeColor = lstMySelectNum.ForeColor = SysColors.ForeColor;
            this.MouseEnterBoxBackColor = SysColors.ScrollBarColor;
            this.TitleFontColor = SysColors.FormTopForColor;
            ControlColorSet.SetColor(btnSubmit);
            btnCancel.BackColor = SysColors.CancelButtonBackColor;
            btnCancel.ForeColor = SysColors.ButtonForeColor;
            btnCancel.FlatAppearance.MouseOverBackColor = SysColors.CancelButtonMouseMoveColor;
            btnCancel.FlatAppearance.MouseDownBackColor = SysColors.CancelButtonBackColor;
            // Button images are loaded from the current skin folder. The Bitmap constructor throws
            // if the file is missing, so a bad skin path fails the constructor.
            this.btnAddOne.BackgroundImage = new Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/btnAdd.png");
            this.btnAdd.BackgroundImage = new Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/btnAddALL.png");
            this.btnDeleteOne.BackgroundImage = new Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/btnDelet.png");
            this.btnDelete.BackgroundImage = new Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/btnDeletAll.png");

        }

        //根据配置文件设置控件的显示文本内容
        private void SetControlText()
        {
            labSelect.Text = ReaderResourceObject.GetResourceString("labSelect");
            labAllEableSelectNum.Text = ReaderResourceObject.GetResourceString("labAllEableSelectNum");
            labMySelectNum.Text = ReaderResourceObject.GetResourceString("labMySelectNum");
            btnSubmit.Text = ReaderResourceObject.GetResourceString("btnSubmit");
            btnCancel.Text = ReaderResourceObject.GetResourceString("btnCancel");
            Icon = CommonMemoryData.GetInstance().SysConfigInfo.SysIcon;
        }

        /// <summary>
        /// 选号区间
        /// </summary>
        private void GetIntervalNum()
        {
            // The request carries only the bill ID. If starting the call throws, the error is
            // logged and the combo stays empty, because GetBillIntervalNum never runs.
            GetIntervalNumConditionVO gvo = new GetIntervalNumConditionVO();
            gvo.BilID = billID;
            if (getIntervalNumService == null)
                getIntervalNumService = new GetIntervalNumService();
            try
            {
                WaitCallback w = new WaitCallback(BillGetIntervalNumCallback);
                getIntervalNumService.GetIntervalNumByAsync(gvo, w);
            }
            catch (System.Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error("获取选号区间出错，错误原因为：" + ex.Message);
            }
        }

        /// <summary>
        /// 选号区间回调
        /// </summary>
        private void BillGetIntervalNumCallback(Object o)
        {
            try
            {
                SendOrPostCallback s = new SendOrPostCallback(GetBillIntervalNum);
                // Send is synchronous: the worker waits until GetBillIntervalNum finishes on the
                // context's thread, so the combo box is changed only there.
                this.billForm.synchronizationContest.Send(s, o);
            }
            catch (System.Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error("获取选号区间回调出错： " + ex.Message);
            }
        }

        /// <summary>
        /// 根据最大选号生成选号区间
        /// </summary>
        private void GetBillIntervalNum(Object o)
        {
            this.cbNoInterval.Items.Clear();
            // The placeholder always takes index 0, so real ranges start at index 1; the handlers
            // test SelectedIndex > 0 to skip it.
            this.cbNoInterval.Items.Add("请选择");
            GetIntervalNumResultVO result = o as GetIntervalNumResultVO;
            if (result != null && result.RetCode == 0L)
            {
                // Example: with LastSelectID 25 and Count 10 the entries are "1~10", "11~20" and
                // "21~25", because the last range is clipped to nowMaxID. The loop advances by
                // count, so it ends only when count is positive.
                long nowMaxID = Convert.ToInt64(result.LastSelectID);
                int count = Convert.ToInt32(result.Count);

                long i = 1L;
                while (i <= nowMaxID)
                {
                    string intervalNum = string.Format("{0}~{1}", i, i + count - 1 <= nowMaxID ? i + count - 1 : nowMaxID);
                    this.cbNoInterval.Items.Add(intervalNum);
                    i += count;
                }
            }
            // Selecting the placeholder raises SelectedIndexChanged, which clears the available
            // list.
            this.cbNoInterval.SelectedIndex = 0;
        }

        /// <summary>
        /// 选择选号区间
        /// </summary>
        private void cbNoInterval_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbNoInterval.SelectedIndex > 0)
            {
                // The text comes from GetBillIntervalNum as "start~end", so the split yields
                // exactly the two bounds.
                string[] arr = this.cbNoInterval.Text.ToString().Split('~');
                string startID = arr[0];
                string endID = arr[1];

                GetLabelledConditionVO vo = new GetLabelledConditionVO();
                vo.StartID = Convert.ToInt64(startID);
                vo.EndID = Convert.ToInt64(endID);
                // The bill ID is read back from the label text set in SelectNumForm_Load.
                vo.BilID = Convert.ToInt64(lbWarehouseIDValue.Text);
                WaitCallback w = new WaitCallback(GetNoEnableCallback);
                if (getLabelledService == null)
                    getLabelledService = new GetLabelledService();
                try
                {
                    // The result is delivered to GetNoEnableCallback on a worker, not on the UI
                    // thread.
                    getLabelledService.GetLabelledByAsync(vo, w);
                }
                catch (System.Exception ex)
                {
                    BillMemoryData.GetInstance().BillLogger.Error("获取区间所有可用选号出错，错误原因位：" + ex.Message);
                }
            }
            else
            {
                lstAllEableSelectNum.Items.Clear();
                lstAllEableSelectNum.RefreshControl();
            }
        }

        private void GetNoEnableCallback(Object o)
        {
            try
            {
                SendOrPostCallback s = new SendOrPostCallback(GetNoEnableNum);
                // Same synchronous marshalling as the range callback, so GetNoEnableNum updates
                // the lists on the context's thread.
                billForm.synchronizationContest.Send(s, o);
            }
            catch (System.Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error("获取选号区间回调出错： " + ex.Message);
            }
        }
        /// <summary>
        /// 获取区间所有可用得选号
        /// </summary>
        private void GetNoEnableNum(Object obj)
        {
            // Clearing first means a failed or empty result leaves the list empty rather than
            // showing the previous range.
            lstAllEableSelectNum.Items.Clear();
            lstAllEableSelectNum.RefreshControl();

            GetLabelledResultVO result = obj as GetLabelledResultVO;
            // Here any RetCode of zero or more counts as success, while the range result requires
            // exactly zero.
            if (result != null && result.RetCode >= 0)
            {
                if (string.IsNullOrEmpty(result.Labelled))
                {
                    return;
                }

                // Labelled is a comma list. The entries are parsed to int and sorted numerically
                // so that 9 comes before 10, then turned back into strings. A non-numeric entry
                // makes int.Parse throw.
                int[] arrStr = Array.ConvertAll<string, int>(result.Labelled.Split(','), s => int.Parse(s));
                List<int> list = new List<int>();
                list.AddRange(arrStr);
                list.Sort();
                string[] nums = Array.ConvertAll<int, string>(list.ToArray(), s => s.ToString());

                // Example: ":3,5" becomes ",3,5" and splits into "", "3" and "5". The empty piece
                // matches nothing, because no parsed number prints as an empty string.
                this.alreadySelectNum = this.alreadySelectNum.Replace(":", ",");
                string[] strAlreadySelectNum = this.alreadySelectNum.Split(',');

                ArrayList al = new ArrayList();
                // Keeps only numbers not in alreadySelectNum, using exact string equality.
                foreach (string str in nums)
                {
                    bool isExist = false;
                    foreach (string fullNum in strAlreadySelectNum)
                    {
                        if (fullNum == str)
                        {
                            isExist = true;
                            break;
                        }
                    }
                    if (!isExist)
                    {
                        al.Add(str);
                    }
                }

                this.lstAllEableSelectNum.Items.AddRange((string[])al.ToArray(typeof(string)));

                // Also drops numbers that are already in the chosen list, so the same number never
                // appears in both lists.
                foreach (string s in lstMySelectNum.Items)
                {
                    if (lstAllEableSelectNum.Items.Contains(s))
                    {
                        lstAllEableSelectNum.Items.Remove(s);
                    }
                }

            }
            this.lstAllEableSelectNum.RefreshControl();
            // The notice also appears when the result is null or failed, because the list was
            // cleared above.
            if (lstAllEableSelectNum.Items.Count == 0)
            {
                MyMessageBox.Show("该区间没有可用选号", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,this.Icon);
            }
        }

        /// <summary>
        /// 添加一个选号
        /// </summary>
        private void btnAddOne_Click(object sender, EventArgs e)
        {
            if (this.lstAllEableSelectNum.SelectedIndex == -1)
            {
                MyMessageBox.Show(ReaderResourceObject.GetResourceString("PleaseSelectID"), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, this.Icon);

            }
            else if (this.lstMySelectNum.Items.Count >= this.splitQty)
            {
                MyMessageBox.Show("选号数量不能大于拆单数量", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, this.Icon);
            }
            else
            {
                // The highlighted entry's text is copied to the chosen list, and then the entry is
                // removed from the available list by its index.
                this.lstMySelectNum.Items.Add(this.lstAllEableSelectNum.Text);
                int index = this.lstAllEableSelectNum.SelectedIndex;
                this.lstAllEableSelectNum.Items.RemoveAt(index);
                // Keeps the highlight at the same position, or moves it to the previous item when
                // the last item was removed. Example: with three items, removing index 2 selects
                // index 1. Removing the only item sets -1, which leaves nothing selected.
                if (index > -1)
                {
                    if (index >= this.lstAllEableSelectNum.Items.Count)
                    {
                        this.lstAllEableSelectNum.SelectedIndex = index - 1;
                    }
                    else
                    {
                        this.lstAllEableSelectNum.SelectedIndex = index;
                    }
                }
            }
            this.lstMySelectNum.RefreshControl();
            this.lstAllEableSelectNum.RefreshControl();
        }

        /// <summary>
        /// 添加全部
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (this.lstAllEableSelectNum.Items == null || this.lstAllEableSelectNum.Items.Count == 0)
            {
                MyMessageBox.Show("没有可用选号", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, this.Icon);
                return;
            }
            int allEable = this.lstAllEableSelectNum.Items.Count;
            int my = 0;
            if (this.lstMySelectNum.Items != null)
            {
                my = this.lstMySelectNum.Items.Count;
            }
            // All or nothing: with 5 available, 2 chosen and splitQty 6, the sum 7 is too many and
            // nothing moves.
            if (allEable + my > this.splitQty)
            {
                MyMessageBox.Show("选号数量不能大于拆单数量", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, this.Icon);
                return;
            }

            // Appends the available items in their current order; the chosen list is not
            // re-sorted.
            this.lstMySelectNum.Items.AddRange(this.lstAllEableSelectNum.Items);
            this.lstAllEableSelectNum.Items.Clear();
            this.lstMySelectNum.RefreshControl();
            this.lstAllEableSelectNum.RefreshControl();
        }

        /// <summary>
        /// 删除一个选号
        /// </summary>
        private void btnDeleteOne_Click(object sender, EventArgs e)
        {
            if (this.lstMySelectNum.SelectedIndex == -1)
            {
                MyMessageBox.Show(ReaderResourceObject.GetResourceString("PleaseSelectID"), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, this.Icon);
            }
            else
            {
                int index = this.lstMySelectNum.SelectedIndex;
                // long.Parse throws if the highlighted text is not numeric.
                long selectNo = long.Parse(this.lstMySelectNum.Text);
                // The default bounds 1..0 form an empty range, so with the placeholder selected a
                // removed number is dropped from both lists.
                long startID = 1L;
                long endID = 0L;
                if (this.cbNoInterval.SelectedIndex > 0)
                {
                    string[] arr = this.cbNoInterval.Text.ToString().Split('~');
                    startID = long.Parse(arr[0]);
                    endID = long.Parse(arr[1]);
                }
                // Only numbers inside the currently shown range return to the available list,
                // because that list shows one range at a time. Numbers from other ranges come back
                // when their range is chosen again.
                if (selectNo >= startID && selectNo <= endID)
                {
                    this.lstAllEableSelectNum.Items.Add(this.lstMySelectNum.Text);
                }

                this.lstMySelectNum.Items.RemoveAt(index);
                if (index > -1)
                {
                    if (index >= this.lstMySelectNum.Items.Count)
                    {
                        this.lstMySelectNum.SelectedIndex = index - 1;
                    }
                    else
                    {
                        this.lstMySelectNum.SelectedIndex = index;
                    }
                }
                // The returned number was appended at the end, so the list is rebuilt in numeric
                // order.
                List<int> tmp = new List<int>();
                for (int i = 0; i < lstAllEableSelectNum.Items.Count; i++)
                {
                    tmp.Add(ConvertType.StrToInt(lstAllEableSelectNum.Items[i].ToString()));
                }
                tmp.Sort();
                string[] strNos = Array.ConvertAll<int, string>(tmp.ToArray(), s => s.ToString());
                this.lstAllEableSelectNum.Items.Clear();
                this.lstAllEableSelectNum.Items.AddRange(strNos);
            }
            this.lstMySelectNum.RefreshControl();
            this.lstAllEableSelectNum.RefreshControl();
        }

        /// <summary>
        /// 删除全部
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Does nothing when the chosen list is empty.
            if (this.lstMySelectNum.Items != null && this.lstMySelectNum.Items.Count > 0)
            {
                long startID = 1L;
                long endID = 0L;
                if (this.cbNoInterval.SelectedIndex > 0)
                {
                    string[] arr = this.cbNoInterval.Text.ToString().Split('~');
                    startID = long.Parse(arr[0]);
                    endID = long.Parse(arr[1]);
                }

                // Applies the same range rule as btnDeleteOne_Click to each chosen number.
                for (int i = 0; i < this.lstMySelectNum.Items.Count; i++)
                {
                    long no = long.Parse(this.lstMySelectNum.Items[i].ToString());
                    if (no >= startID && no <= endID)
                    {
                        this.lstAllEableSelectNum.Items.Add(no.ToString());
                    }

                }
                this.lstMySelectNum.Items.Clear();
                List<int> tmp = new List<int>();
                for (int i = 0; i < lstAllEableSelectNum.Items.Count; i++)
                {
                    tmp.Add(ConvertType.StrToInt(lstAllEableSelectNum.Items[i].ToString()));
                }

                // The numbers returned in the loop above were appended at the end, so the list is
                // re-sorted numerically and rebuilt.
                tmp.Sort();
                string[] strNos = Array.ConvertAll<int, string>(tmp.ToArray(), s => s.ToString());
                this.lstAllEableSelectNum.Items.Clear();
                this.lstAllEableSelectNum.Items.AddRange(strNos);
                this.lstMySelectNum.RefreshControl();
                this.lstAllEableSelectNum.RefreshControl();
            }
        }

        /// <summary>
        /// submit按钮点击事件
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            if (this.lstMySelectNum.Items.Count > 0)
            {
                StringBuilder sb = new StringBuilder();
                // Example: items "12" and "15" build ":12,15,", and the trailing comma is removed
                // to give ":12,15".
                sb.Append(":");
                for (int i = 0; i < this.lstMySelectNum.Items.Count; i++)
                {
                    sb.Append(this.lstMySelectNum.Items[i]);
                    sb.Append(",");
                }
                this.selectNum = sb.ToString().Remove(sb.ToString().Length - 1);
            }
            else
            {
                this.selectNum = string.Empty;
            }
            // The form only closes here; the caller gets the result through SelectNum.
            this.Close();
        }

        /// <summary>
        /// 取消按钮按下
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing leaves selectNum as Load left it, without the colon that
            // LoadAlreadySelectNum removed.
            this.Close();
        }
        /// <summary>
        /// Esc关闭窗口
        /// </summary>
        private void SelectNumForm_KeyDown(object sender, KeyEventArgs e)
        {
            Keys keys = e.KeyCode;
            if (keys == Keys.Escape)
            {
                // Esc behaves like Cancel and leaves selectNum unchanged.
                this.Close();
            }
        }


        /// <summary>
        /// 仓单号
        /// </summary>
        public long BillID
        {
            // Read in SelectNumForm_Load for both the range request and the label, so it must be
            // set before the form is shown.
            get { return billID; }
            set { billID = value; }
        }

        /// <summary>
        /// 已选号码
        /// </summary>
        public String SelectNum
        {
            // On input it holds the numbers already chosen, and after Submit it holds the new
            // choice in the ":a,b" format.
            get { return selectNum; }
            set { selectNum = value; }
        }

        private void btnSelectNo_Click(object sender, EventArgs e)
        {
            // Compares exact strings, so "012" does not match "12".
            if (this.lstMySelectNum.Items.Contains(this.txtSelectNo.Text.ToString()))
            {
                MyMessageBox.Show("已经添加了该号码", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, this.Icon);
                return;
            }
            // A typed number is accepted only if it is in the available list, which holds just the
            // currently selected range.
            if (!this.lstAllEableSelectNum.Items.Contains(this.txtSelectNo.Text.ToString()))
            {
                MyMessageBox.Show("该号码不存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, this.Icon);
                return;
            }

            // The same split-quantity limit as btnAddOne_Click.
            if (this.lstMySelectNum.Items.Count >= this.splitQty)
            {
                MyMessageBox.Show("选号数量不能大于拆单数量", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, this.Icon);
                return;
            }
            // The number is added at the end of the chosen list without re-sorting.
            this.lstMySelectNum.Items.Add(this.txtSelectNo.Text.ToString());
            this.lstAllEableSelectNum.Items.Remove(this.txtSelectNo.Text.ToString());
        }

        private void SelectNumForm_Paint(object sender, PaintEventArgs e)
        {
            // Draws a one-pixel border around each list on pnlSelectNum at every form paint.
            // Example: a list at X 10 with width 100 gets a rectangle from X 9 with width 101,
            // whose lines fall at 9 and 110, just outside the control's pixels 10 to 109.
            Graphics g = this.pnlSelectNum.CreateGraphics();
            g.DrawRectangle(new Pen(SysColors.TextBoxBorderColor),
                 new Rectangle(lstAllEableSelectNum.Location.X - 1,
                lstAllEableSelectNum.Location.Y - 1,
                lstAllEableSelectNum.Width + 1,
                lstAllEableSelectNum.Height + 1));
            g.DrawRectangle(new Pen(SysColors.TextBoxBorderColor),
                new Rectangle(
               lstMySelectNum.Location.X - 1,
               lstMySelectNum.Location.Y - 1,
               lstMySelectNum.Width + 1,
               lstMySelectNum.Height + 1));
        }

    }
}
