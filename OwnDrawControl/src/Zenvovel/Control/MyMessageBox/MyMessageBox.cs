/*
 * Shows a modal, custom-drawn message dialog and reports which choice closed it. Each static Show
 * overload builds an instance, runs ShowDialog and returns Result. Each constructor first runs
 * InitInfo, which builds the designer controls, applies the shared static fonts, colors and button
 * size, sets the text and caption, and sizes the form from the message label. It then places the
 * buttons for the chosen MessageBoxButtons; that step has to come after sizing, because the button
 * row is computed from the panel height SetHeight sets. Result starts as None and is set by a
 * click handler, by the close glyph, or, if still None when the form closes, by a default for the
 * button set kept in currentBoxButton.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using OwnDrawControl.Zenvovel.Control.MyButton;
using OwnDrawControl.Zenvovel.Control.MyForm;

namespace OwnDrawControl.Zenvovel.Control.MyMessageBox
{
    /// <summary>
    /// 自绘MessageBox
    /// </summary>
    public partial class MyMessageBox : MyForm.MyForm
    {
        #region 属性
        /// <summary>
        /// Stays None until a button handler, the close glyph or the FormClosed fallback writes it.
        /// Show reads it after ShowDialog returns and does not use ShowDialog's own return value.
        /// </summary>
        public DialogResult Result
        {
            get { return result; }
        }
        /// <summary>
        /// Both fonts are static, so one value is shared by every box. SetFont fills a null one
        /// from the form's designer font the first time a box is built, and it then stays set for
        /// all later instances. ContentFont goes to the message label; TitleFont goes to the
        /// caption and all seven buttons.
        /// </summary>
        public static Font ContentFont { get; set; }
        public static Font TitleFont { get; set; }
        /// <summary>
        /// These static colors are read only by SetColor during construction. Changing one affects
        /// boxes created afterwards, and not a box already built unless SetColor is called on it
        /// again.
        /// </summary>
        public static Color FormTitleBackColor = Color.FromArgb(53, 53, 53);
        public static Color ContentBackColor = Color.FromArgb(80, 80, 80);
        public static Color SureBackColor = Color.FromArgb(71, 71, 71);
        public static Color SureMouseMoveColor = Color.FromArgb(43, 99, 169);
        public static Color CancelBackColor = Color.FromArgb(71, 71, 71);
        public static Color CancelMouseMoveColor = Color.FromArgb(43, 99, 169);
        public static Color FormForeColor = Color.FromArgb(255, 255, 255);
        public static Color CloseMouseMoveColor = Color.FromArgb(255, 0, 0);
        public static Color TitleForeColor = Color.White;

        private Color textColor = Color.White;
        /// <summary>
        /// The setter writes straight to lbInfo, so it needs a constructed instance. Until it is
        /// assigned, the getter only returns the stored White default and says nothing about
        /// lbInfo's actual color.
        /// </summary>
        public Color TextColor 
        { 
            get { return textColor; } 
            set 
            {
                textColor = value;
                lbInfo.ForeColor = textColor; 
            } 
        }

        /// <summary>
        /// SetBtnSize applies this to all seven buttons, and SetMessageBoxButtons uses its height
        /// for the button row. It therefore has to be set before a box is constructed to take
        /// effect.
        /// </summary>
        public static Size btnSize = new Size(80, 30);
        #endregion

        #region 构造函数
        /// <summary>
        /// Uses the OK button set; the tip icon stays the Information image that InitInfo sets.
        /// </summary>
        public MyMessageBox(string text, string caption, Icon messageBoxIcon)
        {
            InitInfo(text, caption, messageBoxIcon);
            SetMessageBoxButtons(MessageBoxButtons.OK);
        }

        public MyMessageBox(string text, string caption, MessageBoxButtons buttons, Icon messageBoxIcon)
        {
            InitInfo(text, caption, messageBoxIcon);
            SetMessageBoxButtons(buttons);
        }

        /// <summary>
        /// this.Icon is read before InitInfo runs InitializeComponent, so the title icon is
        /// whatever Icon the form has at that point, not one from the caller.
        /// </summary>
        public MyMessageBox(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            InitInfo(text, caption, this.Icon);
            this.ShowIcon = false;
            SetIcon(icon);
            SetMessageBoxButtons(buttons);
        }

        public MyMessageBox(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, Icon messageBoxIcon)
        {
            InitInfo(text, caption, messageBoxIcon);
            SetIcon(icon);
            SetMessageBoxButtons(buttons);
        }

        /// <summary>
        /// Order matters here. The fonts must be set before the text reaches lbInfo and is
        /// measured, and SetHeight must run before the constructor's later SetMessageBoxButtons
        /// reads pnlContext.Height.
        /// </summary>
        private void InitInfo(string text, string caption, Icon messageBoxIcon)
        {
            InitializeComponent();
            SetFont();
            SetColor();
            SetBtnSize();
            lbInfo.ShowText = text;
            lbTitle.Text = caption;
            SetHeight(text);
            this.ShowInTaskbar = false;
            SetWidth(lbInfo.Text);
            // A null messageBoxIcon makes this ToBitmap call throw NullReferenceException, so
            // every constructor needs a real Icon.
            pbIcon.BackgroundImage = (Image)messageBoxIcon.ToBitmap();
            pbIcon.BackgroundImageLayout = ImageLayout.Stretch;
            // This is the default tip image. SetIcon may replace it and change its layout to
            // Center.
            pbTip.BackgroundImage = (Image)SystemIcons.Information.ToBitmap();
            pbTip.BackgroundImageLayout = ImageLayout.Stretch;
            // Only a thread whose Name is exactly this literal centers the box on its parent. An
            // unnamed thread (Name is null) or any other name centers it on the screen.
            if (System.Threading.Thread.CurrentThread.Name == "主线程")
            {
                this.StartPosition = FormStartPosition.CenterParent;
            }
            else
            {
                this.StartPosition = FormStartPosition.CenterScreen;
            }
        }
        #endregion

        #region 方法
        [DllImport("user32.dll", EntryPoint = "GetActiveWindow")]  
        public static extern IntPtr GetActiveWindow(); 

        /// <summary>
        /// Only OK and Yes take the Sure colors, and only Cancel and No take the Cancel colors.
        /// Retry, Abort and Ignore keep the designer colors, which match the default static values.
        /// The last three assignments go to MyForm base members.
        /// </summary>
        public void SetColor()
        {
            this.ForeColor = FormForeColor;
            this.BackColor = FormTitleBackColor;
            pnlContext.BackColor = ContentBackColor;
            btnCancel.BackColor = CancelBackColor;
            btnCancel.FlatAppearance.MouseOverBackColor = CancelMouseMoveColor;
            btnOK.BackColor = SureBackColor;
            btnOK.FlatAppearance.MouseOverBackColor = SureMouseMoveColor;
            btnNo.BackColor = CancelBackColor;
            btnNo.FlatAppearance.MouseOverBackColor = CancelMouseMoveColor;
            btnYes.BackColor = SureBackColor;
            btnYes.FlatAppearance.MouseOverBackColor = SureMouseMoveColor;

            lbInfo.BackColor = ContentBackColor;
            lbTitle.ForeColor = FormForeColor;

            CloseBtnMouseOverBackColor = CloseMouseMoveColor;

            TitleColor = TitleForeColor;

            ResetColor();
        }

        private void SetFont()
        {
            if (ContentFont == null)
            {
                ContentFont = this.Font;
            }
            if (TitleFont == null)
            {
                TitleFont = this.Font;
            }
            lbInfo.Font = ContentFont;

            // The buttons share TitleFont with the caption rather than ContentFont, so a larger
            // message font does not enlarge them.
            lbTitle.Font = TitleFont;
            btnAbort.Font = TitleFont;
            btnCancel.Font = TitleFont;
            btnIgnore.Font = TitleFont;
            btnNo.Font = TitleFont;
            btnRetry.Font = TitleFont;
            btnOK.Font = TitleFont;
            btnYes.Font = TitleFont;
        }

        private void SetBtnSize()
        {
            // Replaces the designer's 59×21 with btnSize for all seven buttons.
            // SetMessageBoxButtons relies on this because it uses btnOK.Width to position Retry
            // and Yes as well.
            btnRetry.Size = btnYes.Size = btnOK.Size = btnNo.Size = btnIgnore.Size = btnCancel.Size = btnAbort.Size = btnSize;
        }

        /// <summary>
        /// Its only visible effect is moving pbTip vertically. pbTip is a child of pnlContext,
        /// while lbInfo sits on the form, so subtracting pnlContext.Location.Y (24) turns a form Y
        /// into a panel Y. lbInfo.Width, 255 in the designer, is the wrap threshold.
        /// </summary>
        public void SetWidth(string text)
        {
            int width = lbInfo.Width;
            Graphics g = this.CreateGraphics();
            // Only CR LF counts as a break, and RemoveEmptyEntries drops blank lines, so
            // "a\r\n\r\nb" counts as two lines. Two or more lines put the icon at a fixed panel Y
            // of 32.
            string[] strArry = text.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            if (strArry.Length <= 1)
            {
                // A single line wider than the label wraps, so the icon lines up with the label's
                // top: 57 - 24 = 33 with designer positions.
                if (g.MeasureString(text, lbInfo.Font).Width > width)
                {
                    this.pbTip.Location = new Point(this.pbTip.Location.X, lbInfo.Location.Y - pnlContext.Location.Y);
                }
                else
                {
                    // Otherwise the icon's center is brought level with the one text line. With a
                    // 9pt font and designer values this gives 57 + (int)4.5 + 6 - 35/2 - 24 = 57 +
                    // 4 + 6 - 17 - 24 = 26.
                    this.pbTip.Location = new Point(this.pbTip.Location.X, lbInfo.Location.Y +
                       (int)(this.lbInfo.Font.Size / 2) + 6 - pbTip.Height / 2 - pnlContext.Location.Y);
                }
            }
            else
            {
                this.pbTip.Location = new Point(this.pbTip.Location.X, 32);
            }
            foreach (var item in strArry)
            {
                SizeF sizeF = g.MeasureString(item, lbInfo.Font);

                if (sizeF.Width > width)
                {
                    width = (int)sizeF.Width;
                }
            }
        }

        private void SetLabelText(string text)
        {
            string tempStr = string.Empty;
            for (int i = 0; i < text.Length; i++)
            {
                if (TextRenderer.MeasureText(tempStr + text[i].ToString(), lbInfo.Font).Width < lbInfo.Width)
                {
                    tempStr = tempStr + text[i].ToString();
                }
                else
                {
                    text = text.Substring(0, i) + "\r\n\r\n" + text.Substring(i, (text.Length - i));
                    tempStr = string.Empty;
                }
            }
            lbInfo.Text = text;
        }

        public void SetHeight(string text)
        {
            //根据Label格式计算高度
            int fontH = lbInfo.Font.Height;
            SizeF sizeF = this.CreateGraphics().MeasureString(text, lbInfo.Font, lbInfo.Width);
            int lbH = (int)sizeF.Height;
            fontH = (int)lbInfo.Font.Height;
            // Only lbInfo.Height, as it stands after ShowText was assigned, decides the size: 110
            // pixels of chrome plus the label. For example, a 40-high label gives a 150-high form.
            this.Height = 110 + lbInfo.Height;
            // The panel starts under the 24-pixel title row and takes the rest of the form. With a
            // 150-high form it becomes 126, which puts the button row at 126 - 30 - 16 = 80.
            pnlContext.Height = this.Height - 24;
        }

        private int SetOriginalHeight(string text)
        {
            //根据Label格式计算高度
            int fontH = lbInfo.Font.Height;
            SizeF size = this.CreateGraphics().MeasureString(text, lbInfo.Font, lbInfo.Width);
            int lbH = (int)size.Height;
            fontH = (int)lbInfo.Font.Height;
            return (int)(size.Height + lbInfo.Font.Height + (float)8);
        }

        /// <summary>
        /// 自绘Message
        /// </summary>
        /// <param name="text">内容</param>
        /// <param name="caption">标题</param>
        /// <param name="messageBoxIcon">左侧Icon</param>
        /// <returns>返回值</returns>
        public static DialogResult Show(string text, string caption, Icon messageBoxIcon)
        {
            // Every overload blocks in ShowDialog until the box closes, then returns the Result
            // that the handlers or FormClosed filled in.
            MyMessageBox msg = new MyMessageBox(text, caption, messageBoxIcon);
            msg.ShowDialog();
            return msg.Result;
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, Icon messageBoxIcon)
        {
            MyMessageBox msg = new MyMessageBox(text, caption, buttons, messageBoxIcon);
            msg.ShowDialog();
            return msg.Result;
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            MyMessageBox msg = new MyMessageBox(text, caption, buttons, icon);
            msg.ShowDialog();
            return msg.Result;
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, Icon messageBoxIcon)
        {
            MyMessageBox msg = new MyMessageBox(text, caption, buttons, icon, messageBoxIcon);
            msg.ShowDialog();
            return msg.Result;
        }

        private void SetMessageBoxButtons(MessageBoxButtons buttons)
        {

            this.currentBoxButton = buttons;
            // The buttons sit 16 pixels above the bottom of the panel SetHeight has grown, as the
            // designer has btnIgnore (panel 132 high, button at 86, 30 high after SetBtnSize).
            // btnIgnore's own Y is not taken: Mono's anchoring leaves it where the designer put it,
            // under the text of a longer message.
            int buttonY = this.pnlContext.Height - btnSize.Height - 16;
            // For two buttons, each sits 20 pixels from the form's center. On a 402-wide form the
            // left one is at 201 - 20 - 80 = 101 and the right one at 221. The left offset uses
            // btnOK.Width, which matches because SetBtnSize gave every button the same size.
            switch (buttons)
            {
                case MessageBoxButtons.OK:
                    {
                        this.btnOK.Visible = true;
                        // Centered horizontally: (402 - 80) / 2 = 161 on a 402-wide form.
                        this.btnOK.Location = new Point((this.Width - this.btnOK.Width) / 2, buttonY);
                        this.btnOK.Focus();
                    }
                    break;
                case MessageBoxButtons.OKCancel:
                    {
                        this.btnOK.Visible = true;
                        this.btnCancel.Visible = true;
                        this.btnCancel.Location = new Point(this.Width / 2 + 20, buttonY);
                        this.btnOK.Location = new Point(this.Width / 2 - 20 - btnOK.Width, buttonY);
                        this.btnOK.Focus();
                    }
                    break;
                case MessageBoxButtons.RetryCancel:
                    {
                        this.btnRetry.Visible = true;
                        this.btnCancel.Visible = true;
                        this.btnCancel.Location = new Point(this.Width / 2 + 20, buttonY);
                        this.btnRetry.Location = new Point(this.Width / 2 - 20 - btnOK.Width, buttonY);
                        this.btnRetry.Focus();
                    }
                    break;
                case MessageBoxButtons.YesNo:
                    {
                        this.btnYes.Visible = true;
                        this.btnNo.Visible = true;
                        this.btnNo.Location = new Point(this.Width / 2 + 20, buttonY);
                        this.btnYes.Location = new Point(this.Width / 2 - 20 - btnOK.Width, buttonY);
                        this.btnYes.Focus();
                    }
                    break;
                // The three-button sets only change visibility and focus, so their buttons keep
                // the X and Y the designer gave them. Here that is Yes 69, No 152 and Cancel 234
                // at Y 86; AbortRetryIgnore likewise keeps Abort 69, Retry 152 and Ignore 234.
                case MessageBoxButtons.YesNoCancel:
                    {
                        this.btnYes.Visible = this.btnNo.Visible = this.btnCancel.Visible = true;
                        this.btnYes.Focus();
                    }
                    break;
                case MessageBoxButtons.AbortRetryIgnore:
                    {
                        btnRetry.Visible = this.btnIgnore.Visible = this.btnAbort.Visible = true;
                        this.btnRetry.Focus();
                    }
                    break;
            }
        }

        /// <summary>
        /// In MessageBoxIcon, Information, Error/Stop and Warning share values with Asterisk, Hand
        /// and Exclamation, so they land in those cases. None matches no case and leaves the
        /// Information image from InitInfo. Either way the layout becomes Center, replacing
        /// InitInfo's Stretch.
        /// </summary>
        private void SetIcon(MessageBoxIcon icon)
        {
            switch (icon)
            {
                case MessageBoxIcon.Asterisk:
                    this.pbTip.BackgroundImage = (Image)SystemIcons.Information.ToBitmap();
                    break;
                case MessageBoxIcon.Hand:
                    this.pbTip.BackgroundImage = (Image)SystemIcons.Error.ToBitmap();
                    break;
                case MessageBoxIcon.Exclamation:
                    this.pbTip.BackgroundImage = (Image)SystemIcons.Warning.ToBitmap();
                    break;
                case MessageBoxIcon.Question:
                    this.pbTip.BackgroundImage = (Image)SystemIcons.Question.ToBitmap();
                    break;
            }
            this.pbTip.BackgroundImageLayout = ImageLayout.Center;
        }
        #endregion

        #region 事件
        /// <summary>
        /// Result is written before Close, so the FormClosed fallback, which acts only on None,
        /// keeps it. The Cancel, Yes and No handlers follow the same order.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.result = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.result = DialogResult.Cancel;
            this.Close();
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            this.result = DialogResult.Yes;
            this.Close();
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            this.result = DialogResult.No;
            this.Close();
        }

        private void pbClose_Click(object sender, EventArgs e)
        {
            // The close glyph picks OK for OK, No for YesNo and Cancel for the other listed sets.
            // AbortRetryIgnore has no case and leaves Result as it was.
            switch (this.currentBoxButton)
            {
                case MessageBoxButtons.OK:
                    this.result = DialogResult.OK;
                    break;
                case MessageBoxButtons.OKCancel:
                    this.result = DialogResult.Cancel;
                    break;
                case MessageBoxButtons.RetryCancel:
                    this.result = DialogResult.Cancel;
                    break;
                case MessageBoxButtons.YesNo:
                    this.result = DialogResult.No;
                    break;
                case MessageBoxButtons.YesNoCancel:
                    this.result = DialogResult.Cancel;
                    break;
            }
            this.Close();
        }

        private void MyMessageBox_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Covers closes that did not go through a handler, using the same defaults as
            // pbClose_Click. A result already set is kept, and AbortRetryIgnore stays None.
            if (this.result == DialogResult.None)
            {
                if (this.currentBoxButton == MessageBoxButtons.OK)
                {
                    this.result = DialogResult.OK;
                }
                if (this.currentBoxButton == MessageBoxButtons.YesNo)
                {
                    this.result = DialogResult.No;
                }

                if (this.currentBoxButton == MessageBoxButtons.OKCancel)
                {
                    this.result = DialogResult.Cancel;
                }

                if (this.currentBoxButton == MessageBoxButtons.RetryCancel)
                {
                    this.result = DialogResult.Cancel;
                }
                if (this.currentBoxButton == MessageBoxButtons.YesNoCancel)
                {
                    this.result = DialogResult.Cancel;
                }
            }
        }
        #endregion
    }
}
