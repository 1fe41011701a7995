/*
 * Applies the shared SysColors palette to the program's owner-drawn controls, with one SetColor
 * overload per control type and separate overloads for confirm and cancel buttons. Each method
 * only assigns properties on the control it is given, so calling it again simply reassigns the
 * current palette values. None of them checks its argument, so passing null throws at the first
 * property assignment. The last method gives a DateTimePicker a fixed year-month-day format.
 */
using OwnDrawControl.Zenvovel.Control.MyTabControl;
using OwnDrawControl.Zenvovel.Control.MyButton;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyComboBox;
using OwnDrawControl.Zenvovel.Control.MyTextBox;
using OwnDrawControl.Zenvovel.Control.MyNumericUpDown;
using OwnDrawControl.Zenvovel.Control.MyContextMenuStrip;

namespace SaleTradeView.Handle
{
    class ControlColorSet
    {
        /// <summary>
        /// 设置button控件颜色
        /// </summary>
        /// <param name="button"></param>
        internal static void SetColor(ZenvovelButton button)
        {
            // Hover gets its own colour, but the pressed colour equals the normal back colour, so
            // a click shows no separate pressed shade.
            button.BackColor = SYSCommon.Library.SysColors.ButtonBackColor;
            button.ForeColor = SYSCommon.Library.SysColors.ButtonForeColor;
            button.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.ButtonMouseMoveColor;
            button.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.ButtonBackColor;
        }

        /// <summary>
        /// Same colours as the ZenvovelButton overload, applied to MyButtonEx.
        /// </summary>
        internal static void SetColor(MyButtonEx button)
        {

            // Identical assignments to the ZenvovelButton overload, so both button types look the
            // same.
            button.BackColor = SYSCommon.Library.SysColors.ButtonBackColor;
            button.ForeColor = SYSCommon.Library.SysColors.ButtonForeColor;
            button.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.ButtonMouseMoveColor;
            button.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.ButtonBackColor;

        }

        /// <summary>
        /// 设置combobox控件颜色
        /// </summary>
        /// <param name="combobox"></param>
        internal static void SetColor(ComboBoxEx combobox)
        {
            // Normal draw mode lets the system draw the items. The border is switched on and keeps
            // the same colour on hover, because MouseOverBorderColor and BorderColor both use
            // CboBorderColor.
            combobox.DrawMode = DrawMode.Normal;
            combobox.IsShowBorderColor = true;
            combobox.BackColor = SYSCommon.Library.SysColors.CboBackColor;
            combobox.BaseColor = SYSCommon.Library.SysColors.CboBaseColor;
            combobox.ArrowColor = SYSCommon.Library.SysColors.CboArrowColor;
            combobox.BorderColor = SYSCommon.Library.SysColors.CboBorderColor;
            combobox.MouseOverBorderColor = SYSCommon.Library.SysColors.CboBorderColor;
            combobox.ForeColor = SYSCommon.Library.SysColors.ForeColor;
            combobox.ItemBackColor = SYSCommon.Library.SysColors.CboSelectItemBackColor;
        }

        /// <summary>
        /// 设置numericUpDown控件颜色
        /// </summary>
        /// <param name="numericUpDown"></param>
        internal static void SetColor(NumericUpDownEx numericUpDown)
        {
            // Border, background, base and arrow each take their own Num colours; only the text
            // colour is shared with the combo box and text box setters.
            numericUpDown.BorderColor = SYSCommon.Library.SysColors.NumBorderColor;
            numericUpDown.BackColor = SYSCommon.Library.SysColors.NumBackColor;
            numericUpDown.BaseColor = SYSCommon.Library.SysColors.NumBaseColor;
            numericUpDown.ArrowColor = SYSCommon.Library.SysColors.NumArrowColor;
            numericUpDown.ForeColor = SYSCommon.Library.SysColors.ForeColor;
        }
        /// <summary>
        /// 设置TabControlEx控件颜色
        /// </summary>
        /// <param name="tabControl"></param>
        internal static void SetColor(TabControlEx tabControl)
        {
            // The selected tab keeps the same text colour as unselected tabs and differs only in
            // its back colour. The control body uses IssueDgvBackColor.
            tabControl.TabHeaderForeColor = SYSCommon.Library.SysColors.TabHeaderForeColor;
            tabControl.BackColor = SYSCommon.Library.SysColors.IssueDgvBackColor;
            tabControl.TabHeaderBackColor = SYSCommon.Library.SysColors.TabHeaderBackColor;
            tabControl.TabHeaderSelectedBackColor = SYSCommon.Library.SysColors.TabHeaderSelectedBackColor;
            tabControl.TabHeaderSelectedForeColor = SYSCommon.Library.SysColors.TabHeaderForeColor;
            tabControl.TabTitleSplitColor = SYSCommon.Library.SysColors.TabHeaderSplitColor;
        }

        internal static void SetColor(MyTextBox myTextBox)
        {
            // FixedSingle gives the text box a single-line border, which is then coloured with
            // TextBoxBorderColor.
            myTextBox.BorderStyle = BorderStyle.FixedSingle;
            myTextBox.BackColor = SYSCommon.Library.SysColors.TextBoxBackColor;
            myTextBox.BorderColor = SYSCommon.Library.SysColors.TextBoxBorderColor;
            myTextBox.ForeColor = SYSCommon.Library.SysColors.ForeColor;
        }

        internal static void SetColor(MyContextMenuStrip myContextMenuStrip)
        {
            // Separators reuse the border colour, and the selected item uses CmsBaseColor, which
            // is separate from the hover colour.
            myContextMenuStrip.BackColor = SYSCommon.Library.SysColors.CmsBackColor;
            myContextMenuStrip.BorderColor = SYSCommon.Library.SysColors.CmsBorderColor;
            myContextMenuStrip.ForeColor = SYSCommon.Library.SysColors.ForeColor;
            myContextMenuStrip.MouseOverColor = SYSCommon.Library.SysColors.CmsMouseOverColor;
            myContextMenuStrip.SplitColor = SYSCommon.Library.SysColors.CmsBorderColor;
            myContextMenuStrip.SelectedColor = SYSCommon.Library.SysColors.CmsBaseColor;
        }

        /// <summary>
        /// 设置确认按钮的颜色
        /// </summary>
        /// <param name="button"></param>
        internal static void SetSureButtonColor(MyButtonEx button)
        {
            // Unlike SetColor, the confirm and cancel setters leave MouseDownBackColor untouched,
            // so the pressed shade is whatever the button already had.
            button.BackColor = SYSCommon.Library.SysColors.SureButtonBackColor;
            button.ForeColor = SYSCommon.Library.SysColors.ButtonForeColor;
            button.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.SureButtonMouseMoveColor;
        }

        internal static void SetSureButtonColor(ZenvovelButton button)
        {
            // Same assignments as the MyButtonEx confirm overload.
            button.BackColor = SYSCommon.Library.SysColors.SureButtonBackColor;
            button.ForeColor = SYSCommon.Library.SysColors.ButtonForeColor;
            button.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.SureButtonMouseMoveColor;
        }

        /// <summary>
        /// 设置取消按钮的颜色
        /// </summary>
        /// <param name="button"></param>
        internal static void SetCancelButtonColor(MyButtonEx button)
        {
            // Cancel buttons differ from confirm buttons only in their back and hover colours; the
            // text colour is the common button colour.
            button.BackColor = SYSCommon.Library.SysColors.CancelButtonBackColor;
            button.ForeColor = SYSCommon.Library.SysColors.ButtonForeColor;
            button.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.CancelButtonMouseMoveColor;
        }

        internal static void SetCancelButtonColor(ZenvovelButton button)
        {
            button.BackColor = SYSCommon.Library.SysColors.CancelButtonBackColor;
            button.ForeColor = SYSCommon.Library.SysColors.ButtonForeColor;
            button.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.CancelButtonMouseMoveColor;
        }

        /// <summary>
        /// 日期格式：年 月 日
        /// </summary>
        /// <param name="dpt"></param>
        internal static void SetDateTimePicker(DateTimePicker dpt)
        {
            // The width is shrunk by one and then grown back, so the net width is unchanged.
            dpt.Width -= 1;
            dpt.Format = DateTimePickerFormat.Custom;
            // Shows a four-digit year, a two-digit month and a two-digit day joined by dashes.
            dpt.CustomFormat = "yyyy-MM-dd";
            dpt.Width += 1;
        }
    }
}
