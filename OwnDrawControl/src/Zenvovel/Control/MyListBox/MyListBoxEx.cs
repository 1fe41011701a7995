/*
 * Pops up a filtered suggestion list under a ComboBoxEx. Filter collects the combo's items whose
 * text, or whose form with each character above 255 replaced by a letter, contains the combo's
 * current text, then shows up to six rows of them. Arrow, page and Enter keys move the selection.
 * Enter or a mouse click writes the chosen item back to the combo, hides the popup and calls the
 * combo's OnTextChangeEvent. The popup hides when the combo gains focus, or when the combo or list
 * loses focus to anything outside the combo, this control, the list and its scroll bar.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyComboBox;
using OwnDrawControl.Zenvovel.Control.MyLable;
using OwnDrawControl.Zenvovel.Control.MyPanel;

namespace OwnDrawControl.Zenvovel.Control.MyListBox
{
    public class MyListBoxEx : UserControl
    {
        private Color borderColor;
        private ComboBoxEx bindingCob;
        private IContainer components = null;
        private MyPanel.MyPanel pnlListBox;
        public MyListBox listBox;

        [Browsable(true)]
        [Description("listbox绑定的控件，当listbox作为筛选框出现时需要设置该值")]
        public ComboBoxEx BindingCob
        {
            get { return bindingCob; }
            set
            {
                bindingCob = value;
                // Each assignment adds another pair of handlers, and an earlier combo keeps the
                // handlers it already has.
                bindingCob.GotFocus += new EventHandler(bindingCob_GotFocus);
                bindingCob.LostFocus += new EventHandler(bindingCob_LostFocus);
            }
        }

        [Browsable(true)]
        [Description("边框的颜色")]
        public Color BorderColor
        {
            get { return borderColor; }
            set
            {
                borderColor = value;
            }
        }

        public MyListBoxEx()
        {
            InitializeComponent();
            DoubleBuffered = true;
            listBox.LostFocus += new EventHandler(listBox_LostFocus);
        }

        public void Filter()
        {
            // The list is cleared before either hide branch, so a hidden popup is also empty.
            List<string> filterList = GetFilterList(bindingCob.Text, bindingCob);
            listBox.Items.Clear();
            if (filterList.Count == 0)
            {
                Visible = false;
            }
            else if (!listBox.scrollV.isFocused() && !listBox.Focused && !Focused && !bindingCob.Focused)
            {
                this.Visible = false;
            }
            else
            {
                listBox.Items.AddRange(filterList.ToArray());
                this.BringToFront();
                // The first match starts out selected, so Enter works at once.
                listBox.SelectedIndex = 0;
                // Height fits the rows, capped at six. With ItemHeight 12, 4 items give 48 and 10
                // items give 72.
                if(listBox.Items.Count < 6)
                    Height = listBox.Items.Count*listBox.ItemHeight;
                else
                    Height = 6*listBox.ItemHeight;
                Visible = true;
            }
        }

        private void MyListBox_MouseClick(object sender, MouseEventArgs e)
        {
            if (bindingCob != null)
            {
                // The flag is set before Text, so it is already true when the assignment triggers
                // the combo's text-change handling.
                BindingCob.firstTextChange = true;
                BindingCob.Text = listBox.SelectedItem.ToString();
                Visible = false;
                bindingCob.OnTextChangeEvent();
            }
        }

        private void bindingCob_GotFocus(object sender, EventArgs e)
        {
            Hide();
        }

        private void bindingCob_LostFocus(object sender, EventArgs e)
        {
            if (!listBox.scrollV.isFocused() && !listBox.Focused && !Focused)
            {
                Hide();
            }
        }        

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (Visible)
            {
                // Rows per page come from the current height, for example 72 / 12 = 6.
                int listBoxShowNum = listBox.Height/listBox.ItemHeight;
                switch (keyData)
                {
                    case Keys.Up://向上键
                        // Up and Down wrap around: Up on the first item selects the last, and Down
                        // on the last selects the first.
                        if (listBox.SelectedIndex > 0)
                            listBox.SelectedIndex--;
                        else
                            listBox.SelectedIndex = listBox.Items.Count - 1;
                        break;
                    case Keys.Down://向下键
                        if (listBox.SelectedIndex < listBox.Items.Count - 1)
                            listBox.SelectedIndex++;
                        else
                            listBox.SelectedIndex = 0;
                        break;
                    case Keys.Prior://向上翻页键
                        // Page moves clamp instead of wrapping. With 6 rows per page, index 4 goes
                        // to 0 on Page Up, and among 20 items, index 16 goes to 19 on Page Down.
                        if (listBox.SelectedIndex > listBoxShowNum)
                            listBox.SelectedIndex = listBox.SelectedIndex - listBoxShowNum;
                        else
                            listBox.SelectedIndex = 0;
                        break;
                    case Keys.Next://向下翻页键
                        if (listBox.SelectedIndex < listBox.Items.Count - listBoxShowNum)
                            listBox.SelectedIndex = listBox.SelectedIndex + listBoxShowNum;
                        else
                            listBox.SelectedIndex = listBox.Items.Count - 1;
                        break;
                    case Keys.Return://回车键选择内容赋值
                        BindingCob.firstTextChange = true;
                        BindingCob.Text = listBox.SelectedItem.ToString();
                        Visible = false;
                        bindingCob.OnTextChangeEvent();
                        break;
                }
                // Focus moves to the list after any key while the popup is visible.
                listBox.Focus();
            }
            // Returning true marks every command key as handled, whether the popup is visible or
            // not, so none reaches the base handling.
            return true;
        }

        /// <summary>
        /// Lets other code route a key through ProcessCmdKey as if it had arrived at this control.
        /// </summary>
        internal void GetFocus(ref Message msg, Keys keyData)
        {
            ProcessCmdKey(ref msg, keyData);
        }

        private void listBox_LostFocus(object sender, EventArgs e)
        {
            // Hides only when focus has moved to something other than the list's scroll bar, this
            // control or the combo.
            if (!listBox.scrollV.isFocused())
            {
                if (!Focused && !bindingCob.Focused)
                {
                    this.Hide();
                }
            }
        }

        private void MyListBoxEx_VisibleChanged(object sender, EventArgs e)
        {
            if (bindingCob == null || Parent == null)
                return;

            // The style last set on any MyListBox is applied again each time visibility changes.
            if (MyListBox.scrollStyleStatic != null)
                listBox.SetScrollVStyle(MyListBox.scrollStyleStatic);

            //location设定
            if(Visible)
            {
                // Both points are screen coordinates, so their difference places the popup in the
                // parent's space. A combo at (300, 200), a parent origin at (250, 150) and a combo
                // height of 21 give (50, 72), one pixel under the combo.
                Point cobPoint = bindingCob.PointToScreen(new Point(0, 0));
                Point cobFatherPoint = Parent.PointToScreen(new Point(0, 0));
                this.Location = new Point(cobPoint.X - cobFatherPoint.X, cobPoint.Y - cobFatherPoint.Y + bindingCob.Height + 1);
            }
        }

        /// <summary>
        /// Each item is cast to string. Matching is a case-sensitive substring test on either the
        /// raw item or its converted form, and an empty id matches every item. The result is sorted
        /// with the default string comparer.
        /// </summary>
        internal List<string> GetFilterList(string id, ComboBox cbo)
        {
            List<string> filterList = new List<string>();
            foreach (string item in cbo.Items)
            {
                if (GetPinYin(item).Contains(id) || item.Contains(id))
                {
                    filterList.Add(item);
                }
            }
            filterList.Sort();
            return filterList;
        }

        internal string GetPinYin(string name)
        {
            // Null or empty input returns an empty string.
            if (string.IsNullOrEmpty(name))
            {
                return string.Empty;
            }
            try
            {
                string strValue = string.Empty;
                foreach (char temp in name.ToCharArray())
                {
                    // Characters up to 255 are kept as they are. Any other character is replaced
                    // by the one letter Convert returns, which is '\0' when no range matches. An
                    // exception from any character makes the whole result empty.
                    if ((temp <= 255) && (temp >= 0))
                    {
                        strValue += temp;
                    }
                    else
                    {
                        strValue += Convert(temp);
                    }

                }
                return strValue;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private char Convert(char source)
        {
            // Encodes the single character to GB2312 and joins the first two bytes, high byte
            // first. Bytes 176 and 161 give 176 * 256 + 161 = 45217, which falls in the first
            // range and returns 'a'. Values between or outside the ranges return '\0'. A shorter
            // encoding leaves no second byte, so reading destination[1] throws, and GetPinYin
            // catches that.
            byte[] buffer = Encoding.Unicode.GetBytes(new char[] { source });
            byte[] destination = Encoding.Convert(Encoding.Unicode, Encoding.GetEncoding("GB2312"), buffer);
            int p = destination[0] << 8;
            p += destination[1];
            if (In(45217, 45252, p))
                return 'a';
            if (In(45253, 45760, p))
                return 'b';
            if (In(45761, 46317, p))
                return 'c';
            if (In(46318, 46825, p))
                return 'd';
            if (In(46826, 47009, p))
                return 'e';
            if (In(47010, 47296, p))
                return 'f';
            if (In(47297, 47613, p))
                return 'g';
            if (In(47614, 48118, p))
                return 'h';
            if (In(48119, 49061, p))
                return 'j';
            if (In(49062, 49323, p))
                return 'k';
            if (In(49324, 49895, p))
                return 'l';
            if (In(49896, 50370, p))
                return 'm';
            if (In(50371, 50613, p))
                return 'n';
            if (In(50614, 50621, p))
                return 'o';
            if (In(50622, 50905, p))
                return 'p';
            if (In(50906, 51386, p))
                return 'q';
            if (In(51387, 51445, p))
                return 'r';
            if (In(51446, 52208, p))
                return 's';
            if (In(52218, 52697, p))
                return 't';
            if (In(52698, 52979, p))
                return 'w';
            if (In(52980, 53640, p))
                return 'x';
            if (In(53689, 54480, p))
                return 'y';
            if (In(54481, 55289, p))
                return 'z';
            return '\0';
        }

        /// <summary>
        /// Both bounds are inclusive.
        /// </summary>
        private bool In(int Lp, int Hp, int Value)
        {
            return Value <= Hp && Value >= Lp;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlListBox = new MyPanel.MyPanel();
            this.listBox = new MyListBox();
            this.pnlListBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlListBox
            // 
            this.pnlListBox.Alpha = 255;
            this.pnlListBox.BorderColor = Color.Empty;
            this.pnlListBox.BorderWidth = 1;
            this.pnlListBox.Controls.Add(this.listBox);
            this.pnlListBox.Dock = DockStyle.Fill;
            this.pnlListBox.Location = new Point(0, 0);
            this.pnlListBox.MouseMoveColor = Color.Empty;
            this.pnlListBox.Name = "pnlListBox";
            this.pnlListBox.Size = new Size(180, 211);
            this.pnlListBox.TabIndex = 0;
            // 
            // listBox
            // 
            this.listBox.BorderColor = Color.Black;
            this.listBox.BorderStyle = BorderStyle.None;
            this.listBox.Dock = DockStyle.Fill;
            this.listBox.FormattingEnabled = true;
            this.listBox.ItemHeight = 12;
            this.listBox.Location = new Point(0, 0);
            this.listBox.Name = "listBox";
            this.listBox.Size = new Size(180, 211);
            this.listBox.TabIndex = 0;
            this.listBox.MouseClick += new MouseEventHandler(this.MyListBox_MouseClick);
            // 
            // MyListBoxEx
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.pnlListBox);
            this.Name = "MyListBoxEx";
            this.Size = new Size(180, 211);
            this.VisibleChanged += new EventHandler(this.MyListBoxEx_VisibleChanged);
            this.pnlListBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
