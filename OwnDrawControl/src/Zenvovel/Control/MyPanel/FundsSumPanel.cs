/*
 * Draws a four-column table where each row holds two caption/value pairs: first the summary
 * dictionary, then one titled block per entry of the nested dictionary. OnPaint clears the
 * surface, resizes the control through SetHeight and draws a top rule. It then passes the running
 * start point from one DrawData call to the next, so each block begins where the previous one
 * ended. Both dictionaries are public fields filled by callers, and nothing here invalidates the
 * panel when they change. Row height and border width drive both the height calculation and the
 * drawing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace OwnDrawControl.Zenvovel.Control.MyPanel
{
    public partial class FundsSumPanel : Panel
    {
        /// <summary>
        /// Caption to value; every two entries share one table row, filled in enumeration order.
        /// </summary>
        public Dictionary<String, String> totalData = new Dictionary<String, String>(); ///总账数据
        /// <summary>
        /// The outer key is the block title, drawn centred in the first quarter of a row of its own
        /// above that block's data.
        /// </summary>
        public Dictionary<String, Dictionary<String, String>> systemData = new Dictionary<String, Dictionary<string, string>>();  ///分系统数据 （系统ID，（数据标题，数据值））

        private Color tableBorderColor = Color.Black;   ///表格边框的颜色
        private int tableBorderWidth = 1;               ///表格边框的宽度
        /// <summary>
        /// Each row takes tableRowHeight plus tableBorderWidth pixels vertically, e.g. 20 + 1 = 21.
        /// </summary>
        private int tableRowHeight = 20;                ///表格一行的高度
        private Font systemDataFont = new Font("宋体", 10.0f);    ///分系统数据标题的字体
        private Color systemDataForeColor = Color.Black;          ///分系统数据标题的前景色
        /// <summary>
        /// 资金总账分系统标题颜色
        /// </summary>
        [Browsable(true)]
        [Description("资金总账分系统标题颜色")]
        public Color SystemDataForeColor
        {
            get { return systemDataForeColor; }
            set { systemDataForeColor = value; }
        }
        /// <summary>
        /// 资金总账分系统标题字体
        /// </summary>
        [Browsable(true)]
        [Description("资金总账分系统标题字体")]
        public Font SystemDataFont
        {
            get { return systemDataFont; }
            set { systemDataFont = value; }
        }
        public int TableRowHeight
        {
            get { return tableRowHeight; }
            set { tableRowHeight = value; }
        }
        /// <summary>
        /// 资金总账报表边框宽度
        /// </summary>
        [Browsable(true)]
        [Description("资金总账报表边框宽度")]
        public int TableBorderWidth
        {
            get { return tableBorderWidth; }
            set { tableBorderWidth = value; }
        }
        /// <summary>
        /// 资金总账报表边框颜色
        /// </summary>
        [Browsable(true)]
        [Description("资金总账报表边框颜色")]
        public Color TableBorderColor
        {
            get { return tableBorderColor; }
            set { tableBorderColor = value; }
        }
        public FundsSumPanel()
        {
            InitializeComponent();
            // UserPaint leaves all painting to OnPaint, AllPaintingInWmPaint skips the separate
            // background erase, and OptimizedDoubleBuffer draws off-screen first to avoid flicker.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public FundsSumPanel(IContainer container)
        {
            container.Add(this);

            InitializeComponent();
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;             //设置绘图平面为控件所在画板
            g.Clear(this.BackColor);           //清除画布
            //计算控件高度
            SetHeight();
            //控件绘制起点
            Point startPosition = new Point(this.Padding.Left , this.Padding.Top );
            //外框线
            Pen tablePen=new Pen(new SolidBrush(tableBorderColor), tableBorderWidth);
            // Offset by half the border width so a thick pen, which is centred on its coordinate,
            // stays below the top padding. The line ends one pixel short of the right padding edge
            // so it stays inside the client area.
            g.DrawLine(tablePen, new Point(startPosition.X, startPosition.Y + tableBorderWidth / 2), new Point(this.Width - this.Padding.Right - 1, startPosition.Y + tableBorderWidth / 2));
            //绘制总账数据
            startPosition= DrawData(g, totalData, null, startPosition);
            //绘制分系统数据
            if (systemData.Count > 0)
            {
                foreach (KeyValuePair<String, Dictionary<String, String>> item in systemData)
                {
                    startPosition = DrawData(g, item.Value, item.Key, startPosition);
                }
            }            
        }
        /// <summary>
        /// 计算控件高度
        /// </summary>
        private void SetHeight()
        {
            // Rounded up: 5 entries give (5+1)/2 = 3 rows. Each block adds a title row plus its
            // own rows, e.g. totals of 5 and systems of 3 and 4 entries give 3 + 2 + 2 + 2 = 9
            // rows.
            int row = (totalData.Count+1) / 2;     //总账行数
            row +=systemData.Count;                //加上分系统的分割行
            //计算分系统行数
            foreach (KeyValuePair<String, Dictionary<String, String>> item in systemData)
            {
                row += (item.Value.Count + 1) / 2;
            }
            // With no data at all the height is left as it was rather than shrinking to the
            // padding.
            if (row > 0)
            {
                // E.g. 9 rows with row height 20, border 1 and padding 5 at top and bottom: 9*21 +
                // 10 = 199.
                this.Height = row*(tableBorderWidth+tableRowHeight) + this.Padding.Top+this.Padding.Bottom;
            }
        }
        /// <summary>
        /// 绘制数据
        /// </summary>
        /// <param name="graphics"></param>
        /// <param name="data"></param>
        private Point DrawData(Graphics graphics, Dictionary<String, String> data, String titleName, Point startPosition)
        {
            // An empty dictionary draws nothing, not even its title, and hands back the same start
            // point so the next block begins there.
            if (data.Count <= 0)
            {
                return startPosition;
            }

            // The usable width between the paddings is split into four equal columns: caption,
            // value, caption, value.
            int width = this.Width - this.Padding.Left - this.Padding.Right;
            int x = startPosition.X;
            int y = startPosition.Y;

            Pen drawPen = new Pen(new SolidBrush(tableBorderColor), tableBorderWidth);
            int rows = (data.Count+1) / 2;         //计算展示数据的行数

            //绘制系统标题
            if (!String.IsNullOrEmpty(titleName))
            {
                //绘制分割线
                graphics.DrawLine(drawPen, new Point(x, y + tableBorderWidth + tableRowHeight-1), new Point(this.Width - this.Padding.Right - 1, y + tableBorderWidth + tableRowHeight-1));
                //绘制起始边界
                graphics.DrawLine(drawPen, new Point(x, y), new Point(x, y + tableBorderWidth + tableRowHeight-1));
                // The title row is divided only at the quarter mark, which leaves the rest of the
                // row open.
                graphics.DrawLine(drawPen, new Point(x + width / 4, y), new Point(x + width / 4, y + tableBorderWidth + tableRowHeight-1));
                graphics.DrawLine(drawPen, new Point(x + width-1, y), new Point(x + width-1, y + tableBorderWidth + tableRowHeight-1));
                //计算字符串应该绘制的坐标使其评论后居中
                SizeF rectangle = graphics.MeasureString(titleName, systemDataFont);
                // Horizontally centred on width/8, the middle of the first column, and vertically
                // centred within the row height.
                graphics.DrawString(titleName, systemDataFont, new SolidBrush(systemDataForeColor), new Point(x + width / 8 - (int)(rectangle.Width) / 2, y + (int)(tableRowHeight - rectangle.Height) / 2));
                y += tableBorderWidth + tableRowHeight;
            }

            //绘制分割线
            for (int i = 1; i <= rows; i++)
            {
                //绘制分割线
                graphics.DrawLine(drawPen, new Point(x, y + i * (tableBorderWidth + tableRowHeight)-1), new Point(this.Width - this.Padding.Right - 1, y + i * (tableBorderWidth + tableRowHeight)-1));
                //绘制起始边界
                graphics.DrawLine(drawPen, new Point(x, y + (i - 1) * (tableBorderWidth + tableRowHeight)), new Point(x, y + i * (tableBorderWidth + tableRowHeight) - 1));
                //绘制数据的四个边界
                //数据分割线
                graphics.DrawLine(drawPen, new Point(x + width / 4, y + (i - 1) * (tableBorderWidth + tableRowHeight)), new Point(x + width / 4, y + i * (tableBorderWidth + tableRowHeight) - 1));
                // All grid lines are drawn before any text. Each row's bottom line sits one pixel
                // above the next row's top, at y + i*(border+height) - 1.
                graphics.DrawLine(drawPen, new Point(x + width / 2, y + (i - 1) * (tableBorderWidth + tableRowHeight)), new Point(x + width / 2, y + i * (tableBorderWidth + tableRowHeight) - 1));
                graphics.DrawLine(drawPen, new Point(x + width * 3 / 4, y + (i - 1) * (tableBorderWidth + tableRowHeight)), new Point(x + width * 3 / 4, y + i * (tableBorderWidth + tableRowHeight) - 1));
                //结束边
                graphics.DrawLine(drawPen, new Point(x + width-1, y + (i - 1) * (tableBorderWidth + tableRowHeight)), new Point(x + width-1, y + i * (tableBorderWidth + tableRowHeight) - 1));
            }

            // x moves a quarter width after each caption and each value, so two entries reach
            // Padding.Left + 4*(width/4) and trigger the wrap. With width 403 the quarter is 100
            // and the wrap point is Left + 400, using the same integer rounding as the advances.
            // This relies on startPosition.X being Padding.Left, which OnPaint and the return
            // value supply.
            foreach (KeyValuePair<String, String> item in data)
            {
                //如果绘图坐标超出了一行的宽度则重置位置
                if (x == this.Padding.Left + width / 4 * 4)
                {
                    x = this.Padding.Left;
                    y += tableBorderWidth + tableRowHeight;
                }

                //计算字符串应该绘制的坐标使其居中
                SizeF rectangle = graphics.MeasureString(item.Key, this.Font);
                SizeF valueRectangle = graphics.MeasureString(item.Value.ToString(), this.Font);
                //写信息
                graphics.DrawString(item.Key, this.Font, new SolidBrush(this.ForeColor), new Point(x + width / 8 - (int)(rectangle.Width) / 2, y + (int)(tableRowHeight - rectangle.Height) / 2));
                x += width / 4;
                // Values are right-aligned to the end of their column: x + width/4 - text width.
                graphics.DrawString(item.Value.ToString(), this.Font, new SolidBrush(this.ForeColor), new Point(x + width / 4 - (int)(valueRectangle.Width), y + (int)(tableRowHeight - valueRectangle.Height) / 2));
                x += width / 4;
            }

            // y already sits on the last data row after wrapping, so one more row step gives the
            // left edge just below the block.
            return new Point(this.Padding.Left, y + (tableBorderWidth + tableRowHeight));
        }
    }
}
