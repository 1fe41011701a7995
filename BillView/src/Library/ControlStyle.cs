/*
 * Applies the shared SysColors theme to standard WinForms controls and the custom combo box, text
 * box and tab control types. Each list method loops over its items and hands every control to the
 * matching single-control setter, so styling rules live in one place. The label, title-label and
 * panel setters also use reflection to turn on owner painting with double buffering. SetPanels is
 * the only instance method, so it needs a ControlStyle object while every other method is called
 * on the class.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyComboBox;
using OwnDrawControl.Zenvovel.Control.MyTabControl;
using OwnDrawControl.Zenvovel.Control.MyTextBox;
using SYSCommon.Library;

namespace BillView.Library
{
    /// <summary>
    /// Label的样式类
    /// </summary>
    public class ControlStyle
    {
        /// <summary>
        /// 资讯Label的风格
        /// </summary>
        /// <param name="labels">资讯Label集合</param>
        public static void SetLabels(List<Label> labels)
        {
            // A null list throws here, and an empty list leaves everything unchanged.
            foreach (Label lbl in labels)
            {
                //设置具体的样式
                ControlStyle.SetLabel(lbl);
            }
        }

        /// <summary>
        /// 设置资讯Label的风格
        /// </summary>
        /// <param name="lbl">资讯Label</param>
        public static void SetLabel(Label lbl)
        {
            lbl.ForeColor = SysColors.ForeColor;
            lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // SetStyle is protected on Control, so it is reached through reflection; GetType gives
            // the runtime type, and the NonPublic and Instance flags let GetMethod find the
            // inherited protected method.
            lbl.GetType().GetMethod("SetStyle", BindingFlags.Instance | BindingFlags.NonPublic).Invoke
                (lbl, new object[] { ControlStyles.AllPaintingInWmPaint, true });
            // UserPaint with AllPaintingInWmPaint and OptimizedDoubleBuffer makes the control
            // paint through an off-screen buffer during WM_PAINT, which reduces flicker.
            lbl.GetType().GetMethod("SetStyle", BindingFlags.Instance | BindingFlags.NonPublic).Invoke
                (lbl, new object[] { ControlStyles.UserPaint, true });
            lbl.GetType().GetMethod("SetStyle", BindingFlags.Instance | BindingFlags.NonPublic).Invoke
                (lbl, new object[] { ControlStyles.OptimizedDoubleBuffer, true });
        }

        /// <summary>
        /// 设置下拉框风格
        /// </summary>
        /// <param name="comboboxExs"></param>
        public static void SetComboBoxExs(List<ComboBoxEx> comboboxExs)
        {
            foreach (ComboBoxEx myComboBox in comboboxExs)
            {
                // All combo box styling happens in SetComboBoxEx, so a change there reaches every
                // box passed in this list.
                SetComboBoxEx(myComboBox);
            }
        }

        /// <summary>
        /// 设置下拉框风格
        /// </summary>
        /// <param name="myComboBox"></param>
        public static void SetComboBoxEx(ComboBoxEx myComboBox)
        {
            myComboBox.IsShowBorderColor = true;
            // DropDownList makes the box select-only, so users pick an existing item and cannot
            // type free text.
            myComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            myComboBox.FlatStyle = FlatStyle.Flat;
            myComboBox.BackColor = SysColors.CboBackColor;
            myComboBox.BaseColor = SysColors.CboBaseColor;
            myComboBox.ArrowColor = SysColors.CboArrowColor;
            myComboBox.BorderColor = SysColors.CboBorderColor;
            // Hover uses the same border color as the normal state, so the border does not change
            // when the mouse moves over it.
            myComboBox.MouseOverBorderColor = SysColors.CboBorderColor;
            myComboBox.ForeColor = SysColors.ForeColor;

        }

        /// <summary>
        /// 设置下拉列表风格
        /// </summary>
        /// <param name="myComboBox"></param>
        public static void SetListBox(ListBox myComboBox)
        {
            // Only the colors change, and the list box uses the combo box palette so list and
            // combo controls look alike.
            myComboBox.BackColor = SysColors.CboBackColor;
            myComboBox.ForeColor = SysColors.ForeColor;
        }


        /// <summary>
        /// 设置文本框的风格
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
        /// 设置文本框的风格
        /// </summary>
        /// <param name="txtbox"></param>
        public static void SetMyTextBox(MyTextBox txtbox)
        {
            txtbox.BackColor = SysColors.TextBoxBackColor;
            txtbox.BorderColor = SysColors.TextBoxBorderColor;
            txtbox.ForeColor = SysColors.ForeColor;
            // With AutoSize off, the box keeps the height it was given instead of being sized to
            // fit its font.
            txtbox.AutoSize = false;
        }

        /// <summary>
        /// 设置Panel的风格
        /// </summary>
        /// <param name="panels"></param>
        public void SetPanels(List<Panel> panels)
        {
            foreach (Panel myPanel in panels)
            {
                // Because this method is not static, callers need a ControlStyle instance even
                // though SetPanel itself is static.
                SetPanel(myPanel);
            }
        }

        /// <summary>
        /// 设置Panel的风格
        /// </summary>
        public static void SetPanel(Panel myPanel)
        {
            myPanel.BackColor = SysColors.BackColor;

            // These are the same three paint styles SetLabel enables, applied to the panel through
            // the same reflection lookup.
            myPanel.GetType().GetMethod("SetStyle", BindingFlags.Instance | BindingFlags.NonPublic).Invoke
                (myPanel, new object[] { ControlStyles.AllPaintingInWmPaint, true });
            myPanel.GetType().GetMethod("SetStyle", BindingFlags.Instance | BindingFlags.NonPublic).Invoke
                (myPanel, new object[] { ControlStyles.UserPaint, true });
            myPanel.GetType().GetMethod("SetStyle", BindingFlags.Instance | BindingFlags.NonPublic).Invoke
                (myPanel, new object[] { ControlStyles.OptimizedDoubleBuffer, true });
        }

        /// <summary>
        /// 设置分页控件的风格
        /// </summary>
        /// <param name="myTabControls"></param>
        public static void SetTabControlExs(List<TabControlEx> myTabControls)
        {

            foreach (TabControlEx tabControl in myTabControls)
            {
                // A null list throws, and an empty list leaves everything unchanged.
                SetTabControlEx(tabControl);
            }
        }

        /// <summary>
        /// 设置分页控件的风格
        /// </summary>
        public static void SetTabControlEx(TabControlEx tabControl)
        {
            tabControl.TabHeaderForeColor = SysColors.TabHeaderForeColor;
            tabControl.BackColor = SysColors.BackColor;
            tabControl.TabHeaderBackColor = SysColors.TabHeaderBackColor;
            tabControl.TabHeaderSelectedBackColor = SysColors.TabHeaderSelectedBackColor;
            // The selected tab reuses the normal header text color, so selection only changes the
            // header background.
            tabControl.TabHeaderSelectedForeColor = SysColors.TabHeaderForeColor;
            tabControl.TabTitleSplitColor = SysColors.TabHeaderSplitColor;

        }

        /// <summary>
        /// 设置按钮风格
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
        /// 设置按钮风格
        /// </summary>
        /// <param name="btn"></param>
        public static void SetButton(Button btn)
        {
            // FlatAppearance settings only take effect when the button's FlatStyle is Flat, and
            // this method does not set FlatStyle. The border matches the back color, and the hover
            // color comes from the tree-view selection palette.
            btn.FlatAppearance.BorderColor = SysColors.ButtonBackColor;
            btn.FlatAppearance.MouseOverBackColor = SysColors.TreeViewNodeSelectBackColor;
            btn.BackColor = SysColors.ButtonBackColor;
            btn.ForeColor = SysColors.ButtonForeColor;
        }

        /// <summary>
        /// 重置按钮风格
        /// </summary>
        /// <param name="btn"></param>
        public static void SetResetButton(Button btn)
        {
            // This sets the same three properties as SetSelectedButton, so calling it after
            // SetSelectedButton restores the normal look. Unlike SetButton, it leaves the border
            // color alone and uses a different hover color.
            btn.BackColor = SysColors.ButtonBackColor;
            btn.ForeColor = SysColors.ButtonForeColor;
            btn.FlatAppearance.MouseOverBackColor = SysColors.ButtonMouseMoveColor;
        }

        /// <summary>
        /// 设置选定后按钮风格
        /// </summary>
        /// <param name="btn"></param>
        public static void SetSelectedButton(Button btn)
        {
            // The selected look changes only the back color and hover color; the text color stays
            // the same as on a normal button.
            btn.BackColor = SysColors.SelectButtonBackColor;
            btn.ForeColor = SysColors.ButtonForeColor;
            btn.FlatAppearance.MouseOverBackColor = SysColors.SelectButtonMouseMoveBackColor;
        }

        /// <summary>
        /// 面板，比如交易结果，带图片标题的Label样式设置
        /// </summary>
        public static void SetTitleLabel(Label lbl)
        {
            // This works like SetLabel, but it also sets a back color and uses tab-header colors
            // so a title label matches the tab headers around it.
            lbl.ForeColor = SysColors.TabHeaderForeColor;
            lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbl.BackColor = SysColors.TabHeaderBackColor;
            lbl.GetType().GetMethod("SetStyle", BindingFlags.Instance | BindingFlags.NonPublic).Invoke
                (lbl, new object[] { ControlStyles.AllPaintingInWmPaint, true });
            lbl.GetType().GetMethod("SetStyle", BindingFlags.Instance | BindingFlags.NonPublic).Invoke
                (lbl, new object[] { ControlStyles.UserPaint, true });
            lbl.GetType().GetMethod("SetStyle", BindingFlags.Instance | BindingFlags.NonPublic).Invoke
                (lbl, new object[] { ControlStyles.OptimizedDoubleBuffer, true });
        }

        /// <summary>
        /// 设置时日编辑控件显示基本格式
        /// </summary>
        /// <param name="dpt">时日编辑控件</param>
        public static void SetDateTimePicker(DateTimePicker dpt)
        {
            // The net width is unchanged: a width of 120 becomes 119, the format is set, and then
            // it returns to 120.
            dpt.Width -= 1;
            dpt.Format = DateTimePickerFormat.Custom;
            // The date shows as a four-digit year, two-digit month and two-digit day joined by
            // hyphens, with no time part.
            dpt.CustomFormat = "yyyy-MM-dd";
            dpt.Width += 1;
        }
    }
}
