/*
 * Applies the shared SysColors palette and painting flags to standard WinForms controls and to the
 * custom ComboBoxEx, MyTextBox and TabControlEx controls. Each control kind has a single-control
 * setter, and where a list variant exists it just calls that setter for each item in order.
 * Control.SetStyle is protected, so the label and panel setters reach it through reflection. They
 * turn on AllPaintingInWmPaint, UserPaint and OptimizedDoubleBuffer, which makes the control paint
 * itself through a buffer. The "WithoutSplink" variants set only those flags and leave colors and
 * alignment alone. Only SetPanels is an instance method, so it needs a ControlStyle object; all
 * other members are static.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using SYSCommon.Library;
using OwnDrawControl.Zenvovel.Control.MyComboBox;
using OwnDrawControl.Zenvovel.Control.MyTabControl;

namespace UserMessageView.Library
{
    /// <summary>
    /// 控件设置样式的类
    /// </summary>
    public class ControlStyle
    {
        #region 标签
        #region 设置标签
        /// <summary>
        /// 设置标签
        /// </summary>
        public static void SetLabels(List<Label> labels)
        {
            // Each label gets the same treatment; an empty list does nothing and a null list
            // throws when enumerated.
            foreach (Label lbl in labels)
            {
                SetLabel(lbl);
            }
        }
        /// <summary>
        /// 设置标签
        /// </summary>
        public static void SetLabel(Label lbl)
        {
            // Colors and alignment come first, then the three painting flags are switched on one
            // at a time.
            lbl.ForeColor = SysColors.ForeColor;
            lbl.TextAlign = ContentAlignment.MiddleLeft;
            // GetMethod runs on the label's runtime type with NonPublic and Instance so it finds
            // the protected SetStyle(ControlStyles, bool) that Control declares. The lookup is
            // repeated for each flag.
            lbl.GetType().GetMethod("SetStyle", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lbl,
            new object[] { ControlStyles.AllPaintingInWmPaint, true });
            lbl.GetType().GetMethod("SetStyle", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lbl,
            new object[] { ControlStyles.UserPaint, true });
            lbl.GetType().GetMethod("SetStyle", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lbl,
            new object[] { ControlStyles.OptimizedDoubleBuffer, true });
        }
        /// <summary> 
        /// 设置标签
        /// </summary>
        public static void SetLabelWithoutSplink(Label lbl)
        {
            // Only the painting flags are set here, so the label keeps whatever ForeColor and
            // TextAlign it already had.
            lbl.GetType().GetMethod("SetStyle", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lbl,
            new object[] { ControlStyles.AllPaintingInWmPaint, true });
            lbl.GetType().GetMethod("SetStyle", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lbl,
            new object[] { ControlStyles.UserPaint, true });
            lbl.GetType().GetMethod("SetStyle", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lbl,
            new object[] { ControlStyles.OptimizedDoubleBuffer, true });
        }
        #endregion
        #endregion

        #region 下拉框
        #region 设置下拉框
        /// <summary>
        /// 设置下拉框
        /// </summary>
        /// <param name="comboboxExs">一组下拉框</param>
        public static void SetComboBoxExs(List<ComboBoxEx> comboboxExs)
        {
            // Each combo box in the list is styled by SetComboBoxEx in list order.
            foreach (ComboBoxEx myComboBox in comboboxExs)
            {
                SetComboBoxEx(myComboBox);
            }
        }
        /// <summary>
        /// 设置下拉框
        /// </summary>
        /// <param name="myComboBox">下拉框</param>
        public static void SetComboBoxEx(ComboBoxEx myComboBox)
        {
            myComboBox.IsShowBorderColor = true;//是否显示边框,如果为true，MouseOverBorderColor、BorderColor属性才起作用
            myComboBox.MouseOverBorderColor = SysColors.CboBorderColor;//光标在控件上，边框的颜色
            // DropDownList makes the box non-editable, so the user can only pick an item from the
            // list.
            myComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            myComboBox.FlatStyle = FlatStyle.Flat;
            myComboBox.BackColor = SysColors.CboBackColor;
            myComboBox.BaseColor = SysColors.CboBaseColor;
            myComboBox.ArrowColor = SysColors.CboArrowColor;
            myComboBox.BorderColor = SysColors.CboBorderColor;
            myComboBox.ForeColor = SysColors.ForeColor;
        }
        #endregion
        #endregion

        #region 文本框
        /// <summary>
        /// 设置文本框
        /// </summary>
        /// <param name="txtboxs">一组文本框</param>
        public static void SetMyTextBoxs(List<OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox> txtboxs)
        {
            // Each custom text box gets the three colors from SetMyTextBox.
            foreach (OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox myTextBox in txtboxs)
            {
                SetMyTextBox(myTextBox);
            }
        }
        /// <summary>
        /// 设置文本框
        /// </summary>
        /// <param name="txtbox">文本框</param>
        public static void SetMyTextBox(OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox txtbox)
        {
            // Only back, border and fore colors change; size, font and text are left alone.
            txtbox.BackColor = SysColors.TextBoxBackColor;
            txtbox.BorderColor = SysColors.TextBoxBorderColor;
            txtbox.ForeColor = SysColors.ForeColor;
        }
        #endregion
        #region 日期选择控件
        /// <summary>
        /// 设置日期选择控件
        /// </summary>
        /// <param name="dateTimePickers">一组日期选择控件</param>
        public static void SetDateTimePickers(List<DateTimePicker> dateTimePickers)
        {
            // Each picker goes through SetDateTimePicker, which is defined at the end of this
            // class.
            foreach (DateTimePicker dateTimePicker in dateTimePickers)
            {
                SetDateTimePicker(dateTimePicker);
            }
        }
        #endregion
        #region 面板
        /// <summary>
        /// 设置面板
        /// </summary>
        /// <param name="panels">一组面板</param>
        public void SetPanels(List<Panel> panels)
        {
            // Each panel is styled by the static SetPanel.
            foreach (Panel panel in panels)
            {
                SetPanel(panel);
            }
        }
        /// <summary>
        /// 设置面板
        /// </summary>
        /// <param name="myPanel">面板</param>
        public static void SetPanel(Panel myPanel)
        {
            // The background color is set first, then the same three painting flags used for
            // labels.
            myPanel.BackColor = SysColors.BackColor;
            myPanel.GetType().GetMethod("SetStyle", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(myPanel,
            new object[] { ControlStyles.AllPaintingInWmPaint, true });
            myPanel.GetType().GetMethod("SetStyle", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(myPanel,
            new object[] { ControlStyles.UserPaint, true });
            myPanel.GetType().GetMethod("SetStyle", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(myPanel,
            new object[] { ControlStyles.OptimizedDoubleBuffer, true });
        }
        /// <summary>
        /// 设置面板
        /// </summary>
        /// <param name="myPanel">面板</param>
        public static void SetPanelWithoutSplink(Panel myPanel)
        {
            // This only sets the painting flags and keeps the panel's existing BackColor.
            myPanel.GetType().GetMethod("SetStyle", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(myPanel,
            new object[] { ControlStyles.AllPaintingInWmPaint, true });
            myPanel.GetType().GetMethod("SetStyle", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(myPanel,
            new object[] { ControlStyles.UserPaint, true });
            myPanel.GetType().GetMethod("SetStyle", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(myPanel,
            new object[] { ControlStyles.OptimizedDoubleBuffer, true });
        }
        #endregion
        #region 选项卡
        /// <summary>
        /// 设置选卡
        /// </summary>
        /// <param name="myTabControls">一组选项卡</param>
        public static void SetTabControlExs(List<TabControlEx> myTabControls)
        {
            // Each tab control is styled by SetTabControlEx.
            foreach (TabControlEx myTabControl in myTabControls)
            {
                SetTabControlEx(myTabControl);
            }
        }
        /// <summary>
        /// 设置选卡
        /// </summary>
        /// <param name="myTabControl">选项卡</param>
        public static void SetTabControlEx(TabControlEx myTabControl)
        {
            // The selected header text is always red, while the other header colors come from
            // SysColors.
            myTabControl.Style = StyleEnum.Style2;
            myTabControl.TabHeaderSelectedForeColor = Color.Red;
            myTabControl.TabHeaderForeColor = SysColors.ForeColor;
            myTabControl.BackColor = SysColors.QuoteDgvBackColor;
            myTabControl.TabHeaderBackColor = SysColors.TabHeaderBackColor;
            myTabControl.TabHeaderSelectedBackColor = SysColors.TabHeaderSelectedBackColor;
            // Only pages that exist at call time get the background color; pages added later keep
            // their own color unless this is called again.
            for (int i = 0; i < myTabControl.TabPages.Count; i++)
            {
                myTabControl.TabPages[i].BackColor = SysColors.QuoteDgvBackColor;
            }
        }
        #endregion
        #region 按钮
        /// <summary>
        /// 设置按钮
        /// </summary>
        /// <param name="btns">一组按钮</param>
        public static void SetButtons(List<Button> btns)
        {
            // Each button is styled by SetButton.
            foreach (Button btn in btns)
            {
                SetButton(btn);
            }
        }
        /// <summary>
        /// 设置按钮
        /// </summary>
        /// <param name="btn">按钮</param>
        public static void SetButton(Button btn)
        {
            // FlatAppearance only takes effect when the button's FlatStyle is Flat or Popup, and
            // this method does not set FlatStyle. The border uses ButtonBackColor, while the
            // background uses PanelBackColor.
            btn.FlatAppearance.BorderColor = SysColors.ButtonBackColor;
            btn.FlatAppearance.MouseOverBackColor = SysColors.TreeViewNodeSelectBackColor;
            btn.BackColor = SysColors.PanelBackColor;
            
        }
        /// <summary>
        /// 设置重置按钮
        /// </summary>
        /// <param name="btn">按钮</param>
        public static void SetResetButton(Button btn)
        {
            // This changes back, fore and mouse-over colors but not the border, so a border color
            // set earlier by SetButton stays.
            btn.BackColor = SysColors.ButtonBackColor;
            btn.ForeColor = SysColors.ButtonForeColor;
            btn.FlatAppearance.MouseOverBackColor = SysColors.ButtonMouseMoveColor;

        }
        /// <summary>
        /// 设置选中按钮
        /// </summary>
        /// <param name="btn">按钮</param>
        public static void SetSelectedButton(Button btn)
        {
            // Like SetResetButton, this leaves the border color as it was, so switching a button
            // between the normal and selected looks only swaps these three colors.
            btn.BackColor = SysColors.SelectButtonBackColor;
            btn.ForeColor = SysColors.ButtonForeColor;
            btn.FlatAppearance.MouseOverBackColor = SysColors.SelectButtonMouseMoveBackColor;
        }
        #endregion
        #region 标题标签
        /// <summary>
        /// 设置标题标签
        /// </summary>
        /// <param name="lbl">标签</param>
        public static void SetTitleLabel(Label lbl)
        {
            // Same as SetLabel, with a PanelBackColor background added.
            lbl.ForeColor = SysColors.ForeColor;
            lbl.TextAlign = ContentAlignment.MiddleLeft;
            lbl.BackColor = SysColors.PanelBackColor;
            lbl.GetType().GetMethod("SetStyle", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lbl,
            new object[] { ControlStyles.AllPaintingInWmPaint, true });
            lbl.GetType().GetMethod("SetStyle", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lbl,
            new object[] { ControlStyles.UserPaint, true });
            lbl.GetType().GetMethod("SetStyle", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lbl,
            new object[] { ControlStyles.OptimizedDoubleBuffer, true });
        }
        #endregion

        /// <summary>
        /// 设置日期选择控件
        /// </summary>
        /// <param name="dpt">控件</param>
        public static void SetDateTimePicker(DateTimePicker dpt)
        {
            // The width is cut by one and restored on the last line, so the final Width is the
            // same as the starting one; the format change happens in between.
            dpt.Width -= 1;
            dpt.Format = DateTimePickerFormat.Custom;
            // The pattern shows a four-digit year, then a two-digit month and a two-digit day with
            // leading zeros, joined by dashes.
            dpt.CustomFormat = "yyyy-MM-dd";
            dpt.Width += 1;
        }
    }
}
