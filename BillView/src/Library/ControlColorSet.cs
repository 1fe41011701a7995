/*
 * Applies the shared SysColors palette to the custom-drawn controls through static overloads, one
 * per control type, and the compiler picks the overload from the argument's declared type. Each
 * method only assigns colour properties of the control it is given, so repeating a call reapplies
 * the same palette. Buttons have three schemes: the plain SetColor one, a confirm scheme and a
 * cancel scheme, each offered for both button classes.
 */
using OwnDrawControl.Zenvovel.Control.MyTextBox;
using System.Windows.Forms;
using SYSCommon.Library;
using OwnDrawControl.Zenvovel.Control.MyNumericUpDown;
using OwnDrawControl.Zenvovel.Control.MyContextMenuStrip;
using OwnDrawControl.Zenvovel.Control.MyTabControl;

namespace BillView.Library
{
    /// <summary>
    /// Stateless helper: every member is static and reads its colours from SysColors when it is
    /// called.
    /// </summary>
    internal class ControlColorSet
    {
        #region 设置按钮样式
        /// <summary>
        /// 设置按钮样式
        /// </summary>
        internal static void SetColor(OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton button)
        {
            // For this button class the plain SetColor gives the confirm scheme, the same
            // assignments as SetSureButtonColor, not the neutral colours used by the MyButtonEx
            // overload.
            button.BackColor = SysColors.SureButtonBackColor;
            button.ForeColor = SysColors.ButtonForeColor;
            button.FlatAppearance.MouseOverBackColor = SysColors.SureButtonMouseMoveColor;
            // The pressed colour equals the resting back colour, so a press returns from the hover
            // highlight to the normal look rather than showing a third shade.
            button.FlatAppearance.MouseDownBackColor = SysColors.SureButtonBackColor;
        }


        internal static void SetColor(OwnDrawControl.Zenvovel.Control.MyButton.MyButtonEx button)
        {
            // Neutral scheme: ButtonBackColor at rest and when pressed, ButtonMouseMoveColor on
            // hover.
            button.BackColor = SysColors.ButtonBackColor;
            button.ForeColor = SysColors.ButtonForeColor;
            button.FlatAppearance.MouseOverBackColor = SysColors.ButtonMouseMoveColor;
            button.FlatAppearance.MouseDownBackColor = SysColors.ButtonBackColor;
        }

        internal static void SetColor(OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx combobox)
        {
            combobox.IsShowBorderColor = true;
            combobox.BackColor = SysColors.CboBackColor;
            combobox.ForeColor = SysColors.ForeColor;
            combobox.BorderColor = SysColors.CboBorderColor;
            // The hover border uses the same colour as the normal border, so hovering does not
            // change the outline.
            combobox.MouseOverBorderColor = SysColors.CboBorderColor;
            combobox.ItemBackColor = SysColors.CboSelectItemBackColor;            
            combobox.BaseColor = SysColors.CboBaseColor;          
            combobox.ArrowColor = SysColors.CboArrowColor;
        }
            

        
        internal static void SetColor(NumericUpDownEx numericUpDown)
        {            
            // Back, base, arrow and border each take their own numeric-box palette entry, while
            // the text shares the general ForeColor with the other controls.
            numericUpDown.BackColor = SysColors.NumBackColor;
            numericUpDown.BaseColor = SysColors.NumBaseColor;
            numericUpDown.ArrowColor = SysColors.NumArrowColor;
            numericUpDown.BorderColor = SysColors.NumBorderColor;
            numericUpDown.ForeColor = SysColors.ForeColor;
        }

        internal static void SetColor(TabControlEx tabControl)
        {
            // Header text uses the general ForeColor whether or not a tab is selected, so only the
            // header back colour marks the selected tab.
            tabControl.TabHeaderForeColor = SysColors.ForeColor;
            // The page body reuses the palette's IssueDgvBackColor entry.
            tabControl.BackColor = SysColors.IssueDgvBackColor;
            tabControl.TabHeaderBackColor = SysColors.TabHeaderBackColor;
            tabControl.TabHeaderSelectedBackColor = SysColors.TabHeaderSelectedBackColor;
            tabControl.TabHeaderSelectedForeColor = SysColors.ForeColor;
            tabControl.TabTitleSplitColor = SysColors.BackColor;
        }

        internal static void SetColor(OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox myTextBox)
        {
            myTextBox.BackColor = SysColors.TextBoxBackColor;
            myTextBox.BorderColor=SysColors.TextBoxBorderColor;
            myTextBox.ForeColor=SysColors.ForeColor;
        }

        internal static void SetColor(MyContextMenuStrip myContextMenuStrip)
        {            
            myContextMenuStrip.BackColor = SysColors.CmsBackColor;
            myContextMenuStrip.BorderColor = SysColors.CmsBorderColor;
            myContextMenuStrip.ForeColor = SysColors.ForeColor;
            myContextMenuStrip.MouseOverColor = SysColors.CmsMouseOverColor;
        }

        /// <summary>
        /// 设置确认按钮样式
        /// </summary>
        internal static void SetSureButtonColor(OwnDrawControl.Zenvovel.Control.MyButton.MyButtonEx button)
        {
            // Same body as SetColor(ZenvovelButton), giving MyButtonEx the confirm scheme instead
            // of the neutral one from its plain SetColor overload.
            button.BackColor = SysColors.SureButtonBackColor;
            button.ForeColor = SysColors.ButtonForeColor;
            button.FlatAppearance.MouseOverBackColor = SysColors.SureButtonMouseMoveColor;
            button.FlatAppearance.MouseDownBackColor = SysColors.SureButtonBackColor;
        }
        internal static void SetSureButtonColor(OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton button)
        {
            // Same body as the plain ZenvovelButton SetColor overload, so either call gives this
            // class the confirm scheme.
            button.BackColor = SysColors.SureButtonBackColor;
            button.ForeColor = SysColors.ButtonForeColor;
            button.FlatAppearance.MouseOverBackColor = SysColors.SureButtonMouseMoveColor;
            button.FlatAppearance.MouseDownBackColor = SysColors.SureButtonBackColor;
        }
        /// <summary>
        /// 设置取消按钮样式
        /// </summary>
        internal static void SetCancelButtonColor(OwnDrawControl.Zenvovel.Control.MyButton.MyButtonEx button)
        {
            // Cancel scheme follows the confirm pattern: one back colour for rest and press, a
            // separate hover colour, and the shared button text colour.
            button.BackColor = SysColors.CancelButtonBackColor;
            button.ForeColor = SysColors.ButtonForeColor;
            button.FlatAppearance.MouseOverBackColor = SysColors.CancelButtonMouseMoveColor;
            button.FlatAppearance.MouseDownBackColor = SysColors.CancelButtonBackColor;
        }

        /// <summary>
        /// 设置取消按钮样式
        /// </summary>
        internal static void SetCancelButtonColor(OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton button)
        {
            // Same assignments as the MyButtonEx cancel overload, applied to the other button
            // class.
            button.BackColor = SysColors.CancelButtonBackColor;
            button.ForeColor = SysColors.ButtonForeColor;
            button.FlatAppearance.MouseOverBackColor = SysColors.CancelButtonMouseMoveColor;
            button.FlatAppearance.MouseDownBackColor = SysColors.CancelButtonBackColor;
        }



        #endregion
    }
}
