/*
 * Static helpers that paint the custom buttons, text boxes, combo boxes and tab controls with the
 * shared SysColors palette, picking the overload by control type. SetDgvStyle uses the combo box
 * overload for a grid's page-size selector.
 */
namespace SaleHQ
{
    using OwnDrawControl.Zenvovel.Control.MyButton;
    using OwnDrawControl.Zenvovel.Control.MyComboBox;
    using OwnDrawControl.Zenvovel.Control.MyTabControl;
    using OwnDrawControl.Zenvovel.Control.MyTextBox;
    using SYSCommon.Library;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    internal class ControlColorSet
    {
        /// <summary>
        /// Cancel and confirm buttons share ButtonForeColor and differ only in their normal and
        /// hover back colors.
        /// </summary>
        internal static void SetCancelButtonColor(ZenvovelButton button)
        {
            button.BackColor = SysColors.CancelButtonBackColor;
            button.ForeColor = SysColors.ButtonForeColor;
            button.FlatAppearance.MouseOverBackColor = SysColors.CancelButtonMouseMoveColor;
        }

        /// <summary>
        /// BorderColor is set alongside a FixedSingle border style.
        /// </summary>
        internal static void SetColor(MyTextBox myTextBox)
        {
            myTextBox.BorderStyle = BorderStyle.FixedSingle;
            myTextBox.BackColor = SysColors.TextBoxBackColor;
            myTextBox.BorderColor = SysColors.TextBoxBorderColor;
            myTextBox.ForeColor = SysColors.ForeColor;
        }

        internal static void SetColor(ComboBoxEx combobox)
        {
            // DrawMode is reset to Normal here before the border, arrow and item colors are
            // assigned.
            combobox.DrawMode = DrawMode.Normal;
            combobox.IsShowBorderColor = true;
            combobox.BackColor = SysColors.CboBackColor;
            combobox.BaseColor = SysColors.CboBaseColor;
            combobox.ArrowColor = SysColors.CboArrowColor;
            combobox.BorderColor = SysColors.CboBorderColor;
            combobox.MouseOverBorderColor = SysColors.CboBorderColor;
            combobox.ForeColor = SysColors.ForeColor;
            combobox.ItemBackColor = SysColors.CboSelectItemBackColor;
        }

        /// <summary>
        /// Only pages present at the time of the call get the page back color; pages added later
        /// keep their own.
        /// </summary>
        internal static void SetColor(TabControlEx tabControl)
        {
            tabControl.TabHeaderForeColor = SysColors.TabHeaderForeColor;
            tabControl.BackColor = SysColors.TabHeaderBackColor;
            tabControl.TabHeaderBackColor = SysColors.TabHeaderBackColor;
            tabControl.TabHeaderSelectedBackColor = SysColors.TabHeaderSelectedBackColor;
            tabControl.TabHeaderSelectedForeColor = SysColors.TabHeaderForeColor;
            tabControl.TabTitleSplitColor = SysColors.TabHeaderSplitColor;
            if (tabControl.TabPages.Count > 0)
            {
                foreach (TabPage page in tabControl.TabPages)
                {
                    page.BackColor = SysColors.BackColor;
                }
            }
        }

        /// <summary>
        /// Same pattern as SetCancelButtonColor, using the confirm-button colors.
        /// </summary>
        internal static void SetSureButtonColor(ZenvovelButton button)
        {
            button.BackColor = SysColors.SureButtonBackColor;
            button.ForeColor = SysColors.ButtonForeColor;
            button.FlatAppearance.MouseOverBackColor = SysColors.SureButtonMouseMoveColor;
        }
    }
}
