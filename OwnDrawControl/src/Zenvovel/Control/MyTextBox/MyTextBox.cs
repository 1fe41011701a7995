/*
 * A borderless multiline TextBox that keeps its text on one vertically centred line, paints its
 * own one-pixel border in BorderColor, and can restrict input to signed or unsigned digits through
 * DataType. Any change to text, size, alignment or TextMargin runs SetTextDispLayout, which
 * resizes the edit control's formatting rectangle through EM_GETRECT and EM_SETRECT. Typed
 * full-width characters from U+FF01 to U+FF5D are converted to their half-width forms.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Text.RegularExpressions;
namespace OwnDrawControl.Zenvovel.Control.MyTextBox
{
    public class MyTextBox : TextBox
    {
        /// <summary>
        /// 数据类型
        /// </summary>
        [Browsable(true), Description("数据类型")]
        public DataType DataType
        {
            get { return this.dataType; }
            set { this.dataType = value; }
        }
        /// <summary>
        /// 边框颜色
        /// </summary>
        [Browsable(true), Description("边框颜色")]
        public Color BorderColor
        {
            get { return borderColor; }
            set
            {
                borderColor = value;
                this.Invalidate();
            }
        }
        Color borderColor = SystemColors.ActiveBorder;
        public const int WM_PAINT = 0x000F;
        Graphics graphics;
        Pen pen;
        //显示类型
        DataType dataType;
        [DllImport("user32.dll", EntryPoint = "SendMessageA")]
        private static extern int SendMessage(IntPtr hwnd, int wMsg, IntPtr wParam, string lParam);
        [DllImport("user32.dll", EntryPoint = "SendMessageA")]
        private static extern int SendMessage(IntPtr hwnd, int wMsg, IntPtr wParam, ref Rectangle lParam);
        const int EM_SETRECT = 0xB3;
        const int EM_GETRECT = 0xB2;
        private Padding _textMargin;
        private System.ComponentModel.IContainer components = null;
        public MyTextBox()
        {
            InitializeComponent();
            // The formatting rectangle set by EM_SETRECT is honoured only by multiline edit
            // controls; WordWrap off keeps the text on a single line.
            this.Multiline = true;
            this.WordWrap = false;
            // Replaces the FixedSingle border set in InitializeComponent, so this must run after
            // it; the border is drawn in WndProc instead.
            this.BorderStyle = System.Windows.Forms.BorderStyle.None;
            _textMargin = new Padding(1, 1, 1, 1);
        }
        protected override void WndProc(ref Message m)
        {
            // The default painting runs first so the rectangle drawn afterwards stays on top; its
            // right and bottom edges sit at Width-1 and Height-1 to stay inside the window.
            base.WndProc(ref m);
            int retval = m.Msg;
            switch (retval)
            {
                case WM_PAINT:
                    graphics = this.CreateGraphics();
                    graphics.SmoothingMode = SmoothingMode.AntiAlias;
                    pen = new Pen(borderColor);
                    graphics.DrawRectangle(pen, new Rectangle(0, 0, this.Width - 1, this.Height - 1));
                    pen.Dispose();
                    graphics.Dispose();
                    break;
            }
        }

        private void MyTextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox txtBox = sender as TextBox;
            switch (dataType)
            {
                // Drops the last character until the text is all digits (for Integer, after at most
                // one leading minus sign) or empty, e.g. pasted "12a3" becomes "12"; each assignment
                // raises TextChanged again and re-enters this handler.
                case DataType.Integer:
                case DataType.Uinteger:
                    Regex reg = new Regex(dataType == DataType.Integer ? "^-?[0-9]*$" : "^[0-9]*$");//格式比较
                    while (!string.IsNullOrEmpty(txtBox.Text.ToString()) && !reg.IsMatch(txtBox.Text.ToString()))//验证是否是数字
                    {
                        txtBox.Text = txtBox.Text.Substring(0, txtBox.Text.Length - 1);
                        txtBox.SelectionStart = txtBox.Text.Length;
                    }
                    break;
            }
            SetTextDispLayout();
        }

        private void MyTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Full-width forms U+FF01 to U+FF5D sit 65248 above their ASCII counterparts, e.g.
            // 65313 becomes 65, 'A'.
            if (e.KeyChar >= 65281 && e.KeyChar <= 65373)
            {
                e.KeyChar = (char)(e.KeyChar - 65248);
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            SetTextDispLayout();
        }

        protected override void OnTextAlignChanged(EventArgs e)
        {
            base.OnTextAlignChanged(e);
            SetTextDispLayout();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            SetTextDispLayout();
        }
        /// <summary>
        /// Vertically centres the text by moving the top of the formatting rectangle; reading
        /// this.Handle creates the window handle if it does not exist yet.
        /// </summary>
        public void SetTextDispLayout()
        {
            Rectangle rc = new Rectangle();
            SendMessage(this.Handle, EM_GETRECT, IntPtr.Zero, ref rc);
            SizeF size = new SizeF();
            // An empty text is measured as a space so the line height, and with it the centring,
            // does not collapse to zero.
            if (this.Text == "")
            {
                using (Graphics g = this.CreateGraphics())
                {
                    size = g.MeasureString(" ", this.Font);
                }
            }
            else
            {
                using (Graphics g = this.CreateGraphics())
                {
                    size = g.MeasureString(this.Text, this.Font);
                }
            }
            // The float difference is truncated before the integer halving; e.g. Height 21, text
            // height 12.5 and TextMargin.Top 1 give (int)8.5 / 2 + 1 = 5.
            rc.Y = (int)(this.Height - size.Height) / 2 + this.TextMargin.Top;
            rc.X = 1 + this.TextMargin.Left;
            rc.Height = this.Height - 2;
            // The left edge is shifted one extra pixel to clear the border, and the width
            // subtracts both margins and the two border pixels.
            rc.Width = this.Width - this.TextMargin.Right - this.TextMargin.Left - 2;

            SendMessage(this.Handle, EM_SETRECT, IntPtr.Zero, ref rc);
        }
        public Padding TextMargin
        {
            get { return this._textMargin; }
            set
            {
                this._textMargin = value;
                // Reapplied at once, so the new margins take effect without waiting for a text or
                // size change.
                SetTextDispLayout();
            }
        }
        protected override void OnTextChanged(EventArgs e)
        {
            // base.OnTextChanged raises TextChanged, so the digit filter in MyTextBox_TextChanged
            // runs before the layout is recomputed here.
            base.OnTextChanged(e);
            SetTextDispLayout();
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        { 
            this.SuspendLayout();
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Size = new System.Drawing.Size(150, 21);
            this.TextChanged += new System.EventHandler(this.MyTextBox_TextChanged);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MyTextBox_KeyPress);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
