/*
 * Applies the shared colour scheme from SYSCommon.Library.SysColors to standard and custom
 * WinForms controls. Each list method walks its list and calls the matching single-control method,
 * so a null list throws while an empty one does nothing. Colours are Color values copied into the
 * control when a method runs, so later changes to SysColors reach a control only when it is styled
 * again. The label, title-label and panel methods also use reflection to switch on double-buffered
 * user painting.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Reflection;

using OwnDrawControl.Zenvovel.Control.MyTextBox;
using OwnDrawControl.Zenvovel.Control.MyComboBox;
using OwnDrawControl.Zenvovel.Control.MyTabControl;



namespace BankView.Util
{
    public class ControlStyle
    {
        /// <summary>
        /// 设置Labels的样式
        /// </summary>
        /// <param name="labels"></param>
        public static void SetLabels(List<Label> labels)
        {
            foreach (Label label in labels)
            {
                SetLabel(label);
            }
        }
        /// <summary>
        /// 设置Label的样式
        /// </summary>
        /// <param name="lbl"></param>
        public static void SetLabel(Label lbl)
        {
            lbl.ForeColor = SYSCommon.Library.SysColors.ForeColor;
            lbl.TextAlign = ContentAlignment.MiddleLeft;

            // SetStyle is a protected member of Control, so code outside the control can reach it
            // only through reflection; NonPublic | Instance lets GetMethod find it on the
            // control's base class.
            MethodInfo mth = lbl.GetType().GetMethod("SetStyle", BindingFlags.NonPublic | BindingFlags.Instance);
            // The three flags are turned on together so painting goes to an off-screen buffer and
            // the screen is updated in one step, which reduces flicker when the label redraws.
            mth.Invoke(lbl, new object[] { ControlStyles.AllPaintingInWmPaint, true });
            mth.Invoke(lbl, new object[] { ControlStyles.UserPaint, true });
            mth.Invoke(lbl, new object[] { ControlStyles.OptimizedDoubleBuffer, true });
        }
        /// <summary>
        /// 设置组合框的样式
        /// </summary>
        /// <param name="comboboxExs"></param>
        public static void SetComboBoxExs(List<ComboBoxEx> comboboxExs)
        {
            foreach (ComboBoxEx combo in comboboxExs)
            {
                SetComboBoxEx(combo);
            }
        }
        
        /// <summary>
        /// 设置组合框的样式
        /// </summary>
        /// <param name="myComboBox"></param>
        public static void SetComboBoxEx(ComboBoxEx myComboBox)
        {
            myComboBox.IsShowBorderColor = true;
            // DropDownList makes the text part non-editable, so users can only pick one of the
            // listed items.
            myComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            myComboBox.FlatStyle = FlatStyle.Flat;
            myComboBox.BackColor = SYSCommon.Library.SysColors.CboBackColor;
            myComboBox.BaseColor = SYSCommon.Library.SysColors.CboBaseColor;
            myComboBox.ArrowColor = SYSCommon.Library.SysColors.CboArrowColor;
            myComboBox.BorderColor = SYSCommon.Library.SysColors.CboBorderColor;
            // Using the normal border colour for mouse-over means the border does not change when
            // the pointer enters the box.
            myComboBox.MouseOverBorderColor = SYSCommon.Library.SysColors.CboBorderColor;
            myComboBox.ForeColor = SYSCommon.Library.SysColors.ForeColor;
        }
        /// <summary>
        /// 设置文本框的样式
        /// </summary>
        /// <param name="txtboxs"></param>
        public static void SetMyTextBoxs(List<MyTextBox> txtboxs)
        {
            foreach (MyTextBox txtbox in txtboxs)
            {
                SetMyTextBox(txtbox);
            }
        }
        /// <summary>
        /// 设置文本框的样式
        /// </summary>
        /// <param name="txtbox"></param>
        public static void SetMyTextBox(MyTextBox txtbox)
        {
            txtbox.BackColor = SYSCommon.Library.SysColors.TextBoxBackColor;
            txtbox.BorderColor = SYSCommon.Library.SysColors.TextBoxBorderColor;
            txtbox.ForeColor = SYSCommon.Library.SysColors.ForeColor;
            // With AutoSize off the box keeps the height it is given instead of one fitted to its
            // font.
            txtbox.AutoSize = false;
        }
        /// <summary>
        /// 设置Panel的样式
        /// </summary>
        /// <param name="panels"></param>
        public void SetPanels(List<Panel> panels)
        {
            foreach (Panel pl in panels)
            {
                SetPanel(pl);
            }
        }
        /// <summary>
        /// 设置Panel的样式
        /// </summary>
        /// <param name="myPanel"></param>
        public static void SetPanel(Panel myPanel)
        {
            myPanel.BackColor = SYSCommon.Library.SysColors.BackColor;

            // Same reflection call as in SetLabel, giving the panel the same double-buffered
            // painting.
            MethodInfo mth = myPanel.GetType().GetMethod("SetStyle", BindingFlags.NonPublic | BindingFlags.Instance);
            mth.Invoke(myPanel, new object[] { ControlStyles.AllPaintingInWmPaint, true });
            mth.Invoke(myPanel, new object[] { ControlStyles.UserPaint, true });
            mth.Invoke(myPanel, new object[] { ControlStyles.OptimizedDoubleBuffer, true });
        }
        /// <summary>
        /// 设置自定义标签的样式
        /// </summary>
        /// <param name="myTabControls"></param>
        public static void SetTabControlExs(List<TabControlEx> myTabControls)
        {
            foreach (TabControlEx tbc in myTabControls)
            {
                SetTabControlEx(tbc);
            }
        }
        /// <summary>
        /// 设置自定义标签的样式
        /// </summary>
        /// <param name="tabControl"></param>
        public static void SetTabControlEx(TabControlEx tabControl)
        {
            tabControl.TabHeaderForeColor = SYSCommon.Library.SysColors.TabHeaderForeColor;
            tabControl.BackColor = SYSCommon.Library.SysColors.BackColor;
            tabControl.TabHeaderBackColor = SYSCommon.Library.SysColors.TabHeaderBackColor;
            tabControl.TabHeaderSelectedBackColor = SYSCommon.Library.SysColors.TabHeaderSelectedBackColor;
            // The selected tab uses the same text colour as the others, so it stands out only by
            // its background.
            tabControl.TabHeaderSelectedForeColor = SYSCommon.Library.SysColors.TabHeaderForeColor;
            tabControl.TabTitleSplitColor = SYSCommon.Library.SysColors.TabHeaderSplitColor;
        }

        /// <summary>
        /// 设置Buttons的样式
        /// </summary>
        /// <param name="btns"></param>
        public static void SetButtons(List<Button> btns)
        {
            foreach (Button btn in btns)
            {
                SetButton(btn);
            }
        }
        /// <summary>
        /// 设置Buttons的样式
        /// </summary>
        /// <param name="btn"></param>
        public static void SetButton(Button btn)
        {
            // Matching the border to the back colour lets the flat border blend into the button;
            // FlatAppearance settings only show when the button's FlatStyle is Flat, which this
            // method leaves to the caller.
            btn.FlatAppearance.BorderColor = SYSCommon.Library.SysColors.ButtonBackColor;
            btn.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.TreeViewNodeSelectBackColor;
            btn.BackColor = SYSCommon.Library.SysColors.ButtonBackColor;
            btn.ForeColor = SYSCommon.Library.SysColors.ButtonForeColor;
        }
        /// <summary>
        /// 设置Buttons的样式
        /// </summary>
        /// <param name="btn"></param>
        public static void SetResetButton(Button btn)
        {
            // Together with SetSelectedButton this toggles a button between its normal and
            // selected look; it does not touch the border colour set by SetButton.
            btn.BackColor = SYSCommon.Library.SysColors.ButtonBackColor;
            btn.ForeColor = SYSCommon.Library.SysColors.ButtonForeColor;
            btn.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.ButtonMouseMoveColor;
        }
        /// <summary>
        /// 设置Buttons的样式
        /// </summary>
        /// <param name="btn"></param>
        public static void SetSelectedButton(Button btn)
        {
            // Only the back colour and the hover colour differ from SetResetButton, so calling
            // SetResetButton undoes this.
            btn.BackColor = SYSCommon.Library.SysColors.SelectButtonBackColor;
            btn.ForeColor = SYSCommon.Library.SysColors.ButtonForeColor;
            btn.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.SelectButtonMouseMoveBackColor;
        }
        /// <summary>
        /// 设置标题的样式
        /// </summary>
        /// <param name="lbl"></param>
        public static void SetTitleLabel(Label lbl)
        {
            // Uses the tab header colours so a title label matches the headers of tab controls
            // styled by SetTabControlEx.
            lbl.ForeColor = SYSCommon.Library.SysColors.TabHeaderForeColor;
            lbl.TextAlign = ContentAlignment.MiddleLeft;
            lbl.BackColor = SYSCommon.Library.SysColors.TabHeaderBackColor;

            MethodInfo mth = lbl.GetType().GetMethod("SetStyle", BindingFlags.NonPublic | BindingFlags.Instance);
            mth.Invoke(lbl, new object[] { ControlStyles.AllPaintingInWmPaint, true });
            mth.Invoke(lbl, new object[] { ControlStyles.UserPaint, true });
            mth.Invoke(lbl, new object[] { ControlStyles.OptimizedDoubleBuffer, true });
        }
        /// <summary>
        /// 设置日期选择器的样式
        /// </summary>
        /// <param name="dpt"></param>
        public static void SetDateTimePicker(DateTimePicker dpt)
        {
            // The width ends where it started; shrinking it by one and restoring it raises two
            // size changes around the format switch, so the picker lays itself out again with the
            // new format.
            dpt.Width -= 1;
            dpt.Format = DateTimePickerFormat.Custom;
            // Capital MM is month, lowercase would be minutes; the result is a four-digit year,
            // two-digit month and two-digit day joined by hyphens.
            dpt.CustomFormat = "yyyy-MM-dd";
            dpt.Width += 1;
        }
    }
}
