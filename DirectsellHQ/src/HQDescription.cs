/*
 * Borderless, topmost window with no taskbar entry that draws three lines (date, price, quantity)
 * from public string fields inside a one-pixel frame. The caller fills date, jiage, shuliang and
 * alpha, places the form, then calls shuaxin, which applies alpha as Opacity and invalidates so
 * that OnPaint redraws with the new text.
 */
using System.Drawing;
using System.Windows.Forms;
using SYSCommon.Library;

namespace DirectsellHQ
{
    /// <summary>
    /// 鼠标停在折线图价格点上时显示的提示窗：日期、价格、数量；位置为屏幕坐标，透明度随离点的距离变化
    /// </summary>
    public class HQDescription : Form
    {
        /// <summary>
        /// 不透明度（0~1）
        /// </summary>
        public float alpha = 0.95f;

        /// <summary>
        /// 日期
        /// </summary>
        public string date = string.Empty;

        /// <summary>
        /// 价格
        /// </summary>
        public string jiage = string.Empty;

        /// <summary>
        /// 数量
        /// </summary>
        public string shuliang = string.Empty;

        public HQDescription()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            // A manual start position lets the Location the caller sets decide where the window
            // appears.
            this.StartPosition = FormStartPosition.Manual;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.DoubleBuffered = true;
            this.BackColor = SysColors.ShowDialogContentColor;
            this.ForeColor = SysColors.ForeColor;
            this.Size = new Size(120, 70);
        }

        /// <summary>
        /// 提示窗不抢焦点
        /// </summary>
        protected override bool ShowWithoutActivation
        {
            // Returning true lets Show display the tip without taking focus away from the window
            // the user is working in.
            get { return true; }
        }

        /// <summary>
        /// 按当前内容和透明度重画
        /// </summary>
        public void shuaxin()
        {
            this.Opacity = alpha;
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen border = new Pen(SysColors.SaleHQGraphicBorderColor))
            using (Brush text = new SolidBrush(this.ForeColor))
            {
                // Width - 1 and Height - 1 keep the right and bottom edges of the frame inside the
                // client area.
                e.Graphics.DrawRectangle(border, 0, 0, this.Width - 1, this.Height - 1);
                // Lines start 5 pixels from the top left, and each line moves down by the font
                // height plus 4 pixels of spacing.
                float lineHeight = this.Font.GetHeight(e.Graphics) + 4;
                e.Graphics.DrawString("日期：" + date, this.Font, text, 5, 5);
                e.Graphics.DrawString("价格：" + jiage, this.Font, text, 5, 5 + lineHeight);
                e.Graphics.DrawString("数量：" + shuliang, this.Font, text, 5, 5 + lineHeight * 2);
            }
        }
    }
}
