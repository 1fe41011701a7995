/*
 * Text box for money amounts that filters each key press and tidies the text when focus leaves.
 * KeyPress turns full-width characters into half-width ones and lets through Backspace, one
 * decimal point that is not first, and digits that pass the length limit and
 * UtilCommon.Validator.IsFundNumber. It swallows Enter and every other key. Leave reparses the
 * text as a double and writes back its default string form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using OwnDrawControl.Zenvovel.Control.MyTextBox;
using System.Windows.Forms;

namespace BankView.SelfControls
{
    public class FundInputTextBox : MyTextBox
    {
        /// <summary>
        /// This limit is compared with the length of the whole remaining text, including the
        /// decimal point and fraction, not just the integer digits.
        /// </summary>
        private int maxIntegerNumber = 10;

        public FundInputTextBox()
        {
            this.KeyPress += new KeyPressEventHandler(FundInputTextBox_KeyPress);
            this.Leave += new EventHandler(FundInputTextBox_Leave);
        }

        /// <summary>
        /// 最大整数位数
        /// </summary>
        [Browsable(true)]
        public int MaxIntegerNumber
        {
            get { return maxIntegerNumber; }
            set { maxIntegerNumber = value; }
        }


        private void FundInputTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            #region
            int start = ((TextBox)sender).SelectionStart;
            int length = ((TextBox)sender).SelectionLength;                     //选中字符数

            if (!EncodeConvert.IsDBC(e.KeyChar.ToString()))//为全角转为半角
            {
                e.KeyChar = EncodeConvert.ToDBC(e.KeyChar.ToString()).ToCharArray()[0];
            }

            // This is the candidate text with the selection removed, since a typed character
            // replaces the selected characters.
            string s = ((TextBox)sender).Text.Remove(start, length);
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 13 && e.KeyChar != 8)
            {
                #region
                //如果不是数字，退格和回车，必须是小数点。
                //小数点不能放在首位,小数点只能有一个。
                if (e.KeyChar == '.')
                {
                    // The point is checked against the text without the selection. It is rejected
                    // when the field is empty or would become empty, and when a point remains
                    // outside the selection.
                    if (s == "")
                    {
                        e.Handled = true;
                        return;
                    }
                    if (s.Contains("."))
                    {
                        e.Handled = true;
                        return;
                    }
                    e.Handled = false;
                    return;
                }

                e.Handled = true;
                return;
                #endregion
            }

            if (e.KeyChar != 13)
            {
                if (char.IsNumber(e.KeyChar))
                {
                    // The digit is inserted at the caret in the selection-free text. With
                    // MaxIntegerNumber at 10, nine remaining characters still accept a digit,
                    // while ten reject it.
                    string sTemp = s.Insert(start, e.KeyChar.ToString());
                    string[] sArray = sTemp.Split('.');
                    if (s.Length < maxIntegerNumber)
                    {
                        if (UtilCommon.Validator.IsFundNumber(sTemp))
                        {
                            e.Handled = false;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
                else
                {
                    // Backspace passes through unchanged.
                    e.Handled = false;
                }
            }
            else
            {
                // Enter is swallowed so that it never reaches the box.
                e.Handled = true;
            }
            #endregion
        }

        void FundInputTextBox_Leave(object sender, EventArgs e)
        {
            #region
            //修正小数点开头结尾没输入完整的数字问题。
            double number;
            // Text that does not parse is left as typed; "12." becomes "12" and "0.50" becomes
            // "0.5".
            if (Double.TryParse(((TextBox)sender).Text, out number))
            {
                string text = number.ToString();
                ((TextBox)sender).Text = text;
            }
            #endregion
        }
    }
}
